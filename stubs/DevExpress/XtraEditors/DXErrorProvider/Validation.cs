// Stand-in for DevExpress.XtraEditors.DXErrorProvider: validation rules, a validation provider that checks them
// and an error provider; errors are shown with WinForms ErrorProvider icons (one icon per ErrorType).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum CompareControlOperator { None, Equals, NotEquals, Greater, Less, GreaterOrEqual, LessOrEqual }
    public enum ValidationMode { Default, Auto, Manual }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Critical;
        public abstract bool Validate(Control control, object value);

        protected static bool IsBlank(object value) => value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(value));

        // Compares two values as numbers, dates or text, whichever both are.
        protected static int Compare(object a, object b)
        {
            if (IsBlank(a) || IsBlank(b)) return IsBlank(a).CompareTo(IsBlank(b)) * -1;
            if (decimal.TryParse(Convert.ToString(a), out var da) && decimal.TryParse(Convert.ToString(b), out var db)) return da.CompareTo(db);
            if (a is DateTime ta && b is DateTime tb) return ta.CompareTo(tb);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
    }

    public abstract class ValidationRule : ValidationRuleBase { }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            var text = Convert.ToString(value) ?? ""; var v1 = Convert.ToString(Value1) ?? "";
            var cmp = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            // Like, NotLike, AnyOf and NotAnyOf reach the default arm and always pass in this
            // stub, whereas DevExpress evaluates them against the value.
            return ConditionOperator switch
            {
                ConditionOperator.IsNotBlank => !IsBlank(value),
                ConditionOperator.IsBlank => IsBlank(value),
                ConditionOperator.Equals => Compare(value, Value1) == 0,
                ConditionOperator.NotEquals => Compare(value, Value1) != 0,
                ConditionOperator.Greater => !IsBlank(value) && Compare(value, Value1) > 0,
                ConditionOperator.GreaterOrEqual => !IsBlank(value) && Compare(value, Value1) >= 0,
                ConditionOperator.Less => !IsBlank(value) && Compare(value, Value1) < 0,
                ConditionOperator.LessOrEqual => !IsBlank(value) && Compare(value, Value1) <= 0,
                ConditionOperator.Between => Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0,
                ConditionOperator.NotBetween => Compare(value, Value1) < 0 || Compare(value, Value2) > 0,
                ConditionOperator.BeginsWith => text.StartsWith(v1, cmp),
                ConditionOperator.EndsWith => text.EndsWith(v1, cmp),
                ConditionOperator.Contains => text.Contains(v1, cmp),
                ConditionOperator.NotContains => !text.Contains(v1, cmp),
                _ => true
            };
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            var other = Control is BaseEdit be ? be.EditValue : Control?.Text;
            var c = Compare(value, other);
            return CompareControlOperator switch
            {
                CompareControlOperator.Equals => c == 0, CompareControlOperator.NotEquals => c != 0,
                CompareControlOperator.Greater => c > 0, CompareControlOperator.GreaterOrEqual => c >= 0,
                CompareControlOperator.Less => c < 0, CompareControlOperator.LessOrEqual => c <= 0, _ => true
            };
        }
    }

    // Error icons beside controls, one WinForms ErrorProvider per error type.
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly Dictionary<ErrorType, ErrorProvider> providers = new();
        readonly Dictionary<Control, string> errors = new();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public bool HasErrors => errors.Count > 0;

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Critical);

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            foreach (var p in providers.Values) p.SetError(control, "");
            if (string.IsNullOrEmpty(errorText)) { errors.Remove(control); return; }
            errors[control] = errorText;
            if (!providers.TryGetValue(errorType, out var provider))
            {
                var icon = errorType switch { ErrorType.Information => SystemIcons.Information, ErrorType.Warning => SystemIcons.Warning, _ => SystemIcons.Error };
                providers[errorType] = provider = new ErrorProvider { Icon = new Icon(icon, 16, 16), BlinkStyle = ErrorBlinkStyle.NeverBlink, ContainerControl = ContainerControl };
            }
            // Inside the editor's right edge, where a layout would otherwise clip it.
            provider.SetIconPadding(control, -20);
            provider.SetError(control, errorText);
        }

        public string GetError(Control control) => errors.TryGetValue(control, out var e) ? e : "";
        public Control[] GetControlsWithError() => errors.Keys.ToArray();
        public void ClearErrors() { foreach (var c in errors.Keys.ToList()) SetError(c, null); }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var p in providers.Values) p.Dispose();
            base.Dispose(disposing);
        }
    }

    // Checks each control's value (EditValue of editors, else Text) against the rule set for it.
    public class DXValidationProvider : DXErrorProvider
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new();
        readonly List<Control> invalid = new();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : base(container) { }
        public ValidationMode ValidationMode { get; set; }
        public bool ValidateHiddenControls { get; set; } = true;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (!rules.ContainsKey(control)) control.Validated += (s, e) => { if (ValidationMode != ValidationMode.Manual && rules.ContainsKey(control)) Validate(control); };
            if (rule == null) { rules.Remove(control); RemoveControlError(control); } else rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;

        public bool Validate()
        {
            var ok = true;
            foreach (var control in rules.Keys.ToList())
                if (ValidateHiddenControls || control.Visible) ok &= Validate(control);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            var value = control is BaseEdit be ? be.EditValue : control.Text;
            if (rule.Validate(control, value)) { RemoveControlError(control); return true; }
            if (!invalid.Contains(control)) invalid.Add(control);
            SetError(control, string.IsNullOrEmpty(rule.ErrorText) ? "Invalid value" : rule.ErrorText, rule.ErrorType);
            return false;
        }

        public IList<Control> GetInvalidControls() => invalid.ToList();

        public void RemoveControlError(Control control)
        {
            invalid.Remove(control);
            SetError(control, null);
        }
    }
}
