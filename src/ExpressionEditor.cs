using System.Windows.Forms;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Dialog that edits an item's expression; OK keeps the edited text, Annuler drops it.
    /// </summary>
    public partial class ExpressionEditor : Form
    {
        public ExpressionEditor()
        {
            InitializeComponent();
        }

        public string? Expression
        {
            get { return this.expressionTextBox.Text; }
            set { this.expressionTextBox.Text = value; }
        }
    }
}
