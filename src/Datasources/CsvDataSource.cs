/*
 * Loads a semicolon-separated file into a grid, lets the user tie each named text and barcode of a
 * ThermalLabel to one of its columns, and prints the selected rows as ZPL to a network printer.
 * The constructor copies the label's items and builds one combo box per named text and then per
 * named barcode. That order is shared by labelsMaping and by the Index0, Index1 and following
 * elements saved per file path in fileMapping.xml. Browsing runs LoadCsv, RefreshGrid and
 * loadFileMapping, which restores a mapping saved earlier for the same path. Printing rebuilds the
 * mapping from the combos and saves it. It then fills the item texts from each selected row, draws
 * the texts not in the printer font as PNG files, and sends one ZPL label per copy over TCP. The
 * header option must be chosen before browsing, since parsing reads it.
 */
using ExcelDataReader;
using Neodynamic.SDK.Printing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using TLWindowsEditorWinFormsDemo.Models;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;

namespace TLWindowsEditorWinFormsDemo.Datasources
{
    /// <summary>
    /// One instance serves one label; the grid, combos and mapping describe the file most recently
    /// imported, and a new browse resets them.
    /// </summary>
    public class CsvDataSource : Form
    {
        /// <summary>
        /// Parts of the style for the dynamic text being drawn, OR-ed together into one FontStyle.
        /// </summary>
        private FontStyle styleGras;
        private FontStyle styleItalic;
        private FontStyle styleSouligne;
        /// <summary>
        /// One combo per named text item, then per named barcode; position i here is mapping i in
        /// labelsMaping and element Index{i} in fileMapping.xml.
        /// </summary>
        private List<ComboBox> sourceListeColonnes = new List<ComboBox>();
        /// <summary>
        /// Index of the line LoadCsv is parsing, kept in a field so the catch can report which line
        /// failed.
        /// </summary>
        private int rowRead = 0;

        /// <summary>
        /// Top of the next label and combo row in elementsPanel; it starts at 120 to clear
        /// groupBox3, which takes the panel's top 96 pixels (3 + 93).
        /// </summary>
        private int y = 120;

        /// <summary>
        /// ZPL for every tag of one print, sent in a single write; printAll empties it afterwards.
        /// </summary>
        private string globalZplText = "";

        private List<MyTextItem> textItems;
        private List<MyBarCodeItem> barCodeItems;
        private List<MyImageItem> imageItems;
        /// <summary>
        /// The label's own images only; imageItems is rebuilt from this list for each printed row
        /// before that row's rendered text images are appended.
        /// </summary>
        private List<MyImageItem> imageItemsSave;
        private List<MyRfidItem> rfidItems;
        private List<MyRectangleItem> rectangleItems;

        /// <summary>
        /// Column chosen for each combo, 1-based, in the combos' order; rebuilt by loadMaping.
        /// </summary>
        private List<LabelsMaping> labelsMaping = new List<LabelsMaping>();

        // No new-row placeholder, which a search would copy back as an empty row.
        private DataGridView cloneTable = new DataGridView { AllowUserToAddRows = false };
        private MainForm myForm=null;
        /// <summary>
        /// Parsed cells as [row, column], or null after a failed parse; with a header its last row
        /// stays empty because data rows are shifted up by one.
        /// </summary>
        private string[,] values = null;
        private int num_rows = 0;
        private int num_cols = 0;
        /// <summary>
        /// Column names from the first line when the file has a header; getcolonIndex looks names
        /// up here.
        /// </summary>
        List<string> header = new List<string>();
        /// <summary>
        /// 0-based column holding the per-row quantity.
        /// </summary>
        private int qtyIndex = 0;
        /// <summary>
        /// True when the header option was last chosen; decides whether the combos list column
        /// numbers or header names.
        /// </summary>
        private bool enteteShow = false;
        /// <summary>
        /// Workbook sheets read by getExcelData and written out by convertToCSV.
        /// </summary>
        DataSet result = new DataSet();
        /// <summary>
        /// Whether fileMapping.xml already had an entry for the current path, so saving replaces
        /// that entry rather than adding another.
        /// </summary>
        private bool filePathExist = false;
        private ThermalLabel tLabel;
        private Button buttonSearch;
        private GroupBox groupBox2;
        private TextBox searchtextBox;
        private Button buttonPrint;
        private ComboBox comboBoxQty;
        private Label label1;
        private RadioButton radioButtonQty;
        private RadioButton radioButtonQtyUniq;
        private GroupBox groupBox3;
        private Panel elementsPanel;
        private Button buttonPreview;
        private DataGridView dataCsv;
        private Panel page2;
        private GroupBox groupBox1;
        private RadioButton entete;
        private RadioButton sansEntete;
        private TextBox txtFileToImport;
        private Button parcourirBtn;
        private Panel page1;
        private System.ComponentModel.IContainer components = null;

        public CsvDataSource(MainForm form, ThermalLabel tLabel)
        {
            // Must run first: loadLabels adds its controls to elementsPanel, which is created
            // here.
            InitializeComponent();
            myForm = form;
            this.tLabel = tLabel;
            // The label's items are read in label order, so indexItemText is the item's index.
            textItems = new List<MyTextItem>();
            barCodeItems = new List<MyBarCodeItem>();
            imageItems = new List<MyImageItem>();
            imageItemsSave = new List<MyImageItem>();
            for (int i = 0; i < tLabel.Items.Count; i++)
            {
                if (tLabel.Items[i] is TextItem text)
                {
                    // Texts not in the printer's own font are drawn as images when printed.
                    string type = text.Font.Name == null || text.Font.Name == "ZPL Font 0" ? "static" : "dynamic";
                    // Bold, italic and underline are kept so a dynamic text can be drawn with the
                    // same style.
                    textItems.Add(new MyTextItem(i, text.X, text.Y, text.Text, text.Font.Name, type, text.Name, text.Font.Size, text.RotationAngle, text.Font.Bold, text.Font.Italic, text.Font.Underline));
                }
                else if (tLabel.Items[i] is BarcodeItem barcode)
                {
                    barCodeItems.Add(new MyBarCodeItem(i, barcode.X, barcode.Y, barcode.Width.ToString(), barcode.Height, barcode.Symbology.ToString(), barcode.Code, barcode.Name, barcode.Font.Name, barcode.Font.Size, barcode.RotationAngle));
                }
                else if (tLabel.Items[i] is ImageItem image)
                {
                    // The same object goes into both lists.
                    MyImageItem myImage = new MyImageItem(i, image.X, image.Y, image.Width, image.Height, image.SourceFile, image.RotationAngle);
                    imageItems.Add(myImage);
                    imageItemsSave.Add(myImage);
                }
            }
            // Runs after the barcode list is filled, since loadLabels reads barCodeItems as well
            // as the texts passed in.
            loadLabels(textItems);
        }


