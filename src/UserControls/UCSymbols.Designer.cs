namespace TLWindowsEditorWinFormsDemo.UserControls
{
    partial class UCSymbols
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
            this.symbolsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // symbolsPanel
            // 
            this.symbolsPanel.AutoSize = true;
            this.symbolsPanel.Location = new System.Drawing.Point(0, 0);
            this.symbolsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.symbolsPanel.Name = "symbolsPanel";
            this.symbolsPanel.Size = new System.Drawing.Size(182, 23);
            this.symbolsPanel.TabIndex = 0;
            this.symbolsPanel.WrapContents = false;
            // 
            // UCSymbols
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.symbolsPanel);
            this.Name = "UCSymbols";
            this.Size = new System.Drawing.Size(182, 23);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel symbolsPanel;
    }
}
