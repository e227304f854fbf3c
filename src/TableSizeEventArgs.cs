/*
 * Event data holding row and column counts as settable integers.
 */
using System;

namespace TLWindowsEditorWinFormsDemo
{
    public partial class TableSizeEventArgs : EventArgs
    {
        public int Rows { get; set; }
        public int Columns { get; set; }
    }
}
