/*
 * Imports customer cards from a spreadsheet file. Choosing a path reads an Excel 2003 XML or CSV
 * file into rows, ToTable turns the first row into column names mapped onto card fields through
 * the fields table, and the grid shows the result. The table is kept in dt, which btnSave_Click
 * walks, building one ECustomer with one address per row and saving each through
 * FrmAddCustomer.SaveCustomer. A file has to load before saving does anything; a missing or
 * unreadable file leaves dt null and Save only warns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmImportExcelCustomer : Form
    {
        /// <summary>
        /// The header names a column may have for each card field; the first is the field's own
        /// name, as in the customer list backup (OtoBackupHelper).
        /// </summary>
        static readonly string[][] fields =
        {
            new[] { "CustomerCode", "Cari Kodu", "Kod" }, new[] { "Name", "Adı", "Ad", "Cari Adı", "Ünvan" }, new[] { "SurName", "Soyadı", "Soyad" },
            new[] { "Tel", "Telefon" }, new[] { "Gsm", "Cep Telefonu" }, new[] { "Email", "E-Posta", "E-Mail" }, new[] { "Address", "Adres" },
            new[] { "TaxOffice", "Vergi Dairesi" }, new[] { "TaxNumber", "Vergi No", "Vergi Numarası" }, new[] { "TcNo", "TC No", "TC Kimlik No" },
            new[] { "Limit" }, new[] { "Discount", "İskonto" }, new[] { "Detail", "Açıklama" }
        };
        /// <summary>
        /// Set only by txtFilePath_EditValueChanged and read by btnSave_Click; where a header
        /// matched, its column carries the field name from fields, so Save can look columns up by
        /// those names.
        /// </summary>
        DataTable dt;

        public FrmImportExcelCustomer()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel 2003 XML, CSV|*.xml;*.xls;*.csv;*.txt|Tüm Dosyalar|*.*" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dialog.FileName;
        }

        /// <summary>
        /// Shows the rows of the file as soon as its path names one.
        /// </summary>
        private void txtFilePath_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the table and grid before reading means a wrong or unreadable path leaves
            // nothing behind that Save could still import.
            dt = null;
            gridControlImport.DataSource = null;
            gridViewImport.Columns.Clear();
            string path = txtFilePath.Text.Trim();
            // A path that names no file returns without a warning, so a path still being typed
            // raises no message.
            if (!File.Exists(path)) return;
            try
            {
                string extension = Path.GetExtension(path).ToLowerInvariant();
                // Only .csv and .txt go to the CSV reader; every other extension, .xls included,
                // is parsed as XML, and a file that is not XML throws and ends in the warning
                // below.
                dt = ToTable(extension == ".csv" || extension == ".txt" ? ReadCsv(path) : ReadXmlSpreadsheet(path));
                gridControlImport.DataSource = dt;
            }
            catch (Exception)
            {
                MyMessageBox.MyMboxWarning("Dosya okunamadı. Lütfen Excel'de \"XML Elektronik Tablo 2003\" ya da CSV olarak kaydedilmiş bir dosya seçiniz..!");
            }
        }

        /// <summary>
        /// Rows of the first worksheet of an Excel 2003 XML spreadsheet, as LanveRo.Helper.ExportExcel
        /// and Excel write it: a cell's ss:Index skips the empty cells before it, Number cells are numbers.
        /// </summary>
        static List<List<object>> ReadXmlSpreadsheet(string path)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            // With no resolver, references to outside resources in the file are not fetched while
            // it loads.
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(path);
            var rows = new List<List<object>>();
            // Only the first Table element is read; a file without one throws here, which the
            // caller reports as unreadable.
            foreach (XmlElement row in doc.GetElementsByTagName("Table", ss)[0].ChildNodes.OfType<XmlElement>().Where(r => r.LocalName == "Row"))
            {
                var cells = new List<object>();
                foreach (XmlElement cell in row.ChildNodes.OfType<XmlElement>().Where(c => c.LocalName == "Cell"))
                {
                    // ss:Index is 1-based: with one cell already read and Index 4, two nulls are
                    // added so the cell lands at position 3, the fourth column.
                    while (cells.Count < cell.GetAttribute("Index", ss).ToInt32() - 1)
                        cells.Add(null);
                    var data = cell.ChildNodes.OfType<XmlElement>().FirstOrDefault(d => d.LocalName == "Data");
                    // Number cells hold invariant text such as "1234.5" and are parsed with the
                    // invariant culture; other types stay text, and a cell without Data is null.
                    cells.Add(data == null ? null : data.GetAttribute("Type", ss) == "Number" ? double.Parse(data.InnerText, CultureInfo.InvariantCulture) : (object)data.InnerText);
                }
                rows.Add(cells);
            }
            return rows;
        }

        /// <summary>
        /// Rows of a CSV file (UTF-8, else the Turkish Windows code page Excel saves in): fields are
        /// split on ';' as Turkish Excel writes them, or on ',' when the header has more of those;
        /// a field in double quotes may hold the separator, "" in it stands for one quote.
        /// </summary>
        static List<List<object>> ReadCsv(string path)
        {
            string text;
            // The strict UTF-8 decoder throws on bytes that are not valid UTF-8, and that
            // exception is what switches reading to code page 1254.
            try { text = File.ReadAllText(path, new UTF8Encoding(false, true)); }
            catch (DecoderFallbackException) { text = File.ReadAllText(path, Encoding.GetEncoding(1254)); }
            // Blank or whitespace-only lines are dropped, so they never become empty card rows.
            var lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Where(l => l.Trim().Length > 0).ToList();
            // Only the first line decides; a tie such as one comma and one semicolon goes to ';'.
            char separator = lines.Count > 0 && lines[0].Count(c => c == ',') > lines[0].Count(c => c == ';') ? ',' : ';';
            var rows = new List<List<object>>();
            foreach (var line in lines)
            {
                var cells = new List<object>();
                var cell = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length; i++)
                {
                    // Inside quotes a doubled quote appends one quote and ++i skips its partner,
                    // so "a""b" reads as a"b.
                    if (line[i] == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                        cell.Append(line[++i]);
                    else if (line[i] == '"')
                        quoted = !quoted;
                    else if (line[i] == separator && !quoted)
                    {
                        cells.Add(cell.ToString());
                        cell.Clear();
                    }
                    else
                        cell.Append(line[i]);
                }
                // The field after the last separator is added here, so a line with n separators
                // gives n+1 cells, a trailing empty one included.
                cells.Add(cell.ToString());
                rows.Add(cells);
            }
            return rows;
        }

        /// <summary>
        /// The first row names the columns; a known header becomes its field's name.
        /// </summary>
        static DataTable ToTable(List<List<object>> rows)
        {
            var table = new DataTable();
            foreach (var header in rows.FirstOrDefault() ?? new List<object>())
            {
                string name = Convert.ToString(header).Trim();
                // Headers match any alias, ignoring case, and take the first name of that group,
                // so "Cari Adı" becomes "Name"; an unknown header is kept as it is.
                name = fields.FirstOrDefault(f => f.Any(a => string.Equals(a, name, StringComparison.CurrentCultureIgnoreCase)))?[0] ?? name;
                // A blank or repeated name becomes "Sütun" plus its position, e.g. a blank third
                // header gives "Sütun3"; with both "Ad" and "Adı" present only the first becomes
                // Name.
                if (name.Length == 0 || table.Columns.Contains(name))
                    name = "Sütun" + (table.Columns.Count + 1);
                table.Columns.Add(name, typeof(object));
            }
            foreach (var row in rows.Skip(1))
                table.Rows.Add(row.Take(table.Columns.Count).ToArray());
            return table;
        }

        /// <summary>
        /// Returns null for a column the file lacks, so every field other than Name is optional.
        /// </summary>
        static object Cell(DataRow row, string field) => row.Table.Columns.Contains(field) ? row[field] : null;

        /// <summary>
        /// Convert.ToString turns null and DBNull into "", so Value always returns a string.
        /// </summary>
        static string Value(DataRow row, string field) => Convert.ToString(Cell(row, field)).Trim();

        /// <summary>
        /// Each row with a name becomes a card with one address; a row whose code is already on a
        /// card (the same file imported again) is skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen aktarılacak dosyayı seçiniz..!");
                return;
            }
            if (!dt.Columns.Contains("Name"))
            {
                MyMessageBox.MyMboxWarning("Dosyada cari adı (Adı) sütunu bulunamadı..!");
                return;
            }
            int count = 0;
            foreach (DataRow row in dt.Rows)
            {
                string code = Value(row, "CustomerCode"), name = Value(row, "Name");
                // Rows without a name are skipped; the code check runs only for a non-empty code
                // and compares against the cards GetCustomer returns that are not deleted, once
                // per row.
                if (name.Length == 0 || code.Length > 0 && ECustomer.GetCustomer().Any(u => !u.IsDeleted && u.CustomerCode == code))
                    continue;
                var customer = new ECustomer
                {
                    CustomerCode = code,
                    CustomerName = name,
                    SurName = Value(row, "SurName"),
                    CurrencyID = EnumEntity.DV_TL.ToInt32(),
                    Limit = Cell(row, "Limit").ToDouble(),
                    Discount = Cell(row, "Discount").ToDouble(),
                    Detail = Value(row, "Detail"),
                    UserID = UserInfo.UserID,
                    BranchID = UserInfo.BranchID,
                    CompanyID = UserInfo.CompanyID,
                    GibTag = "",
                    ListAddress = new List<EAddress> { new EAddress
                    {
                        Tel = Value(row, "Tel"),
                        Gsm = Value(row, "Gsm"),
                        Email = Value(row, "Email"),
                        Address = Value(row, "Address"),
                        TaxOffice = Value(row, "TaxOffice"),
                        TaxNumber = Value(row, "TaxNumber"),
                        TcNo = Value(row, "TcNo"),
                        UserID = UserInfo.UserID,
                        BranchID = UserInfo.BranchID,
                        CompanyID = UserInfo.CompanyID
                    } }
                };
                // count goes up only when SaveCustomer returns true, so the message reports saved
                // cards rather than rows read.
                if (FrmAddCustomer.SaveCustomer(customer))
                    count++;
            }
            MyMessageBox.MyMboxInformation(count + " cari kartı aktarıldı.");
        }
    }
}
