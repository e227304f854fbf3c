using System;
using System.Drawing;
using System.Windows.Forms;

namespace TLWindowsEditorWinFormsDemo.UserControls
{
    /// <summary>
    /// A row of buttons for common label symbols. A click sets SelectedSymbol and raises
    /// SymbolChanged with this control as sender.
    /// </summary>
    public partial class UCSymbols : UserControl
    {
        private static readonly string[] Symbols = { "°", "±", "©", "®", "™", "€", "µ" };

        public UCSymbols()
        {
            InitializeComponent();
            foreach (string symbol in Symbols)
            {
                Button button = new Button();
                button.Margin = new Padding(0);
                button.Size = new Size(26, 23);
                button.Text = symbol;
                button.Click += (sender, e) =>
                {
                    this.SelectedSymbol = symbol;
                    this.SymbolChanged?.Invoke(this, EventArgs.Empty);
                };
                this.symbolsPanel.Controls.Add(button);
            }
        }

        public string SelectedSymbol { get; private set; }

        public event EventHandler SymbolChanged;
    }
}
