// Stand-in for DevExpress.XtraBars.BarManager: bars shown as ToolStrips in their dock controls, and a popup menu component.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }

        // Puts the ToolStrips of the bars docked in this dock control into it.
        internal void Fill(BarDockControl dock)
        {
            static DockStyle Side(BarDockStyle s) => s switch { BarDockStyle.Top => DockStyle.Top, BarDockStyle.Bottom => DockStyle.Bottom, BarDockStyle.Left => DockStyle.Left, BarDockStyle.Right => DockStyle.Right, _ => DockStyle.None };
            // DockRow and DockCol play no part in placement here, unlike DevExpress, which orders
            // and positions docked bars by them.
            foreach (var bar in Bars.Where(b => b.DockStyle == BarDockStyle.Standalone ? b.StandaloneBarDockControl == dock
                : dock is not StandaloneBarDockControl && Side(b.DockStyle) == dock.Dock && DockControls.FirstOrDefault(d => d.Dock == dock.Dock) == dock))
            {
                var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = dock is StandaloneBarDockControl ? DockStyle.Fill : DockStyle.Top, Text = bar.Text };
                bar.LinksPersistInfo.Fill(strip.Items, false);
                dock.Controls.Add(strip);
                if (dock is not StandaloneBarDockControl && dock.Dock is DockStyle.Top or DockStyle.Bottom) dock.Height = strip.Height;
            }
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
    }

    public class BarDockControl : Panel
    {
        bool filled;
        public BarManager Manager { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!filled && Manager != null) { filled = true; Manager.Fill(this); }
        }
    }

    public class StandaloneBarDockControl : BarDockControl { }

    public class BarDockControls : Collection<BarDockControl> { }

    // Context menu of a bar manager's items.
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
