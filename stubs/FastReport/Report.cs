// Stand-in for FastReport (not served): loads a plain .frx template (ReportPage, bands, DataBand with
// DataSource and Filter, TextObject with [Source.Column] in its Text), fills it from the registered
// tables, lays the bands out on pages and shows them in the DevExpress stand-in's report preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraReports.UI;
using FastReport.Data;
using FastReport.Preview;

namespace FastReport
{
    public class Base : Component
    {
        public string Name { get; set; }
        internal XElement Xml;
        internal readonly List<Base> Objects = new List<Base>();
        internal float Attr(string name, float def) => float.TryParse((string)Xml?.Attribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : def;

        public Base FindObject(string name)
        {
            foreach (var o in Objects)
            {
                if (o.Name == name) return o;
                var found = o.FindObject(name);
                if (found != null) return found;
            }
            return null;
        }

        internal static Base Read(XElement x)
        {
            string kind = x.Name.LocalName;
            // Only ReportPage, bands and TextObject get their own kinds here; any other element,
            // such as a picture or a line, becomes a plain Base that Prepare never draws, while
            // FastReport prints each object type.
            Base b = kind == "ReportPage" ? new ReportPage() : kind == "DataBand" ? new DataBand() : kind.EndsWith("Band") ? new BandBase() : kind == "TextObject" ? new TextObject() : new Base();
            b.Xml = x;
            b.Name = (string)x.Attribute("Name");
            foreach (var e in x.Elements()) b.Objects.Add(Read(e));
            return b;
        }
    }

    public class ReportPage : Base { }
    public class BandBase : Base { }
    public class TextObject : Base { }

    public class DataBand : BandBase
    {
        public DataSourceBase DataSource { get; set; }
    }

    public class Report : Base
    {
        readonly Dictionary<string, DataSourceBase> sources = new Dictionary<string, DataSourceBase>();
        string fileName;
        public List<ReportPage> Pages { get; } = new List<ReportPage>();
        public PreparedPages PreparedPages { get; } = new PreparedPages();

        public void Load(string fileName)
        {
            this.fileName = fileName;
            Pages.Clear();
            // Only the ReportPage elements are read; FastReport's Load also restores the report's
            // dictionary and script from the file.
            foreach (var p in XElement.Load(fileName).Elements("ReportPage")) Pages.Add((ReportPage)Read(p));
        }

        public void RegisterData(DataTable data, string name) => sources[name] = new DataSourceBase { Name = name, Table = data };

        public DataSourceBase GetDataSource(string alias) => sources.TryGetValue(alias, out var s) ? s : null;

        /// <summary>Lays every page out: page header and footer on each page, a DataBand once per row of its source between its DataHeaderBand and DataFooterBand (rows of a nested DataBand that pass its Filter follow each row), the other bands once, in order.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            var current = new Dictionary<string, DataRow>();
            foreach (var page in Pages)
            {
                const float mm = 96f / 25.4f;
                float w = page.Attr("PaperWidth", 210) * mm, h = page.Attr("PaperHeight", 297) * mm;
                float left = page.Attr("LeftMargin", 10) * mm, top = page.Attr("TopMargin", 10) * mm, bottom = h - page.Attr("BottomMargin", 10) * mm;
                var header = page.Objects.FirstOrDefault(b => b.Xml.Name.LocalName == "PageHeaderBand");
                var footer = page.Objects.FirstOrDefault(b => b.Xml.Name.LocalName == "PageFooterBand");
                float y = 0, limit = 0;
                bool fresh = true;
                List<PreparedPages.Item> items = null;
                // Text is filled only by replacing [Source.Column] with that column's value;
                // FastReport evaluates any bracketed expression, including functions, parameters
                // and totals.
                string Fill(string text) => Regex.Replace(text ?? "", @"\[([^\[\]]+)\]", m => Value(m.Groups[1].Value, current));

                void Put(Base band, float at)
                {
                    foreach (var t in band.Objects.OfType<TextObject>())
                        items.Add(new PreparedPages.Item
                        {
                            Bounds = new RectangleF(left + t.Attr("Left", 0), at + t.Attr("Top", 0), t.Attr("Width", 100), t.Attr("Height", 18)),
                            Text = Fill((string)t.Xml.Attribute("Text")),
                            Font = (string)t.Xml.Attribute("Font"),
                            Align = (string)t.Xml.Attribute("HorzAlign"),
                        });
                }
                void NewPage()
                {
                    PreparedPages.Add(w, h, items = new List<PreparedPages.Item>());
                    y = top;
                    fresh = true;
                    limit = bottom - (footer?.Attr("Height", 0) ?? 0);
                    if (footer != null) Put(footer, limit);
                    if (header != null) { Put(header, y); y += header.Attr("Height", 0); }
                }
                void Flow(Base band)
                {
                    float bh = band.Attr("Height", 0);
                    if (y + bh > limit && !fresh) NewPage();
                    Put(band, y);
                    y += bh;
                    fresh = false;
                }
                void Data(DataBand band)
                {
                    var source = band.DataSource ?? GetDataSource((string)band.Xml.Attribute("DataSource") ?? "");
                    // A filter is honoured here only in the form left==right, compared as
                    // filled-in, trimmed text; FastReport compiles Filter as a full expression.
                    var filter = ((string)band.Xml.Attribute("Filter") ?? "").Split(new[] { "==" }, StringSplitOptions.None);
                    foreach (var dataHeader in band.Objects.Where(b => b.Xml.Name.LocalName == "DataHeaderBand")) Flow(dataHeader);
                    foreach (DataRow row in source?.Table.Rows.Cast<DataRow>().ToArray() ?? new DataRow[] { null })
                    {
                        if (row != null) current[source.Name] = row;
                        if (filter.Length == 2 && Fill(filter[0]).Trim() != Fill(filter[1]).Trim()) continue;
                        Flow(band);
                        foreach (var child in band.Objects.OfType<DataBand>()) Data(child);
                    }
                    if (source != null) current.Remove(source.Name);
                    foreach (var dataFooter in band.Objects.Where(b => b.Xml.Name.LocalName == "DataFooterBand")) Flow(dataFooter);
                }

                NewPage();
                foreach (var band in page.Objects.Where(b => b != header && b != footer && b.Xml.Name.LocalName.EndsWith("Band")))
                    if (band is DataBand d) Data(d); else Flow(band);
            }
            return PreparedPages.Count > 0;
        }

