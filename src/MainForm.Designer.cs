namespace TLWindowsEditorWinFormsDemo
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.texteButton = new System.Windows.Forms.ToolStripButton();
            this.codeBarresButton = new System.Windows.Forms.ToolStripButton();
            this.imageButton = new System.Windows.Forms.ToolStripButton();
            this.rectangleButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSymbols = new TLWindowsEditorWinFormsDemo.ToolStripSymbols();
            this.csvButton = new System.Windows.Forms.ToolStripButton();
            this.labelEditor = new Neodynamic.Windows.ThermalLabelEditor.ThermalLabelEditor();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.texteButton,
            this.codeBarresButton,
            this.imageButton,
            this.rectangleButton,
            this.toolStripSymbols,
            this.csvButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(984, 27);
            this.toolStrip.TabIndex = 0;
            // 
            // texteButton
            // 
            this.texteButton.Name = "texteButton";
            this.texteButton.Text = "Texte";
            this.texteButton.Click += new System.EventHandler(this.texteButton_Click);
            // 
            // codeBarresButton
            // 
            this.codeBarresButton.Name = "codeBarresButton";
            this.codeBarresButton.Text = "Code-barres";
            this.codeBarresButton.Click += new System.EventHandler(this.codeBarresButton_Click);
            // 
            // imageButton
            // 
            this.imageButton.Name = "imageButton";
            this.imageButton.Text = "Image";
            this.imageButton.Click += new System.EventHandler(this.imageButton_Click);
            // 
            // rectangleButton
            // 
            this.rectangleButton.Name = "rectangleButton";
            this.rectangleButton.Text = "Rectangle";
            this.rectangleButton.Click += new System.EventHandler(this.rectangleButton_Click);
            // 
            // toolStripSymbols
            // 
            this.toolStripSymbols.Name = "toolStripSymbols";
            this.toolStripSymbols.SymbolChanged += new System.EventHandler(this.toolStripSymbols_SymbolChanged);
            // 
            // csvButton
            // 
            this.csvButton.Name = "csvButton";
            this.csvButton.Text = "Source de données CSV";
            this.csvButton.Click += new System.EventHandler(this.csvButton_Click);
            // 
            // labelEditor
            // 
            this.labelEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEditor.Location = new System.Drawing.Point(0, 27);
            this.labelEditor.Name = "labelEditor";
            this.labelEditor.Size = new System.Drawing.Size(654, 534);
            this.labelEditor.TabIndex = 1;
            this.labelEditor.SelectionChanged += new System.EventHandler(this.labelEditor_SelectionChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid.Location = new System.Drawing.Point(654, 27);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(330, 534);
            this.propertyGrid.TabIndex = 2;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.labelEditor);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.toolStrip);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Éditeur d'étiquettes";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton texteButton;
        private System.Windows.Forms.ToolStripButton codeBarresButton;
        private System.Windows.Forms.ToolStripButton imageButton;
        private System.Windows.Forms.ToolStripButton rectangleButton;
        private TLWindowsEditorWinFormsDemo.ToolStripSymbols toolStripSymbols;
        private System.Windows.Forms.ToolStripButton csvButton;
        private Neodynamic.Windows.ThermalLabelEditor.ThermalLabelEditor labelEditor;
        private System.Windows.Forms.PropertyGrid propertyGrid;
    }
}
