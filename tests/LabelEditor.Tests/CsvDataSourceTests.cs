/*
 * These tests drive the CSV data-source window against a fixed 100 × 50 mm label and a three-row
 * semicolon CSV, reaching its private fields and methods through reflection to replay what its
 * buttons do. Each test opens windows through Open, which records them for Dispose;
 * ImportWithHeader loads the file, Map assigns columns to the combos in the order of the label's
 * named items, and Print selects grid rows and clicks Imprimer while Dialogs collects any message
 * shown. Printed output is checked by capturing the ZPL job with FakePrinter, a TCP listener at
 * the printer address App.config gives. xUnit builds a new instance for each test, so the
 * constructor's files and label are rebuilt every time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neodynamic.SDK.Printing;
using TLWindowsEditorWinFormsDemo;
using TLWindowsEditorWinFormsDemo.Datasources;
using TLWindowsEditorWinFormsDemo.Models;
using Xunit;

namespace LabelEditor.Tests
{
    public class CsvDataSourceTests : IDisposable
    {
        private readonly string csvFile = Path.Combine(Path.GetTempPath(), "produits.csv");
        private readonly string logoFile = Path.Combine(Path.GetTempPath(), "logo.png");
        private readonly ThermalLabel label = new ThermalLabel(UnitType.Millimeters, 100, 50);
        private readonly MainForm mainForm = new MainForm();
        private readonly List<CsvDataSource> windows = new List<CsvDataSource>();

        public CsvDataSourceTests()
        {
            // A header line, then three rows with decimal commas and a euro sign; the Qté column
            // (2, 1, 3) feeds the quantity test.
            File.WriteAllText(csvFile, "Produit;Prix;Code;Qté\nPomme;1,20 €;12345;2\nPoire;2,50 €;67890;1\nPêche;3,10 €;55555;3\n");
            // A real 16 × 8 PNG, so the image item has a file to load and print.
            using (Bitmap logo = new Bitmap(16, 8))
            using (FileStream stream = File.Create(logoFile))
                logo.Save(stream, ImageFormat.Png);
            // Deletes the mapping saved beside the executable, so columns chosen in one test are
            // not restored in the next.
            File.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "fileMapping.xml"));

            // Only produit, prix and ean have names, so only they get a column combo, in this
            // order. The unnamed barcode and the image keep their fixed content. The prix item
            // uses a system font (Arial), which the print tests expect to be drawn as a bitmap.
            label.Items.Add(new TextItem { Name = "produit", X = 5, Y = 5, Text = "Produit" });
            label.Items.Add(new TextItem { Name = "prix", X = 5, Y = 12, Text = "Prix", Font = new Neodynamic.SDK.Printing.Font { Name = "Arial", Size = 12 } });
            label.Items.Add(new BarcodeItem { X = 50, Y = 5, Height = 10, Code = "000" });
            label.Items.Add(new BarcodeItem { Name = "ean", X = 5, Y = 25, Height = 12, Code = "111" });
            label.Items.Add(new ImageItem { X = 70, Y = 30, SourceFile = logoFile });
        }

        public void Dispose()
        {
            // Windows are disposed before the main form that was passed to them as owner.
            windows.ForEach(w => w.Dispose());
            mainForm.Dispose();
        }

        private CsvDataSource Open()
        {
            // As MainForm opens it.
            CsvDataSource window = new CsvDataSource(mainForm, label);
            // Recorded before Show, so Dispose still closes the window if a later assertion fails.
            windows.Add(window);
            window.Show();
            return window;
        }

        private static T Get<T>(CsvDataSource window, string name) where T : class
        {
            // GetField returns null for an unknown name, so a renamed field shows up as a
            // NullReferenceException here.
            return (T)typeof(CsvDataSource).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private static object Call(object target, string method, params object[] arguments)
        {
            // An exception thrown inside the invoked method reaches the test wrapped in a
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        // "Fichier avec entête", then the file: what Parcourir does once its file dialog returns.
        private void ImportWithHeader(CsvDataSource window)
        {
            Get<RadioButton>(window, "entete").PerformClick();
            // Clears columns left by an earlier import before the grid is refilled.
            Get<DataGridView>(window, "dataCsv").Columns.Clear();
            Get<TextBox>(window, "txtFileToImport").Text = csvFile;
            // LoadCsv's result is stored in the window's values field, where RefreshGrid reads it.
            typeof(CsvDataSource).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, Call(window, "LoadCsv", csvFile));
            Call(window, "RefreshGrid");
            Get<Button>(window, "buttonPrint").Enabled = true;
            // Runs after the values are loaded; the mapping test relies on it to get its saved
            // columns back.
            Call(window, "loadFileMapping", csvFile);
            Get<GroupBox>(window, "groupBox2").Enabled = true;
        }

        private static List<ComboBox> Combos(CsvDataSource window)
        {
            return Get<List<ComboBox>>(window, "sourceListeColonnes");
        }

        private static void Map(CsvDataSource window, params string[] columns)
        {
            // columns[i] goes to the i-th combo. For example, ("Produit", "Prix", "Code") maps
            // produit ← Produit, prix ← Prix and ean ← Code. Fewer columns leave the remaining
            // combos untouched, and more than there are combos throws.
            for (int i = 0; i < columns.Length; i++)
                Combos(window)[i].SelectedItem = columns[i];
        }

        private static List<string> Rows(CsvDataSource window)
        {
            // Cell 0 is the Produit column, so the rows read as product names.
            return Get<DataGridView>(window, "dataCsv").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
        }

        private static List<string> Print(CsvDataSource window, params int[] rows)
        {
            DataGridView grid = Get<DataGridView>(window, "dataCsv");
            // Clears the selection first, so only the given row indices are printed.
            grid.ClearSelection();
            foreach (int row in rows)
                grid.Rows[row].Selected = true;
            // Returns the text of each message box shown during the click. An empty list means
            // printing raised no message.
            return Dialogs.Answer(() => Get<Button>(window, "buttonPrint").PerformClick());
        }

        [Fact]
        public void TheNamedItemsEachGetAColumnCombo()
        {
            CsvDataSource window = Open();
            Panel panel = Get<Panel>(window, "elementsPanel");
            // The unnamed barcode and image get neither a label nor a combo.
            Assert.Equal(new[] { "produit", "prix", "ean" }, panel.Controls.OfType<Label>().Select(l => l.Text));
            Assert.Equal(new[] { "produit", "prix", "ean" }, Combos(window).Select(c => c.Name));
        }

        [Fact]
        public void AHeaderNamesTheColumnsAndLeavesTheRows()
        {
            CsvDataSource window = Open();
            ImportWithHeader(window);
            Assert.Equal(new[] { "Produit", "Prix", "Code", "Qté" }, Combos(window)[0].Items.Cast<string>());
            // The header line becomes the column names and Global.DataFields, not a grid row.
            Assert.Equal(new[] { "Pomme", "Poire", "Pêche" }, Rows(window));
            Assert.Equal(new[] { "Produit", "Prix", "Code", "Qté" }, Global.DataFields);
        }

        [Fact]
        public void ASearchKeepsTheMatchingRowsAndAnEmptyOneAsksForAWord()
        {
            CsvDataSource window = Open();
            ImportWithHeader(window);
            Button search = Get<Button>(window, "buttonSearch");

            // "po" keeps Pomme and Poire but not Pêche, so the search ignores case, and a
            // successful search shows no message.
            Get<TextBox>(window, "searchtextBox").Text = "po";
            Assert.Empty(Dialogs.Answer(search.PerformClick));
            Assert.Equal(new[] { "Pomme", "Poire" }, Rows(window));

            Get<TextBox>(window, "searchtextBox").Text = "";
            Assert.Equal(new[] { "Veuillez saisir un mot clé!" }, Dialogs.Answer(search.PerformClick));
        }

        [Fact]
        public void ImprimerSendsOneLabelARowToThePrinter()
        {
            CsvDataSource window = Open();
            ImportWithHeader(window);
            Map(window, "Produit", "Prix", "Code");

            // Rows 0 and 1 give two ^XA…^XZ blocks. Positions are in printer dots, about 8 per
            // millimetre (203 per inch): the 12 mm barcode height becomes 96 in ^BC. The unnamed
            // barcode keeps its fixed 000. The two ^GFA fields are the drawn price and the logo.
            string job = Job(window, 0, 1);
            string[] labels = Regex.Matches(job, @"\^XA.*?\^XZ", RegexOptions.Singleline).Cast<Match>().Select(m => m.Value).ToArray();
            Assert.Equal(2, labels.Length);
            string pomme = labels.Single(l => l.Contains("^FDPomme^FS"));
            Assert.Contains("^BCN,96,Y,N,N^FD12345^FS", pomme);
            Assert.Contains("^FD000^FS", pomme);
            // The price is in a system font: drawn as an image beside the logo, not as a text field.
            Assert.DoesNotContain("1,20", pomme);
            Assert.Equal(2, Regex.Matches(pomme, @"\^GFA").Count);
            Assert.Contains(labels, l => l.Contains("^FD67890^FS"));
        }

        private static string Job(CsvDataSource window, params int[] rows)
        {
            // The listener is started before Imprimer is clicked, so the program's connection
            // finds it. A message from Print fails the test before the job is read.
            using (FakePrinter printer = new FakePrinter())
            {
                Assert.Empty(Print(window, rows));
                return printer.Job;
            }
        }

        [Fact]
        public void WithQuantitiesEachRowIsPrintedAsOftenAsItsColumnSays()
        {
            CsvDataSource window = Open();
            ImportWithHeader(window);
            Map(window, "Produit", "Prix", "Code");
            // With quantities taken from Qté, row 0 (Pomme, 2) and row 2 (Pêche, 3) give five
            // labels in all.
            Get<RadioButton>(window, "radioButtonQty").Checked = true;
            Get<ComboBox>(window, "comboBoxQty").SelectedItem = "Qté";

            string job = Job(window, 0, 2);
            Assert.Equal(2, Regex.Matches(job, @"\^FDPomme\^FS").Count);
            Assert.Equal(3, Regex.Matches(job, @"\^FDPêche\^FS").Count);
        }

        [Fact]
        public void ABoldDrawnTextLeavesTheNextOnePlain()
        {
            // Inserting promo at index 1 makes the combos produit, promo, prix, ean, so the four
            // columns below give Prix to both promo and prix.
            label.Items.Insert(1, new TextItem { Name = "promo", X = 50, Y = 12, Font = new Neodynamic.SDK.Printing.Font { Name = "Arial", Size = 12, Bold = true } });
            CsvDataSource window = Open();
            ImportWithHeader(window);
            Map(window, "Produit", "Prix", "Prix", "Code");

            // The same price, drawn bold at 50 mm and plain at 5 mm.
            string job = Job(window, 0);
            // 50 mm and 5 mm across and 12 mm down become ^FO400,96 and ^FO40,96. The ^GFA data
            // that follows each is captured up to the next caret.
            string[] drawn = new[] { "400,96", "40,96" }.Select(at => Regex.Match(job, @"\^FO" + at + @"(\^GFA[^\^]*)").Groups[1].Value).ToArray();
            Assert.All(drawn, Assert.NotEmpty);
            Assert.NotEqual(drawn[0], drawn[1]);
        }

        [Fact]
        public void TheMappingIsSavedOnCloseAndComesBackWithTheFile()
        {
            // Closing saves the mapping; the constructor's deletion has already run, so the second
            // window finds the file.
            CsvDataSource first = Open();
            ImportWithHeader(first);
            Map(first, "Code", "Prix", "Produit");
            first.Close();

            CsvDataSource again = Open();
            ImportWithHeader(again);
            Assert.Equal(new[] { "Code", "Prix", "Produit" }, Combos(again).Select(c => c.Text));
        }

        [Fact]
        public void ImprimerSaysWhyWhenThePrinterDoesNotAnswer()
        {
            CsvDataSource window = Open();
            ImportWithHeader(window);
            // No FakePrinter listens here, so printing fails and exactly one non-empty message
            // explains why.
            Assert.NotEmpty(Assert.Single(Print(window, 0)));
        }

        [Fact]
        public void ATagBecomesZplInPrinterDotsWithTheCommandOfEachSymbology()
        {
            CsvDataSource window = Open();
            // The numbers after the text item's index are its position in millimetres; the later
            // numbers include the size 12 and the rotation 90. In the output, 5 and 10 become
            // ^FO40,80, and 12 points becomes height 34 (12 / 72 × 203 ≈ 33.8). The unnamed,
            // dynamic Arial text produces no field at all.
            List<MyTextItem> texts = new List<MyTextItem>
            {
                new MyTextItem(0, 5, 10, "Été", "ZPL Font 0", "static", "titre", 12, 90, false, false, false),
                new MyTextItem(1, 0, 0, "Dessiné", "Arial", "dynamic", "", 10, 0, false, false, false)
            };
            List<MyBarCodeItem> barcodes = new List<MyBarCodeItem>
            {
                new MyBarCodeItem(2, 0, 0, "40", 10, "Code39", "A1", "", "", 10, 0),
                new MyBarCodeItem(3, 0, 0, "40", 10, "Ean13", "123456789012", "", "", 10, 180),
                new MyBarCodeItem(4, 25.4, 0, "20", 20, "QRCode", "https://x", "", "", 10, 0)
            };
            Tag tag = new Tag(texts, barcodes, new List<MyImageItem>());

            string zpl = (string)Call(window, "tagToZpl", tag);
            Assert.Equal("^XA^CI28^FO40,80^A0R,34^FDÉté^FS"
                + "^FO0,0^B3N,N,80,Y,N^FDA1^FS"
                + "^FO0,0^BEI,80,Y,N^FD123456789012^FS"
                + "^FO203,0^BQN,2,4^FDQA,https://x^FS^XZ", zpl);
        }

        /// <summary>
        /// Listens where App.config points the printer and keeps the first job it receives.
        /// </summary>
        private sealed class FakePrinter : IDisposable
        {
            private readonly TcpListener listener;
            private readonly Task<string> job;

            public FakePrinter()
            {
                listener = new TcpListener(IPAddress.Parse(ConfigDataManagerAppConfig.GetValueFromAppConfig("ipImprimante")),
                    int.Parse(ConfigDataManagerAppConfig.GetValueFromAppConfig("portImprimante")));
                listener.Start();
                // Accepts one connection and reads until the sender closes it, so the job holds
                // everything sent over that connection.
                job = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                        return reader.ReadToEnd();
                });
            }

            /// <summary>
            /// Waits at most 10 seconds and otherwise gives an empty job, so a missing print fails
            /// an assertion instead of hanging.
            /// </summary>
            public string Job => job.Wait(10000) ? job.Result : "";

            public void Dispose()
            {
                // Stopping frees the port for the next test's listener.
                listener.Stop();
            }
        }
    }
}
