// Stand-in for DevExpress grid control (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>
    /// Every view is shown here through one wrapped WinForms DataGridView as plain rows and
    /// columns, unlike DevExpress, which draws its views itself.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648, NewItemRowHandle = -2147483647, AutoFilterRowHandle = -2147483646;
        internal readonly DataGridView dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
            EnableHeadersVisualStyles = false, RowHeadersWidth = 24, AllowUserToResizeRows = false, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing
        };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        BaseView mainView;
        object dataSource;
        int initLevel;
        bool rowDirty, rebuilding;

        public GridControl()
        {
            Size = new Size(400, 200);
            Controls.Add(dgv);
            Controls.Add(footer);
            dgv.BringToFront();
            footer.Paint += PaintFooter;
            dgv.ColumnWidthChanged += (s, e) => footer.Invalidate();
            dgv.Scroll += (s, e) => footer.Invalidate();
            dgv.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            dgv.CellFormatting += CellFormatting;
            dgv.CellPainting += CellPainting;
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.CellValueChanged += CellValueChanged;
            dgv.RowValidating += RowValidating;
            dgv.CellMouseClick += CellMouseClick;
            dgv.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var col = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
                col?.ColumnEdit?.RaiseClick(col.ColumnEdit);
            };
            dgv.ColumnHeaderMouseClick += (s, e) => { if (View is ColumnView v && e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex].Tag is GridColumn c) SortBy(v, c); };
            dgv.Click += (s, e) => mainView?.RaiseClick();
            dgv.DoubleClick += (s, e) => mainView?.RaiseDoubleClick();
            dgv.KeyDown += (s, e) => mainView?.RaiseKeyDown(e);
            dgv.KeyUp += (s, e) => mainView?.RaiseKeyUp(e);
            dgv.KeyPress += (s, e) => mainView?.RaiseKeyPress(e);
            dgv.MouseDown += (s, e) => mainView?.RaiseMouse(e, true);
            dgv.MouseUp += (s, e) => mainView?.RaiseMouse(e, false);
        }

        ColumnView View => mainView as ColumnView;
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (dataSource != null && value is ColumnView cv) cv.SetDataSource(dataSource);
                Rebuild();
            }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// Setting FocusedView here replaces MainView, whereas in DevExpress FocusedView can be a
        /// detail view while MainView stays the top-level view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set => MainView = value; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views => ViewCollection;
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (mainView == null && value != null) MainView = new GridView(this);
                if (View != null) View.SetDataSource(value);
            }
        }
        public string DataMember { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Rebuild(); } }
        public void ForceInitialize() { if (initLevel == 0) Rebuild(); }
        public void RefreshDataSource() => View?.RefreshData();
        public void BeginUpdate() { initLevel++; }
        public void EndUpdate() => EndInit();

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); dgv.ContextMenuStrip = ContextMenuStrip; }

        internal void ViewChanged(ColumnView v, bool layout)
        {
            if (v != mainView || initLevel > 0) return;
            if (layout) Rebuild(); else { ApplyOptions(); dgv.Invalidate(); footer.Invalidate(); }
        }

        internal void ClearCurrentCell() { try { dgv.CurrentCell = null; } catch (InvalidOperationException) { } }

        void Rebuild()
        {
            var v = View;
            if (v == null || initLevel > 0 || rebuilding) return;
            rebuilding = true;
            try
            {
                if (!ReferenceEquals(dgv.DataSource, v.bs)) dgv.DataSource = v.bs;
                var cols = v.ShownColumns().ToList();
                bool same = dgv.Columns.Count == cols.Count && cols.Select((c, i) => dgv.Columns[i].Tag == c && dgv.Columns[i].HeaderText == c.GetCaption() && dgv.Columns[i].DataPropertyName == (v.PropertyOf(c.FieldName)?.Name ?? "")).All(b => b);
                if (!same)
                {
                    dgv.Columns.Clear();
                    foreach (var c in cols)
                    {
                        var p = v.PropertyOf(c.FieldName);
                        var t = Nullable.GetUnderlyingType(p?.PropertyType ?? typeof(string)) ?? p?.PropertyType;
                        DataGridViewColumn dc = t == typeof(bool) ? new DataGridViewCheckBoxColumn() :
                            typeof(Image).IsAssignableFrom(t) || c.ColumnEdit is RepositoryItemPictureEdit ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } :
                            (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                        dc.HeaderText = c.GetCaption();
                        dc.DataPropertyName = p != null ? p.Name : "";
                        dc.Tag = c;
                        dc.Width = Math.Max(c.MinWidth, c.Width);
                        dc.MinimumWidth = Math.Max(2, c.MinWidth);
                        dc.SortMode = c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                        dgv.Columns.Add(dc);
                    }
                }
                ApplyOptions();
            }
            finally { rebuilding = false; }
            footer.Invalidate();
        }

        void ApplyOptions()
        {
            var v = View;
            if (v == null) return;
            var gv = v as GridView;
            bool editable = v.OptionsBehavior.Editable && !v.OptionsBehavior.ReadOnly;
            dgv.ReadOnly = !editable;
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                var c = (GridColumn)dc.Tag;
                if (editable) dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || string.IsNullOrEmpty(dc.DataPropertyName);
                c.AppearanceCell.ApplyStyle(dc.DefaultCellStyle);
                c.AppearanceHeader.ApplyStyle(dc.HeaderCell.Style);
                if (c.AppearanceHeader.TextOptions.HAlignment == Utils.HorzAlignment.Center) dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            dgv.AllowUserToAddRows = editable && v.OptionsView.NewItemRowPosition != NewItemRowPosition.None && v.bs.AllowNew;
            dgv.AllowUserToDeleteRows = editable && v.OptionsBehavior.AllowDeleteRows == Utils.DefaultBoolean.True;
            dgv.MultiSelect = v.OptionsSelection.MultiSelect;
            dgv.SelectionMode = editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = v.OptionsView.ShowIndicator;
            dgv.ColumnHeadersVisible = v.OptionsView.ShowColumnHeaders;
            dgv.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // A LayoutView is shown here as ordinary grid rows 72 pixels tall, not as the cards
            // DevExpress lays out for it.
            int rh = gv != null && gv.RowHeight > 0 ? gv.RowHeight : v is Views.Layout.LayoutView ? 72 : 22;
            if (dgv.RowTemplate.Height != rh) { dgv.RowTemplate.Height = rh; foreach (DataGridViewRow r in dgv.Rows) r.Height = rh; }
            if (gv != null && gv.ColumnPanelRowHeight > 0) dgv.ColumnHeadersHeight = gv.ColumnPanelRowHeight;
            var a = v.Appearance;
            a.HeaderPanel.ApplyStyle(dgv.ColumnHeadersDefaultCellStyle);
            var sel = v.OptionsSelection.EnableAppearanceFocusedRow ? (a.FocusedRow.BackColor.IsEmpty ? a.SelectedRow : a.FocusedRow) : a.Row;
            dgv.DefaultCellStyle.SelectionBackColor = sel.BackColor.IsEmpty ? (v.OptionsSelection.EnableAppearanceFocusedRow ? SystemColors.Highlight : SystemColors.Window) : sel.BackColor;
            dgv.DefaultCellStyle.SelectionForeColor = sel.ForeColor.IsEmpty ? (v.OptionsSelection.EnableAppearanceFocusedRow ? SystemColors.HighlightText : SystemColors.WindowText) : sel.ForeColor;
            footer.Visible = v.OptionsView.ShowFooter;
            if (a.FooterPanel.Font != null) footer.Font = a.FooterPanel.Font;
            footer.BackColor = a.FooterPanel.BackColor.IsEmpty ? SystemColors.Control : a.FooterPanel.BackColor;
            footer.ForeColor = a.FooterPanel.ForeColor.IsEmpty ? SystemColors.ControlText : a.FooterPanel.ForeColor;
        }

        void SortBy(ColumnView v, GridColumn c)
        {
            if (!v.bs.SupportsSorting || string.IsNullOrEmpty(c.FieldName) || !c.OptionsColumn.AllowSort) return;
            var next = c.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
            // Each header click sorts by that one column and clears the sort on every other
            // column, whereas DevExpress keeps the other sorted columns when Shift is held.
            foreach (var k in v.Columns) if (k != c) k.SortOrder = Data.ColumnSortOrder.None;
            c.SortIndex = 0;
            c.SortOrder = next;
            foreach (DataGridViewColumn dc in dgv.Columns)
                dc.HeaderCell.SortGlyphDirection = dc.Tag == c ? (next == Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending) : SortOrder.None;
        }

        void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var v = View;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            var dc = dgv.Columns[e.ColumnIndex];
            object value = dc.DataPropertyName.Length > 0 ? e.Value : v.GetRowCellValue(e.RowIndex, col.FieldName);
            if (v is GridView gv && gv.HasStyleEvents && e.RowIndex < v.RowCount) gv.Style(e.RowIndex, col, value, e.CellStyle);
            if (dc is DataGridViewCheckBoxColumn || dc is DataGridViewImageColumn) return;
            if (e.RowIndex >= v.RowCount) return;
            e.Value = v.DisplayText(col, e.RowIndex, value);
            e.FormattingApplied = true;
        }

        void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(View is GridView gv) || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= gv.RowCount || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            var r = gv.RaiseCustomDrawCell(e.Graphics, e.CellBounds, col, e.RowIndex, gv.GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue));
            if (r == null) return;
            if (r.Handled) { e.Handled = true; return; }
            if (!r.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = r.Appearance.BackColor;
            if (!r.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = r.Appearance.ForeColor;
            if (r.Appearance.Font != null) e.CellStyle.Font = r.Appearance.Font;
            if (r.DisplayText != Convert.ToString(e.FormattedValue))
            {
                e.PaintBackground(e.ClipBounds, true);
                TextRenderer.DrawText(e.Graphics, r.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                e.Handled = true;
            }
        }

        void CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var v = View;
            if (v == null || v.settingValue || rebuilding || e.RowIndex < 0 || e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            rowDirty = true;
            v.RaiseCellValueChanged(e.RowIndex, col, v.GetRowCellValue(e.RowIndex, col));
            v.RaiseRowUpdated(e.RowIndex);
            footer.Invalidate();
        }

        void RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            var v = View;
            if (v == null || !rowDirty || e.RowIndex < 0 || e.RowIndex >= v.RowCount) return;
            var r = v.RaiseValidateRow(e.RowIndex);
            // An invalid row here gets only a plain message box with the error text and keeps
            // focus, whereas DevExpress by default asks whether to correct the value and lets the
            // user discard the changes instead.
            if (!r.Valid)
            {
                e.Cancel = true;
                dgv.Rows[e.RowIndex].ErrorText = r.ErrorText ?? "";
                if (!string.IsNullOrEmpty(r.ErrorText)) MessageBox.Show(r.ErrorText);
                return;
            }
            dgv.Rows[e.RowIndex].ErrorText = "";
            rowDirty = false;
        }

        void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || !(mainView is GridView gv)) return;
            var p = dgv.PointToClient(Cursor.Position);
            gv.RaiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta), e.RowIndex));
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            var v = View;
            if (v == null) return;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.Summary.Count == 0 || !dc.Displayed) continue;
                var text = string.Join(" ", c.Summary.Select(s => s.Text(v)).Where(s => s.Length > 0));
                if (text.Length == 0) continue;
                var r = dgv.GetColumnDisplayRectangle(dc.Index, false);
                TextRenderer.DrawText(e.Graphics, text, footer.Font, new Rectangle(r.X + 2, 2, r.Width - 4, footer.Height - 4), footer.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        internal void EndEdit() { if (dgv.IsCurrentCellInEditMode) dgv.EndEdit(); }
        internal void BeginEdit(ColumnView v) { if (v == mainView && !dgv.ReadOnly) dgv.BeginEdit(true); }
        internal void FocusColumn(ColumnView v, GridColumn c)
        {
            if (v != mainView || c == null || dgv.CurrentRow == null) return;
            var dc = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(k => k.Tag == c);
            if (dc != null) try { dgv.CurrentCell = dgv.CurrentRow.Cells[dc.Index]; } catch (InvalidOperationException) { }
        }
        internal int[] SelectedRows(ColumnView v)
        {
            if (v != mainView || !IsHandleCreated) return null;
            var rows = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < v.RowCount).OrderBy(i => i).ToArray();
            if (rows.Length == 0) rows = dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().Where(i => i >= 0 && i < v.RowCount).OrderBy(i => i).ToArray();
            return rows.Length > 0 ? rows : null;
        }
        internal void Select(ColumnView v, int row, bool on)
        {
            if (v != mainView) return;
            if (row == -1) { if (on) dgv.SelectAll(); }
            else if (row == -2) dgv.ClearSelection();
            else if (row >= 0 && row < dgv.Rows.Count) dgv.Rows[row].Selected = on;
        }
        internal void BestFit(ColumnView v)
        {
            if (v != mainView || dgv.Columns.Count == 0) return;
            if (!v.OptionsView.ColumnAutoWidth) dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn dc in dgv.Columns) if (dc.Tag is GridColumn c) c.Width = dc.Width;
        }
        internal Views.Grid.ViewInfo.GridHitInfo HitInfo(ColumnView v, Point p)
        {
            var h = dgv.HitTest(p.X, p.Y);
            var info = new Views.Grid.ViewInfo.GridHitInfo();
            if (h.ColumnIndex >= 0) info.Column = dgv.Columns[h.ColumnIndex].Tag as GridColumn;
            if (h.RowIndex >= 0 && h.RowIndex < v.RowCount) info.RowHandle = h.RowIndex;
            info.InColumn = h.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }

        /// <summary>
        /// Xls export writes the same HTML output as ExportToHtml, not the binary Excel workbook
        /// that DevExpress produces.
        /// </summary>
        public void ExportToXls(string path) => XtraPrinting.GridExport.Html(View, path, false);
        public void ExportToXlsx(string path) => XtraPrinting.GridExport.Xlsx(View, path);
        public void ExportToRtf(string path) => XtraPrinting.GridExport.Rtf(View, path);
        public void ExportToPdf(string path) => XtraPrinting.PdfWriter.Write(path, XtraPrinting.GridExport.Pages(View, null, null, true, null));
        public void ExportToHtml(string path) => XtraPrinting.GridExport.Html(View, path, false);
        public void ExportToMht(string path) => XtraPrinting.GridExport.Html(View, path, true);
        public void ExportToCsv(string path) => XtraPrinting.GridExport.Csv(View, path);
        public void ShowPrintPreview() => XtraPrinting.PreviewForm.Open(XtraPrinting.GridExport.Pages(View, null, null, true, null), Text, null);
        /// <summary>
        /// This opens the same preview form as ShowPrintPreview, whereas DevExpress shows a
        /// ribbon-style preview here.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        public void Print() => XtraPrinting.DocPrinter.Print(XtraPrinting.GridExport.Pages(View, null, null, true, null), null, Name);

        protected override void Dispose(bool disposing)
        {
            if (disposing) { dgv.DataSource = null; foreach (var v in ViewCollection) v.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils
{
    internal static class AppearanceExtensions
    {
        internal static void ApplyStyle(this AppearanceObject a, DataGridViewCellStyle cs)
        {
            if (!a.BackColor.IsEmpty) cs.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) cs.ForeColor = a.ForeColor;
            if (a.Font != null) cs.Font = a.Font;
        }
    }
}
