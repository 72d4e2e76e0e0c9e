// Stand-in for DevExpress.XtraGrid.Columns: grid columns bound by FieldName to a property of the row objects, and their sort settings.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; }

    public class GridColumn : Component
    {
        internal GridView View;
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 100;
        RepositoryItem columnEdit;
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        // A non-negative index shows the column at that position; -1 hides it.
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string ToolTip { get; set; }
        public Type UnboundDataType { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        internal string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : System.Text.RegularExpressions.Regex.Replace(fieldName, "(?<=[a-z])(?=[A-Z])", " ");
        void Changed() => View?.OnColumnsChanged();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Items.Add(Attach(c)); view.OnColumnsChanged(); }
        GridColumn Attach(GridColumn c) { c.View = view; return c; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Attach(item)); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly GridView view;
        internal GridColumnSortInfoCollection(GridView view) { this.view = view; }
        /// <summary>
        /// Only adding and clearing re-sort the view here. Removing or replacing a
        /// GridColumnSortInfo leaves the rows as they are, unlike DevExpress, where any change to
        /// SortInfo re-sorts. Sorting set through this collection in code also leaves the header
        /// sort arrows unchanged until the columns are rebuilt.
        /// </summary>
        public void AddRange(IEnumerable<GridColumnSortInfo> items) { foreach (var i in items) Items.Add(i); view.RefreshRows(); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); view.RefreshRows(); }
        protected override void ClearItems() { base.ClearItems(); view.RefreshRows(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        /// <summary>
        /// Adding summaries here does not refresh the footer text in this stub. The footer is
        /// recomputed only when rows, the filter or a cell value change.
        /// </summary>
        public void AddRange(IEnumerable<GridSummaryItem> items) { foreach (var i in items) Add(i); }
    }
}
