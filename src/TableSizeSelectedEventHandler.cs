/*
 * Handler signature for events that pass row and column counts via TableSizeEventArgs.
 */
namespace TLWindowsEditorWinFormsDemo
{
    public delegate void TableSizeSelectedEventHandler(object sender, TableSizeEventArgs e);
}
