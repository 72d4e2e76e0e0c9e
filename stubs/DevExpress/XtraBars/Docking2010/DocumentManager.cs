// Stand-in for DevExpress.XtraBars.Docking2010: a document manager that shows its form's MDI children maximized,
// with a strip of tabs to switch between them and a button to close the active one.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        ToolStrip tabs;
        ToolStripButton close;
        public DocumentManager() { }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }
        public ImageCollection Images { get; set; }
        public object MenuManager { get; set; }
        public Views.BaseView View { get; set; }
        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public void BeginInit() { }
        public void EndInit() { }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                mdiParent = value;
                if (value == null) return;
                value.MdiChildActivate += (s, e) => Sync();
                value.Load += (s, e) => Attach();
            }
        }

        void Attach()
        {
            if (tabs != null) return;
            tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            close = new ToolStripButton("X") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Cerrar" };
            close.Click += (s, e) => mdiParent.ActiveMdiChild?.Close();
            tabs.Items.Add(close);
            mdiParent.Controls.Add(tabs);
            tabs.BringToFront(); // docked after (below) the ribbon
            Sync();
        }

        void Sync()
        {
            if (tabs == null || mdiParent.IsDisposed) return;
            var active = mdiParent.ActiveMdiChild;
            foreach (var child in mdiParent.MdiChildren.Where(c => !tabs.Items.Cast<ToolStripItem>().Any(t => t.Tag == c)))
            {
                var tab = new ToolStripButton(child.Text) { Tag = child };
                tab.Click += (s, e) => child.Activate();
                child.TextChanged += (s, e) => tab.Text = child.Text;
                child.FormClosed += (s, e) => { tabs.Items.Remove(tab); tab.Dispose(); tabs.Visible = tabs.Items.Count > 1; };
                tabs.Items.Insert(tabs.Items.Count - 1, tab);
            }
            foreach (var tab in tabs.Items.OfType<ToolStripButton>().Where(t => t != close)) tab.Checked = tab.Tag == active;
            tabs.Visible = tabs.Items.Count > 1;
            if (active != null && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
        }
    }

    public class BaseViewCollection : Collection<Views.BaseView>
    {
        public void AddRange(IEnumerable<Views.BaseView> views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public interface IDocumentProperties
    {
        bool AllowDock { get; set; }
        bool AllowDockFill { get; set; }
        bool AllowFloat { get; set; }
        bool AllowFloatOnDoubleClick { get; set; }
        bool AllowTabReordering { get; set; }
    }

    public class TabbedView : BaseView
    {
        class Properties : IDocumentProperties
        {
            public bool AllowDock { get; set; } = true;
            public bool AllowDockFill { get; set; } = true;
            public bool AllowFloat { get; set; } = true;
            public bool AllowFloatOnDoubleClick { get; set; } = true;
            public bool AllowTabReordering { get; set; } = true;
        }
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        /// <summary>
        /// These flags are stored and read by nothing here, while in DevExpress they govern whether
        /// documents can dock, float and be reordered.
        /// </summary>
        public IDocumentProperties DocumentProperties { get; } = new Properties();
        public DefaultBoolean EnableFreeLayoutMode { get; set; }
    }
}

// Namespaces named only in using directives.
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { public static class WindowsUIViewNamespace { } }
namespace DevExpress.XtraTabbedMdi { public static class TabbedMdiNamespace { } }
