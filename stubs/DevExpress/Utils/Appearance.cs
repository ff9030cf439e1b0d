// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance, format and shared enums.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }

    /// <summary>Which appearance values are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public void Assign(AppearanceOptions o) { UseFont = o.UseFont; UseForeColor = o.UseForeColor; UseBackColor = o.UseBackColor; UseBorderColor = o.UseBorderColor; UseTextOptions = o.UseTextOptions; UseImage = o.UseImage; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public void Assign(TextOptions o) { HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; }
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Font, colours and text layout of a control or part of one. Raises Changed when a value is set.</summary>
    public class AppearanceObject : IDisposable
    {
        Font font; Color fore, back, back2, border; Image image;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(AppearanceObject src) : this() { if (src != null) Assign(src); }
        public event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Font Font { get => font ?? Control_DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        static Font Control_DefaultFont => System.Windows.Forms.Control.DefaultFont;
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => back2; set { back2 = value; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public virtual void Assign(AppearanceObject src)
        {
            font = src.font; fore = src.fore; back = src.back; back2 = src.back2; border = src.border; image = src.image;
            GradientMode = src.GradientMode; FontStyleDelta = src.FontStyleDelta; FontSizeDelta = src.FontSizeDelta;
            Options.Assign(src.Options); TextOptions.Assign(src.TextOptions); OnChanged();
        }
        public void Reset() { font = null; fore = back = back2 = border = Color.Empty; image = null; Options.Assign(new AppearanceOptions()); TextOptions.Assign(new TextOptions()); OnChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every setter called before EndUpdate still
        /// raises Changed at once, and EndUpdate then raises it once more. The real
        /// AppearanceObject holds Changed back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
        public void Dispose() { }
        /// <summary>Applies the values in force to a Windows Forms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (c == null) return;
            if (Options.UseFont && font != null) c.Font = font;
            if (Options.UseForeColor && !fore.IsEmpty) c.ForeColor = fore;
            if (Options.UseBackColor && !back.IsEmpty && back.A == 255) c.BackColor = back;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject src) : base(src) { }
    }

    /// <summary>How a value turns into text: a format type and a .NET format string.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        public FormatInfo() { FormatString = ""; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);
        public void Reset() { FormatType = FormatType.None; FormatString = ""; Format = null; }
        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            string fs = FormatString ?? "";
            if (fs.Length == 0 || FormatType == FormatType.None) return Convert.ToString(val, Format ?? CultureInfo.CurrentCulture);
            object v = val;
            if (val is string s && FormatType == FormatType.Numeric && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) v = d;
            if (val is string s2 && FormatType == FormatType.DateTime && DateTime.TryParse(s2, out var dt)) v = dt;
            try
            {
                if (fs.Contains("{")) return string.Format(Format ?? CultureInfo.CurrentCulture, fs, v);
                return v is IFormattable f ? f.ToString(fs, Format ?? CultureInfo.CurrentCulture) : v.ToString();
            }
            catch (FormatException) { return v.ToString(); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
        public static readonly KeyShortcut Empty = new KeyShortcut();
        public bool IsExist => Key != System.Windows.Forms.Keys.None;
        public override string ToString() => Key == System.Windows.Forms.Keys.None ? "" : Key.ToString();
    }
}
