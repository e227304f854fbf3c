/*
 * Supplies the property-grid plumbing for label items: modal editors for hex colour strings, image
 * file paths and expressions, a converter that offers known data field names, and attribute-only
 * classes that attach those editors and converters to properties by name. Each editor takes the
 * current value, shows a dialog or list, and returns either the new value or the unchanged old one
 * when the user cancels. The expression editor and the data field converter read shared state from
 * Global, which must be filled before the grid asks for it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Neodynamic.SDK.Printing;
using Neodynamic.Windows.ThermalLabelEditor;
using TLWindowsEditorWinFormsDemo.UserControls;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Edits a colour held as a "#RRGGBB" string by showing the standard colour dialog. The modal
    /// style makes the grid show a "..." button.
    /// </summary>
    public class MyColorHexEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext? context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object? EditValue(System.ComponentModel.ITypeDescriptorContext? context, System.IServiceProvider? provider, object? value)
        {
            string? colorHex = value as string;
            using System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();
            // The dialog opens on the colour the current string names, so the user starts from the
            // existing value.
            colorDialog.Color = System.Drawing.ColorTranslator.FromHtml(colorHex);
            if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var hex = colorDialog.Color;
                // Only red, green and blue are written, so alpha is dropped; for example R=255,
                // G=128, B=0 gives "#FF8000". If the dialog is cancelled, the original string is
                // returned untouched.
                colorHex = String.Format("#{0:X2}{1:X2}{2:X2}", hex.R, hex.G, hex.B);
            }
            return colorHex;
        }
    }

    /// <summary>
    /// Lets the user pick an image file and returns its full path. On cancel the previous path is
    /// kept.
    /// </summary>
    public class ImageFileEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext? context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object? EditValue(System.ComponentModel.ITypeDescriptorContext? context, System.IServiceProvider? provider, object? value)
        {
            string? filePath = value as string;
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.FileName = filePath;
            // Only .jpg, .jpeg and .png files are offered in the dialog.
            openFileDialog.Filter = "Image files (*.jpg, *.jpeg, *.png)|*.jpg;*.jpeg;*.png";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                filePath = openFileDialog.FileName;
            return filePath;
        }
    }

    /// <summary>
    /// Edits an expression string through the single dialog instance held in Global.ExprEditor,
    /// which must be assigned before any expression is edited.
    /// </summary>
    public class ExpressionUIEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext? context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object? EditValue(System.ComponentModel.ITypeDescriptorContext? context, System.IServiceProvider? provider, object? value)
        {
            string? expression = value as string;
            // The shared dialog is loaded with the current value each time, so a previous edit
            // does not carry over.
            Global.ExprEditor!.Expression = expression;
            if (Global.ExprEditor.ShowDialog() == DialogResult.OK)
                expression = Global.ExprEditor.Expression;
            return expression;
        }
    }

    /// <summary>
    /// Gives a text property a drop-down of known data field names while still allowing free text.
    /// </summary>
    public class DataFieldConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext? context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection? GetStandardValues(System.ComponentModel.ITypeDescriptorContext? context)
        {
            // Returning null when the list is missing or empty means the grid shows no drop-down
            // list at all.
            if (Global.DataFields != null && Global.DataFields.Count > 0)
                return new TypeConverter.StandardValuesCollection(Global.DataFields);
            else
                return null;
        }

        /// <summary>
        /// Returning false lets the user type a name that is not in the list.
        /// </summary>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext? context)
        {
            return false;
        }
    }

    public class FontMetadata
    {
        [TypeConverter(typeof(SystemFontNameConverter))]
        public string Name { get; set; } = null!;
    }

    /// <summary>
    /// These metadata classes hold no logic; their properties only carry attributes that hide
    /// members, choose editors or choose converters for properties of the same name.
    /// </summary>
    public class TextItemMetadata
    {
        [Browsable(false)]
        public string InputMaskPattern { get; set; } = null!;

        [Browsable(false)]
        public char InputMaskPromptChar { get; set; }

        /// <summary>
        /// RefreshProperties.All makes the grid re-query every property after this one changes, so
        /// dependent values shown elsewhere are redrawn.
        /// </summary>
        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? BackColorHex { get; set; }

        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? BorderColorHex { get; set; }

        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? ForeColorHex { get; set; }

        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? StrokeColorHex { get; set; }

        /// <summary>
        /// Text and comments open a multi-line text box instead of a single-line field.
        /// </summary>
        [EditorAttribute(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? Text { get; set; }
    }

    public class ShapeItemMetadata
    {
        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? StrokeColorHex { get; set; }
    }

    public class ClosedShapeItemMetadata
    {
        [EditorAttribute(typeof(MyColorHexEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? FillColorHex { get; set; }
    }

    public class ImageItemMetadata
    {
        [EditorAttribute(typeof(ImageFileEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? SourceFile { get; set; }
    }

    public class ItemMetadata
    {
        [Browsable(false)]
        public bool Editable { get; set; }

        [Browsable(false)]
        public bool IsDesignTime { get; set; }

        [EditorAttribute(typeof(MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? Comments { get; set; }

        [EditorAttribute(typeof(ExpressionUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        public string? Expression { get; set; }

        /// <summary>
        /// DataField gets the suggestion list from DataFieldConverter.
        /// </summary>
        [TypeConverter(typeof(DataFieldConverter))]
        public string? DataField { get; set; }

        [Browsable(false)]
        public bool GroupName { get; set; }
    }
}
