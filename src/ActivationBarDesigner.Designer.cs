namespace TLWindowsEditorWinFormsDemo
{
    partial class ActivationBarDesigner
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
            this.serialLabel = new System.Windows.Forms.Label();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.cleLabel = new System.Windows.Forms.Label();
            this.cleTextBox = new System.Windows.Forms.TextBox();
            this.activerButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(12, 18);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(95, 13);
            this.serialLabel.TabIndex = 0;
            this.serialLabel.Text = "Numéro de série :";
            // 
            // serialTextBox
            // 
            this.serialTextBox.Location = new System.Drawing.Point(130, 15);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.ReadOnly = true;
            this.serialTextBox.Size = new System.Drawing.Size(290, 20);
            this.serialTextBox.TabIndex = 1;
            this.serialTextBox.TabStop = false;
            // 
            // cleLabel
            // 
            this.cleLabel.AutoSize = true;
            this.cleLabel.Location = new System.Drawing.Point(12, 50);
            this.cleLabel.Name = "cleLabel";
            this.cleLabel.Size = new System.Drawing.Size(95, 13);
            this.cleLabel.TabIndex = 2;
            this.cleLabel.Text = "Clé d'activation :";
            // 
            // cleTextBox
            // 
            this.cleTextBox.Location = new System.Drawing.Point(130, 47);
            this.cleTextBox.Name = "cleTextBox";
            this.cleTextBox.Size = new System.Drawing.Size(290, 20);
            this.cleTextBox.TabIndex = 3;
            // 
            // activerButton
            // 
            this.activerButton.Location = new System.Drawing.Point(345, 82);
            this.activerButton.Name = "activerButton";
            this.activerButton.Size = new System.Drawing.Size(75, 23);
            this.activerButton.TabIndex = 4;
            this.activerButton.Text = "Activer";
            this.activerButton.UseVisualStyleBackColor = true;
            this.activerButton.Click += new System.EventHandler(this.activerButton_Click);
            // 
            // ActivationBarDesigner
            // 
            this.AcceptButton = this.activerButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.serialTextBox);
            this.Controls.Add(this.cleLabel);
            this.Controls.Add(this.cleTextBox);
            this.Controls.Add(this.activerButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ActivationBarDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label cleLabel;
        private System.Windows.Forms.TextBox cleTextBox;
        private System.Windows.Forms.Button activerButton;
    }
}
