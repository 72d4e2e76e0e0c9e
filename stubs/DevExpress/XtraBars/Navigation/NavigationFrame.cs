// Stand-in for DevExpress.XtraBars.Navigation: a frame showing one of its pages (each a panel filling the frame).
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public NavigationPageBase() { Dock = DockStyle.Fill; }
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationFrame : Panel, System.ComponentModel.ISupportInitialize
    {
        internal NavigationPageBase selected;
        public NavigationFrame() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        public void BeginInit() { }
        public void EndInit() { }
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                selected = value;
                // The page switches at once here, unlike DevExpress, where the frame can animate
                // the change.
                foreach (var page in Pages) { if (page.Parent != this) Controls.Add(page); page.Visible = page == value; }
                value?.BringToFront();
            }
        }
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationFrame frame;
        internal NavigationPageCollection(NavigationFrame frame) { this.frame = frame; }
        public void AddRange(IEnumerable<NavigationPageBase> pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            if (item.Parent != frame) frame.Controls.Add(item);
            frame.selected ??= item;
            item.Visible = item == frame.selected;
        }
    }
}
