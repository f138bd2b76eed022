using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Xml.Serialization;

namespace LanveRo
{
    /// <summary>
    /// File, folder and conversion helpers shared by the parts. The program's folders live under
    /// the user's application data folder; each getter creates its folder on first use and
    /// returns it with a trailing separator, so callers append a file name.
    /// </summary>
    public static class Helper
    {
        private static string Folder(params string[] parts)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IxnoVio");
            foreach (string part in parts) path = Path.Combine(path, part);
            Directory.CreateDirectory(path);
            return path + Path.DirectorySeparatorChar;
        }

        public static string GetSoundPath() => Folder("Sound");
        public static string GetEInvoicePath() => Folder("EInvoice");
        public static string GetGridViewDesignPath() => Folder("GridDesign");
        public static string GetFatSales => Folder("FastSales").TrimEnd(Path.DirectorySeparatorChar);
        public static string GetScalesPath() => Folder("Scales") + "plu.txt";

        /// <summary>Layouts named after a paper type are kept apart from those named after a report class.</summary>
        public static string GetReportPath(string name, bool isPaperType) => (isPaperType ? Folder("Reports", "PaperTypes") : Folder("Reports")) + name + ".repx";

        public static string GetLabelPath(string fileName) => Folder("Reports", "Labels") + (Path.HasExtension(fileName) ? fileName : fileName + ".repx");

        public static bool IsDirectoryExists(string path) => !string.IsNullOrEmpty(path) && Directory.Exists(path);
        public static bool IsDirectoryExists(string path, string folder) => IsDirectoryExists(path) && Directory.Exists(Path.Combine(path, folder));
        public static void CreateDirectory(string path, string folder) => Directory.CreateDirectory(Path.Combine(path, folder));

        /// <summary>
        /// The connection the program needs is its server's: true when the SQL Server that
        /// Security.ServerName names ("host" or "host,port") takes a connection within two seconds.
        /// </summary>
        public static bool IsInternet()
        {
            string[] server = (Security.ServerName ?? "").Split(',');
            try
            {
                using (TcpClient client = new TcpClient())
                    return client.ConnectAsync(server[0], server.Length > 1 ? int.Parse(server[1]) : 1433).Wait(2000) && client.Connected;
            }
            catch
            {
                return false;
            }
        }

        public static byte[] ByteArrayFromFile(string filePath) => File.ReadAllBytes(filePath);

        public static byte[] ImageToByteArray(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image ByteArrayToImage(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        public static string XmlSerialize(object value)
        {
            using (StringWriter writer = new Utf8StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>The XML declares UTF-8, the encoding its callers write the text in.</summary>
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }

        public static string SerializeObject(object value) => value == null ? "" : XmlSerialize(value);

        /// <summary>Calls a service operation and returns { response, elapsed milliseconds (long), operation name }.</summary>
        public static object[] Measure<TRequest, TResponse>(Func<TRequest, TResponse> action, TRequest request)
        {
            Stopwatch watch = Stopwatch.StartNew();
            TResponse response = action(request);
            watch.Stop();
            return new object[] { response, watch.ElapsedMilliseconds, action.Method.Name };
        }

        /// <summary>Writes the table as an Excel XML spreadsheet.</summary>
        public static void ExportExcel(DataTable table, string fileName)
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Sayfa1\"><Table>");
            sb.Append("<Row>");
            foreach (DataColumn column in table.Columns) sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(column.ColumnName) + "</Data></Cell>");
            sb.Append("</Row>");
            foreach (DataRow row in table.Rows)
            {
                sb.Append("<Row>");
                foreach (DataColumn column in table.Columns)
                {
                    bool number = row[column] is int || row[column] is double || row[column] is decimal || row[column] is float || row[column] is long;
                    string text = number ? Convert.ToString(row[column], System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(row[column]);
                    sb.Append("<Cell><Data ss:Type=\"" + (number ? "Number" : "String") + "\">" + SecurityElement.Escape(text) + "</Data></Cell>");
                }
                sb.Append("</Row>");
            }
            sb.Append("</Table></Worksheet></Workbook>");
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }
    }
}
