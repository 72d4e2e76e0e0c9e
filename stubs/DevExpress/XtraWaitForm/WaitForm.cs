// Stand-in for DevExpress.XtraWaitForm: the wait form base class and the animated progress panel shown in it.
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ControlBox = false;
        }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    // A spinning indicator with a caption and a description beside it.
    public class ProgressPanel : Control
    {
        readonly System.Windows.Forms.Timer timer = new() { Interval = 80 };
        int angle;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
            foreach (var a in new[] { Appearance, AppearanceCaption, AppearanceDescription }) a.Changed += (s, e) => { FitHeight(); Invalidate(); };
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get; set { field = value; FitHeight(); Invalidate(); } } = "Please Wait";
        public string Description { get; set { field = value; FitHeight(); Invalidate(); } } = "Loading ...";
        public bool AutoHeight { get; set { field = value; FitHeight(); } }
        public int BarAnimationElementThickness { get; set; } = 4;
        public int ImageHorzOffset { get; set; } = 20;

        Font bigFont;
        Font CaptionFont => AppearanceCaption.Font ?? (bigFont ??= new Font(Font.FontFamily, Font.Size + 3));
        Font DescriptionFont => AppearanceDescription.Font ?? Font;
        const int Indicator = 32;
        int TextLeft => ImageHorzOffset + Indicator + 12;

        Size Measure(string text, Font font) => TextRenderer.MeasureText(text ?? "", font, new Size(Math.Max(1, Width - TextLeft - 4), int.MaxValue), TextFormatFlags.WordBreak);

        void FitHeight()
        {
            if (!AutoHeight) return;
            var h = Math.Max(Indicator, Measure(Caption, CaptionFont).Height + Measure(Description, DescriptionFont).Height) + 16;
            if (h != Height) Height = h;
        }

        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); timer.Enabled = Visible; }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { bigFont = null; base.OnFontChanged(e); FitHeight(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (!Appearance.BackColor.IsEmpty) g.Clear(Appearance.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var box = new Rectangle(ImageHorzOffset, (Height - Indicator) / 2, Indicator, Indicator);
            // The indicator here is always an arc in one fixed colour, unaffected by skin or
            // appearance settings, unlike the DevExpress panel.
            using (var pen = new Pen(Color.FromArgb(0, 120, 212), BarAnimationElementThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                g.DrawArc(pen, Rectangle.Inflate(box, -BarAnimationElementThickness, -BarAnimationElementThickness), angle, 270);
            var caption = Measure(Caption, CaptionFont);
            var description = Measure(Description, DescriptionFont);
            var top = (Height - caption.Height - description.Height) / 2;
            var fore = Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor;
            TextRenderer.DrawText(g, Caption, CaptionFont, new Rectangle(TextLeft, top, Width - TextLeft, caption.Height), AppearanceCaption.ForeColor.IsEmpty ? fore : AppearanceCaption.ForeColor, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(g, Description, DescriptionFont, new Rectangle(TextLeft, top + caption.Height, Width - TextLeft, description.Height), AppearanceDescription.ForeColor.IsEmpty ? fore : AppearanceDescription.ForeColor, TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
