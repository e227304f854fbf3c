using System.Windows.Forms;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Main window, opened once the licence is accepted.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
