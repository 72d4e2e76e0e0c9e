// Stand-in for DevExpress.XtraBars items: each link of a bar item becomes a ToolStrip item showing its caption/image and raising ItemClick with the item.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BarItem : Component
    {
        readonly List<ToolStripItem> links = new();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public bool VisibleInSearchMenu { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => OnItemClick();
        protected virtual void OnItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        // A new ToolStrip item for one link (menu: inside a drop-down; large: ribbon button with its large image).
        internal ToolStripItem CreateLink(bool menu, bool large = false, ImageCollection images = null)
        {
            links.RemoveAll(l => l.IsDisposed);
            var t = CreateToolStripItem(menu);
            var o = ImageOptions;
            t.Image = large ? o.LargeImage ?? (images != null && o.LargeImageIndex >= 0 && o.LargeImageIndex < images.Images.Count ? images.Images[o.LargeImageIndex] : null) ?? o.Image : o.Image ?? o.LargeImage;
            if (large && !menu) { t.TextImageRelation = TextImageRelation.ImageAboveText; t.ImageScaling = ToolStripItemImageScaling.None; }
            if (t is not ToolStripLabel && t is not ToolStripDropDownItem { HasDropDownItems: true }) t.Click += (s, e) => OnItemClick();
            links.Add(t);
            Apply(t);
            return t;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool menu) => menu ? new ToolStripMenuItem() : new ToolStripButton();

        void Apply(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Available = visibility is BarItemVisibility.Always or BarItemVisibility.OnlyInRuntime;
        }

        void Update() { foreach (var t in links.Where(l => !l.IsDisposed)) Apply(t); }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        protected override ToolStripItem CreateToolStripItem(bool menu) => menu ? new ToolStripMenuItem { CheckOnClick = true } : new ToolStripButton { CheckOnClick = true };
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(bool menu) => new ToolStripLabel();
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        /// <summary>
        /// The link is a plain label showing the caption, with no editor built from Edit, unlike
        /// DevExpress, which hosts the repository item's editor in the bar.
        /// </summary>
        protected override ToolStripItem CreateToolStripItem(bool menu) => new ToolStripLabel();
    }

    // Drop-down of its own links.
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        protected override ToolStripItem CreateToolStripItem(bool menu)
        {
            ToolStripDropDownItem t = menu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            LinksPersistInfo.Fill(t.DropDownItems, true);
            return t;
        }
    }

    // Skin pickers: a drop-down of skin (or palette) names that applies the chosen one to UserLookAndFeel.Default.
    static class SkinNames
    {
        /// <summary>
        /// These are fixed lists, unlike DevExpress, whose skin and palette pickers list the skins
        /// and palettes registered in the application.
        /// </summary>
        public static readonly string[] Skins = { "WXI", "Basic", "The Bezier", "Office 2019 Colorful" };
        public static readonly string[] Palettes = { "Clear", "Darkness", "Freshness", "Sharpness", "Calmness" };
        public static ToolStripItem Picker(bool menu, string[] names, Action<string> apply, Func<string> current)
        {
            ToolStripDropDownItem t = menu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var name in names) t.DropDownItems.Add(new ToolStripMenuItem(name, null, (s, e) => apply(name)));
            t.DropDownOpening += (s, e) => { foreach (ToolStripMenuItem i in t.DropDownItems) i.Checked = i.Text == current(); };
            return t;
        }
    }

    public class SkinDropDownButtonItem : BarButtonItem
    {
        public SkinDropDownButtonItem() { Caption = "Tema"; }
        protected override ToolStripItem CreateToolStripItem(bool menu) => SkinNames.Picker(menu, SkinNames.Skins,
            s => UserLookAndFeel.Default.SetSkinStyle(s, UserLookAndFeel.Default.ActiveSvgPaletteName), () => UserLookAndFeel.Default.ActiveSkinName);
    }

    public class SkinPaletteDropDownButtonItem : BarButtonItem
    {
        public SkinPaletteDropDownButtonItem() { Caption = "Paleta"; }
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        protected override ToolStripItem CreateToolStripItem(bool menu) => SkinNames.Picker(menu, SkinNames.Palettes,
            p => UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.ActiveSkinName, p), () => UserLookAndFeel.Default.ActiveSvgPaletteName);
    }

    public class SkinRibbonGalleryBarItem : BarItem
    {
        public SkinRibbonGalleryBarItem() { Caption = "Tema"; }
        protected override ToolStripItem CreateToolStripItem(bool menu) => SkinNames.Picker(menu, SkinNames.Skins,
            s => UserLookAndFeel.Default.SetSkinStyle(s, UserLookAndFeel.Default.ActiveSvgPaletteName), () => UserLookAndFeel.Default.ActiveSkinName);
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(IEnumerable<LinkPersistInfo> links) { foreach (var l in links) Add(l); }

        internal void Fill(ToolStripItemCollection target, bool menu)
        {
            foreach (var link in this)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateLink(menu));
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }
}
