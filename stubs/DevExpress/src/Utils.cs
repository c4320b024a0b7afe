// Stand-in for DevExpress.Utils / Data / Skins / LookAndFeel / UserSkins (DevExpress 14.1 is not served):
// appearance, format and tooltip objects the program sets, plain enums, and no-op skin managers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            if (HAlignment == HorzAlignment.Default && VAlignment == VertAlignment.Default) return fallback;
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            ContentAlignment[] map = {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight };
            return map[row * 3 + col];
        }

        internal HorizontalAlignment ToHorizontalAlignment()
        {
            return HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colors, font and text options of an element; Changed tells the owning control to repaint.</summary>
    public class AppearanceObject
    {
        Color _backColor = Color.Empty, _foreColor = Color.Empty;
        Font _font;
        Image _image;
        public event EventHandler Changed;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public Color BackColor { get { return _backColor; } set { _backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        /// <summary>
        /// Setting BorderColor here neither turns on Options.UseBorderColor nor raises Changed. In
        /// DevExpress, setting BorderColor turns that flag on.
        /// </summary>
        public Color BorderColor { get; set; }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return _font; } set { _font = value; Options.UseFont = true; OnChanged(); } }
        /// <summary>
        /// Setting Image leaves Options.UseImage off in this stub. DevExpress turns it on.
        /// </summary>
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A format string with its kind; Format() writes a value the way the display format says.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            try
            {
                if (FormatString.Contains("{0")) return string.Format(FormatString, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(FormatString, CultureInfo.CurrentCulture) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public static KeyShortcut Empty { get { return new KeyShortcut(Keys.None); } }
    }

    public class BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipItem : BaseToolTipItem { public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem> { }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text)); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class GraphicsInfoArgs : EventArgs
    {
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
    }

    public class GlyphElementInfoArgs : GraphicsInfoArgs { public Image Image { get; set; } }

    public class DrawElementInfo { public object ElementInfo { get; set; } }

    public class HeaderObjectInfoArgs : GraphicsInfoArgs
    {
        public HeaderObjectInfoArgs() { InnerElements = new List<DrawElementInfo>(); }
        public List<DrawElementInfo> InnerElements { get; private set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public static class CurrencyDataController
    {
        /// <summary>The grid stand-in has no threading checks; the flag is only kept.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>No skins in the stand-in: the form skin switch is only remembered.</summary>
    public class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void DisableFormSkins() { AllowFormSkins = false; }
        public static SkinManager Default { get; } = new SkinManager();
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>
    /// Registers nothing in this stub. In DevExpress it makes the Office skins available by name.
    /// </summary>
    public static class OfficeSkins { public static void Register() { } }
}

namespace DevExpress.LookAndFeel
{

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel _default = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return _default; } }
        public string ActiveSkinName { get { return SkinName ?? "DevExpress Style"; } }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        /// <summary>
        /// This stub only stores the name. DevExpress also switches the controls that use this look
        /// and feel to that skin and repaints them.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    /// <summary>
    /// Does nothing in this stub. In DevExpress it makes controls on the default look and feel
    /// update as if it had changed.
    /// </summary>
    public static class LookAndFeelHelper { public static void ForceDefaultLookAndFeelChanged() { } }

}
