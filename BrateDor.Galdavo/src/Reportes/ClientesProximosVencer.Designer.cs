using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Reportes
{
    partial class ClientesProximosVencer
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle GroupData1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFooterBackground3;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;
        private DevExpress.XtraReports.UI.XRControlStyle TotalCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle TotalData1;
        private DevExpress.XtraReports.UI.XRControlStyle TotalBackground1;
        private DevExpress.XtraReports.UI.XRControlStyle GrandTotalCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle GrandTotalData1;
        private DevExpress.XtraReports.UI.XRControlStyle GrandTotalBackground1;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader2;
        private XRLabel label2;
        private XRLabel label4;
        private XRLabel label3;
        private DevExpress.XtraReports.UI.XRTable table1;
        private DevExpress.XtraReports.UI.XRTableRow tableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell2;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRTableRow tableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell3;
        private DevExpress.XtraReports.UI.XRTableCell tableCell4;
        private DevExpress.XtraReports.UI.XRTableCell tableCell5;
        private DevExpress.XtraReports.UI.XRTableCell tableCell6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell8;
        private DevExpress.XtraReports.UI.XRTableCell tableCell9;
        private DevExpress.XtraReports.UI.XRTableCell tableCell12;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter fecha1;
        private DevExpress.XtraReports.Parameters.Parameter fecha2;
        private XRTable table3;
        private XRTableRow tableRow3;
        private XRTableCell tableCell13;
        private XRTableCell tableCell14;
        private XRTableCell tableCell15;
        private XRTableCell tableCell16;
        private XRTableCell tableCell19;
        private XRTableCell xrTableCell6;
        private XRTableCell tableCell22;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell2;
        private DevExpress.XtraReports.Parameters.Parameter totalCreditos;
        private DevExpress.XtraReports.Parameters.Parameter activos;
        private DevExpress.XtraReports.Parameters.Parameter descarte;
        private DevExpress.XtraReports.Parameters.Parameter SucursalId;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRTableCell tableCell18;
        private XRShape xrShape4;
        private XRShape xrShape9;
        private XRLabel xrLabel7;
        private XRShape xrShape8;
        private XRShape xrShape7;
        private XRShape xrShape3;
        private XRShape xrShape2;
        private XRLabel xrLabel2;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRPictureBox xrPictureBox3;
        private XRLabel xrLabel17;
        private XRShape xrShape14;
        private XRShape xrShape15;
        private XRLabel xrLabel18;
        private XRLabel xrLabel15;
        private XRShape xrShape12;
        private XRShape xrShape11;
        private XRLabel xrLabel16;
        private XRShape xrShape10;
        private XRShape xrShape13;
        private XRLabel xrLabel28;
        private XRShape xrShape20;
        private XRShape xrShape21;
        private XRLabel xrLabel29;
        private XRLabel xrLabel27;
        private XRShape xrShape18;
        private XRShape xrShape17;
        private XRLabel xrLabel26;
        private XRShape xrShape16;
        private XRShape xrShape19;
        private XRLabel xrLabel19;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter1 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter2 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter3 = new DevExpress.DataAccess.Sql.QueryParameter();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery2 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            DevExpress.DataAccess.Sql.QueryParameter queryParameter4 = new DevExpress.DataAccess.Sql.QueryParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientesProximosVencer));
            DevExpress.XtraReports.UI.XRSummary summaryPageArea1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryPageArea2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryPageArea3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryPageArea4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryPageArea5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary summaryPageArea6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle2 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle3 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle4 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle5 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle6 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle7 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle8 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle9 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle10 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle11 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle12 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle13 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle14 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle15 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle16 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle17 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(components);
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel19 = new XRLabel();
            xrLabel29 = new XRLabel();
            xrLabel27 = new XRLabel();
            xrLabel18 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrPictureBox2 = new XRPictureBox();
            xrLabel8 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrShape4 = new XRShape();
            xrShape9 = new XRShape();
            xrLabel7 = new XRLabel();
            xrShape8 = new XRShape();
            xrShape7 = new XRShape();
            xrShape3 = new XRShape();
            xrShape2 = new XRShape();
            xrPictureBox1 = new XRPictureBox();
            xrShape12 = new XRShape();
            xrShape11 = new XRShape();
            xrLabel16 = new XRLabel();
            xrShape10 = new XRShape();
            xrShape15 = new XRShape();
            xrShape14 = new XRShape();
            xrLabel17 = new XRLabel();
            xrShape13 = new XRShape();
            xrShape18 = new XRShape();
            xrShape17 = new XRShape();
            xrLabel26 = new XRLabel();
            xrShape16 = new XRShape();
            xrShape20 = new XRShape();
            xrLabel28 = new XRLabel();
            xrShape21 = new XRShape();
            xrShape19 = new XRShape();
            table1 = new DevExpress.XtraReports.UI.XRTable();
            tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            table2 = new DevExpress.XtraReports.UI.XRTable();
            tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            tableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new XRTableCell();
            tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            table3 = new XRTable();
            tableRow3 = new XRTableRow();
            tableCell13 = new XRTableCell();
            tableCell14 = new XRTableCell();
            tableCell15 = new XRTableCell();
            tableCell16 = new XRTableCell();
            tableCell19 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            tableCell22 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            tableCell18 = new XRTableCell();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooterBackground3 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            TotalCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            TotalData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            TotalBackground1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GrandTotalCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GrandTotalData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GrandTotalBackground1 = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            label2 = new XRLabel();
            label4 = new XRLabel();
            label3 = new XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel6 = new XRLabel();
            xrLabel5 = new XRLabel();
            fecha1 = new DevExpress.XtraReports.Parameters.Parameter();
            fecha2 = new DevExpress.XtraReports.Parameters.Parameter();
            totalCreditos = new DevExpress.XtraReports.Parameters.Parameter();
            activos = new DevExpress.XtraReports.Parameters.Parameter();
            descarte = new DevExpress.XtraReports.Parameters.Parameter();
            SucursalId = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new XRPageInfo();
            xrPageInfo2 = new XRPageInfo();
            xrPictureBox3 = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)table1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)table2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)table3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // sqlDataSource1
            // 
            sqlDataSource1.ConnectionName = "DefaultConnection";
            sqlDataSource1.Name = "sqlDataSource1";
            queryParameter1.Name = "Fecha1";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?fecha1", typeof(System.DateOnly));
            queryParameter2.Name = "Fecha2";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?fecha2", typeof(System.DateOnly));
            queryParameter3.Name = "SucursalId";
            queryParameter3.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter3.Value = new DevExpress.DataAccess.Expression("?SucursalId", typeof(int));
            customSqlQuery1.Name = "Data";
            customSqlQuery1.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] { queryParameter1, queryParameter2, queryParameter3 });
            customSqlQuery1.Sql = "SELECT * FROM Reportes.fn_ClientesAVencer(@Fecha1, @Fecha2, @SucursalId)";
            queryParameter4.Name = "SucursalId";
            queryParameter4.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter4.Value = new DevExpress.DataAccess.Expression("?SucursalId", typeof(int));
            customSqlQuery2.Name = "Informacion";
            customSqlQuery2.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] { queryParameter4 });
            customSqlQuery2.Sql = resources.GetString("customSqlQuery2.Sql");
            sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] { customSqlQuery1, customSqlQuery2 });
            sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 23F;
            BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel19, xrLabel29, xrLabel27, xrLabel18, xrLabel15, xrLabel14, xrLabel13, xrLabel11, xrLabel10, xrLabel2, xrPictureBox2, xrLabel8, xrLabel9, xrLabel12, xrLabel3, xrLabel4, xrLabel1, xrShape4, xrShape9, xrLabel7, xrShape8, xrShape7, xrShape3, xrShape2, xrPictureBox1, xrShape12, xrShape11, xrLabel16, xrShape10, xrShape15, xrShape14, xrLabel17, xrShape13, xrShape18, xrShape17, xrLabel26, xrShape16, xrShape20, xrLabel28, xrShape21, xrShape19 });
            ReportHeader.HeightF = 354.6386F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel19
            // 
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.SizeF = new System.Drawing.SizeF(200F, 100F);
            xrLabel19.Text = "{0:#}";
            // 
            // xrLabel29
            // 
            xrLabel29.BorderColor = System.Drawing.Color.Green;
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TOTAL_DESCARTE])") });
            xrLabel29.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(690.6668F, 207.9081F);
            xrLabel29.Multiline = true;
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(188.5213F, 61.54166F);
            xrLabel29.StylePriority.UseBorderColor = false;
            xrLabel29.StylePriority.UseBorders = false;
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            summaryPageArea1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel29.Summary = summaryPageArea1;
            xrLabel29.Text = "TOTAL DE CLIENTES";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel29.TextFormatString = "{0:#}";
            // 
            // xrLabel27
            // 
            xrLabel27.BorderColor = System.Drawing.Color.Green;
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TOTAL_RETENCION])") });
            xrLabel27.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(461.4477F, 207.9082F);
            xrLabel27.Multiline = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(208.219F, 61.54166F);
            xrLabel27.StylePriority.UseBorderColor = false;
            xrLabel27.StylePriority.UseBorders = false;
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            summaryPageArea2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel27.Summary = summaryPageArea2;
            xrLabel27.Text = "TOTAL DE CLIENTES";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel27.TextFormatString = "{0:#}";
            // 
            // xrLabel18
            // 
            xrLabel18.BorderColor = System.Drawing.Color.Green;
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TOTAL_PENDIENTES])") });
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(215.1047F, 207.9082F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(225.852F, 61.54166F);
            xrLabel18.StylePriority.UseBorderColor = false;
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            summaryPageArea3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel18.Summary = summaryPageArea3;
            xrLabel18.Text = "TOTAL DE CLIENTES";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel18.TextFormatString = "{0:#}";
            // 
            // xrLabel15
            // 
            xrLabel15.BorderColor = System.Drawing.Color.Green;
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([ID])") });
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(9.999991F, 207.9082F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(188.5213F, 61.54166F);
            xrLabel15.StylePriority.UseBorderColor = false;
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            summaryPageArea4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel15.Summary = summaryPageArea4;
            xrLabel15.Text = "TOTAL DE CLIENTES";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel15.TextFormatString = "{0:#}";
            // 
            // xrLabel14
            // 
            xrLabel14.BorderColor = System.Drawing.Color.Gainsboro;
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9F);
            xrLabel14.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(262.7446F, 316.8665F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(79.41431F, 23.41661F);
            xrLabel14.StylePriority.UseBorderColor = false;
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseForeColor = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Y";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel13
            // 
            xrLabel13.BorderColor = System.Drawing.Color.Gainsboro;
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?fecha2") });
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9F);
            xrLabel13.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(342.1588F, 316.8665F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(243.5281F, 23.41661F);
            xrLabel13.StylePriority.UseBorderColor = false;
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseForeColor = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "ESTE REPORTE CONTIENE LOS CLIENTES QUE ESTAN PROXIMOS A VENCER ENTRE LAS FECHAS";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel13.TextFormatString = "{0:d/M/yyyy}";
            // 
            // xrLabel11
            // 
            xrLabel11.BorderColor = System.Drawing.Color.Gainsboro;
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?fecha1") });
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9F);
            xrLabel11.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(9.216429F, 316.8665F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(253.5281F, 23.41661F);
            xrLabel11.StylePriority.UseBorderColor = false;
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseForeColor = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "ESTE REPORTE CONTIENE LOS CLIENTES QUE ESTAN PROXIMOS A VENCER ENTRE LAS FECHAS";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel11.TextFormatString = "{0:d/M/yyyy}";
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 14F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            xrLabel10.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(2.000023F, 98.99129F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(1368.001F, 32.33344F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseForeColor = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "CLIENTES PROXIMOS A VENCER";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Informacion].[Nombre]") });
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F);
            xrLabel2.ForeColor = System.Drawing.Color.White;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.7836211F, 59.12497F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(195.7373F, 23.41663F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "EMPRESA EJEMPLO S.A.";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(1255.001F, 51.74136F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 100F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel8
            // 
            xrLabel8.BorderColor = System.Drawing.Color.Green;
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Saldo])") });
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1152.721F, 207.9081F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(204.2805F, 61.54169F);
            xrLabel8.StylePriority.UseBorderColor = false;
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            summaryPageArea5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel8.Summary = summaryPageArea5;
            xrLabel8.Text = "TOTAL DE CLIENTES";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel8.TextFormatString = "{0:C$ #,#.00}";
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.ForeColor = System.Drawing.Color.White;
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(896.6686F, 176.5661F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(230.6561F, 22.99997F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseForeColor = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "% RETENCION DE CARTERA";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            xrLabel12.BorderColor = System.Drawing.Color.Green;
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "(ToDecimal(Sum([TOTAL_RETENCION])) * 100) / ToDecimal(Count())") });
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(897.6686F, 207.9081F);
            xrLabel12.Multiline = true;
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(231.6565F, 61.54166F);
            xrLabel12.StylePriority.UseBorderColor = false;
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            summaryPageArea6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel12.Summary = summaryPageArea6;
            xrLabel12.Text = "TOTAL DE CLIENTES";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrLabel12.TextFormatString = "{0:0.00}%";
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = System.Drawing.Color.Gainsboro;
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9F);
            xrLabel3.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999991F, 293.4499F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(575.6869F, 23.41663F);
            xrLabel3.StylePriority.UseBorderColor = false;
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseForeColor = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "ESTE REPORTE CONTIENE LOS CLIENTES QUE ESTAN PROXIMOS A VENCER ENTRE LAS FECHAS";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Informacion].[Ruc]") });
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F);
            xrLabel4.ForeColor = System.Drawing.Color.White;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0.7836211F, 32.70834F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(195.7373F, 23.41663F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "EMPRESA EJEMPLO S.A.";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Informacion].[Razon_social]") });
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F);
            xrLabel1.ForeColor = System.Drawing.Color.White;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.7836211F, 4F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(913.1581F, 32.70834F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseForeColor = false;
            xrLabel1.Text = "CLIENTES PROXIMOS A VENCER";
            // 
            // xrShape4
            // 
            xrShape4.ForeColor = System.Drawing.Color.Gray;
            xrShape4.LocationFloat = new DevExpress.Utils.PointFloat(896.6686F, 169.4498F);
            xrShape4.Name = "xrShape4";
            shapeRectangle1.Fillet = 25;
            xrShape4.Shape = shapeRectangle1;
            xrShape4.SizeF = new System.Drawing.SizeF(230.6561F, 100F);
            xrShape4.StylePriority.UseForeColor = false;
            // 
            // xrShape9
            // 
            xrShape9.BackColor = System.Drawing.Color.Transparent;
            xrShape9.BorderColor = System.Drawing.Color.Transparent;
            xrShape9.BorderWidth = 0F;
            xrShape9.FillColor = System.Drawing.Color.White;
            xrShape9.ForeColor = System.Drawing.Color.Transparent;
            xrShape9.LocationFloat = new DevExpress.Utils.PointFloat(1152.721F, 199.5661F);
            xrShape9.Name = "xrShape9";
            xrShape9.Shape = shapeRectangle2;
            xrShape9.SizeF = new System.Drawing.SizeF(201.2803F, 34.12001F);
            xrShape9.StylePriority.UseBackColor = false;
            xrShape9.StylePriority.UseBorderColor = false;
            xrShape9.StylePriority.UseBorderWidth = false;
            xrShape9.StylePriority.UseForeColor = false;
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.ForeColor = System.Drawing.Color.White;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1151.721F, 176.5661F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(203.2802F, 22.99998F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "SALDO";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape8
            // 
            xrShape8.BackColor = System.Drawing.Color.Transparent;
            xrShape8.BorderColor = System.Drawing.Color.Transparent;
            xrShape8.BorderWidth = 0F;
            xrShape8.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape8.ForeColor = System.Drawing.Color.Transparent;
            xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(1151.721F, 169.4498F);
            xrShape8.Name = "xrShape8";
            shapeRectangle3.Fillet = 60;
            xrShape8.Shape = shapeRectangle3;
            xrShape8.SizeF = new System.Drawing.SizeF(203.2803F, 40.00003F);
            xrShape8.StylePriority.UseBackColor = false;
            xrShape8.StylePriority.UseBorderColor = false;
            xrShape8.StylePriority.UseBorderWidth = false;
            xrShape8.StylePriority.UseForeColor = false;
            // 
            // xrShape7
            // 
            xrShape7.ForeColor = System.Drawing.Color.Gray;
            xrShape7.LocationFloat = new DevExpress.Utils.PointFloat(1151.721F, 169.4498F);
            xrShape7.Name = "xrShape7";
            shapeRectangle4.Fillet = 25;
            xrShape7.Shape = shapeRectangle4;
            xrShape7.SizeF = new System.Drawing.SizeF(203.2802F, 100F);
            xrShape7.StylePriority.UseForeColor = false;
            // 
            // xrShape3
            // 
            xrShape3.BackColor = System.Drawing.Color.Transparent;
            xrShape3.BorderColor = System.Drawing.Color.Transparent;
            xrShape3.BorderWidth = 0F;
            xrShape3.FillColor = System.Drawing.Color.White;
            xrShape3.ForeColor = System.Drawing.Color.Transparent;
            xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(897.6686F, 199.5661F);
            xrShape3.Name = "xrShape3";
            xrShape3.Shape = shapeRectangle5;
            xrShape3.SizeF = new System.Drawing.SizeF(228.6565F, 34.12F);
            xrShape3.StylePriority.UseBackColor = false;
            xrShape3.StylePriority.UseBorderColor = false;
            xrShape3.StylePriority.UseBorderWidth = false;
            xrShape3.StylePriority.UseForeColor = false;
            // 
            // xrShape2
            // 
            xrShape2.BackColor = System.Drawing.Color.Transparent;
            xrShape2.BorderColor = System.Drawing.Color.Transparent;
            xrShape2.BorderWidth = 0F;
            xrShape2.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape2.ForeColor = System.Drawing.Color.Transparent;
            xrShape2.LocationFloat = new DevExpress.Utils.PointFloat(896.6686F, 169.4498F);
            xrShape2.Name = "xrShape2";
            shapeRectangle6.Fillet = 60;
            xrShape2.Shape = shapeRectangle6;
            xrShape2.SizeF = new System.Drawing.SizeF(230.6561F, 40.00001F);
            xrShape2.StylePriority.UseBackColor = false;
            xrShape2.StylePriority.UseBorderColor = false;
            xrShape2.StylePriority.UseBorderWidth = false;
            xrShape2.StylePriority.UseForeColor = false;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1.999949F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(1368F, 79.54159F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrShape12
            // 
            xrShape12.ForeColor = System.Drawing.Color.Gray;
            xrShape12.LocationFloat = new DevExpress.Utils.PointFloat(8.999984F, 169.4499F);
            xrShape12.Name = "xrShape12";
            shapeRectangle7.Fillet = 25;
            xrShape12.Shape = shapeRectangle7;
            xrShape12.SizeF = new System.Drawing.SizeF(187.5209F, 100F);
            xrShape12.StylePriority.UseForeColor = false;
            // 
            // xrShape11
            // 
            xrShape11.BackColor = System.Drawing.Color.Transparent;
            xrShape11.BorderColor = System.Drawing.Color.Transparent;
            xrShape11.BorderWidth = 0F;
            xrShape11.FillColor = System.Drawing.Color.White;
            xrShape11.ForeColor = System.Drawing.Color.Transparent;
            xrShape11.LocationFloat = new DevExpress.Utils.PointFloat(9.999991F, 199.5662F);
            xrShape11.Name = "xrShape11";
            xrShape11.Shape = shapeRectangle8;
            xrShape11.SizeF = new System.Drawing.SizeF(185.5213F, 34.11998F);
            xrShape11.StylePriority.UseBackColor = false;
            xrShape11.StylePriority.UseBorderColor = false;
            xrShape11.StylePriority.UseBorderWidth = false;
            xrShape11.StylePriority.UseForeColor = false;
            // 
            // xrLabel16
            // 
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.ForeColor = System.Drawing.Color.White;
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(8.999984F, 176.5662F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(187.5209F, 22.99997F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseForeColor = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "TOTAL CREDITOS";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape10
            // 
            xrShape10.BackColor = System.Drawing.Color.Transparent;
            xrShape10.BorderColor = System.Drawing.Color.Transparent;
            xrShape10.BorderWidth = 0F;
            xrShape10.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape10.ForeColor = System.Drawing.Color.Transparent;
            xrShape10.LocationFloat = new DevExpress.Utils.PointFloat(8.999984F, 169.4499F);
            xrShape10.Name = "xrShape10";
            shapeRectangle9.Fillet = 60;
            xrShape10.Shape = shapeRectangle9;
            xrShape10.SizeF = new System.Drawing.SizeF(187.5209F, 40.00003F);
            xrShape10.StylePriority.UseBackColor = false;
            xrShape10.StylePriority.UseBorderColor = false;
            xrShape10.StylePriority.UseBorderWidth = false;
            xrShape10.StylePriority.UseForeColor = false;
            // 
            // xrShape15
            // 
            xrShape15.ForeColor = System.Drawing.Color.Gray;
            xrShape15.LocationFloat = new DevExpress.Utils.PointFloat(214.1046F, 169.4499F);
            xrShape15.Name = "xrShape15";
            shapeRectangle10.Fillet = 25;
            xrShape15.Shape = shapeRectangle10;
            xrShape15.SizeF = new System.Drawing.SizeF(224.8515F, 100F);
            xrShape15.StylePriority.UseForeColor = false;
            // 
            // xrShape14
            // 
            xrShape14.BackColor = System.Drawing.Color.Transparent;
            xrShape14.BorderColor = System.Drawing.Color.Transparent;
            xrShape14.BorderWidth = 0F;
            xrShape14.FillColor = System.Drawing.Color.White;
            xrShape14.ForeColor = System.Drawing.Color.Transparent;
            xrShape14.LocationFloat = new DevExpress.Utils.PointFloat(215.1047F, 199.5662F);
            xrShape14.Name = "xrShape14";
            xrShape14.Shape = shapeRectangle11;
            xrShape14.SizeF = new System.Drawing.SizeF(222.8518F, 34.11998F);
            xrShape14.StylePriority.UseBackColor = false;
            xrShape14.StylePriority.UseBorderColor = false;
            xrShape14.StylePriority.UseBorderWidth = false;
            xrShape14.StylePriority.UseForeColor = false;
            // 
            // xrLabel17
            // 
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.ForeColor = System.Drawing.Color.White;
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(214.1046F, 176.5662F);
            xrLabel17.Multiline = true;
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(224.8515F, 22.99997F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseForeColor = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "CREDITOS PENDIENTES";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape13
            // 
            xrShape13.BackColor = System.Drawing.Color.Transparent;
            xrShape13.BorderColor = System.Drawing.Color.Transparent;
            xrShape13.BorderWidth = 0F;
            xrShape13.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape13.ForeColor = System.Drawing.Color.Transparent;
            xrShape13.LocationFloat = new DevExpress.Utils.PointFloat(214.1046F, 169.4499F);
            xrShape13.Name = "xrShape13";
            shapeRectangle12.Fillet = 60;
            xrShape13.Shape = shapeRectangle12;
            xrShape13.SizeF = new System.Drawing.SizeF(224.8515F, 40.00003F);
            xrShape13.StylePriority.UseBackColor = false;
            xrShape13.StylePriority.UseBorderColor = false;
            xrShape13.StylePriority.UseBorderWidth = false;
            xrShape13.StylePriority.UseForeColor = false;
            // 
            // xrShape18
            // 
            xrShape18.ForeColor = System.Drawing.Color.Gray;
            xrShape18.LocationFloat = new DevExpress.Utils.PointFloat(460.4476F, 169.4499F);
            xrShape18.Name = "xrShape18";
            shapeRectangle13.Fillet = 25;
            xrShape18.Shape = shapeRectangle13;
            xrShape18.SizeF = new System.Drawing.SizeF(207.2186F, 100F);
            xrShape18.StylePriority.UseForeColor = false;
            // 
            // xrShape17
            // 
            xrShape17.BackColor = System.Drawing.Color.Transparent;
            xrShape17.BorderColor = System.Drawing.Color.Transparent;
            xrShape17.BorderWidth = 0F;
            xrShape17.FillColor = System.Drawing.Color.White;
            xrShape17.ForeColor = System.Drawing.Color.Transparent;
            xrShape17.LocationFloat = new DevExpress.Utils.PointFloat(461.4477F, 199.5662F);
            xrShape17.Name = "xrShape17";
            xrShape17.Shape = shapeRectangle14;
            xrShape17.SizeF = new System.Drawing.SizeF(205.2189F, 34.11998F);
            xrShape17.StylePriority.UseBackColor = false;
            xrShape17.StylePriority.UseBorderColor = false;
            xrShape17.StylePriority.UseBorderWidth = false;
            xrShape17.StylePriority.UseForeColor = false;
            // 
            // xrLabel26
            // 
            xrLabel26.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel26.ForeColor = System.Drawing.Color.White;
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(460.4476F, 176.5662F);
            xrLabel26.Multiline = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(207.2186F, 22.99997F);
            xrLabel26.StylePriority.UseFont = false;
            xrLabel26.StylePriority.UseForeColor = false;
            xrLabel26.StylePriority.UseTextAlignment = false;
            xrLabel26.Text = "CREDITOS REPRESTADOS";
            xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape16
            // 
            xrShape16.BackColor = System.Drawing.Color.Transparent;
            xrShape16.BorderColor = System.Drawing.Color.Transparent;
            xrShape16.BorderWidth = 0F;
            xrShape16.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape16.ForeColor = System.Drawing.Color.Transparent;
            xrShape16.LocationFloat = new DevExpress.Utils.PointFloat(460.4476F, 169.4499F);
            xrShape16.Name = "xrShape16";
            shapeRectangle15.Fillet = 60;
            xrShape16.Shape = shapeRectangle15;
            xrShape16.SizeF = new System.Drawing.SizeF(207.2186F, 40.00003F);
            xrShape16.StylePriority.UseBackColor = false;
            xrShape16.StylePriority.UseBorderColor = false;
            xrShape16.StylePriority.UseBorderWidth = false;
            xrShape16.StylePriority.UseForeColor = false;
            // 
            // xrShape20
            // 
            xrShape20.BackColor = System.Drawing.Color.Transparent;
            xrShape20.BorderColor = System.Drawing.Color.Transparent;
            xrShape20.BorderWidth = 0F;
            xrShape20.FillColor = System.Drawing.Color.White;
            xrShape20.ForeColor = System.Drawing.Color.Transparent;
            xrShape20.LocationFloat = new DevExpress.Utils.PointFloat(690.6668F, 199.5661F);
            xrShape20.Name = "xrShape20";
            xrShape20.Shape = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            xrShape20.SizeF = new System.Drawing.SizeF(185.5213F, 34.11998F);
            xrShape20.StylePriority.UseBackColor = false;
            xrShape20.StylePriority.UseBorderColor = false;
            xrShape20.StylePriority.UseBorderWidth = false;
            xrShape20.StylePriority.UseForeColor = false;
            // 
            // xrLabel28
            // 
            xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel28.ForeColor = System.Drawing.Color.White;
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(689.6667F, 176.5661F);
            xrLabel28.Multiline = true;
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(187.5209F, 22.99997F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UseForeColor = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "DESCARTE";
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrShape21
            // 
            xrShape21.ForeColor = System.Drawing.Color.Gray;
            xrShape21.LocationFloat = new DevExpress.Utils.PointFloat(689.6667F, 169.4498F);
            xrShape21.Name = "xrShape21";
            shapeRectangle16.Fillet = 25;
            xrShape21.Shape = shapeRectangle16;
            xrShape21.SizeF = new System.Drawing.SizeF(187.5209F, 100F);
            xrShape21.StylePriority.UseForeColor = false;
            // 
            // xrShape19
            // 
            xrShape19.BackColor = System.Drawing.Color.Transparent;
            xrShape19.BorderColor = System.Drawing.Color.Transparent;
            xrShape19.BorderWidth = 0F;
            xrShape19.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xrShape19.ForeColor = System.Drawing.Color.Transparent;
            xrShape19.LocationFloat = new DevExpress.Utils.PointFloat(689.6667F, 169.4498F);
            xrShape19.Name = "xrShape19";
            shapeRectangle17.Fillet = 60;
            xrShape19.Shape = shapeRectangle17;
            xrShape19.SizeF = new System.Drawing.SizeF(187.5209F, 40.00003F);
            xrShape19.StylePriority.UseBackColor = false;
            xrShape19.StylePriority.UseBorderColor = false;
            xrShape19.StylePriority.UseBorderWidth = false;
            xrShape19.StylePriority.UseForeColor = false;
            // 
            // table1
            // 
            table1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F);
            table1.Name = "table1";
            table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow1 });
            table1.SizeF = new System.Drawing.SizeF(1370F, 25F);
            // 
            // tableRow1
            // 
            tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tableCell1, tableCell2 });
            tableRow1.Name = "tableRow1";
            tableRow1.Weight = 1D;
            // 
            // tableCell1
            // 
            tableCell1.BackColor = System.Drawing.Color.DimGray;
            tableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell1.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell1.ForeColor = System.Drawing.Color.White;
            tableCell1.Name = "tableCell1";
            tableCell1.StyleName = "GroupCaption1";
            tableCell1.StylePriority.UseBackColor = false;
            tableCell1.StylePriority.UseBorders = false;
            tableCell1.StylePriority.UseFont = false;
            tableCell1.StylePriority.UseForeColor = false;
            tableCell1.Text = "NOMBRE DEL GESTOR";
            tableCell1.Weight = 0.24145543584092904D;
            // 
            // tableCell2
            // 
            tableCell2.BackColor = System.Drawing.Color.DimGray;
            tableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GESTOR]") });
            tableCell2.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell2.ForeColor = System.Drawing.Color.White;
            tableCell2.Name = "tableCell2";
            tableCell2.StyleName = "GroupData1";
            tableCell2.StylePriority.UseBackColor = false;
            tableCell2.StylePriority.UseBorders = false;
            tableCell2.StylePriority.UseFont = false;
            tableCell2.StylePriority.UseForeColor = false;
            tableCell2.Weight = 1.0633067524061655D;
            // 
            // table2
            // 
            table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            table2.Name = "table2";
            table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { tableRow2 });
            table2.SizeF = new System.Drawing.SizeF(1370F, 28F);
            // 
            // tableRow2
            // 
            tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { tableCell3, tableCell4, tableCell5, tableCell6, tableCell9, xrTableCell5, tableCell12, xrTableCell3, xrTableCell1, tableCell8 });
            tableRow2.Name = "tableRow2";
            tableRow2.Weight = 1D;
            // 
            // tableCell3
            // 
            tableCell3.BackColor = System.Drawing.Color.Gainsboro;
            tableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell3.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell3.ForeColor = System.Drawing.Color.Black;
            tableCell3.Name = "tableCell3";
            tableCell3.StyleName = "DetailCaption1";
            tableCell3.StylePriority.UseBackColor = false;
            tableCell3.StylePriority.UseBorders = false;
            tableCell3.StylePriority.UseFont = false;
            tableCell3.StylePriority.UseForeColor = false;
            tableCell3.StylePriority.UseTextAlignment = false;
            tableCell3.Text = "COD.";
            tableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell3.Weight = 0.11727114347023548D;
            // 
            // tableCell4
            // 
            tableCell4.BackColor = System.Drawing.Color.Gainsboro;
            tableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell4.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell4.ForeColor = System.Drawing.Color.Black;
            tableCell4.Name = "tableCell4";
            tableCell4.StyleName = "DetailCaption1";
            tableCell4.StylePriority.UseBackColor = false;
            tableCell4.StylePriority.UseBorders = false;
            tableCell4.StylePriority.UseFont = false;
            tableCell4.StylePriority.UseForeColor = false;
            tableCell4.Text = "CLIENTE";
            tableCell4.Weight = 0.31977896204123435D;
            // 
            // tableCell5
            // 
            tableCell5.BackColor = System.Drawing.Color.Gainsboro;
            tableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell5.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell5.ForeColor = System.Drawing.Color.Black;
            tableCell5.Name = "tableCell5";
            tableCell5.StyleName = "DetailCaption1";
            tableCell5.StylePriority.UseBackColor = false;
            tableCell5.StylePriority.UseBorders = false;
            tableCell5.StylePriority.UseFont = false;
            tableCell5.StylePriority.UseForeColor = false;
            tableCell5.Text = "TEL.";
            tableCell5.Weight = 0.11903431986241596D;
            // 
            // tableCell6
            // 
            tableCell6.BackColor = System.Drawing.Color.Gainsboro;
            tableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell6.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell6.ForeColor = System.Drawing.Color.Black;
            tableCell6.Name = "tableCell6";
            tableCell6.StyleName = "DetailCaption1";
            tableCell6.StylePriority.UseBackColor = false;
            tableCell6.StylePriority.UseBorders = false;
            tableCell6.StylePriority.UseFont = false;
            tableCell6.StylePriority.UseForeColor = false;
            tableCell6.Text = "DOMICILIO";
            tableCell6.Weight = 0.3964127684625448D;
            // 
            // tableCell9
            // 
            tableCell9.BackColor = System.Drawing.Color.Gainsboro;
            tableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell9.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell9.ForeColor = System.Drawing.Color.Black;
            tableCell9.Name = "tableCell9";
            tableCell9.StyleName = "DetailCaption1";
            tableCell9.StylePriority.UseBackColor = false;
            tableCell9.StylePriority.UseBorders = false;
            tableCell9.StylePriority.UseFont = false;
            tableCell9.StylePriority.UseForeColor = false;
            tableCell9.StylePriority.UseTextAlignment = false;
            tableCell9.Text = "NEGOCIO";
            tableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell9.Weight = 0.16332538319352666D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell5.ForeColor = System.Drawing.Color.Black;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StyleName = "DetailCaption1";
            xrTableCell5.StylePriority.UseBackColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UseForeColor = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "VENCE";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.095376334993483D;
            // 
            // tableCell12
            // 
            tableCell12.BackColor = System.Drawing.Color.Gainsboro;
            tableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            tableCell12.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell12.ForeColor = System.Drawing.Color.Black;
            tableCell12.Name = "tableCell12";
            tableCell12.StyleName = "DetailCaption1";
            tableCell12.StylePriority.UseBackColor = false;
            tableCell12.StylePriority.UseBorders = false;
            tableCell12.StylePriority.UseFont = false;
            tableCell12.StylePriority.UseForeColor = false;
            tableCell12.StylePriority.UseTextAlignment = false;
            tableCell12.Text = "U/ABONO";
            tableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell12.Weight = 0.09554519227381637D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell3.ForeColor = System.Drawing.Color.Black;
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StyleName = "DetailCaption1";
            xrTableCell3.StylePriority.UseBackColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseForeColor = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "CUOTA";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell3.Weight = 0.11797931982223975D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.Gainsboro;
            xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell1.ForeColor = System.Drawing.Color.Black;
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StyleName = "DetailCaption1";
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "SALDO";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell1.Weight = 0.1281016454636537D;
            // 
            // tableCell8
            // 
            tableCell8.BackColor = System.Drawing.Color.Gainsboro;
            tableCell8.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            tableCell8.ForeColor = System.Drawing.Color.Black;
            tableCell8.Name = "tableCell8";
            tableCell8.StyleName = "DetailCaption1";
            tableCell8.StylePriority.UseBackColor = false;
            tableCell8.StylePriority.UseFont = false;
            tableCell8.StylePriority.UseForeColor = false;
            tableCell8.StylePriority.UseTextAlignment = false;
            tableCell8.Text = "D/M";
            tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell8.Weight = 0.043714114650939564D;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table3 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Fecha_vencimiento", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            // 
            // table3
            // 
            table3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            table3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            table3.Name = "table3";
            table3.OddStyleName = "DetailData3_Odd";
            table3.Rows.AddRange(new XRTableRow[] { tableRow3 });
            table3.SizeF = new System.Drawing.SizeF(1370F, 25F);
            table3.StylePriority.UseBorders = false;
            // 
            // tableRow3
            // 
            tableRow3.Cells.AddRange(new XRTableCell[] { tableCell13, tableCell14, tableCell15, tableCell16, tableCell19, xrTableCell6, tableCell22, xrTableCell4, xrTableCell2, tableCell18 });
            tableRow3.Name = "tableRow3";
            tableRow3.Weight = 11.5D;
            // 
            // tableCell13
            // 
            tableCell13.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell13.BorderWidth = 2F;
            tableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[ID]") });
            tableCell13.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell13.Name = "tableCell13";
            tableCell13.StyleName = "DetailData1";
            tableCell13.StylePriority.UseBorderDashStyle = false;
            tableCell13.StylePriority.UseBorders = false;
            tableCell13.StylePriority.UseBorderWidth = false;
            tableCell13.StylePriority.UseFont = false;
            tableCell13.StylePriority.UseTextAlignment = false;
            tableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell13.Weight = 0.11608507263730417D;
            // 
            // tableCell14
            // 
            tableCell14.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell14.BorderWidth = 2F;
            tableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[CLIENTE]") });
            tableCell14.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell14.Name = "tableCell14";
            tableCell14.StyleName = "DetailData1";
            tableCell14.StylePriority.UseBorderDashStyle = false;
            tableCell14.StylePriority.UseBorders = false;
            tableCell14.StylePriority.UseBorderWidth = false;
            tableCell14.StylePriority.UseFont = false;
            tableCell14.Weight = 0.3165447022027527D;
            // 
            // tableCell15
            // 
            tableCell15.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell15.BorderWidth = 2F;
            tableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[Telefono]") });
            tableCell15.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell15.Name = "tableCell15";
            tableCell15.StyleName = "DetailData1";
            tableCell15.StylePriority.UseBorderDashStyle = false;
            tableCell15.StylePriority.UseBorders = false;
            tableCell15.StylePriority.UseBorderWidth = false;
            tableCell15.StylePriority.UseFont = false;
            tableCell15.Weight = 0.11783048408711568D;
            // 
            // tableCell16
            // 
            tableCell16.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell16.BorderWidth = 2F;
            tableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[DOMICILIO]") });
            tableCell16.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell16.Name = "tableCell16";
            tableCell16.StyleName = "DetailData1";
            tableCell16.StylePriority.UseBorderDashStyle = false;
            tableCell16.StylePriority.UseBorders = false;
            tableCell16.StylePriority.UseBorderWidth = false;
            tableCell16.StylePriority.UseFont = false;
            tableCell16.Weight = 0.3924033928035412D;
            // 
            // tableCell19
            // 
            tableCell19.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell19.BorderWidth = 2F;
            tableCell19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[NEGOCIO]") });
            tableCell19.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell19.Name = "tableCell19";
            tableCell19.StyleName = "DetailData1";
            tableCell19.StylePriority.UseBorderDashStyle = false;
            tableCell19.StylePriority.UseBorders = false;
            tableCell19.StylePriority.UseBorderWidth = false;
            tableCell19.StylePriority.UseFont = false;
            tableCell19.StylePriority.UseTextAlignment = false;
            tableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell19.Weight = 0.16167353022494155D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell6.BorderWidth = 2F;
            xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Data].[Fecha_vencimiento]") });
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StyleName = "DetailData1";
            xrTableCell6.StylePriority.UseBorderDashStyle = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderWidth = false;
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell6.TextFormatString = "{0:dd/MM/yyyy}";
            xrTableCell6.Weight = 0.09441168172028816D;
            // 
            // tableCell22
            // 
            tableCell22.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell22.BorderWidth = 2F;
            tableCell22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FechaUltimoAbono]") });
            tableCell22.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell22.Name = "tableCell22";
            tableCell22.StyleName = "DetailData1";
            tableCell22.StylePriority.UseBorderDashStyle = false;
            tableCell22.StylePriority.UseBorders = false;
            tableCell22.StylePriority.UseBorderWidth = false;
            tableCell22.StylePriority.UseFont = false;
            tableCell22.StylePriority.UseTextAlignment = false;
            tableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell22.TextFormatString = "{0:dd/MM/yyyy}";
            tableCell22.Weight = 0.09457899840661849D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell4.BorderWidth = 2F;
            xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Monto_cuota]") });
            xrTableCell4.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.StyleName = "DetailData1";
            xrTableCell4.StylePriority.UseBorderDashStyle = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseBorderWidth = false;
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell4.TextFormatString = "{0:C2}";
            xrTableCell4.Weight = 0.11678607792494725D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTableCell2.BorderWidth = 2F;
            xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Saldo]") });
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StyleName = "DetailData1";
            xrTableCell2.StylePriority.UseBorderDashStyle = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseBorderWidth = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "xrTableCell2";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell2.TextFormatString = "{0:C2}";
            xrTableCell2.Weight = 0.1268058966434857D;
            // 
            // tableCell18
            // 
            tableCell18.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            tableCell18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tableCell18.BorderWidth = 2F;
            tableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DiasEnMora]") });
            tableCell18.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F);
            tableCell18.Name = "tableCell18";
            tableCell18.StyleName = "DetailData1";
            tableCell18.StylePriority.UseBorderDashStyle = false;
            tableCell18.StylePriority.UseBorders = false;
            tableCell18.StylePriority.UseBorderWidth = false;
            tableCell18.StylePriority.UseFont = false;
            tableCell18.StylePriority.UseTextAlignment = false;
            tableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tableCell18.Weight = 0.04327203264444193D;
            // 
            // Title
            // 
            Title.BackColor = System.Drawing.Color.Transparent;
            Title.BorderColor = System.Drawing.Color.Black;
            Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Title.BorderWidth = 1F;
            Title.Font = new DevExpress.Drawing.DXFont("Arial", 14.25F);
            Title.ForeColor = System.Drawing.Color.FromArgb(64, 70, 80);
            Title.Name = "Title";
            Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            // 
            // GroupCaption1
            // 
            GroupCaption1.BackColor = System.Drawing.Color.FromArgb(93, 98, 110);
            GroupCaption1.BorderColor = System.Drawing.Color.White;
            GroupCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupCaption1.BorderWidth = 2F;
            GroupCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupCaption1.ForeColor = System.Drawing.Color.FromArgb(228, 228, 228);
            GroupCaption1.Name = "GroupCaption1";
            GroupCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupData1
            // 
            GroupData1.BackColor = System.Drawing.Color.FromArgb(93, 98, 110);
            GroupData1.BorderColor = System.Drawing.Color.White;
            GroupData1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupData1.BorderWidth = 2F;
            GroupData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupData1.ForeColor = System.Drawing.Color.White;
            GroupData1.Name = "GroupData1";
            GroupData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailCaption1
            // 
            DetailCaption1.BackColor = System.Drawing.Color.FromArgb(93, 98, 110);
            DetailCaption1.BorderColor = System.Drawing.Color.White;
            DetailCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            DetailCaption1.BorderWidth = 2F;
            DetailCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            DetailCaption1.ForeColor = System.Drawing.Color.White;
            DetailCaption1.Name = "DetailCaption1";
            DetailCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailData1
            // 
            DetailData1.BorderColor = System.Drawing.Color.Transparent;
            DetailData1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            DetailData1.BorderWidth = 2F;
            DetailData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            DetailData1.ForeColor = System.Drawing.Color.Black;
            DetailData1.Name = "DetailData1";
            DetailData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooterBackground3
            // 
            GroupFooterBackground3.BackColor = System.Drawing.Color.FromArgb(109, 117, 129);
            GroupFooterBackground3.BorderColor = System.Drawing.Color.White;
            GroupFooterBackground3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupFooterBackground3.BorderWidth = 2F;
            GroupFooterBackground3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupFooterBackground3.ForeColor = System.Drawing.Color.FromArgb(228, 228, 228);
            GroupFooterBackground3.Name = "GroupFooterBackground3";
            GroupFooterBackground3.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupFooterBackground3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailData3_Odd
            // 
            DetailData3_Odd.BackColor = System.Drawing.Color.WhiteSmoke;
            DetailData3_Odd.BorderColor = System.Drawing.Color.Transparent;
            DetailData3_Odd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            DetailData3_Odd.BorderWidth = 1F;
            DetailData3_Odd.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            DetailData3_Odd.ForeColor = System.Drawing.Color.Black;
            DetailData3_Odd.Name = "DetailData3_Odd";
            DetailData3_Odd.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailData3_Odd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalCaption1
            // 
            TotalCaption1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            TotalCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            TotalCaption1.ForeColor = System.Drawing.Color.FromArgb(182, 186, 192);
            TotalCaption1.Name = "TotalCaption1";
            TotalCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            TotalCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalData1
            // 
            TotalData1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            TotalData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            TotalData1.ForeColor = System.Drawing.Color.FromArgb(75, 75, 75);
            TotalData1.Name = "TotalData1";
            TotalData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            TotalData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalBackground1
            // 
            TotalBackground1.BackColor = System.Drawing.Color.FromArgb(243, 245, 248);
            TotalBackground1.BorderColor = System.Drawing.Color.White;
            TotalBackground1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            TotalBackground1.BorderWidth = 2F;
            TotalBackground1.Name = "TotalBackground1";
            // 
            // GrandTotalCaption1
            // 
            GrandTotalCaption1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            GrandTotalCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GrandTotalCaption1.ForeColor = System.Drawing.Color.FromArgb(147, 147, 147);
            GrandTotalCaption1.Name = "GrandTotalCaption1";
            GrandTotalCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GrandTotalCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GrandTotalData1
            // 
            GrandTotalData1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            GrandTotalData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GrandTotalData1.ForeColor = System.Drawing.Color.FromArgb(75, 75, 75);
            GrandTotalData1.Name = "GrandTotalData1";
            GrandTotalData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            GrandTotalData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GrandTotalBackground1
            // 
            GrandTotalBackground1.BackColor = System.Drawing.Color.White;
            GrandTotalBackground1.BorderColor = System.Drawing.Color.FromArgb(75, 75, 75);
            GrandTotalBackground1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GrandTotalBackground1.BorderWidth = 2F;
            GrandTotalBackground1.Name = "GrandTotalBackground1";
            // 
            // PageInfo
            // 
            PageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            PageInfo.ForeColor = System.Drawing.Color.FromArgb(64, 70, 80);
            PageInfo.Name = "PageInfo";
            PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table1 });
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("GESTOR", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            GroupHeader1.HeightF = 27F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.Level = 2;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { table2 });
            GroupHeader2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            GroupHeader2.HeightF = 28F;
            GroupHeader2.KeepTogether = true;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // label2
            // 
            label2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            label2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            label2.Name = "label2";
            label2.SizeF = new System.Drawing.SizeF(1050F, 2.08F);
            label2.StylePriority.UseBorders = false;
            // 
            // label4
            // 
            label4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            label4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            label4.BorderWidth = 2F;
            label4.CanGrow = false;
            label4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Saldo])") });
            label4.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            label4.LocationFloat = new DevExpress.Utils.PointFloat(1200.506F, 2.0799F);
            label4.Name = "label4";
            label4.SizeF = new System.Drawing.SizeF(169.4949F, 28.71161F);
            label4.StylePriority.UseBorderDashStyle = false;
            label4.StylePriority.UseBorders = false;
            label4.StylePriority.UseBorderWidth = false;
            label4.StylePriority.UseFont = false;
            label4.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            label4.Summary = xrSummary1;
            label4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            label4.TextFormatString = "{0:C2}";
            label4.WordWrap = false;
            // 
            // label3
            // 
            label3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            label3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            label3.BorderWidth = 2F;
            label3.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.LocationFloat = new DevExpress.Utils.PointFloat(1020.955F, 2.0799F);
            label3.Name = "label3";
            label3.SizeF = new System.Drawing.SizeF(179.5506F, 28.71161F);
            label3.StylePriority.UseBorderDashStyle = false;
            label3.StylePriority.UseBorders = false;
            label3.StylePriority.UseBorderWidth = false;
            label3.StylePriority.UseFont = false;
            label3.StylePriority.UseForeColor = false;
            label3.StylePriority.UseTextAlignment = false;
            label3.Text = "SALDO TOTAL";
            label3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel6, xrLabel5, label3, label4, label2 });
            GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            GroupFooter1.HeightF = 30.7916F;
            GroupFooter1.Level = 2;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel6
            // 
            xrLabel6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel6.BorderWidth = 2F;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([ID])") });
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.ForeColor = System.Drawing.Color.DimGray;
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(100.6311F, 2.0799F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.SizeF = new System.Drawing.SizeF(920.3239F, 28.71161F);
            xrLabel6.StylePriority.UseBorderDashStyle = false;
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseBorderWidth = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel6.Summary = xrSummary2;
            xrLabel6.Text = "SUB-TOTAL";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel6.TextFormatString = "{0:N0}";
            // 
            // xrLabel5
            // 
            xrLabel5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Double;
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel5.BorderWidth = 2F;
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.ForeColor = System.Drawing.Color.DimGray;
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0.7836103F, 2.079995F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.SizeF = new System.Drawing.SizeF(99.84745F, 28.71161F);
            xrLabel5.StylePriority.UseBorderDashStyle = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseBorderWidth = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "SUB-TOTAL";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // fecha1
            // 
            fecha1.Description = "fecha1";
            fecha1.Name = "fecha1";
            fecha1.Type = typeof(System.DateOnly);
            fecha1.ValueInfo = "2026-03-20";
            fecha1.Visible = false;
            // 
            // fecha2
            // 
            fecha2.Description = "fecha2";
            fecha2.Name = "fecha2";
            fecha2.Type = typeof(System.DateOnly);
            fecha2.ValueInfo = "2026-04-20";
            fecha2.Visible = false;
            // 
            // totalCreditos
            // 
            totalCreditos.Description = "totalCreditos";
            totalCreditos.Name = "totalCreditos";
            totalCreditos.Type = typeof(int);
            totalCreditos.ValueInfo = "0";
            totalCreditos.Visible = false;
            // 
            // activos
            // 
            activos.Description = "activos";
            activos.Name = "activos";
            activos.Type = typeof(int);
            activos.ValueInfo = "0";
            activos.Visible = false;
            // 
            // descarte
            // 
            descarte.Description = "descarte";
            descarte.Name = "descarte";
            descarte.Type = typeof(int);
            descarte.ValueInfo = "0";
            descarte.Visible = false;
            // 
            // SucursalId
            // 
            SucursalId.Description = "SucursalId";
            SucursalId.Name = "SucursalId";
            SucursalId.Type = typeof(int);
            SucursalId.ValueInfo = "3";
            SucursalId.Visible = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new XRControl[] { xrTable1 });
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Estado", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 25F;
            GroupHeader3.Level = 1;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.001098633F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(1370F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell7, xrTableCell8 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.DarkGray;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell7.ForeColor = System.Drawing.Color.White;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StyleName = "GroupCaption1";
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UseForeColor = false;
            xrTableCell7.Text = "ESTADO";
            xrTableCell7.Weight = 0.24145543584092904D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = System.Drawing.Color.DarkGray;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Estado]") });
            xrTableCell8.Font = new DevExpress.Drawing.DXFont("Trebuchet MS", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell8.ForeColor = System.Drawing.Color.White;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StyleName = "GroupData1";
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UseForeColor = false;
            xrTableCell8.Weight = 1.0633067524061655D;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1, xrPageInfo2, xrPictureBox3 });
            PageFooter.HeightF = 51F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.ForeColor = System.Drawing.Color.White;
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(525F, 23F);
            xrPageInfo1.StyleName = "PageInfo";
            xrPageInfo1.StylePriority.UseForeColor = false;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.ForeColor = System.Drawing.Color.White;
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(827.2513F, 23.99997F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.SizeF = new System.Drawing.SizeF(525F, 23F);
            xrPageInfo2.StyleName = "PageInfo";
            xrPageInfo2.StylePriority.UseForeColor = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrPageInfo2.TextFormatString = "Página {0} de {1}";
            // 
            // xrPictureBox3
            // 
            xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(1.999949F, 14F);
            xrPictureBox3.Name = "xrPictureBox3";
            xrPictureBox3.SizeF = new System.Drawing.SizeF(1368F, 35.42394F);
            xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ClientesProximosVencer
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, ReportHeader, GroupHeader1, GroupHeader2, Detail, GroupFooter1, GroupHeader3, PageFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sqlDataSource1 });
            DataMember = "Data";
            DataSource = sqlDataSource1;
            DisplayName = "CLIENTES PROXIMOS A VENCER";
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(15F, 15F, 20F, 23F);
            PageHeight = 850;
            PageWidth = 1400;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Legal;
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] { new DevExpress.XtraReports.Parameters.ParameterLayoutItem(fecha1, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(SucursalId, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(activos, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(descarte, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(fecha2, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(totalCreditos, DevExpress.XtraReports.Parameters.Orientation.Horizontal) });
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { fecha1, SucursalId, activos, descarte, fecha2, totalCreditos });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Title, GroupCaption1, GroupData1, DetailCaption1, DetailData1, GroupFooterBackground3, DetailData3_Odd, TotalCaption1, TotalData1, TotalBackground1, GrandTotalCaption1, GrandTotalData1, GrandTotalBackground1, PageInfo });
            Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)table1).EndInit();
            ((System.ComponentModel.ISupportInitialize)table2).EndInit();
            ((System.ComponentModel.ISupportInitialize)table3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
