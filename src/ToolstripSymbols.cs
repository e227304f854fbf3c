namespace TLWindowsEditorWinFormsDemo
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms.Design;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using TLWindowsEditorWinFormsDemo.UserControls;

    //ToolStripSymbols class. Hosts the UCSymbols control in a ToolStrip
    public partial class ToolStripSymbols : ToolStripControlHost
    {
        public ToolStripSymbols() : base(new UCSymbols())
        {
        }

        public UCSymbols UCSymbolsControl
        {
            // Returns null if the hosted control is not a UCSymbols, whereas the subscribe and
            // unsubscribe overrides cast directly and would throw instead.
            get { return base.Control as UCSymbols; }
        }

        //override OnSubscribeControlEvents to subscribe SymbolChange event from the control
        protected override void OnSubscribeControlEvents(Control c)
        {
            // Call the base so the base events are connected. 
            base.OnSubscribeControlEvents(c);

            // Cast the control to a UCSymbols control. 
            UCSymbols UCSymbolsControl = (UCSymbols)c;

            // Add the event.
            UCSymbolsControl.SymbolChanged += new EventHandler(OnSymbolChanged);
        }

        //override OnUnsubscribeControlEvents to unsubscribe SymbolChanged event from the control
        protected override void OnUnsubscribeControlEvents(Control c)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(c);

            // Cast the control to a UCSymbols control. 
            UCSymbols UCSymbolsControl = (UCSymbols)c;

            // Remove the event.
            UCSymbolsControl.SymbolChanged -= new EventHandler(OnSymbolChanged);
        }

        //new event SymbolChanged
        public event EventHandler SymbolChanged;

        //onSymbolChanged event handler to bubble up event from the hosted control (UCSymbols) SymbolChanged event to ToolStripSymbols
        private void OnSymbolChanged(object sender, EventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw a
            // NullReferenceException.
            if (this.SymbolChanged != null)
            {
                // Passes the hosted control's sender on unchanged, so handlers receive the
                // UCSymbols instance, not this ToolStripSymbols.
                this.SymbolChanged(sender, e);
            }
        }

    }

    /// <summary>
    /// Provides data for the TableSizePicked event
    /// </summary>
    public partial class TableSizeEventArgs : EventArgs
    {
        /// <summary>
        /// Size is a value type and has no setter here, so handlers get a fixed copy of the chosen
        /// size.
        /// </summary>
        private Size selectedSize;

        /// <summary>Initializes a new instance of the TableSizeEventArgs. </summary>
        /// <param name="selectedSize">The size selected by the user.</param>
        public TableSizeEventArgs(Size selectedSize)
        {
            this.selectedSize = selectedSize;
        }

        /// <summary>Gets the selected Size by the user</summary>
        public Size SelectedSize
        {
            get
            {
                return selectedSize;
            }
        }
    }
}
