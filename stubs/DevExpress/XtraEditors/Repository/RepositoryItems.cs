// Stand-in for DevExpress.XtraEditors.Repository: editor settings ("Properties") shared by an editor and grid/bar cells.
// Settings with behaviour raise PropertiesChanged so the owning editor re-applies them.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum ShowDefaultButtonsMode { Default, Always, AutoShowClear, AutoHideClear }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        public event EventHandler PropertiesChanged;
        public event EventHandler Click, Leave;
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        public void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        public void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        public string Name { get; set; }
        public bool ReadOnly { get; set { field = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        /// <summary>
        /// BeginInit does nothing in this stub, so each setting changed before EndInit raises
        /// PropertiesChanged at once, unlike DevExpress, which holds change notifications until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { MaskSettings.Changed += (s, e) => OnPropertiesChanged(); }
        public TextEditAdvancedModeOptions AdvancedModeOptions { get; } = new TextEditAdvancedModeOptions();
        public DefaultBoolean AllowNullInput { get; set; }
        public CharacterCasing CharacterCasing { get; set { field = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set { field = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set { field = value; OnPropertiesChanged(); } }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool UseSystemPasswordChar { get; set { field = value; OnPropertiesChanged(); } }
        public char PasswordChar { get; set { field = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set { field = value; OnPropertiesChanged(); } } = ScrollBars.Vertical;
        public bool WordWrap { get; set { field = value; OnPropertiesChanged(); } } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set { field = value; OnPropertiesChanged(); } }
        public event EventHandler<ButtonPressedEventArgs> ButtonClick;
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set { field = value; OnPropertiesChanged(); } } = true;
        public decimal MaxValue { get; set { field = value; OnPropertiesChanged(); } }
        public decimal MinValue { get; set { field = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public DateTime TouchUIMaxValue { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public Size PopupFormSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set { field = value; OnPropertiesChanged(); } }
        public event EventHandler<CustomItemDisplayTextEventArgs> CustomItemDisplayText;
        public event EventHandler SelectedIndexChanged;
        public string GetItemDisplayText(object sender, object item)
        {
            var e = new CustomItemDisplayTextEventArgs(item, Convert.ToString(item));
            CustomItemDisplayText?.Invoke(sender, e);
            return e.DisplayText;
        }
        public void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    public class RepositoryItemSearchControl : RepositoryItemMRUEdit
    {
        public object Client { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string SearchByCaptions { get; set; }
        public string SearchByMembers { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowSearchButton { get; set; } = true;
        public bool ShowSearchByButton { get; set; }
        public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }
    }

    // Bounds accepted from DateTime, DateOnly or DateTimeOffset values.
    public readonly struct DateLimit
    {
        public DateLimit(DateTime value) { Value = value; }
        public DateTime Value { get; }
        public static implicit operator DateLimit(DateTime d) => new(d);
        public static implicit operator DateLimit(DateOnly d) => new(d.ToDateTime(TimeOnly.MinValue));
        public static implicit operator DateLimit(DateTimeOffset d) => new(d.DateTime);
        public static implicit operator DateTime(DateLimit d) => d.Value;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public bool CalendarDateEditing { get; set; } = true;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DateLimit MaxDate { get; set { field = value; OnPropertiesChanged(); } }
        public DateLimit MinDate { get; set { field = value; OnPropertiesChanged(); } }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean VistaDisplayMode { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set { field = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set { field = value; OnPropertiesChanged(); } } = "";
        public string ValueMember { get; set { field = value; OnPropertiesChanged(); } } = "";
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        // The grid view shown in the drop-down; only its ActiveFilterString is honoured here (read by name to keep the editors apart from the grid).
        public object PopupView { get; set { field = value; OnPropertiesChanged(); } }
        public string PopupFilter => PopupView?.GetType().GetProperty("ActiveFilterString")?.GetValue(PopupView) as string;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set { field = value; OnPropertiesChanged(); } } = "";
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set { field = value; OnPropertiesChanged(); } } = "On";
        public string OffText { get; set { field = value; OnPropertiesChanged(); } } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set { field = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(IEnumerable<RepositoryItem> items) { foreach (var i in items) Add(i); }
    }
}
