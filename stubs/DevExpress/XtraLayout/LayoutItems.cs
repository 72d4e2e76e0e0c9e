// Stand-in for DevExpress.XtraLayout items: layout items, groups and tabbed groups holding the designer rectangles that LayoutControl arranges.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraTab;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, CustomSize, AutoSize, AutoSizeInLayoutControl }

    public class OptionsTableLayoutItem { public int ColumnIndex { get; set; } public int RowIndex { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsView { public bool AlwaysScrollActiveControlIntoView { get; set; } public bool HighlightFocusedItem { get; set; } = true; }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        internal LayoutControl Owner;
        string text;
        bool textVisible = true;
        internal Padding? padding;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get => padding ?? DefaultPadding; set { padding = value; Changed(); } }
        protected virtual Padding DefaultPadding => new Padding(2);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public bool AllowHotTrack { get; set; }
        protected void Changed() => Owner?.PerformLayout();
        /// <summary>
        /// BeginInit does nothing in this stub, so each property set before EndInit still reruns
        /// the owner's layout; DevExpress holds such updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => Changed();
    }

    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        bool enabled = true;
        public Control Control { get => control; set { control = value; if (control != null && !enabled) control.Enabled = false; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; if (control != null) control.Enabled = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public Padding Spacing { get; set; }
        protected override Padding DefaultPadding => new Padding(10);
    }

    // Pages are groups; only the selected page's items are shown, under a tab strip.
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;
        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); }
        public TabbedGroupPageCollection TabPages { get; }
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
        public LayoutControlGroup SelectedTabPage { get => selected ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault(); set { selected = value; Changed(); } }
        internal TabControl Strip;
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly BaseLayoutItem owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }
        public void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); owner.Owner?.PerformLayout(); }
    }

    public class TabbedGroupPageCollection : LayoutGroupItemCollection { internal TabbedGroupPageCollection(BaseLayoutItem owner) : base(owner) { } }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertLocation { After, Before }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

// Namespaces named only in using directives.
namespace DevExpress.XtraLayout.ViewInfo { public static class LayoutViewInfoNamespace { } }
namespace DevExpress.XtraLayout.Customization.Controls { public static class LayoutCustomizationNamespace { } }
