// Stand-in for DevExpress.Data: sort/summary enums, find-panel and incremental-loading (virtual server mode) sources.
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class ParseFindPanelTextEventArgs : EventArgs
    {
        public ParseFindPanelTextEventArgs(string findPanelText) { FindPanelText = findPanelText; }
        public string FindPanelText { get; }
        public bool Handled { get; set; }
        public CriteriaOperator FindCriteria { get; private set; }
        public void SetFindCriteria(CriteriaOperator criteria) => FindCriteria = criteria;
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public class VirtualServerModeRowsEventArgs : EventArgs
    {
        public VirtualServerModeRowsEventArgs(int currentRowCount, object userData) { CurrentRowCount = currentRowCount; UserData = userData; }
        public int CurrentRowCount { get; }
        public object UserData { get; set; }
        public Task<VirtualServerModeRowsTaskResult> RowsTask { get; set; }
    }

    public class VirtualServerModeRowsTaskResult
    {
        public VirtualServerModeRowsTaskResult(IEnumerable rows, bool moreRowsAvailable, object userData = null)
        {
            Rows = rows?.Cast<object>().ToList() ?? new List<object>(); MoreRowsAvailable = moreRowsAvailable; UserData = userData;
        }
        public IList<object> Rows { get; }
        public bool MoreRowsAvailable { get; }
        public object UserData { get; }
    }

    // A list filled in batches: Reload() asks for the first batch, LoadMoreAsync() for the next while MoreRowsAvailable.
    // The grid binds to Rows and calls LoadMoreAsync when the last row is reached.
    public class VirtualServerModeSource : Component
    {
        object userData;
        public Type RowType { get; set; }
        public BindingList<object> Rows { get; } = new();
        public bool MoreRowsAvailable { get; private set; } = true;
        public bool IsLoading { get; private set; }
        public event EventHandler<VirtualServerModeRowsEventArgs> ConfigurationChanged;
        public event EventHandler<VirtualServerModeRowsEventArgs> MoreRows;

        public Task Reload()
        {
            var e = new VirtualServerModeRowsEventArgs(0, userData);
            ConfigurationChanged?.Invoke(this, e);
            userData = e.UserData;
            Rows.Clear();
            MoreRowsAvailable = true;
            return LoadMoreAsync();
        }

        public async Task LoadMoreAsync()
        {
            if (IsLoading || !MoreRowsAvailable) return;
            IsLoading = true;
            try
            {
                var e = new VirtualServerModeRowsEventArgs(Rows.Count, userData);
                MoreRows?.Invoke(this, e);
                if (e.RowsTask == null) { MoreRowsAvailable = false; return; }
                var result = await e.RowsTask;
                userData = result.UserData;
                MoreRowsAvailable = result.MoreRowsAvailable;
                foreach (var row in result.Rows) Rows.Add(row);
            }
            finally { IsLoading = false; }
        }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FindPanelParserKind { Default, And, Or, Exact, Visual }

    // Filter criteria of the forms the code writes: terms "Func([Field], ?)" or "[Field] = ?" / "> 0" (values as ? parameters
    // or 'quoted' literals) joined by OR / AND. Fit(row) tells whether a row object passes.
    public class CriteriaOperator
    {
        static readonly System.Text.RegularExpressions.Regex Term = new(@"^\s*(?:(?<f>\w+)\(\s*\[(?<p>[^\]]+)\]\s*,\s*(?<v>\?|'[^']*')\s*|\[(?<p>[^\]]+)\]\s*(?<op>=|<>|!=|>|<)\s*(?<v>\?|'[^']*'|-?[\d.]+))\s*$");
        readonly List<List<(string Func, string Field, string Value)>> anyOf = new();

        public string Text { get; private set; }

        /// <summary>
        /// Parse in this stub accepts only flat OR/AND chains of the terms described above and
        /// throws ArgumentException for anything else, whereas DevExpress parses its full criteria
        /// language.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            var result = new CriteriaOperator { Text = criteria };
            if (string.IsNullOrWhiteSpace(criteria)) return result;
            var index = 0;
            foreach (var orPart in System.Text.RegularExpressions.Regex.Split(criteria, @"\s+OR\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                var all = new List<(string, string, string)>();
                foreach (var part in System.Text.RegularExpressions.Regex.Split(orPart, @"\s+AND\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    var m = Term.Match(part.Trim().TrimStart('(').TrimEnd(')'));
                    if (!m.Success) throw new ArgumentException("Unsupported criteria: " + part);
                    var v = m.Groups["v"].Value;
                    var value = v == "?" ? Convert.ToString(parameters != null && index < parameters.Length ? parameters[index++] : null) : v.Trim('\'');
                    all.Add((m.Groups["f"].Success ? m.Groups["f"].Value : m.Groups["op"].Value, m.Groups["p"].Value, value));
                }
                result.anyOf.Add(all);
            }
            return result;
        }

        public bool Fit(object row)
        {
            if (anyOf.Count == 0 || row == null) return true;
            return anyOf.Any(all => all.All(t =>
            {
                var prop = TypeDescriptor.GetProperties(row).Find(t.Field, true);
                var text = Convert.ToString(prop?.GetValue(row)) ?? "";
                return t.Func.ToLowerInvariant() switch
                {
                    "startswith" => text.StartsWith(t.Value ?? "", StringComparison.CurrentCultureIgnoreCase),
                    "endswith" => text.EndsWith(t.Value ?? "", StringComparison.CurrentCultureIgnoreCase),
                    "contains" => text.Contains(t.Value ?? "", StringComparison.CurrentCultureIgnoreCase),
                    "=" => string.Equals(text, t.Value, StringComparison.CurrentCultureIgnoreCase),
                    ">" or "<" => decimal.TryParse(text, out var a) && decimal.TryParse(t.Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var b) && (t.Func == ">" ? a > b : a < b),
                    _ => !string.Equals(text, t.Value, StringComparison.CurrentCultureIgnoreCase)
                };
            }));
        }

        public override string ToString() => Text;
    }
}

namespace DevExpress.Data.Mask
{
    // Mask kinds, named by typeof() in mask settings.
    public class NumericMaskManager { }
    public class RegExpMaskManager { }
}
