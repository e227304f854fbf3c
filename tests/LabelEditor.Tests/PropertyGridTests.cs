/*
 * These tests cover TranslatedItemProxy, which presents SDK items to a property grid under French
 * names and categories. The proxy leaves out hidden properties and, for barcodes, the settings of
 * other symbologies. Values written through its descriptors reach the wrapped item. The converter
 * classes print values as French labels and parse them back, accepting any case but refusing
 * unknown text with FormatException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Linq;
using Neodynamic.SDK.Printing;
using TLWindowsEditorWinFormsDemo;
using Xunit;

namespace LabelEditor.Tests
{
    public class TranslatedItemProxyTests
    {
        private static List<string> Names(object item)
        {
            // Descriptor names are the French display names, which is why the tests look
            // properties up as "Position X" or "Texte".
            return new TranslatedItemProxy(item).GetProperties().Cast<PropertyDescriptor>().Select(p => p.Name).ToList();
        }

        [Fact]
        public void ATextItemShowsFrenchNamesAndCategoriesAndWritesThrough()
        {
            TextItem text = new TextItem { Text = "Avant" };
            TranslatedItemProxy proxy = new TranslatedItemProxy(text);
            PropertyDescriptorCollection properties = proxy.GetProperties();

            Assert.Equal("Disposition", properties["Position X"].Category);
            Assert.Equal("Données", properties["Texte"].Category);
            // Writing through the proxy's descriptor changes the wrapped TextItem itself.
            properties["Texte"].SetValue(proxy, "Après");
            Assert.Equal("Après", text.Text);

            // The font itself is read-only; its members write through to the item's font.
            PropertyDescriptor police = properties["Police"];
            Assert.True(police.IsReadOnly);
            PropertyDescriptor gras = police.GetChildProperties(proxy)["Bold"];
            Assert.Equal("Gras", gras.DisplayName);
            // The child descriptor keeps the SDK name Bold and shows Gras. Setting it on the font
            // object read from the proxy changes text.Font.
            gras.SetValue(police.GetValue(proxy), true);
            Assert.True(text.Font.Bold);
        }

        [Fact]
        public void HiddenPropertiesStayOutOfTheGrid()
        {
            // On a rectangle, the corner radius is listed but the stroke thickness and colour are
            // not.
            List<string> names = Names(new RectangleShapeItem());
            Assert.Contains("Rayon des coins", names);
            Assert.DoesNotContain("Épaisseur de contour", names);
            Assert.DoesNotContain("Couleur de contour (hexadécimal)", names);
        }

        [Fact]
        public void ABarcodeShowsTheSettingsOfItsSymbologyOnly()
        {
            BarcodeItem barcode = new BarcodeItem();
            // A new BarcodeItem lists Code 128 settings, and the Symbology property is not listed
            // under that name.
            List<string> code128 = Names(barcode);
            Assert.Contains("Jeu de caractères Code 128", code128);
            Assert.DoesNotContain("Masque QR Code", code128);
            Assert.DoesNotContain("Symbology", code128);

            barcode.Symbology = BarcodeSymbology.QRCode;
            // The list is rebuilt for each new proxy, so changing Symbology swaps the
            // symbology-specific settings.
            List<string> qrCode = Names(barcode);
            Assert.Contains("Masque QR Code", qrCode);
            Assert.DoesNotContain("Jeu de caractères Code 128", qrCode);
        }
    }

    public class FrenchConverterTests
    {
        [Fact]
        public void EnumsRoundTripThroughTheirFrenchLabelsAndRefuseOtherText()
        {
            TextAlignmentConverter alignment = new TextAlignmentConverter();
            Assert.Equal("Justifié", alignment.ConvertToString(TextAlignment.Justified));
            // Parsing ignores case ("centre", "millimètres"), but a word outside the converter's
            // labels throws.
            Assert.Equal(TextAlignment.Center, alignment.ConvertFromString("centre"));
            Assert.Throws<FormatException>(() => alignment.ConvertFromString("Milieu"));

            TranslatedItemProxy.FontUnitConverter unit = new TranslatedItemProxy.FontUnitConverter();
            Assert.Equal("Millimètres", unit.ConvertToString(FontUnit.Millimeters));
            Assert.Equal(FontUnit.Millimeters, unit.ConvertFromString("millimètres"));
            Assert.Throws<FormatException>(() => unit.ConvertFromString("Lieues"));

            // Each label applies the pattern or the sizing it names.
            Assert.Equal(StrokeStyle.Dot, new TranslatedItemProxy.StrokeStyleConverter().ConvertFromString("Points"));
            Assert.Equal(BarcodeSizing.FitProportional, new TranslatedItemProxy.BarcodeSizingConverter().ConvertFromString("Ajustement proportionnel"));
        }

        [Fact]
        public void PositionsAreReadInTheCultureTheyAreShownIn()
        {
            ProxyPropertyDescriptor.RoundedFloatConverter position = new ProxyPropertyDescriptor.RoundedFloatConverter();
            CultureInfo french = new CultureInfo("fr-FR");
            // Rounds to two decimals with the culture's separator: 12.3456 becomes "12,35" in
            // fr-FR. Parsing gives a float (12.5f), not a double.
            Assert.Equal("12,35", position.ConvertTo(null, french, 12.3456, typeof(string)));
            Assert.Equal(12.5f, position.ConvertFrom(null, french, "12,5"));
        }

        [Fact]
        public void BooleansReadVraiAndFaux()
        {
            TranslatedItemProxy.BooleanFrenchConverter boolean = new TranslatedItemProxy.BooleanFrenchConverter();
            Assert.Equal("Vrai", boolean.ConvertToString(true));
            Assert.Equal(false, boolean.ConvertFromString("faux"));
            // The English "True" is still accepted.
            Assert.Equal(true, boolean.ConvertFromString("True"));
            Assert.Throws<FormatException>(() => boolean.ConvertFromString("Peut-être"));
        }

        [Fact]
        public void ColoursAreNoirAndBlancOnly()
        {
            // This Color comes from the SDK namespace, and the converter offers only the two
            // values Noir and Blanc. The English name "Black" is refused.
            TranslatedItemProxy.ColorConverter colour = new TranslatedItemProxy.ColorConverter();
            Assert.Equal("Noir", colour.ConvertToString(Color.Black));
            Assert.Equal(Color.White, colour.ConvertFromString("blanc"));
            Assert.Equal(2, colour.GetStandardValues().Count);
            Assert.Throws<FormatException>(() => colour.ConvertFromString("Black"));
        }
    }
}
