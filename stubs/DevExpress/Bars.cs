// Stand-in for DevExpress bars, popup menus, document manager, tabs and nav bar (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command; every ToolStrip item that shows it follows its caption, state and visibility.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal object Owner;
        public BarItem()
        {
            ImageOptions.Changed += () => Update(v => v.Image = GlyphFor());
            ItemAppearance.Normal.Changed += () => Update(v => { if (!ItemAppearance.Normal.ForeColor.IsEmpty) v.ForeColor = ItemAppearance.Normal.ForeColor; if (ItemAppearance.Normal.Font != null) v.Font = ItemAppearance.Normal.Font; });
        }
        public string Caption { get => caption; set { caption = value ?? ""; Update(v => v.Text = caption); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(v => v.Enabled = value); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(v => v.Visible = IsShown); } }
        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        /// <summary>
        /// RibbonStyle and PaintStyle are only stored. BarRender.Make never reads them, whereas
        /// DevExpress uses them to lay out the item.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarManager Manager { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public event ItemClickEventHandler ItemClick, ItemPress;

        internal Image GlyphFor(bool large = false) => large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
        internal void Update(Action<ToolStripItem> a) { foreach (var v in Views) a(v); }
        public void PerformClick() => OnClick(null);
        internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            var sender = Owner ?? Manager ?? (object)this;
            ItemPress?.Invoke(sender, e);
            ItemClick?.Invoke(sender, e);
            (Owner as BarManager ?? Manager)?.RaiseItemClick(sender, e);
            (Owner as RibbonControl)?.RaiseItemClick(sender, e);
        }
        internal virtual IEnumerable<BarItemLink> SubLinks() => Enumerable.Empty<BarItemLink>();
    }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        /// <summary>
        /// ButtonStyle, Down, AllowAllUp and GroupIndex are only stored. Clicking a Check-style
        /// button does not toggle Down here as it does in DevExpress, and the ToolStrip button
        /// never shows a pressed state.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenuBase DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool CloseRadialMenuOnItemClick { get; set; }
        public bool Down { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Update(v => { if (v is ToolStripButton b) b.Checked = value; else if (v is ToolStripMenuItem m) m.Checked = value; }); CheckedChanged?.Invoke(Owner ?? this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { if (!Enabled) return; Checked = !Checked; base.OnClick(link); }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// AutoSize and Width are only stored. The ToolStripLabel built for this item always sizes
        /// to its text, while DevExpress honours a fixed Width.
        /// </summary>
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
    }
    public class BarHeaderItem : BarItem { }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue { get => editValue; set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); Add(l); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    /// <summary>Holds links in both designer forms (LinksPersistInfo and ItemLinks).</summary>
    public class LinkContainer
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal IEnumerable<BarItemLink> All() => LinksPersistInfo.Where(l => l.Item != null).Select(l => new BarItemLink(l.Item, l.BeginGroup)).Concat(ItemLinks);
    }

    public class BarSubItem : BarItem
    {
        readonly LinkContainer links = new LinkContainer();
        public LinksInfo LinksPersistInfo => links.LinksPersistInfo;
        public BarItemLinkCollection ItemLinks => links.ItemLinks;
        public BarItemLink AddItem(BarItem item) => links.AddItem(item);
        public void AddItems(BarItem[] items) => links.AddItems(items);
        public MenuDrawMode MenuDrawMode { get; set; }
        internal override IEnumerable<BarItemLink> SubLinks() => links.All();
        public event EventHandler Popup;
        internal void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);
    }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }

    /// <summary>Builds ToolStrip items for bar items.</summary>
    internal static class BarRender
    {
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool menu, bool large)
        {
            foreach (var l in links)
            {
                var v = Make(l, menu, large);
                if (v == null) continue;
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(v);
            }
        }

        internal static ToolStripItem Make(BarItemLink link, bool menu, bool large)
        {
            var item = link.Item;
            ToolStripItem v;
            if (item is BarSubItem sub)
            {
                ToolStripDropDownItem d = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                d.DropDownItems.Add(new ToolStripMenuItem("…"));
                d.DropDownOpening += (s, e) => { sub.RaisePopup(); Clear(d.DropDownItems); Fill(d.DropDownItems, sub.SubLinks(), true, false); };
                v = d;
            }
            else if (item is BarHeaderItem) v = new ToolStripLabel { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold), ForeColor = Color.DimGray };
            else if (item is BarStaticItem) v = new ToolStripLabel();
            else if (item is BarEditItem be && be.Edit is RepositoryItemComboBox rc)
            {
                var combo = new XtraEditors.ComboBoxEdit { Width = be.EditWidth };
                combo.Mirror(rc);
                combo.EditValueChanged += (s, e) => be.EditValue = combo.EditValue;
                v = new ToolStripControlHost(combo) { AutoSize = false, Width = be.EditWidth + 4 };
            }
            else if (item is BarEditItem) return null;
            else if (item is BarButtonItem bb && bb.DropDownControl != null && !menu)
            {
                var split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => item.OnClick(link);
                split.DropDownItems.Add(new ToolStripMenuItem("…"));
                split.DropDownOpening += (s, e) => { Clear(split.DropDownItems); Fill(split.DropDownItems, bb.DropDownControl.Links.All(), true, false); };
                v = split;
            }
            else
            {
                v = menu ? (ToolStripItem)new ToolStripMenuItem { Checked = (item as BarCheckItem)?.Checked ?? false } : new ToolStripButton { Checked = (item as BarCheckItem)?.Checked ?? false };
                v.Click += (s, e) => item.OnClick(link);
            }
            v.Text = item.Caption;
            v.Image = item.GlyphFor(large);
            v.Enabled = item.Enabled;
            v.Visible = item.IsShown;
            v.ToolTipText = item.Hint;
            v.Name = item.Name;
            v.Tag = item;
            if (!item.ItemAppearance.Normal.ForeColor.IsEmpty) v.ForeColor = item.ItemAppearance.Normal.ForeColor;
            if (large && !menu) { v.TextImageRelation = TextImageRelation.ImageAboveText; v.ImageScaling = ToolStripItemImageScaling.None; }
            item.Views.Add(v);
            v.Disposed += (s, e) => item.Views.Remove(v);
            return v;
        }

        internal static void Clear(ToolStripItemCollection items)
        {
            var old = items.Cast<ToolStripItem>().ToList();
            items.Clear();
            foreach (var o in old) o.Dispose();
        }
    }

    public class PopupMenuBase : Component
    {
        ContextMenuStrip strip;
        internal readonly LinkContainer Links = new LinkContainer();
        public PopupMenuBase() { }
        public PopupMenuBase(IContainer container) { container?.Add(this); }
        public LinksInfo LinksPersistInfo => Links.LinksPersistInfo;
        public BarItemLinkCollection ItemLinks => Links.ItemLinks;
        public BarItemLink AddItem(BarItem item) => Links.AddItem(item);
        public void AddItems(BarItem[] items) => Links.AddItems(items);
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public event EventHandler Popup, CloseUp;
        public event CancelEventHandler BeforePopup;
        internal ContextMenuStrip Strip
        {
            get
            {
                if (strip != null) return strip;
                strip = new ContextMenuStrip();
                strip.Items.Add("…");
                strip.Opening += (s, e) =>
                {
                    var ce = new CancelEventArgs();
                    BeforePopup?.Invoke(this, ce);
                    BarRender.Clear(strip.Items);
                    BarRender.Fill(strip.Items, Links.All(), true, false);
                    e.Cancel = ce.Cancel || strip.Items.Count == 0;
                    if (!e.Cancel) Popup?.Invoke(this, EventArgs.Empty);
                };
                strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
                return strip;
            }
        }
        public void ShowPopup(Point screenPoint) => Strip.Show(screenPoint);
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() => strip?.Close();
        protected override void Dispose(bool disposing) { if (disposing) strip?.Dispose(); base.Dispose(disposing); }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
    }

    public class Bar : Component
    {
        readonly LinkContainer links = new LinkContainer();
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow, FloatLocation and Offset are ignored, whereas DevExpress uses them to
        /// place the bar. BarManager.Build also drops any bar whose DockStyle has no matching
        /// BarDockControl, which includes None and Standalone.
        /// </summary>
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// These options are only stored. For example, setting MultiLine or UseWholeRow does not
        /// change how the ToolStrip lays out its items, unlike in DevExpress.
        /// </summary>
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo => links.LinksPersistInfo;
        public BarItemLinkCollection ItemLinks => links.ItemLinks;
        public BarItemLink AddItem(BarItem item) => links.AddItem(item);
        public void AddItems(BarItem[] items) => links.AddItems(items);
        internal IEnumerable<BarItemLink> Links() => links.All();
    }
    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public class BarItems : Collection<BarItem>
    {
        readonly object owner;
        internal BarItems(object owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            if (item == null) return;
            item.Owner = owner;
            if (owner is BarManager m && item.Manager == null) item.Manager = m;
            base.InsertItem(index, item);
        }
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { CausesValidation = false; }
        public BarManager Manager { get; set; }
        public BarDockStyle DockStyle => Dock == System.Windows.Forms.DockStyle.Bottom ? BarDockStyle.Bottom : Dock == System.Windows.Forms.DockStyle.Left ? BarDockStyle.Left : Dock == System.Windows.Forms.DockStyle.Right ? BarDockStyle.Right : BarDockStyle.Top;
    }

    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        int init;
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public Bars Bars { get; } = new Bars();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get => form; set { form = value; if (init == 0) Build(); } }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>
        /// AllowCustomization, AllowQuickCustomization and ShowFullMenus are only stored. This stub
        /// never offers the customization menu or the run-time customization that DevExpress
        /// provides.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public object Controller { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(object sender, ItemClickEventArgs e) => ItemClick?.Invoke(sender, e);
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
        public void ForceInitialize() => Build();

        public void SetPopupContextMenu(Control control, PopupMenuBase menu)
        {
            if (control == null) return;
            var strip = menu?.Strip;
            void Apply(Control c)
            {
                if (c.ContextMenuStrip == null || c == control) c.ContextMenuStrip = strip;
                foreach (Control k in c.Controls) Apply(k);
            }
            Apply(control);
            control.ControlAdded += (s, e) => Apply(e.Control);
        }
        /// <summary>
        /// Always returns null in this stub, even after SetPopupContextMenu, whereas DevExpress
        /// returns the menu assigned to the control.
        /// </summary>
        public PopupMenuBase GetPopupContextMenu(Control control) => null;

        readonly List<ToolStrip> built = new List<ToolStrip>();
        void Build()
        {
            foreach (var t in built) { t.Parent?.Controls.Remove(t); t.Dispose(); }
            built.Clear();
            foreach (var bar in Bars.Where(b => b.Visible))
            {
                var dock = DockControls.FirstOrDefault(d => d.DockStyle == bar.DockStyle);
                if (dock == null) continue;
                var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                BarRender.Fill(strip.Items, bar.Links(), bar == MainMenu, false);
                dock.Controls.Add(strip);
                strip.BringToFront();
                built.Add(strip);
                dock.Height = dock.Controls.OfType<ToolStrip>().Sum(t => t.Height);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Shows the MDI children of its form as tabs above the MDI area.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        ToolStrip tabs;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public object MenuManager { get; set; }
        /// <summary>
        /// MenuManager, View and ViewCollection are only stored. The tab strip below is built the
        /// same way whatever view is assigned, instead of the view deciding the layout as in
        /// DevExpress.
        /// </summary>
        public BaseView View { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public void BeginInit() { }
        public void EndInit() { }
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= Sync;
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += Sync;
                if (value.IsHandleCreated) Insert(); else value.HandleCreated += (s, e) => Insert();
            }
        }

        void Insert()
        {
            if (tabs != null || mdiParent == null) return;
            var client = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null) return;
            tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false, Name = "documentTabs" };
            var close = new ToolStripButton("✕") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Kapat", Name = "closeDocument" };
            close.Click += (s, e) => mdiParent.ActiveMdiChild?.Close();
            tabs.Items.Add(close);
            mdiParent.Controls.Add(tabs);
            mdiParent.Controls.SetChildIndex(tabs, 0);
            mdiParent.Controls.SetChildIndex(client, 0);
            Sync(null, EventArgs.Empty);
        }

        void Sync(object sender, EventArgs e)
        {
            if (tabs == null) { Insert(); if (tabs == null) return; }
            var children = mdiParent.MdiChildren.Where(c => !c.IsDisposed && c.Visible).ToList();
            foreach (var b in tabs.Items.OfType<ToolStripButton>().Where(b => b.Tag is Form f && !children.Contains(f)).ToList()) { tabs.Items.Remove(b); b.Dispose(); }
            foreach (var c in children)
            {
                if (tabs.Items.OfType<ToolStripButton>().Any(b => b.Tag == c)) continue;
                var child = c;
                var b = new ToolStripButton(child.Text) { Tag = child, CheckOnClick = false };
                b.Click += (s, a) => { child.Activate(); if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized; };
                child.TextChanged += (s, a) => b.Text = child.Text;
                child.FormClosed += (s, a) => mdiParent?.BeginInvoke((Action)(() => Sync(null, EventArgs.Empty)));
                child.VisibleChanged += (s, a) => Sync(null, EventArgs.Empty);
                tabs.Items.Insert(tabs.Items.Count - 1, b);
            }
            var active = mdiParent.ActiveMdiChild;
            if (active != null && active.WindowState != FormWindowState.Maximized && active.FormBorderStyle != FormBorderStyle.FixedDialog) active.WindowState = FormWindowState.Maximized;
            foreach (var b in tabs.Items.OfType<ToolStripButton>().Where(b => b.Tag is Form)) b.Checked = b.Tag == active;
            tabs.Visible = children.Count > 0;
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : TabPage
    {
        public string Caption { get => Text; set => Text = value; }
        public string PageText { get => Text; set => Text = value; }
    }
    public class TabNavigationPage : NavigationPageBase { }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public NavigationPageBase Page { get; internal set; }
        public NavigationPageBase OldPage { get; internal set; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class TabPanePages
    {
        readonly TabPane pane;
        internal TabPanePages(TabPane pane) { this.pane = pane; }
        public void Add(NavigationPageBase page) => pane.TabPages.Add(page);
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public int Count => pane.TabPages.Count;
        public NavigationPageBase this[int i] => (NavigationPageBase)pane.TabPages[i];
    }

    public class TabPane : TabControl, ISupportInitialize
    {
        NavigationPageBase last;
        public TabPane() { Pages = new TabPanePages(this); }
        public TabPanePages Pages { get; }
        public NavigationPageBase SelectedPage { get => SelectedTab as NavigationPageBase; set => SelectedTab = value; }
        public int SelectedPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs { Page = SelectedPage, OldPage = last });
            last = SelectedPage;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public XtraTabPage Page { get; internal set; }
        public XtraTabPage PrevPage { get; internal set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// The page's ImageOptions and Appearance are only stored. The WinForms tab never shows
        /// that image or applies that appearance, unlike DevExpress.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored. Setting it to false leaves the tab on screen, whereas DevExpress hides the
        /// page.
        /// </summary>
        public bool PageVisible { get; set; } = true;
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage last;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs { Page = SelectedTabPage, PrevPage = last });
            last = SelectedTabPage;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item) { Link = item; }
        public NavBarItem Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        /// <summary>
        /// Caption, images, Visible and Enabled are read only when NavBarControl.Build runs, that
        /// is on EndInit or handle creation. Changing them later does not update the shown link,
        /// unlike DevExpress, which redraws the item.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        public void PerformClick() { if (Enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(this)); }
    }

    public class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
    }

    /// <summary>A vertical list of links, one per item.</summary>
    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true;
            Appearance.Background.Changed += () => { if (!Appearance.Background.BackColor.IsEmpty) BackColor = Appearance.Background.BackColor; };
        }
        /// <summary>
        /// Only Background.BackColor is applied. The Item and GroupHeader appearances are stored
        /// but never read, and items are listed without any groups, unlike the DevExpress control.
        /// </summary>
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public void BeginInit() { }
        public void EndInit() => Build();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        void Build()
        {
            Controls.Clear();
            foreach (var i in Items.Where(i => i.Visible))
            {
                var item = i;
                var l = new LinkLabel { Text = item.Caption, AutoSize = true, Image = item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(item.SmallImage != null ? 20 : 0, 2, 2, 2), Enabled = item.Enabled };
                if (item.Appearance.Font != null) l.Font = item.Appearance.Font;
                l.LinkClicked += (s, e) => item.PerformClick();
                Controls.Add(l);
            }
        }
    }
}