        /// <summary>
        /// Method created to load barcodes and texte in y axes 
        /// </summary>
        /// <param name="myTextItems"></param>
        private void loadLabels(List<MyTextItem> myTextItems)
        {
            // Text rows come first and barcode rows follow, the same order in which
            // printSelectedTag consumes labelsMaping.
            if (myTextItems?.Count > 0)
            {
                foreach(MyTextItem item in myTextItems)
                {
                    if (item.nameId != "")
                    {
                        Label label = new Label();
                        label.Location = new System.Drawing.Point(20, y);
                        label.AutoSize = true;
                        label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                        label.Text = item.nameId;
                        label.Name = item.nameId;
                        elementsPanel.Controls.Add(label);

                        // My comboBox
                        ComboBox comboBox = new ComboBox();
                        comboBox.Location = new Point(160, y);
                        comboBox.Size = new Size(130, 22);
                        comboBox.Name = item.nameId;
                        // DropDownList limits Text to one of the listed entries, which loadMaping
                        // then parses or looks up.
                        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        sourceListeColonnes.Add(comboBox);

                        elementsPanel.Controls.Add(comboBox);
                        // Rows are 40 pixels apart: three named items land at 120, 160 and 200.
                        y += 40;
                    }
                }
            }
            if (barCodeItems?.Count>0)
            {
                foreach (MyBarCodeItem item in barCodeItems)
                {
                    // Filtered on an empty nameId, as texts are and as printSelectedTag filters
                    // barcodes, so each barcode combo lines up with its mapping.
                    if(item.nameId != "")
                    {
                        Label label = new Label();
                        label.Location = new System.Drawing.Point(20, y);
                        label.AutoSize = true;
                        label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                        label.Text = item.nameId;
                        label.Name = item.nameId;
                        elementsPanel.Controls.Add(label);

                        // My comboBox
                        ComboBox comboBox = new ComboBox();
                        comboBox.Location = new Point(160, y);
                        comboBox.Size = new Size(130, 22);
                        comboBox.Name = item.nameId;
                        comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        sourceListeColonnes.Add(comboBox);

                        elementsPanel.Controls.Add(comboBox);
                        y += 40;
                    }
                }
            }
        }

        /// <summary>
        /// CSV File Import
        /// </summary>
        private void importCsv()
        {
            try
            {
                OpenFileDialog choofdlog = new OpenFileDialog();
                choofdlog.InitialDirectory = Application.ExecutablePath;
                choofdlog.Filter = "Excel files (*.csv)|*.csv|All files (*.*)|*.*";
                choofdlog.FilterIndex = 1;
                choofdlog.RestoreDirectory = true;

                if (choofdlog.ShowDialog() == DialogResult.OK)
                {
                    txtFileToImport.Text = choofdlog.FileName;

                    // read csv export
                    try
                    {
                        // LoadCsv shows its own message and returns null on a bad line;
                        // RefreshGrid then leaves the grid empty.
                        this.values = this.LoadCsv(txtFileToImport.Text);

                        // creation du tableau data
                        this.RefreshGrid();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Enabled whether or not parsing succeeded.
                    this.buttonPrint.Enabled = true;
                    this.buttonPreview.Enabled = true;
                    // Comes after LoadCsv because fillColumns sets SelectedIndex on the combo
                    // items LoadCsv has just added.
                    loadFileMapping(txtFileToImport.Text);
                }
            }
            catch (Exception ex)
            {
                // French text when the UI culture is French, English otherwise.
                string msg = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "fr" ? "Problème survenu lors de l'import du fichier" : "An error occurred while importing the file";
                MessageBox.Show(msg);
                Services.AppLogger.LogError("/CsvDataSource.importCsv/ ", ex.Message + " / " + ex.StackTrace);
            }
        }

        private void loadFileMapping(String path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.NewLineOnAttributes = true;
            settings.ConformanceLevel = ConformanceLevel.Auto;
            // First run: only an empty Files root is written, so nothing is restored and
            // filePathExist keeps its previous value.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\fileMapping.xml") == false)
            {
                using (XmlWriter writer = XmlWriter.Create(Path.GetDirectoryName(Application.ExecutablePath) + "\\fileMapping.xml"))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Files");
                    // Close ends the open Files element and the document, leaving a file that
                    // XDocument.Load and saveFileMapping can read.
                    writer.Close();
                }
            }
            else
            {
                // A File entry must match the path exactly, character for character.
                if (checkFile(path))
                {
                    fillColumns(path);
                    this.filePathExist = true;
                }
                else
                {
                    this.filePathExist = false;
                }
            }
        }

        private void fillColumns(String path)
        {
            string myPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\fileMapping.xml";
            XDocument xdoc = XDocument.Load(myPath);
            // All File entries saved for this exact path; their IndexN children hold 1-based
            // column numbers.
            var res = from r in xdoc.Descendants("File")
                      where (string)r.Attribute("path") == path
                      select r;

            for(int i = 0; i < this.sourceListeColonnes.Count; i++)
            {
                // Combos beyond the number of saved Index elements keep the first-column default
                // set by LoadCsv.
                if (i < res.Elements().Count())
                {
                    foreach (XElement e in res)
                    {
                        // Stored columns are 1-based, so Index0 = 3 selects item 2, the third
                        // column, whether the items are numbers or header names.
                        this.sourceListeColonnes[i].SelectedIndex = Convert.ToInt32(e.Element("Index"+ i).Value)-1;
                    }
                }
            }
        }

        private bool checkFile(String path)
        {
            bool isSamePath = false;
            string myPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\fileMapping.xml";
            string readText = File.ReadAllText(myPath, Encoding.UTF8);

            using (XmlReader reader = XmlReader.Create(new StringReader(readText)))
            {
                // The first attribute of each File element is the path attribute written by
                // saveFileMapping.
                while (reader.ReadToFollowing("File"))
                {
                    reader.MoveToFirstAttribute();
                    string samePath = reader.ReadContentAsString();
                    if (samePath == path)
                    {
                        isSamePath = true;
                        break;
                    }
                }
                reader.Close();
            }
            return isSamePath;
        }