        string Value(string expression, Dictionary<string, DataRow> current)
        {
            int dot = expression.IndexOf('.');
            if (dot < 0 || !sources.TryGetValue(expression.Substring(0, dot), out var s)) return "";
            string column = expression.Substring(dot + 1);
            if (!current.TryGetValue(s.Name, out var row)) row = s.Table.Rows.Count > 0 ? s.Table.Rows[0] : null;
            return row != null && row.Table.Columns.Contains(column) ? new Format.GeneralFormat().FormatValue(row[column]) : "";
        }

        public void ShowPrepared()
        {
            var report = PreparedPages.ToReport();
            report.DisplayName = Path.GetFileNameWithoutExtension(fileName);
            report.ShowPreviewDialog();
        }

        /// <summary>The template as text: edit it, save it back to the loaded file.</summary>
        public void Design()
        {
            // Design shows the raw template text in an editor, whereas FastReport's Design opens
            // its visual report designer.
            using (var f = new Form { Text = "Rapor Tasarımı - " + Path.GetFileName(fileName), Size = new Size(900, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                var text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = File.ReadAllText(fileName) };
                var bar = new ToolStrip { Dock = DockStyle.Top };
                bar.Items.Add("Kaydet", null, (s, e) => { File.WriteAllText(fileName, text.Text); Load(fileName); });
                bar.Items.Add("Kapat", null, (s, e) => f.Close());
                f.Controls.Add(text);
                f.Controls.Add(bar);
                f.ShowDialog();
            }
        }
    }
}

namespace FastReport.Data
{
    public class DataComponentBase : Base
    {
        public bool Enabled { get; set; }
    }

    public class DataSourceBase : DataComponentBase
    {
        internal DataTable Table;
    }
}

namespace FastReport.Format
{
    public class GeneralFormat
    {
        public string FormatValue(object value) => value is DBNull || value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
    }
}

namespace FastReport.Preview
{
    /// <summary>The laid-out pages; shown through a DevExpress stand-in report with one page per detail row.</summary>
    public class PreparedPages
    {
        internal class Item
        {
            public RectangleF Bounds;
            public string Text, Font, Align;
        }
        readonly List<Tuple<SizeF, List<Item>>> pages = new List<Tuple<SizeF, List<Item>>>();
        public int Count => pages.Count;
        public void Clear() => pages.Clear();
        internal void Add(float width, float height, List<Item> items) => pages.Add(Tuple.Create(new SizeF(width, height), items));

        internal XtraReport ToReport()
        {
            var size = pages.Count > 0 ? pages[0].Item1 : new SizeF(794, 1123);
            var detail = new DetailBand { HeightF = (int)size.Height };
            var report = new XtraReport { ReportUnit = ReportUnit.Pixels, PaperKind = System.Drawing.Printing.PaperKind.Custom, PageWidth = (int)size.Width, PageHeight = (int)size.Height, Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0), DataSource = pages };
            report.Bands.Add(detail);
            int n = 0;
            report.BeforePrint += (s, e) => n = 0;
            detail.BeforePrint += (s, e) =>
            {
                detail.Controls.Clear();
                foreach (var i in pages[n++].Item2)
                {
                    Font font = null;
                    try { font = (Font)new FontConverter().ConvertFromInvariantString(i.Font ?? "Arial, 10pt"); } catch (Exception) { }
                    detail.Controls.Add(new XRLabel
                    {
                        LocationFloat = new DevExpress.Utils.PointFloat(i.Bounds.X, i.Bounds.Y),
                        SizeF = i.Bounds.Size,
                        Text = i.Text,
                        Font = font ?? new Font("Arial", 10),
                        CanGrow = false,
                        TextAlignment = i.Align == "Right" ? DevExpress.XtraPrinting.TextAlignment.TopRight : i.Align == "Center" ? DevExpress.XtraPrinting.TextAlignment.TopCenter : DevExpress.XtraPrinting.TextAlignment.TopLeft,
                    });
                }
            };
            return report;
        }
    }
}
