/*
 * Wraps an object, typically an item from the printing SDK, so that a property grid sees a
 * filtered set of its public properties under French display names, and so that edits are written
 * back to that object. The constructor decides once which property names are shown: barcode items
 * use the symbology-related list from the SDK, and any other object uses all of its public
 * instance properties. It then snapshots the current values into a cache, wrapping corner radius,
 * font, frame thickness and monochrome settings values in translated wrapper objects.
 * GetProperties builds one descriptor per shown property and GetPropertyOwner returns the proxy
 * itself. The string indexer reads values from the cache and writes edits to the cache and then to
 * the wrapped object, unwrapping the wrapper types first. The nested converters translate enum,
 * color and boolean values between their code values and French labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Neodynamic.SDK.Printing;

namespace TLWindowsEditorWinFormsDemo
{
    /// <summary>
    /// Implements ICustomTypeDescriptor, so anything that asks TypeDescriptor for this object's
    /// properties gets the filtered, translated list from GetProperties rather than the proxy's own
    /// reflected members. Every other descriptor query is answered for the wrapped object.
    /// </summary>
    public class TranslatedItemProxy : ICustomTypeDescriptor
    {
        /// <summary>
        /// The wrapped object, which is non-null once construction finishes because the constructor
        /// throws on null. Every reflection lookup, read and write in the proxy targets its runtime
        /// type, not the declared type of whatever variable held it.
        /// </summary>
        private readonly object original;
        /// <summary>
        /// Names of the properties to show, fixed once by InitializePropertiesAndBrowsable. Both
        /// the value cache pass and GetProperties walk the wrapped type's reflected properties and
        /// only test membership here, so the order of this list does not decide the order in which
        /// properties appear.
        /// </summary>
        public List<string> BrowsableProperties { get; private set; }
        /// <summary>
        /// Cache of current values keyed by property name, filled at construction for every shown
        /// readable property. The indexer reads only from here, so a change made directly on the
        /// wrapped object afterwards is not seen until the indexer setter or SetFont overwrites the
        /// entry. A null property value is still stored as an entry.
        /// </summary>
        private readonly Dictionary<string, object> propertyValues = new Dictionary<string, object>();

        /// <summary>
        /// Display-name table keyed first by a group name and then by the code property name. The
        /// group under the culture key that GetProperties uses maps top-level property names to
        /// French labels. The other groups list sub-property names under their parent property, for
        /// example TopLeft under CornerRadius and Threshold under both Font and MonochromeSettings.
        /// A shown name with no entry keeps its code name. Entries for names dropped at
        /// construction, such as FillColor, are never reached by the lookup.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> FrenchPropertyNames = new Dictionary<string, Dictionary<string, string>>()
{
    { "", new Dictionary<string, string>
        {
            {"FillColor", "Couleur de remplissage"},
            {"FillColorHex", "Couleur de remplissage (hexadécimal)"},
            {"RotationAngle", "Angle de rotation"},
            {"StrokeColor", "Couleur de contour"},
            {"StrokeColorHex", "Couleur de contour (hexadécimal)"},
            {"StrokeStyle", "Style de contour"},
            {"StrokeStylePattern", "Motif de contour"},
            {"StrokeThickness", "Épaisseur de contour"},
            {"BackColor", "Couleur d'arrière-plan"},
            {"BackColorHex", "Couleur d'arrière-plan (hexadécimal)"},
            {"BorderColor", "Couleur de bordure"},
            {"BorderColorHex", "Couleur de bordure (hexadécimal)"},
            {"BorderThickness", "Épaisseur de bordure"},
            {"CornerRadius", "Rayon des coins"},
            {"CultureName", "Nom de culture"},
            {"Font", "Police"},
            {"ForeColor", "Couleur de premier plan"},
            {"ForeColorHex", "Couleur de police (hexadécimal)"},
            {"Text", "Texte"},
            {"TextAlignment", "Alignement du texte"},
            {"TextVerticalAlignment", "Alignement vertical du texte"},
            {"Orientation", "Orientation"},
            {"BarColor", "Couleur des barres"},
            {"BarColorHex", "Couleur des barres (hexadécimal)"},
            {"CodeAlignment", "Alignement du code"},
            {"HumanReadableText", "Texte lisible par l'homme"},
            {"TextFont", "Police du texte"},
            {"TextForceColor", "Couleur forcée du texte"},
            {"TextForceColorHex", "Couleur forcée du texte (hexadécimal)"},
            {"Flip", "Retournement"},
            {"LockAspectRatio", "Verrouiller le ratio d'aspect"},
            {"TextForeColorHex", "Couleur de texte (hexadécimal)"},
            {"TextForeColor", "Couleur de texte"},
            {"Columns", "Colonnes"},
            {"ColumnsLineVisible", "Lignes de colonnes visibles"},
            {"Rows", "Lignes"},
            {"RowsLineVisible", "Lignes de lignes visibles"},
            {"HideIfEmpty", "Masquer si vide"},
            {"MaxLength", "Longueur maximale"},
            {"Multiline", "Multiligne"},
            {"RightToLeft", "Droite à gauche"},
            {"ValidationErrorMessage", "Message d'erreur de validation"},
            {"ValidationRegEx", "Expression régulière de validation"},
            {"CodeFormatPattern", "Modèle de formatage du code"},
            {"DisplayCode", "Afficher le code"},
            {"CacheItemId", "ID d'élément en cache"},
            {"ErrorBehavior", "Comportement en cas d'erreur"},
            {"PrintAsGraphic", "Imprimer comme graphique"},
            {"PrintAsResidentElement", "Imprimer comme élément résident"},
            {"TextFormatPattern", "Modèle de formatage du texte"},
            {"UseCache", "Utiliser le cache"},
            {"UseQuietZoneForText", "Utiliser la zone silencieuse pour le texte"},
            {"Visible", "Visible"},
            {"ConvertToMonochrome", "Convertir en monochrome"},
            {"HideIfNotFound", "Masquer si introuvable"},
            {"IsGrayscaleOrBlackWhite", "Est Niveaux De Gris Ou Noir Blanc"},
            {"Comments", "Commentaires"},
            {"Locked", "Verrouillé"},
            {"Name", "Nom"},
            {"ReadOnly", "Lecture seule"},
            {"Resizable", "Redimensionnable"},
            {"Tag", "Tag"},
            {"NameAtPrinterStorage", "Nom dans le stockage de l'imprimante"},
            {"Height", "Hauteur"},
            {"Width", "Largeur"},
            {"X", "Position X"},
            {"Y", "Position Y"},
            {"CharSpacing", "Espacement des caractères"},
            {"LineSpacing", "Interligne"},
            {"MinFontSize", "Taille de police minimale"},
            {"Sizing", "Dimensionnement"},
            {"TextPadding", "Marge intérieure du texte"},
            {"BarcodePadding", "Marge du code-barres"},
            {"BarcodeAlignment", "Alignement du code-barres"},
            {"CounterStep", "Pas d'incrémentation"},
            {"CounterUseLeadingZeros", "Utiliser des zéros en tête"},
            {"Mask", "Masque"},
            {"MaskIncrement", "Incrémentation du masque"},
            {"UseSlashedZero", "Utiliser un zéro barré"},
            {"AccessPassword", "Mot de passe d'accès"},
            {"DataField", "Champ de données"},
            {"DataFieldFormatString", "Chaine de format du champ de données"},
            {"DataFormat", "Format des données"},
            {"DataToEncode", "Données à encoder"},
            {"EPCDataStructure", "Structure de données EPC"},
            {"Expression", "Fonction"},
            {"KillPassword", "Mot de passe de destruction"},
            {"MemoryBank", "Banque de mémoire"},
            {"NumberOfBytes", "Nombre d'octets"},
            {"StartingBlock", "Bloc de départ"},
            {"TagType", "Type de tag"},
            {"BarWidthAdjustment", "Ajustement de la largeur des barres"},
            {"BearerBarStyle", "Style des barres porteuses"},
            {"BearerBarThickness", "Épaisseur des barres porteuses"},
            {"Code", "Code"},
            {"Code128CharSet", "Jeu de caractères Code 128"},
            {"CodeEncoding", "Encodage du code"},
            {"QuietZone", "Zone silencieuse"},
            {"BarRatio", "Ratio des barres"},
            {"BarHeight", "Hauteur des barres"},
            {"BarWidth", "Largeur des barres"},
            {"Count", "Compteur"},
            {"QRCodeByteEncodingName", "Nom d'encodage des octets QR Code"},
            {"QRCodeEncoding", "Encodage QR Code"},
            {"QRCodeErrorCorrectionLevel", "Niveau de correction d'erreur QR Code"},
            {"QRCodeMask", "Masque QR Code"},
            {"QRCodeModuleSize", "Taille des modules QR Code"},
            {"Postal4StateBarsSpacing", "Espacement des barres Postal 4-State"},
            {"Postal4StateTrackerBarHeight", "Hauteur des barres de suivi Postal 4-State"},
            {"Postal4StateTrackerBarWidth", "Largeur des barres de suivi Postal 4-State"},
            {"AztecCodeByteEncodingName", "Nom d'encodage des octets Aztec Code"},
            {"AztecCodeErrorCorrection", "Correction d'erreur Aztec Code"},
            {"AztecCodeFormat", "Format Aztec Code"},
            {"AztecCodeModuleSize", "Taille des modules Aztec Code"},
            {"AztecCodeProcessTilde", "Traitement du tilde Aztec Code"},
            {"AztecCodeRune", "Rune Aztec Code"},
            {"AddChecksum", "Ajouter une somme de contrôle"},
            {"CodabarStartChar", "Caractère de début Codabar"},
            {"CodabarStopChar", "Caractère de fin Codabar"},
            {"DisplayChecksum", "Afficher la somme de contrôle"},
            {"DisplayStartStopChar", "Afficher les caractères de début/fin"},
            {"Code11TwoDigitsChecksum", "Somme de contrôle à deux chiffres Code 11"},
            {"DataMatrixFormat", "Format Data Matrix"},
            {"QRCodeVersion", "Version du QR Code"},
            {"Code16kMode", "Mode Code 16K"},
            {"Code39FullAsciiMode", "Mode ASCII étendu Code 39"},
            {"Code93FullAsciiMode", "Mode ASCII étendu Code 93"},
            {"Pdf417AspectRatio", "Ratio d'aspect PDF417"},
            {"Pdf417ByteEncodingName", "Nom d'encodage des octets PDF417"},
            {"Pdf417Columns", "Colonnes PDF417"},
            {"Pdf417CompactionType", "Type de compaction PDF417"},
            {"Pdf417ErrorCorrectionLevel", "Niveau de correction d'erreur PDF417"},
            {"Pdf417ProcessTilde", "Traitement du tilde PDF417"},
            {"Pdf417Rows", "Lignes PDF417"},
            {"DataMatrixByteEncodingName", "Nom d'encodage des octets DataMatrix"},
            {"DataMatrixEncoding", "Encodage DataMatrix"},
            {"DataMatrixIncludeRectFormatsInAutoMode", "Inclure les formats rectangulaires en mode auto DataMatrix"},
            {"DataMatrixModuleSize", "Taille de module DataMatrix"},
            {"DataMatrixProcessTilde", "Traitement du tilde DataMatrix"},
            {"QRCodeProcessTilde", "Traitement du tilde QR Code"},
            {"DotCodeAspectRatio", "Ratio d'aspect DotCode"},
            {"DotCodeColumns", "Colonnes DotCode"},
            {"DotCodeModuleShape", "Forme du module DotCode"},
            {"DotCodeModuleSize", "Taille du module DotCode"},
            {"DotCodeProcessTilde", "Traitement du tilde DotCode"},
            {"DotCodeRows", "Lignes DotCode"},
            {"GS1DataStrictValidation", "Validation stricte des données GS1"},
            {"Itf14LeftHMark", "Marque gauche H ITF-14"},
            {"Itf14RightHMark", "Marque droite H ITF-14"},
            {"EanUpcDisplayLightMarginIndicator", "Affichage de l'indicateur de marge légère EAN/UPC"},
            {"EanUpcGuardBar", "Barre de garde EAN/UPC"},
            {"EanUpcGuardBarHeight", "Hauteur de la barre de garde EAN/UPC"},
            {"EanUpcMagnificationFactor", "Facteur de grossissement EAN/UPC"},
            {"EanUpcSupplement", "Supplément EAN/UPC"},
            {"EanUpcSupplementCode", "Code supplémentaire EAN/UPC"},
            {"EanUpcSupplementSeparation", "Séparation du supplément EAN/UPC"},
            {"EanUpcSupplementTopMargin", "Marge supérieure du supplément EAN/UPC"},
            {"SegmentsPerRow", "Segments par ligne"},
            {"RectMicroQRCodeVersion", "Version rectangulaire Micro QR Code"},
            {"HanXinCodeByteEncodingName", "Nom d'encodage des octets Han Xin Code"},
            {"HanXinCodeEncoding", "Encodage Han Xin Code"},
            {"HanXinCodeErrorCorrectionLevel", "Niveau de correction d'erreur Han Xin Code"},
            {"HanXinCodeModuleSize", "Taille du module Han Xin Code"},
            {"HanXinCodeProcessTilde", "Traitement du tilde Han Xin Code"},
            {"HanXinCodeVersion", "Version Han Xin Code"},
            {"HibcFormatHumanReadableText", "Texte lisible en format HIBC"},
            {"HibcUseIsoIec15434Encoding", "Utiliser l'encodage ISO/IEC 15434 pour HIBC"},
            {"Isbt128DataStructure", "Structure de données ISBT 128"},
            {"Pdf417FileId", "Identifiant de fichier PDF417"},
            {"Pdf417SegmentCount", "Nombre de segments PDF417"},
            {"Pdf417SegmentIndex", "Index de segment PDF417"},
            {"Pdf417Truncated", "PDF417 tronqué"},
            {"MaxiCodeDrawPixelBasedSymbol", "Dessin de symbole basé sur les pixels MaxiCode"},
            {"MaxiCodeMode", "Mode MaxiCode"},
            {"MaxiCodeProcessTilde", "Traitement du tilde MaxiCode"},
            {"MaxiCodeSymbolCount", "Nombre de symboles MaxiCode"},
            {"MaxiCodeSymbolIndex", "Index de symbole MaxiCode"},
            {"MicroPdf417Version", "Version Micro PDF417"},
            {"MsiChecksum", "Somme de contrôle MSI"},
            {"PharmacodeBarsSpacing", "Espacement des barres Pharmacode"},
            {"PharmacodeThickBarWidth", "Largeur des barres épaisses Pharmacode"},
            {"PharmacodeThinBarWidth", "Largeur des barres fines Pharmacode"},
            {"PlanetHeightShortBar", "Hauteur des barres courtes PLANET"},
            {"PlanetHeightTailBar", "Hauteur des barres de queue PLANET"},
            {"PostnettHeightShortBar", "Hauteur des barres courtes PostNet"},
            {"PostnettHeightTallBar", "Hauteur des barres hautes PostNet"},
            {"Postal4StateAddStartStopChar", "Ajout de caractères de début/fin pour les codes postaux 4-State"},
            {"TelepenEncoding", "Encodage Telepen"},
            {"Tlc39MicroPdf417BarWidth", "Largeur des barres TLC39 Micro PDF417"},
            {"Tlc39MicroPdf417RowBarHeight", "Hauteur des barres de rangée TLC39 Micro PDF417"},
            {"UpcESystem", "Système UPC-E"},
            {"UspsFimPattern", "Motif FIM USPS"},
            {"UspsHorizontalBarsCount", "Nombre de barres horizontales USPS"},
            {"SourceBase64", "Source en Base64" },
            {"SourceBinary", "Source binaire" },
            {"SourceDpi", "Résolution source (DPI)" },
            {"SourceFile", "Fichier source" },
            {"MonochromeSettings", "Paramètres monochromes" },

        }
    },
    { "CornerRadius", new Dictionary<string, string>
        {
            {"TopLeft", "Haut Gauche"},
            {"TopRight", "Haut Droit"},
            {"BottomRight", "Bas Droit"},
            {"BottomLeft", "Bas Gauche"}
        }
    },
    { "Font", new Dictionary<string, string>
        {
            {"Bold", "Gras"},
            {"Codepage", "Page de code"},
            {"CustomFontFile", "Fichier de police personnalisé"},
            {"CustomFontFileFamilyName", "Nom de famille de la police personnalisée"},
            {"IsBitmapFont", "Est une police bitmap"},
            {"IsNativePrinterFont", "Est une police native d'imprimante"},
            {"Italic", "Italique"},
            {"Name", "Nom"},
            {"NameAtPrinterStorage", "Nom dans le stockage de l'imprimante"},
            {"Size", "Taille"},
            {"Strikeout", "Barré"},
            {"Threshold", "Seuil"},
            {"Underline", "Souligné"},
            {"Unit", "Unité"}
        }
    },
    { "FrameThickness", new Dictionary<string, string>
        {
            {"Bottom", "Bas"},
            {"Left", "Gauche"},
            {"Right", "Droit"},
            {"Top", "Haut"}
        }
    },
    { "MonochromeSettings", new Dictionary<string, string>
        {
            {"DitherMethod", "Méthode de tramage"},
            {"ReverseEffect", "Effet inversé"},
            {"Threshold", "Seuil"}
        }
    }
};


        /// <summary>
        /// Stores the wrapped object and then computes both the shown name list and the value
        /// cache, so a proxy is fully populated when the constructor returns. Passing null throws
        /// ArgumentNullException before any reflection runs.
        /// </summary>
        public TranslatedItemProxy(object original)
        {
            this.original = original ?? throw new ArgumentNullException("original");
            // Has to come after the field assignment, since every step of the initialisation
            // reflects over the wrapped object.
            InitializePropertiesAndBrowsable();
        }

        /// <summary>
        /// Works in two passes over the wrapped type. The first pass decides which names are shown.
        /// The second pass reads the current value of each shown readable property into the cache,
        /// replacing four families of SDK values with translated wrapper objects built around them.
        /// The second pass tests membership in BrowsableProperties, so the first pass has to finish
        /// first. An exception thrown by a property getter while reading values propagates out of
        /// the constructor.
        /// </summary>
        private void InitializePropertiesAndBrowsable()
        {
            // Starts empty, so the list ends up holding only names that pass the filters below.
            BrowsableProperties = new List<string>();

            // Ignorer les propriétés redondantes ou non pertinentes
            var ignoredProperties = new HashSet<string>
            {
                "Columns", "Rows", "Editable", "Symbology", "GroupName",
                "IsDesignTime", "InputMaskPattern", "InputMaskPromptChar"
            };

            // A second exclusion set. In both branches below, a name found in either set is
            // dropped whatever its Browsable attribute says. The checks are exact, case-sensitive
            // HashSet lookups against top-level property names of the wrapped type. Removing a
            // name here makes it appear in the grid, under its French label if the table has one,
            // provided it also passes the other checks.
            var unwantedProperties = new HashSet<string>
            {
                "StrokeStylePattern", "FillColor", "RightToLeft", "DataFieldFormatString", "StrokeThickness",
    "StrokeColorHex", "StrokeColor", "BorderColor", "BackColor", "ForeColor", "CultureName",
    "BottomRight",
    "TextForeColor",  "BarColor","ValidationRegEx", "HideIfEmpty", "ValidationErrorMessage",
    "CacheItemId", "UseCache", "ErrorBehavior", "ReadOnly", "Resizable", "Tag"
            };
            // Barcode items take their candidate names from the SDK's list of properties related
            // to the current Symbology. The list is taken once here, so a later Symbology change
            // on the item does not change which properties this proxy shows.
            if (original is BarcodeItem barcodeItem)
            {
                // Obtenir les propriétés liées à la symbologie du code-barres
                var relatedProperties = Neodynamic.SDK.Printing.BarcodeItemUtils.GetRelatedProperties(barcodeItem.Symbology);

                // Candidates are visited in the order the SDK returns them, and each name is
                // resolved against the item's runtime type.
                foreach (var prop in relatedProperties)
                {
                    // A name that the runtime type does not expose as a public property yields
                    // null here and is skipped by the check below instead of throwing.
                    PropertyInfo propInfo = original.GetType().GetProperty(prop);
                    // A candidate is kept only if it resolves, appears in neither exclusion set,
                    // and carries no BrowsableAttribute whose Browsable is false. A public
                    // property marked Browsable(false) therefore stays hidden even when the SDK
                    // lists it as related. For example, Symbology would be dropped by the first
                    // set even if the SDK named it.
                    if (propInfo != null && !ignoredProperties.Contains(prop) && !unwantedProperties.Contains(prop) &&
                        !propInfo.GetCustomAttributes(typeof(BrowsableAttribute), true).Any(attr => attr is BrowsableAttribute browsable && !browsable.Browsable))
                    {
                        // Stores the name rather than the PropertyInfo, so the later passes look
                        // each property up again by name.
                        BrowsableProperties.Add(prop);
                    }
                }
            }
            else
            {
                // Comportement par défaut pour les autres types d'objets
                var props = original.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                // For any object that is not a BarcodeItem, every public instance property is a
                // candidate, including inherited public ones, in the order reflection returns
                // them.
                foreach (var propInfo in props)
                {
                    // Same filter as the barcode branch but without the null test, because these
                    // PropertyInfo objects come straight from the type and cannot be null.
                    if (!ignoredProperties.Contains(propInfo.Name) && !unwantedProperties.Contains(propInfo.Name) &&
                        !propInfo.GetCustomAttributes(typeof(BrowsableAttribute), true).Any(attr => attr is BrowsableAttribute browsable && !browsable.Browsable))
                    {
                        BrowsableProperties.Add(propInfo.Name);
                    }
                }
            }




            // Initialiser propertyValues et convertir les types si nécessaire
            var originalProperties = original.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // Walks the type's properties again instead of BrowsableProperties. A shown name
            // without a getter therefore gets no cache entry, so the indexer returns null for it
            // and ignores writes to it.
            foreach (var propInfo in originalProperties)
            {
                // CanRead guards the GetValue call below, and the membership test keeps hidden
                // properties out of the cache, which also keeps the indexer from writing them.
                if (propInfo.CanRead && BrowsableProperties.Contains(propInfo.Name))
                {
                    // Reads the live value once. A getter that throws surfaces from the
                    // constructor wrapped in TargetInvocationException.
                    object value = propInfo.GetValue(original);

                    // Conversion spécifique pour CornerRadius
                    if (propInfo.Name == "CornerRadius" && value != null && value.GetType().FullName == "Neodynamic.SDK.Printing.RectangleCornerRadius")
                    {
                        // The match is on the exact runtime full type name. A subclass of
                        // RectangleCornerRadius, or a null value, falls through to the last branch
                        // and is cached unwrapped.
                        propertyValues[propInfo.Name] = new TranslatedCornerRadius(value);
                    }
                    // Conversion spécifique pour Font
                    else if ((propInfo.Name == "Font" || propInfo.Name == "TextFont") &&
                             value != null && value.GetType().FullName == "Neodynamic.SDK.Printing.Font")
                    {
                        // Font and TextFont share one wrapper type. Both the name test and the
                        // type test must pass, so a Font-typed property under any other name is
                        // cached as the raw SDK Font.
                        propertyValues[propInfo.Name] = new TranslatedFont(value);
                    }
                    // Conversion pour les propriétés FrameThickness
                    else if ((propInfo.Name == "BorderThickness" || propInfo.Name == "TextPadding" || propInfo.Name == "QuietZone" || propInfo.Name == "BarcodePadding") &&
                             value != null && value.GetType().FullName == "Neodynamic.SDK.Printing.FrameThickness")
                    {
                        // Four property names share the FrameThickness wrapper, and the indexer
                        // setter tests the same four names when unwrapping. A name added here
                        // needs the same name added there, or the setter would try to assign the
                        // wrapper object itself to the SDK property.
                        propertyValues[propInfo.Name] = new TranslatedFrameThickness(value);
                    }
                    else if (propInfo.Name == "MonochromeSettings" && value != null && value.GetType().FullName == "Neodynamic.SDK.Printing.MonochromeSettings")
                    {
                        // Same pattern as the other wrapped families, keyed by the single name
                        // MonochromeSettings and the exact runtime type name.
                        propertyValues[propInfo.Name] = new TranslatedMonochromeSettings(value);
                    }
                    else
                    {
                        // Everything else, including null, enums, booleans and colors, is cached
                        // unchanged, so the indexer hands back the same object the wrapped item
                        // returned at construction.
                        propertyValues[propInfo.Name] = value;
                    }
                }
            }
        }




        // Méthode pour définir une nouvelle propriété Font sur l'objet original
        public void SetFont(Neodynamic.SDK.Printing.Font font)
        {
            // Writes the given font straight to the wrapped object's Font property. If Font is
            // cached, it also replaces the cache entry with a fresh wrapper around the same font,
            // so indexer reads match the object. TextFont is left alone. A missing or read-only
            // Font property throws InvalidOperationException. If Font is not among the shown
            // properties, and so has no cache entry, the font is still written to the object.
            if (original != null)
            {
                PropertyInfo fontProperty = original.GetType().GetProperty("Font");
                if (fontProperty != null && fontProperty.CanWrite)
                {
                    // The object is written first. If the SDK setter throws, the exception leaves
                    // before the cache is touched, so the cache keeps the previous wrapper.
                    fontProperty.SetValue(original, font);

                    // Mettre à jour la propriété dans propertyValues
                    if (propertyValues.ContainsKey("Font"))
                    {
                        // A new wrapper is built instead of reusing the old one, so a reference
                        // held elsewhere to the previous wrapper keeps describing the previous
                        // font.
                        propertyValues["Font"] = new TranslatedFont(font);
                    }
                }
                else
                {
                    throw new InvalidOperationException("La propriété Font n'existe pas ou n'est pas accessible en écriture sur l'objet original.");
                }
            }
            else
            {
                throw new InvalidOperationException("L'objet original est null.");
            }
        }




        /// <summary>
        /// Name-keyed access to the proxy's values. Reads come only from the cache. Writes update
        /// the cache and then, where the property is writable, the wrapped object, unwrapping the
        /// four wrapper families back into SDK objects.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public object this[string propertyName]
        {
            // Returns the cached object, which for the four wrapped families is the wrapper and
            // not the SDK value. An unknown name, a hidden name or a name without a getter returns
            // null, so a caller cannot tell a missing entry from a cached null.
            get
            {
                if (propertyValues.TryGetValue(propertyName, out var value))
                {
                    if (propertyName == "TextAlignment" && original is BarcodeItem barcodeItem)
                    {
                        if (value is TextAlignment alignment)
                        {
                            return alignment;
                        }
                    }

                    // Every cached value, wrapped or raw, is returned as stored.
                    return value;
                }

                return null;
            }
            // A name without a cache entry is ignored without error, so only names cached at
            // construction can be written. The cache is updated before the wrapped object is. If
            // the reflected setter throws, the cache already holds the new value while the object
            // keeps the old one.
            set
            {
                if (propertyValues.ContainsKey(propertyName))
                {
                    propertyValues[propertyName] = value;
                    // The property is resolved by name again on every write. If it has no setter,
                    // only the cache changes.
                    PropertyInfo propInfo = original.GetType().GetProperty(propertyName);
                    if (propInfo != null && propInfo.CanWrite)
                    {
                        // Gérer spécifiquement CornerRadius
                        if (propertyName == "CornerRadius" && value is TranslatedCornerRadius translatedCornerRadius)
                        {
                            // A wrapper is unwrapped to the SDK object it was built around, so the
                            // item receives a value of its own property type. A raw
                            // RectangleCornerRadius passed under this name fails the pattern test
                            // and takes the direct assignment at the end instead.
                            propInfo.SetValue(original, translatedCornerRadius.OriginalObject);
                        }
                        // Gérer spécifiquement Font et TextFont
                        else if ((propertyName == "Font" || propertyName == "TextFont") && value is TranslatedFont translatedFont)
                        {
                            // Same unwrapping for both font property names. SetFont is the
                            // separate route that writes a raw SDK font to Font.
                            propInfo.SetValue(original, translatedFont.OriginalObject);
                        }
                        // Gérer spécifiquement FrameThickness
                        else if ((propertyName == "BorderThickness" || propertyName == "TextPadding" || propertyName == "QuietZone" || propertyName == "BarcodePadding") && value is TranslatedFrameThickness translatedFrameThickness)
                        {
                            // Has to list the same four names as the constructor's FrameThickness
                            // branch, so that values cached as wrappers are always unwrapped on
                            // the way back.
                            propInfo.SetValue(original, translatedFrameThickness.OriginalObject);
                        }
                        // Gérer spécifiquement MonochromeSettings
                        else if (propertyName == "MonochromeSettings" && value is TranslatedMonochromeSettings translatedMonochromeSettings)
                        {
                            // A MonochromeSettings wrapper is unwrapped the same way. Any other
                            // value reaching this name goes to the direct assignment below.
                            propInfo.SetValue(original, translatedMonochromeSettings.OriginalObject);
                        }

                        else
                        {
                            // Pour les autres propriétés, assigner directement
                            propInfo.SetValue(original, value);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Attribute, name, converter, event and editor queries are answered for the wrapped
        /// object, so callers see its metadata rather than the proxy's. The false argument lets the
        /// object's own custom type descriptor, if it has one, take part in the answer.
        /// </summary>
        public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(original, false);
        public string GetClassName() => TypeDescriptor.GetClassName(original, false);
        public string GetComponentName() => TypeDescriptor.GetComponentName(original, false);
        /// <summary>
        /// Returns the converter for the wrapped object as a whole, not one for the proxy.
        /// </summary>
        public TypeConverter GetConverter() => TypeDescriptor.GetConverter(original, false);
        public EventDescriptor GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(original, false);
        /// <summary>
        /// The default property comes from the wrapped type and can name a property that this proxy
        /// does not show.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty() => TypeDescriptor.GetDefaultProperty(original, false);
        /// <summary>
        /// Editors are looked up for the wrapped object with the requested editor base type.
        /// </summary>
        public object GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(original, editorBaseType, false);
        public EventDescriptorCollection GetEvents() => TypeDescriptor.GetEvents(original, false);
        public EventDescriptorCollection GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(original, attributes, false);
        /// <summary>
        /// Delegates to the overload below with an empty attribute array.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(new Attribute[0]);
        }

        /// <summary>
        /// Builds one descriptor for each readable, shown property, in the wrapped type's
        /// reflection order. Each descriptor is created from the PropertyInfo, the display name,
        /// the declared property type and this proxy. The collection is rebuilt on every call, so
        /// two calls return different descriptor instances.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> props = new List<PropertyDescriptor>();
            // Selects the group of top-level names in FrenchPropertyNames. Because this is a
            // compile-time constant, only that one group is read here.
            const string culture = ""; // Pas de gestion des cultures pour le français par défaut

            foreach (var propInfo in original.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Uses the same readable-and-shown test as the cache pass, so every descriptor
                // built here has a matching cache entry in propertyValues.
                if (propInfo.CanRead && BrowsableProperties.Contains(propInfo.Name))
                {
                    // Utiliser des noms en français si disponible, sinon garder le nom original
                    string displayName = FrenchPropertyNames[culture].TryGetValue(propInfo.Name, out var translated)
                        ? translated
                        : propInfo.Name;

                    // Example: a shown property X is labelled Position X and Text is labelled
                    // Texte, while a shown name with no table entry keeps its code name. The
                    // descriptor receives the declared property type even for the four wrapped
                    // families, whose cached values are wrapper objects.
                    props.Add(new ProxyPropertyDescriptor(propInfo, displayName, propInfo.PropertyType, this));
                }
            }

            return new PropertyDescriptorCollection(props.ToArray());
        }


        /// <summary>
        /// Returns the proxy rather than the wrapped object, so code that asks for a descriptor's
        /// owner gets the proxy and its cache-backed indexer.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd) => this;


        #region EnumFrenchConverters


        // Convertisseur pour Neodynamic.SDK.Printing.FontUnit
        public class FontUnitConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for FontUnit. Like every enum converter below, it shows French labels,
            /// offers only values listed in its table, and reads back either a French label or a
            /// code name. The base constructor receives the enum type, and EnumConverter uses that
            /// type for any conversion passed down to it.
            /// </summary>
            public FontUnitConverter() : base(typeof(Neodynamic.SDK.Printing.FontUnit)) { }

            /// <summary>
            /// Keeps only the enum values that have a French label, in the order Enum.GetValues
            /// returns them, which is sorted by underlying value. A member missing from the table
            /// is not offered, but it still displays under its code name if the property holds it.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.FontUnit))
                    .Cast<Neodynamic.SDK.Printing.FontUnit>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            /// <summary>
            /// Marks the list as exclusive, so editors that honour this flag offer only the listed
            /// values instead of free text.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Only enum-to-string is translated here, for example Inches to Pouces and Points to
            /// Points. Any other destination type, or a value that is not a FontUnit, goes to
            /// EnumConverter.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.FontUnit unit)
                {
                    if (FrenchTranslations.TryGetValue(unit, out string translated))
                    {
                        return translated;
                    }
                    return unit.ToString(); // Fallback sur le nom original
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// Tries the French label first, ignoring case, and then the code name through
            /// Enum.Parse with ignoreCase. So 'pouces', 'Pouces' and 'inches' all give Inches.
            /// Enum.Parse also accepts a numeric string and returns that underlying value, whether
            /// or not a member has it. Anything else raises a FormatException with a French
            /// message. Values that are not strings go to EnumConverter.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.FontUnit originalValue))
                    {
                        return originalValue;
                    }

                    // Reached only when the text matched no French label. The catch replaces
                    // Enum.Parse's own exception with the FormatException below.
                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.FontUnit), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour FontUnit.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Drives three things at once: the offered values, the display text and the first
            /// parsing step. Pixels, Points and Twips keep the same spelling in French, so the
            /// label lookup and the name parse agree on them.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.FontUnit, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.FontUnit, string>
    {
        { Neodynamic.SDK.Printing.FontUnit.Inches, "Pouces" },
        { Neodynamic.SDK.Printing.FontUnit.Millimeters, "Millimètres" },
        { Neodynamic.SDK.Printing.FontUnit.Pixels, "Pixels" },
        { Neodynamic.SDK.Printing.FontUnit.Points, "Points" },
        { Neodynamic.SDK.Printing.FontUnit.Twips, "Twips" }
    };

            /// <summary>
            /// Label-to-value map built once from the table above. Static field initialisers run in
            /// textual order, so this field has to stay below the table or it would be built from a
            /// null dictionary. ToDictionary throws on duplicate keys, so two labels that are equal
            /// ignoring case would make the type initialiser fail and the converter unusable.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.FontUnit> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.UnitType
        public class UnitTypeConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for UnitType with the same structure as FontUnitConverter. It covers
            /// eight units, and Centimeters, PointsPerInch, Picas and Mils are listed here but not
            /// in the FontUnit table.
            /// </summary>
            public UnitTypeConverter() : base(typeof(Neodynamic.SDK.Printing.UnitType)) { }

            /// <summary>
            /// Offers only the eight UnitType values that have labels, in underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.UnitType))
                    .Cast<Neodynamic.SDK.Printing.UnitType>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: UnitType.PointsPerInch displays as Points par pouce, Twips stays Twips, and
            /// a member without a label displays as its code name.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.UnitType unit)
                {
                    if (FrenchTranslations.TryGetValue(unit, out string translated))
                    {
                        return translated;
                    }
                    return unit.ToString(); // Fallback sur le nom original
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// The reverse lookup matches the whole label, so 'points par pouce' gives
            /// PointsPerInch and 'Points' gives Points. 'Mils' matches the label and the code name
            /// alike. 'pouce' matches neither the labels nor a code name and throws
            /// FormatException.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.UnitType originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.UnitType), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour UnitType.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// The labels must stay unique ignoring case within this table. Pouces also appears in
            /// FontUnitConverter, which does not matter because each converter builds its own
            /// reverse map.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.UnitType, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.UnitType, string>
    {
        { Neodynamic.SDK.Printing.UnitType.Centimeters, "Centimètres" },
        { Neodynamic.SDK.Printing.UnitType.Inches, "Pouces" },
        { Neodynamic.SDK.Printing.UnitType.Millimeters, "Millimètres" },
        { Neodynamic.SDK.Printing.UnitType.PointsPerInch, "Points par pouce" },
        { Neodynamic.SDK.Printing.UnitType.Points, "Points" },
        { Neodynamic.SDK.Printing.UnitType.Picas, "Picas" },
        { Neodynamic.SDK.Printing.UnitType.Mils, "Mils" },
        { Neodynamic.SDK.Printing.UnitType.Twips, "Twips" }
    };

            /// <summary>
            /// Built after the table above, case-insensitive, one entry per label.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.UnitType> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour CodeEncoding
        public class CodeEncodingConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for the SDK's CodeEncoding, which covers three values: Texte, Base64
            /// and Hexadécimal.
            /// </summary>
            public CodeEncodingConverter() : base(typeof(Neodynamic.SDK.Printing.CodeEncoding)) { }

            /// <summary>
            /// Offers Text, Base64 and Hexadecimal, as filtered through the table.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.CodeEncoding))
                    .Cast<Neodynamic.SDK.Printing.CodeEncoding>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: CodeEncoding.Hexadecimal displays as Hexadécimal with the accent, and
            /// Base64 is shown unchanged.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.CodeEncoding encoding)
                {
                    if (FrenchTranslations.TryGetValue(encoding, out string translated))
                    {
                        return translated;
                    }
                    return encoding.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'base64' matches the label ignoring case. 'Hexadecimal' without the accent matches
            /// no label, but Enum.Parse resolves it as the code name, so both spellings give
            /// Hexadecimal. 'texte' gives Text through the label.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.CodeEncoding originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.CodeEncoding), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour CodeEncoding.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Base64 uses the same text as its code name, so the label lookup and the name parse
            /// return the same value for it.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.CodeEncoding, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.CodeEncoding, string>
    {
        { Neodynamic.SDK.Printing.CodeEncoding.Text, "Texte" },
        { Neodynamic.SDK.Printing.CodeEncoding.Base64, "Base64" },
        { Neodynamic.SDK.Printing.CodeEncoding.Hexadecimal, "Hexadécimal" }
    };

            /// <summary>
            /// Case-insensitive map from the three labels back to their values, built after the
            /// table.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.CodeEncoding> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.QRCodeEncoding
        public class QRCodeEncodingConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for QRCodeEncoding, with labels for Auto, Numeric, Alphanumeric, Kanji
            /// and Byte.
            /// </summary>
            public QRCodeEncodingConverter() : base(typeof(Neodynamic.SDK.Printing.QRCodeEncoding)) { }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Offers the five labelled modes in underlying-value order.
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.QRCodeEncoding))
                    .Cast<Neodynamic.SDK.Printing.QRCodeEncoding>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                // Example: QRCodeEncoding.Byte displays as Octet and Auto as Automatique. Kanji
                // keeps its name.
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.QRCodeEncoding encoding)
                {
                    if (FrenchTranslations.TryGetValue(encoding, out string translated))
                    {
                        return translated;
                    }
                    return encoding.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'octet' gives Byte through the label. 'byte' gives Byte through Enum.Parse.
            /// 'Numérique' and 'numeric' both give Numeric by the two different routes.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.QRCodeEncoding originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.QRCodeEncoding), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour QRCodeEncoding.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Automatique is used by several converters in this class. That is allowed because
            /// each reverse map is private to its own converter.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.QRCodeEncoding, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.QRCodeEncoding, string>
    {
        { Neodynamic.SDK.Printing.QRCodeEncoding.Auto, "Automatique" },
        { Neodynamic.SDK.Printing.QRCodeEncoding.Numeric, "Numérique" },
        { Neodynamic.SDK.Printing.QRCodeEncoding.Alphanumeric, "Alphanumérique" },
        { Neodynamic.SDK.Printing.QRCodeEncoding.Kanji, "Kanji" },
        { Neodynamic.SDK.Printing.QRCodeEncoding.Byte, "Octet" }
    };

            /// <summary>
            /// Case-insensitive reverse map over the five labels, declared after the forward table.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.QRCodeEncoding> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.QRCodeMask
        public class QRCodeMaskConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for QRCodeMask, with an Automatique entry and eight numbered masks.
            /// </summary>
            public QRCodeMaskConverter() : base(typeof(Neodynamic.SDK.Printing.QRCodeMask)) { }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Offers Auto and Mask0 to Mask7, provided each of them has a label.
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.QRCodeMask))
                    .Cast<Neodynamic.SDK.Printing.QRCodeMask>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: QRCodeMask.Mask3 displays as Masque 3.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.QRCodeMask mask)
                {
                    if (FrenchTranslations.TryGetValue(mask, out string translated))
                    {
                        return translated;
                    }
                    return mask.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'masque 3' gives Mask3 through the label and 'Mask3' gives it through Enum.Parse. A
            /// plain digit string such as '3' is parsed as an underlying number, not matched
            /// against the mask labels.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.QRCodeMask originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.QRCodeMask), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour QRCodeMask.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Each label carries the mask's digit, so the labels stay distinct ignoring case, as
            /// the reverse map requires.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.QRCodeMask, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.QRCodeMask, string>
    {
        { Neodynamic.SDK.Printing.QRCodeMask.Auto, "Automatique" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask0, "Masque 0" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask1, "Masque 1" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask2, "Masque 2" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask3, "Masque 3" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask4, "Masque 4" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask5, "Masque 5" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask6, "Masque 6" },
        { Neodynamic.SDK.Printing.QRCodeMask.Mask7, "Masque 7" }
    };

            /// <summary>
            /// Built after the table. Holds the nine labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.QRCodeMask> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.Code128
        public class Code128Converter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for the Code128 character-set enum, with the values Auto, SetA, SetB
            /// and SetC.
            /// </summary>
            public Code128Converter() : base(typeof(Neodynamic.SDK.Printing.Code128)) { }

            /// <summary>
            /// Offers the four labelled sets.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.Code128))
                    .Cast<Neodynamic.SDK.Printing.Code128>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: Code128.SetC displays as Jeu C.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.Code128 code128)
                {
                    if (FrenchTranslations.TryGetValue(code128, out string translated))
                    {
                        return translated;
                    }
                    return code128.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'jeu c' gives SetC through the label. 'SetC' or 'setc' gives it through Enum.Parse.
            /// 'C' alone matches neither and throws FormatException.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.Code128 originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.Code128), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour Code128.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Four entries, with distinct labels as the reverse map requires.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.Code128, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.Code128, string>
    {
        { Neodynamic.SDK.Printing.Code128.Auto, "Automatique" },
        { Neodynamic.SDK.Printing.Code128.SetA, "Jeu A" },
        { Neodynamic.SDK.Printing.Code128.SetB, "Jeu B" },
        { Neodynamic.SDK.Printing.Code128.SetC, "Jeu C" }
    };

            /// <summary>
            /// Case-insensitive reverse map, built once when the type is initialised.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.Code128> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.BearerBarStyle
        public class BearerBarStyleConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for BearerBarStyle, with labels for None, Box and HorizontalRules.
            /// </summary>
            public BearerBarStyleConverter() : base(typeof(Neodynamic.SDK.Printing.BearerBarStyle)) { }

            /// <summary>
            /// Offers Aucun, Cadre and Règles horizontales, in underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.BearerBarStyle))
                    .Cast<Neodynamic.SDK.Printing.BearerBarStyle>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: BearerBarStyle.Box displays as Cadre.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.BearerBarStyle bearerBarStyle)
                {
                    if (FrenchTranslations.TryGetValue(bearerBarStyle, out string translated))
                    {
                        return translated;
                    }
                    return bearerBarStyle.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'cadre' gives Box and 'règles horizontales' gives HorizontalRules, both through the
            /// labels. 'HorizontalRules' gives the same value through Enum.Parse.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.BearerBarStyle originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.BearerBarStyle), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour BearerBarStyle.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// The label for None, Aucun, is shared with several other converters, each of which
            /// keeps its own reverse map.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.BearerBarStyle, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.BearerBarStyle, string>
    {
        { Neodynamic.SDK.Printing.BearerBarStyle.None, "Aucun" },
        { Neodynamic.SDK.Printing.BearerBarStyle.Box, "Cadre" },
        { Neodynamic.SDK.Printing.BearerBarStyle.HorizontalRules, "Règles horizontales" }
    };

            /// <summary>
            /// Declared after the three-entry table that it inverts.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.BearerBarStyle> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.BarcodeErrorBehavior
        public class BarcodeErrorBehaviorConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for BarcodeErrorBehavior, which has two labelled choices.
            /// </summary>
            public BarcodeErrorBehaviorConverter() : base(typeof(Neodynamic.SDK.Printing.BarcodeErrorBehavior)) { }

            /// <summary>
            /// Offers UseEmptyImage and ThrowException.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.BarcodeErrorBehavior))
                    .Cast<Neodynamic.SDK.Printing.BarcodeErrorBehavior>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: ThrowException displays as Lever une exception.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.BarcodeErrorBehavior behavior)
                {
                    if (FrenchTranslations.TryGetValue(behavior, out string translated))
                    {
                        return translated;
                    }
                    return behavior.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'image vide' gives UseEmptyImage. 'throwexception' gives ThrowException through the
            /// case-insensitive Enum.Parse.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.BarcodeErrorBehavior originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.BarcodeErrorBehavior), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour BarcodeErrorBehavior.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Two entries. The whole label text is the key, so partial text such as 'vide' does
            /// not match.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.BarcodeErrorBehavior, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.BarcodeErrorBehavior, string>
    {
        { Neodynamic.SDK.Printing.BarcodeErrorBehavior.UseEmptyImage, "Image vide" },
        { Neodynamic.SDK.Printing.BarcodeErrorBehavior.ThrowException, "Lever une exception" }
    };

            /// <summary>
            /// Reverse map over the two labels, built after them.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.BarcodeErrorBehavior> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.BarcodeAlignment
        public class BarcodeAlignmentConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for BarcodeAlignment, covering a three-by-three grid of vertical and
            /// horizontal positions.
            /// </summary>
            public BarcodeAlignmentConverter() : base(typeof(Neodynamic.SDK.Printing.BarcodeAlignment)) { }

            /// <summary>
            /// Offers all nine labelled positions in underlying-value order, which need not match
            /// the row order of the table.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.BarcodeAlignment))
                    .Cast<Neodynamic.SDK.Printing.BarcodeAlignment>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: MiddleCenter displays as Milieu centré and BottomRight as Bas droite.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.BarcodeAlignment alignment)
                {
                    if (FrenchTranslations.TryGetValue(alignment, out string translated))
                    {
                        return translated;
                    }
                    return alignment.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'milieu centré' gives MiddleCenter. 'Milieu centre' without the accent is neither a
            /// label nor a code name, so it throws FormatException.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.BarcodeAlignment originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.BarcodeAlignment), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour BarcodeAlignment.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Nine labels, each combining a vertical word with a horizontal word, and all distinct
            /// as the reverse map requires.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.BarcodeAlignment, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.BarcodeAlignment, string>
    {
        { Neodynamic.SDK.Printing.BarcodeAlignment.TopLeft, "Haut gauche" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.TopCenter, "Haut centré" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.TopRight, "Haut droite" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.MiddleLeft, "Milieu gauche" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.MiddleCenter, "Milieu centré" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.MiddleRight, "Milieu droite" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.BottomLeft, "Bas gauche" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.BottomCenter, "Bas centré" },
        { Neodynamic.SDK.Printing.BarcodeAlignment.BottomRight, "Bas droite" }
    };

            /// <summary>
            /// Case-insensitive reverse map over the nine position labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.BarcodeAlignment> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.LockAspectRatio
        public class LockAspectRatioConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for LockAspectRatio, with labels for None, ByWidth, ByHeight and Fit.
            /// </summary>
            public LockAspectRatioConverter() : base(typeof(Neodynamic.SDK.Printing.LockAspectRatio)) { }

            /// <summary>
            /// Offers the four labelled modes.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.LockAspectRatio))
                    .Cast<Neodynamic.SDK.Printing.LockAspectRatio>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: ByHeight displays as Basé sur la hauteur.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.LockAspectRatio ratio)
                {
                    if (FrenchTranslations.TryGetValue(ratio, out string translated))
                    {
                        return translated;
                    }
                    return ratio.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'ajuster' gives Fit here. BarcodeSizingConverter maps the same label to its own Fit
            /// value, because each converter looks only in its own reverse map.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.LockAspectRatio originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.LockAspectRatio), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour LockAspectRatio.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Four entries with distinct labels.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.LockAspectRatio, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.LockAspectRatio, string>
    {
        { Neodynamic.SDK.Printing.LockAspectRatio.None, "Aucun" },
        { Neodynamic.SDK.Printing.LockAspectRatio.ByWidth, "Basé sur la largeur" },
        { Neodynamic.SDK.Printing.LockAspectRatio.ByHeight, "Basé sur la hauteur" },
        { Neodynamic.SDK.Printing.LockAspectRatio.Fit, "Ajuster" }
    };

            /// <summary>
            /// Built once, after the table above.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.LockAspectRatio> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.Flip
        public class FlipConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for Flip, covering no flip, each single axis and both axes.
            /// </summary>
            public FlipConverter() : base(typeof(Neodynamic.SDK.Printing.Flip)) { }

            /// <summary>
            /// Offers the four labelled flips.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.Flip))
                    .Cast<Neodynamic.SDK.Printing.Flip>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: FlipXYAxis displays as Axes X et Y.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.Flip flip)
                {
                    if (FrenchTranslations.TryGetValue(flip, out string translated))
                    {
                        return translated;
                    }
                    return flip.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'axe x' gives FlipXAxis and 'axes x et y' gives FlipXYAxis. The labels differ in
            /// more than case, so the case-insensitive lookup keeps them apart.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.Flip originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.Flip), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour Flip.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Four entries. The trailing comma after the last entry is allowed in a C# collection
            /// initializer.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.Flip, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.Flip, string>
    {
        { Neodynamic.SDK.Printing.Flip.None, "Aucun" },
        { Neodynamic.SDK.Printing.Flip.FlipXAxis, "Axe X" },
        { Neodynamic.SDK.Printing.Flip.FlipYAxis, "Axe Y" },
{ Neodynamic.SDK.Printing.Flip.FlipXYAxis, "Axes X et Y" },
    };

            /// <summary>
            /// Reverse map over the four flip labels, declared after them.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.Flip> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.RFIDTagType
        public class RFIDTagTypeConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for RFIDTagType, with labels for eleven tag types.
            /// </summary>
            public RFIDTagTypeConverter() : base(typeof(Neodynamic.SDK.Printing.RFIDTagType)) { }

            /// <summary>
            /// Offers the eleven labelled tag types in underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.RFIDTagType))
                    .Cast<Neodynamic.SDK.Printing.RFIDTagType>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: RFIDTagType.Default displays as Par défaut and Iso180006B as ISO 18000-6B.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.RFIDTagType tagType)
                {
                    if (FrenchTranslations.TryGetValue(tagType, out string translated))
                    {
                        return translated;
                    }
                    return tagType.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'par défaut' gives Default through the label. 'EPCclass1_96bits' gives the matching
            /// member through the case-insensitive Enum.Parse. 'ISO 18000-6A' gives Iso180006A
            /// through its label, since the label's spaces and hyphen rule out a name parse.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.RFIDTagType originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.RFIDTagType), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour RFIDTagType.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Eleven labels, all distinct ignoring case, which the reverse map requires.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.RFIDTagType, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.RFIDTagType, string>
    {
        { Neodynamic.SDK.Printing.RFIDTagType.Default, "Par défaut" },
        { Neodynamic.SDK.Printing.RFIDTagType.None, "Aucun" },
        { Neodynamic.SDK.Printing.RFIDTagType.EPCClass0, "EPC Classe 0" },
        { Neodynamic.SDK.Printing.RFIDTagType.EPCClass0Plus, "EPC Classe 0 Plus" },
        { Neodynamic.SDK.Printing.RFIDTagType.EPCClass1_64bits, "EPC Classe 1 64 bits" },
        { Neodynamic.SDK.Printing.RFIDTagType.EPCclass1_96bits, "EPC Classe 1 96 bits" },
        { Neodynamic.SDK.Printing.RFIDTagType.EPCglobalUCODE, "UCODE EPC 1.19" },
        { Neodynamic.SDK.Printing.RFIDTagType.ImpinjEPCclass0Plus, "Impinj Classe 0 Plus" },
        { Neodynamic.SDK.Printing.RFIDTagType.Iso180006A, "ISO 18000-6A" },
        { Neodynamic.SDK.Printing.RFIDTagType.ISO18000_6C_GEN2_EPCclass1, "EPC Classe 1 Gen 2" },
        { Neodynamic.SDK.Printing.RFIDTagType.Iso180006B, "ISO 18000-6B" }
    };

            /// <summary>
            /// Case-insensitive reverse map built from the eleven tag-type labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.RFIDTagType> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.LineOrientation
        public class LineOrientationConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for LineOrientation, with horizontal, vertical and two diagonal
            /// directions.
            /// </summary>
            public LineOrientationConverter() : base(typeof(Neodynamic.SDK.Printing.LineOrientation)) { }

            /// <summary>
            /// Offers the four labelled orientations.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.LineOrientation))
                    .Cast<Neodynamic.SDK.Printing.LineOrientation>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: DiagonalAscending displays as Diagonale montante. Horizontal and Vertical
            /// display unchanged.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.LineOrientation orientation)
                {
                    if (FrenchTranslations.TryGetValue(orientation, out string translated))
                    {
                        return translated;
                    }
                    return orientation.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'horizontal' gives Horizontal through the label, and the name parse would have given
            /// the same result. 'diagonale descendante' gives DiagonalDescending.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.LineOrientation originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.LineOrientation), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour LineOrientation.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Two of the four labels equal their code names, so both parsing routes agree on them.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.LineOrientation, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.LineOrientation, string>
    {
        { Neodynamic.SDK.Printing.LineOrientation.Horizontal, "Horizontal" },
        { Neodynamic.SDK.Printing.LineOrientation.Vertical, "Vertical" },
        { Neodynamic.SDK.Printing.LineOrientation.DiagonalAscending, "Diagonale montante" },
        { Neodynamic.SDK.Printing.LineOrientation.DiagonalDescending, "Diagonale descendante" }
    };

            /// <summary>
            /// Reverse map over the four orientation labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.LineOrientation> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.StrokeStyle
        public class StrokeStyleConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for StrokeStyle, whose table labels Solid, Dot and DashDot.
            /// </summary>
            public StrokeStyleConverter() : base(typeof(Neodynamic.SDK.Printing.StrokeStyle)) { }

            /// <summary>
            /// Offers only Solid, Dot and DashDot, the members present in the table.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.StrokeStyle))
                    .Cast<Neodynamic.SDK.Printing.StrokeStyle>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: Dot displays as Points and DashDot as Tiret-point.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.StrokeStyle style)
                {
                    if (FrenchTranslations.TryGetValue(style, out string translated))
                    {
                        return translated;
                    }
                    return style.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'points' gives StrokeStyle.Dot in this converter, while UnitTypeConverter maps the
            /// same text to its Points value, so a label is meaningful only together with its
            /// converter. 'Solid' gives Solid through Enum.Parse.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.StrokeStyle originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.StrokeStyle), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($" '{stringValue}' n'est pas une valeur valide pour StrokeStyle.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Three entries. The trailing comma and blank line inside the initializer add nothing.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.StrokeStyle, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.StrokeStyle, string>
    {
        { Neodynamic.SDK.Printing.StrokeStyle.Solid, "Plein" },
        { Neodynamic.SDK.Printing.StrokeStyle.Dot, "Points" },
        { Neodynamic.SDK.Printing.StrokeStyle.DashDot, "Tiret-point" },

    };

            /// <summary>
            /// Built after the table. Holds three labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.StrokeStyle> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.BarcodeSizing
        public class BarcodeSizingConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for BarcodeSizing, with labels for None, Fill, Fit and
            /// FitProportional.
            /// </summary>
            public BarcodeSizingConverter() : base(typeof(Neodynamic.SDK.Printing.BarcodeSizing)) { }

            /// <summary>
            /// Offers the four labelled sizing modes.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.BarcodeSizing))
                    .Cast<Neodynamic.SDK.Printing.BarcodeSizing>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: FitProportional displays as Ajustement proportionnel.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.BarcodeSizing sizing)
                {
                    if (FrenchTranslations.TryGetValue(sizing, out string translated))
                    {
                        return translated;
                    }
                    return sizing.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'remplir' gives Fill and 'ajuster' gives Fit. 'fitproportional' gives
            /// FitProportional through Enum.Parse.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.BarcodeSizing originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.BarcodeSizing), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour BarcodeSizing.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Four entries with distinct labels.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.BarcodeSizing, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.BarcodeSizing, string>
    {
        { Neodynamic.SDK.Printing.BarcodeSizing.None, "Aucun" },
        { Neodynamic.SDK.Printing.BarcodeSizing.Fill, "Remplir" },
        { Neodynamic.SDK.Printing.BarcodeSizing.Fit, "Ajuster" },
        { Neodynamic.SDK.Printing.BarcodeSizing.FitProportional, "Ajustement proportionnel" }
    };

            /// <summary>
            /// Reverse map over the four sizing labels, declared after the table.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.BarcodeSizing> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.TextSizing
        public class TextSizingConverter : EnumConverter
        {
            /// <summary>
            /// EnumConverter for TextSizing, with labels for ten text sizing modes.
            /// </summary>
            public TextSizingConverter() : base(typeof(Neodynamic.SDK.Printing.TextSizing)) { }

            /// <summary>
            /// Offers the ten labelled modes in underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.TextSizing))
                    .Cast<Neodynamic.SDK.Printing.TextSizing>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: AutoSize displays as Taille automatique, and Arc keeps its name.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.TextSizing sizing)
                {
                    if (FrenchTranslations.TryGetValue(sizing, out string translated))
                    {
                        return translated;
                    }
                    return sizing.ToString(); // Fallback
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// The labels are matched exactly apart from case, so typed text has to use the same
            /// apostrophe character as the table to match. Otherwise it falls to Enum.Parse, which
            /// accepts only code names such as FitParagraph. 'arc extérieur' gives ArcOut.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.TextSizing originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.TextSizing), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour TextSizing.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Ten labels. Three of them begin with the same words, so only the full text tells
            /// them apart in the reverse lookup.
            /// </summary>
            private static readonly Dictionary<Neodynamic.SDK.Printing.TextSizing, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.TextSizing, string>
    {
        { Neodynamic.SDK.Printing.TextSizing.None, "Aucun" },
        { Neodynamic.SDK.Printing.TextSizing.Stretch, "Étirer" },
        { Neodynamic.SDK.Printing.TextSizing.FitFontSizeToText, "Mise à l’échelle de la taille de police" },
        { Neodynamic.SDK.Printing.TextSizing.FitParagraph, "Mise à l’échelle du paragraphe" },
        { Neodynamic.SDK.Printing.TextSizing.Arc, "Arc" },
        { Neodynamic.SDK.Printing.TextSizing.Vertical, "Vertical" },
        { Neodynamic.SDK.Printing.TextSizing.ArcOut, "Arc extérieur" },
        { Neodynamic.SDK.Printing.TextSizing.FitParagraphWithPadding, "Mise à l’échelle et remplissage du paragraphe" },
        { Neodynamic.SDK.Printing.TextSizing.AutoSize, "Taille automatique" },
        { Neodynamic.SDK.Printing.TextSizing.BreakParagraph, "Débordement fractionné" }
    };

            /// <summary>
            /// Case-insensitive reverse map over the ten sizing labels.
            /// </summary>
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.TextSizing> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        // Convertisseur pour Neodynamic.SDK.Printing.Color
        public class ColorConverter : TypeConverter
        {
            /// <summary>
            /// Declares string as a supported target so editors request text. Other targets are
            /// answered by TypeConverter.
            /// </summary>
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
            }

            /// <summary>
            /// Reads the color's Name property through reflection, and uses ToString when no such
            /// property exists or it yields null. It then translates Black to Noir and White to
            /// Blanc. The lookup is case-sensitive, so only exactly Black and White are translated,
            /// and any other name is shown as returned.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.Color color)
                {
                    // Obtenir le nom de la couleur (par exemple, "Black", "White")
                    string colorName = null;
                    // Resolved again on every call. If Color has no public property named Name,
                    // this is null and the ToString result is used instead.
                    var nameProperty = typeof(Neodynamic.SDK.Printing.Color).GetProperty("Name");
                    if (nameProperty != null)
                    {
                        // Reads the property from this color instance. A null value also leads to
                        // the ToString result below.
                        colorName = nameProperty.GetValue(color)?.ToString();
                    }

                    colorName = colorName ?? color.ToString(); // Fallback sur ToString()

                    // Vérifier si une traduction existe
                    if (!string.IsNullOrEmpty(colorName) && FrenchTranslations.TryGetValue(colorName, out string translated))
                    {
                        return translated;
                    }

                    return colorName ?? string.Empty; // Fallback sur le nom original ou une chaîne vide
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// Accepting strings lets an editor pass picked or typed text to ConvertFrom.
            /// </summary>
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            /// <summary>
            /// Only the French labels are accepted, ignoring case: 'noir' or 'BLANC' resolve. The
            /// English names Black and White are not in the reverse map, and there is no name
            /// parse, so they end in FormatException. For a matched label, the English name is
            /// looked up as a public property of Color and then as a public field, and the first
            /// value that is a Color is returned.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    // Essayer de trouver la couleur via le reverse mapping
                    if (ReverseTranslations.TryGetValue(stringValue, out string originalColorName))
                    {
                        try
                        {
                            // Rechercher la couleur par nom (par exemple, "Black" ou "White")
                            var colorProperty = typeof(Neodynamic.SDK.Printing.Color).GetProperty(originalColorName);
                            // GetProperty without flags finds public instance or static
                            // properties. GetValue with a null target only works for a static one;
                            // with an instance property it throws, and the catch below absorbs
                            // that before the FormatException.
                            if (colorProperty != null)
                            {
                                object propertyValue = colorProperty.GetValue(null);
                                if (propertyValue is Neodynamic.SDK.Printing.Color color)
                                {
                                    return color;
                                }
                            }
                            // Essayer une autre méthode si la propriété n'est pas trouvée
                            var fieldInfo = typeof(Neodynamic.SDK.Printing.Color).GetField(originalColorName);
                            if (fieldInfo != null)
                            {
                                object fieldValue = fieldInfo.GetValue(null);
                                if (fieldValue is Neodynamic.SDK.Printing.Color colorField)
                                {
                                    return colorField;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Ignorer les erreurs de réflexion
                        }
                    }

                    // Si non trouvé, lancer une exception avec message en français
                    throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour Color.");
                }
                return base.ConvertFrom(context, culture, value);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Builds the dropdown list with Black first and then White. Static properties are
            /// tried first. Fields are tried only if neither property produced a Color. If the
            /// fields fail too, or reflection throws, the list is returned empty or partial, and
            /// the failure is written only to debug output.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Renvoyer les couleurs standard (Noir, Blanc)
                var colors = new List<Neodynamic.SDK.Printing.Color>();
                try
                {
                    var blackProp = typeof(Neodynamic.SDK.Printing.Color).GetProperty("Black");
                    var whiteProp = typeof(Neodynamic.SDK.Printing.Color).GetProperty("White");

                    if (blackProp != null)
                    {
                        object blackVal = blackProp.GetValue(null);
                        if (blackVal is Neodynamic.SDK.Printing.Color black)
                        {
                            colors.Add(black);
                        }
                    }
                    else
                    {
                        // Debug.WriteLine is conditional on the DEBUG symbol, so builds without it
                        // log nothing here.
                        Debug.WriteLine("Propriété 'Black' non trouvée dans Neodynamic.SDK.Printing.Color.");
                    }

                    if (whiteProp != null)
                    {
                        object whiteVal = whiteProp.GetValue(null);
                        if (whiteVal is Neodynamic.SDK.Printing.Color white)
                        {
                            colors.Add(white);
                        }
                    }
                    else
                    {
                        Debug.WriteLine("Propriété 'White' non trouvée dans Neodynamic.SDK.Printing.Color.");
                    }

                    // Fallback vers champs si les propriétés ne sont pas trouvées
                    if (colors.Count == 0)
                    {
                        // The field pass runs only when both property attempts added nothing. If
                        // just one property worked, the other color is not retried as a field, so
                        // the list can hold a single entry.
                        var blackField = typeof(Neodynamic.SDK.Printing.Color).GetField("Black");
                        var whiteField = typeof(Neodynamic.SDK.Printing.Color).GetField("White");

                        if (blackField != null)
                        {
                            object blackFieldVal = blackField.GetValue(null);
                            if (blackFieldVal is Neodynamic.SDK.Printing.Color black)
                            {
                                colors.Add(black);
                            }
                        }
                        else
                        {
                            Debug.WriteLine("Champ 'Black' non trouvé dans Neodynamic.SDK.Printing.Color.");
                        }

                        if (whiteField != null)
                        {
                            object whiteFieldVal = whiteField.GetValue(null);
                            if (whiteFieldVal is Neodynamic.SDK.Printing.Color white)
                            {
                                colors.Add(white);
                            }
                        }
                        else
                        {
                            Debug.WriteLine("Champ 'White' non trouvé dans Neodynamic.SDK.Printing.Color.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any reflection exception stops the search but keeps the colors found before
                    // it.
                    Debug.WriteLine($"Erreur dans GetStandardValues: {ex.Message}");
                }

                // With exclusive standard values, an empty list leaves editors that honour the
                // flag with nothing to pick.
                return new StandardValuesCollection(colors);
            }

            /// <summary>
            /// The keys have to match the Name text exactly, because this dictionary uses the
            /// default case-sensitive comparer.
            /// </summary>
            private static readonly Dictionary<string, string> FrenchTranslations = new Dictionary<string, string>
            {
                { "Black", "Noir" },
                { "White", "Blanc" }
            };

            /// <summary>
            /// Case-insensitive reverse map, declared after the forward table because static
            /// initialisers run in textual order.
            /// </summary>
            private static readonly Dictionary<string, string> ReverseTranslations =
                FrenchTranslations.ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }
        /// <summary>
        /// EnumConverter for TextVerticalAlignment. Its table holds only Top and Bottom, so the
        /// dropdown offers just Haut and Bas. Any other value still displays under its code name,
        /// and its name can still be parsed through Enum.Parse.
        /// </summary>
        public class TextVerticalAlignmentConverter : EnumConverter
        {
            public TextVerticalAlignmentConverter()
                : base(typeof(Neodynamic.SDK.Printing.TextVerticalAlignment))
            {
            }

            /// <summary>
            /// The table filter leaves exactly two offered values, Top and Bottom, in
            /// underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.TextVerticalAlignment))
                    .Cast<Neodynamic.SDK.Printing.TextVerticalAlignment>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: Top displays as Haut and Bottom as Bas. Any other TextVerticalAlignment
            /// value displays as its code name.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.TextVerticalAlignment alignment)
                {
                    if (FrenchTranslations.TryGetValue(alignment, out string translated))
                    {
                        return translated;
                    }
                    return alignment.ToString(); // Fallback sur le nom original
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'haut' gives Top and 'BAS' gives Bottom through the labels. Any other code name, in
            /// any case, goes through Enum.Parse. Text that is neither a label nor a name throws
            /// FormatException.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.TextVerticalAlignment originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.TextVerticalAlignment), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour TextVerticalAlignment.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            // Traductions françaises pour TextVerticalAlignment
            private static readonly Dictionary<Neodynamic.SDK.Printing.TextVerticalAlignment, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.TextVerticalAlignment, string>
    {
        { Neodynamic.SDK.Printing.TextVerticalAlignment.Top, "Haut" },
        { Neodynamic.SDK.Printing.TextVerticalAlignment.Bottom, "Bas" }
    };

            // Mapping inverse pour convertir les noms français en valeurs d'enum
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.TextVerticalAlignment> ReverseTranslations = FrenchTranslations
                .ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }
        /// <summary>
        /// EnumConverter for BarcodeTextAlignment, with eight positions for the human-readable text
        /// above or below the bars.
        /// </summary>
        public class BarcodeTextAlignmentConverter : EnumConverter
        {
            public BarcodeTextAlignmentConverter()
                : base(typeof(Neodynamic.SDK.Printing.BarcodeTextAlignment))
            {
            }

            /// <summary>
            /// Offers the eight labelled positions in underlying-value order.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                var allowedValues = Enum.GetValues(typeof(Neodynamic.SDK.Printing.BarcodeTextAlignment))
                    .Cast<Neodynamic.SDK.Printing.BarcodeTextAlignment>()
                    .Where(value => FrenchTranslations.ContainsKey(value))
                    .ToList();

                return new StandardValuesCollection(allowedValues);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            /// <summary>
            /// Example: CenterBelow displays as En-dessous centré and JustifiedAbove as Au-dessus
            /// justifié.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is Neodynamic.SDK.Printing.BarcodeTextAlignment alignment)
                {
                    if (FrenchTranslations.TryGetValue(alignment, out string translated))
                    {
                        return translated;
                    }
                    return alignment.ToString(); // Fallback sur le nom original
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// 'au-dessus centré' gives CenterAbove through the label. 'centerabove' gives the same
            /// value through Enum.Parse. 'En dessous centré' without the hyphen matches neither and
            /// throws FormatException.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out Neodynamic.SDK.Printing.BarcodeTextAlignment originalValue))
                    {
                        return originalValue;
                    }

                    try
                    {
                        return Enum.Parse(typeof(Neodynamic.SDK.Printing.BarcodeTextAlignment), stringValue, true);
                    }
                    catch
                    {
                        throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour BarcodeTextAlignment.");
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            // Traductions françaises pour BarcodeTextAlignment
            private static readonly Dictionary<Neodynamic.SDK.Printing.BarcodeTextAlignment, string> FrenchTranslations = new Dictionary<Neodynamic.SDK.Printing.BarcodeTextAlignment, string>
    {
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.JustifiedBelow, "En-dessous justifié" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.JustifiedAbove, "Au-dessus justifié" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.LeftAbove, "Au-dessus à gauche" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.CenterAbove, "Au-dessus centré" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.RightAbove, "Au-dessus à droite" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.LeftBelow, "En-dessous à gauche" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.CenterBelow, "En-dessous centré" },
        { Neodynamic.SDK.Printing.BarcodeTextAlignment.RightBelow, "En-dessous à droite" }
    };

            // Mapping inverse pour convertir les noms français en valeurs d'enum
            private static readonly Dictionary<string, Neodynamic.SDK.Printing.BarcodeTextAlignment> ReverseTranslations = FrenchTranslations
                .ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// BooleanConverter subclass that shows true and false as Vrai and Faux and reads them
        /// back, falling back to the standard boolean names.
        /// </summary>
        public class BooleanFrenchConverter : BooleanConverter
        {
            /// <summary>
            /// Example: true becomes Vrai and false becomes Faux. Other target types, or values
            /// that are not bool, go to BooleanConverter.
            /// </summary>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is bool b)
                {
                    return FrenchTranslations.TryGetValue(b, out string translated) ? translated : b.ToString();
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// Tries the French label first, ignoring case, so 'vrai' or 'FAUX' work. It then tries
            /// bool.TryParse, which accepts True and False in any case and with surrounding
            /// whitespace. Any other text, such as 'oui', throws FormatException. Values that are
            /// not strings go to BooleanConverter.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value is string stringValue)
                {
                    if (ReverseTranslations.TryGetValue(stringValue, out bool originalValue))
                    {
                        return originalValue;
                    }

                    if (bool.TryParse(stringValue, out bool parsedValue))
                    {
                        return parsedValue;
                    }

                    throw new FormatException($"'{stringValue}' n'est pas une valeur valide pour un booléen.");
                }
                return base.ConvertFrom(context, culture, value);
            }

            /// <summary>
            /// Offers true before false. The display text for each comes from ConvertTo above.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(new bool[] { true, false });
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            // Traductions françaises pour les booléens
            private static readonly Dictionary<bool, string> FrenchTranslations = new Dictionary<bool, string>
    {
        { true, "Vrai" },
        { false, "Faux" }
    };

            // Mapping inverse pour convertir les noms français en valeurs booléennes
            private static readonly Dictionary<string, bool> ReverseTranslations = FrenchTranslations
                .ToDictionary(kvp => kvp.Value, kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
        }


        #endregion EnumFrenchConverters



    }
}
