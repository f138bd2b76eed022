// Stand-in for DevExpress utilities, look and feel, skins and data helpers (not served): a plain WinForms implementation of the members this program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty => new KeyShortcut(Keys.None);
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public override string ToString() => X.ToString(CultureInfo.InvariantCulture) + "," + Y.ToString(CultureInfo.InvariantCulture);
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None && !(value is IFormattable)) return Convert.ToString(value, Format ?? CultureInfo.CurrentCulture);
            try
            {
                var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(Format ?? CultureInfo.CurrentCulture, f, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
    public enum WordWrap { Default, NoWrap, Wrap }

    /// <summary>Appearance values; an owner that shows them reads them when Changed fires.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        internal event Action Changed;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(); } }
        public Color BorderColor { get; set; }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageOptions
    {
        Image image;
        internal event Action Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public Image SvgImage { get; set; }
    }

    public class IconOptions
    {
        internal Form Owner;
        Icon icon;
        public Icon Icon { get => icon; set { icon = value; if (Owner != null) Owner.Icon = value; } }
        public Image Image { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { SkinName = "DevExpress Style", Style = LookAndFeelStyle.Skin };
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        /// <summary>
        /// SetSkinStyle only stores the name here and repaints nothing, whereas in DevExpress it
        /// switches the default look and feel to that skin and the controls that use it redraw.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        readonly List<SkinContainer> skins = new List<SkinContainer>();
        public IEnumerable<SkinContainer> Skins => skins;
        SkinManager()
        {
            // The skin list is fixed in this stub, rather than built from the skins DevExpress has
            // registered.
            foreach (var n in new[] { "DevExpress Style", "DevExpress Dark Style", "VS2010", "Office 2019 Colorful", "Office 2016 Colorful", "Seven Classic", "Black", "Blue" })
                skins.Add(new SkinContainer(n));
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Register does nothing in this stub; in DevExpress it registers the bonus skins so they
        /// can be chosen by name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class VirtualServerModeSource : Component, ISupportInitialize
    {
        public VirtualServerModeSource() { }
        public VirtualServerModeSource(IContainer container) { container?.Add(this); }
        public Type RowType { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing, and this stub never asks for or yields rows, unlike
        /// the DevExpress source, which raises events to fetch them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Filter criteria text, as views keep it.</summary>
    public class CriteriaOperator
    {
        public string Text { get; set; }
        public override string ToString() => Text ?? "";
    }
}
