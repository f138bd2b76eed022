// Stand-in for DevExpress editors, buttons, labels, panels and message boxes (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, Horizontal, Vertical, None }

    /// <summary>An editor: a container that holds an inner WinForms control and an EditValue.</summary>
    public class BaseEdit : Control
    {
        protected readonly RepositoryItem fProperties;
        object editValue;
        internal bool updating;
        internal Control Inner;
        readonly ToolTip toolTip = new ToolTip();
        string toolTipText;

        public BaseEdit()
        {
            fProperties = CreateRepositoryItem();
            fProperties.OwnerEdit = this;
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => fProperties;
        public bool ReadOnly { get => fProperties.ReadOnly; set => fProperties.ReadOnly = value; }
        public bool IsModified { get; set; }
        public string ToolTip { get => toolTipText; set { toolTipText = value; toolTip.SetToolTip(this, value); if (Inner != null) toolTip.SetToolTip(Inner, value); } }
        /// <summary>
        /// Only stored in this stub: no error icon or hint appears. A DevExpress editor shows an
        /// error icon beside itself when ErrorText is not empty.
        /// </summary>
        public string ErrorText { get; set; }
        public object OldEditValue { get; private set; }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (RepositoryItem.SameValue(editValue, value) && (editValue == null) == (value == null) && editValue?.GetType() == value?.GetType()) return;
                OldEditValue = editValue;
                editValue = value;
                updating = true;
                try { UpdateDisplay(); } finally { updating = false; }
                RaiseEditValueChanged();
            }
        }
        /// <summary>Stores a value that came from the user's typing; the display is left as typed.</summary>
        internal void SetValueFromUser(object value)
        {
            if (RepositoryItem.SameValue(editValue, value) && editValue?.GetType() == value?.GetType()) return;
            OldEditValue = editValue;
            editValue = value;
            IsModified = true;
            RaiseEditValueChanged();
        }
        internal void RaiseEditValueChanged()
        {
            OnEditValueChanged(EventArgs.Empty);
            fProperties.RaiseEditValueChanged(this);
        }
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);
        protected virtual void UpdateDisplay() { }
        internal virtual void PropertiesChanged()
        {
            var a = fProperties.Appearance;
            if (Inner != null)
            {
                if (!a.BackColor.IsEmpty) Inner.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) Inner.ForeColor = a.ForeColor;
                if (a.Font != null) Font = a.Font;
            }
        }

        internal void Wire(Control c)
        {
            Inner = c;
            c.TabStop = false;
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.GotFocus += (s, e) => base.OnGotFocus(e);
            c.LostFocus += (s, e) => base.OnLostFocus(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
        }
        internal void RaiseKeyPress(KeyPressEventArgs e) => OnKeyPress(e);
        protected override void OnGotFocus(EventArgs e)
        {
            if (Inner != null && Inner.CanFocus) Inner.Focus(); else base.OnGotFocus(e);
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); PropertiesChanged(); }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & ~Keys.Shift) == Keys.Tab && (keyData & (Keys.Control | Keys.Alt)) == 0 && FindForm() is Form top)
                return top.SelectNextControl(this, (keyData & Keys.Shift) == 0, true, true, true) || base.ProcessDialogKey(keyData);
            return base.ProcessDialogKey(keyData);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    internal class EditBox : TextBox
    {
        internal TextEdit Owner;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            Owner.RaiseKeyPress(e);
            if (!e.Handled) Owner.FilterKey(e);
            if (!e.Handled && e.KeyChar != c && !char.IsControl(e.KeyChar)) { SelectedText = e.KeyChar.ToString(); e.Handled = true; }
            base.OnKeyPress(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        internal bool dirty;
        public TextEdit()
        {
            var inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Wire(inner);
            inner.TextChanged += (s, e) => InnerTextChanged();
            inner.Leave += (s, e) => Commit();
            inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Commit(); };
            PropertiesChanged();
        }
        internal virtual Control CreateInner() => new EditBox { Owner = this, BorderStyle = BorderStyle.FixedSingle };
        internal TextBox Box => Inner as TextBox;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)fProperties;

        [Browsable(false)]
        public override string Text
        {
            get => Inner == null ? base.Text : Inner.Text;
            set { if (Inner == null) base.Text = value; else Inner.Text = value ?? ""; }
        }
        /// <summary>True where the typed text becomes the value only on leave or Enter (dates, numbers).</summary>
        internal virtual bool CommitOnLeave => Properties.Mask.MaskType == MaskType.DateTime;
        internal virtual void InnerTextChanged()
        {
            if (updating) return;
            if (CommitOnLeave) dirty = true; else SetValueFromUser(ParseText(Inner.Text));
            OnTextChanged(EventArgs.Empty);
        }
        internal void Commit()
        {
            if (!dirty) return;
            dirty = false;
            var v = ParseText(Inner.Text);
            SetValueFromUser(v);
            updating = true;
            try { Inner.Text = DisplayText(v); } finally { updating = false; }
        }
        internal virtual object ParseText(string text)
        {
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : (string.IsNullOrWhiteSpace(text) ? null : text);
            if (m.MaskType == MaskType.DateTime)
                return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var t) ? (object)t : null;
            return text;
        }
        internal virtual string DisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var df = Properties.DisplayFormat;
            if (df.FormatType != FormatType.None && !string.IsNullOrEmpty(df.FormatString)) return df.GetDisplayText(value);
            var m = Properties.Mask;
            if (m.MaskType != MaskType.None && !string.IsNullOrEmpty(m.EditMask) && value is IFormattable f && !(value is string))
                try { return f.ToString(m.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        protected override void UpdateDisplay()
        {
            dirty = false;
            if (Inner != null) Inner.Text = DisplayText(EditValue);
            OnTextChanged(EventArgs.Empty);
        }
        internal virtual void FilterKey(KeyPressEventArgs e)
        {
            // Only a numeric mask filters keys here. Other mask types, such as regular-expression
            // or simple masks, let any key through in this stub, unlike DevExpress, which holds
            // typing to the mask.
            if (Properties.Mask.MaskType == MaskType.Numeric) NumericKey(e);
        }
        internal static void NumericKey(KeyPressEventArgs e)
        {
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            var s = e.KeyChar.ToString();
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || s == nf.NumberDecimalSeparator || s == nf.NegativeSign) return;
            if (s == "." || s == ",") { e.KeyChar = nf.NumberDecimalSeparator[0]; return; }
            e.Handled = true;
        }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            var p = Properties;
            if (Box != null)
            {
                Box.ReadOnly = p.ReadOnly || EditorReadOnly;
                Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                Box.PasswordChar = p.PasswordChar;
                Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                Box.CharacterCasing = p.CharacterCasing;
                if (p.Appearance.BackColor.IsEmpty) Box.BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
            }
        }
        internal virtual bool EditorReadOnly => false;

        public void SelectAll() { if (Box != null) Box.SelectAll(); else if (Inner is ComboBox c) c.SelectAll(); }
        public int SelectionStart
        {
            get => Box?.SelectionStart ?? (Inner as ComboBox)?.SelectionStart ?? 0;
            set { if (Box != null) Box.SelectionStart = value; else if (Inner is ComboBox c) c.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get => Box?.SelectionLength ?? (Inner as ComboBox)?.SelectionLength ?? 0;
            set { if (Box != null) Box.SelectionLength = value; else if (Inner is ComboBox c) c.SelectionLength = value; }
        }
        public string SelectedText
        {
            get => Box?.SelectedText ?? (Inner as ComboBox)?.SelectedText ?? "";
            set { if (Box != null) Box.SelectedText = value; else if (Inner is ComboBox c) { if (c.DropDownStyle == ComboBoxStyle.DropDownList) c.Text = value; else c.SelectedText = value; } }
        }
        public void DeselectAll() { if (Box != null) Box.SelectionLength = 0; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true; Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; Box.WordWrap = true;
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)fProperties;
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Box != null && Box.Multiline) { Box.ScrollBars = Properties.ScrollBars; Box.WordWrap = Properties.WordWrap; Box.AcceptsTab = Properties.AcceptsTab; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();
        public ButtonEdit() { RefreshButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)fProperties;
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;

        internal virtual IEnumerable<EditorButton> DefaultButtons() => new[] { new EditorButton(ButtonPredefines.Ellipsis) };
        internal override bool EditorReadOnly => Properties.TextEditStyle != TextEditStyles.Standard;
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            RefreshButtons();
        }
        internal virtual void RefreshButtons()
        {
            if (Inner == null) return;
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            var list = Properties.Buttons.Count > 0 ? (IEnumerable<EditorButton>)Properties.Buttons : DefaultButtons();
            foreach (var eb in list.Where(b => b.Visible).Reverse())
            {
                var btn = new Button { Text = eb.Glyph, Image = eb.ImageOptions.Image, TabStop = false, FlatStyle = FlatStyle.Flat, Enabled = eb.Enabled, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Font = new Font(FontFamily.GenericSansSerif, 7f) };
                btn.Width = eb.Width > 0 ? eb.Width + 4 : Math.Max(18, TextRenderer.MeasureText(btn.Text, btn.Font).Width + 6);
                btn.FlatAppearance.BorderSize = 0;
                var cur = eb;
                btn.Click += (s, e) => PerformButtonClick(cur);
                shown.Add(btn);
                Controls.Add(btn);
            }
            Inner.BringToFront();
        }
        public void PerformClick(EditorButton button) => PerformButtonClick(button);
        internal void PerformButtonClick(EditorButton b)
        {
            if (!Enabled) return;
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonPressed(b);
        }
        internal virtual void OnButtonPressed(EditorButton b) { }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        /// <summary>Mono's message loop keeps a closed drop-down with no owner item as its keyboard capture and sends it every
        /// later key (once it is disposed, an ObjectDisposedException); ending it as an item click does lets the keyboard go.</summary>
        class PopupDropDown : ToolStripDropDown
        {
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { OnItemClicked(new ToolStripItemClickedEventArgs(null)); base.OnClosed(e); }
        }
        ToolStripDropDown popup;
        public event EventHandler Popup, Closed;
        public event CancelEventHandler QueryPopUp;
        internal override IEnumerable<EditorButton> DefaultButtons() => new[] { new EditorButton(ButtonPredefines.Combo) };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)fProperties;
        public bool IsPopupOpen => popup != null && popup.Visible;

        internal virtual Control CreatePopupControl() => null;
        public void ShowPopup() => ShowPopup(null);
        internal void ShowPopup(string filter)
        {
            if (!Enabled || ReadOnly || IsPopupOpen) return;
            var ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce);
            if (ce.Cancel) return;
            var c = CreatePopupControl();
            if (c == null) return;
            if (c is LookUpPopup lp && filter != null) lp.SetFilter(filter);
            popup = new PopupDropDown { AutoSize = false, Padding = Padding.Empty };
            var host = new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            popup.Items.Add(host);
            popup.Size = new Size(c.Width + 2, c.Height + 2);
            var dd = popup;
            dd.Closed += (s, e) => { Closed?.Invoke(this, EventArgs.Empty); if (!IsDisposed && IsHandleCreated) BeginInvoke((Action)(() => dd.Dispose())); };
            popup.Show(this, new Point(0, Height));
            c.Focus();
            Popup?.Invoke(this, EventArgs.Empty);
        }
        public void ClosePopup() { if (popup != null && popup.Visible) popup.Close(); }
        public void CancelPopup() => ClosePopup();
        internal override void OnButtonPressed(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) popup?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The drop-down list of a look-up: a search box over a grid of the data source rows.</summary>
    internal class LookUpPopup : Panel
    {
        readonly TextBox find = new TextBox { Dock = DockStyle.Top };
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = SystemColors.Window
        };
        readonly List<object> rows;
        readonly List<KeyValuePair<string, string>> cols;
        readonly Action<object> pick;
        internal LookUpPopup(List<object> rows, List<KeyValuePair<string, string>> cols, object current, Action<object> pick, int width)
        {
            this.rows = rows; this.cols = cols; this.pick = pick;
            Size = new Size(Math.Max(width, 160), Math.Min(300, 46 + Math.Max(rows.Count, 3) * 22));
            foreach (var c in cols) Grid.Columns.Add(c.Key, c.Value);
            Grid.ColumnHeadersVisible = cols.Count > 1;
            Controls.Add(Grid); Controls.Add(find);
            Fill("");
            foreach (DataGridViewRow r in Grid.Rows)
                if (ReferenceEquals(r.Tag, current)) { r.Selected = true; Grid.CurrentCell = r.Cells[0]; }
            find.TextChanged += (s, e) => Fill(find.Text);
            find.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down) { Grid.Focus(); e.Handled = true; } else if (e.KeyCode == Keys.Enter) { PickCurrent(); e.Handled = true; } };
            Grid.CellClick += (s, e) => { if (e.RowIndex >= 0) pick(Grid.Rows[e.RowIndex].Tag); };
            Grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { PickCurrent(); e.Handled = true; } };
        }
        internal void SetFilter(string text) { find.Text = text; find.SelectionStart = text.Length; }
        void PickCurrent()
        {
            var r = Grid.CurrentRow ?? (Grid.Rows.Count > 0 ? Grid.Rows[0] : null);
            if (r != null) pick(r.Tag);
        }
        void Fill(string filter)
        {
            Grid.Rows.Clear();
            foreach (var o in rows)
            {
                var vals = cols.Select(c => RepositoryItemLookUpEditBase.Field(o, c.Key)).Select(v => Convert.ToString(v)).ToArray();
                if (filter.Length > 0 && !vals.Any(v => v.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0)) continue;
                Grid.Rows[Grid.Rows.Add(vals)].Tag = o;
            }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); find.Focus(); }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)fProperties;
        internal override bool EditorReadOnly => true;

        public override string Text
        {
            get => base.Text;
            set
            {
                if (Inner == null) { base.Text = value; return; }
                var row = Properties.GetItems().FirstOrDefault(r => Properties.DisplayOf(r) == value);
                if (row != null) EditValue = Properties.KeyOf(row);
                else if (string.IsNullOrEmpty(value)) EditValue = null;
                else base.Text = value;
            }
        }
        internal override void InnerTextChanged() { if (!updating) OnTextChanged(EventArgs.Empty); }
        internal override string DisplayText(object value)
        {
            var row = Properties.GetDataSourceRowByKeyValue(value);
            return row == null ? Properties.NullText : Properties.DisplayOf(row);
        }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Inner == null) return;
            updating = true;
            try { Inner.Text = DisplayText(EditValue); } finally { updating = false; }
            SyncView();
        }
        protected override void UpdateDisplay() { base.UpdateDisplay(); SyncView(); }
        internal virtual void SyncView() { }

        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public int ItemIndex
        {
            get { var r = GetSelectedDataRow(); return r == null ? -1 : Properties.GetItems().IndexOf(r); }
            set { var l = Properties.GetItems(); EditValue = value >= 0 && value < l.Count ? Properties.KeyOf(l[value]) : null; }
        }
        public string GetDisplayText() => Text;

        internal virtual List<KeyValuePair<string, string>> PopupColumns()
        {
            var p = Properties;
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember, "") };
        }
        internal override Control CreatePopupControl()
        {
            int w = Properties.PopupWidth > 0 ? Properties.PopupWidth : (popupForm?.Width ?? 0) > 0 ? popupForm.Width : Width;
            return new LookUpPopup(Properties.GetItems(), PopupColumns(), GetSelectedDataRow(), r =>
            {
                ClosePopup();
                EditValue = Properties.KeyOf(r);
                Inner?.Focus();
            }, w);
        }
        internal Popup.PopupLookUpEditForm popupForm;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !IsPopupOpen) { e.Handled = true; ShowPopup(e.KeyChar.ToString()); }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete && !ReadOnly) { EditValue = null; e.Handled = true; }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)fProperties;
        public Popup.PopupLookUpEditForm PopupWindow => popupForm ?? (popupForm = new Popup.PopupLookUpEditForm());
        internal override List<KeyValuePair<string, string>> PopupColumns()
        {
            var cols = Properties.Columns.Where(c => c.Visible && !string.IsNullOrEmpty(c.FieldName)).Select(c => new KeyValuePair<string, string>(c.FieldName, c.Caption ?? c.FieldName)).ToList();
            return cols.Count > 0 ? cols : base.PopupColumns();
        }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)fProperties;
        internal override void SyncView()
        {
            var v = Properties.View;
            if (!ReferenceEquals(v.LookupSource, Properties.DataSource)) { v.LookupSource = Properties.DataSource; v.SetDataSource(Properties.GetItems()); }
            v.FocusedRowHandle = ItemIndex;
        }
        internal override List<KeyValuePair<string, string>> PopupColumns()
        {
            var cols = Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => new KeyValuePair<string, string>(c.FieldName, c.GetCaption())).ToList();
            if (cols.Count > 0) return cols;
            var first = Properties.GetItems().FirstOrDefault();
            if (first == null) return base.PopupColumns();
            return TypeDescriptor.GetProperties(first).Cast<PropertyDescriptor>().Select(p => new KeyValuePair<string, string>(p.Name, p.Name)).ToList();
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)fProperties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)fProperties;
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)fProperties;
        internal override bool CommitOnLeave => true;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        internal override object ParseText(string text) =>
            DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? (object)d : null;
        internal override string DisplayText(object value)
        {
            if (!(value is DateTime d)) return base.DisplayText(value);
            var f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f) && Properties.Mask.UseMaskAsDisplayFormat) f = Properties.Mask.EditMask;
            try { return d.ToString(string.IsNullOrEmpty(f) ? "d" : f, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToString("d"); }
        }
        internal override void FilterKey(KeyPressEventArgs e) { }
        internal override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => { ClosePopup(); EditValue = e.Start.Date; Inner?.Focus(); };
            return cal;
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();
        internal override IEnumerable<EditorButton> DefaultButtons() => new[] { new EditorButton(ButtonPredefines.SpinUp) { Caption = "▲" }, new EditorButton(ButtonPredefines.SpinDown) { Caption = "▼" } };
        internal override bool CommitOnLeave => true;
        internal override void OnButtonPressed(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.SpinUp || b.Kind == ButtonPredefines.Up) Spin(1);
            else if (b.Kind == ButtonPredefines.SpinDown || b.Kind == ButtonPredefines.Down) Spin(-1);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Spin(1); e.Handled = true; } else if (e.KeyCode == Keys.Down) { Spin(-1); e.Handled = true; }
        }
        internal virtual void Spin(int dir) { }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { base.EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)fProperties;
        public decimal Value { get => EditValue == null ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value == null || value is DBNull || value is string s && s.Trim().Length == 0 ? (object)null : Clamp(Convert.ToDecimal(value, CultureInfo.CurrentCulture));
        }
        decimal Clamp(decimal d)
        {
            if (!Properties.IsFloatValue) d = Math.Round(d);
            if (Properties.MaxValue > Properties.MinValue) d = Math.Min(Properties.MaxValue, Math.Max(Properties.MinValue, d));
            return d;
        }
        internal override object ParseText(string text) => decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Clamp(d) : EditValue;
        internal override void FilterKey(KeyPressEventArgs e) => NumericKey(e);
        internal override void Spin(int dir) { Commit(); Value = Clamp(Value + dir * Properties.Increment); }
    }

    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit() { base.EditValue = DateTime.Today; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)fProperties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is TimeSpan ts ? DateTime.Today.Add(ts) : value;
        }
        internal override object ParseText(string text)
        {
            if (TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out var ts)) return DateTime.Today.Add(ts);
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? (object)d : EditValue;
        }
        internal override string DisplayText(object value)
        {
            if (!(value is DateTime d)) return base.DisplayText(value);
            var f = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString : Properties.Mask.EditMask;
            try { return d.ToString(string.IsNullOrEmpty(f) ? "HH:mm:ss" : f, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToString("HH:mm:ss"); }
        }
        internal override void FilterKey(KeyPressEventArgs e) { }
        /// <summary>
        /// Each spin moves the time by one minute in this stub, wherever the caret is. The
        /// DevExpress TimeEdit spins the hour, minute or second part under the caret.
        /// </summary>
        internal override void Spin(int dir) { Commit(); Time = Time.AddMinutes(dir); }
    }

    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { base.EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)fProperties;
        /// <summary>
        /// There are no buttons here, and CreatePopupControl stays null, so no calculator drops
        /// down in this stub. The DevExpress CalcEdit has a drop-down button that opens a
        /// calculator.
        /// </summary>
        internal override IEnumerable<EditorButton> DefaultButtons() => new EditorButton[0];
        internal override bool CommitOnLeave => true;
        public decimal Value { get => EditValue == null ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        internal override object ParseText(string text) => decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : EditValue;
        internal override void FilterKey(KeyPressEventArgs e) => NumericKey(e);
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        RepositoryItemComboBox mirrorOf;
        internal override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            // Mono's list-only ComboBox raises no TextChanged when an item is picked: the pick is stored here.
            c.SelectedIndexChanged += (s, e) => { if (updating) return; if (c.SelectedIndex >= 0) SetValueFromUser(c.SelectedItem); RaiseSelectedIndexChanged(); };
            c.KeyPress += (s, e) => { RaiseKeyPress(e); if (Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true; };
            return c;
        }
        internal ComboBox Combo => (ComboBox)Inner;
        void RaiseSelectedIndexChanged()
        {
            OnSelectedIndexChanged(EventArgs.Empty);
            (mirrorOf ?? Properties).RaiseSelectedIndexChanged(this);
        }
        /// <summary>A value set in code that moves the selection raises SelectedIndexChanged too (the display is updated quietly).</summary>
        public override object EditValue
        {
            get => base.EditValue;
            set { int i = Combo.SelectedIndex; base.EditValue = value; if (Combo.SelectedIndex != i) RaiseSelectedIndexChanged(); }
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)fProperties;
        /// <summary>
        /// Does nothing here. The inner ComboBox shows its own arrow, and any Properties.Buttons
        /// are never shown, whereas DevExpress draws the combo button and the added buttons.
        /// </summary>
        internal override void RefreshButtons() { }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Inner == null) return;
            var src = mirrorOf ?? Properties;
            updating = true;
            try
            {
                var text = Combo.Text;
                if (!Combo.Items.Cast<object>().SequenceEqual(src.Items))
                {
                    Combo.Items.Clear();
                    Combo.Items.AddRange(src.Items.ToArray());
                }
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Enabled = Enabled && !Properties.ReadOnly;
                if (Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = text;
                else Combo.SelectedIndex = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            }
            finally { updating = false; }
        }
        internal void Mirror(RepositoryItemComboBox item)
        {
            mirrorOf = item;
            item.Items.Changed += PropertiesChanged;
            PropertiesChanged();
        }
        protected override void UpdateDisplay()
        {
            if (Inner == null) return;
            int i = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            if (i >= 0) Combo.SelectedIndex = i;
            else { Combo.SelectedIndex = -1; Combo.Text = Convert.ToString(EditValue); }
            OnTextChanged(EventArgs.Empty);
        }
        internal override void InnerTextChanged()
        {
            if (updating) return;
            var sel = Combo.SelectedIndex >= 0 ? Combo.SelectedItem : null;
            SetValueFromUser(sel != null && Convert.ToString(sel) == Combo.Text ? sel : Combo.Text);
            OnTextChanged(EventArgs.Empty);
        }
        public int SelectedIndex { get => Combo.SelectedIndex; set { Combo.SelectedIndex = value; if (value >= 0) EditValue = Combo.Items[value]; } }
        public object SelectedItem { get => Combo.SelectedItem; set => SelectedIndex = Combo.Items.IndexOf(value); }
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(this, e); SelectedValueChanged?.Invoke(this, e); }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        public CheckEdit()
        {
            Controls.Add(box);
            Wire(box);
            base.EditValue = false;
            box.CheckedChanged += (s, e) => { if (!updating) EditValue = box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; };
            PropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)fProperties;
        public bool Checked { get => box.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        /// <summary>
        /// Only two states exist in this stub: Indeterminate is stored as unchecked and is never
        /// read back. A DevExpress CheckEdit with AllowGrayed keeps a grayed state.
        /// </summary>
        public CheckState CheckState { get => box.CheckState; set => Checked = value == CheckState.Checked; }
        public event EventHandler CheckedChanged, CheckStateChanged;
        [Browsable(false)]
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void UpdateDisplay() { box.Checked = RepositoryItem.SameValue(EditValue, Properties.ValueChecked) || EditValue is bool b && b; }
        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            CheckStateChanged?.Invoke(this, e);
        }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = box.TextAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            box.TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly Panel panel = new Panel { Dock = DockStyle.Fill };
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1;
        int? chosen;
        public RadioGroup() { Controls.Add(panel); Inner = panel; PropertiesChanged(); Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)fProperties;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                // Items may share a value (the designers give every item null): the index set or clicked is kept.
                chosen = value >= 0 && value < Properties.Items.Count ? value : -1;
                try
                {
                    EditValue = chosen >= 0 ? Properties.Items[value].Value : null;
                    if (selectedIndex != chosen) UpdateDisplay();
                }
                finally { chosen = null; }
            }
        }
        protected override void UpdateDisplay()
        {
            var items = Properties.Items;
            int i = chosen ?? (selectedIndex >= 0 && selectedIndex < items.Count && RepositoryItem.SameValue(items[selectedIndex].Value, EditValue) ? selectedIndex : items.GetItemIndexByValue(EditValue));
            bool changed = i != selectedIndex;
            selectedIndex = i;
            for (int k = 0; k < buttons.Count; k++) buttons[k].Checked = k == i;
            if (changed) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (panel == null) return;
            var items = Properties.Items;
            if (buttons.Count != items.Count || buttons.Select(b => b.Tag).Where((t, k) => !ReferenceEquals(t, items[k])).Any())
            {
                foreach (var b in buttons) { panel.Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (int k = 0; k < items.Count; k++)
                {
                    int idx = k;
                    var rb = new RadioButton { Text = items[k].Description, Tag = items[k], Enabled = items[k].Enabled, AutoSize = false };
                    rb.CheckedChanged += (s, e) => { if (rb.Checked && !updating && selectedIndex != idx) SelectedIndex = idx; };
                    rb.GotFocus += (s, e) => OnGotFocus(e);
                    buttons.Add(rb);
                    panel.Controls.Add(rb);
                }
            }
            foreach (var b in buttons) b.Enabled = !Properties.ReadOnly && ((RadioGroupItem)b.Tag).Enabled;
            LayoutButtons();
            UpdateDisplay();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
        void LayoutButtons()
        {
            if (buttons.Count == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : buttons.Count;
            int rows = (buttons.Count + cols - 1) / cols;
            int w = Math.Max(1, (panel.ClientSize.Width - 4) / cols), h = Math.Max(18, (panel.ClientSize.Height - 4) / rows);
            for (int k = 0; k < buttons.Count; k++) buttons[k].SetBounds(2 + k % cols * w, 2 + k / cols * h, w, Math.Min(h, 24));
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        public PictureEdit()
        {
            Controls.Add(box);
            Wire(box);
            box.Click += (s, e) => Properties.RaiseClick(this);
            // The menu has two items here, one that loads a picture file and one that clears the
            // value. The DevExpress PictureEdit menu also offers cut, copy, paste and save.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Yükle...", null, (s, e) =>
            {
                using (var d = new OpenFileDialog { Filter = "Resim|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Tümü|*.*" })
                    if (d.ShowDialog(this) == DialogResult.OK) EditValue = Image.FromStream(new MemoryStream(File.ReadAllBytes(d.FileName)));
            });
            menu.Items.Add("Temizle", null, (s, e) => EditValue = null);
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu || Properties.ReadOnly;
            box.ContextMenuStrip = menu;
            Size = new Size(100, 96);
            PropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)fProperties;
        public Image Image { get => box.Image; set => EditValue = value; }
        protected override void UpdateDisplay()
        {
            var v = EditValue;
            box.Image = v is Image img ? img : v is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null;
        }
        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (box == null) return;
            var m = Properties.SizeMode;
            // Squeeze, Zoom and any other mode all become Zoom here, so a small picture is
            // enlarged too. DevExpress Squeeze shows a picture that fits at its own size.
            box.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += ApplyAppearance;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Neither this nor AppearanceHovered is applied in this stub; only Appearance changes the
        /// label. DevExpress uses them when the label is disabled or under the mouse.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical only turns AutoSize off here, which leaves a fixed size. In DevExpress,
        /// Vertical wraps the text and grows the height to fit.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
        /// <summary>
        /// Only stored: tags in Text are shown as plain characters in this stub. When this is set,
        /// DevExpress formats text from tags such as &lt;b&gt;.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// Only stored; no line is drawn here. DevExpress draws a line beside the text when this is
        /// true.
        /// </summary>
        public bool LineVisible { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment;
            TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { ForeColor = Color.Blue; Cursor = Cursors.Hand; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click raises HyperlinkClick here, with the whole Text as both Text and Link.
            // DevExpress raises it for a click on an href link inside the text and passes that
            // link.
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text });
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
            ImageOptions.Changed += () => { Image = ImageOptions.Image; ApplyImageLocation(); };
            UseVisualStyleBackColor = true;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHovered, AppearancePressed and AppearanceDisabled are never applied in this
        /// stub. DevExpress uses them for those button states.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// Only stored: the button still takes focus when this is false, whereas a DevExpress
        /// SimpleButton with AllowFocus false does not.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool ShowFocusRectangle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        void ApplyImageLocation()
        {
            if (ImageOptions.Location == ImageLocation.MiddleCenter) { ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageAboveText; }
            else if (ImageOptions.Location == ImageLocation.TopCenter) TextImageRelation = TextImageRelation.ImageAboveText;
            else { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += () => Appearance.ApplyTo(this); SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        /// <summary>
        /// Only stored; the panel never draws it here, unlike DevExpress, which paints the content
        /// image in the panel.
        /// </summary>
        public Image ContentImage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        const int CaptionHeight = 21;
        public GroupControl() { Padding = new Padding(2, CaptionHeight + 1, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = value ? new Padding(2, CaptionHeight + 1, 2, 2) : new Padding(2); Invalidate(); } }
        /// <summary>
        /// Only stored: OnPaint below always draws the caption along the top, while DevExpress
        /// places it on the chosen side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(1, 1, Width - 2, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? Color.FromArgb(232, 236, 242) : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? new Font(Font, FontStyle.Bold), new Rectangle(6, 1, Width - 10, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
    public enum Locations { Default, Top, Bottom, Left, Right }

    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) try { SplitterDistance = value; } catch (ArgumentException) { } } }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)(int)base.FixedPanel; set => base.FixedPanel = (FixedPanel)(int)value; }
    }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += () => Appearance.ApplyTo(this); IconOptions.Owner = this; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IconOptions IconOptions { get; } = new IconOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload shows the standard WinForms MessageBox here, not the skinned dialog that
        /// XtraMessageBox draws in DevExpress.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}

namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
    }
}
