// Stand-in for DevExpress.XtraEditors plain controls on WinForms: buttons, labels, panels, group boxes, split container,
// check editors (CheckEdit, ToggleSwitch, CheckButton) and PictureEdit.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum FindMode { Default, Always, FindClick }
    public enum FindPanelBehavior { Default, Filter, Search }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class ImageOptions
    {
        public event EventHandler Changed;
        public Image Image { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Setting SvgImage raises no Changed and no control in this stub draws it, unlike
        /// DevExpress, which renders SVG images on its buttons and labels.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public class LabelControlImageOptions : ImageOptions { }
    public class ContextImageOptions : ImageOptions { }

    public class TextEditAdvancedModeOptions
    {
        public string Label { get; set; }
    }

    public class LabelControlAppearanceObject : AppearanceObject { }

    public class SimpleButton : Button, IButtonControl
    {
        static readonly ToolTip toolTips = new();
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; TextImageRelation = Image != null ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        /// <summary>
        /// The style controller is only stored here, while DevExpress applies its appearance to the
        /// control.
        /// </summary>
        public object StyleController { get; set; }
        public string ToolTip { get => toolTips.GetToolTip(this); set => toolTips.SetToolTip(this, value); }
        protected override bool ShowFocusCues => ShowFocusRectangle != DefaultBoolean.False && base.ShowFocusCues;
        // Button.PerformClick does nothing for a button that cannot take focus (AllowFocus = false); this one still clicks.
        public new void PerformClick() { if (CanSelect) base.PerformClick(); else if (Enabled && Visible) OnClick(EventArgs.Empty); }
        void IButtonControl.PerformClick() => PerformClick();
    }

    // A button that stays pressed; buttons of one GroupIndex act as radio buttons.
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckButton>().Where(b => b != this && b.GroupIndex == GroupIndex)) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            if (!Checked) Checked = true;
            else if (GroupIndex < 0 || AllowAllUnchecked) Checked = false;
            base.OnClick(e);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions.Changed += (s, e) => { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; };
        }
        public LabelControlAppearanceObject Appearance { get; } = new LabelControlAppearanceObject();
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        /// <summary>
        /// Only stored in this stub: the image always sits middle-left, whereas DevExpress places
        /// it as this value says.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        public object StyleController { get; set; }
        /// <summary>
        /// Only stored: no tooltip appears for a label in this stub, unlike DevExpress's
        /// LabelControl, which shows it on hover.
        /// </summary>
        public string ToolTip { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set { field = value; AutoSize = value is LabelAutoSizeMode.Default or LabelAutoSizeMode.Horizontal; FitHeight(); } }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var t = Appearance.TextOptions;
            TextAlign = t.HAlignment switch { HorzAlignment.Center => ContentAlignment.MiddleCenter, HorzAlignment.Far => ContentAlignment.MiddleRight, _ => ContentAlignment.MiddleLeft };
            FitHeight();
        }

        // Vertical auto-size: the width stays, the height follows the wrapped text.
        void FitHeight()
        {
            if (AutoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            var h = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h != Height) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            get; set { field = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { BorderStyle = BorderStyles.Default; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel with a caption strip at the top.
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => UpdateCaption();
            UpdateCaption();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        public bool ShowCaption { get; set { field = value; UpdateCaption(); } } = true;
        Font boldFont;
        Font CaptionFont => AppearanceCaption.Font ?? (boldFont ??= new Font(Font, FontStyle.Bold));
        int CaptionHeight => ShowCaption ? CaptionFont.Height + 8 : 0;
        void UpdateCaption() { Padding = new Padding(2, CaptionHeight + 2, 2, 2); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { boldFont = null; base.OnFontChanged(e); UpdateCaption(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(6, 0, Width - 12, CaptionHeight), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class RoundedSkinPanel : Panel, ISupportInitialize
    {
        public DefaultBoolean UseDefaultPadding { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; }
        public int MinSize { get; set; }
    }

    // Two panels side by side (Horizontal) or one above the other, with a movable splitter between them.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new() { Width = 5, Height = 5 };
        public SplitContainerControl()
        {
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            Panel2.Dock = DockStyle.Fill;
            Layout1();
            splitter.SplitterMoved += (s, e) => Panel2.MinimumSize = Size.Empty;
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        /// <summary>
        /// Only stored in this stub: the panels get no collapse button and never collapse, as they
        /// can in DevExpress.
        /// </summary>
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool Horizontal { get; set { field = value; Layout1(); } } = true;
        public int SplitterPosition { get; set { field = value; Layout1(); } } = 100;
        void Layout1()
        {
            Panel1.Dock = splitter.Dock = Horizontal ? DockStyle.Left : DockStyle.Top;
            if (Horizontal) Panel1.Width = SplitterPosition; else Panel1.Height = SplitterPosition;
        }
        public void BeginInit() { }
        public void EndInit() { splitter.MinSize = Panel1.MinSize; splitter.MinExtra = Panel2.MinSize; Layout1(); }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class XtraUserControl : UserControl { }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckedChanged += (s, e) => { if (!Updating) SetValueFromUser(Box.Checked); CheckedChanged?.Invoke(this, e); };
            EditValue = false;
        }
        protected CheckBox Box => (CheckBox)Inner;
        protected override Control CreateInner() => new CheckBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override object NormalizeValue(object value) => value is bool ? value : value != null && value != DBNull.Value && Convert.ToBoolean(value);
        protected override void ShowValue() => RunUpdating(() => Box.Checked = Checked);
        protected override void ApplyProperties() { base.ApplyProperties(); Box.Text = Properties.Caption; }
        protected override void ApplyReadOnly(bool readOnly) => Box.AutoCheck = !readOnly;
    }

    // An on/off switch: a push-like check box showing OnText / OffText.
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { Box.Appearance = Appearance.Button; Box.TextAlign = ContentAlignment.MiddleCenter; CheckedChanged += (s, e) => { ShowText(); Toggled?.Invoke(this, e); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public event EventHandler Toggled;
        public bool IsOn { get => Checked; set => Checked = value; }
        void ShowText() => Box.Text = IsOn ? Properties.OnText : Properties.OffText;
        protected override void ApplyProperties() { base.ApplyProperties(); ShowText(); }
    }

    public class PictureEdit : BaseEdit
    {
        PictureBox Box => (PictureBox)Inner;
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => Box.Image; set => EditValue = value; }

        protected override void ShowValue()
        {
            Box.Image = EditValue switch
            {
                Image i => i,
                byte[] bytes when bytes.Length > 0 => Image.FromStream(new MemoryStream(bytes)),
                _ => null
            };
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // StretchHorizontal, StretchVertical and Squeeze fall back to Zoom here, so a small
            // image is enlarged, whereas DevExpress's Squeeze shows an image that fits at its own
            // size.
            Box.SizeMode = Properties.SizeMode switch { PictureSizeMode.Stretch => PictureBoxSizeMode.StretchImage, PictureSizeMode.Clip => PictureBoxSizeMode.Normal, _ => PictureBoxSizeMode.Zoom };
        }

        protected override void ApplyReadOnly(bool readOnly) { }
    }

    public abstract class FormatConditionRuleBase
    {
        public AppearanceObjectEx Appearance { get; } = new AppearanceObjectEx();
        public DefaultBoolean AllowAnimation { get; set; }
        // Whether a row (and the value of the rule's column in it) gets the rule's appearance.
        public abstract bool Fits(object row, object value);
    }

    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
        public string PredefinedName { get; set; }
        public override bool Fits(object row, object value) => !string.IsNullOrWhiteSpace(Expression) && Data.Filtering.CriteriaOperator.Parse(Expression).Fit(row);
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Fits(object row, object value)
        {
            if (Condition is FormatCondition.Equal or FormatCondition.NotEqual)
                return (Condition == FormatCondition.Equal) == string.Equals(Convert.ToString(value), Convert.ToString(Value1), StringComparison.CurrentCultureIgnoreCase);
            if (value is not IComparable c || value == null || Value1 == null) return false;
            int Cmp(object v) => c.CompareTo(Convert.ChangeType(v, value.GetType()));
            return Condition switch
            {
                FormatCondition.Less => Cmp(Value1) < 0, FormatCondition.LessOrEqual => Cmp(Value1) <= 0,
                FormatCondition.Greater => Cmp(Value1) > 0, FormatCondition.GreaterOrEqual => Cmp(Value1) >= 0,
                FormatCondition.Between => Cmp(Value1) >= 0 && Cmp(Value2) <= 0, FormatCondition.NotBetween => Cmp(Value1) < 0 || Cmp(Value2) > 0,
                _ => false
            };
        }
    }
}
