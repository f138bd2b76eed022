// Stand-in for DevExpress editor properties, buttons and masks (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, Combo, Ellipsis, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight, Glyph }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ResizeMode { Default, FrameResize, LiveResize, NoResize }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            // The appearance arguments, superTip and toolTipAnchor are accepted but dropped in
            // this stub, whereas the DevExpress constructor keeps them on the button.
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        internal string Glyph
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Up: return "▲";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Undo: return "↶";
                    case ButtonPredefines.Redo: return "↷";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Left: return "◄";
                    case ButtonPredefines.Right: return "►";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyList<T> : Collection<T>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class EditorButtonCollection : NotifyList<EditorButton> { }

    public class ComboBoxItemCollection : NotifyList<object> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) => base.AddRange(items);
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Repository.RepositoryItem.SameValue(this[i].Value, value)) return i;
            return -1;
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// This stub's popup form is a plain object that holds only a width and a height, unlike
    /// DevExpress, where the popup form is a real window form.
    /// </summary>
    public class PopupBaseForm
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class PopupLookUpEditForm : PopupBaseForm { }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, ClassicNew }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, All }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit OwnerEdit;
        public RepositoryItem() { Appearance.Changed += Changed; }
        internal void Changed() { OwnerEdit?.PropertiesChanged(); }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool AllowFocused { get; set; } = true;
        public object Tag { get; set; }

        public event EventHandler EditValueChanged, Click;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);

        /// <summary>
        /// BeginInit does nothing in this stub, so property changes made between BeginInit and
        /// EndInit still call Changed at once. DevExpress instead holds back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Changed(); }

        internal static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }
        internal static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; Changed(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
        public HorzAlignment HAlignment { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += Changed; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ResizeMode PopupResizeMode { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public DefaultBoolean ShowDropDown { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += Changed; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        List<object> items;
        public object DataSource { get => dataSource; set { dataSource = value; items = null; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; }

        internal List<object> GetItems() => items ?? (items = ListOf(dataSource));
        internal void ResetItems() { items = null; }

        internal static List<object> ListOf(object source)
        {
            var list = new List<object>();
            if (source is DataSet ds && ds.Tables.Count > 0) source = ds.Tables[0];
            if (source is DataTable dt) source = dt.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e && !(source is string)) foreach (var o in e) list.Add(o);
            return list;
        }

        internal static object Field(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        internal object KeyOf(object row) => Field(row, valueMember);
        internal string DisplayOf(object row) => Convert.ToString(Field(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember));

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null) return null;
            return GetItems().FirstOrDefault(r => SameValue(KeyOf(r), keyValue));
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var l = GetItems();
            return rowIndex >= 0 && rowIndex < l.Count ? Field(l[rowIndex], fieldName) : null;
        }
        public string GetDisplayText(object editValue)
        {
            var r = GetDataSourceRowByKeyValue(editValue);
            return r == null ? NullText : DisplayOf(r);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.Changed += Changed; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowLines { get; set; } = true;
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView View { get; } = new XtraGrid.Views.Grid.GridView();
        public string PopupFilterMode { get; set; }
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public string TimeEditStyle { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += Changed; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; Changed(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        public Image InitialImage { get; set; }
        public Image ErrorImage { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
        public bool ShowMenu { get; set; } = true;
        public bool ShowZoomSubMenu { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public bool ShowLabels { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum SearchMode { AutoFilter, AutoComplete, AutoSearch, OnlyInPopup }
}
