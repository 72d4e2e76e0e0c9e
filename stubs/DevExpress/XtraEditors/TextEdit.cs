// Stand-in for DevExpress.XtraEditors text editors: BaseEdit hosts a WinForms control and holds EditValue;
// TextEdit/ButtonEdit/MemoEdit/SpinEdit edit it in a TextBox or NumericUpDown, applying masks and Properties.
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        static readonly ToolTip toolTips = new();
        static readonly ErrorProvider errors = new() { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        RepositoryItem properties;
        object editValue;
        protected bool Updating;
        Panel buttonsPanel;

        public BaseEdit()
        {
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.TextChanged += (s, e) => { if (!Updating) OnInnerTextChanged(); OnTextChanged(e); };
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => { OnClick(e); Properties.RaiseClick(this, e); };
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Size = new Size(100, 20);
        }

        protected Control Inner { get; }
        protected virtual Control CreateInner() => new TextBox { AutoSize = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties ??= CreateRepositoryItem();

        public event EventHandler EditValueChanged;
        public event EventHandler<CustomDisplayTextEventArgs> CustomDisplayText;
        public event EventHandler<InvalidValueExceptionEventArgs> InvalidValue;

        public object EditValue
        {
            get => editValue;
            set
            {
                var v = NormalizeValue(value);
                if (SameValue(editValue, v)) { ShowValue(); return; }
                editValue = v;
                ShowValue();
                OnEditValueChanged();
            }
        }

        static bool SameValue(object a, object b) => Equals(a, b) && (a == null || a.GetType() == b.GetType());

        // A change made by the user in the hosted control; the control already shows it.
        protected void SetValueFromUser(object value)
        {
            if (SameValue(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        protected virtual object NormalizeValue(object value) => value == DBNull.Value ? null : value;
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected virtual void ShowValue() { }
        protected virtual void OnInnerTextChanged() { }

        protected void RunUpdating(Action action)
        {
            var was = Updating; Updating = true;
            try { action(); } finally { Updating = was; }
        }

        protected string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }

        protected bool RaiseInvalidValue(InvalidValueExceptionEventArgs e) { InvalidValue?.Invoke(this, e); return e.ExceptionMode != ExceptionMode.Ignore; }

        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        public object StyleController { get; set; }
        public string ToolTip { get => toolTips.GetToolTip(Inner); set => toolTips.SetToolTip(Inner, value); }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ErrorText { get => errors.GetError(this); set => errors.SetError(this, value ?? ""); }
        public override string Text { get => Inner?.Text ?? ""; set { if (Inner != null) EditValue = value; } }

        public bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        protected virtual void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(Inner);
            ApplyReadOnly(Properties.ReadOnly);
            if (Properties is RepositoryItemButtonEdit be) RebuildButtons(be);
        }

        protected virtual void ApplyReadOnly(bool readOnly)
        {
            if (Inner is TextBoxBase tb) tb.ReadOnly = readOnly; else Inner.Enabled = !readOnly;
        }

        // Editor buttons (Properties.Buttons) shown at the right; drop-down buttons are left to the hosted control.
        protected virtual bool ShowsButton(EditorButton button) => button.Visible;

        void RebuildButtons(RepositoryItemButtonEdit be)
        {
            var shown = be.Buttons.Where(ShowsButton).ToList();
            if (buttonsPanel == null && shown.Count == 0) return;
            if (buttonsPanel == null)
            {
                buttonsPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
                Controls.Add(buttonsPanel);
                Inner.BringToFront();
            }
            foreach (var old in buttonsPanel.Controls.Cast<Control>().ToList()) old.Dispose();
            var x = 0;
            foreach (var eb in shown)
            {
                var b = new Button { Text = eb.DisplayText, Image = eb.ImageOptions?.Image, Enabled = eb.Enabled, FlatStyle = FlatStyle.Flat, TabStop = false, Top = 0, Dock = DockStyle.None };
                b.FlatAppearance.BorderSize = 0;
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(22, TextRenderer.MeasureText(b.Text, Font).Width + 10);
                b.Height = Height; b.Left = x; x += b.Width;
                b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                if (!string.IsNullOrEmpty(eb.ToolTip)) toolTips.SetToolTip(b, eb.ToolTip);
                b.Click += (s, e) => OnEditorButtonClick(eb);
                buttonsPanel.Controls.Add(b);
            }
            buttonsPanel.Width = x;
        }

        protected virtual void OnEditorButtonClick(EditorButton button) { }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }
        public void BeginInit() { }
        public void EndInit() => ApplyProperties();
    }

    public class TextEdit : BaseEdit
    {
        static readonly CultureInfo Culture = CultureInfo.CurrentCulture;

        public TextEdit()
        {
            if (Inner is TextBox box)
            {
                // A numeric mask here only drops keystrokes other than digits, control keys, a few
                // signs and the currency symbol, and the text is parsed afterwards, unlike
                // DevExpress, which keeps the text in the mask's numeric format while typing.
                box.KeyPress += (s, e) => { if (Properties.MaskSettings.IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-+.,%$ ".IndexOf(e.KeyChar) < 0 && !Culture.NumberFormat.CurrencySymbol.Contains(e.KeyChar)) e.Handled = true; };
                box.Leave += (s, e) => ShowValue();
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        TextBox Box => Inner as TextBox;

        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public string SelectedText { get => Box?.SelectedText ?? ""; set { if (Box != null) Box.SelectedText = value; } }
        public void Select(int start, int length) => Box?.Select(start, length);
        public void SelectAll() => Box?.SelectAll();

        string MaskFormat => Properties.MaskSettings.MaskExpression;
        bool AllowNull => !(Properties.MaskSettings.Get("MaskManagerSignature") as string ?? "").Contains("allowNull=False", StringComparison.OrdinalIgnoreCase);

        protected override object NormalizeValue(object value)
        {
            value = base.NormalizeValue(value);
            if (Properties.MaskSettings.IsNumeric && value is string s) return ParseText(s);
            if (Properties.MaskSettings.IsNumeric && value is IConvertible && value is not decimal)
                try { return Convert.ToDecimal(value); } catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException) { }
            return value;
        }

        // Text shown for a value: the display format, else the numeric mask, else the value's text.
        protected string FormatValue(object value)
        {
            if (value == null) return "";
            string text;
            if (Properties.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
                text = Properties.DisplayFormat.GetDisplayText(value);
            else if (Properties.MaskSettings.IsNumeric && value is IFormattable f && !string.IsNullOrEmpty(MaskFormat))
                text = FormatNumber(f, MaskFormat);
            else text = Convert.ToString(value, Culture);
            return RaiseCustomDisplayText(value, text);
        }

        static string FormatNumber(IFormattable value, string mask)
        {
            try { return value.ToString(mask, Culture); }
            catch (FormatException) { return Convert.ToDecimal(value).ToString(char.ToUpperInvariant(mask[0]) == 'D' ? "0" : "N2", Culture); }
        }

        protected object ParseText(string text)
        {
            if (!Properties.MaskSettings.IsNumeric) return text;
            var t = text.Replace(Culture.NumberFormat.CurrencySymbol, "").Trim();
            var percent = t.Contains('%') || (MaskFormat ?? "").StartsWith("P", StringComparison.OrdinalIgnoreCase);
            t = t.Replace("%", "").Trim();
            if (t.Length == 0) return AllowNull ? null : 0m;
            if (!decimal.TryParse(t, NumberStyles.Any, Culture, out var d)) return EditValue;
            return percent ? d / 100 : d;
        }

        protected override void ShowValue()
        {
            if (Box == null) return;
            RunUpdating(() => Box.Text = FormatValue(EditValue));
        }

        protected override void OnInnerTextChanged()
        {
            if (Box != null) SetValueFromUser(ParseText(Box.Text));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            var expr = MaskFormat;
            // A regular-expression mask is only checked here when the editor validates, so
            // non-matching text can be typed freely, unlike DevExpress, which refuses input that
            // cannot match the expression as it is entered.
            if (e.Cancel || Box == null || !Properties.MaskSettings.IsRegExp || string.IsNullOrEmpty(expr) || Box.Text.Length == 0) return;
            if (Regex.IsMatch(Box.Text, "^(?:" + expr + ")$")) return;
            var args = new InvalidValueExceptionEventArgs("Invalid value", EditValue);
            if (!RaiseInvalidValue(args)) return;
            ErrorText = args.ErrorText;
            e.Cancel = true;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            var p = Properties;
            Box.CharacterCasing = p.CharacterCasing;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            Box.PasswordChar = p.UseSystemPasswordChar ? '\0' : p.PasswordChar;
            Box.PlaceholderText = p.NullValuePrompt ?? "";
            if (Properties.MaskSettings.IsNumeric) Box.TextAlign = HorizontalAlignment.Right;
            else if (p.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                Box.TextAlign = p.Appearance.TextOptions.HAlignment switch { HorzAlignment.Center => HorizontalAlignment.Center, HorzAlignment.Far => HorizontalAlignment.Right, _ => HorizontalAlignment.Left };
            if (!Box.Focused) ShowValue();
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event EventHandler<ButtonPressedEventArgs> ButtonClick;

        protected override void OnEditorButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void ApplyReadOnly(bool readOnly)
        {
            base.ApplyReadOnly(readOnly || Properties.TextEditStyle != TextEditStyles.Standard);
            if (Inner is TextBox box) box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Inner is TextBox box) { box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap; }
        }
    }

    public class SpinEdit : TextEdit
    {
        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => { if (!Updating) SetValueFromUser(Spin.Value); };
            EditValue = 0m;
        }
        NumericUpDown Spin => (NumericUpDown)Inner;
        protected override Control CreateInner() => new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, TextAlign = HorizontalAlignment.Right, ThousandsSeparator = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }

        protected override object NormalizeValue(object value)
        {
            value = base.NormalizeValue(value);
            decimal d;
            try { if (value == null) return null; d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; }
            var p = Properties;
            return p.MinValue == 0 && p.MaxValue == 0 ? d : Math.Min(Math.Max(d, p.MinValue), Math.Max(p.MinValue, p.MaxValue));
        }

        protected override void ShowValue()
        {
            if (Spin == null) return;
            RunUpdating(() => Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, Value)));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            var noLimits = p.MinValue == 0 && p.MaxValue == 0;
            RunUpdating(() =>
            {
                Spin.Minimum = noLimits ? decimal.MinValue : p.MinValue;
                Spin.Maximum = noLimits ? decimal.MaxValue : Math.Max(p.MinValue, p.MaxValue);
                var mask = p.Mask.EditMask ?? p.MaskSettings.MaskExpression ?? "";
                Spin.DecimalPlaces = !p.IsFloatValue ? 0 : mask.Length > 1 && int.TryParse(mask[1..], out var n) ? n : 2;
            });
            ShowValue();
        }

        protected override void ApplyReadOnly(bool readOnly) => Spin.ReadOnly = readOnly;
    }
}
