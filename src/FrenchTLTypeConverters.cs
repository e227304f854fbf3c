/*
 * Wraps printing-SDK objects in proxy classes whose public properties carry French display names
 * and type converters, so a property grid can show and edit them in French. Each proxy keeps the
 * wrapped object in a readonly field and forwards each get and set, through reflection, to the
 * property of the same name on that object, so edits change it directly, and OriginalObject,
 * hidden from the grid, hands it back. The enum converters map DitherMethod and TextAlignment
 * values to French labels and back. The string converters supply TranslatedFont with drop-down
 * lists of installed font names and code pages. Reflected properties are looked up by name again
 * on every access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing.Text;
using System.Linq;
using Neodynamic.SDK.Printing;
using System.Reflection;

namespace TLWindowsEditorWinFormsDemo
{
    #region TranslatedCornerRadius (Proxy pour CornerRadius)
    /// <summary>
    /// Expandable so the grid shows the four corners as editable sub-properties; the wrapped object
    /// must expose public double properties named TopLeft, TopRight, BottomRight and BottomLeft.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TranslatedCornerRadius
    {
        private readonly object original;

        public TranslatedCornerRadius(object original)
        {
            // A null object is rejected here, which is why the accessors below dereference
            // original with no null check.
            this.original = original ?? throw new ArgumentNullException(nameof(original));	
        }

        [Browsable(false)]
        public object OriginalObject => original;

        [DisplayName("Haut Gauche")]
        public double TopLeft
        {
            // The property is found by name on the runtime type at every read and the boxed result
            // is unboxed to double, so the wrapped property must be exactly double; a missing
            // property makes GetProperty return null and the call throws.
            get => (double)original.GetType().GetProperty(nameof(TopLeft)).GetValue(original);
            // Writes straight into the wrapped object, so the change is visible through
            // OriginalObject at once.
            set => original.GetType().GetProperty(nameof(TopLeft)).SetValue(original, value);
        }

        [DisplayName("Haut Droit")]
        public double TopRight
        {
            get => (double)original.GetType().GetProperty(nameof(TopRight)).GetValue(original);
            set => original.GetType().GetProperty(nameof(TopRight)).SetValue(original, value);
        }

        [DisplayName("Bas Droit")]
        public double BottomRight
        {
            get => (double)original.GetType().GetProperty(nameof(BottomRight)).GetValue(original);
            set => original.GetType().GetProperty(nameof(BottomRight)).SetValue(original, value);
        }

        [DisplayName("Bas Gauche")]
        public double BottomLeft
        {
            get => (double)original.GetType().GetProperty(nameof(BottomLeft)).GetValue(original);
            set => original.GetType().GetProperty(nameof(BottomLeft)).SetValue(original, value);
        }
    }
    #endregion

    #region TranslatedFrameThickness (Proxy pour FrameThickness)
    /// <summary>
    /// Same forwarding pattern for the four sides; each named property on the wrapped object must
    /// exist and hold a double.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TranslatedFrameThickness
    {
        private readonly object original;

        public TranslatedFrameThickness(object original)
        {
            this.original = original ?? throw new ArgumentNullException(nameof(original));	
        }

        [Browsable(false)]
        public object OriginalObject => original;

        [DisplayName("Bas")]
        public double Bottom
        {
            get => (double)original.GetType().GetProperty(nameof(Bottom)).GetValue(original);
            set => original.GetType().GetProperty(nameof(Bottom)).SetValue(original, value);
        }

        [DisplayName("Gauche")]
        public double Left
        {
            get => (double)original.GetType().GetProperty(nameof(Left)).GetValue(original);
            set => original.GetType().GetProperty(nameof(Left)).SetValue(original, value);
        }

        [DisplayName("Droit")]
        public double Right
        {
            get => (double)original.GetType().GetProperty(nameof(Right)).GetValue(original);
            set => original.GetType().GetProperty(nameof(Right)).SetValue(original, value);
        }

        [DisplayName("Haut")]
        public double Top
        {
            get => (double)original.GetType().GetProperty(nameof(Top)).GetValue(original);
            set => original.GetType().GetProperty(nameof(Top)).SetValue(original, value);
        }
    }
    #endregion

    #region DitherMethodConverter (Enum)
    /// <summary>
    /// Convertisseur pour afficher les valeurs d'énumération DitherMethod en français
    /// </summary>
    public class DitherMethodConverter : EnumConverter
    {
        /// <summary>
        /// Labels used by ConvertTo; a DitherMethod value absent from this table is shown by its
        /// enum name instead.
        /// </summary>
        private static readonly Dictionary<Neodynamic.SDK.Printing.DitherMethod, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.DitherMethod, string>
        {
            { Neodynamic.SDK.Printing.DitherMethod.Threshold, "Seuil" },
            { Neodynamic.SDK.Printing.DitherMethod.Pattern, "Diffusion de motif" },
            { Neodynamic.SDK.Printing.DitherMethod.FloydSteinberg, "Floyd-Steinberg" },
            { Neodynamic.SDK.Printing.DitherMethod.OtsuThreshold, "Seuil d'Otsu" }
        };

        /// <summary>
        /// Built from FrenchTranslations when the type initializes, with case-insensitive keys;
        /// labels must differ even ignoring case, or ToDictionary throws and the converter type
        /// cannot be used.
        /// </summary>
        private static readonly Dictionary<string, Neodynamic.SDK.Printing.DitherMethod> ReverseTranslations = 
            FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);

        public DitherMethodConverter() : base(typeof(Neodynamic.SDK.Printing.DitherMethod))
        {
        }

        /// <summary>
        /// Returns the same four values whatever the context; the list order is the order of the
        /// drop-down.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var values = new List<Neodynamic.SDK.Printing.DitherMethod>
            {
                Neodynamic.SDK.Printing.DitherMethod.Threshold,
                Neodynamic.SDK.Printing.DitherMethod.Pattern,
                Neodynamic.SDK.Printing.DitherMethod.FloydSteinberg,
                Neodynamic.SDK.Printing.DitherMethod.OtsuThreshold
            };
            return new TypeConverter.StandardValuesCollection(values);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// Exclusive, so the grid offers only these values and does not accept free text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only enum-to-string is handled here; every other conversion goes to EnumConverter.
            if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.DitherMethod enumValue)
            {
                return FrenchTranslations.TryGetValue(enumValue, out var frenchText) 
                    ? frenchText 
                    : enumValue.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string stringValue)
            {
                // French labels are tried first, ignoring case: "seuil d'otsu" matches "Seuil
                // d'Otsu" and yields OtsuThreshold.
                if (ReverseTranslations.TryGetValue(stringValue, out var enumValue))
                {
                    return enumValue;
                }
                // Falls back to the enum names, ignoring case, so "floydsteinberg" also works;
                // Enum.Parse also accepts numeric strings. Any parse failure is replaced by a
                // FormatException with a French message, and the inner exception is dropped.
                try
                {
                    return Enum.Parse(typeof(Neodynamic.SDK.Printing.DitherMethod), stringValue, true);
                }
                catch
                {
                    throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour DitherMethod.");
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
    #endregion

    #region TranslatedMonochromeSettings (Proxy pour MonochromeSettings)
    /// <summary>
    /// Expandable proxy for monochrome settings; only DitherMethod and ReverseEffect are visible,
    /// Threshold is hidden from the grid.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TranslatedMonochromeSettings
    {
        private readonly object original;

        public TranslatedMonochromeSettings(object original)
        {
            this.original = original ?? throw new ArgumentNullException(nameof(original));	
        }

        [Browsable(false)]
        public object OriginalObject => original;

        [DisplayName("Méthode de tramage")]
        [TypeConverter(typeof(DitherMethodConverter))]
        public Neodynamic.SDK.Printing.DitherMethod DitherMethod
        {
            get
            {
                if (original != null)
                {
                    var ditherMethodProperty = original.GetType().GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.DitherMethod));
                    // The value is read only when the property exists and is declared exactly as
                    // DitherMethod; in any other case the getter falls through to Threshold.
                    if (ditherMethodProperty != null && ditherMethodProperty.PropertyType == typeof(Neodynamic.SDK.Printing.DitherMethod))
                    {
                        var value = ditherMethodProperty.GetValue(original);
                        if (value != null)
                        {
                            return (Neodynamic.SDK.Printing.DitherMethod)value;
                        }
                    }
                }
                return Neodynamic.SDK.Printing.DitherMethod.Threshold;
            }
            set
            {
                // The null-conditional calls make the setter do nothing when the property is
                // missing, instead of throwing.
                original?.GetType()
                    .GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.DitherMethod))
                    ?.SetValue(original, value);
            }
        }

        [DisplayName("Effet inversé")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        public bool ReverseEffect
        {
            // The cast to bool? lets a missing property read as false; an existing non-bool value
            // still makes the cast throw.
            get => (bool?)original.GetType().GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.ReverseEffect))?.GetValue(original) ?? false;
            set => original.GetType().GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.ReverseEffect))?.SetValue(original, value);
        }

        [Browsable(false)]
        [DisplayName("Seuil")]
        public int Threshold
        {
            // A missing property reads as 0; writes to a missing property are skipped.
            get => (int?)original.GetType().GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.Threshold))?.GetValue(original) ?? 0;
            set => original.GetType().GetProperty(nameof(Neodynamic.SDK.Printing.MonochromeSettings.Threshold))?.SetValue(original, value);
        }
    }
    #endregion

    #region TranslatedFontConverter (ExpandableObjectConverter)
    /// <summary>
    /// Gives TranslatedFont a one-line summary in the grid while keeping the expandable
    /// sub-properties inherited from ExpandableObjectConverter.
    /// </summary>
    public class TranslatedFontConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is TranslatedFont tf)
            {
                string unitStr = tf.Unit.ToString();
                // Nine fields joined by commas; with Name "Arial", Size 10, Unit Points, Bold
                // true, Italic and Underline false, Threshold 90, no custom file and CodePage
                // "CP850" the result is "Arial,10,Points,True,False,False,90,,CP850".
                // string.Format uses the current thread culture here, not the culture argument.
                return string.Format(
                    "{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                    tf.Name ?? "",
                    tf.Size,
                    unitStr,
                    tf.Bold,
                    tf.Italic,
                    tf.Underline,
                    tf.Threshold,
                    tf.CustomFontFile ?? "",
                    tf.CodePage ?? ""
                );
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
    #endregion

    #region SystemFontNameConverter (liste déroulante)
    /// <summary>
    /// Supplies font names for TranslatedFont.Name.
    /// </summary>
    public class SystemFontNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// Not exclusive, so a name that is not in the list can still be typed.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => false;

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Each call enumerates the installed fonts again; the using block disposes the
            // collection once the names are copied into the list.
            using (var fonts = new InstalledFontCollection())
            {
                var fontNames = fonts.Families.Select(f => f.Name).ToList();
                // Placed first so it matches the default that TranslatedFont.Name returns.
                fontNames.Insert(0, "ZPL Font 0");
                return new TypeConverter.StandardValuesCollection(fontNames);
            }
        }
    }
    #endregion

    #region CodePageConverter (liste déroulante)
    public class CodePageConverter : StringConverter
    {
        /// <summary>
        /// The eight names offered for TranslatedFont.CodePage; its setter parses them
        /// case-sensitively as CodePage enum names.
        /// </summary>
        private static readonly List<string> CodePages = new List<string>
        {
            "CP850", "CP1250", "CP1251", "CP1252", "CP1253", "CP1254", "CP1255", "UTF8"
        };

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// Exclusive, so only these eight entries can be chosen.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(CodePages);
        }
    }
    #endregion

    #region TranslatedFont (Proxy avec convertisseurs complets)
    /// <summary>
    /// Proxy for a font object; TranslatedFontConverter both expands it and builds its summary
    /// string from the properties below.
    /// </summary>
    [TypeConverter(typeof(TranslatedFontConverter))]
    public class TranslatedFont
    {
        private readonly object original;

        public TranslatedFont(object original)
        {
            this.original = original ?? throw new ArgumentNullException(nameof(original));	
        }

        [Browsable(false)]
        public object OriginalObject => original;

        // -------------------------------------------------------------------
        //  PROPRIÉTÉS AVEC TRADUCTION ET CONVERTISSEURS
        // -------------------------------------------------------------------

        /// <summary>
        /// Police en gras
        /// </summary>
        [DisplayName("Gras")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        public bool Bold
        {
            // The bool? cast lets a missing property read as false; the setter skips a missing
            // property.
            get => (bool?)original.GetType().GetProperty("Bold")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("Bold")?.SetValue(original, value);
        }

        /// <summary>
        /// Page de code
        /// </summary>
        [DisplayName("Page de code")]
        [TypeConverter(typeof(CodePageConverter))]
        [Browsable(false)]
        public string CodePage
        {
            get
            {
                // The enum value is shown by its name through ToString; a missing property or a
                // null value gives "CP850".
                var pageCodeValue = original.GetType().GetProperty("CodePage")?.GetValue(original);
                return pageCodeValue?.ToString() ?? "CP850";
            }
            set
            {
                try
                {
                    // Null or empty input leaves the value unchanged. Enum.Parse here is
                    // case-sensitive, and an unknown name throws inside the try, is swallowed, and
                    // also leaves the value unchanged.
                    if (!string.IsNullOrEmpty(value))
                    {
                        var enumValue = Enum.Parse(typeof(Neodynamic.SDK.Printing.CodePage), value);
                        original.GetType().GetProperty("CodePage")?.SetValue(original, enumValue);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fichier de police personnalisé
        /// </summary>
        [DisplayName("Fichier de police personnalisée")]
        [Browsable(false)]
        public string CustomFontFile
        {
            // The conditional binds looser than ??, so a missing property or a null value reads as
            // an empty string; a non-string value makes the cast throw.
            get => original == null ? "" : (string)original.GetType().GetProperty("CustomFontFile")?.GetValue(original) ?? "";
            set => original.GetType().GetProperty("CustomFontFile")?.SetValue(original, value);
        }

        [DisplayName("Nom de famille de la police personnalisée")]
        [Browsable(false)]
        public string CustomFontFileFamilyName
        {
            get => original == null ? "" : (string)original.GetType().GetProperty("CustomFontFileFamilyName")?.GetValue(original) ?? "";
            set => original.GetType().GetProperty("CustomFontFileFamilyName")?.SetValue(original, value);
        }

        /// <summary>
        /// Indique si la police est une police bitmap
        /// </summary>
        [DisplayName("Est une police bitmap")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        [Browsable(false)]
        public bool IsBitmapFont
        {
            get => (bool?)original.GetType().GetProperty("IsBitmapFont")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("IsBitmapFont")?.SetValue(original, value);
        }

        /// <summary>
        /// Indique si la police est une police native d'imprimante
        /// </summary>
        [DisplayName("Est une police native d'imprimante")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        [Browsable(false)]
        public bool IsNativePrinterFont
        {
            get => (bool?)original.GetType().GetProperty("IsNativePrinterFont")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("IsNativePrinterFont")?.SetValue(original, value);
        }

        /// <summary>
        /// Police en italique
        /// </summary>
        [DisplayName("Italique")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        public bool Italic
        {
            get => (bool?)original.GetType().GetProperty("Italic")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("Italic")?.SetValue(original, value);
        }

        [DisplayName("Nom")]
        [TypeConverter(typeof(SystemFontNameConverter))]
        public string Name
        {
            // A missing property or a null name reads as "ZPL Font 0", the same entry
            // SystemFontNameConverter lists first.
            get => original == null ? "ZPL Font 0" : (string)original.GetType().GetProperty("Name")?.GetValue(original) ?? "ZPL Font 0";
            set => original.GetType().GetProperty("Name")?.SetValue(original, value);
        }
        
        [DisplayName("Nom dans le stockage de l'imprimante")]
        [Browsable(false)]
        public string NameAtPrinterStorage
        {
            get => original == null ? "" : (string)original.GetType().GetProperty("NameAtPrinterStorage")?.GetValue(original) ?? "";
            set => original.GetType().GetProperty("NameAtPrinterStorage")?.SetValue(original, value);
        }

        [DisplayName("Taille")]
        public float Size
        {
            // The stored value is unboxed as double and narrowed to float, so the wrapped property
            // must hold a double.
            get => original == null ? 10f : ((float?)(double)original.GetType().GetProperty("Size")?.GetValue(original) ?? 10f);
            set => original.GetType().GetProperty("Size")?.SetValue(original, value);
        }

        [DisplayName("Barré")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        public bool Strikeout
        {
            get => (bool?)original.GetType().GetProperty("Strikeout")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("Strikeout")?.SetValue(original, value);
        }

        /// <summary>
        /// Seuil
        /// </summary>
        [DisplayName("Seuil")]
        [Browsable(false)]
        public int Threshold
        {
            // A missing property reads as 90; this value is hidden from the grid but still appears
            // in the converter's summary string.
            get => (int?)original.GetType().GetProperty("Threshold")?.GetValue(original) ?? 90;
            set => original.GetType().GetProperty("Threshold")?.SetValue(original, value);
        }

        /// <summary>
        /// Police en souligné
        /// </summary>
        [DisplayName("Souligné")]
        [TypeConverter(typeof(TranslatedItemProxy.BooleanFrenchConverter))]
        public bool Underline
        {
            get => (bool?)original.GetType().GetProperty("Underline")?.GetValue(original) ?? false;
            set => original.GetType().GetProperty("Underline")?.SetValue(original, value);
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-read every property after Unit changes;
        /// FontUnitConverter comes from TranslatedItemProxy.
        /// </summary>
        [DisplayName("Unité")]
        [TypeConverter(typeof(TranslatedItemProxy.FontUnitConverter))]
        [RefreshProperties(RefreshProperties.All)]
        public FontUnit Unit
        {
            get
            {
                // A missing Unit property reads as FontUnit.Points. An existing value of another
                // type makes the cast throw.
                object originalFontUnitValue = original.GetType().GetProperty("Unit")?.GetValue(original);
                if (originalFontUnitValue != null)
                {
                    return (FontUnit)originalFontUnitValue;
                }
                else
                {
                    return FontUnit.Points;
                }
            }
            set
            {
                try
                {
                    var prop = original.GetType().GetProperty("Unit");
                    // A missing or read-only Unit property is skipped without error; exceptions
                    // from SetValue propagate unchanged through the rethrowing catch.
                    if (prop != null && prop.CanWrite)
                    {
                        prop.SetValue(original, value);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
    }
    #endregion

    #region TextAlignmentConverter (Enum)
    /// <summary>
    /// Convertisseur pour afficher les valeurs d'énumération TextAlignment en français
    /// </summary>
    public class TextAlignmentConverter : EnumConverter
    {
        /// <summary>
        /// Labels used by ConvertTo; an alignment absent from this table is shown by its enum name.
        /// </summary>
        private static readonly Dictionary<Neodynamic.SDK.Printing.TextAlignment, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.TextAlignment, string>
        {
            { Neodynamic.SDK.Printing.TextAlignment.Left, "Gauche" },
            { Neodynamic.SDK.Printing.TextAlignment.Center, "Centre" },
            { Neodynamic.SDK.Printing.TextAlignment.Right, "Droite" },
            { Neodynamic.SDK.Printing.TextAlignment.Justified, "Justifié" }
        };

        /// <summary>
        /// Case-insensitive reverse map built at type initialization; labels must stay distinct
        /// ignoring case, or the type fails to initialize.
        /// </summary>
        private static readonly Dictionary<string, Neodynamic.SDK.Printing.TextAlignment> ReverseTranslations = 
            FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);

        public TextAlignmentConverter() : base(typeof(Neodynamic.SDK.Printing.TextAlignment))
        {
        }

        /// <summary>
        /// Fixed four values whatever the context, listed in drop-down order.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var values = new List<Neodynamic.SDK.Printing.TextAlignment>
            {
                Neodynamic.SDK.Printing.TextAlignment.Left,
                Neodynamic.SDK.Printing.TextAlignment.Center,
                Neodynamic.SDK.Printing.TextAlignment.Right,
                Neodynamic.SDK.Printing.TextAlignment.Justified
            };
            return new TypeConverter.StandardValuesCollection(values);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        /// <summary>
        /// Exclusive, so only the four alignments can be chosen.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only enum-to-string is handled here; other conversions go to EnumConverter.
            if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.TextAlignment enumValue)
            {
                return FrenchTranslations.TryGetValue(enumValue, out var frenchText) 
                    ? frenchText 
                    : enumValue.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string stringValue)
            {
                // French labels are tried first, ignoring case: "centre" yields Center and
                // "justifié" yields Justified.
                if (ReverseTranslations.TryGetValue(stringValue, out var enumValue))
                {
                    return enumValue;
                }
                // Falls back to enum names or numeric strings, ignoring case; any failure becomes
                // a FormatException with a French message.
                try
                {
                    return Enum.Parse(typeof(Neodynamic.SDK.Printing.TextAlignment), stringValue, true);
                }
                catch
                {
                    throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour TextAlignment.");
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
    #endregion
}
