// Stand-in for DevExpress.Utils appearance objects: colours, font and text options that controls apply to themselves.
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        Color backColor, foreColor; Font font; FontStyle fontStyleDelta;
        public event EventHandler Changed;
        public AppearanceObject() { Options = new AppearanceOptions(); }
        /// <summary>
        /// Setting BackColor, ForeColor or Font here leaves the matching Options.Use flag as it
        /// was, unlike DevExpress, where setting these properties also turns the flag on.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; protected set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public Color GetBackColor(ISkinProvider provider) => backColor.IsEmpty ? SystemColors.Control : backColor;

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            // Only HAlignment is read here: text is always centred vertically and word-wrapped,
            // unlike DevExpress, which also follows TextOptions.VAlignment and WordWrap.
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextOptions.HAlignment switch
            {
                HorzAlignment.Center => TextFormatFlags.HorizontalCenter, HorzAlignment.Far => TextFormatFlags.Right, _ => TextFormatFlags.Left
            };
            TextRenderer.DrawText(cache.Graphics, text, font ?? Control.DefaultFont, bounds, foreColor.IsEmpty ? SystemColors.ControlText : foreColor, flags);
        }

        // Applies the values that were set to a WinForms control.
        public void ApplyTo(Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            var f = font ?? control.Font;
            if (fontStyleDelta != FontStyle.Regular) f = new Font(f, f.Style | fontStyleDelta);
            if (f != control.Font) control.Font = f;
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        public AppearanceObjectEx() { base.Options = new AppearanceOptionsEx(); }
        public new AppearanceOptionsEx Options => (AppearanceOptionsEx)base.Options;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class AppearanceOptionsEx : AppearanceOptions { }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    // Display/edit format: how a value is turned into text.
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            var format = FormatString.Contains('{') ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(format, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    // Drawing surface handed to custom-draw events.
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }
}
