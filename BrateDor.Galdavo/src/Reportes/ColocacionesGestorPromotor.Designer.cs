using DevExpress.Drawing;

namespace BrateDor.Galdavo.Reportes
{
    partial class ColocacionesGestorPromotor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColocacionesGestorPromotor));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(components);
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrShape1 = new DevExpress.XtraReports.UI.XRShape();
            Start = new DevExpress.XtraReports.Parameters.Parameter();
            End = new DevExpress.XtraReports.Parameters.Parameter();
            SucursalId = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 25F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 25F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable2.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9F);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(1050F, 25F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15, xrTableCell16, xrTableCell17, xrTableCell18, xrTableCell19, xrTableCell20, xrTableCell21, xrTableCell22 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Id]") });
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "ID PRESTAMO";
            xrTableCell12.Weight = 1.1527778044201078D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Importe_credito]") });
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "IMPORTE";
            xrTableCell13.TextFormatString = "{0:C$ 0.00}";
            xrTableCell13.Weight = 0.95634955269949763D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tipo]") });
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Text = "TIPO";
            xrTableCell14.Weight = 1.3164682006835938D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Plazo]") });
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Text = "PLAZO";
            xrTableCell15.Weight = 0.73809635707310259D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Modalidad]") });
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Text = "MODALIDAD";
            xrTableCell16.Weight = 1.0654747517903647D;
            // 
            // xrTableCell17
            // 
            xrTableCell17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Monto_cuota]") });
            xrTableCell17.Multiline = true;
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Text = "CUOTA";
            xrTableCell17.TextFormatString = "{0:C$ 0.00}";
            xrTableCell17.Weight = 0.89087376185825875D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Interes]") });
            xrTableCell18.Multiline = true;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Text = "INTERES";
            xrTableCell18.Weight = 0.75992026192801335D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FECHA_DESEMBOLSO]") });
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Text = "DESEMBOLSO";
            xrTableCell19.TextFormatString = "{0:d/M/yyyy}";
            xrTableCell19.Weight = 1.1200393095470611D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Fecha_vencimiento]") });
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Text = "VENCIMIENTO";
            xrTableCell20.TextFormatString = "{0:d/M/yyyy}";
            xrTableCell20.Weight = 1.2400789388020834D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DiasEnMora]") });
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Text = "DIAS MORA";
            xrTableCell21.Weight = 0.8908732822963169D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Saldo_en_mora]") });
            xrTableCell22.Multiline = true;
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "SALDO MORA";
            xrTableCell22.TextFormatString = "{0:C$ 0.00}";
            xrTableCell22.Weight = 0.86904777890159967D;
            // 
            // sqlDataSource1
            // 
            sqlDataSource1.ConnectionName = "DefaultConnection";
            sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery1.Name = "Query";
            queryParameter1.Name = "Start";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?Start", typeof(System.DateOnly));
            queryParameter2.Name = "End";
            queryParameter2.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter2.Value = new DevExpress.DataAccess.Expression("?End", typeof(System.DateOnly));
            queryParameter3.Name = "SucursalId";
            queryParameter3.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter3.Value = new DevExpress.DataAccess.Expression("?SucursalId", typeof(int));
            customSqlQuery1.Parameters.AddRange(new DevExpress.DataAccess.Sql.QueryParameter[] { queryParameter1, queryParameter2, queryParameter3 });
            customSqlQuery1.Sql = resources.GetString("customSqlQuery1.Sql");
            sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] { customSqlQuery1 });
            sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel3, xrLabel2, xrLabel1, xrPictureBox1 });
            ReportHeader.HeightF = 114.6044F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel3
            // 
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Today()") });
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(170.4167F, 81.60445F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(231.25F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel3.TextFormatString = "{0:d/M/yyyy}";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 81.60444F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(155.2083F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "REPORTE GENERADO:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.10444F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(1050F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "COLOCACIÓN A DETALLE POR GESTOR Y PROMOTOR";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(1050F, 40.64608F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox1.StylePriority.UseBorders = false;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1 });
            GroupHeader1.HeightF = 25F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable1
            // 
            xrTable1.BackColor = System.Drawing.Color.FromArgb(110, 33, 66);
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable1.ForeColor = System.Drawing.Color.White;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(1050F, 25F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseBorders = false;
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UseForeColor = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10, xrTableCell11 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "ID PRESTAMO";
            xrTableCell1.Weight = 1.1527777244931174D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "IMPORTE";
            xrTableCell2.Weight = 0.95634947277250743D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Text = "TIPO";
            xrTableCell3.Weight = 1.316468040829613D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Text = "PLAZO";
            xrTableCell4.Weight = 0.73809571765718008D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "MODALIDAD";
            xrTableCell5.Weight = 1.0654757109142485D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Text = "CUOTA";
            xrTableCell6.Weight = 0.89087296258835563D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "INTERES";
            xrTableCell7.Weight = 0.75992026192801335D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "DESEMBOLSO";
            xrTableCell8.Weight = 1.1200401088169643D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Text = "VENCIMIENTO";
            xrTableCell9.Weight = 1.240079098656064D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Text = "DIAS MORA";
            xrTableCell10.Weight = 0.8908732822963169D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "SALDO MORA";
            xrTableCell11.Weight = 0.8690476190476191D;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel7, xrLabel6 });
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("PROMOTOR", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 42.68726F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel7
            // 
            xrLabel7.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.ForeColor = System.Drawing.Color.White;
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19.68726F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(155.2083F, 23F);
            xrLabel7.StylePriority.UseBackColor = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "PROMOTOR";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel6
            // 
            xrLabel6.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrLabel6.BorderColor = System.Drawing.Color.FromArgb(225, 99, 99);
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PROMOTOR]") });
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrLabel6.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(155.2083F, 19.68726F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(497.7651F, 23F);
            xrLabel6.StylePriority.UseBackColor = false;
            xrLabel6.StylePriority.UseBorderColor = false;
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseForeColor = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBox2 });
            ReportFooter.HeightF = 40.64608F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(1050F, 40.64608F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPictureBox2.StylePriority.UseBorders = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel4, xrLabel5 });
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Nombre", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 55.89558F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // xrLabel4
            // 
            xrLabel4.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.ForeColor = System.Drawing.Color.White;
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(662.5417F, 32.89558F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(155.2083F, 23F);
            xrLabel4.StylePriority.UseBackColor = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseForeColor = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "SUCURSAL:";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            xrLabel5.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrLabel5.BorderColor = System.Drawing.Color.FromArgb(225, 99, 99);
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nombre]") });
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrLabel5.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(818.75F, 32.89558F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(231.25F, 23F);
            xrLabel5.StylePriority.UseBackColor = false;
            xrLabel5.StylePriority.UseBorderColor = false;
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseForeColor = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(367.4583F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new System.Drawing.SizeF(334.0569F, 25F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell23, xrTableCell24 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell23.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell23.ForeColor = System.Drawing.Color.White;
            xrTableCell23.Multiline = true;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBackColor = false;
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseForeColor = false;
            xrTableCell23.Text = "SUBTOTAL IMPORTE";
            xrTableCell23.Weight = 1.6360226440429688D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Importe_credito])") });
            xrTableCell24.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell24.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell24.Multiline = true;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBackColor = false;
            xrTableCell24.StylePriority.UseFont = false;
            xrTableCell24.StylePriority.UseForeColor = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell24.Summary = xrSummary1;
            xrTableCell24.Text = "total";
            xrTableCell24.TextFormatString = "{0:C$ 0.00}";
            xrTableCell24.Weight = 1.7045458984375D;
            // 
            // xrTable5
            // 
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(727.2727F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5 });
            xrTable5.SizeF = new System.Drawing.SizeF(322.7274F, 25F);
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell27, xrTableCell28 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell27.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell27.ForeColor = System.Drawing.Color.White;
            xrTableCell27.Multiline = true;
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseFont = false;
            xrTableCell27.StylePriority.UseForeColor = false;
            xrTableCell27.Text = "SUBTOTAL SALDO EN MORA";
            xrTableCell27.Weight = 2.016099720811029D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Saldo_en_mora])") });
            xrTableCell28.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell28.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell28.Multiline = true;
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.StylePriority.UseFont = false;
            xrTableCell28.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell28.Summary = xrSummary2;
            xrTableCell28.Text = "total";
            xrTableCell28.TextFormatString = "{0:C$ 0.00}";
            xrTableCell28.Weight = 1.211173659966213D;
            // 
            // xrTable7
            // 
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable7.Name = "xrTable7";
            xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow7 });
            xrTable7.SizeF = new System.Drawing.SizeF(326.9886F, 25F);
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell31, xrTableCell32 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // xrTableCell31
            // 
            xrTableCell31.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell31.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell31.ForeColor = System.Drawing.Color.White;
            xrTableCell31.Multiline = true;
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.StylePriority.UseBackColor = false;
            xrTableCell31.StylePriority.UseFont = false;
            xrTableCell31.StylePriority.UseForeColor = false;
            xrTableCell31.Text = "SUBTOTAL CANTIDAD";
            xrTableCell31.Weight = 2.013257598876953D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Importe_credito])") });
            xrTableCell32.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell32.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell32.Multiline = true;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBackColor = false;
            xrTableCell32.StylePriority.UseFont = false;
            xrTableCell32.StylePriority.UseForeColor = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell32.Summary = xrSummary3;
            xrTableCell32.Text = "total";
            xrTableCell32.Weight = 1.2566288757324218D;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable7, xrTable5, xrTable3 });
            GroupFooter1.HeightF = 52.7921F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            GroupFooter2.HeightF = 0F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrTable8
            // 
            xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable8.Name = "xrTable8";
            xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow8 });
            xrTable8.SizeF = new System.Drawing.SizeF(326.9886F, 25F);
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell33, xrTableCell34 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell33.BorderColor = System.Drawing.Color.Black;
            xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell33.BorderWidth = 2F;
            xrTableCell33.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell33.ForeColor = System.Drawing.Color.White;
            xrTableCell33.Multiline = true;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBackColor = false;
            xrTableCell33.StylePriority.UseBorderColor = false;
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.StylePriority.UseBorderWidth = false;
            xrTableCell33.StylePriority.UseFont = false;
            xrTableCell33.StylePriority.UseForeColor = false;
            xrTableCell33.Text = "TOTAL CREDITOS SUCURSAL";
            xrTableCell33.Weight = 2.013257598876953D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell34.BorderColor = System.Drawing.Color.Black;
            xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell34.BorderWidth = 2F;
            xrTableCell34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumCount([Importe_credito])") });
            xrTableCell34.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell34.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.StylePriority.UseBorderColor = false;
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.StylePriority.UseBorderWidth = false;
            xrTableCell34.StylePriority.UseFont = false;
            xrTableCell34.StylePriority.UseForeColor = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell34.Summary = xrSummary5;
            xrTableCell34.Text = "total";
            xrTableCell34.Weight = 1.2566288757324218D;
            // 
            // xrTable6
            // 
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(727.2727F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow6 });
            xrTable6.SizeF = new System.Drawing.SizeF(322.7273F, 25F);
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell29, xrTableCell30 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell29
            // 
            xrTableCell29.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell29.BorderColor = System.Drawing.Color.Black;
            xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell29.BorderWidth = 2F;
            xrTableCell29.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell29.ForeColor = System.Drawing.Color.White;
            xrTableCell29.Multiline = true;
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.StylePriority.UseBackColor = false;
            xrTableCell29.StylePriority.UseBorderColor = false;
            xrTableCell29.StylePriority.UseBorders = false;
            xrTableCell29.StylePriority.UseBorderWidth = false;
            xrTableCell29.StylePriority.UseFont = false;
            xrTableCell29.StylePriority.UseForeColor = false;
            xrTableCell29.Text = "TOTAL SALDO EN MORA";
            xrTableCell29.Weight = 2.016100338634767D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell30.BorderColor = System.Drawing.Color.Black;
            xrTableCell30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell30.BorderWidth = 2F;
            xrTableCell30.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Saldo_en_mora])") });
            xrTableCell30.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell30.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell30.Multiline = true;
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.StylePriority.UseBackColor = false;
            xrTableCell30.StylePriority.UseBorderColor = false;
            xrTableCell30.StylePriority.UseBorders = false;
            xrTableCell30.StylePriority.UseBorderWidth = false;
            xrTableCell30.StylePriority.UseFont = false;
            xrTableCell30.StylePriority.UseForeColor = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell30.Summary = xrSummary6;
            xrTableCell30.Text = "total";
            xrTableCell30.TextFormatString = "{0:C$ 0.00}";
            xrTableCell30.Weight = 1.2111725301118987D;
            // 
            // xrTable4
            // 
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(349.7501F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new System.Drawing.SizeF(363.2234F, 25F);
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell25, xrTableCell26 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell25.BorderColor = System.Drawing.Color.Black;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell25.BorderWidth = 2F;
            xrTableCell25.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell25.ForeColor = System.Drawing.Color.White;
            xrTableCell25.Multiline = true;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseBorderWidth = false;
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.Text = "TOTAL IMPORTE SUCURSAL";
            xrTableCell25.Weight = 1.9485232543945314D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.BackColor = System.Drawing.Color.FromArgb(148, 56, 85);
            xrTableCell26.BorderColor = System.Drawing.Color.Black;
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell26.BorderWidth = 2F;
            xrTableCell26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Importe_credito])") });
            xrTableCell26.Font = new DevExpress.Drawing.DXFont("Microsoft YaHei", 10F);
            xrTableCell26.ForeColor = System.Drawing.Color.FromArgb(255, 214, 146);
            xrTableCell26.Multiline = true;
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.StylePriority.UseBackColor = false;
            xrTableCell26.StylePriority.UseBorderColor = false;
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.StylePriority.UseBorderWidth = false;
            xrTableCell26.StylePriority.UseFont = false;
            xrTableCell26.StylePriority.UseForeColor = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell26.Summary = xrSummary4;
            xrTableCell26.Text = "total";
            xrTableCell26.TextFormatString = "{0:C$ 0.00}";
            xrTableCell26.Weight = 1.6837109375000001D;
            // 
            // GroupFooter3
            // 
            GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrShape1, xrTable8, xrTable6, xrTable4 });
            GroupFooter3.HeightF = 50F;
            GroupFooter3.Level = 2;
            GroupFooter3.Name = "GroupFooter3";
            // 
            // xrShape1
            // 
            xrShape1.BackColor = System.Drawing.Color.FromArgb(255, 99, 99);
            xrShape1.BorderColor = System.Drawing.Color.Transparent;
            xrShape1.ForeColor = System.Drawing.Color.Transparent;
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.54167F);
            xrShape1.Name = "xrShape1";
            xrShape1.SizeF = new System.Drawing.SizeF(1050F, 11.45833F);
            xrShape1.StylePriority.UseBackColor = false;
            xrShape1.StylePriority.UseBorderColor = false;
            xrShape1.StylePriority.UseForeColor = false;
            // 
            // Start
            // 
            Start.Description = "Start";
            Start.Enabled = false;
            Start.Name = "Start";
            Start.Type = typeof(System.DateOnly);
            Start.ValueInfo = "2025-08-25";
            Start.Visible = false;
            // 
            // End
            // 
            End.Description = "End";
            End.Enabled = false;
            End.Name = "End";
            End.Type = typeof(System.DateOnly);
            End.ValueInfo = "2025-08-25";
            End.Visible = false;
            // 
            // SucursalId
            // 
            SucursalId.Name = "SucursalId";
            SucursalId.Type = typeof(int);
            SucursalId.ValueInfo = "1";
            SucursalId.Visible = false;
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, ReportHeader, GroupHeader1, GroupHeader2, ReportFooter, GroupHeader3, GroupFooter1, GroupFooter2, GroupFooter3 });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sqlDataSource1 });
            DataMember = "Query";
            DataSource = sqlDataSource1;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 25F);
            PageHeight = 850;
            PageWidth = 1100;
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] { new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Start, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(End, DevExpress.XtraReports.Parameters.Orientation.Horizontal), new DevExpress.XtraReports.Parameters.ParameterLayoutItem(SucursalId, DevExpress.XtraReports.Parameters.Orientation.Horizontal) });
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { Start, End, SucursalId });
            Version = "24.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable7).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable5).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable8).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable6).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRShape xrShape1;
        private DevExpress.XtraReports.Parameters.Parameter Start;
        private DevExpress.XtraReports.Parameters.Parameter End;
        private DevExpress.XtraReports.Parameters.Parameter SucursalId;
    }
}
