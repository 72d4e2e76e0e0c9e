// Stand-in for DevExpress.XtraEditors.Mask: mask settings that editors read (numeric, regular-expression and date masks).
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        readonly Dictionary<string, object> options = new(StringComparer.OrdinalIgnoreCase);
        public event EventHandler Changed;
        public Type MaskManagerType { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
        public bool IsNumeric => MaskManagerType == typeof(NumericMaskManager);
        public bool IsRegExp => MaskManagerType == typeof(RegExpMaskManager);

        public object Get(string name) => options.TryGetValue(name, out var v) ? v : null;

        public void Set(string name, object value)
        {
            if (string.Equals(name, "MaskManagerType", StringComparison.OrdinalIgnoreCase)) { MaskManagerType = value as Type; return; }
            options[name] = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Reset()
        {
            options.Clear();
            MaskManagerType = null;
        }
    }

    // Older mask form (EditMask), used by SpinEdit for its display format.
    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}
