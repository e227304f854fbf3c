// Stand-in for the label SDK's printing model (namespace Neodynamic.SDK.Printing), which no
// registry here serves. Written from the program's callers alone, with only the members they use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Neodynamic.SDK.Printing
{
    public enum BarcodeAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum BarcodeErrorBehavior { ThrowException, UseEmptyImage }
    public enum BarcodeSizing { None, Fill, Fit, FitProportional }
    public enum BarcodeTextAlignment { JustifiedBelow, JustifiedAbove, LeftAbove, CenterAbove, RightAbove, LeftBelow, CenterBelow, RightBelow }
    /// <summary>
    /// Only four symbologies here, while the label SDK supports many more.
    /// </summary>
    public enum BarcodeSymbology { Code128, Code39, Ean13, QRCode }
    public enum BearerBarStyle { None, Box, HorizontalRules }
    public enum Code128 { Auto, SetA, SetB, SetC }
    public enum CodeEncoding { Text, Base64, Hexadecimal }
    public enum CodePage { CP850, CP1250, CP1251, CP1252, CP1253, CP1254, CP1255, UTF8 }
    public enum Color { Black, White }
    public enum DitherMethod { Threshold, Pattern, FloydSteinberg, OtsuThreshold }
    public enum Flip { None, FlipXAxis, FlipYAxis, FlipXYAxis }
    public enum FontUnit { Points, Inches, Millimeters, Pixels, Twips }
    public enum LineOrientation { Horizontal, Vertical, DiagonalAscending, DiagonalDescending }
    public enum LockAspectRatio { None, ByWidth, ByHeight, Fit }
    public enum QRCodeEncoding { Auto, Numeric, Alphanumeric, Kanji, Byte }
    public enum QRCodeMask { Auto, Mask0, Mask1, Mask2, Mask3, Mask4, Mask5, Mask6, Mask7 }
    public enum RFIDTagType { None, Default, EPCClass0, EPCClass0Plus, EPCClass1_64bits, EPCclass1_96bits, EPCglobalUCODE, ImpinjEPCclass0Plus, Iso180006A, ISO18000_6C_GEN2_EPCclass1, Iso180006B }
    public enum StrokeStyle { Solid, Dot, DashDot }
    public enum TextAlignment { Left, Center, Right, Justified }
    public enum TextSizing { None, Stretch, FitFontSizeToText, FitParagraph, Arc, Vertical, ArcOut, FitParagraphWithPadding, AutoSize, BreakParagraph }
    public enum TextVerticalAlignment { Top, Bottom }
    public enum UnitType { Inches, Millimeters, Centimeters, Points, PointsPerInch, Picas, Mils, Twips }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Font
    {
        public string Name { get; set; } = "ZPL Font 0";
        public double Size { get; set; } = 10;
        public FontUnit Unit { get; set; } = FontUnit.Points;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikeout { get; set; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonochromeSettings
    {
        public DitherMethod DitherMethod { get; set; }
        public bool ReverseEffect { get; set; }
        public int Threshold { get; set; } = 50;
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RectangleCornerRadius
    {
        public double TopLeft { get; set; }
        public double TopRight { get; set; }
        public double BottomRight { get; set; }
        public double BottomLeft { get; set; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FrameThickness
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public abstract class Item
    {
        [Category("Layout")] public double X { get; set; }
        [Category("Layout")] public double Y { get; set; }
        [Category("Layout")] public double Width { get; set; }
        [Category("Layout")] public double Height { get; set; }
        [Category("Layout")] public int RotationAngle { get; set; }
        [Category("Design")] public string Name { get; set; } = "";
        [Category("Design")] public string Comments { get; set; }
        [Category("Data")] public string DataField { get; set; }
        [Category("Data")] public string Expression { get; set; }
        [Category("Behavior")] public bool Locked { get; set; }
        [Category("Behavior")] public bool Visible { get; set; } = true;
    }

    public class TextItem : Item
    {
        [Category("Data")] public string Text { get; set; } = "";
        [Category("Appearance")] public Font Font { get; set; } = new Font();
        [Category("Appearance")] public string ForeColorHex { get; set; } = "#000000";
        [Category("Appearance")] public string BackColorHex { get; set; } = "#FFFFFF";
        [Category("Appearance")] public TextAlignment TextAlignment { get; set; }
        [Category("Appearance")] public TextVerticalAlignment TextVerticalAlignment { get; set; }
        [Category("Layout")] public TextSizing Sizing { get; set; }
        [Category("Appearance")] public FrameThickness BorderThickness { get; set; } = new FrameThickness();
        [Category("Layout")] public FrameThickness TextPadding { get; set; } = new FrameThickness();
        [Category("Behavior")] public bool Multiline { get; set; }
    }

    public class BarcodeItem : Item
    {
        [Category("Barcode Settings")] public BarcodeSymbology Symbology { get; set; }
        [Category("Data")] public string Code { get; set; } = "";
        [Category("Data")] public CodeEncoding CodeEncoding { get; set; }
        [Category("Barcode Settings")] public double BarHeight { get; set; }
        [Category("Barcode Settings")] public double BarWidth { get; set; }
        [Category("Barcode Settings")] public bool DisplayCode { get; set; } = true;
        [Category("Appearance")] public Font Font { get; set; } = new Font();
        [Category("Appearance")] public BarcodeTextAlignment TextAlignment { get; set; }
        [Category("Layout")] public BarcodeAlignment BarcodeAlignment { get; set; }
        [Category("Layout")] public BarcodeSizing Sizing { get; set; }
        [Category("Layout")] public FrameThickness QuietZone { get; set; } = new FrameThickness();
        [Category("Appearance")] public string BarColorHex { get; set; } = "#000000";
        [Category("Barcode Settings")] public Code128 Code128CharSet { get; set; }
        [Category("Barcode Settings")] public QRCodeEncoding QRCodeEncoding { get; set; }
        [Category("Barcode Settings")] public QRCodeMask QRCodeMask { get; set; }
    }

    public static class BarcodeItemUtils
    {
        private static readonly string[] Code128Only = { "Code128CharSet" };
        private static readonly string[] QRCodeOnly = { "QRCodeEncoding", "QRCodeMask" };
        private static readonly string[] LinearOnly = { "BarHeight", "BarWidth", "DisplayCode", "Font", "TextAlignment" };

        /// <summary>
        /// Names of the BarcodeItem properties that apply to the symbology, in declaration order.
        /// </summary>
        public static string[] GetRelatedProperties(BarcodeSymbology symbology)
        {
            return typeof(BarcodeItem).GetProperties().Select(p => p.Name)
                .Where(name => (symbology == BarcodeSymbology.Code128 || !Code128Only.Contains(name))
                    && (symbology == BarcodeSymbology.QRCode || !QRCodeOnly.Contains(name))
                    && (symbology != BarcodeSymbology.QRCode || !LinearOnly.Contains(name)))
                .ToArray();
        }
    }

    public class ImageItem : Item
    {
        [Category("Image Source")] public string SourceFile { get; set; }
        [Category("Layout")] public LockAspectRatio LockAspectRatio { get; set; }
        [Category("Appearance")] public Flip Flip { get; set; }
        [Category("Monochrome Conversion Settings")] public MonochromeSettings MonochromeSettings { get; set; } = new MonochromeSettings();
        [Category("Monochrome Conversion Settings")] public bool ConvertToMonochrome { get; set; } = true;
    }

    public class RectangleShapeItem : Item
    {
        [Category("Appearance")] public RectangleCornerRadius CornerRadius { get; set; } = new RectangleCornerRadius();
        [Category("Appearance")] public StrokeStyle StrokeStyle { get; set; }
        [Category("Appearance")] public double StrokeThickness { get; set; } = 0.5;
        [Category("Appearance")] public string StrokeColorHex { get; set; } = "#000000";
        [Category("Appearance")] public string FillColorHex { get; set; } = "#FFFFFF";
    }

    public class ThermalLabel
    {
        public ThermalLabel(UnitType unitType, double width, double height)
        {
            UnitType = unitType;
            Width = width;
            Height = height;
        }

        public UnitType UnitType { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public List<Item> Items { get; } = new List<Item>();
    }
}
