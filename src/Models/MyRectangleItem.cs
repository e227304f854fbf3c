/*
 * Declares an empty public class that holds no data and no behavior.
 */
namespace TLWindowsEditorWinFormsDemo.Models
{
    public class MyRectangleItem
    {
    }
}
