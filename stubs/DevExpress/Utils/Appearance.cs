// Stand-in for DevExpress.Utils (appearance and formatting of editors, layout items and grid columns), written from the
// project's calls, not taken from the vendor. A FormatInfo turns a value into its display text.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum GroupElementLocation
    {
        Default,
        BeforeText,
        AfterText
    }

    /// <summary>How a value is shown: a .NET format string, or a custom formatter.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return "";
            var custom = Format?.GetFormat(typeof(ICustomFormatter)) as ICustomFormatter;
            if (custom != null)
                return custom.Format(FormatString, value, Format);
            if (FormatType != FormatType.None && FormatString.Length > 0 && value is IFormattable)
                return ((IFormattable)value).ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}
