// Stand-in for DevExpress grid views, columns and summaries (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates DevExpress grid views, columns and summaries on top of a WinForms BindingSource. A
    /// ColumnView's rows are the items of its BindingSource, and a row handle is the index into it.
    /// Columns, summary collections, appearances and option objects call their view's Changed,
    /// which passes the change on to the owning GridControl unless BeginInit has raised initLevel.
    /// A summary item recomputes its value by scanning every row each time SummaryValue or Text is
    /// read. GridView adds row-style, click and custom-draw events, and LayoutView hides columns
    /// whose field is among its hidden items.
    /// </summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public IFormatProvider Format { get; set; }
        public object Tag { get; set; }
        internal Columns.GridColumn Column;
        public object SummaryValue => Column?.View == null ? null : Calc(Column.View);

        internal object Calc(ColumnView v)
        {
            // Custom summaries give null in this stub, which has no CustomSummaryCalculate event;
            // DevExpress computes them by raising that event on the view.
            if (SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
            if (SummaryType == SummaryItemType.Count) return v.RowCount;
            var vals = new List<decimal>();
            for (int i = 0; i < v.RowCount; i++)
            {
                var o = v.GetRowCellValue(i, FieldName);
                if (o != null && !(o is DBNull) && RepositoryItem.IsNumber(o)) vals.Add(Convert.ToDecimal(o));
            }
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return vals.Sum();
                case SummaryItemType.Min: return vals.Count > 0 ? vals.Min() : (object)null;
                case SummaryItemType.Max: return vals.Count > 0 ? vals.Max() : (object)null;
                default: return vals.Count > 0 ? vals.Average() : (object)null;
            }
        }
        internal string Text(ColumnView v)
        {
            if (SummaryType == SummaryItemType.None) return "";
            var value = Calc(v);
            var f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(Format ?? System.Globalization.CultureInfo.CurrentCulture, f, value); }
            catch (FormatException) { return f; }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        internal Action Changed;
        internal Columns.GridColumn Owner;
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) { var c = i as GridColumnSummaryItem ?? new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat); c.Column = Owner; Items.Add(c); } Changed?.Invoke(); }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(i);
            return i;
        }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName) => Add(summaryType, fieldName, null);
        protected override void InsertItem(int index, GridColumnSummaryItem item) { item.Column = Owner; base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1, width = 75;
        string caption, fieldName = "";
        ColumnSortOrder sortOrder;
        internal ColumnView View;
        public GridColumn()
        {
            Summary.Owner = this;
            Summary.Changed = () => View?.Changed(false);
            AppearanceCell.Changed += () => View?.Changed(false);
            AppearanceHeader.Changed += () => View?.Changed(false);
        }
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.Changed(true); } }
        public string Caption { get => caption; set { caption = value; View?.Changed(true); } }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string ToolTip { get; set; }
        public virtual bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this);
                if (!value) visibleIndex = -1;
                View?.Changed(true);
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                if (value < 0) { visibleIndex = -1; visible = false; }
                else
                {
                    if (View != null) foreach (var c in View.Columns) if (c != this && c.visible && c.visibleIndex >= value) c.visibleIndex++;
                    visibleIndex = value; visible = true;
                }
                View?.Changed(true);
            }
        }
        public int Width { get => width; set { width = value; View?.Changed(true); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = fieldName });
                return Summary[0];
            }
        }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; View?.ApplySort(); } }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public Type ColumnType => View?.PropertyOf(fieldName)?.PropertyType ?? typeof(object);
        /// <summary>
        /// In this stub this resizes every column of the view through BestFitColumns; in DevExpress
        /// GridColumn.BestFit fits only this column.
        /// </summary>
        public void BestFit() => View?.BestFitColumns();
        public override string ToString() => GetCaption();
    }

    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewColumn() { base.Visible = true; }
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = view.NewColumn(); c.FieldName = fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.Changed(true); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.Changed(true); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.Changed(true); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto, Default }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
        public int GroupRowHandle { get; internal set; }
        /// <summary>
        /// Fixed at false because this stub builds no group rows; in DevExpress it is true when the
        /// display text is requested for a group row.
        /// </summary>
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(XtraPrinting.PrintingSystemBase ps) { PrintingSystem = ps; }
        public XtraPrinting.PrintingSystemBase PrintingSystem { get; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView v) { view = v; }
        public void Clear() => view.ActiveFilterString = "";
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString);
    }

    public class OptionsBase
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }
    public class ColumnViewOptionsBehavior : OptionsBase
    {
        bool editable = true, readOnly;
        DefaultBoolean allowAddRows, allowDeleteRows;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public DefaultBoolean AllowAddRows { get => allowAddRows; set => Set(ref allowAddRows, value); }
        public DefaultBoolean AllowDeleteRows { get => allowDeleteRows; set => Set(ref allowDeleteRows, value); }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }
    public class ColumnViewOptionsView : OptionsBase
    {
        bool showFooter, columnAutoWidth = true, showIndicator = true, showColumnHeaders = true;
        Views.Grid.NewItemRowPosition newItemRowPosition;
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public Views.Grid.NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowFieldHints { get; set; } = true;
        public bool ShowCardBorderIfCaptionHidden { get; set; } = true;
        public Views.Layout.LayoutViewMode ViewMode { get; set; }
    }
    public class ColumnViewOptionsSelection : OptionsBase
    {
        bool multiSelect, enableFocusedRow = true;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get => enableFocusedRow; set => Set(ref enableFocusedRow, value); }
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public string FindNullPrompt { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }
    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool StoreAppearance { get; set; }
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }
    public class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class ViewPrintOptions
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool ShowPrintExportProgress { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
    }
    public class OptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public class ViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        internal void Watch(Action a) { foreach (var p in GetType().GetProperties()) ((AppearanceObject)p.GetValue(this)).Changed += a; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public GridControl GridControl { get => grid; set { grid = value; } }
        GridControl grid;
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public bool IsFocusedView => grid?.MainView == this;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void RefreshData() { }
        public void LayoutChanged() => RefreshData();
        public void Invalidate() => grid?.Invalidate(true);
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click, DoubleClick;
        public event MouseEventHandler MouseDown, MouseUp;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseMouse(MouseEventArgs e, bool down) => (down ? MouseDown : MouseUp)?.Invoke(this, e);
    }

    /// <summary>Rows are the items of a BindingSource over the data source; a row handle is the index there.</summary>
    public class ColumnView : BaseView
    {
        internal readonly BindingSource bs = new BindingSource();
        object dataSource;
        internal object LookupSource;
        internal int initLevel;
        internal bool settingValue;
        readonly HashSet<int> selection = new HashSet<int>();
        string filter = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
            OptionsBehavior.Changed = OptionsView.Changed = OptionsSelection.Changed = () => Changed(false);
            Appearance.Watch(() => Changed(false));
            bs.PositionChanged += (s, e) => { var p = lastFocus; lastFocus = FocusedRowHandle; if (p != lastFocus) OnFocusedRowChanged(p, lastFocus); };
        }
        int lastFocus = GridControl.InvalidRowHandle;

        internal virtual GridColumn NewColumn() => new GridColumn();
        public GridColumnCollection Columns { get; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ViewPrintOptions OptionsPrint { get; } = new ViewPrintOptions();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public ViewFilter ActiveFilter { get; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string ActiveFilterString
        {
            get => filter;
            // In this stub the string goes straight to BindingSource.Filter, which reads DataView
            // expression syntax rather than the DevExpress criteria language. Sources that do not
            // support filtering keep the string but show every row.
            set { filter = value ?? ""; if (bs.SupportsFiltering) bs.Filter = filter; ColumnFilterChanged?.Invoke(this, EventArgs.Empty); Changed(false); }
        }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler ColumnFilterChanged, SelectionChanged;
        public event PrintInitializeEventHandler PrintInitialize;
        public event CancelEventHandler ShowingEditor;

        public override void BeginInit() { initLevel++; }
        public override void EndInit() { if (--initLevel <= 0) { initLevel = 0; Changed(true); } }

        /// <summary>Tells the grid that shows this view to redraw (layout = rebuild its columns).</summary>
        internal void Changed(bool layout)
        {
            if (initLevel > 0) return;
            GridControl?.ViewChanged(this, layout);
        }

        internal void SetDataSource(object source)
        {
            dataSource = source;
            object src = source;
            if (src is DataSet ds) src = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src != null && !(src is IList) && !(src is IListSource) && src is IEnumerable e) src = e.Cast<object>().ToList();
            selection.Clear();
            settingValue = true;
            // Mono's DataGridView moves its current cell to the old row number when the rows change; drop it first.
            GridControl?.ClearCurrentCell();
            try { bs.DataSource = null; bs.DataSource = src; if (bs.SupportsFiltering && filter.Length > 0) bs.Filter = filter; }
            finally { settingValue = false; }
            if (src != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && !(this is Views.Grid.GridView gv && gv.LookupOwner)) PopulateColumns();
            ApplySort();
            lastFocus = FocusedRowHandle;
            Changed(true);
        }
        internal object DataSource => dataSource;

        public void PopulateColumns()
        {
            initLevel++;
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in bs.GetItemProperties(null))
                {
                    var c = NewColumn();
                    c.FieldName = p.Name; c.Caption = p.Name;
                    Columns.Add(c);
                    c.VisibleIndex = i++;
                }
            }
            finally { initLevel--; }
            Changed(true);
        }
        internal PropertyDescriptor PropertyOf(string field) =>
            string.IsNullOrEmpty(field) || bs.DataSource == null ? null : bs.GetItemProperties(null).Find(field, true);

        internal void ApplySort()
        {
            if (!bs.SupportsSorting || bs.DataSource == null) return;
            var s = string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None && PropertyOf(c.FieldName) != null).OrderBy(c => c.SortIndex)
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            try { bs.Sort = s.Length == 0 ? null : s; } catch (ArgumentException) { }
        }
        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; if (bs.SupportsSorting) bs.RemoveSort(); Changed(false); }

        public int RowCount => bs.DataSource == null ? 0 : bs.Count;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? bs[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        /// <summary>
        /// Returns its argument unchanged in this stub; in DevExpress a row handle and a data
        /// source index differ once rows are sorted, filtered or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;

        public object GetRowCellValue(int rowHandle, string fieldName) => CellValue(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) =>
            bs.List != null && listSourceRowIndex >= 0 && listSourceRowIndex < bs.List.Count ? CellValue(bs.List[listSourceRowIndex], fieldName) : null;
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListSourceRowCellValue(listSourceRowIndex, column?.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : DisplayText(column, rowHandle, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);

        internal object CellValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv.Row[field] : null;
            return PropertyOf(field)?.GetValue(row) ?? TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            settingValue = true;
            try
            {
                if (row is DataRowView drv)
                {
                    if (!drv.Row.Table.Columns.Contains(fieldName)) return;
                    drv.Row[fieldName] = value ?? DBNull.Value;
                }
                else
                {
                    var p = PropertyOf(fieldName);
                    if (p == null || p.IsReadOnly) return;
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(row, value == null || value is DBNull ? null : t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t));
                    bs.ResetItem(rowHandle);
                }
            }
            finally { settingValue = false; }
            RaiseCellValueChanged(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedValue(object value) => SetFocusedRowCellValue(FocusedColumn, value);
        public object GetFocusedValue() => GetFocusedRowCellValue(FocusedColumn);
        public object EditingValue { get => GetFocusedValue(); set => SetFocusedValue(value); }

        public int FocusedRowHandle
        {
            get => RowCount == 0 ? GridControl.InvalidRowHandle : bs.Position;
            set { if (value >= 0 && value < RowCount) bs.Position = value; }
        }
        GridColumn focusedColumn;
        public GridColumn FocusedColumn { get => focusedColumn; set { focusedColumn = value; GridControl?.FocusColumn(this, value); } }
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = FocusedRowHandle - 1;

        /// <summary>
        /// In this stub the item is appended through BindingSource.AddNew, and InitNewRow gets the
        /// new item's ordinary index, so IsNewItemRow is false for it. DevExpress instead focuses
        /// the new item row and passes GridControl.NewItemRowHandle.
        /// </summary>
        public void AddNewRow()
        {
            GridControl?.EndEdit();
            settingValue = true;
            try { bs.AddNew(); } finally { settingValue = false; }
            int h = bs.Position;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            Changed(false);
        }
        /// <summary>
        /// In this stub this always returns true and raises no ValidateRow; DevExpress validates
        /// the row first and returns false when validation fails.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            GridControl?.EndEdit();
            bs.EndEdit();
            return true;
        }
        public void CloseEditor() => GridControl?.EndEdit();
        public bool PostEditor() { GridControl?.EndEdit(); return true; }
        public void HideEditor() => GridControl?.EndEdit();
        public void ShowEditor()
        {
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (!ce.Cancel) GridControl?.BeginEdit(this);
        }
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            GridControl?.EndEdit();
            settingValue = true;
            try { bs.RemoveAt(rowHandle); } finally { settingValue = false; }
            selection.Clear();
            Changed(false);
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }

        public int[] GetSelectedRows()
        {
            var g = GridControl?.SelectedRows(this);
            if (g != null) return g;
            if (selection.Count > 0) return selection.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
            return RowCount > 0 ? new[] { FocusedRowHandle } : new int[0];
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectAll() { for (int i = 0; i < RowCount; i++) selection.Add(i); GridControl?.Select(this, -1, true); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSelection() { selection.Clear(); GridControl?.Select(this, -2, false); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void SelectRow(int rowHandle) { selection.Add(rowHandle); GridControl?.Select(this, rowHandle, true); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void UnselectRow(int rowHandle) { selection.Remove(rowHandle); GridControl?.Select(this, rowHandle, false); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public override void RefreshData() { settingValue = true; try { bs.ResetBindings(false); } finally { settingValue = false; } Changed(false); }
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) bs.ResetItem(rowHandle); }
        public void UpdateSummary() => Changed(false);
        public void BestFitColumns() => GridControl?.BestFit(this);

        /// <summary>
        /// Writes only each column's name, field name, visibility, visible index and width in this
        /// stub; DevExpress layouts also store sorting, filtering, grouping and view options.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(path);
        }
        public void RestoreLayoutFromXml(string path)
        {
            var x = XElement.Load(path);
            initLevel++;
            try
            {
                foreach (var e in x.Elements("Column"))
                {
                    var c = Columns.FirstOrDefault(k => k.Name == (string)e.Attribute("Name") && k.FieldName == (string)e.Attribute("FieldName"));
                    if (c == null) continue;
                    c.Width = (int)e.Attribute("Width");
                    if ((bool)e.Attribute("Visible")) c.VisibleIndex = (int)e.Attribute("VisibleIndex"); else c.Visible = false;
                }
            }
            finally { initLevel--; }
            Changed(true);
        }

        internal virtual bool IsShown(GridColumn c) => c.Visible;
        internal IEnumerable<GridColumn> ShownColumns() => Columns.Where(IsShown).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ThenBy(c => Columns.IndexOf(c));

        internal string DisplayText(GridColumn col, int rowHandle, object value)
        {
            string text = value is DBNull ? "" : col.DisplayFormat.FormatType != FormatType.None || !string.IsNullOrEmpty(col.DisplayFormat.FormatString) ? col.DisplayFormat.GetDisplayText(value) : Convert.ToString(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs { Column = col, Value = value, DisplayText = text, ListSourceRowIndex = rowHandle };
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        internal void RaiseCellValueChanged(int rowHandle, GridColumn col, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, value));
        internal void RaiseCellValueChanging(int rowHandle, GridColumn col, object value) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, value));
        internal void RaiseRowUpdated(int rowHandle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        internal ValidateRowEventArgs RaiseValidateRow(int rowHandle)
        {
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, e);
            return e;
        }
        internal void RaisePrintInitialize(XtraPrinting.PrintingSystemBase ps) => PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));
        protected virtual void OnFocusedRowChanged(int prev, int focused) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        int rowHeight = -1, columnPanelRowHeight = -1;
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        internal bool LookupOwner => LookupSource != null;
        public int RowHeight { get => rowHeight; set { rowHeight = value; Changed(false); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; Changed(false); } }
        public int BestFitMaxRowCount { get; set; } = -1;
        public string GroupPanelText { get; set; }
        public int FixedLineWidth { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal bool HasStyleEvents => RowStyle != null || RowCellStyle != null;
        internal void Style(int rowHandle, GridColumn col, object value, DataGridViewCellStyle cs)
        {
            if (RowStyle != null) { var e = new RowStyleEventArgs(rowHandle); RowStyle(this, e); Apply(e.Appearance, cs); }
            if (RowCellStyle != null) { var e = new RowCellStyleEventArgs(rowHandle, col, value); RowCellStyle(this, e); Apply(e.Appearance, cs); }
        }
        internal static void Apply(AppearanceObject a, DataGridViewCellStyle cs)
        {
            if (!a.BackColor.IsEmpty) cs.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) cs.ForeColor = a.ForeColor;
            if (a.Font != null) cs.Font = a.Font;
        }
        internal RowCellCustomDrawEventArgs RaiseCustomDrawCell(Graphics g, Rectangle bounds, GridColumn col, int rowHandle, object value, string text)
        {
            if (CustomDrawCell == null) return null;
            var e = new RowCellCustomDrawEventArgs { Graphics = g, Bounds = bounds, Column = col, RowHandle = rowHandle, CellValue = value, DisplayText = text };
            CustomDrawCell(this, e);
            return e;
        }
        /// <summary>
        /// Both group methods have empty bodies in this stub, which builds no groups; in DevExpress
        /// they expand or collapse every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public ViewInfo.GridHitInfo CalcHitInfo(Point pt) => GridControl?.HitInfo(this, pt) ?? new ViewInfo.GridHitInfo();
        public ViewInfo.GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => RowHandle >= 0 && Column != null;
        public bool InColumn { get; internal set; }
        public bool InColumnPanel => InColumn;
        public bool IsValid => true;
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public int FocusedCardTopFieldIndex { get; set; }
        public bool SynchronizeClones { get; set; } = true;
        public int CardWidth { get; set; } = 200;
        public string CardCaptionFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;

    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel, Card }

    public class LayoutViewField : BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public bool StartNewLine { get; set; }
    }

    public class LayoutViewCard : BaseLayoutItem
    {
        public string CustomizationFormText { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class LayoutView : ColumnView
    {
        internal override GridColumn NewColumn() => new XtraGrid.Columns.LayoutViewColumn();
        internal override bool IsShown(GridColumn c) => c.Visible && !(c is XtraGrid.Columns.LayoutViewColumn lc && lc.LayoutViewField != null && HiddenItems.Contains(lc.LayoutViewField));
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public int DetailHeight { get; set; }
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public Columns.GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Padding(int all) : this(all, all, all, all) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
