using System.Collections.Generic;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Shared by the property grid's editors: one expression dialog, and the data field names
    /// offered for DataField, null until a data source fills them.
    /// </summary>
    public static class Global
    {
        public static ExpressionEditor? ExprEditor = new ExpressionEditor();
        public static List<string>? DataFields;
    }
}
