using System;
using System.Windows.Forms;
using Neodynamic.SDK.Printing;
using TLWindowsEditorWinFormsDemo.Datasources;
using TLWindowsEditorWinFormsDemo.UserControls;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Main window: the label in its editor, a tool strip that adds items, and the selected item's
    /// properties under French names in the grid.
    /// </summary>
    public partial class MainForm : Form
    {
        private readonly ThermalLabel label = new ThermalLabel(UnitType.Millimeters, 100, 50);

        public MainForm()
        {
            InitializeComponent();
            this.labelEditor.Label = this.label;
        }

        private void texteButton_Click(object sender, EventArgs e)
        {
            this.labelEditor.AddItem(new TextItem { X = 5, Y = 5, Width = 40, Height = 8, Text = "Texte" });
        }

        private void codeBarresButton_Click(object sender, EventArgs e)
        {
            this.labelEditor.AddItem(new BarcodeItem { X = 5, Y = 20, Width = 50, Height = 15, Code = "123456789" });
        }

        private void imageButton_Click(object sender, EventArgs e)
        {
            // The same file dialog as the grid's Fichier source; null when it is cancelled.
            string? file = new ImageFileEditor().EditValue(null, null, null) as string;
            if (!string.IsNullOrEmpty(file))
                this.labelEditor.AddItem(new ImageItem { X = 60, Y = 5, Width = 30, Height = 30, SourceFile = file });
        }

        private void rectangleButton_Click(object sender, EventArgs e)
        {
            this.labelEditor.AddItem(new RectangleShapeItem { X = 2, Y = 2, Width = 96, Height = 46 });
        }

        private void csvButton_Click(object sender, EventArgs e)
        {
            using (CsvDataSource csvDataSource = new CsvDataSource(this, this.label))
                csvDataSource.ShowDialog(this);
        }

        private void labelEditor_SelectionChanged(object sender, EventArgs e)
        {
            this.showSelection();
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            this.labelEditor.Invalidate();
        }

        private void toolStripSymbols_SymbolChanged(object sender, EventArgs e)
        {
            if (this.labelEditor.CurrentSelection is TextItem textItem)
            {
                textItem.Text += ((UCSymbols)sender).SelectedSymbol;
                this.showSelection();
            }
        }

        // The proxy reads the item's values once, so a new one shows the item as it is now.
        private void showSelection()
        {
            Item item = this.labelEditor.CurrentSelection;
            this.propertyGrid.SelectedObject = item == null ? null : new TranslatedItemProxy(item);
            this.labelEditor.Invalidate();
        }
    }
}
