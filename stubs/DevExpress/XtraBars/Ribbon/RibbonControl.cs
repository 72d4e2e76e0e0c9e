// Stand-in for DevExpress.XtraBars.Ribbon: a ribbon made of two ToolStrips (page tabs with header items, and the selected page's
// groups of item links), the ribbon form, and the radial menu shown as a context menu of its links.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RadialMenuItemAutoSize { None, Spring }

    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly ToolStrip header = new() { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip body = new() { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, AutoSize = false, ImageScalingSize = new Size(32, 32) };
        RibbonPage selected;
        bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 110;
            Pages = new RibbonPageCollection(this);
            Controls.Add(body);
            Controls.Add(header);
        }
        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public CaptionBarItemLinkCollection CaptionBarItemLinks { get; } = new CaptionBarItemLinkCollection();
        public RibbonPageHeaderItemLinkCollection PageHeaderItemLinks { get; } = new RibbonPageHeaderItemLinkCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPage SelectedPage
        {
            get => selected != null && selected.Visible ? selected : Pages.FirstOrDefault(p => p.Visible);
            set { selected = value; Rebuild(); }
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }

        internal void Rebuild()
        {
            if (initializing || !Created) return;
            var page = SelectedPage;
            foreach (var strip in new[] { header, body })
            {
                var old = strip.Items.Cast<ToolStripItem>().ToList();
                strip.Items.Clear();
                old.ForEach(i => i.Dispose());
            }
            foreach (var p in Pages.Where(p => p.Visible))
            {
                var tab = new ToolStripButton(p.Text) { Checked = p == page, Font = p.Appearance.Font ?? Font };
                tab.Click += (s, e) => SelectedPage = p;
                header.Items.Add(tab);
            }
            foreach (var item in PageHeaderItemLinks.Concat(CaptionBarItemLinks).Reverse())
            {
                var t = item.CreateLink(false);
                t.Alignment = ToolStripItemAlignment.Right;
                header.Items.Add(t);
            }
            if (page == null) return;
            foreach (var group in page.Groups.Where(g => g.Visible))
            {
                if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                foreach (var (item, beginGroup) in group.ItemLinks)
                {
                    if (beginGroup && body.Items.Count > 0 && body.Items[^1] is not ToolStripSeparator) body.Items.Add(new ToolStripSeparator());
                    // Every link is built as a large button here whatever its RibbonStyle, unlike
                    // DevExpress, which sizes each link by that style.
                    var t = item.CreateLink(false, true, LargeImages);
                    // Group captions appear only as tooltips here, unlike DevExpress, which draws
                    // each group's caption beneath its items.
                    t.ToolTipText = group.Text;
                    if (!group.Enabled) t.Enabled = false;
                    body.Items.Add(t);
                }
            }
        }
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } = true; }

    public class RibbonBarItems : BarItems { }

    public class CaptionBarItemLinkCollection : Collection<BarItem> { }
    public class RibbonPageHeaderItemLinkCollection : Collection<BarItem> { }

    public class RibbonPageAppearance : AppearanceObject { }

    public class RibbonPage : Component
    {
        string text;
        bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageAppearance Appearance { get; } = new RibbonPageAppearance();
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(IEnumerable<RibbonPage> pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = ribbon; ribbon.Rebuild(); }
    }

    public class RibbonPageGroup : Component
    {
        string text;
        bool visible = true, enabled = true;
        internal RibbonPage Page;
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        internal void Changed() => Page?.Ribbon?.Rebuild();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = page; item.Changed(); }
    }

    public class RibbonPageGroupItemLinkCollection : Collection<(BarItem Item, bool BeginGroup)>
    {
        readonly RibbonPageGroup group;
        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { this.group = group; }
        public void Add(BarItem item, bool beginGroup = false) { Add((item, beginGroup)); group.Changed(); }
    }

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon;
        public DefaultBoolean AllowFormGlass { get; set; }
        /// <summary>
        /// The ribbon is only added as a docked child control here, unlike DevExpress, where the
        /// ribbon form draws it into the window's title bar area.
        /// </summary>
        public RibbonControl Ribbon { get => ribbon; set { ribbon = value; if (ribbon != null && ribbon.Parent == null) Controls.Add(ribbon); } }
    }

    // Radial menu shown as a context menu of its links at the given screen point.
    public class RadialMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public RadialMenu() { }
        public RadialMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public bool AutoExpand { get; set; }
        public int ButtonRadius { get; set; }
        public Bitmap Glyph { get; set; }
        public RadialMenuItemAutoSize ItemAutoSize { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            menu = new ContextMenuStrip();
            LinksPersistInfo.Fill(menu.Items, true);
            menu.Closed += (s, e) => { var m = (ContextMenuStrip)s; BeginInvokeDispose(m); };
            menu.Show(screenPoint);
        }

        public void HidePopup() => menu?.Close();
        public void BeginInit() { }
        public void EndInit() { }

        // Disposed after the clicked item's handler has run.
        void BeginInvokeDispose(ContextMenuStrip m)
        {
            if (menu == m) menu = null;
            if (m.IsHandleCreated) m.BeginInvoke(new Action(m.Dispose)); else m.Dispose();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Internal
{
    public class RepositoryItemRibbonSearchEdit : RepositoryItemButtonEdit { }
}
