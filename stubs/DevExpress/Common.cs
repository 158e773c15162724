// Stand-in for the DevExpress utility, skin and look-and-feel namespaces (enums, appearance bags, no-op skin calls).
using System.Drawing;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
}

namespace DevExpress.Skins
{
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; }
        /// <summary>
        /// Only records the name. No skin is applied, unlike DevExpress, which repaints the forms
        /// in it.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Plain property bag; the stand-in applies BackColor, ForeColor and Font where it paints.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor; Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; } }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object v)
        {
            if (v == null || v is System.DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || !(v is System.IFormattable f)) return System.Convert.ToString(v);
            return FormatString.Contains("{") ? string.Format(FormatString, v) : f.ToString(FormatString, null);
        }
    }
}
