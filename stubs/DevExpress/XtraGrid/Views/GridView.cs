// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: shows the grid control's data source rows in its columns on the control's
// DataGridView (virtual mode), with focus, sorting, find panel, auto-filter row, in-cell editing and the row/cell events.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        /// <summary>
        /// AutoExpandAllGroups, AllowAddRows, AllowDeleteRows and EditorShowMode are only stored
        /// and nothing in this stub reads them. Rows can't be added or deleted through the grid,
        /// and editors open as the inner DataGridView's EditOnKeystrokeOrF2 mode decides.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    /// <summary>
    /// AllowGroup is only stored, as are AllowFilterEditor and EnableGroupPanelMenu below. This
    /// stub has no grouping, no filter editor and no group panel menu.
    /// </summary>
    public class GridOptionsCustomization { public bool AllowColumnResizing { get; set; } = true; public bool AllowGroup { get; set; } = true; }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableGroupPanelMenu { get; set; } = true; }

    public class GridOptionsSelection
    {
        /// <summary>
        /// EnableAppearanceFocusedCell and MultiSelect are only stored. The inner grid selects one
        /// full row at a time whatever MultiSelect says, unlike DevExpress.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        /// <summary>
        /// The check box column appears only when MultiSelectMode is CheckBoxRowSelect and this
        /// field is set, and its checks are written to that field of each row. DevExpress also
        /// shows an unbound selector column when no field is named.
        /// </summary>
        public string CheckBoxSelectorField { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// ShowFilterPanelMode and ShowGroupPanel are only stored; no filter panel or group panel
        /// is drawn in this stub.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        /// <summary>
        /// Behavior, ParserKind and ShowSearchNavButtons are only stored. Unless ParseFindPanelText
        /// handles the text, FindPredicate always splits it at spaces.
        /// </summary>
        public FindPanelBehavior Behavior { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public FindPanelParserKind ParserKind { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
    }

    public class GridViewAppearances
    {
        /// <summary>
        /// FilterPanel is never read, and FooterPanel passes only its font to the footer label.
        /// </summary>
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column) : base(button, clicks, x, y, 0) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;
        GridControl control;
        IEnumerable source;
        VirtualServerModeSource virtualSource;
        PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        List<object> rows = new(), shown = new();
        readonly List<GridColumn> gridColumns = new();
        /// <summary>
        /// Values of fields that have no property are kept here for each row object and cleared
        /// whenever the data source changes. DevExpress asks the CustomUnboundColumnData event for
        /// them instead, and this stub has no such event.
        /// </summary>
        readonly Dictionary<object, Dictionary<string, object>> unbound = new(ReferenceEqualityComparer.Instance);
        readonly Dictionary<(object, GridColumn), string> errors = new();
        readonly Dictionary<GridColumn, string> autoFilter = new();
        readonly System.Windows.Forms.Timer findTimer = new();
        CriteriaOperator activeCriteria;
        string activeFilterString, findText = "";
        int focused = InvalidRowHandle, lastFocused = InvalidRowHandle, updating;
        bool initializing, quiet, findRequested;
        object lastRow;
        GridColumn selector;
        (int Row, int Column)? editingCell;
        BaseEdit activeEditor;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(() => activeCriteria == null && autoFilter.Values.All(string.IsNullOrEmpty), ClearFilter);
            findTimer.Tick += (s, e) => { findTimer.Stop(); FindFilterText = control?.FindBox.Text ?? findText; };
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewOptionsFind OptionsFind { get; } = new GridViewOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public ViewFilter ActiveFilter { get; }
        /// <summary>
        /// Turning this off drops only the ActiveFilterString criteria; auto-filter row text and
        /// find text still filter the rows. In DevExpress, auto-filter row conditions are part of
        /// the active filter and are disabled with it.
        /// </summary>
        public bool ActiveFilterEnabled { get; set { field = value; RefreshRows(); } } = true;
        public GridColumn AutoFillColumn { get; set; }
        /// <summary>
        /// FocusRectStyle, DetailHeight, GroupCount and ViewCaption are only stored. There is no
        /// grouping or master-detail here, so every row handle is the row's position in the shown
        /// list, never a negative group row handle as in DevExpress.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; }
        public int GroupCount { get; set; }
        public string ViewCaption { get; set; }
        public BaseEdit ActiveEditor => activeEditor;
        public int DataRowCount => shown.Count;

        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler DoubleClick, ColumnFilterChanged;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<CustomDrawEventArgs> CustomDrawEmptyForeground;
        public event EventHandler<ParseFindPanelTextEventArgs> ParseFindPanelText;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        public event CancelEventHandler ShowingEditor;

        public GridControl GridControl
        {
            get => control;
            set { if (value != null && value.MainView == null) value.MainView = this; }
        }

        public string ActiveFilterString
        {
            get => activeFilterString;
            set { activeFilterString = value; activeCriteria = string.IsNullOrWhiteSpace(value) ? null : CriteriaOperator.Parse(value); ApplyFilter(true); }
        }

        public string FindFilterText
        {
            get => findText;
            set
            {
                findText = value ?? "";
                if (control != null && control.FindBox.Text != findText) { quiet = true; control.FindBox.Text = findText; quiet = false; }
                if (virtualSource != null) _ = virtualSource.Reload(); else ApplyFilter(true);
            }
        }

        public int FocusedRowHandle
        {
            get => focused;
            set { if (value >= 0 && value < shown.Count) { focused = value; ShowFocus(); CheckFocusedRow(); } }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell is { } c ? ColumnAt(c.ColumnIndex) : gridColumns.FirstOrDefault(c => c != selector);
            set { var i = gridColumns.IndexOf(value); if (Grid != null && i >= 0 && focused >= 0 && focused < Grid.RowCount) Grid.CurrentCell = Grid[i, focused]; }
        }

        DataGridView Grid => control?.Grid;
        GridColumn ColumnAt(int index) => index >= 0 && index < gridColumns.Count ? gridColumns[index] : null;

        protected override void Dispose(bool disposing) { if (disposing) findTimer.Dispose(); base.Dispose(disposing); }
        public override void BeginInit() => initializing = true;
        public override void EndInit() { initializing = false; BuildColumns(); }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < shown.Count ? shown[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName) => Value(GetRow(rowHandle), fieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);

        public int LocateByValue(string fieldName, object value)
        {
            var i = shown.FindIndex(r => Equals(Value(r, fieldName), value));
            if (i < 0 && value != null) i = shown.FindIndex(r => Convert.ToString(Value(r, fieldName)) == Convert.ToString(value));
            return i < 0 ? InvalidRowHandle : i;
        }

        public void MakeRowVisible(int rowHandle)
        {
            if (Grid == null || rowHandle < 0 || rowHandle >= Grid.RowCount || Grid.Rows[rowHandle].Displayed) return;
            Grid.FirstDisplayedScrollingRowIndex = rowHandle;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            if (Grid == null) return new GridHitInfo(false, InvalidRowHandle);
            var p = Grid.PointToClient(control.PointToScreen(point));
            var hit = Grid.HitTest(p.X, p.Y);
            return new GridHitInfo(hit.Type is DataGridViewHitTestType.Cell or DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0, hit.RowIndex >= 0 ? hit.RowIndex : InvalidRowHandle);
        }

        public void BeginDataUpdate() => updating++;
        public void EndDataUpdate() { if (updating > 0 && --updating == 0) { BuildColumns(); ReloadRows(); } }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (GetFocusedRow() is not { } row || column == null) return;
            if (string.IsNullOrEmpty(errorText)) errors.Remove((row, column)); else errors[(row, column)] = errorText;
            Grid?.Invalidate();
        }

        public void ClearColumnErrors() { errors.Clear(); Grid?.Invalidate(); }

        // Commits the value of the open editor (the in-cell combo or the grid's own editor).
        public void PostEditor()
        {
            if (activeEditor?.Tag is Action commit) commit();
            Grid?.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public void CloseEditor() { PostEditor(); CloseActiveEditor(); Grid?.EndEdit(); }
        /// <summary>
        /// This only closes the editor and reports whether the cell left edit mode. No row
        /// validation takes place, unlike DevExpress, which validates the focused row here and
        /// returns false when that fails.
        /// </summary>
        public bool UpdateCurrentRow() { CloseEditor(); return Grid == null || !Grid.IsCurrentCellInEditMode; }

        #region data
        internal void Attach(GridControl c)
        {
            if (control == c) return;
            control = c;
            var g = c.Grid;
            g.CellValueNeeded += (s, e) => e.Value = CellValue(GetRow(e.RowIndex), ColumnAt(e.ColumnIndex));
            g.CellValuePushed += (s, e) => SetCellValue(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value);
            g.CellFormatting += OnCellFormatting;
            g.CellParsing += OnCellParsing;
            g.CellBeginEdit += OnCellBeginEdit;
            g.CellEndEdit += (s, e) => editingCell = null;
            g.DataError += (s, e) => { e.ThrowException = false; e.Cancel = (e.Context & DataGridViewDataErrorContexts.Commit) != 0; };
            g.CellErrorTextNeeded += (s, e) => e.ErrorText = GetRow(e.RowIndex) is { } r && ColumnAt(e.ColumnIndex) is { } col && errors.TryGetValue((r, col), out var t) ? t : "";
            g.CurrentCellChanged += (s, e) => { if (!quiet && g.CurrentCell != null) { focused = g.CurrentCell.RowIndex; CheckFocusedRow(); } };
            g.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button != MouseButtons.Left) g.CurrentCell = g[e.ColumnIndex, e.RowIndex]; };
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e.Button, e.Clicks, e.X, e.Y, e.RowIndex, ColumnAt(e.ColumnIndex))); };
            g.CellContentClick += OnCellContentClick;
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.ColumnHeaderMouseClick += (s, e) => SortBy(ColumnAt(e.ColumnIndex));
            g.Paint += OnGridPaint;
            g.Scroll += (s, e) => { LoadMoreIfAtEnd(); PlaceFilterBoxes(); };
            g.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
            g.Resize += (s, e) => PlaceFilterBoxes();
            g.KeyDown += (s, e) =>
            {
                if (e.KeyData != (Keys.Control | Keys.F) || !OptionsFind.AllowFindPanel) return;
                findRequested = c.FindPanel.Visible = true; c.FindBox.Focus(); e.Handled = true;
            };
            c.FindBox.TextChanged += (s, e) =>
            {
                if (quiet || OptionsFind.FindMode == FindMode.FindClick) return;
                findTimer.Stop(); findTimer.Interval = Math.Max(1, OptionsFind.FindDelay); findTimer.Start();
            };
            c.FindBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { FindFilterText = c.FindBox.Text; e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { FindFilterText = ""; e.SuppressKeyPress = true; }
            };
            c.FindButton.Click += (s, e) => FindFilterText = c.FindBox.Text;
            c.ClearButton.Click += (s, e) => { FindFilterText = ""; if (!OptionsFind.AlwaysVisible) findRequested = c.FindPanel.Visible = false; };
            OnDataSourceChanged();
        }

        internal void OnDataSourceChanged()
        {
            if (control == null) return;
            if (source is IBindingList old) old.ListChanged -= OnListChanged;
            var ds = control.DataSource;
            virtualSource = ds as VirtualServerModeSource;
            source = virtualSource != null ? virtualSource.Rows : ds == null ? null : ListOf(ds, control.DataMember);
            if (source is IBindingList bl) bl.ListChanged += OnListChanged;
            props = virtualSource?.RowType != null ? TypeDescriptor.GetProperties(virtualSource.RowType)
                : source != null ? ListBindingHelper.GetListItemProperties(source) : PropertyDescriptorCollection.Empty;
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && props.Count > 0)
            {
                updating++;
                foreach (PropertyDescriptor p in props) if (p.IsBrowsable) Columns.Add(new GridColumn { FieldName = p.Name, Visible = true, Name = "col" + p.Name });
                updating--;
            }
            unbound.Clear();
            errors.Clear();
            BuildColumns();
            ReloadRows();
            if (virtualSource != null) _ = virtualSource.Reload();
        }

        // A list data source is shown as is (a DataMember left from the designer is ignored); otherwise DataMember names the list.
        static IEnumerable ListOf(object ds, string member)
        {
            if (ds is not IList && !string.IsNullOrEmpty(member))
                try { return ListBindingHelper.GetList(ds, member) as IEnumerable; } catch (ArgumentException) { }
            return ListBindingHelper.GetList(ds) as IEnumerable;
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) ReloadRows(); else Grid?.Invalidate(); }

        internal void ReloadRows()
        {
            if (updating > 0) return;
            rows = source?.Cast<object>().ToList() ?? new List<object>();
            ApplyFilter(false);
        }

        internal void RefreshRows() => ApplyFilter(false);

        PropertyDescriptor Prop(object row, string field) =>
            row == null || string.IsNullOrEmpty(field) ? null : props.Find(field, false) is { } p && p.ComponentType.IsInstanceOfType(row) ? p : TypeDescriptor.GetProperties(row).Find(field, false);

        object Value(object row, string field)
        {
            if (row == null) return null;
            if (Prop(row, field) is { } p) return p.GetValue(row);
            return unbound.TryGetValue(row, out var d) && d.TryGetValue(field, out var v) ? v : null;
        }

        object CellValue(object row, GridColumn column) => column == null ? null : Value(row, column.FieldName);

        void SetCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            var p = Prop(row, column.FieldName);
            if (p == null) { if (!unbound.TryGetValue(row, out var d)) unbound[row] = d = new(); d[column.FieldName] = value; }
            else if (!p.IsReadOnly)
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (value == null || value == DBNull.Value) { if (type != p.PropertyType || !type.IsValueType) p.SetValue(row, null); }
                else p.SetValue(row, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.CurrentCulture));
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column == selector) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            UpdateFooter();
        }

        string DisplayText(object row, GridColumn column, object value)
        {
            var text = column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        void ClearFilter()
        {
            activeFilterString = null; activeCriteria = null; autoFilter.Clear();
            if (control != null) foreach (Control box in control.FilterRow.Controls) { quiet = true; box.Text = ""; quiet = false; }
            ApplyFilter(true);
        }

        Func<object, bool> FindPredicate()
        {
            if (string.IsNullOrWhiteSpace(findText) || virtualSource != null) return null;
            if (ParseFindPanelText != null)
            {
                var e = new ParseFindPanelTextEventArgs(findText);
                ParseFindPanelText(this, e);
                if (e.Handled) return e.FindCriteria == null ? null : e.FindCriteria.Fit;
            }
            var names = (OptionsFind.FindFilterColumns ?? "*").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var columns = names.Length == 0 || names.Contains("*") ? Columns.Where(c => c.Visible).ToList()
                : names.Select(n => Columns[n] ?? new GridColumn { FieldName = n }).ToList();
            var words = findText.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return r => words.All(w => columns.Any(c => DisplayText(r, c, CellValue(r, c)).Contains(w, StringComparison.CurrentCultureIgnoreCase)));
        }

        static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        void ApplyFilter(bool filterChanged)
        {
            if (updating > 0) return;
            var focusedRow = GetFocusedRow();
            IEnumerable<object> q = rows;
            if (ActiveFilterEnabled && activeCriteria != null) q = q.Where(activeCriteria.Fit);
            foreach (var (column, text) in autoFilter.Where(f => !string.IsNullOrEmpty(f.Value)))
                q = q.Where(r => DisplayText(r, column, CellValue(r, column)).Contains(text, StringComparison.CurrentCultureIgnoreCase));
            if (FindPredicate() is { } find) q = q.Where(find);
            var list = q.ToList();
            if (SortInfo.Count > 0)
            {
                var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).ToList();
                var index = list.Select((r, i) => (r, i)).ToDictionary(x => x.r, x => x.i, ReferenceEqualityComparer.Instance);
                list.Sort((a, b) =>
                {
                    foreach (var s in sorts)
                    {
                        var c = Compare(CellValue(a, s.Column), CellValue(b, s.Column));
                        if (c != 0) return s.SortOrder == ColumnSortOrder.Descending ? -c : c;
                    }
                    return index[a].CompareTo(index[b]);
                });
            }
            shown = list;
            var keep = focusedRow == null ? -1 : shown.IndexOf(focusedRow);
            focused = keep >= 0 ? keep : shown.Count > 0 ? 0 : InvalidRowHandle;
            SetRowCount();
            UpdateFooter();
            if (filterChanged) ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            CheckFocusedRow();
        }

        void SetRowCount()
        {
            var g = Grid;
            if (g == null) return;
            quiet = true;
            try
            {
                CloseActiveEditor();
                if (g.IsCurrentCellInEditMode) g.CancelEdit();
                var count = g.ColumnCount == 0 ? 0 : shown.Count;
                if (g.RowCount != count) g.RowCount = count;
                ShowFocus();
                g.Invalidate();
            }
            finally { quiet = false; }
        }

        void ShowFocus()
        {
            var g = Grid;
            if (g == null || focused < 0 || focused >= g.RowCount || g.ColumnCount == 0) return;
            var col = g.CurrentCell?.ColumnIndex ?? -1;
            if (col < 0) col = Enumerable.Range(0, g.ColumnCount).FirstOrDefault(i => g.Columns[i].Visible);
            if (g.CurrentCell?.RowIndex != focused) { var was = quiet; quiet = true; try { g.CurrentCell = g[col, focused]; } finally { quiet = was; } }
        }

        void CheckFocusedRow()
        {
            var row = GetFocusedRow();
            if (focused == lastFocused && ReferenceEquals(row, lastRow)) return;
            var previous = lastFocused;
            lastFocused = focused;
            lastRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            LoadMoreIfAtEnd();
        }

        // Incremental loading: asks the virtual source for more rows once the last row is focused or scrolled into view.
        void LoadMoreIfAtEnd()
        {
            if (virtualSource == null || !virtualSource.MoreRowsAvailable || Grid == null || shown.Count == 0) return;
            var last = Grid.RowCount - 1;
            if (focused == last || (last >= 0 && Grid.Rows[last].Displayed)) _ = virtualSource.LoadMoreAsync();
        }

        void SortBy(GridColumn column)
        {
            // A header click always replaces the whole sort with this one column, toggling between
            // ascending and descending. Shift-click does not add a sort column and Ctrl-click does
            // not clear sorting, as they do in DevExpress.
            if (column == null || column == selector || Grid.Columns[gridColumns.IndexOf(column)] is DataGridViewButtonColumn) return;
            var current = SortInfo.Count > 0 && SortInfo[0].Column == column ? SortInfo[0].SortOrder : ColumnSortOrder.None;
            var order = current == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            updating++;
            SortInfo.Clear();
            SortInfo.Add(new GridColumnSortInfo(column, order));
            updating--;
            ApplyFilter(false);
            ShowSortGlyphs();
        }

        void ShowSortGlyphs()
        {
            for (int i = 0; i < gridColumns.Count; i++)
            {
                var s = SortInfo.FirstOrDefault(x => x.Column == gridColumns[i]);
                Grid.Columns[i].HeaderCell.SortGlyphDirection = s?.SortOrder switch { ColumnSortOrder.Ascending => SortOrder.Ascending, ColumnSortOrder.Descending => SortOrder.Descending, _ => SortOrder.None };
            }
        }

        void UpdateFooter()
        {
            if (control == null || !OptionsView.ShowFooter) return;
            var parts = Columns.SelectMany(c => c.Summary).Select(s =>
            {
                var values = shown.Select(r => Value(r, s.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
                decimal Num(object v) => Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                object result = s.SummaryType switch
                {
                    SummaryItemType.Count => values.Count,
                    SummaryItemType.Min => values.Count == 0 ? 0 : values.Min(Num),
                    SummaryItemType.Max => values.Count == 0 ? 0 : values.Max(Num),
                    SummaryItemType.Average => values.Count == 0 ? 0 : values.Average(Num),
                    _ => values.Sum(Num)
                };
                return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, result);
            });
            control.Footer.Text = string.Join("     ", parts);
        }
        #endregion

        #region columns
        internal void OnColumnsChanged() { if (!initializing && updating == 0) BuildColumns(); }

        void BuildColumns()
        {
            var g = Grid;
            if (g == null || initializing || updating > 0) return;
            quiet = true;
            try
            {
                CloseActiveEditor();
                if (g.IsCurrentCellInEditMode) g.CancelEdit();
                g.Columns.Clear();
                gridColumns.Clear();
                ApplyOptions(g);
                var sel = OptionsSelection;
                selector = sel.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && !string.IsNullOrEmpty(sel.CheckBoxSelectorField)
                    ? new GridColumn { FieldName = sel.CheckBoxSelectorField, Width = sel.CheckBoxSelectorColumnWidth > 0 ? sel.CheckBoxSelectorColumnWidth : 30 } : null;
                if (selector != null) AddColumn(g, selector, new DataGridViewCheckBoxColumn { HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList())
                    AddColumn(g, c, CreateColumn(c));
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                ShowSortGlyphs();
            }
            finally { quiet = false; }
            BuildFilterRow();
            SetRowCount();
        }

        void AddColumn(DataGridView g, GridColumn c, DataGridViewColumn d)
        {
            d.Width = Math.Max(d.MinimumWidth, c.Width);
            d.FillWeight = Math.Clamp(c.Width, 1, 1000);
            g.Columns.Add(d);
            gridColumns.Add(c);
        }

        DataGridViewColumn CreateColumn(GridColumn c)
        {
            var type = props.Find(c.FieldName, false)?.PropertyType ?? c.UnboundDataType ?? typeof(object);
            type = Nullable.GetUnderlyingType(type) ?? type;
            // Only a few repository items change the cell here. A plain RepositoryItemButtonEdit
            // whose TextEditStyle isn't Standard becomes a button column, and a
            // RepositoryItemCheckEdit becomes a check box column. A RepositoryItemComboBox gets
            // its own editor in OnCellBeginEdit. Any other ColumnEdit is shown and edited as plain
            // text, unlike DevExpress, where the item is the in-place editor.
            DataGridViewColumn d = c.ColumnEdit switch
            {
                RepositoryItemButtonEdit b when b.GetType() == typeof(RepositoryItemButtonEdit) && b.TextEditStyle != TextEditStyles.Standard
                    => new DataGridViewButtonColumn { UseColumnTextForButtonValue = true, FlatStyle = FlatStyle.Flat, Text = ButtonText(b, c) },
                RepositoryItemCheckEdit => new DataGridViewCheckBoxColumn(),
                null when type == typeof(bool) => new DataGridViewCheckBoxColumn(),
                _ => new DataGridViewTextBoxColumn { ValueType = type }
            };
            d.Name = c.Name ?? c.FieldName;
            d.HeaderText = c.GetCaption();
            d.ToolTipText = c.ToolTip ?? "";
            d.SortMode = DataGridViewColumnSortMode.Programmatic;
            d.MinimumWidth = Math.Max(2, c.MinWidth);
            d.Resizable = c.OptionsColumn.AllowSize && OptionsCustomization.AllowColumnResizing ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (c.OptionsColumn.FixedWidth || (!OptionsView.ColumnAutoWidth && c != AutoFillColumn)) d.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            else if (c == AutoFillColumn) d.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Style(d.DefaultCellStyle, c.AppearanceCell);
            Style(d.HeaderCell.Style, c.AppearanceHeader);
            return d;
        }

        static string ButtonText(RepositoryItemButtonEdit b, GridColumn c)
        {
            var button = b.Buttons.FirstOrDefault(x => x.Visible);
            return button == null ? c.GetCaption() : !string.IsNullOrEmpty(button.DisplayText) ? button.DisplayText : !string.IsNullOrEmpty(c.GetCaption()) ? c.GetCaption() : button.ToolTip;
        }

        static void Style(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a.Font != null) style.Font = a.Font;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            var h = a.TextOptions.HAlignment;
            if (h != HorzAlignment.Default) style.Alignment = h switch { HorzAlignment.Center => DataGridViewContentAlignment.MiddleCenter, HorzAlignment.Far => DataGridViewContentAlignment.MiddleRight, _ => DataGridViewContentAlignment.MiddleLeft };
        }

        void ApplyOptions(DataGridView g)
        {
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = Math.Max(4, ColumnPanelRowHeight); }
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            // This uses a fixed light grey, whereas DevExpress takes the even-row colour from
            // Appearance.EvenRow and the skin.
            if (OptionsView.EnableAppearanceEvenRow) g.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            Style(g.DefaultCellStyle, Appearance.Row);
            Style(g.ColumnHeadersDefaultCellStyle, Appearance.HeaderPanel);
            control.FindPanel.Visible = OptionsFind.AlwaysVisible || findRequested;
            control.FindBox.PlaceholderText = OptionsFind.FindNullPrompt ?? "";
            control.FindButton.Visible = OptionsFind.ShowFindButton;
            control.ClearButton.Visible = OptionsFind.ShowCloseButton;
            control.Footer.Visible = OptionsView.ShowFooter;
            if (Appearance.FooterPanel.Font != null) control.Footer.Font = Appearance.FooterPanel.Font;
        }

        // Auto-filter row: a text box over each column; rows whose text contains it stay shown.
        void BuildFilterRow()
        {
            var panel = control.FilterRow;
            foreach (Control old in panel.Controls.Cast<Control>().ToList()) old.Dispose();
            panel.Visible = OptionsView.ShowAutoFilterRow;
            if (!panel.Visible) return;
            for (int i = 0; i < gridColumns.Count; i++)
            {
                var column = gridColumns[i];
                if (column == selector || Grid.Columns[i] is DataGridViewButtonColumn || !column.OptionsFilter.AllowFilter) continue;
                var box = new TextBox { Tag = i, Text = autoFilter.TryGetValue(column, out var t) ? t : "" };
                box.TextChanged += (s, e) => { if (quiet) return; autoFilter[column] = box.Text; ApplyFilter(true); };
                panel.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            if (control == null || !control.FilterRow.Visible) return;
            foreach (Control box in control.FilterRow.Controls)
            {
                if ((int)box.Tag >= Grid.ColumnCount) continue;
                var r = Grid.GetColumnDisplayRectangle((int)box.Tag, false);
                box.Visible = r.Width > 0;
                box.SetBounds(r.X, 0, r.Width, control.FilterRow.Height);
            }
        }
        #endregion

        #region grid events
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = GetRow(e.RowIndex);
            var column = ColumnAt(e.ColumnIndex);
            if (row == null || column == null) return;
            var d = Grid.Columns[e.ColumnIndex];
            if (d is DataGridViewTextBoxColumn)
            {
                e.Value = editingCell == (e.RowIndex, e.ColumnIndex) ? Convert.ToString(e.Value, CultureInfo.CurrentCulture) : DisplayText(row, column, e.Value);
                e.FormattingApplied = true;
            }
            foreach (var rule in FormatRules)
                if ((rule.ApplyToRow || (rule.ColumnApplyTo ?? rule.Column) == column) && rule.Fits(row, CellValue(row, rule.Column)))
                    rule.Apply(e.CellStyle);
        }

        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.Value is not string s || e.DesiredType == typeof(string) || e.DesiredType == typeof(object)) return;
            if (string.IsNullOrWhiteSpace(s)) { e.Value = null; e.ParsingApplied = true; return; }
            try
            {
                var culture = CultureInfo.CurrentCulture;
                e.Value = e.DesiredType == typeof(decimal) || e.DesiredType == typeof(double) || e.DesiredType == typeof(float) || e.DesiredType == typeof(int) || e.DesiredType == typeof(long)
                    ? Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, culture), e.DesiredType, culture)
                    : Convert.ChangeType(s, e.DesiredType, culture);
                e.ParsingApplied = true;
            }
            catch (Exception ex) when (ex is FormatException or OverflowException or InvalidCastException) { }
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == selector) return;
            if (column == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !column.OptionsColumn.AllowEdit || Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) { e.Cancel = true; return; }
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel) { e.Cancel = true; return; }
            if (column.ColumnEdit is RepositoryItemComboBox combo) { e.Cancel = true; ShowComboEditor(e.RowIndex, e.ColumnIndex, column, combo); return; }
            editingCell = (e.RowIndex, e.ColumnIndex);
        }

        // In-cell combo: a ComboBoxEdit with the column's items over the cell; it becomes ActiveEditor until its value is committed.
        void ShowComboEditor(int rowIndex, int columnIndex, GridColumn column, RepositoryItemComboBox combo)
        {
            CloseActiveEditor();
            var editor = new ComboBoxEdit { Bounds = Grid.GetCellDisplayRectangle(columnIndex, rowIndex, false) };
            editor.Properties.TextEditStyle = combo.TextEditStyle;
            editor.Properties.Items.AddRange(combo.Items);
            editor.EditValue = CellValue(GetRow(rowIndex), column);
            var row = GetRow(rowIndex);
            void Commit() { if (activeEditor == editor && GetRow(rowIndex) == row) SetCellValue(rowIndex, column, editor.EditValue); }
            editor.Tag = (Action)Commit;
            editor.SelectedIndexChanged += (s, e) => combo.RaiseSelectedIndexChanged(editor, e);
            editor.KeyDown += (s, e) => { if (e.KeyCode is Keys.Enter or Keys.Escape) { if (e.KeyCode == Keys.Enter) Commit(); CloseActiveEditor(); Grid.Focus(); } };
            editor.Leave += (s, e) => { Commit(); Grid.BeginInvoke(new Action(() => { if (activeEditor == editor) CloseActiveEditor(); })); };
            activeEditor = editor;
            Grid.Controls.Add(editor);
            editor.Focus();
            editor.ShowPopup();
        }

        void CloseActiveEditor()
        {
            var editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            editor.Parent?.Controls.Remove(editor);
            if (editor.IsHandleCreated) editor.BeginInvoke(new Action(editor.Dispose)); else editor.Dispose();
            Grid?.Invalidate();
        }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || Grid.Columns[e.ColumnIndex] is not DataGridViewButtonColumn || ColumnAt(e.ColumnIndex)?.ColumnEdit is not RepositoryItemButtonEdit b) return;
            FocusedRowHandle = e.RowIndex;
            b.RaiseClick(this, EventArgs.Empty);
            if (b.Buttons.FirstOrDefault(x => x.Visible) is { } button) b.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (shown.Count > 0 || CustomDrawEmptyForeground == null) return;
            var top = Grid.ColumnHeadersVisible ? Grid.ColumnHeadersHeight : 0;
            var args = new CustomDrawEventArgs(new GraphicsCache(e.Graphics), new Rectangle(0, top, Grid.ClientSize.Width, Grid.ClientSize.Height - top), new AppearanceObject { TextOptions = { HAlignment = HorzAlignment.Center } });
            CustomDrawEmptyForeground(this, args);
        }
        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(bool inRow, int rowHandle) { InRow = inRow; RowHandle = rowHandle; }
        public bool InRow { get; }
        public int RowHandle { get; }
    }
}

// Namespaces named only in using directives.
namespace DevExpress.XtraGrid.Views.Layout { public static class LayoutViewNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public static class LayoutViewInfoNamespace { } }
namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo { public static class WinExplorerViewInfoNamespace { } }