        private void RefreshGrid()
        {
            // Only rows are cleared; the columns added by LoadCsv stay, and Rows.Add needs them to
            // create cells.
            this.dataCsv.Rows.Clear();

            if (this.values != null && this.values.Length > 0)
            {
                // GetUpperBound gives the last index, so adding 1 gives the count: a 4 × 3 array
                // yields 4 rows and 3 columns.
                this.num_rows = this.values.GetUpperBound(0) + 1;
                this.num_cols = this.values.GetUpperBound(1) + 1;

                for (int i = 0; i < this.num_rows; i++)
                {
                    this.dataCsv.Rows.Add();

                    for (int j = 0; j < this.num_cols; j++)
                    {
                        this.dataCsv.Rows[i].Cells[j].Value = this.values[i, j];
                    }
                }

                // With a header the array has one unused last row: a header and 3 data lines give
                // 4 rows with row 3 empty, so that row is removed.
                if(this.enteteShow) this.dataCsv.Rows.RemoveAt(this.dataCsv.Rows.Count - 1);
                // The first row starts selected, so Print has a row to use.
                this.dataCsv.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Loading csv file
        /// </summary>
        /// <param name="filename">file path</param>
        /// <returns></returns>
        private string[,] LoadCsv(string filename)
        {
            try
            {
                string whole_file = File.ReadAllText(filename);

                // Replace the newline characters with '\r' .
                whole_file = whole_file.Replace('\n', '\r');

                // Split into lines.
                string[] lines = whole_file.Split(new char[] { '\r' },
                    StringSplitOptions.RemoveEmptyEntries);

                // See how many rows and columns there are.
                int num_rows = lines.Length;
                // Turning \n into \r and dropping empty pieces treats \r\n, \n and \r alike and
                // discards blank lines, so error line numbers count only non-empty lines. The
                // column count comes from the first line alone, and every ';' splits a field,
                // quoted or not: "a;b;c" gives 3.
                int num_cols = lines[0].Split(';').Length;

                int indice=0;

                // Allocate the data array.
                for (int i = 0; i < num_cols; i++) {
                    var columnCsv = new DataGridViewTextBoxColumn();
                    columnCsv.Width = 80;
                    // If neither option is checked, titles stay empty and every line is read as
                    // data.
                    if (sansEntete.Checked) {
                        columnCsv.HeaderText = "Colonne N° " + (i + 1);
                        indice = 0;
                    }

                    // Header names are split out of the first line once per column.
                    if (entete.Checked) {
                        columnCsv.HeaderText = lines[0].Split(';')[i];
                        header.Add(lines[0].Split(';')[i]);
                        indice = 1;
                    }
                    this.dataCsv.Columns.Add(columnCsv);
                }
                // The header's names are offered for the items' data fields in the grid.
                if (entete.Checked) Global.DataFields = new List<string>(header);
                // Combos outlive each import, so old entries are removed before all combos are
                // refilled.
                foreach (ComboBox comboBox in sourceListeColonnes) { comboBox.Items.Clear();}
                foreach (ComboBox comboBox in sourceListeColonnes) {
                    
                    // enteteShow is set by the same radio handlers that check entete, so the items
                    // follow the header choice.
                    if (!this.enteteShow) {
                         for (int i = 0; i < num_cols; i++) {
                            comboBox.Items.Add((i + 1).ToString());
                        }
                    }else {
                        for (int i = 0; i < num_cols; i++) {
                            comboBox.Items.Add(lines[0].Split(';')[i]);
                        }
                    }
                    // Defaults to the first column; fillColumns may change this afterwards.
                    comboBox.SelectedIndex = 0;
                }

                // The quantity combo gets the same entries as the mapping combos.
                this.comboBoxQty.Items.Clear();
                if (!this.enteteShow) {
                    for (int i = 0; i < num_cols; i++) {
                        comboBoxQty.Items.Add((i + 1).ToString());
                    }
                }else {
                    for (int i = 0; i < num_cols; i++) {
                        comboBoxQty.Items.Add(lines[0].Split(';')[i]);
                    }
                }

                // Sized with the header line included, which leaves the last row empty when there
                // is a header.
                string[,] values = new string[num_rows, num_cols];

                // Fill the array.
                this.rowRead = indice;
                // rowRead starts at indice, so a header line is skipped, and with a header each
                // line lands one row up.
                for (; this.rowRead < num_rows; this.rowRead++)
                {
                    string[] line_r = lines[this.rowRead].Split(';');

                    for (int i = 0; i < num_cols; i++) {
                        // A line with fewer fields than the first line throws here and ends
                        // parsing; extra fields are ignored.
                        if (indice == 0) values[this.rowRead, i] = line_r[i];
                        else values[this.rowRead-1, i] = line_r[i]; 
                    }
                }

                // Return the values.
                return values;
            }
            catch (Exception)
            {
                this.rowRead = this.rowRead + 1;
                string msg = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "fr" ? string.Format("Problème d'ouverture du fichier, la ligne {0} est erronée", this.rowRead) : string.Format(("Error opening the file, line {0} is incorrect"), this.rowRead);
                MessageBox.Show(msg);
            }
            return null;
        }

        private void parcourirBtn_Click(object sender, EventArgs e)
        {
            // Mapping and header are cleared first because loadMaping and LoadCsv append to them,
            // and the old columns go before LoadCsv adds new ones.
            this.labelsMaping.Clear();
            this.header.Clear();
            this.dataCsv.Columns.Clear();
            this.importCsv();
            // Browse stays off until a header option is clicked again.
            this.parcourirBtn.Enabled = false;
            this.groupBox2.Enabled = true;
        }

        private void getExcelData(String file)
        {
            // read excelData
            if (file.EndsWith(".xls"))
            {
                // Only .xls names are read, with the binary reader; for other names result keeps
                // whatever it held.
                FileStream fileStream = File.Open(file, FileMode.Open, FileAccess.Read);
                IExcelDataReader excelReader = ExcelReaderFactory.CreateBinaryReader(fileStream);
                result = excelReader.AsDataSet();
                excelReader.Close();
            }
            List<string> listExcelTabs = new List<string>();
            for (int i = 0; i < result.Tables.Count; i++)
                listExcelTabs.Add(result.Tables[i].TableName);
        }

        private bool convertToCSV(String filepath)
        {
            int iTable = 0;
            string tableData = "";
            int rows = 0;
            // No sheets: nothing is written and false is returned.
            if (result.Tables.Count == 0)
            {
                return false;
            }
            else
            {
                // Only the first sheet is written.
                while(rows<result.Tables[iTable].Rows.Count)
                {
                    for (int i = 0; i < result.Tables[iTable].Columns.Count; i++)
                    {
                        // Each field is followed by ';', so a row ends with one: a 2 × 2 sheet a b
                        // / c d becomes "a;b;\nc;d;", with no newline after the last row, and
                        // LoadCsv would count 3 columns.
                        tableData += result.Tables[iTable].Rows[rows][i].ToString() + ";";
                        
                    }
                    rows++;
                    if (rows < result.Tables[iTable].Rows.Count) tableData += "\n";
                }

                // The file is overwritten, not appended to.
                StreamWriter sw = new StreamWriter(filepath, false);
                sw.Write(tableData);
                sw.Close();
                return true;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Hides the import panel.
            this.page1.Visible = false;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Shows the grid page and hides the import panel.
            this.page2.Visible = true;
            this.page1.Visible = false;
        }

        /// <summary>
        /// Save file Mapping
        /// </summary>
        private void saveFileMapping()
        {
            // Appends one File entry holding the path and an IndexN child per mapping with its
            // 1-based column; the Files root must exist, which loadFileMapping ensures when it
            // creates the file.
            int indice = 0;
            string myPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\fileMapping.xml";
            XDocument doc = XDocument.Load(myPath);
            XElement file = new XElement("File");
            file.Add(new XAttribute("path", this.txtFileToImport.Text));

            foreach (LabelsMaping label in this.labelsMaping)
            {
                file.Add(new XElement("Index" + indice, label.colone));
                indice++;
            }
            doc.Element("Files").Add(file);
            doc.Save(myPath);
        }

        /// <summary>
        /// Change and Save file mapping
        /// </summary>
        private void changeAndSaveFileMapping()
        {
            // Removes every File entry for the current path and saves; saveFileMapping then
            // reloads the file and adds the new entry.
            string myPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\fileMapping.xml";
            XDocument doc = XDocument.Load(myPath);
            var attribute = from r in doc.Descendants("File")
                            where (string)r.Attribute("path") == this.txtFileToImport.Text
                            select r;

            attribute.Remove();
            doc.Save(myPath);
            this.saveFileMapping();
        }


        /// <summary>
        /// Print All 
        /// </summary>
        private void printAll(object sender, EventArgs e)
        {
            // The combos are read into labelsMaping first, both to save them and because
            // printSelectedTag takes column numbers from it.
            this.loadMaping();
            if (!this.filePathExist)
            {
                this.saveFileMapping();
            }
            else
            {
                this.changeAndSaveFileMapping();
            }
            if (this.radioButtonQty.Checked)
            {
                if (!this.enteteShow)
                {
                    // Without a header the entry is the 1-based column number, so "2" gives index
                    // 1.
                    this.qtyIndex = Convert.ToInt32(this.comboBoxQty.Text) - 1;
                }
                else
                {
                    // With a header the name is looked up, so a repeated name gives its first
                    // column.
                    this.qtyIndex = getcolonIndex(this.comboBoxQty);
                }
            }

            // The rendered text images of the last print are removed; printSelectedTag recreates
            // the folder.
            string folderPath = Path.GetDirectoryName(Application.ExecutablePath)+ "\\ImgTextDyn";
            if (Directory.Exists(folderPath))
            {
                var files = Directory.GetFiles(folderPath);
                foreach (var file in files)
                {
                    // Clearing attributes lets read-only files be deleted.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                Directory.Delete(folderPath);
            }

            // Selected rows only; after a search they come from the filtered grid.
            int countSelectedRows = this.dataCsv.SelectedRows.Count;
            if (countSelectedRows != 0)
            {

                this.printSelectedTag(countSelectedRows);
            }
            else
            {
                string msg = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "fr" ? "Aucune ligne sélectionnée !" : "No row selected!";
                MessageBox.Show(msg);
            }
            // Emptied so the next print does not resend this one.
            globalZplText = "";   
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Only rebuilds the mapping; nothing is saved or printed.
            this.loadMaping();
        }

        /// <summary>
        /// print selected rows
        /// </summary>
        /// <param name="rows"></param>
        private void printSelectedTag(int rows) {
            // For each selected row it fills the named items from the mapped columns, renders
            // dynamic texts to images and builds one Tag per copy; then all tags are turned into
            // ZPL and sent over one connection. rows is the number of selected rows and sizes
            // selectedRows.
            int indexRow = 0;
            string[,] selectedRows = new string[rows, this.num_cols];
            List<Tag> tagList = new List<Tag>();
            int indexImage = 0;
            if (this.dataCsv != null && this.dataCsv.SelectedRows != null && this.dataCsv.SelectedRows.Count > 0) {
                foreach (DataGridViewRow item in this.dataCsv.SelectedRows) {
                    int colone = 0;
                    int qty = 1;
                    int indexmaping = 0;
                    List<MyTextItem> listTextItem = new List<MyTextItem>();
                    List<MyBarCodeItem> listbarCodeItem = new List<MyBarCodeItem>();
                    this.imageItems.Clear();
                    // Each row starts from the label's own images; this row's rendered texts are
                    // added below.
                    this.imageItems=new List<MyImageItem>(this.imageItemsSave);


                    for (int i = 0; i < num_cols; i++) {
                        // Every cell is read as a string, from the values RefreshGrid or the
                        // search put in the grid.
                        selectedRows[indexRow, i] = item.Cells[i].Value.ToString();
                    }

                    try {
                        // An empty or non-numeric quantity leaves qty at 1; "3" prints three
                        // copies when quantity mode is on.
                        qty = Convert.ToInt32(selectedRows[indexRow, qtyIndex]);
                    }
                    catch { }

                    foreach (MyTextItem itemText in this.textItems) {
                        // indexmaping advances only for named items and carries on into the
                        // barcode loop, matching the combo order built by loadLabels.
                        if (itemText.nameId != "")
                        {
                            // Mapped columns are 1-based: colone 2 reads cell 1.
                            colone = this.labelsMaping[indexmaping].colone - 1;
                            // The shared item's text is overwritten for each row; unnamed items
                            // keep the label's own text.
                            itemText.text = selectedRows[indexRow, colone];
                            indexmaping++;
                        }

                        // A snapshot so each row keeps its own values; style flags are not copied
                        // because tagToZpl reads only static texts, and dynamic ones are drawn
                        // from the original item below.
                        MyTextItem itemTexteClone = new MyTextItem();
                        itemTexteClone.indexItemText = itemText.indexItemText;
                        itemTexteClone.x = itemText.x;
                        itemTexteClone.y = itemText.y;
                        itemTexteClone.rotationAngle = itemText.rotationAngle;
                        itemTexteClone.text = itemText.text;
                        itemTexteClone.font = itemText.font;
                        itemTexteClone.fontSize = itemText.fontSize;
                        itemTexteClone.type = itemText.type;
                        itemTexteClone.nameId = itemText.nameId;
                        listTextItem.Add(itemTexteClone);

                        // ajout des parti dynamic text image 
                        if (itemText.type == "dynamic")
                        {
                            // Reset for each text so one text's style does not carry into the
                            // next.
                            styleGras = styleItalic = styleSouligne = FontStyle.Regular;
                            if (itemText.gras)
                            {
                                styleGras = FontStyle.Bold;
                            }
                            if (itemText.italic)
                            {
                                styleItalic = FontStyle.Italic;
                            }
                            if (itemText.souligne)
                            {
                                styleSouligne = FontStyle.Underline;
                            }

                            // creation de texte en image; the font and the image are released after this text
                            using Font font = new Font(itemText.font, Convert.ToUInt32(itemText.fontSize * 1.7), styleGras | styleItalic | styleSouligne);
                            using Image img = this.DrawText(convertToAscii(itemText.text), font, Color.Black, Color.White);

                            // The image is drawn at fontSize × 1.7, so 10 gives 17. A null image
                            // means drawing failed, and that text is then missing from the label,
                            // since tagToZpl skips dynamic texts.
                            if (img != null)
                            {
                                // affichage dans notre dossier des images temp
                                try
                                {
                                    // Does nothing when the folder exists; printAll deletes it
                                    // before each print.
                                    Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\ImgTextDyn");
                                      if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\ImgTextDyn\\imageDyn" + indexImage + ".png"))
                                      {
                                        File.Delete(Path.GetDirectoryName(Application.ExecutablePath)+"\\ImgTextDyn\\imageDyn" + indexImage + ".png");
                                      }

                                    // The bitmap itself is turned, because only the bitmap and its
                                    // x and y are passed to the ZPL converter.
                                    var rotateFlipType = GetOrientationToFlipType(itemTexteClone.rotationAngle);   
                                    img.RotateFlip(rotateFlipType);

                                    string imgPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\ImgTextDyn\\imageDyn" + indexImage + ".png";
                                    // Saved through a stream: Mono maps backslash paths for File, not for Image.Save.
                                    using (FileStream imgFile = File.Create(imgPath))
                                        img.Save(imgFile, ImageFormat.Png);

                                    // indexImage names both the item and its file and keeps
                                    // counting across rows, so each row's images get their own
                                    // files: imageDyn0.png, imageDyn1.png and so on.
                                    MyImageItem itemImage = new MyImageItem
                                        (
                                            indexImage,
                                            itemText.x,
                                            itemText.y,
                                            img.Width, img.Height,
                                            imgPath,
                                            itemText.rotationAngle
                                        );

                                    this.imageItems.Add(itemImage);
                                    indexImage++;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                } 
                            }
                        }
                    }
                    foreach(MyBarCodeItem itemBarCode in this.barCodeItems)
                    {
                        // Barcodes take the mappings that follow all the texts' mappings.
                        if (itemBarCode.nameId != "")
                        {
                            colone = this.labelsMaping[indexmaping].colone - 1;
                            itemBarCode.text = selectedRows[indexRow, colone];
                            indexmaping++;
                        }

                        MyBarCodeItem itemBarCodeClone = new MyBarCodeItem();
                        itemBarCodeClone.indexItemText = itemBarCode.indexItemText;
                        itemBarCodeClone.x = itemBarCode.x;
                        itemBarCodeClone.y = itemBarCode.y;
                        itemBarCodeClone.width = itemBarCode.width;
                        itemBarCodeClone.height = itemBarCode.height;
                        itemBarCodeClone.symbology = itemBarCode.symbology;
                        itemBarCodeClone.text = itemBarCode.text;
                        itemBarCodeClone.rotationAngle = itemBarCode.rotationAngle;
                        itemBarCodeClone.font = itemBarCode.font;
                        itemBarCodeClone.fontSize = itemBarCode.fontSize;
                        itemBarCodeClone.nameId = itemBarCode.nameId;
                        listbarCodeItem.Add(itemBarCodeClone);
                    }

                    // quantities prints
                    if (radioButtonQty.Checked) {
                        // Every copy of a row gets the same item lists.
                        for (int i = 0; i < qty; i++) {
                            tagList.Add(new Tag(listTextItem, listbarCodeItem, imageItems));
                        }
                    }else {
                        tagList.Add(new Tag(listTextItem, listbarCodeItem, imageItems));
                    }
 
                    indexRow++;
                }
                if (tagList != null && tagList.Count > 0) {
                    
                    foreach (Tag tag in tagList) {
                        // Each tag becomes its own ^XA to ^XZ label, and all are joined into one
                        // stream.
                        globalZplText += this.tagToZpl(tag);
                    }

                    tagList.Clear();
                    try {
                        // The printer takes raw ZPL over TCP at the address set in App.config.
                        string ip = ConfigDataManagerAppConfig.GetValueFromAppConfig("ipImprimante");
                        // A missing or non-numeric port throws and is reported by the same catch
                        // as a failed connection.
                        int port = Convert.ToInt32(ConfigDataManagerAppConfig.GetValueFromAppConfig("portImprimante"));
                        using (TcpClient printer = new TcpClient(ip, port))
                        {
                            // UTF-8 bytes match the ^CI28 set at the start of each label.
                            byte[] zpl = Encoding.UTF8.GetBytes(globalZplText);
                            printer.GetStream().Write(zpl, 0, zpl.Length);
                        }
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message, "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// One ZPL II label for the tag: texts in the printer font, barcodes, then the images,
        /// among them the texts drawn in other fonts. ^CI28 reads the field data as UTF-8.
        /// </summary>
        private string tagToZpl(Tag tag)
        {
            StringBuilder zpl = new StringBuilder("^XA^CI28");
            foreach (MyTextItem text in tag.textItems.Where(t => t.type != "dynamic"))
            {
                // Only the height of font 0 is set, in dots, from a size in points: 12 × 203 / 72
                // = 33.8, so 34.
                zpl.Append("^FO" + toDots(text.x) + "," + toDots(text.y) + "^A0" + orientation(text.rotationAngle) + "," + (int)Math.Round(text.fontSize * 203 / 72));
                zpl.Append("^FD" + text.text + "^FS");
            }
            foreach (MyBarCodeItem barcode in tag.barCodeItems)
            {
                int height = toDots(barcode.height);
                string o = orientation(barcode.rotationAngle);
                zpl.Append("^FO" + toDots(barcode.x) + "," + toDots(barcode.y));
                switch (barcode.symbology)
                {
                    // Symbology names come from Symbology.ToString(); Code 39 and EAN-13 print the
                    // readable line below the bars, and any other name falls back to Code 128.
                    case "Code39": zpl.Append("^B3" + o + ",N," + height + ",Y,N^FD" + barcode.text); break;
                    case "Ean13": zpl.Append("^BE" + o + "," + height + ",Y,N^FD" + barcode.text); break;
                    // QR ignores rotation and height; it uses model 2 at magnification 4, and the
                    // QA, prefix in the data selects error correction Q with automatic input mode.
                    case "QRCode": zpl.Append("^BQN,2,4^FDQA," + barcode.text); break;
                    default: zpl.Append("^BC" + o + "," + height + ",Y,N,N^FD" + barcode.text); break;
                }
                zpl.Append("^FS");
            }
            foreach (MyImageItem image in tag.imageItems)
            {
                // Opened through a stream: Mono maps backslash paths for File, not for Bitmap.
                using (FileStream stream = File.OpenRead(image.source))
                using (Bitmap bitmap = new Bitmap(stream))
                {
                    // Each image file, the label's own or a rendered text, is converted to ZPL at
                    // its position in dots.
                    zpl.Append(Services.Converting.BitmapToZPLII(bitmap, toDots(image.x), toDots(image.y)));
                }
            }
            return zpl.Append("^XZ").ToString();
        }

        // Label units to printer dots at 203 dpi.
        private int toDots(double value)
        {
            // value × 203 / units per inch: 10 mm gives 10 × 203 / 25.4 = 79.9, so 80, and 1 inch
            // gives 203.
            double unitsPerInch;
            switch (this.tLabel.UnitType)
            {
                case UnitType.Millimeters: unitsPerInch = 25.4; break;
                case UnitType.Centimeters: unitsPerInch = 2.54; break;
                case UnitType.Points: unitsPerInch = 72; break;
                case UnitType.Picas: unitsPerInch = 6; break;
                case UnitType.Mils: unitsPerInch = 1000; break;
                case UnitType.Twips: unitsPerInch = 1440; break;
                case UnitType.Inches: unitsPerInch = 1; break;
                // Other unit types divide by 203, so the value passes through unchanged, as if
                // already in dots.
                default: unitsPerInch = 203; break;
            }
            return (int)Math.Round(value * 203 / unitsPerInch);
        }

        // ZPL field orientation for a rotation of 0, 90, 180 or 270 degrees.
        private static string orientation(int rotationAngle)
        {
            return "NRIB".Substring(rotationAngle / 90 % 4, 1);
        }

        /// <summary>
        /// Only exactly 0, 90, 180 or 270 turn the image; any other value, such as 45, leaves it
        /// unturned.
        /// </summary>
        private static RotateFlipType GetOrientationToFlipType(int orientationValue)
        {
            RotateFlipType flipType = RotateFlipType.RotateNoneFlipNone;

            switch (orientationValue)
            {
                case 0:
                    flipType = RotateFlipType.RotateNoneFlipNone;
                    break;
                case 180:
                    flipType = RotateFlipType.Rotate180FlipNone;
                    break;
                case 90:
                    flipType = RotateFlipType.Rotate90FlipNone;
                    break;
                case 270:
                    flipType = RotateFlipType.Rotate270FlipNone;
                    break;
                default:
                    flipType = RotateFlipType.RotateNoneFlipNone;  
                    break;
            }

            return flipType;
        }

        /// <summary>
        /// One mapping per combo in combo order, so mapping i belongs to row i built by loadLabels.
        /// </summary>
        private void loadMaping()
        {
            this.labelsMaping.Clear();
            foreach (ComboBox comboBox in sourceListeColonnes)
            {
                if (!this.enteteShow)
                {
                    // Without a header the entry is a 1-based number parsed directly; an empty
                    // text, as before any import, throws FormatException.
                    LabelsMaping labelsMaping = new LabelsMaping(comboBox.Name, Convert.ToInt32(comboBox.Text));
                    this.labelsMaping.Add(labelsMaping);
                }
                else
                {
                    // With a header the name's 0-based index plus 1 gives the same 1-based column;
                    // a name not found gives 0.
                    LabelsMaping labelsMaping = new LabelsMaping(comboBox.Name, getcolonIndex(comboBox)+1);
                    this.labelsMaping.Add(labelsMaping);
                }
            }
        }

        private int getcolonIndex(ComboBox comboBox)
        {
            // First column with that name, or -1 if there is none.
            return header.IndexOf(comboBox.Text);
        }

        private void sansEntete_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the header option discards the loaded data and re-enables browsing; print
            // and preview stay off until the next import.
            this.enteteShow = false;
            this.parcourirBtn.Enabled = true;
            this.dataCsv.Rows.Clear();
            this.dataCsv.Columns.Clear();
            this.txtFileToImport.Text = "";
            this.buttonPrint.Enabled = false;
            this.buttonPreview.Enabled = false;
        }

        private void entete_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset as for no header, but the print and preview buttons keep their state.
            this.enteteShow = true;
            this.parcourirBtn.Enabled = true;
            this.dataCsv.Rows.Clear();
            this.dataCsv.Columns.Clear();
            this.txtFileToImport.Text = "";
        }

        private void sansEntete_Click(object sender, EventArgs e)
        {
            this.parcourirBtn.Enabled = true;
        }

        private void entete_Click(object sender, EventArgs e)
        {
            this.parcourirBtn.Enabled = true;
        }

        private void dataCsv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Writes the clicked row index to the console only.
            Console.WriteLine(e.RowIndex.ToString());
        }


        /// <summary>
        /// Keeps the rows in which some cell starts with the search text, ignoring case, and
        /// replaces the grid with them; buttonSearch_Click reloads all rows first, so each search
        /// starts from the full file.
        /// </summary>
        private void searchValue()
        {
            string searchValue = this.searchtextBox.Text;
            if (searchValue != null && !searchValue.Equals(string.Empty))
            {
                if (this.dataCsv.Rows.Count > 0)
                {
                    // Whole rows are selected, since printing reads SelectedRows.
                    this.dataCsv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    bool isSelected = false;
                    foreach (DataGridViewColumn column in this.dataCsv.Columns)
                    {
                        this.cloneTable.Columns.Add((DataGridViewColumn)column.Clone());
                    }
                    int index = 0;
                    this.cloneTable.Rows.Clear();
                    foreach (DataGridViewRow row in this.dataCsv.Rows)
                    {
                        for (int i = 0; i < row.Cells.Count; i++)
                        {
                            // Prefix match: "ab" matches "Abc" but not "cab".
                            if (row.Cells[i].Value != null && row.Cells[i].Value.ToString().ToLower().StartsWith(searchValue.ToLower()))
                            {
                                this.cloneTable.Rows.Add();
                                for (int j = 0; j < this.num_cols; j++)
                                {
                                    this.cloneTable.Rows[index].Cells[j].Value = row.Cells[j].Value.ToString();
                                }
                                index++;
                                isSelected = true;
                                // One matching cell is enough, and the row is copied once.
                                break;
                            }
                        }
                    }


                    // No match empties the grid; the next search reloads it.
                    if (!isSelected)
                    {
                        MessageBox.Show("Impossible de trouver "+ this.searchtextBox.Text);
                        this.dataCsv.Rows.Clear();
                    }
                    else
                    {
                        this.dataCsv.Rows.Clear();
                        int rowIndex = 0;
                        foreach (DataGridViewRow clonedRow in this.cloneTable.Rows)
                        {
                            this.dataCsv.Rows.Add();
                            for (int j = 0; j < this.num_cols; j++)
                            {
                                if (clonedRow.Cells[j].Value != null) this.dataCsv.Rows[rowIndex].Cells[j].Value = clonedRow.Cells[j].Value.ToString();
                            }
                            rowIndex++;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Liste Vide");
                }
            }
            else
            {
                MessageBox.Show("Veuillez saisir un mot clé!");
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // RefreshGrid restores every row from values before filtering, so a second search does
            // not narrow the first one's result.
            RefreshGrid();
            searchValue();
        }

        private void radioButtonQtyUniq_CheckedChanged(object sender, EventArgs e)
        {
            // The quantity column is only picked in quantity mode.
            this.comboBoxQty.Enabled = false;
        }

        private void radioButtonQty_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxQty.Enabled = true;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void CsvDataSource_Load(object sender, EventArgs e)
        {

        }

        private void CsvDataSource_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves the current mapping on close; every exception is swallowed, such as the
                // FormatException from an empty combo when no file was loaded, so closing goes
                // ahead.
                this.loadMaping();
                if (!this.filePathExist)
                {
                    this.saveFileMapping();
                }
                else
                {
                    this.changeAndSaveFileMapping();
                }
            }catch{}
        }

        /// <summary>
        /// texte en image
        /// </summary>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="textColor"></param>
        /// <param name="backColor"></param>
        /// <returns></returns>
        public Bitmap DrawText(String text, Font font, Color textColor, Color backColor)
        {
            // Measures the text on a 1 × 1 bitmap, then draws it on a bitmap of the measured size,
            // truncated to whole pixels; any failure is logged and null returned.
            try
            {
                //first, create a dummy bitmap just to get a graphics object
                Bitmap img = new Bitmap(1, 1);
                Graphics drawing = Graphics.FromImage(img);
                //measure the string to see how big the image needs to be
                SizeF textSize;
                textSize = drawing.MeasureString(text, font);
                //free up the dummy image and old graphics object
                img.Dispose();
                drawing.Dispose();
                //create a new image of the right size
                img = new Bitmap((int)textSize.Width, (int)textSize.Height);
                drawing = Graphics.FromImage(img);
                //paint the background
                drawing.Clear(backColor);
                //create a brush for the text
                Brush textBrush = new SolidBrush(textColor);
                drawing.DrawString(text, font, textBrush, 0, 0);
                drawing.Save();

                textBrush.Dispose();
                drawing.Dispose();

                // The caller disposes the bitmap.
                return img;
            }
            catch (Exception ex)
            {
                Services.AppLogger.LogError("/CsvDataSource.DrawText/ ", ex.Message + " / " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Decodes _XX escapes, and the loop goes on over the changed string, so a decoded
        /// underscore is not decoded again: "_5F41" gives "_41". Returns null if anything throws.
        /// </summary>
        public String convertToAscii(String str)
        {
            try
            {
                String line="";
                String temp = null;
                String temp2 = null;
                if (!string.IsNullOrEmpty(str))
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        line = str.Substring(i, 1);
                        if (line.Equals("_") && i + 2 < str.Length && Uri.IsHexDigit(str[i + 1]) && Uri.IsHexDigit(str[i + 2]))
                        {
                            // An underscore followed by two hex digits becomes one character, so
                            // "_41" becomes "A". Replace changes every copy of that escape in the
                            // string at once. Any other underscore stays as it is.
                            temp = str.Substring(i, 3);
                            temp2 = str.Substring(i+1, 2);
                            str = str.Replace(temp, HexStringToAscii(temp2));
                        }
                    }
                }
                return str;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Each pair of hex digits becomes one byte, so "41" gives "A"; it throws on null or an odd
        /// length, and Convert.ToByte throws on a non-hex pair.
        /// </summary>
        public static string HexStringToAscii(string hexString)
        {
            if (hexString == null)
                throw new ArgumentNullException("hexString");

            if (hexString.Length % 2 != 0)
                throw new ArgumentException("hexString must have an even length", "hexString");

            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                string currentHex = hexString.Substring(i * 2, 2);
                bytes[i] = Convert.ToByte(currentHex, 16);
            }

            // ISO-8859-1 maps each byte to the character with the same code, so "E9" gives "é".
            return Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            this.printAll(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned anything but null here, so only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds page1 with the header choice, path box and browse button, page2 with the mapping
        /// panel, grid and print button, and the search group. Browse, search, print and preview
        /// start disabled: clicking a header option enables browse, and a browse enables search and
        /// print. groupBox3 with the quantity choice and the preview button are created hidden, and
        /// single copies are checked by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSearch = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.searchtextBox = new System.Windows.Forms.TextBox();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.comboBoxQty = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonQty = new System.Windows.Forms.RadioButton();
            this.radioButtonQtyUniq = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.elementsPanel = new System.Windows.Forms.Panel();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.dataCsv = new System.Windows.Forms.DataGridView();
            this.page2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.entete = new System.Windows.Forms.RadioButton();
            this.sansEntete = new System.Windows.Forms.RadioButton();
            this.txtFileToImport = new System.Windows.Forms.TextBox();
            this.parcourirBtn = new System.Windows.Forms.Button();
            this.page1 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.elementsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataCsv)).BeginInit();
            this.page2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.page1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(242, 28);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(84, 23);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Rechercher";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.searchtextBox);
            this.groupBox2.Controls.Add(this.buttonSearch);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(447, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 77);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Recherche";
            // 
            // searchtextBox
            // 
            this.searchtextBox.Location = new System.Drawing.Point(13, 28);
            this.searchtextBox.Name = "searchtextBox";
            this.searchtextBox.Size = new System.Drawing.Size(204, 20);
            this.searchtextBox.TabIndex = 1;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Enabled = false;
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Location = new System.Drawing.Point(348, 415);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(101, 35);
            this.buttonPrint.TabIndex = 7;
            this.buttonPrint.Text = "Imprimer";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // comboBoxQty
            // 
            this.comboBoxQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQty.Enabled = false;
            this.comboBoxQty.FormattingEnabled = true;
            this.comboBoxQty.Location = new System.Drawing.Point(126, 56);
            this.comboBoxQty.Name = "comboBoxQty";
            this.comboBoxQty.Size = new System.Drawing.Size(153, 21);
            this.comboBoxQty.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Colonne :";
            // 
            // radioButtonQty
            // 
            this.radioButtonQty.AutoSize = true;
            this.radioButtonQty.Location = new System.Drawing.Point(29, 27);
            this.radioButtonQty.Name = "radioButtonQty";
            this.radioButtonQty.Size = new System.Drawing.Size(83, 17);
            this.radioButtonQty.TabIndex = 1;
            this.radioButtonQty.Text = "Quantité > 1";
            this.radioButtonQty.UseVisualStyleBackColor = true;
            this.radioButtonQty.CheckedChanged += new System.EventHandler(this.radioButtonQty_CheckedChanged);
            // 
            // radioButtonQtyUniq
            // 
            this.radioButtonQtyUniq.AutoSize = true;
            this.radioButtonQtyUniq.Checked = true;
            this.radioButtonQtyUniq.Location = new System.Drawing.Point(186, 27);
            this.radioButtonQtyUniq.Name = "radioButtonQtyUniq";
            this.radioButtonQtyUniq.Size = new System.Drawing.Size(80, 17);
            this.radioButtonQtyUniq.TabIndex = 0;
            this.radioButtonQtyUniq.TabStop = true;
            this.radioButtonQtyUniq.Text = "Quantité =1";
            this.radioButtonQtyUniq.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxQty);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.radioButtonQty);
            this.groupBox3.Controls.Add(this.radioButtonQtyUniq);
            this.groupBox3.Location = new System.Drawing.Point(17, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 93);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Quantité Produits :";
            this.groupBox3.Visible = false;
            // 
            // elementsPanel
            // 
            this.elementsPanel.AutoScroll = true;
            this.elementsPanel.Controls.Add(this.groupBox3);
            this.elementsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsPanel.Location = new System.Drawing.Point(3, 16);
            this.elementsPanel.Name = "elementsPanel";
            this.elementsPanel.Size = new System.Drawing.Size(332, 387);
            this.elementsPanel.TabIndex = 0;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Enabled = false;
            this.buttonPreview.Location = new System.Drawing.Point(596, 427);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonPreview.TabIndex = 10;
            this.buttonPreview.Text = "Apercu";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Visible = false;
            // 
            // dataCsv
            // 
            this.dataCsv.AllowUserToAddRows = false;
            this.dataCsv.AllowUserToDeleteRows = false;
            this.dataCsv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataCsv.Location = new System.Drawing.Point(347, 3);
            this.dataCsv.Name = "dataCsv";
            this.dataCsv.Size = new System.Drawing.Size(583, 406);
            this.dataCsv.TabIndex = 9;
            // 
            // page2
            // 
            this.page2.Controls.Add(this.buttonPreview);
            this.page2.Controls.Add(this.dataCsv);
            this.page2.Controls.Add(this.groupBox1);
            this.page2.Controls.Add(this.buttonPrint);
            this.page2.Location = new System.Drawing.Point(8, 92);
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(933, 466);
            this.page2.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.elementsPanel);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 406);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Éléments";
            // 
            // entete
            // 
            this.entete.AutoSize = true;
            this.entete.Location = new System.Drawing.Point(23, 36);
            this.entete.Name = "entete";
            this.entete.Size = new System.Drawing.Size(116, 17);
            this.entete.TabIndex = 5;
            this.entete.Text = "Fichier avec entête";
            this.entete.UseVisualStyleBackColor = true;
            this.entete.Click += new System.EventHandler(this.entete_Click);
            this.entete.CheckedChanged += new System.EventHandler(this.entete_CheckedChanged);
            // 
            // sansEntete
            // 
            this.sansEntete.AutoSize = true;
            this.sansEntete.Location = new System.Drawing.Point(23, 13);
            this.sansEntete.Name = "sansEntete";
            this.sansEntete.Size = new System.Drawing.Size(114, 17);
            this.sansEntete.TabIndex = 4;
            this.sansEntete.Text = "Fichier sans entête";
            this.sansEntete.UseVisualStyleBackColor = true;
            this.sansEntete.Click += new System.EventHandler(this.sansEntete_Click);
            this.sansEntete.CheckedChanged += new System.EventHandler(this.sansEntete_CheckedChanged);
            // 
            // txtFileToImport
            // 
            this.txtFileToImport.Enabled = false;
            this.txtFileToImport.Location = new System.Drawing.Point(155, 24);
            this.txtFileToImport.Name = "txtFileToImport";
            this.txtFileToImport.Size = new System.Drawing.Size(186, 20);
            this.txtFileToImport.TabIndex = 3;
            // 
            // parcourirBtn
            // 
            this.parcourirBtn.Enabled = false;
            this.parcourirBtn.Location = new System.Drawing.Point(347, 24);
            this.parcourirBtn.Name = "parcourirBtn";
            this.parcourirBtn.Size = new System.Drawing.Size(75, 23);
            this.parcourirBtn.TabIndex = 2;
            this.parcourirBtn.Text = "Parcourir";
            this.parcourirBtn.UseVisualStyleBackColor = true;
            this.parcourirBtn.Click += new System.EventHandler(this.parcourirBtn_Click);
            // 
            // page1
            // 
            this.page1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.page1.Controls.Add(this.entete);
            this.page1.Controls.Add(this.sansEntete);
            this.page1.Controls.Add(this.txtFileToImport);
            this.page1.Controls.Add(this.parcourirBtn);
            this.page1.Location = new System.Drawing.Point(8, 17);
            this.page1.Name = "page1";
            this.page1.Size = new System.Drawing.Size(433, 69);
            this.page1.TabIndex = 19;
            // 
            // CsvDataSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 571);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.page2);
            this.Controls.Add(this.page1);
            this.Name = "CsvDataSource";
            this.Text = "CsvDataSource";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CsvDataSource_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.elementsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataCsv)).EndInit();
            this.page2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page1.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
