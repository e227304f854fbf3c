using System;
using System.Windows.Forms;
using TLWindowsEditorWinFormsDemo.Services;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Opened at startup when no valid licence is saved: shows this machine's volume serial and
    /// takes the activation key made for it.
    /// </summary>
    public partial class ActivationBarDesigner : Form
    {
        public ActivationBarDesigner()
        {
            InitializeComponent();
            try
            {
                this.serialTextBox.Text = Util.GetHDDSerialNo();
            }
            catch (Exception)
            {
                this.serialTextBox.Text = "Illisible sur ce poste";
            }
        }

        private void activerButton_Click(object sender, EventArgs e)
        {
            if (ActivationUtil.hassAcces(this.cleTextBox.Text, 0))
            {
                Util.saveLicence(this.cleTextBox.Text);
                this.Hide();
                using (MainForm mainForm = new MainForm())
                    mainForm.ShowDialog();
                this.Close();
            }
            else
            {
                MessageBox.Show("Clé d'activation refusée pour ce poste.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
