// Stand-in for DevExpress.XtraCharts.ChartControl: keeps its series and paints them plainly with GDI+
// (bars, lines, pies and doughnuts, with titles, legend, axis labels and point tooltips).
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] DefaultColors = { Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(255, 192, 0), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(91, 155, 213) };
        static readonly Regex PatternField = new(@"\{(\w+)(?::([^}]*))?\}");
        readonly ToolTip toolTip = new();
        readonly List<(GraphicsPath Area, string Text)> hints = new();

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            LookAndFeel = new UserLookAndFeel(this);
            Series.Changed = Invalidate;
            Titles.Changed = Invalidate;
        }

        public SeriesCollection Series { get; } = new();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public ChartTitleCollection Titles { get; } = new();
        public Legend Legend { get; } = new();
        public EmptyChartText EmptyChartText { get; } = new();
        public RectangularBorder BorderOptions { get; } = new();
        public new RectangleIndents Padding { get; } = new();
        public PaletteRepository PaletteRepository { get; } = new();
        public string PaletteName { get; set; }
        public UserLookAndFeel LookAndFeel { get; }
        public string AppearanceName { get; set; }
        public bool AutoLayout { get; set; } = true;
        public ChartAnimationMode AnimationStartMode { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        // Fills a pattern such as "{A}: {V:#,0}" with the named fields, each formatted with its format string.
        static string Fill(string pattern, Func<string, object> field) => PatternField.Replace(pattern, m =>
        {
            var value = field(m.Groups[1].Value);
            return value is IFormattable f && m.Groups[2].Success ? f.ToString(m.Groups[2].Value, null) : Convert.ToString(value);
        });

        // Fields of a point: A argument, V value, VP share of the series total, HINT tooltip hint, S series name.
        static string PointText(string pattern, Series s, SeriesPoint p, double total) => Fill(pattern ?? "{V}", k => k switch
        {
            "A" => p.Argument, "V" => p.Value, "VP" => total == 0 ? 0 : p.Value / total, "HINT" => p.ToolTipHint ?? p.Argument, "S" => s.Name, _ => null
        });

        Color[] Colors() => PaletteName != null && PaletteRepository.Palettes.TryGetValue(PaletteName, out var palette) && palette.Entries.Length > 0
            ? palette.Entries.Select(e => e.Color).ToArray() : DefaultColors;

        void AddHint(GraphicsPath area, Series s, SeriesPoint p, double total) =>
            hints.Add((area, PointText(s.ToolTipPointPattern ?? s.CrosshairLabelPattern ?? "{A}: {V}", s, p, total)));

        void DrawCentered(Graphics g, string text, PointF center)
        {
            using var brush = new SolidBrush(ForeColor);
            var size = g.MeasureString(text, Font);
            g.DrawString(text, Font, brush, center.X - size.Width / 2, center.Y - size.Height / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            hints.ForEach(h => h.Area.Dispose());
            hints.Clear();
            if (BorderOptions.Visibility != DefaultBoolean.False) g.DrawRectangle(Pens.Silver, 0, 0, Width - 1, Height - 1);
            var area = new RectangleF(Padding.Left + 6, Padding.Top + 6, Width - Padding.Left - Padding.Right - 12, Height - Padding.Top - Padding.Bottom - 12);
            using (var titleFont = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold))
                foreach (var title in Titles)
                {
                    var size = g.MeasureString(title.Text, titleFont);
                    using var brush = new SolidBrush(ForeColor);
                    g.DrawString(title.Text, titleFont, brush, area.X + (area.Width - size.Width) / 2, area.Y);
                    area.Y += size.Height;
                    area.Height -= size.Height;
                }
            var series = Series.Where(s => s.Points.Count > 0).ToList();
            if (series.Count == 0)
            {
                if (!string.IsNullOrEmpty(EmptyChartText.Text)) DrawCentered(g, EmptyChartText.Text, new PointF(area.X + area.Width / 2, area.Y + area.Height / 2));
                return;
            }
            var colors = Colors();
            area = DrawLegend(g, area, series, colors);
            if (area.Width <= 0 || area.Height <= 0) return;
            if (series[0].View is PieSeriesView) DrawPie(g, area, series[0], colors);
            else DrawXY(g, area, series, colors);
        }

        // Pies list their points in the legend, other charts their series.
        RectangleF DrawLegend(Graphics g, RectangleF area, List<Series> series, Color[] colors)
        {
            if (Legend.Visibility == DefaultBoolean.False) return area;
            var first = series[0];
            var total = first.Points.Sum(p => p.Value);
            var items = first.View is PieSeriesView
                ? first.SortedPoints().Select((p, i) => (Text: PointText(first.LegendTextPattern ?? "{A}", first, p, total), Color: colors[i % colors.Length])).ToList()
                : series.Select((s, i) => (Text: s.Name, Color: colors[i % colors.Length])).Where(i => !string.IsNullOrEmpty(i.Text)).ToList();
            if (items.Count == 0) return area;
            var lineHeight = Font.Height + 4;
            using var textBrush = new SolidBrush(ForeColor);
            void Item(float x, float y, (string Text, Color Color) item)
            {
                using var brush = new SolidBrush(item.Color);
                g.FillRectangle(brush, x, y + 3, 10, 10);
                g.DrawString(item.Text, Font, textBrush, x + 14, y);
            }
            var widths = items.Select(i => g.MeasureString(i.Text, Font).Width + 22).ToList();
            if (Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside)
            {
                var x = area.X + (area.Width - widths.Sum()) / 2;
                for (var i = 0; i < items.Count; x += widths[i], i++) Item(x, area.Y, items[i]);
                return RectangleF.FromLTRB(area.Left, area.Top + lineHeight, area.Right, area.Bottom);
            }
            var width = widths.Max();
            var y = Legend.AlignmentVertical == LegendAlignmentVertical.Center ? area.Y + (area.Height - items.Count * lineHeight) / 2 : area.Y;
            foreach (var item in items) { Item(area.Right - width, y, item); y += lineHeight; }
            return RectangleF.FromLTRB(area.Left, area.Top, area.Right - width - 4, area.Bottom);
        }

        // Pie labels show unless turned off; bar and line labels only when turned on.
        void DrawPie(Graphics g, RectangleF area, Series s, Color[] colors)
        {
            var points = s.SortedPoints().ToList();
            var total = points.Sum(p => Math.Max(p.Value, 0));
            var size = Math.Min(area.Width, area.Height) - 8;
            if (size <= 0 || total <= 0) return;
            var box = new RectangleF(area.X + (area.Width - size) / 2, area.Y + (area.Height - size) / 2, size, size);
            var doughnut = s.View is DoughnutSeriesView;
            var labelRadius = size / 2 * (doughnut ? 0.75f : 0.65f);
            float start = -90;
            for (var i = 0; i < points.Count; i++)
            {
                var sweep = (float)(Math.Max(points[i].Value, 0) / total * 360);
                using (var brush = new SolidBrush(colors[i % colors.Length])) g.FillPie(brush, box.X, box.Y, box.Width, box.Height, start, sweep);
                var path = new GraphicsPath();
                path.AddPie(box.X, box.Y, box.Width, box.Height, start, sweep);
                AddHint(path, s, points[i], total);
                if (s.LabelsVisibility != DefaultBoolean.False && sweep > 0)
                {
                    var angle = (start + sweep / 2) * Math.PI / 180;
                    DrawCentered(g, PointText(s.Label.TextPattern, s, points[i], total), new PointF(box.X + size / 2 + labelRadius * (float)Math.Cos(angle), box.Y + size / 2 + labelRadius * (float)Math.Sin(angle)));
                }
                start += sweep;
            }
            if (doughnut)
                using (var brush = new SolidBrush(BackColor)) g.FillEllipse(brush, box.X + size / 4, box.Y + size / 4, size / 2, size / 2);
        }

        // Arguments are categories in the order the (sorted) points bring them; Rotated lays the
        // argument axis vertically.
        void DrawXY(Graphics g, RectangleF area, List<Series> series, Color[] colors)
        {
            var diagram = Diagram as XYDiagram ?? new XYDiagram();
            var rotated = diagram.Rotated;
            var args = series.SelectMany(s => s.SortedPoints()).Select(p => p.Argument).Distinct().ToList();
            var values = series.SelectMany(s => s.Points).Select(p => p.Value).ToList();
            double min = Math.Min(0, values.Min()), max = Math.Max(0, values.Max());
            if (max == min) max = min + 1;
            var raw = (max - min) / 5;
            var magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var step = (raw / magnitude <= 1 ? 1 : raw / magnitude <= 2 ? 2 : raw / magnitude <= 5 ? 5 : 10) * magnitude;
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;
            var ticks = Enumerable.Range(0, (int)Math.Round((max - min) / step) + 1).Select(i => Math.Round(min + i * step, 10)).ToList();
            var tickTexts = ticks.Select(v => Fill(diagram.AxisY.Label.TextPattern ?? "{V}", _ => v)).ToList();
            var argTexts = args.Select(a => Fill(diagram.AxisX.Label.TextPattern ?? "{A}", _ => a)).ToList();
            var left = (rotated ? argTexts : tickTexts).Max(t => g.MeasureString(t, Font).Width) + 6;
            var plot = RectangleF.FromLTRB(area.Left + left, area.Top + Font.Height / 2, area.Right - 8, area.Bottom - Font.Height - 6);
            if (plot.Width <= 0 || plot.Height <= 0) return;

            float ValuePos(double v) => rotated ? plot.X + (float)((v - min) / (max - min)) * plot.Width : plot.Bottom - (float)((v - min) / (max - min)) * plot.Height;
            var band = (rotated ? plot.Height : plot.Width) / args.Count;
            float ArgPos(int i) => (rotated ? plot.Y : plot.X) + band * (i + 0.5f);
            PointF At(float argPos, float valuePos) => rotated ? new PointF(valuePos, argPos) : new PointF(argPos, valuePos);

            using var textBrush = new SolidBrush(ForeColor);
            for (var i = 0; i < ticks.Count; i++)
            {
                var pos = ValuePos(ticks[i]);
                var size = g.MeasureString(tickTexts[i], Font);
                if (diagram.AxisY.GridLines.Visible)
                    if (rotated) g.DrawLine(Pens.Gainsboro, pos, plot.Top, pos, plot.Bottom); else g.DrawLine(Pens.Gainsboro, plot.Left, pos, plot.Right, pos);
                if (rotated) g.DrawString(tickTexts[i], Font, textBrush, pos - size.Width / 2, plot.Bottom + 3);
                else g.DrawString(tickTexts[i], Font, textBrush, plot.Left - size.Width - 3, pos - size.Height / 2);
            }
            for (var i = 0; i < args.Count; i++)
            {
                var size = g.MeasureString(argTexts[i], Font);
                if (rotated) g.DrawString(argTexts[i], Font, textBrush, plot.Left - size.Width - 3, ArgPos(i) - size.Height / 2);
                else g.DrawString(argTexts[i], Font, textBrush, ArgPos(i) - size.Width / 2, plot.Bottom + 3);
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);

            var bars = series.Where(s => s.View is SideBySideBarSeriesView).ToList();
            for (var si = 0; si < series.Count; si++)
            {
                var s = series[si];
                var total = s.Points.Sum(p => p.Value);
                var showLabels = s.LabelsVisibility == DefaultBoolean.True;
                if (s.View is SideBySideBarSeriesView bar)
                {
                    var width = band * (float)bar.BarWidth / bars.Count;
                    foreach (var p in s.Points)
                    {
                        var i = args.IndexOf(p.Argument);
                        var from = ArgPos(i) - band * (float)bar.BarWidth / 2 + bars.IndexOf(s) * width;
                        float zero = ValuePos(0), end = ValuePos(p.Value);
                        var rect = rotated ? RectangleF.FromLTRB(Math.Min(zero, end), from, Math.Max(zero, end), from + width)
                                           : RectangleF.FromLTRB(from, Math.Min(zero, end), from + width, Math.Max(zero, end));
                        using (var brush = new SolidBrush(colors[(bar.ColorEach ? i : si) % colors.Length])) g.FillRectangle(brush, rect);
                        var path = new GraphicsPath();
                        path.AddRectangle(rect);
                        AddHint(path, s, p, total);
                        if (!showLabels) continue;
                        var text = PointText(s.Label.TextPattern, s, p, total);
                        var size = g.MeasureString(text, Font);
                        // InsideEnd puts the label inside the bar at its end, otherwise it sits just past the end.
                        var offset = ((rotated ? size.Width : size.Height) / 2 + 2) * (s.Label is BarSeriesLabel { Position: BarSeriesLabelPosition.InsideEnd } ? -1 : 1);
                        DrawCentered(g, text, At(from + width / 2, end + (rotated ? offset : -offset)));
                    }
                }
                else if (s.View is LineSeriesView line)
                {
                    var points = s.SortedPoints().ToList();
                    var positions = points.Select(p => At(ArgPos(args.IndexOf(p.Argument)), ValuePos(p.Value))).ToArray();
                    var color = colors[si % colors.Length];
                    using (var pen = new Pen(color, line.LineStyle.Thickness))
                        if (positions.Length > 1) g.DrawLines(pen, positions);
                    var marker = Math.Max(line.LineMarkerOptions.Size, 4);
                    for (var i = 0; i < points.Count; i++)
                    {
                        var box = new RectangleF(positions[i].X - marker / 2f, positions[i].Y - marker / 2f, marker, marker);
                        if (line.MarkerVisibility == DefaultBoolean.True)
                            using (var brush = new SolidBrush(color))
                                if (line.LineMarkerOptions.Kind == MarkerKind.Circle) g.FillEllipse(brush, box); else g.FillRectangle(brush, box);
                        var path = new GraphicsPath();
                        path.AddEllipse(RectangleF.Inflate(box, 3, 3));
                        AddHint(path, s, points[i], total);
                        if (showLabels) DrawCentered(g, PointText(s.Label.TextPattern, s, points[i], total), new PointF(positions[i].X, box.Top - Font.Height / 2f - 2));
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var text = ToolTipEnabled == DefaultBoolean.False ? null : hints.LastOrDefault(h => h.Area.IsVisible(e.Location)).Text;
            if (toolTip.GetToolTip(this) != (text ?? "")) toolTip.SetToolTip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { toolTip.Dispose(); hints.ForEach(h => h.Area.Dispose()); }
            base.Dispose(disposing);
        }
    }
}
