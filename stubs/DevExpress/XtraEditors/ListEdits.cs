// Stand-in for DevExpress.XtraEditors drop-down editors on WinForms ComboBox / DateTimePicker:
// ComboBoxEdit (item list), LookUpEdit/SearchLookUpEdit (rows of a data source, value and display members),
// DateEdit (a date) and SearchControl (a search box that filters its client grid).
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    // What a SearchControl filters: the grid control implements it.
    public interface ISearchControlClient
    {
        void ApplyFindFilter(string text);
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected ComboBox Combo => Inner as ComboBox;
        protected override Control CreateInner() => new ComboBox { FormattingEnabled = true, IntegralHeight = false };
        protected override bool ShowsButton(EditorButton b) => base.ShowsButton(b) && (Combo == null || b.Kind is not (ButtonPredefines.Combo or ButtonPredefines.DropDown));
        protected override void ApplyReadOnly(bool readOnly) { if (Combo != null) Combo.Enabled = !readOnly; else base.ApplyReadOnly(readOnly); }
        public void ShowPopup() { if (Combo != null) Combo.DroppedDown = true; }
        public void ClosePopup() { if (Combo != null) Combo.DroppedDown = false; }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            if (Combo == null) return;
            Combo.Format += (s, e) => e.Value = Properties.GetItemDisplayText(this, e.ListItem);
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (!Updating && Combo.SelectedIndex >= 0) SetValueFromUser(Combo.SelectedItem);
                SelectedIndexChanged?.Invoke(this, e);
                Properties.RaiseSelectedIndexChanged(this, e);
                SelectedValueChanged?.Invoke(this, e);
            };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;

        public int SelectedIndex
        {
            get => Combo?.SelectedIndex ?? Properties.Items.IndexOf(EditValue);
            // An index past the items (or -1) selects nothing and clears the value instead of throwing.
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }

        protected override void OnInnerTextChanged()
        {
            if (Combo == null) { base.OnInnerTextChanged(); return; }
            if (Combo.SelectedIndex < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) SetValueFromUser(Combo.Text);
        }

        protected override void ShowValue()
        {
            if (Combo == null) { base.ShowValue(); return; }
            RunUpdating(() =>
            {
                var index = Properties.Items.IndexOf(EditValue);
                if (index < 0 && EditValue != null) index = Properties.Items.Select(Convert.ToString).ToList().IndexOf(Convert.ToString(EditValue));
                Combo.SelectedIndex = index;
                if (index < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = RaiseCustomDisplayText(EditValue, Convert.ToString(EditValue));
            });
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Combo == null) return;
            var p = Properties;
            RunUpdating(() =>
            {
                Combo.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.MaxLength = p.MaxLength;
                Combo.MaxDropDownItems = Math.Max(1, p.DropDownRows);
                if (!Combo.Items.Cast<object>().SequenceEqual(p.Items))
                {
                    Combo.Items.Clear();
                    Combo.Items.AddRange(p.Items.ToArray());
                }
                Combo.Sorted = p.Sorted;
            });
            ShowValue();
        }
    }

    /// <summary>
    /// Adds nothing to ComboBoxEdit in this stub: entered text is not added to the item list, as
    /// DevExpress's MRUEdit does.
    /// </summary>
    public class MRUEdit : ComboBoxEdit { }

    public class SearchControl : MRUEdit
    {
        protected override Control CreateInner() => new TextBox { AutoSize = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public object Client { get => Properties.Client; set => Properties.Client = value; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            (Client as ISearchControlClient)?.ApplyFindFilter(Convert.ToString(EditValue) ?? "");
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Inner is TextBox box) box.PlaceholderText = Properties.NullValuePrompt ?? "";
        }
    }

    // Rows come from Properties.DataSource; EditValue is the ValueMember of the chosen row, the text its DisplayMember.
    public class LookUpEditBase : PopupBaseEdit
    {
        List<object> rows = new();
        string shownMember;

        public LookUpEditBase()
        {
            // The list shows only each row's DisplayMember text, with no column grid as in
            // DevExpress's lookup popup.
            Combo.Format += (s, e) => e.Value = GetMember(e.ListItem, Properties.DisplayMember) is var d && d != null ? Convert.ToString(d, CultureInfo.CurrentCulture) : "";
            // The native box reselects the first row whose text matches (e.g. on losing focus); with the list closed
            // that is no choice of the user's, so the chosen row stays when it shows the same text.
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (!Updating && Combo.SelectedIndex >= 0 && (Combo.DroppedDown || Combo.GetItemText(GetSelectedDataRow()) != Combo.GetItemText(rows[Combo.SelectedIndex])))
                {
                    SetValueFromUser(ValueOf(rows[Combo.SelectedIndex]));
                    OnTextChanged(EventArgs.Empty);
                }
            };
            Combo.Leave += (s, e) => { if (Combo.SelectedIndex < 0) { if (Combo.Text.Length == 0) SetValueFromUser(null); ShowValue(); } };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }

        object ValueOf(object row) => GetMember(row, Properties.ValueMember);

        static bool Matches(object a, object b) => Equals(a, b) || a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);

        public object GetSelectedDataRow() => EditValue == null ? null : rows.FirstOrDefault(r => Matches(ValueOf(r), EditValue));
        public object GetRowByKeyValue(object key) => rows.FirstOrDefault(r => Matches(ValueOf(r), key));

        protected virtual IEnumerable<object> FilterRows(IEnumerable<object> source) => source;

        protected override void ShowValue()
        {
            RunUpdating(() =>
            {
                var index = EditValue == null ? -1 : rows.FindIndex(r => Matches(ValueOf(r), EditValue));
                Combo.SelectedIndex = index;
                if (index < 0) Combo.Text = "";
            });
        }

        protected override void OnInnerTextChanged() { }

        // The native box shows a picked row's text before it reports the pick: the editor's TextChanged waits for the value.
        protected override void OnTextChanged(EventArgs e)
        {
            if (!Updating && Combo.SelectedIndex >= 0 && !Matches(ValueOf(rows[Combo.SelectedIndex]), EditValue)) return;
            base.OnTextChanged(e);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            var source = p.DataSource is IListSource ls ? ls.GetList() : p.DataSource as IEnumerable;
            var newRows = FilterRows(source?.Cast<object>() ?? Enumerable.Empty<object>()).ToList();
            RunUpdating(() =>
            {
                // The box keeps the text each row had when it was added, so a new display member re-adds them.
                if (!newRows.SequenceEqual(rows) || shownMember != p.DisplayMember)
                {
                    (rows, shownMember) = (newRows, p.DisplayMember);
                    Combo.Items.Clear();
                    Combo.Items.AddRange(rows.ToArray());
                }
            });
            ShowValue();
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() { Combo.DropDownStyle = ComboBoxStyle.DropDownList; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    // Typing in the box suggests rows by their display text.
    public class SearchLookUpEdit : LookUpEditBase
    {
        public SearchLookUpEdit() { Combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend; Combo.AutoCompleteSource = AutoCompleteSource.ListItems; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;

        protected override IEnumerable<object> FilterRows(IEnumerable<object> source)
        {
            var filter = Properties.PopupFilter;
            if (string.IsNullOrWhiteSpace(filter)) return source;
            var criteria = CriteriaOperator.Parse(filter);
            // PopupFilter narrows the rows once, when properties are applied; this stub shows no
            // search popup grid as DevExpress does.
            return source.Where(criteria.Fit);
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        bool dateOnlyValues;

        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => { if (Updating) return; SetValueFromUser(FromPicker()); ShowValue(); };
            Picker.CloseUp += (s, e) => { if (Vacio) { SetValueFromUser(FromPicker()); ShowValue(); } };
            Picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !ReadOnly) { EditValue = null; e.Handled = true; } };
        }

        DateTimePicker Picker => (DateTimePicker)Inner;
        // DateTime.MinValue is the null date: the box holds it as it holds null.
        bool Vacio => DateTime == DateTime.MinValue;
        protected override Control CreateInner() => new DateTimePicker { Format = DateTimePickerFormat.Custom };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue switch { DateTime d => d, DateOnly d => d.ToDateTime(TimeOnly.MinValue), _ => DateTime.MinValue };
            set => EditValue = value;
        }

        public DateOnly DateOnly { get => DateOnly.FromDateTime(DateTime); set => EditValue = value; }

        // What the user picks stays within Properties.MinDate/MaxDate, though the box may show a date put in by code beyond them.
        object FromPicker()
        {
            var (min, max) = Limits();
            // Only the date part is kept, even when the display pattern shows a time, while
            // DevExpress's DateEdit keeps the time its mask allows.
            var d = Clamp(Picker.Value.Date, min, max);
            return dateOnlyValues ? DateOnly.FromDateTime(d) : d;
        }

        static DateTime Clamp(DateTime d, DateTime min, DateTime max) => d < min ? min : d > max ? max : d;

        (DateTime Min, DateTime Max) Limits()
        {
            var min = Properties.MinDate.Value; var max = Properties.MaxDate.Value;
            max = max > DateTimePicker.MinimumDateTime && max < DateTimePicker.MaximumDateTime ? max : DateTimePicker.MaximumDateTime;
            return (min > DateTimePicker.MinimumDateTime && min <= max ? min : DateTimePicker.MinimumDateTime, max);
        }

        protected override object NormalizeValue(object value)
        {
            value = base.NormalizeValue(value);
            if (value is DateTimeOffset o) value = o.DateTime;
            if (value is DateLimit l) value = l.Value;
            if (value is string s) value = DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? d : null;
            if (value is DateOnly) dateOnlyValues = true; else if (value is DateTime) dateOnlyValues = false;
            return value;
        }

        string DisplayPattern
        {
            get
            {
                var f = Properties.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString : Properties.MaskSettings.MaskExpression;
                var info = CultureInfo.CurrentCulture.DateTimeFormat;
                // Standard format letters not listed here, such as "t" or "M", fall back to the
                // short date pattern, and "o" drops the time, whereas DevExpress formats them as
                // .NET does.
                return f switch
                {
                    null or "" or "d" => info.ShortDatePattern, "D" => info.LongDatePattern, "Y" or "y" => info.YearMonthPattern, "g" => info.ShortDatePattern + " " + info.ShortTimePattern,
                    "G" => info.ShortDatePattern + " " + info.LongTimePattern, "f" => info.LongDatePattern + " " + info.ShortTimePattern, "O" or "o" => "yyyy-MM-dd",
                    _ => f.Length == 1 ? info.ShortDatePattern : f
                };
            }
        }

        protected override void ShowValue()
        {
            RunUpdating(() =>
            {
                Picker.CustomFormat = Vacio ? " " : DisplayPattern;
                var (min, max) = Limits();
                var d = Vacio ? min : Clamp(DateTime, DateTimePicker.MinimumDateTime, DateTimePicker.MaximumDateTime);
                Picker.MinDate = DateTimePicker.MinimumDateTime;
                Picker.MaxDate = d > max ? d : max;
                Picker.MinDate = d < min ? d : min;
                if (!Vacio) Picker.Value = d;
            });
        }

        protected override void OnInnerTextChanged() { }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ShowValue();
        }

        protected override void ApplyReadOnly(bool readOnly) => Picker.Enabled = !readOnly;
    }
}
