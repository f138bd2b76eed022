// Stand-in for DevExpress XtraReports (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class ExpressionBinding
    {
        public ExpressionBinding() { }
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }
    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] items) { foreach (var i in items) Add(i); }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }
    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var b = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(b); return b; }
        public void AddRange(XRBinding[] items) { foreach (var i in items) Add(i); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRControl : Component
    {
        float? dpi;
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        Font font; Color foreColor, backColor, borderColor; BorderSide? borders; float? borderWidth; TextAlignment? align; PaddingInfo? padding;
        /// <summary>Style values not set on a control come from its parent, as in the designer.</summary>
        public Font Font { get => font ?? Parent?.Font ?? new Font("Times New Roman", 9.75f); set => font = value; }
        public Color ForeColor { get => !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; set => foreColor = value; }
        public Color BackColor { get => !backColor.IsEmpty ? backColor : Parent is Band || Parent == null ? Color.Empty : Parent.BackColor; set => backColor = value; }
        public Color BorderColor { get => !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? Parent?.Borders ?? BorderSide.None; set => borders = value; }
        public float BorderWidth { get => borderWidth ?? Parent?.BorderWidth ?? 1; set => borderWidth = value; }
        public PaddingInfo Padding { get => padding ?? Parent?.Padding ?? new PaddingInfo(0, 0, 0, 0, 100); set => padding = value; }
        public TextAlignment TextAlignment { get => align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => align = value; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; } = new SizeF(100, 23);
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public RectangleF BoundsF { get => new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height); set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        public float Dpi { get => dpi ?? 100f; set => dpi = value; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        /// <summary>
        /// Nothing in the layout reads this, so a control never loses height. In XtraReports, a
        /// CanShrink control shrinks when its text needs less room than its set height.
        /// </summary>
        public bool CanShrink { get; set; }
        public bool Visible { get; set; } = true;
        public string TextFormatString { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// These flags are stored, but no code here reads them, so they never change which style
        /// values a control shows.
        /// </summary>
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public XtraReport Report { get { var p = this; while (p != null && !(p is XtraReport)) p = p.Parent; return p as XtraReport; } }
        public XtraReport RootReport => Report;
        public event PrintEventHandler BeforePrint, AfterPrint;
        internal void RaiseBeforePrint(PrintEventArgs e) => BeforePrint?.Invoke(this, e);
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, new PrintEventArgs());

        public IEnumerable<XRControl> AllControls() { foreach (var c in Controls) { yield return c; foreach (var k in c.AllControls()) yield return k; } }
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { SizeF = new SizeF(100, 23); }
        public bool AutoWidth { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
        public float LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        /// <summary>
        /// The table layout never reads this, so every cell takes only its own row's height. In
        /// XtraReports, a cell with a RowSpan above one stretches over the rows below it.
        /// </summary>
        public int RowSpan { get; set; } = 1;
    }
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { item.Parent = row; base.InsertItem(index, item); }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
    }
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { item.Parent = table; base.InsertItem(index, item); }
    }
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class Band : XRControl
    {
        protected Band() { SizeF = new SizeF(650, 100); }
        public bool PageBreakBefore { get; set; }
        public bool KeepTogether { get; set; }
    }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        readonly XtraReport report;
        internal BandCollection(XtraReport report) { this.report = report; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { item.Parent = report; base.InsertItem(index, item); }
        public T Find<T>() where T : Band => this.OfType<T>().FirstOrDefault();
    }

    public class ComponentStorageCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A report: bands of controls, laid out once per data row of its data source.</summary>
    public class XtraReport : Band, ISupportInitialize
    {
        string layoutPath;
        public XtraReport() { Bands = new BandCollection(this); Margins = new Margins(100, 100, 100, 100); Font = new Font("Times New Roman", 9.75f); }
        public BandCollection Bands { get; }
        public ComponentStorageCollection ComponentStorage { get; } = new ComponentStorageCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public string PrinterName { get; set; }
        public string DisplayName { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool RequestParameters { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new XtraPrinting.PrintingSystem();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Applies a saved layout: controls are matched by Name and take the saved position, size, text and visibility.</summary>
        public void LoadLayout(string fileName)
        {
            // Unlike XtraReports, which restores the report's whole definition from the file, this
            // never adds or removes a control. A missing or empty path only records the path for
            // the designer's Save button, and then returns.
            layoutPath = fileName;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return;
            using (var s = File.OpenRead(fileName)) LoadLayout(s);
        }
        public void LoadLayout(Stream stream)
        {
            XElement x;
            try { x = XElement.Load(stream); } catch (System.Xml.XmlException) { return; }
            var byName = Bands.Cast<XRControl>().Concat(Bands.SelectMany(b => b.AllControls())).Concat(AllTableParts()).Where(c => !string.IsNullOrEmpty(c.Name)).GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var e in x.DescendantsAndSelf())
            {
                var name = (string)e.Attribute("Name");
                if (name == null || !byName.TryGetValue(name, out var c)) continue;
                var a = e.Attribute("Text"); if (a != null) c.Text = a.Value;
                a = e.Attribute("LocationFloat"); if (a != null && Floats(a.Value) is float[] l && l.Length == 2) c.LocationFloat = new PointFloat(l[0], l[1]);
                a = e.Attribute("SizeF"); if (a != null && Floats(a.Value) is float[] z && z.Length == 2) c.SizeF = new SizeF(z[0], z[1]);
                a = e.Attribute("HeightF"); if (a != null && Floats(a.Value) is float[] hh && hh.Length == 1) c.HeightF = hh[0];
                a = e.Attribute("Visible"); if (a != null) c.Visible = !string.Equals(a.Value, "false", StringComparison.OrdinalIgnoreCase);
                a = e.Attribute("TextFormatString"); if (a != null) c.TextFormatString = a.Value;
                a = e.Attribute("Font"); if (a != null) try { c.Font = (Font)new FontConverter().ConvertFromInvariantString(a.Value); } catch (Exception) { }
                a = e.Attribute("Weight"); if (a != null && Floats(a.Value) is float[] w && w.Length == 1) { if (c is XRTableCell tc) tc.Weight = w[0]; else if (c is XRTableRow tr) tr.Weight = w[0]; }
            }
        }
        IEnumerable<XRControl> AllTableParts() => Bands.SelectMany(b => b.AllControls()).OfType<XRTable>().SelectMany(t => t.Rows.Cast<XRControl>().Concat(t.Rows.SelectMany(r => r.Cells)));
        static float[] Floats(string s)
        {
            try { return s.Split(',').Select(p => float.Parse(p.Trim(), CultureInfo.InvariantCulture)).ToArray(); } catch (FormatException) { return null; }
        }
        /// <summary>
        /// Writes only each control's type, name, text, position, size, visibility, font and cell
        /// weight as nested Item elements. XtraReports saves the full report definition, but here
        /// bindings, borders, colours, page settings and events are not written.
        /// </summary>
        public void SaveLayout(string fileName)
        {
            string F(float f) => f.ToString(CultureInfo.InvariantCulture);
            XElement Item(XRControl c) => new XElement("Item", new XAttribute("ControlType", c.GetType().Name), new XAttribute("Name", c.Name ?? ""),
                new XAttribute("Text", c.Text ?? ""), new XAttribute("LocationFloat", F(c.LocationFloat.X) + "," + F(c.LocationFloat.Y)),
                new XAttribute("SizeF", F(c.SizeF.Width) + "," + F(c.SizeF.Height)), new XAttribute("Visible", c.Visible),
                c.Font != null ? new XAttribute("Font", new FontConverter().ConvertToInvariantString(c.Font)) : null,
                c is XRTableCell tc ? new XAttribute("Weight", tc.Weight.ToString(CultureInfo.InvariantCulture)) : null,
                (c is XRTable t ? t.Rows.Cast<XRControl>() : c is XRTableRow r ? r.Cells : (IEnumerable<XRControl>)c.Controls).Select(Item));
            new XElement("XtraReportsLayout", new XAttribute("Name", Name ?? GetType().Name), Bands.Select(b => Item(b))).Save(fileName);
        }

        internal float Unit => ReportUnit == ReportUnit.TenthsOfAMillimeter ? 100f / 254f : ReportUnit == ReportUnit.Pixels ? 100f / 96f : 1f;

        /// <summary>The rows the detail band repeats for.</summary>
        internal List<object> Rows()
        {
            object src = DataSource;
            if (src is DataSet ds) src = !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src is DataTable dt) src = dt.DefaultView;
            if (src is IListSource ls) src = ls.GetList();
            var rows = new List<object>();
            if (src is IEnumerable e && !(src is string)) foreach (var o in e) rows.Add(o);
            else if (src != null) rows.Add(src);
            if (src == null) rows.Add(null);
            return rows;
        }

        internal static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            if (row is DataRowView drv)
            {
                var t = drv.Row.Table;
                if (t.Columns.Contains(name)) return drv.Row[name];
                var dot = name.LastIndexOf('.');
                return dot >= 0 && t.Columns.Contains(name.Substring(dot + 1)) ? drv.Row[name.Substring(dot + 1)] : null;
            }
            object cur = row;
            foreach (var part in name.Split('.'))
            {
                if (cur == null) return null;
                var p = TypeDescriptor.GetProperties(cur).Find(part, true);
                if (p == null) return ReferenceEquals(cur, row) ? null : cur;
                cur = p.GetValue(cur);
            }
            return cur;
        }

        /// <summary>Evaluates [Field], 'text', numbers and + between them.</summary>
        internal static object Eval(string expr, object row)
        {
            // Only [Field] references, quoted text with doubled quotes, numbers and + are read.
            // The XtraReports expression language also has operators such as - and == and
            // functions, but here those pass through as plain text tokens. For example, "[Qty] -
            // 1" joins the field value, "-" and "1" into one string.
            var parts = new List<object>();
            int i = 0;
            expr = (expr ?? "").Trim();
            while (i < expr.Length)
            {
                char c = expr[i];
                if (char.IsWhiteSpace(c) || c == '+') { i++; continue; }
                if (c == '[') { int j = expr.IndexOf(']', i); if (j < 0) j = expr.Length; parts.Add(Field(row, expr.Substring(i + 1, j - i - 1))); i = j + 1; }
                else if (c == '\'') { int j = i + 1; var sb = new System.Text.StringBuilder(); while (j < expr.Length) { if (expr[j] == '\'') { if (j + 1 < expr.Length && expr[j + 1] == '\'') { sb.Append('\''); j += 2; continue; } break; } sb.Append(expr[j++]); } parts.Add(sb.ToString()); i = j + 1; }
                else { int j = i; while (j < expr.Length && expr[j] != '+' && !char.IsWhiteSpace(expr[j])) j++; var tok = expr.Substring(i, j - i); parts.Add(decimal.TryParse(tok, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? (object)d : tok); i = j; }
            }
            if (parts.Count == 1) return parts[0];
            if (parts.Count > 1 && parts.All(XtraEditors.Repository.RepositoryItem.IsNumber)) return parts.Sum(p => Convert.ToDecimal(p));
            return string.Concat(parts.Select(p => p is DBNull ? "" : Convert.ToString(p)));
        }

        static string Format(string format, object value)
        {
            if (value is DBNull) value = null;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try { return string.Format(CultureInfo.CurrentCulture, format, value); } catch (FormatException) { return Convert.ToString(value); }
        }

        void Bind(XRControl c, object row)
        {
            // Only bindings to Text and Visible take effect. XtraReports applies an expression
            // binding to whatever property it names, such as ForeColor or BackColor.
            foreach (var b in c.ExpressionBindings.Where(b => b.PropertyName == "Text")) c.Text = Format(c.TextFormatString, Eval(b.Expression, row));
            foreach (var b in c.DataBindings.Where(b => b.PropertyName == "Text")) c.Text = Format(b.FormatString ?? c.TextFormatString, Field(row, b.DataMember));
            foreach (var b in c.ExpressionBindings.Where(b => b.PropertyName == "Visible")) c.Visible = Convert.ToBoolean(Eval(b.Expression, row) ?? true);
        }

        class Pager
        {
            public readonly List<DocPage> Pages = new List<DocPage>();
            public readonly List<Tuple<DocPage, XRPageInfo, RectangleF>> PageInfos = new List<Tuple<DocPage, XRPageInfo, RectangleF>>();
            public DocPage Page;
            public float Y, Bottom;
        }

        /// <summary>Lays out the report: margins and page bands on every page, the detail band once per row.</summary>
        internal List<DocPage> CreatePages(bool raiseEvents = true)
        {
            events = raiseEvents;
            var pa = new PrintEventArgs();
            if (events) RaiseBeforePrint(pa);
            var pg = new Pager();
            if (pa.Cancel) return pg.Pages;
            float u = Unit;
            var paper = DocLayout.PaperSize(PaperKind, Landscape);
            float pw = PageWidth > 0 ? PageWidth * u : paper.Width, ph = PageHeight > 0 ? PageHeight * u : paper.Height;
            if (Landscape && PageWidth > 0 && pw < ph) { var t = pw; pw = ph; ph = t; }
            float left = Margins.Left * u, top = Margins.Top * u, bottom = Margins.Bottom * u;
            var rows = Rows();
            object first = rows.FirstOrDefault();
            var detail = Bands.OfType<DetailBand>().FirstOrDefault();

            void NewPage()
            {
                pg.Page = new DocPage(pw, ph);
                pg.Pages.Add(pg.Page);
                var tm = Bands.Find<TopMarginBand>();
                if (tm != null) RenderBand(pg, tm, first, left, 0);
                var bm = Bands.Find<BottomMarginBand>();
                if (bm != null) RenderBand(pg, bm, first, left, ph - bottom);
                pg.Y = top;
                var pf = Bands.Find<PageFooterBand>();
                pg.Bottom = ph - bottom - (pf != null && pf.Visible ? pf.HeightF * u : 0);
                if (pf != null) RenderBand(pg, pf, first, left, pg.Bottom);
                var phb = Bands.Find<PageHeaderBand>();
                if (phb != null) pg.Y += RenderBand(pg, phb, first, left, pg.Y);
            }
            void Flow(Band b, object row)
            {
                if (b == null || !b.Visible) return;
                if (b.PageBreakBefore || pg.Y + Measure(b, row) > pg.Bottom + 0.5f && pg.Y > top + 1) NewPage();
                pg.Y += RenderBand(pg, b, row, left, pg.Y);
            }
            NewPage();
            Flow(Bands.Find<ReportHeaderBand>(), first);
            // Group header and group footer bands are never flowed, so the output has no grouping
            // and no group bands, unlike XtraReports.
            if (detail != null) foreach (var r in rows) Flow(detail, r);
            Flow(Bands.Find<ReportFooterBand>(), rows.LastOrDefault());
            foreach (var t in pg.PageInfos)
            {
                int n = pg.Pages.IndexOf(t.Item1) + t.Item2.StartPageNumber, total = pg.Pages.Count;
                // Every kind except DateTime and Total prints the plain page number here.
                // RomLowNumber and RomHiNumber give no roman numerals, and UserName gives a number
                // instead of the user's name as in XtraReports.
                object v = t.Item2.PageInfo == PageInfo.DateTime ? (object)DateTime.Now : t.Item2.PageInfo == PageInfo.Total ? total : n;
                string f = string.IsNullOrEmpty(t.Item2.TextFormatString) ? (t.Item2.PageInfo == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : t.Item2.TextFormatString;
                string text;
                try { text = string.Format(CultureInfo.CurrentCulture, f, v, total); } catch (FormatException) { text = n + " / " + total; }
                DocLayout.Text(t.Item1, t.Item3, text, t.Item2.Font.SizeInPoints, t.Item2.Font.Bold, t.Item2.ForeColor, t.Item2.TextAlignment, false, false);
            }
            if (events) RaiseAfterPrint();
            return pg.Pages;
        }

        float Measure(Band b, object row)
        {
            var probe = new Pager { Page = new DocPage(10000, 100000) };
            return RenderBand(probe, b, row, 0, 0, true);
        }

        float RenderBand(Pager pg, Band band, object row, float x0, float y0, bool measureOnly = false)
        {
            if (!band.Visible) return 0;
            float u = Unit;
            Bind(band, row);
            if (!measureOnly && events) band.RaiseBeforePrint(new PrintEventArgs());
            float h = band.HeightF * u;
            foreach (var c in band.Controls)
                h = Math.Max(h, RenderControl(pg, c, row, x0, y0, measureOnly) - y0);
            return h;
        }

        /// <summary>Draws one control; returns the bottom it reached.</summary>
        float RenderControl(Pager pg, XRControl c, object row, float x0, float y0, bool measureOnly)
        {
            float u = Unit;
            Bind(c, row);
            if (!measureOnly && events)
            {
                var e = new PrintEventArgs();
                c.RaiseBeforePrint(e);
                if (e.Cancel) return y0;
            }
            if (!c.Visible) return y0;
            var r = new RectangleF(x0 + c.LocationFloat.X * u, y0 + c.LocationFloat.Y * u, c.SizeF.Width * u, c.SizeF.Height * u);
            var page = measureOnly ? new DocPage(r.Right + 1, r.Bottom + 1) : pg.Page;
            if (c is XRTable table)
            {
                float y = r.Y, total = (float)Math.Max(0.0001, table.Rows.Sum(k => k.Weight));
                foreach (var tr in table.Rows)
                {
                    Bind(tr, row);
                    if (!measureOnly && events) tr.RaiseBeforePrint(new PrintEventArgs());
                    float rh = (float)(tr.Weight / total) * r.Height, x = r.X, cw = (float)Math.Max(0.0001, tr.Cells.Sum(k => k.Weight));
                    var cellRects = new List<Tuple<XRTableCell, RectangleF>>();
                    foreach (var cell in tr.Cells)
                    {
                        float w = (float)(cell.Weight / cw) * r.Width;
                        Bind(cell, row);
                        if (!measureOnly && events) cell.RaiseBeforePrint(new PrintEventArgs());
                        var cr = new RectangleF(x, y, w, rh);
                        if (cell.Visible) rh = Math.Max(rh, TextBox(page, cell, cr, true));
                        cellRects.Add(Tuple.Create(cell, cr));
                        x += w;
                    }
                    foreach (var t in cellRects)
                    {
                        var cr = new RectangleF(t.Item2.X, t.Item2.Y, t.Item2.Width, rh);
                        if (t.Item1.Visible && !measureOnly) TextBox(page, t.Item1, cr, false);
                    }
                    y += rh;
                }
                // The table outline is always drawn in black here, whatever the table's
                // BorderColor is set to.
                if (!measureOnly) DocLayout.Borders(page, new RectangleF(r.X, r.Y, r.Width, y - r.Y), c.Borders, Math.Max(0.5f, c.BorderWidth), Color.Black);
                return y;
            }
            if (c is XRLine line)
            {
                if (!measureOnly)
                {
                    float w = Math.Max(0.5f, line.LineWidth);
                    // Slant and BackSlant lines fall to the horizontal branch here, while
                    // XtraReports draws them from corner to corner.
                    if (line.LineDirection == LineDirection.Vertical) DocLayout.Line(page, r.X + r.Width / 2, r.Y, r.X + r.Width / 2, r.Bottom, w, c.ForeColor, line.LineStyle);
                    else DocLayout.Line(page, r.X, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2, w, c.ForeColor, line.LineStyle);
                }
                return r.Bottom;
            }
            if (c is XRPageInfo pi) { if (!measureOnly) pg.PageInfos.Add(Tuple.Create(page, pi, Inset(pi, r))); return r.Bottom; }
            float bottom = r.Y + TextBox(page, c, r, measureOnly);
            foreach (var k in c.Controls) bottom = Math.Max(bottom, RenderControl(pg, k, row, r.X, r.Y, measureOnly));
            return bottom;
        }

        RectangleF Inset(XRControl c, RectangleF r)
        {
            var p = c.Padding;
            float k = 100f / (p.Dpi <= 0 ? 100f : p.Dpi);
            return new RectangleF(r.X + p.Left * k, r.Y + p.Top * k, Math.Max(1, r.Width - (p.Left + p.Right) * k), Math.Max(1, r.Height - (p.Top + p.Bottom) * k));
        }

        /// <summary>Draws (or only measures) a control's text and borders; returns the height it needs.</summary>
        float TextBox(DocPage page, XRControl c, RectangleF r, bool measureOnly)
        {
            var font = c.Font;
            var inner = Inset(c, r);
            var probe = new DocPage(1, 1);
            float need = DocLayout.Text(probe, inner, c.Text, font.SizeInPoints, font.Bold, Color.Black, c.TextAlignment, c.WordWrap, false) + (r.Height - inner.Height);
            float h = c.CanGrow ? Math.Max(r.Height, need) : r.Height;
            if (measureOnly) return h;
            var box = new RectangleF(r.X, r.Y, r.Width, h);
            if (!c.BackColor.IsEmpty && c.BackColor.A > 0 && c.BackColor != Color.Transparent) DocLayout.Fill(page, box, c.BackColor);
            // Only the font's size, bold and italic are passed to the drawing call; its family,
            // underline and strikeout are not.
            DocLayout.Text(page, new RectangleF(inner.X, inner.Y, inner.Width, h - (r.Height - inner.Height)), c.Text, font.SizeInPoints, font.Bold, c.ForeColor, c.TextAlignment, c.WordWrap, !c.CanGrow, font.Italic);
            var sides = c.Borders;
            if (sides != BorderSide.None)
                DocLayout.Borders(page, box, sides, Math.Max(0.5f, c.BorderWidth), c.BorderColor.IsEmpty ? Color.Black : c.BorderColor, c.BorderDashStyle == BorderDashStyle.Solid ? DashStyle.Solid : DashStyle.Dash);
            return h;
        }

        public void CreateDocument() => PrintingSystem.pages = CreatePages();
        bool events = true;
        List<DocPage> Doc() { if (PrintingSystem.pages.Count == 0) CreateDocument(); return PrintingSystem.pages; }
        public void ShowPreview() => PreviewForm.Open(Doc(), DisplayName ?? Name, PrinterName);
        public void ShowPreviewDialog() => PreviewForm.Open(Doc(), DisplayName ?? Name, PrinterName, true);
        /// <summary>
        /// There is no ribbon here, so both ribbon methods open the same plain preview as
        /// ShowPreview and ShowPreviewDialog.
        /// </summary>
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();
        public void Print() => DocPrinter.Print(Doc(), PrinterName, DisplayName ?? Name ?? GetType().Name);
        public void Print(string printerName) => DocPrinter.Print(Doc(), printerName, DisplayName ?? Name ?? GetType().Name);
        /// <summary>
        /// Prints at once, without showing a dialog. In XtraReports, PrintDialog first lets the
        /// user choose a printer and settings.
        /// </summary>
        public void PrintDialog() => Print();
        public void ExportToPdf(string path) => PdfWriter.Write(path, Doc());
        public void ExportToPdf(Stream stream) => PdfWriter.Write(stream, Doc());
        /// <summary>
        /// Opens the plain ReportDesignerForm instead of the XtraReports end-user designer. It
        /// edits only the text, place, size, visibility and font of controls that already exist.
        /// </summary>
        public void ShowDesigner() => ReportDesignerForm.Open(this, layoutPath, false);
        public void ShowDesignerDialog() => ReportDesignerForm.Open(this, layoutPath, true);
    }

    /// <summary>A plain layout editor: pick a control, change its text, place and size, see the page, save the layout.</summary>
    internal class ReportDesignerForm : Form
    {
        internal static void Open(XtraReport report, string path, bool modal)
        {
            var f = new ReportDesignerForm(report, path);
            if (modal) { f.ShowDialog(); f.Dispose(); } else f.Show();
        }

        class Item
        {
            readonly XRControl c;
            internal Item(XRControl c) { this.c = c; }
            public string Name => c.Name;
            public string Text { get => c.Text; set => c.Text = value; }
            public float X { get => c.LocationFloat.X; set => c.LocationFloat = new PointFloat(value, c.LocationFloat.Y); }
            public float Y { get => c.LocationFloat.Y; set => c.LocationFloat = new PointFloat(c.LocationFloat.X, value); }
            public float Width { get => c.SizeF.Width; set => c.SizeF = new SizeF(value, c.SizeF.Height); }
            public float Height { get => c.SizeF.Height; set => c.SizeF = new SizeF(c.SizeF.Width, value); }
            public bool Visible { get => c.Visible; set => c.Visible = value; }
            public Font Font { get => c.Font; set => c.Font = value; }
        }

        ReportDesignerForm(XtraReport report, string path)
        {
            Text = "Rapor Tasarımı - " + (report.Name ?? report.GetType().Name);
            Size = new Size(1100, 760);
            StartPosition = FormStartPosition.CenterScreen;
            var tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            var grid = new PropertyGrid { Dock = DockStyle.Bottom, Height = 280, ToolbarVisible = false, HelpVisible = false };
            var left = new Panel { Dock = DockStyle.Left, Width = 300 };
            left.Controls.Add(tree); left.Controls.Add(grid);
            var pic = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
            var view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            view.Controls.Add(pic);
            var bar = new ToolStrip { Dock = DockStyle.Top };
            void Preview()
            {
                var pages = report.CreatePages(false);
                pic.Image?.Dispose();
                pic.Image = pages.Count > 0 ? DocLayout.Render(pages[0]) : null;
            }
            bar.Items.Add("Kaydet", null, (s, e) =>
            {
                var target = path;
                if (string.IsNullOrEmpty(target))
                    using (var d = new SaveFileDialog { Filter = "Rapor (*.repx)|*.repx" })
                    { if (d.ShowDialog(this) != DialogResult.OK) return; target = d.FileName; }
                var dir = Path.GetDirectoryName(Path.GetFullPath(target));
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                report.SaveLayout(target);
                path = target;
                MessageBox.Show(this, "Kaydedildi: " + target, Text);
            });
            bar.Items.Add("Önizle", null, (s, e) => report.ShowPreview());
            bar.Items.Add("Kapat", null, (s, e) => Close());
            foreach (var b in report.Bands)
            {
                var n = tree.Nodes.Add(b.Name ?? b.GetType().Name);
                n.Tag = b;
                void Add(TreeNodeCollection nodes, XRControl c)
                {
                    var k = nodes.Add(c.Name ?? c.GetType().Name);
                    k.Tag = c;
                    var kids = c is XRTable t ? t.Rows.Cast<XRControl>() : c is XRTableRow r ? r.Cells : (IEnumerable<XRControl>)c.Controls;
                    foreach (var x in kids) Add(k.Nodes, x);
                }
                foreach (var c in b.Controls) Add(n.Nodes, c);
            }
            tree.ExpandAll();
            tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node.Tag is XRControl c ? new Item(c) : null;
            grid.PropertyValueChanged += (s, e) => Preview();
            Controls.Add(view); Controls.Add(left); Controls.Add(bar);
            Shown += (s, e) => Preview();
        }
    }
}

namespace DevExpress.XtraReports.Design
{
    /// <summary>The designer of this stand-in lives in DevExpress.XtraReports.UI (XtraReport.ShowDesigner).</summary>
    public static class DesignerInfo
    {
        public const string Kind = "plain";
    }
}
