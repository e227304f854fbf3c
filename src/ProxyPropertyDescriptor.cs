/*
 * Describes one property of a TranslatedItemProxy to a property grid, giving it a display name, a
 * French category and the type converter or editor that suits it. GetAttributes builds the
 * attribute set once per descriptor from the reflected property's name, its declaring type and its
 * own attributes. Values are read and written through the proxy's string indexer under the
 * reflected property name, not the display name. Composite values such as fonts and paddings are
 * read-only at the top level and are expanded into child properties from the returned object. The
 * nested converter and editor classes serve the float and data field properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// The descriptor is tied to one proxy instance passed in at construction, so it serves only
    /// that proxy.
    /// </summary>
    public class ProxyPropertyDescriptor : PropertyDescriptor
    {
        private readonly string propertyName;
        private readonly Type propertyType;
        private readonly TranslatedItemProxy proxy;
        private readonly string category;

        /// <summary>
        /// Maps English category names to their French labels; any name not listed is shown
        /// unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> CategoryNames = new Dictionary<string, string>
        {
            { "Appearance", "Apparence" },
            { "Behavior", "Comportement" },
            { "Design", "Général" },
            { "Layout", "Disposition" },
            { "Data", "Données" },
            { "Monochrome Conversion Settings", "Paramètres de conversion monochrome" },
            { "Image Source", "Source d'image" },
            { "Barcode Settings", "Paramètres du code-barres" },
            { "Misc", "Divers" }
        };

        /// <summary>
        /// Maps property names to the modal editor opened for them; the lookup is by exact property
        /// name.
        /// </summary>
        private static readonly Dictionary<string, Type> PropertyEditors = new()
        {
            { "BackColorHex", typeof(MyColorHexEditor) },
            { "BorderColorHex", typeof(MyColorHexEditor) },
            { "ForeColorHex", typeof(MyColorHexEditor) },
            { "TextForeColorHex", typeof(MyColorHexEditor) },
            { "StrokeColorHex", typeof(MyColorHexEditor) },
            { "FillColorHex", typeof(MyColorHexEditor) },
            { "BarColorHex", typeof(MyColorHexEditor) },
            { "TextForceColorHex", typeof(MyColorHexEditor) },
            { "SourceFile", typeof(ImageFileEditor) },
            { "Expression", typeof(ExpressionUIEditor) }
        };

        /// <summary>
        /// The base name is the display name, while propertyName keeps the reflected name used as
        /// the proxy indexer key.
        /// </summary>
        public ProxyPropertyDescriptor(PropertyInfo propInfo, string displayName, Type propertyType, TranslatedItemProxy proxy)
            : base(displayName, GetAttributes(propInfo, displayName))
        {
            propertyName = propInfo.Name;
            this.propertyType = propertyType;
            this.proxy = proxy;
            category = GetTranslatedCategory(propInfo);
        }

        /// <summary>
        /// Builds the attribute list in a fixed order: display name, then converters chosen by
        /// property name, a translated category, an editor from the table, and finally the
        /// property's own attributes. Its own Category, DisplayName and Editor attributes are left
        /// out, so a declared editor is replaced by DataFieldEditor or the table entry, or by no
        /// editor at all.
        /// </summary>
        private static Attribute[] GetAttributes(PropertyInfo propInfo, string displayName)
        {
            var attributes = new List<Attribute> { new DisplayNameAttribute(displayName) };

            // Position and size values get the converter that shows two decimals.
            var floatProps = new HashSet<string> { "X", "Y", "Height", "Width" };

            if (floatProps.Contains(propInfo.Name))
                attributes.Add(new TypeConverterAttribute(typeof(RoundedFloatConverter)));

            if (propInfo.Name == "CodeEncoding")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.CodeEncodingConverter)));
            
            if (propInfo.Name == "QRCodeEncoding")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.QRCodeEncodingConverter)));
            
            if (propInfo.Name == "DataField")
                attributes.Add(new EditorAttribute(typeof(DataFieldEditor), typeof(UITypeEditor)));
            
            if (propInfo.Name == "QRCodeMask")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.QRCodeMaskConverter)));
            
            if (propInfo.Name == "Code128CharSet")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.Code128Converter)));
            
            if (propInfo.Name == "BearerBarStyle")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BearerBarStyleConverter)));
            
            if (propInfo.Name == "ErrorBehavior")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BarcodeErrorBehaviorConverter)));
            
            if (propInfo.Name == "CodeAlignment")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BarcodeTextAlignmentConverter)));
            
            if (propInfo.Name == "BarcodeAlignment")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BarcodeAlignmentConverter)));
            
            if (propInfo.Name == "LockAspectRatio")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.LockAspectRatioConverter)));
            
            if (propInfo.Name == "Flip")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.FlipConverter)));
            
            if (propInfo.Name == "TagType")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.RFIDTagTypeConverter)));
            
            if (propInfo.Name == "Orientation")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.LineOrientationConverter)));
            
            if (propInfo.Name == "StrokeStyle")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.StrokeStyleConverter)));

            // Sizing and TextAlignment exist on both barcode and text items, so the declaring type
            // or the property type decides which converter applies.
            if (propInfo.Name == "Sizing")
            {
                if (propInfo.DeclaringType == typeof(Neodynamic.SDK.Printing.BarcodeItem) || propInfo.PropertyType == typeof(Neodynamic.SDK.Printing.BarcodeSizing))
                    attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BarcodeSizingConverter)));
                else
                    attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.TextSizingConverter)));
            }
            
            if (propInfo.Name == "TextAlignment")
            {
                if (propInfo.DeclaringType == typeof(Neodynamic.SDK.Printing.BarcodeItem) || propInfo.PropertyType == typeof(Neodynamic.SDK.Printing.BarcodeTextAlignment))
                    attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BarcodeTextAlignmentConverter)));
                else
                    attributes.Add(new TypeConverterAttribute(typeof(TextAlignmentConverter)));
            }
            
            if (propInfo.Name == "TextVerticalAlignment")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.TextVerticalAlignmentConverter)));
            
            // Colour properties get the proxy's colour converter.
            if (
                propInfo.Name == "BackColor" ||
                propInfo.Name == "BorderColor" ||
                propInfo.Name == "ForeColor" ||
                propInfo.Name == "TextForeColor" ||
                propInfo.Name == "BarColor" ||
                propInfo.Name == "StrokeColor" ||
                propInfo.Name == "FillColor")
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.ColorConverter)));

            // Each boolean property named here is shown through the proxy's French yes/no
            // converter; a boolean missing from this set keeps its default converter.
            var booleanFrenchProps = new HashSet<string>
            {
                "RightToLeft", "Visible", "ReadOnly", "PrintAsGraphic", "HideIfEmpty",
                "UseCache", "Multiline", "Resizable", "Locked", "UseSlashedZero",
                "CounterUseLeadingZeros", "PrintAsResidentElement", "UseQuietZoneForText",
                "DisplayChecksum", "DisplayStartStopChar", "AddChecksum", "ConvertToMonochrome",
                "IsGrayscaleOrBlackWhite", "HideIfNotFound", "DisplayCode", "RowsLineVisible",
                "ColumnsLineVisible", "Code39FullAsciiMode", "Code93FullAsciiMode",
                "Pdf417ProcessTilde", "DataMatrixIncludeRectFormatsInAutoMode",
                "DataMatrixProcessTilde", "QRCodeProcessTilde", "DotCodeProcessTilde",
                "GS1DataStrictValidation", "EanUpcDisplayLightMarginIndicator", "EanUpcGuardBar",
                "HanXinCodeProcessTilde", "HibcFormatHumanReadableText", "HibcUseIsoIec15434Encoding",
                "Pdf417Truncated", "MaxiCodeDrawPixelBasedSymbol", "MaxiCodeProcessTilde",
                "Postal4StateAddStartStopChar"
            };

            if (booleanFrenchProps.Contains(propInfo.Name))
                attributes.Add(new TypeConverterAttribute(typeof(TranslatedItemProxy.BooleanFrenchConverter)));

            var propAttributes = propInfo.GetCustomAttributes(true).OfType<Attribute>().ToList();
            var categoryAttr = propAttributes.OfType<CategoryAttribute>().FirstOrDefault();
            // A translated category is added only when the property declares one; the Category
            // override below still reports "Divers" for properties without one.
            if (categoryAttr != null)
            {
                string translatedCategory = GetTranslatedCategory(propInfo);
                attributes.Add(new CategoryAttribute(translatedCategory));
            }

            if (PropertyEditors.ContainsKey(propInfo.Name))
                attributes.Add(new EditorAttribute(PropertyEditors[propInfo.Name], typeof(UITypeEditor)));

            attributes.AddRange(propAttributes
                .Where(attr => !(attr is CategoryAttribute) && !(attr is DisplayNameAttribute) && !(attr is EditorAttribute)));

            return attributes.ToArray();
        }

        /// <summary>
        /// Reads the first CategoryAttribute, treats its absence as "Misc", and translates it; for
        /// example "Layout" becomes "Disposition", while an unlisted "Barcode" stays "Barcode".
        /// </summary>
        private static string GetTranslatedCategory(PropertyInfo propInfo)
        {
            var categoryAttr = propInfo.GetCustomAttributes(typeof(CategoryAttribute), true)
                .FirstOrDefault() as CategoryAttribute;
            string originalCategory = categoryAttr?.Category ?? "Misc";
            return CategoryNames.TryGetValue(originalCategory, out var translated) ? translated : originalCategory;
        }

        public override string Category => category;

        /// <summary>
        /// Reset is never offered, and ShouldSerializeValue returning true makes the grid treat
        /// every value as set.
        /// </summary>
        public override bool CanResetValue(object component) => false;
        public override Type ComponentType => typeof(TranslatedItemProxy);
        /// <summary>
        /// The component argument is ignored; the value always comes from the proxy captured at
        /// construction.
        /// </summary>
        public override object GetValue(object component) => proxy[propertyName];
        /// <summary>
        /// These composite properties cannot be replaced as a whole, and SetValue ignores writes to
        /// them; their parts are edited through GetChildProperties.
        /// </summary>
        public override bool IsReadOnly => propertyName == "Font"
            || propertyName == "TextFont"
            || propertyName == "CornerRadius"
            || propertyName == "BorderThickness"
            || propertyName == "TextPadding"
            || propertyName == "QuietZone"
            || propertyName == "BarcodePadding"
            || propertyName == "MonochromeSettings";
        public override Type PropertyType => propertyType;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value)
        {
            if (!IsReadOnly)
                proxy[propertyName] = value;
        }
        public override bool ShouldSerializeValue(object component) => true;

        /// <summary>
        /// When the current value is not null, its own properties become the child rows, so a font
        /// or padding expands in place; otherwise the base behaviour applies.
        /// </summary>
        public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[]? filter)
        {
            var instanceValue = GetValue(instance);
            if (instanceValue != null)
                return TypeDescriptor.GetProperties(instanceValue, filter);

            return base.GetChildProperties(instance, filter);
        }

        /// <summary>
        /// Shows float and double values with two decimals in the grid's culture; for example
        /// 3.14159 shows as "3.14", or "3,14" in French. The rounding affects display only, and
        /// text that is not a number makes float.Parse throw a FormatException.
        /// </summary>
        public class RoundedFloatConverter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }
            public override object? ConvertFrom(ITypeDescriptorContext? context, System.Globalization.CultureInfo? culture, object? value)
            {
                if (value is string str)
                    // Read in the culture the value is shown in, so "12,5" is 12.5 in French.
                    return float.Parse(str, culture ?? System.Globalization.CultureInfo.CurrentCulture);
                return base.ConvertFrom(context, culture, value);
            }
            public override object? ConvertTo(ITypeDescriptorContext? context, System.Globalization.CultureInfo? culture, object? value, Type destinationType)
            {
                // Values of any other type fall through to the base conversion.
                if (destinationType == typeof(string))
                {
                    if (value is float f)
                        return f.ToString("F2", culture ?? System.Globalization.CultureInfo.CurrentCulture);
                    if (value is double d)
                        return d.ToString("F2", culture ?? System.Globalization.CultureInfo.CurrentCulture);
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
        /// <summary>
        /// Shows the data field names in a drop-down list box and returns the chosen name as a
        /// string.
        /// </summary>
        public class DataFieldEditor : UITypeEditor
        {
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext? context) =>
                UITypeEditorEditStyle.DropDown;

            public override object? EditValue(ITypeDescriptorContext? context, IServiceProvider? provider, object? value)
            {
                if (provider != null)
                {
                    // Without a provider or the Windows Forms editor service, the method falls
                    // through and returns the value unchanged.
                    var edSvc = (System.Windows.Forms.Design.IWindowsFormsEditorService?)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
                    if (edSvc != null)
                    {
                        using var listBox = new System.Windows.Forms.ListBox
                        {
                            BorderStyle = System.Windows.Forms.BorderStyle.None
                        };
                        if (Global.DataFields != null)
                        {
                            foreach (var field in Global.DataFields)
                            {
                                listBox.Items.Add(field);
                            }
                        }
                        // The current value is preselected before the change handler is attached,
                        // so the preselection does not close the drop-down.
                        if (value != null)
                        {
                            int idx = listBox.Items.IndexOf(value.ToString());
                            if (idx >= 0)
                            {
                                listBox.SelectedIndex = idx;
                            }
                        }
                        // Picking an item closes the drop-down at once, which ends the
                        // DropDownControl call below.
                        listBox.SelectedIndexChanged += (s, e) =>
                        {
                            edSvc.CloseDropDown();
                        };
                        // DropDownControl blocks until the drop-down closes. If the user dismisses
                        // it without picking an item, SelectedItem is still the preselected entry,
                        // so the same name is returned.
                        edSvc.DropDownControl(listBox);
                        if (listBox.SelectedItem != null)
                        {
                            return listBox.SelectedItem.ToString();
                        }
                    }
                }
                // When nothing was selected and no entry matched the current value, the original
                // value is returned.
                return value;
            }
        }
    }
}
