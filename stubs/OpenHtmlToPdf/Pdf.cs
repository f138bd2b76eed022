// Stand-in for OpenHtmlToPdf (not served): the HTML's text, one line per block (paragraph, heading,
// table row, line break; cells side by side), laid out on pages of the chosen size and written as a
// PDF by the DevExpress stand-in's report renderer.
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace OpenHtmlToPdf
{
    public sealed class PaperSize
    {
        PaperSize(System.Drawing.Printing.PaperKind kind) { Kind = kind; }
        internal System.Drawing.Printing.PaperKind Kind { get; }
        public static PaperSize A4 { get; } = new PaperSize(System.Drawing.Printing.PaperKind.A4);
    }

    public static class Pdf
    {
        public static HtmlToPdfDocument From(string html) => new HtmlToPdfDocument(html);
    }

    public sealed class HtmlToPdfDocument
    {
        readonly string html;
        PaperSize size = PaperSize.A4;
        internal HtmlToPdfDocument(string html) { this.html = html ?? ""; }
        public HtmlToPdfDocument OfSize(PaperSize paperSize) { size = paperSize; return this; }
        string title;
        public HtmlToPdfDocument WithTitle(string title) { this.title = title; return this; }
        public HtmlToPdfDocument WithoutOutline() => this;

        public byte[] Content()
        {
            // Only the HTML's text survives here, one block per line, with styles, images and
            // column layout dropped, whereas OpenHtmlToPdf renders the page with its full layout.
            const RegexOptions o = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            string s = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>|<!--.*?-->", "", o);
            s = Regex.Replace(s, @"<br\s*/?>|</?(p|div|tr|h\d|li|table|ul|ol)\b[^>]*>", "\n", o);
            s = Regex.Replace(s, @"</t[dh]\s*>", "   ", o);
            s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
            var lines = new DataTable();
            lines.Columns.Add("Text");
            foreach (var line in s.Split('\n').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l.Length > 0)) lines.Rows.Add(line);

            var label = new XRLabel { SizeF = new System.Drawing.SizeF(727, 16), Font = new System.Drawing.Font("Arial", 9) };
            label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[Text]"));
            var detail = new DetailBand { HeightF = 16 };
            detail.Controls.Add(label);
            var report = new XtraReport { PaperKind = size.Kind, Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50), DataSource = lines, DisplayName = title };
            report.Bands.Add(detail);
            using (var pdf = new MemoryStream())
            {
                report.ExportToPdf(pdf);
                return pdf.ToArray();
            }
        }
    }
}
