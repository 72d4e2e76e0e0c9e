/*
 * Builds a landscape legal-size report from one SQL function call that takes two dates and a
 * branch id, all fed from hidden report parameters. The constructor only runs InitializeComponent,
 * which creates every band and control, wires the query parameters to the report parameters
 * through expressions, and adds the bands to the report. Rows group by Sucursal, then by Gestor,
 * and each employee group starts on a new page. Odd detail rows take a shaded style.
 */
using System;
using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Reportes
{
    /// <summary>
    /// Report over Reportes.fn_asignaciones, grouped by Sucursal (level 2), then Gestor (level 1),
    /// with detail rows sorted by Cliente. Renaming a column in the function breaks the bindings
    /// that use it.
    /// </summary>
    public class Asignaciones : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owns sqlDataSource1, which is created with this container, so disposing the container
        /// also disposes the data source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        /// <summary>
        /// Resolves the connection named "DefaultConnection" at run time. It is registered with
        /// components, so Dispose releases it.
        /// </summary>
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        /// <summary>
        /// Fecha1, Fecha2 and SucursalId are hidden from the parameter panel. The caller must set
        /// them before building the document, or the designer defaults are used.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Fecha1;
        /// <summary>
        /// Passed to the query as DateOnly. The parameter type and the query expression type must
        /// stay the same.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Fecha2;
        /// <summary>
        /// Holds the xrTable1 caption row and declares no group field of its own.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter SucursalId;
        /// <summary>
        /// Starts a page before every Gestor group except the first, so each employee's rows begin
        /// on a fresh page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Detail row. Its seven cell weights mirror xrTable1's, so changing one column width means
        /// changing both tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Static Text values are placeholders, because each BeforePrint binding replaces them with
        /// CreditoId, Cliente, FechaDesembolso, Importe, SaldoEnMora, TipoCredito and Promotor, in
        /// that order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Width 13.8 equals the 14-inch page less the 0.1 left and right margins, like every
        /// full-width control here.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        /// <summary>
        /// Client subtotal per group. Its summary runs per group, not per page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// xrLabel6 and xrLabel7 reuse the widths of xrLabel4 and xrLabel5 (2.610191 and 2.755208),
        /// so the subtotal lines up under the employee header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Height 0, so it prints nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Referenced by name from Detail.OddStyleName, so renaming it drops the Gainsboro shading
        /// on odd rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        /// <summary>
        /// Each summary box in GroupHeader3 stacks a gray outline 1 high, a red cap 0.4 high under
        /// a white caption, and a white strip that starts at 0.301.
        /// </summary>
        private DevExpress.XtraReports.UI.XRShape xrShape7;
        private DevExpress.XtraReports.UI.XRShape xrShape8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRShape xrShape9;
        /// <summary>
        /// Counts the detail rows of the current Sucursal group, so a client with two credits
        /// counts twice.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        /// <summary>
        /// Sums Importe within the branch group. With rows of 1000 and 234.5, it shows "C$
        /// 1,234.50" in a culture that uses those separators.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.UI.XRShape xrShape6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRShape xrShape5;
        private DevExpress.XtraReports.UI.XRShape xrShape3;
        private DevExpress.XtraReports.UI.XRShape xrShape4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRShape xrShape2;
        /// <summary>
        /// Prints the current page number as {0} and the total as {1}, in white over the footer
        /// image.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        public Asignaciones()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Null when construction failed before InitializeComponent created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs BeginInit on both tables and the report before setting their properties and EndInit
        /// after. Each query parameter is an expression over a report parameter, and it must keep
        /// the name used in the SQL text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Asignaciones));
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(components);
            Fecha1 = new DevExpress.XtraReports.Parameters.Parameter();
            Fecha2 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            SucursalId = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            xrShape6 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape5 = new DevExpress.XtraReports.UI.XRShape();
            xrShape3 = new DevExpress.XtraReports.UI.XRShape();
            xrShape4 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape2 = new DevExpress.XtraReports.UI.XRShape();
            xrShape8 = new DevExpress.XtraReports.UI.XRShape();
            xrShape9 = new DevExpress.XtraReports.UI.XRShape();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrShape7 = new DevExpress.XtraReports.UI.XRShape();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 1F;
            TopMargin.HeightF = 0.1F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 1F;
            BottomMargin.HeightF = 0.1F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.Dpi = 1F;
            Detail.HeightF = 0.25F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.OddStyleName = "xrControlStyle1";
            Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("Cliente", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Dpi = 1F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(13.8F, 0.25F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell15,
                xrTableCell16,
                xrTableCell17,
                xrTableCell18,
                xrTableCell20,
                xrTableCell28,
                xrTableCell1});
            xrTableRow2.Dpi = 1F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BorderColor = System.Drawing.Color.White;
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell15.Dpi = 1F;
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CreditoId]")});
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorderColor = false;
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.Text = "ID";
            xrTableCell15.Weight = 2.2802381172243815D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BorderColor = System.Drawing.Color.White;
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell16.Dpi = 1F;
            xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Cliente]")});
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorderColor = false;
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.Text = "NOMBRE";
            xrTableCell16.Weight = 5.6338918116505745D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.BorderColor = System.Drawing.Color.White;
            xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell17.Dpi = 1F;
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FechaDesembolso]")});
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.StylePriority.UseBorderColor = false;
            xrTableCell17.StylePriority.UseBorders = false;
            xrTableCell17.Text = "TELEFONO";
            xrTableCell17.TextFormatString = "{0:d}";
            xrTableCell17.Weight = 3.144249609780587D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.BorderColor = System.Drawing.Color.White;
            xrTableCell18.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell18.Dpi = 1F;
            xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Importe]")});
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorderColor = false;
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "FECHA VENCIMIENTO";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.TextFormatString = "{0:C$ 0.00}";
            xrTableCell18.Weight = 2.0504784323194816D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BorderColor = System.Drawing.Color.White;
            xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell20.Dpi = 1F;
            xrTableCell20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SaldoEnMora]")});
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorderColor = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.Text = "CUOTA";
            xrTableCell20.TextFormatString = "{0:C$ 0.00}";
            xrTableCell20.Weight = 2.369621354444188D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BorderColor = System.Drawing.Color.White;
            xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell28.Dpi = 1F;
            xrTableCell28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TipoCredito]")});
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBorderColor = false;
            xrTableCell28.StylePriority.UseBorders = false;
            xrTableCell28.StylePriority.UseTextAlignment = false;
            xrTableCell28.Text = "FECHA PAGO PENDIENTE";
            xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell28.Weight = 2.5083548268290325D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BorderColor = System.Drawing.Color.White;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell1.Dpi = 1F;
            xrTableCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Promotor]")});
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "xrTableCell1";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 5.7014296066734165D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrPictureBox3,
                xrLabel1,
                xrLabel8,
                xrLabel10,
                xrLabel9,
                xrLabel11,
                xrPictureBox2});
            ReportHeader.Dpi = 1F;
            ReportHeader.HeightF = 1.27193F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBox3
            // 
            xrPictureBox3.Dpi = 1F;
            xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(12.8F, 0.2719301F);
            xrPictureBox3.Name = "xrPictureBox3";
            xrPictureBox3.SizeF = new System.Drawing.SizeF(1F, 1F);
            xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 1F;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 22F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.4438602F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel1.SizeF = new System.Drawing.SizeF(13.8F, 0.3640353F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "REPORTE ASIGNACIONES";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel8
            // 
            xrLabel8.Dpi = 1F;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.ForeColor = System.Drawing.Color.Black;
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(4.177673F, 0.8078949F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel8.SizeF = new System.Drawing.SizeF(2.264574F, 0.3640348F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseForeColor = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Desde la fecha:";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel10
            // 
            xrLabel10.Dpi = 1F;
            xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Fecha1")});
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.ForeColor = System.Drawing.Color.Black;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.442247F, 0.8078949F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel10.SizeF = new System.Drawing.SizeF(1.194541F, 0.3640348F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "y";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrLabel10.TextFormatString = "{0:d}";
            // 
            // xrLabel9
            // 
            xrLabel9.Dpi = 1F;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.ForeColor = System.Drawing.Color.Black;
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(7.636788F, 0.8078949F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel9.SizeF = new System.Drawing.SizeF(0.8183527F, 0.364035F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "hasta";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel11
            // 
            xrLabel11.Dpi = 1F;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Fecha2")});
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.ForeColor = System.Drawing.Color.Black;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(8.455141F, 0.8078955F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel11.SizeF = new System.Drawing.SizeF(1.089743F, 0.3640346F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "y";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrLabel11.TextFormatString = "{0:d}";
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.Dpi = 1F;
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(13.8F, 0.2719302F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrPageInfo1,
                xrPictureBox1});
            PageFooter.Dpi = 1F;
            PageFooter.HeightF = 0.3519769F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 1F;
            xrPageInfo1.ForeColor = System.Drawing.Color.White;
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(12.32843F, 0.1219768F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(1F, 0.23F);
            xrPageInfo1.StylePriority.UseForeColor = false;
            xrPageInfo1.TextFormatString = "Página {0} de {1}";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Dpi = 1F;
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.0936082F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(13.8F, 0.2583687F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // sqlDataSource1
            // 
            sqlDataSource1.ConnectionName = "DefaultConnection";
            sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery1.Name = "Query";
            queryParameter1.Name = "Fecha1";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?Fecha1", typeof(System.DateOnly));
            queryParameter2.Name = "Fecha2";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?Fecha2", typeof(System.DateOnly));
            queryParameter3.Name = "SucursalId";
            queryParameter3.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter3.Value = new DevExpress.DataAccess.Expression("?SucursalId", typeof(int));
            customSqlQuery1.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] {
                queryParameter1,
                queryParameter2,
                queryParameter3});
            customSqlQuery1.Sql = "SELECT * FROM Reportes.fn_asignaciones(@Fecha1, @Fecha2, @SucursalId)";
            sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] { customSqlQuery1 });
            sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // Fecha1
            // 
            Fecha1.Name = "Fecha1";
            Fecha1.Type = typeof(System.DateOnly);
            Fecha1.ValueInfo = "2026-03-01";
            Fecha1.Visible = false;
            // 
            // Fecha2
            // 
            Fecha2.Name = "Fecha2";
            Fecha2.Type = typeof(System.DateOnly);
            Fecha2.ValueInfo = "2026-04-04";
            Fecha2.Visible = false;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            GroupHeader1.Dpi = 1F;
            GroupHeader1.HeightF = 0.25F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.DarkGray;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 1F;
            xrTable1.ForeColor = System.Drawing.Color.White;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(13.8F, 0.25F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseForeColor = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                xrTableCell2,
                xrTableCell3,
                xrTableCell4,
                xrTableCell5,
                xrTableCell6,
                xrTableCell10,
                xrTableCell11});
            xrTableRow1.Dpi = 1F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Dpi = 1F;
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "ID CREDITO";
            xrTableCell2.Weight = 2.280238935734832D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Dpi = 1F;
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "NOMBRE CLIENTE";
            xrTableCell3.Weight = 5.633888537608772D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Dpi = 1F;
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "FECHA DE DESEMBOLSO";
            xrTableCell4.Weight = 3.1442522699395514D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Dpi = 1F;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "IMPORTE";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.TextFormatString = "{0:d}";
            xrTableCell5.Weight = 2.050478432319481D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Dpi = 1F;
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "SALDO EN MORA";
            xrTableCell6.TextFormatString = "{0:C$ 0.00}";
            xrTableCell6.Weight = 2.3696196151094813D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Dpi = 1F;
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "TIPO DE CREDITO";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.TextFormatString = "{0:d}";
            xrTableCell10.Weight = 2.5083563615360704D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Dpi = 1F;
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseTextAlignment = false;
            xrTableCell11.Text = "PROMOTOR";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 5.701429606673473D;
            // 
            // SucursalId
            // 
            SucursalId.Name = "SucursalId";
            SucursalId.Type = typeof(int);
            SucursalId.ValueInfo = "3";
            SucursalId.Visible = false;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrLabel5,
                xrLabel4});
            GroupHeader2.Dpi = 1F;
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("Gestor", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader2.HeightF = 0.4520836F;
            GroupHeader2.KeepTogether = true;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.IndianRed;
            xrLabel5.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel5.Dpi = 1F;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Gestor]")});
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            xrLabel5.ForeColor = System.Drawing.Color.BlanchedAlmond;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(2.61019F, 0.2220834F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrLabel5.SizeF = new System.Drawing.SizeF(2.755208F, 0.23F);
            xrLabel5.StylePriority.UseBackColor = false;
            xrLabel5.StylePriority.UseBorderColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            xrLabel4.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel4.Dpi = 1F;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.2220834F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrLabel4.SizeF = new System.Drawing.SizeF(2.610191F, 0.23F);
            xrLabel4.StylePriority.UseBorderColor = false;
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "EMPLEADO:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrLabel20,
                xrLabel18,
                xrLabel16,
                xrShape1,
                xrShape6,
                xrLabel33,
                xrShape5,
                xrShape3,
                xrShape4,
                xrLabel17,
                xrShape2,
                xrShape8,
                xrShape9,
                xrLabel19,
                xrShape7});
            GroupHeader3.Dpi = 1F;
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("Sucursal", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader3.HeightF = 1F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel20
            // 
            xrLabel20.BorderColor = System.Drawing.Color.Green;
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.Dpi = 1F;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Count()")});
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(10.85559F, 0.384584F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel20.SizeF = new System.Drawing.SizeF(2.166667F, 0.6154165F);
            xrLabel20.StylePriority.UseBorderColor = false;
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel20.Summary = xrSummary1;
            xrLabel20.Text = "TOTAL DE CLIENTES";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel20.TextFormatString = "{0:#}";
            // 
            // xrLabel18
            // 
            xrLabel18.BorderColor = System.Drawing.Color.Green;
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.Dpi = 1F;
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "SUM([Importe])")});
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(5.916788F, 0.384584F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel18.SizeF = new System.Drawing.SizeF(2.313726F, 0.6154165F);
            xrLabel18.StylePriority.UseBorderColor = false;
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel18.Summary = xrSummary2;
            xrLabel18.Text = "TOTAL DE CLIENTES";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel18.TextFormatString = "{0:C$ #,#.00}";
            // 
            // xrLabel16
            // 
            xrLabel16.BorderColor = System.Drawing.Color.Green;
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel16.Dpi = 1F;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sucursal]")});
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1.848235F, 0.384584F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel16.SizeF = new System.Drawing.SizeF(2.007353F, 0.6154165F);
            xrLabel16.StylePriority.UseBorderColor = false;
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            xrLabel16.Summary = xrSummary3;
            xrLabel16.Text = "TOTAL DE CLIENTES";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel16.TextFormatString = "{0:C$ #,#.00}";
            // 
            // xrShape1
            // 
            xrShape1.Dpi = 1F;
            xrShape1.ForeColor = System.Drawing.Color.Gray;
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(1.838236F, 0F);
            xrShape1.Name = "xrShape1";
            shapeRectangle1.Fillet = 25;
            xrShape1.Shape = shapeRectangle1;
            xrShape1.SizeF = new System.Drawing.SizeF(1.997349F, 1F);
            xrShape1.StylePriority.UseForeColor = false;
            // 
            // xrShape6
            // 
            xrShape6.BackColor = System.Drawing.Color.Transparent;
            xrShape6.BorderColor = System.Drawing.Color.Transparent;
            xrShape6.BorderWidth = 0F;
            xrShape6.Dpi = 1F;
            xrShape6.FillColor = System.Drawing.Color.White;
            xrShape6.ForeColor = System.Drawing.Color.Transparent;
            xrShape6.LocationFloat = new DevExpress.Utils.PointFloat(1.848235F, 0.3011629F);
            xrShape6.Name = "xrShape6";
            xrShape6.Shape = shapeRectangle2;
            xrShape6.SizeF = new System.Drawing.SizeF(1.977353F, 0.3411999F);
            xrShape6.StylePriority.UseBackColor = false;
            xrShape6.StylePriority.UseBorderColor = false;
            xrShape6.StylePriority.UseBorderWidth = false;
            xrShape6.StylePriority.UseForeColor = false;
            // 
            // xrLabel33
            // 
            xrLabel33.Dpi = 1F;
            xrLabel33.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel33.ForeColor = System.Drawing.Color.White;
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1.838236F, 0.07116431F);
            xrLabel33.Multiline = true;
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel33.SizeF = new System.Drawing.SizeF(1.997349F, 0.2299997F);
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UseForeColor = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "SUCURSAL";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape5
            // 
            xrShape5.BackColor = System.Drawing.Color.Transparent;
            xrShape5.BorderColor = System.Drawing.Color.Transparent;
            xrShape5.BorderWidth = 0F;
            xrShape5.Dpi = 1F;
            xrShape5.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape5.ForeColor = System.Drawing.Color.Transparent;
            xrShape5.LocationFloat = new DevExpress.Utils.PointFloat(1.838236F, 0F);
            xrShape5.Name = "xrShape5";
            shapeRectangle3.Fillet = 60;
            xrShape5.Shape = shapeRectangle3;
            xrShape5.SizeF = new System.Drawing.SizeF(1.997349F, 0.4F);
            xrShape5.StylePriority.UseBackColor = false;
            xrShape5.StylePriority.UseBorderColor = false;
            xrShape5.StylePriority.UseBorderWidth = false;
            xrShape5.StylePriority.UseForeColor = false;
            // 
            // xrShape3
            // 
            xrShape3.Dpi = 1F;
            xrShape3.ForeColor = System.Drawing.Color.Gray;
            xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(5.906788F, 0F);
            xrShape3.Name = "xrShape3";
            shapeRectangle4.Fillet = 25;
            xrShape3.Shape = shapeRectangle4;
            xrShape3.SizeF = new System.Drawing.SizeF(2.303722F, 1F);
            xrShape3.StylePriority.UseForeColor = false;
            // 
            // xrShape4
            // 
            xrShape4.BackColor = System.Drawing.Color.Transparent;
            xrShape4.BorderColor = System.Drawing.Color.Transparent;
            xrShape4.BorderWidth = 0F;
            xrShape4.Dpi = 1F;
            xrShape4.FillColor = System.Drawing.Color.White;
            xrShape4.ForeColor = System.Drawing.Color.Transparent;
            xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(5.916788F, 0.3011629F);
            xrShape4.Name = "xrShape4";
            xrShape4.Shape = shapeRectangle5;
            xrShape4.SizeF = new System.Drawing.SizeF(2.283725F, 0.3411999F);
            xrShape4.StylePriority.UseBackColor = false;
            xrShape4.StylePriority.UseBorderColor = false;
            xrShape4.StylePriority.UseBorderWidth = false;
            xrShape4.StylePriority.UseForeColor = false;
            // 
            // xrLabel17
            // 
            xrLabel17.Dpi = 1F;
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.ForeColor = System.Drawing.Color.White;
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(5.906788F, 0.07116431F);
            xrLabel17.Multiline = true;
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel17.SizeF = new System.Drawing.SizeF(2.303722F, 0.2299997F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseForeColor = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "TOTAL IMPORTE DE SUCURSAL";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape2
            // 
            xrShape2.BackColor = System.Drawing.Color.Transparent;
            xrShape2.BorderColor = System.Drawing.Color.Transparent;
            xrShape2.BorderWidth = 0F;
            xrShape2.Dpi = 1F;
            xrShape2.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape2.ForeColor = System.Drawing.Color.Transparent;
            xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(5.906788F, 0F);
            xrShape2.Name = "xrShape2";
            shapeRectangle6.Fillet = 60;
            xrShape2.Shape = shapeRectangle6;
            xrShape2.SizeF = new System.Drawing.SizeF(2.303722F, 0.4F);
            xrShape2.StylePriority.UseBackColor = false;
            xrShape2.StylePriority.UseBorderColor = false;
            xrShape2.StylePriority.UseBorderWidth = false;
            xrShape2.StylePriority.UseForeColor = false;
            // 
            // xrShape8
            // 
            xrShape8.Dpi = 1F;
            xrShape8.ForeColor = System.Drawing.Color.Gray;
            xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(10.84559F, 0F);
            xrShape8.Name = "xrShape8";
            shapeRectangle7.Fillet = 25;
            xrShape8.Shape = shapeRectangle7;
            xrShape8.SizeF = new System.Drawing.SizeF(2.156663F, 1F);
            xrShape8.StylePriority.UseForeColor = false;
            // 
            // xrShape9
            // 
            xrShape9.BackColor = System.Drawing.Color.Transparent;
            xrShape9.BorderColor = System.Drawing.Color.Transparent;
            xrShape9.BorderWidth = 0F;
            xrShape9.Dpi = 1F;
            xrShape9.FillColor = System.Drawing.Color.White;
            xrShape9.ForeColor = System.Drawing.Color.Transparent;
            xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(10.85559F, 0.3011629F);
            xrShape9.Name = "xrShape9";
            xrShape9.Shape = shapeRectangle8;
            xrShape9.SizeF = new System.Drawing.SizeF(2.136667F, 0.3411999F);
            xrShape9.StylePriority.UseBackColor = false;
            xrShape9.StylePriority.UseBorderColor = false;
            xrShape9.StylePriority.UseBorderWidth = false;
            xrShape9.StylePriority.UseForeColor = false;
            // 
            // xrLabel19
            // 
            xrLabel19.Dpi = 1F;
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.ForeColor = System.Drawing.Color.White;
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(10.84559F, 0.07116431F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02F, 0.02F, 0F, 0F, 1F);
            xrLabel19.SizeF = new System.Drawing.SizeF(2.156663F, 0.2299997F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseForeColor = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "TOTAL ASIGNACIONES";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape7
            // 
            xrShape7.BackColor = System.Drawing.Color.Transparent;
            xrShape7.BorderColor = System.Drawing.Color.Transparent;
            xrShape7.BorderWidth = 0F;
            xrShape7.Dpi = 1F;
            xrShape7.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape7.ForeColor = System.Drawing.Color.Transparent;
            xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(10.84559F, 0F);
            xrShape7.Name = "xrShape7";
            shapeRectangle9.Fillet = 60;
            xrShape7.Shape = shapeRectangle9;
            xrShape7.SizeF = new System.Drawing.SizeF(2.156663F, 0.4F);
            xrShape7.StylePriority.UseBackColor = false;
            xrShape7.StylePriority.UseBorderColor = false;
            xrShape7.StylePriority.UseBorderWidth = false;
            xrShape7.StylePriority.UseForeColor = false;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                xrLabel6,
                xrLabel7});
            GroupFooter1.Dpi = 1F;
            GroupFooter1.HeightF = 0.4304167F;
            GroupFooter1.KeepTogether = true;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel6
            // 
            xrLabel6.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel6.Dpi = 1F;
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrLabel6.SizeF = new System.Drawing.SizeF(2.610191F, 0.23F);
            xrLabel6.StylePriority.UseBorderColor = false;
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "SUBTOTAL:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.RosyBrown;
            xrLabel7.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel7.Dpi = 1F;
            xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "[Gestor].Count()"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Gestor].Count()"),
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Cliente])")});
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            xrLabel7.ForeColor = System.Drawing.Color.Yellow;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(2.610191F, 0F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0.02083333F, 0.02083333F, 0F, 0F, 1F);
            xrLabel7.SizeF = new System.Drawing.SizeF(2.755208F, 0.23F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseBorderColor = false;
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel7.Summary = xrSummary4;
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Dpi = 1F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.BackColor = System.Drawing.Color.Gainsboro;
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 1F);
            // 
            // xrControlStyle2
            // 
            xrControlStyle2.Name = "xrControlStyle2";
            xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0F, 0F, 0F, 0F, 1F);
            // 
            // Asignaciones
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                TopMargin,
                BottomMargin,
                Detail,
                ReportHeader,
                PageFooter,
                GroupHeader1,
                GroupHeader2,
                GroupHeader3,
                GroupFooter1,
                ReportFooter});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sqlDataSource1 });
            DataMember = "Query";
            DataSource = sqlDataSource1;
            Dpi = 1F;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(0.1F, 0.1F, 0.1F, 0.1F);
            PageHeightF = 8.5F;
            PageWidthF = 14F;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Legal;
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
                new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Fecha1, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
                new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Fecha2, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
                new DevExpress.XtraReports.Parameters.ParameterLayoutItem(SucursalId, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                Fecha1,
                Fecha2,
                SucursalId});
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.Inches;
            SnapGridSize = 0.125F;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                xrControlStyle1,
                xrControlStyle2});
            Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
