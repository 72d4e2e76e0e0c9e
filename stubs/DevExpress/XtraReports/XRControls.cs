// Stand-in for DevExpress.XtraReports.UI controls and bands: a plain report model (no layout engine)
// that keeps what the designer sets.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Inches }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class XRCollection<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var item in items) Add(item); }
    }

    public class XRControlCollection : XRCollection<XRControl> { }
    public class BandCollection : XRCollection<Band> { }
    public class XRTableRowCollection : XRCollection<XRTableRow> { }
    public class XRTableCellCollection : XRCollection<XRTableCell> { }
    public class ExpressionBindingCollection : XRCollection<ExpressionBinding> { }
    public class GroupFieldCollection : XRCollection<GroupField> { }
    public class XRControlStyleSheet : XRCollection<XRControlStyle> { }
    public class XRComponentCollection : XRCollection<IComponent> { }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; }
        public XRColumnSortOrder SortOrder { get; }
    }

    public class XRSummary { public SummaryRunning Running { get; set; } }

    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1F;
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        /// <summary>
        /// In this stub a StyleName only stores the name. Nothing from the style sheet is merged
        /// into the control, as DevExpress does when it renders.
        /// </summary>
        public string StyleName { get; set; }
        public bool KeepTogether { get; set; }
        public StylePriority StylePriority { get; } = new();
        public XRControlCollection Controls { get; } = new();
        public ExpressionBindingCollection ExpressionBindings { get; } = new();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLabel : XRControl
    {
        public bool CanGrow { get; set; } = true;
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
        public string TextFormatString { get; set; }
        public XRSummary Summary { get; set; }
    }

    public class XRPageInfo : XRLabel { public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal; }
    public class XRTableCell : XRLabel { public double Weight { get; set; } = 1D; }

    public class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1D;
        public XRTableCellCollection Cells { get; } = new();
    }

    public class XRTable : XRControl
    {
        public string OddStyleName { get; set; }
        public XRTableRowCollection Rows { get; } = new();
    }

    public class XRPictureBox : XRControl
    {
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRShape : XRControl
    {
        public Color FillColor { get; set; }
        public ShapeBase Shape { get; set; } = new ShapeRectangle();
    }

    public class Band : XRControl { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }
    public class VerticalHeaderBand : Band { }
    public class VerticalDetailBand : Band { }
    public class VerticalTotalBand : Band { }

    public class DetailBand : Band
    {
        public string OddStyleName { get; set; }
        public GroupFieldCollection SortFields { get; } = new();
    }

    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
        public GroupUnion GroupUnion { get; set; }
        public PageBreak PageBreak { get; set; }
        public GroupFieldCollection GroupFields { get; } = new();
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
        public GroupFooterUnion GroupUnion { get; set; }
    }

    public class XtraReportBase : Band
    {
        public BandCollection Bands { get; } = new();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class DetailReportBand : XtraReportBase { }
}
