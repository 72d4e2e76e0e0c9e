// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, item collections, lookup columns and editor event args.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Image Image { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isDefaultButton, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
            // The appearance arguments, superTip and toolTipAnchor are ignored by this stub, while
            // DevExpress keeps them on the button.
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsDefaultButton = isDefaultButton;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public event EventHandler Changed;
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } } = "";
        public string ToolTip { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } } = true;
        public bool Visible { get; set { field = value; Changed?.Invoke(this, EventArgs.Empty); } } = true;
        public bool IsDefaultButton { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public object Tag { get; set; }

        // Text shown on the WinForms button.
        public string DisplayText => !string.IsNullOrEmpty(Caption) ? Caption : Kind switch
        {
            ButtonPredefines.Ellipsis => "…", ButtonPredefines.Clear or ButtonPredefines.Delete or ButtonPredefines.Close => "✕",
            ButtonPredefines.Combo or ButtonPredefines.DropDown or ButtonPredefines.Down => "▾", ButtonPredefines.Up => "▴",
            ButtonPredefines.Plus => "+", ButtonPredefines.Minus => "−", ButtonPredefines.Search => "🔍", ButtonPredefines.OK => "OK",
            ButtonPredefines.Left => "◂", ButtonPredefines.Right => "▸", _ => ""
        };
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(IEnumerable<EditorButton> buttons) { foreach (var b in buttons) Add(b); }
        public new int Add(EditorButton button) { base.Add(button); return Count - 1; }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.Changed += OnChanged; OnChanged(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { this[index].Changed -= OnChanged; base.RemoveItem(index); OnChanged(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (var b in this) b.Changed -= OnChanged; base.ClearItems(); OnChanged(this, EventArgs.Empty); }
        void OnChanged(object sender, EventArgs e) => CollectionChanged?.Invoke(this, e);
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(IEnumerable<object> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
        {
            // formatType, formatString, alignment, sortOrder and allowSort are dropped here,
            // unlike DevExpress, which stores them on the column.
            FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(IEnumerable<LookUpColumnInfo> columns) { foreach (var c in columns) Add(c); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
}
