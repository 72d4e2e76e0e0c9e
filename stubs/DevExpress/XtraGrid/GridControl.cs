// Stand-in for DevExpress.XtraGrid.GridControl: hosts a WinForms DataGridView (driven by its GridView), a find panel,
// an auto-filter row and a summary footer; format rules colour rows or cells.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize, ISearchControlClient
    {
        object dataSource;
        string dataMember = "";
        Views.Base.BaseView mainView;
        internal readonly DataGridView Grid = new()
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BorderStyle = BorderStyle.None,
            BackgroundColor = SystemColors.Window, RowHeadersWidth = 24, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
        };
        internal readonly Panel FindPanel = new() { Dock = DockStyle.Top, Height = 30, Visible = false, Padding = new Padding(4) };
        internal readonly TextBox FindBox = new() { Dock = DockStyle.Fill };
        internal readonly Button FindButton = new() { Text = "Buscar", Dock = DockStyle.Right, Width = 70 };
        internal readonly Button ClearButton = new() { Text = "Limpiar", Dock = DockStyle.Right, Width = 70 };
        internal readonly Panel FilterRow = new() { Dock = DockStyle.Top, Height = 24, Visible = false };
        /// <summary>
        /// One label serves as the whole footer. Every summary is written as joined text at its
        /// right edge, not under its own column as in DevExpress.
        /// </summary>
        internal readonly Label Footer = new() { Dock = DockStyle.Bottom, Height = 24, Visible = false, TextAlign = ContentAlignment.MiddleRight, Padding = new Padding(0, 0, 8, 0) };

        public GridControl()
        {
            FindPanel.Controls.AddRange(new Control[] { FindBox, FindButton, ClearButton });
            Controls.AddRange(new Control[] { Grid, FilterRow, FindPanel, Footer });
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(400, 200);
        }

        public object DataSource { get => dataSource; set { dataSource = value; View?.OnDataSourceChanged(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; View?.OnDataSourceChanged(); } }
        public Views.Base.BaseView MainView { get => mainView; set { mainView = value; View?.Attach(this); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public void RefreshDataSource() => View?.ReloadRows();
        public new bool Focus() => Grid.Focus();
        public void BeginInit() { }
        public void EndInit() { }
        void ISearchControlClient.ApplyFindFilter(string text) { if (View != null) View.FindFilterText = text; }
        /// <summary>
        /// Only a GridView main view is driven. With any other view type, the data source, refresh
        /// and find text have no effect in this stub, whereas DevExpress supports other view kinds.
        /// </summary>
        GridView View => mainView as GridView;
    }

    public class ViewRepositoryCollection : Collection<Views.Base.BaseView>
    {
        public void AddRange(IEnumerable<Views.Base.BaseView> views) { foreach (var v in views) Add(v); }
    }

    // Gives rows (or one column's cells) the rule's appearance when the rule fits.
    public class GridFormatRule
    {
        static readonly Dictionary<Font, Font> bold = new();
        bool broken;
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleBase Rule { get; set; }

        internal bool Fits(object row, object value)
        {
            if (broken || Rule == null) return false;
            try { return Rule.Fits(row, value); }
            catch (Exception e) when (e is ArgumentException or FormatException or InvalidCastException) { broken = true; return false; }
        }

        internal void Apply(DataGridViewCellStyle style)
        {
            var a = Rule.Appearance;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Font != null) style.Font = a.Font;
            // Predefined styles such as "Green Bold Text" or "Yellow Fill, Yellow Text".
            foreach (var part in ((Rule as FormatConditionRuleExpression)?.PredefinedName ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var color = Color.FromName(part.Split(' ')[0]);
                if (part.EndsWith("Fill") && color.IsKnownColor) style.BackColor = ControlPaint.LightLight(color);
                if (part.EndsWith("Text") && color.IsKnownColor) style.ForeColor = ControlPaint.Dark(color, 0.1f);
                if (part.Contains("Bold"))
                {
                    var f = style.Font ?? Control.DefaultFont;
                    style.Font = bold.TryGetValue(f, out var b) ? b : bold[f] = new Font(f, FontStyle.Bold);
                }
            }
        }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule> { }
}
