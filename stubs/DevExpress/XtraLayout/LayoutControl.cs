// Stand-in for DevExpress.XtraLayout.LayoutControl: places each item's control in the item's designer rectangle (with its Text as a caption label),
// stretching the rows/columns that have no fixed size; bordered groups get a frame and caption, tabbed groups a tab strip.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        readonly Dictionary<BaseLayoutItem, Label> captions = new();
        readonly List<(Rectangle Bounds, string Text, Font Font)> frames = new();
        readonly HashSet<Control> hidden = new();
        int alignedWidth;

        public LayoutControl() { AutoScroll = true; SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public LayoutControlGroup Root { get => root; set { root = value; PerformLayout(); } }
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || IsDisposed) return;
            frames.Clear();
            var p = root.Padding;
            // Items shrink down to 3/4 of their designer extent; below that the control scrolls.
            var (w, h) = Extent(root.Items);
            (w, h) = (w * 3 / 4, h * 3 / 4);
            var inner = new Rectangle(AutoScrollPosition.X + p.Left, AutoScrollPosition.Y + p.Top,
                Math.Max(ClientSize.Width - p.Left - p.Right, w), Math.Max(ClientSize.Height - p.Top - p.Bottom, h));
            AutoScrollMinSize = new Size(w + p.Left + p.Right, h + p.Top + p.Bottom);
            ArrangeItems(root.Items, inner, true, root);
            Invalidate();
        }

        static (int W, int H) Extent(IEnumerable<BaseLayoutItem> items) =>
            (items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max(), items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max());

        // Maps designer coordinates to the available length: segments covered by a fixed-size item keep their length, the others share the rest.
        static Func<int, int> Axis(List<(int Start, int Length, bool Fixed)> spans, int available)
        {
            var edges = spans.SelectMany(s => new[] { s.Start, s.Start + s.Length }).Append(0).Distinct().OrderBy(e => e).ToList();
            int total = edges[^1], extra = available - total;
            var flexible = Enumerable.Range(0, edges.Count - 1).Where(k => !spans.Any(s => s.Fixed && s.Start <= edges[k] && s.Start + s.Length >= edges[k + 1])).ToList();
            int flexLength = flexible.Sum(k => edges[k + 1] - edges[k]);
            var mapped = new int[edges.Count];
            double pos = 0;
            for (int k = 0; k < edges.Count; k++)
            {
                mapped[k] = (int)Math.Round(pos);
                if (k == edges.Count - 1) break;
                double len = edges[k + 1] - edges[k];
                if (extra < 0 && total > 0) len = len * available / total;
                else if (extra > 0 && flexible.Contains(k)) len += (double)extra * len / flexLength;
                pos += len;
            }
            return v => { var k = edges.BinarySearch(v); return k >= 0 ? mapped[k] : v; };
        }

        void ArrangeItems(IList<BaseLayoutItem> items, Rectangle area, bool visible, BaseLayoutItem parent)
        {
            if (items.Count == 0) return;
            // Left captions without a set width share the widest one of their group, so the editors line up.
            var previous = alignedWidth;
            alignedWidth = items.OfType<LayoutControlItem>().Where(i => i.TextVisible && !string.IsNullOrEmpty(i.Text) && i.TextLocation != Locations.Top && i.TextSize.Width <= 0)
                .Select(i => TextRenderer.MeasureText(i.Text, i.AppearanceItemCaption.Font ?? parent.AppearanceItemCaption.Font ?? Font).Width).DefaultIfEmpty(0).Max();
            var mapX = Axis(items.Select(i => (i.Location.X, i.Size.Width, i.MaxSize.Width > 0 && i.MaxSize.Width <= i.Size.Width)).ToList(), area.Width);
            var mapY = Axis(items.Select(i => (i.Location.Y, i.Size.Height, i.MaxSize.Height > 0 && i.MaxSize.Height <= i.Size.Height || SingleLine(i))).ToList(), area.Height);
            foreach (var item in items)
            {
                item.Owner = this;
                int x = mapX(item.Location.X), y = mapY(item.Location.Y);
                var rect = new Rectangle(area.X + x, area.Y + y, mapX(item.Location.X + item.Size.Width) - x, mapY(item.Location.Y + item.Size.Height) - y);
                Arrange(item, rect, visible, parent);
            }
            alignedWidth = previous;
        }

        // Editors of one line, labels and buttons keep their height; grids, memos, pictures and containers take the extra height.
        static bool SingleLine(BaseLayoutItem item) => item is LayoutControlItem { Control: var c } && (c is XtraEditors.TextEdit and not XtraEditors.MemoEdit || c is XtraEditors.CheckEdit or ButtonBase or Label);

        void Arrange(BaseLayoutItem item, Rectangle rect, bool visible, BaseLayoutItem parent)
        {
            var p = item.Padding;
            var inner = new Rectangle(rect.X + p.Left, rect.Y + p.Top, Math.Max(0, rect.Width - p.Left - p.Right), Math.Max(0, rect.Height - p.Top - p.Bottom));
            switch (item)
            {
                case LayoutControlGroup group:
                    var content = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
                    if (group.GroupBordersVisible)
                    {
                        var font = group.AppearanceGroup.Font ?? Font;
                        int caption = group.TextVisible ? font.Height + 6 : 2;
                        if (visible) frames.Add((rect, group.TextVisible ? group.Text : null, font));
                        content = new Rectangle(rect.X + 2, rect.Y + caption, rect.Width - 4, rect.Height - caption - 2);
                    }
                    content = new Rectangle(content.X + p.Left, content.Y + p.Top, Math.Max(0, content.Width - p.Left - p.Right), Math.Max(0, content.Height - p.Top - p.Bottom));
                    ArrangeItems(group.Items, content, visible, group);
                    break;
                case TabbedControlGroup tabs:
                    if (tabs.Strip == null)
                    {
                        // The tab strip here is a WinForms TabControl added to Controls, so it
                        // shows up among the child controls; DevExpress paints a tabbed group's
                        // headers itself, without a child control.
                        tabs.Strip = new TabControl { Height = Font.Height + 10 };
                        tabs.Strip.SelectedIndexChanged += (s, e) => { if (tabs.Strip.SelectedTab?.Tag is LayoutControlGroup g && g != tabs.SelectedTabPage) tabs.SelectedTabPage = g; };
                        Controls.Add(tabs.Strip);
                    }
                    var pages = tabs.TabPages.OfType<LayoutControlGroup>().ToList();
                    if (!tabs.Strip.TabPages.Cast<TabPage>().Select(t => t.Tag).SequenceEqual(pages))
                    {
                        tabs.Strip.TabPages.Clear();
                        foreach (var page in pages) tabs.Strip.TabPages.Add(new TabPage(page.Text ?? page.Name) { Tag = page });
                    }
                    foreach (TabPage t in tabs.Strip.TabPages) t.Text = ((BaseLayoutItem)t.Tag).Text ?? t.Text;
                    tabs.Strip.SelectedIndex = pages.IndexOf(tabs.SelectedTabPage);
                    tabs.Strip.Bounds = new Rectangle(rect.X, rect.Y, rect.Width, tabs.Strip.Height);
                    tabs.Strip.Visible = visible;
                    var body = new Rectangle(rect.X, rect.Y + tabs.Strip.Height, rect.Width, Math.Max(0, rect.Height - tabs.Strip.Height));
                    foreach (var page in pages) { page.Owner = this; ArrangeItems(page.Items, Shrink(body, page.Padding), visible && page == tabs.SelectedTabPage, page); }
                    break;
                case LayoutControlItem li:
                    var label = Caption(li, visible && li.TextVisible && !string.IsNullOrEmpty(li.Text), parent);
                    if (label != null)
                    {
                        var textSize = li.TextSize.Width > 0 ? li.TextSize : TextRenderer.MeasureText(li.Text, label.Font);
                        if (li.TextSize.Width <= 0 && li.TextLocation != Locations.Top) textSize.Width = Math.Max(textSize.Width, alignedWidth);
                        if (li.TextLocation == Locations.Top)
                        {
                            label.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, textSize.Height);
                            int d = textSize.Height + li.TextToControlDistance;
                            inner = new Rectangle(inner.X, inner.Y + d, inner.Width, Math.Max(0, inner.Height - d));
                        }
                        else
                        {
                            label.Bounds = new Rectangle(inner.X, inner.Y, textSize.Width, Math.Min(inner.Height, Math.Max(textSize.Height, label.PreferredHeight)));
                            int d = textSize.Width + li.TextToControlDistance;
                            inner = new Rectangle(inner.X + d, inner.Y, Math.Max(0, inner.Width - d), inner.Height);
                        }
                    }
                    if (li.Control != null)
                    {
                        if (li.Control.Parent != this) Controls.Add(li.Control);
                        li.Control.Bounds = inner;
                        // Controls of unselected tab pages are hidden here and shown again when their page is selected.
                        if (!visible && li.Control.Visible) { li.Control.Visible = false; hidden.Add(li.Control); }
                        else if (visible && hidden.Remove(li.Control)) li.Control.Visible = true;
                    }
                    break;
            }
        }

        static Rectangle Shrink(Rectangle r, Utils.Padding p) => new(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));

        Label Caption(LayoutControlItem item, bool shown, BaseLayoutItem parent)
        {
            captions.TryGetValue(item, out var label);
            if (!shown) { if (label != null) label.Visible = false; return null; }
            if (label == null)
            {
                // Captions here are Label controls added to Controls, so they show up among the
                // child controls; DevExpress paints item captions itself, without child controls.
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                captions[item] = label;
                Controls.Add(label);
            }
            label.Text = item.Text;
            label.Font = item.AppearanceItemCaption.Font ?? parent.AppearanceItemCaption.Font ?? Font;
            if (!item.AppearanceItemCaption.ForeColor.IsEmpty) label.ForeColor = item.AppearanceItemCaption.ForeColor;
            label.Enabled = item.Enabled;
            label.Visible = true;
            return label;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (bounds, text, font) in frames)
            {
                ControlPaint.DrawBorder(e.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (!string.IsNullOrEmpty(text)) TextRenderer.DrawText(e.Graphics, text, font, new Point(bounds.X + 6, bounds.Y + 3), ForeColor);
            }
        }
    }
}
