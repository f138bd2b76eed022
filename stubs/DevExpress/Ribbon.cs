// Stand-in for DevExpress ribbon and ribbon form (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum PaintStyle { Default, Classic, Skin }
    public enum RibbonControlColorScheme { Default, Yellow, Blue, Orange, Green, Red, Purple, Teal }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, OfficeUniversal }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RadialMenu : PopupMenuBase, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public bool AutoExpand { get; set; }
        public Color BorderColor { get; set; }
        public Image Glyph { get; set; }
        public int MenuRadius { get; set; }
        public PaintStyle PaintStyle { get; set; }
        public Color SubMenuHoverColor { get; set; }
        public Color MenuColor { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        internal RibbonPage Page;
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.Rebuild(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
    }
    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.Ribbon?.Rebuild(); }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.Invalidate(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.PagesChanged(); } }
        public object Tag { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonPageGroupCollection Groups { get; }
        public override string ToString() => Text;
    }
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text);
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.PagesChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.PagesChanged(); }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>
    /// Unlike the DevExpress ribbon, which lays out each page's groups as captioned panels with
    /// large and small item buttons, this stub draws plain page tab headers and shows the selected
    /// page's visible groups as one ToolStrip, with separators between groups and no group
    /// captions. DrawGroupCaptions, RibbonStyle and ColorScheme are only stored and change nothing.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 26;
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.None, AutoSize = false, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), Name = "ribbonItems" };
        readonly List<KeyValuePair<RibbonPage, Rectangle>> headers = new List<KeyValuePair<RibbonPage, Rectangle>>();
        RibbonPage selected;
        int init;

        public RibbonControl()
        {
            Items = new BarItems(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 100;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Controls.Add(strip);
            Items.Add(ExpandCollapseItem);
        }
        public BarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarEditItem SearchEditItem { get; } = new BarEditItem { Visibility = BarItemVisibility.Never };
        /// <summary>
        /// This stub never draws the quick access toolbar, unlike DevExpress, so links added to it
        /// do not appear.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonControlColorScheme ColorScheme { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        /// <summary>
        /// Only stored here. In DevExpress, setting Minimized collapses the ribbon to its page
        /// headers, but this stub keeps showing the item strip.
        /// </summary>
        public bool Minimized { get; set; }
        public string ApplicationButtonText { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        internal void RaiseItemClick(object sender, ItemClickEventArgs e) => ItemClick?.Invoke(sender, e);

        public RibbonPage SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                Rebuild();
                Invalidate();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; PagesChanged(); } }

        internal void PagesChanged()
        {
            if (init > 0) return;
            if (selected == null || !selected.Visible || !Pages.Contains(selected)) { selected = null; SelectedPage = Pages.FirstOrDefault(p => p.Visible); }
            else Rebuild();
            Invalidate();
        }

        internal void Rebuild()
        {
            if (init > 0) return;
            strip.SuspendLayout();
            BarRender.Clear(strip.Items);
            if (selected != null)
                foreach (var g in selected.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    BarRender.Fill(strip.Items, g.ItemLinks, false, true);
                }
            strip.ResumeLayout();
        }

        void LayoutHeaders(Graphics g)
        {
            headers.Clear();
            int x = 4;
            foreach (var p in Pages.Where(p => p.Visible))
            {
                int w = TextRenderer.MeasureText(g, p.Text, Font).Width + 20;
                headers.Add(new KeyValuePair<RibbonPage, Rectangle>(p, new Rectangle(x, 2, w, HeaderHeight - 2)));
                x += w + 2;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            strip.SetBounds(0, HeaderHeight, Width, Math.Max(1, Height - HeaderHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, HeaderHeight);
            LayoutHeaders(g);
            foreach (var h in headers)
            {
                bool sel = h.Key == selected;
                if (sel) { g.FillRectangle(Brushes.White, h.Value); g.DrawRectangle(SystemPens.ControlDark, h.Value); }
                TextRenderer.DrawText(g, h.Key.Text, sel ? new Font(Font, FontStyle.Bold) : Font, h.Value, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            if (hit.HitTest == RibbonHitTest.PageHeader) SelectedPage = hit.Page;
            base.OnMouseDown(e);
        }

        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            if (headers.Count == 0) using (var g = CreateGraphics()) LayoutHeaders(g);
            foreach (var h in headers)
                if (h.Value.Contains(pt)) return new RibbonHitInfo { HitTest = RibbonHitTest.PageHeader, PageInfo = new RibbonPageViewInfo(h.Key) };
            return new RibbonHitInfo { HitTest = pt.Y < HeaderHeight ? RibbonHitTest.PageHeaderRegion : RibbonHitTest.None };
        }

    }

    public class RibbonForm : XtraEditors.XtraForm
    {
        /// <summary>
        /// Only stored here. DevExpress RibbonForm ties itself to the assigned RibbonControl and
        /// draws it in the form's title area, but this stub does nothing with the value, so the
        /// ribbon appears only if it is also added to the form's controls.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public Color ActiveGlowColor { get; set; }
        public Color InactiveGlowColor { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum RibbonHitTest { None, PageHeader, PageHeaderRegion, Item, PageGroup, Panel }

    public class RibbonPageViewInfo
    {
        internal RibbonPageViewInfo(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    public class RibbonHitInfo
    {
        public RibbonHitTest HitTest { get; internal set; }
        public RibbonPageViewInfo PageInfo { get; internal set; }
        public RibbonPage Page => PageInfo?.Page;
        public bool InPageHeader => HitTest == RibbonHitTest.PageHeader;
    }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>Bar texts; this stand-in shows the captions it is given.</summary>
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
    }
}
