// Stand-in for DevExpress.Drawing: font and margin descriptions used by reports.
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular) { Name = name; Size = size; Style = style; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public Font ToFont() => new Font(Name, Size, (FontStyle)(int)Style);
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}
