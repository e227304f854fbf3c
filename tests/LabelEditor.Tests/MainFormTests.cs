/*
 * These tests show the main form, press its toolbar buttons by name, and check the item the label
 * editor selects against what the property grid displays. A new form is built and shown for each
 * test and disposed after it. Grid values are read through TypeDescriptor because the grid's
 * object exposes translated names such as "Texte" and "Code". Modal windows opened by a button are
 * closed through Dialogs, which reports what they showed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Neodynamic.SDK.Printing;
using Neodynamic.Windows.ThermalLabelEditor;
using TLWindowsEditorWinFormsDemo;
using Xunit;

namespace LabelEditor.Tests
{
    public class MainFormTests : IDisposable
    {
        // Constructed directly: the licence check in Program stays in force.
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Searches nested controls too; indexing [0] throws if no control has the name.
        /// </summary>
        private ToolStrip ToolStrip => (ToolStrip)form.Controls.Find("toolStrip", true)[0];
        private ThermalLabelEditor Editor => (ThermalLabelEditor)form.Controls.Find("labelEditor", true)[0];
        private PropertyGrid Grid => (PropertyGrid)form.Controls.Find("propertyGrid", true)[0];

        private void Click(string button)
        {
            ToolStrip.Items[button].PerformClick();
        }

        private object GridValue(string name)
        {
            return TypeDescriptor.GetProperties(Grid.SelectedObject)[name].GetValue(Grid.SelectedObject);
        }

        [Fact]
        public void TheGridShowsTheSelectedItemAndNothingWithoutOne()
        {
            // Each add button selects the new item, and the grid follows that selection.
            Click("texteButton");
            TextItem text = Assert.IsType<TextItem>(Editor.CurrentSelection);
            Assert.Equal(text.Text, GridValue("Texte"));

            Click("codeBarresButton");
            BarcodeItem barcode = Assert.IsType<BarcodeItem>(Editor.CurrentSelection);
            Assert.Equal(barcode.Code, GridValue("Code"));

            // A click on the empty label selects nothing.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Editor, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.Null(Grid.SelectedObject);
        }

        [Fact]
        public void ARectangleIsAddedAndAnImageOnlyOnceItsFileIsChosen()
        {
            Click("rectangleButton");
            Assert.IsType<RectangleShapeItem>(Editor.CurrentSelection);

            // The image button first asks for the file; cancelled, it adds nothing.
            Assert.Single(Dialogs.Answer(() => Click("imageButton"), window => window.Text));
            Assert.Single(Editor.Label.Items);
        }

        [Fact]
        public void ASymbolEndsTheSelectedTextOnly()
        {
            // The symbol buttons are the children of the first control inside the ToolStripSymbols
            // user control.
            Control symbols = ((ToolStripSymbols)ToolStrip.Items["toolStripSymbols"]).UCSymbolsControl.Controls[0];
            Click("texteButton");
            TextItem text = (TextItem)Editor.CurrentSelection;
            // The symbol is appended to the default text "Texte", and the grid shows the new
            // value.
            symbols.Controls.Cast<Button>().First(b => b.Text == "°").PerformClick();
            Assert.Equal("Texte°", text.Text);
            Assert.Equal("Texte°", GridValue("Texte"));

            Click("codeBarresButton");
            BarcodeItem barcode = (BarcodeItem)Editor.CurrentSelection;
            // With a barcode selected, the symbol changes nothing: the code keeps its default and
            // the earlier text is untouched.
            symbols.Controls.Cast<Button>().First(b => b.Text == "€").PerformClick();
            Assert.Equal("123456789", barcode.Code);
            Assert.Equal("Texte°", text.Text);
        }

        [Fact]
        public void TheCsvButtonOpensTheDataSourceOnTheLabelsNamedItems()
        {
            Click("texteButton");
            Editor.CurrentSelection.Name = "produit";
            Click("texteButton");

            // Two text items exist but only one is named, so the data-source window lists only
            // "produit". The describe callback joins its panel labels.
            var shown = Dialogs.Answer(() => Click("csvButton"),
                window => string.Join(",", window.Controls.Find("elementsPanel", true)[0].Controls.OfType<Label>().Select(l => l.Text)));
            Assert.Equal(new[] { "produit" }, shown);
        }
    }
}
