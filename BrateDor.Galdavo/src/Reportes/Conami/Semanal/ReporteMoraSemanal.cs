/*
 * Builds a landscape DevExpress report that lays weekly delinquency figures out sideways, so each
 * row returned by the query becomes one printed column. A hidden Fecha parameter feeds the query's
 * own Fecha parameter through the expression ?Fecha, typed as DateOnly, and the SQL text and
 * result schema are read from the class resources. The vertical header band prints twelve row
 * captions, the vertical detail band prints a Situacion heading plus eleven values per record, and
 * the vertical total band sums each value across all records. The constructor runs
 * InitializeComponent first, because every field below is null until it does.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace BrateDor.Galdavo.Reportes.Conami.Semanal
{
    /// <summary>
    /// All of the layout, styling and data binding is set up in code inside InitializeComponent,
    /// and none of it is set up elsewhere in this class.
    /// </summary>
    public class ReporteMoraSemanal : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Owns sqlDataSource1, which is created with this container, so disposing the container
        /// also disposes the data source.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Runs the single custom query CantidadCreditosMoraSemanalQuery. The report's DataMember
        /// must keep matching that query name, or no columns are produced.
        /// </summary>
        private SqlDataSource sqlDataSource1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle GroupCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle GroupData1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData1;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFooterBackground3;
        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        /// <summary>
        /// Hidden from the parameter panel, so its value has to be supplied by the code that opens
        /// the report. The query reads it through the ?Fecha expression.
        /// </summary>
        private Parameter Fecha;
        /// <summary>
        /// Repeats once per record. Its 25-unit Situacion cell sits above eleven rows sharing 275
        /// units, so each row is 275 / 11 = 25 high. The header's 300 / 12 = 25 matches, which
        /// keeps the rows aligned.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        /// <summary>
        /// Its twelve caption rows must stay in the same order as the detail and total rows.
        /// Reordering only one of these bands would put a label next to the wrong bucket.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        /// <summary>
        /// Repeats the eleven detail bindings wrapped in Sum(...), under a TOTALES cell that takes
        /// the place of Situacion.
        /// </summary>
        private DevExpress.XtraReports.UI.VerticalTotalBand VerticalTotal;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        /// <summary>
        /// Holds only the Situacion cell. It overrides the GroupData1 back and fore colors, so that
        /// cell prints black on gray.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        /// <summary>
        /// Uses DetailData3_Odd on odd rows to give the column alternating shading.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        /// <summary>
        /// Stretched across the full 1045 by 100 header area at the origin, so the title and the
        /// second picture are drawn on top of it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;

        public ReporteMoraSemanal()
        {
            InitializeComponent();
            // Sets the same connection name that InitializeComponent assigns, so the connection
            // named DefaultConnection is still used even if that generated assignment changes.
            sqlDataSource1.ConnectionName = "DefaultConnection";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the container and, with it, the SQL data source it owns.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Page size is 1100 by 850 with 30-unit side margins, which leaves 1100 − 60 = 1040 units
        /// of width. That is the width of the title label and of the two 520-wide page-info
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomSqlQuery customSqlQuery2 = new CustomSqlQuery();
            QueryParameter queryParameter1 = new QueryParameter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteMoraSemanal));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            sqlDataSource1 = new SqlDataSource(components);
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            label1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooterBackground3 = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            Fecha = new Parameter();
            VerticalDetail = new DevExpress.XtraReports.UI.VerticalDetailBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            VerticalHeader = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            VerticalTotal = new DevExpress.XtraReports.UI.VerticalTotalBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // sqlDataSource1
            //
            sqlDataSource1.ConnectionName = "DefaultConnection";
            sqlDataSource1.Name = "sqlDataSource1";
            customSqlQuery2.Name = "CantidadCreditosMoraSemanalQuery";
            queryParameter1.Name = "Fecha";
            queryParameter1.Type = typeof(DevExpress.DataAccess.Expression);
            queryParameter1.Value = new DevExpress.DataAccess.Expression("?Fecha", typeof(System.DateOnly));
            customSqlQuery2.Parameters.AddRange(new QueryParameter[] { queryParameter1 });
            customSqlQuery2.Sql = resources.GetString("customSqlQuery2.Sql");
            sqlDataSource1.Queries.AddRange(new SqlQuery[] { customSqlQuery2 });
            sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            //
            // TopMargin
            //
            TopMargin.HeightF = 30F;
            TopMargin.Name = "TopMargin";
            //
            // BottomMargin
            //
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { pageInfo1, pageInfo2 });
            BottomMargin.HeightF = 31.04165F;
            BottomMargin.Name = "BottomMargin";
            //
            // pageInfo1
            //
            pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            pageInfo1.Name = "pageInfo1";
            pageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfo1.SizeF = new System.Drawing.SizeF(520F, 23F);
            pageInfo1.StyleName = "PageInfo";
            //
            // pageInfo2
            //
            pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            pageInfo2.Name = "pageInfo2";
            pageInfo2.SizeF = new System.Drawing.SizeF(520F, 23F);
            pageInfo2.StyleName = "PageInfo";
            pageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            pageInfo2.TextFormatString = "Page {0} of {1}";
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { label1, xrPictureBox2, xrPictureBox1 });
            ReportHeader.Name = "ReportHeader";
            //
            // label1
            //
            label1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.80567F);
            label1.Name = "label1";
            label1.SizeF = new System.Drawing.SizeF(1040F, 24.19433F);
            label1.StyleName = "Title";
            label1.StylePriority.UseTextAlignment = false;
            label1.Text = "REPORTE DE MORA SEMANAL";
            label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            //
            // xrPictureBox2
            //
            xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(952.6754F, 23.02631F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(92.32471F, 76.97369F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            //
            // xrPictureBox1
            //
            xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(1045F, 100F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            //
            // Title
            //
            Title.BackColor = Color.Transparent;
            Title.BorderColor = Color.Black;
            Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Title.BorderWidth = 1F;
            Title.Font = new DevExpress.Drawing.DXFont("Arial", 14.25F);
            Title.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(70)))), ((int)(((byte)(80)))));
            Title.Name = "Title";
            Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            //
            // GroupCaption1
            //
            GroupCaption1.BackColor = Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(98)))), ((int)(((byte)(110)))));
            GroupCaption1.BorderColor = Color.White;
            GroupCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupCaption1.BorderWidth = 2F;
            GroupCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupCaption1.ForeColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            GroupCaption1.Name = "GroupCaption1";
            GroupCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupData1
            //
            GroupData1.BackColor = Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(98)))), ((int)(((byte)(110)))));
            GroupData1.BorderColor = Color.White;
            GroupData1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupData1.BorderWidth = 2F;
            GroupData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupData1.ForeColor = Color.White;
            GroupData1.Name = "GroupData1";
            GroupData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailCaption1
            //
            DetailCaption1.BackColor = Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(98)))), ((int)(((byte)(110)))));
            DetailCaption1.BorderColor = Color.White;
            DetailCaption1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            DetailCaption1.BorderWidth = 2F;
            DetailCaption1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            DetailCaption1.ForeColor = Color.White;
            DetailCaption1.Name = "DetailCaption1";
            DetailCaption1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailCaption1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailData1
            //
            DetailData1.BorderColor = Color.Transparent;
            DetailData1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            DetailData1.BorderWidth = 2F;
            DetailData1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            DetailData1.ForeColor = Color.Black;
            DetailData1.Name = "DetailData1";
            DetailData1.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // GroupFooterBackground3
            //
            GroupFooterBackground3.BackColor = Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(129)))));
            GroupFooterBackground3.BorderColor = Color.White;
            GroupFooterBackground3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            GroupFooterBackground3.BorderWidth = 2F;
            GroupFooterBackground3.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            GroupFooterBackground3.ForeColor = Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            GroupFooterBackground3.Name = "GroupFooterBackground3";
            GroupFooterBackground3.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 2, 0, 0, 100F);
            GroupFooterBackground3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // DetailData3_Odd
            //
            DetailData3_Odd.BackColor = Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(248)))));
            DetailData3_Odd.BorderColor = Color.Transparent;
            DetailData3_Odd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            DetailData3_Odd.BorderWidth = 1F;
            DetailData3_Odd.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            DetailData3_Odd.ForeColor = Color.Black;
            DetailData3_Odd.Name = "DetailData3_Odd";
            DetailData3_Odd.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            DetailData3_Odd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // PageInfo
            //
            PageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            PageInfo.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(70)))), ((int)(((byte)(80)))));
            PageInfo.Name = "PageInfo";
            PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(6, 6, 0, 0, 100F);
            //
            // Fecha
            //
            Fecha.Description = "Fecha";
            Fecha.Name = "Fecha";
            Fecha.Type = typeof(System.DateOnly);
            Fecha.ValueInfo = "2026-06-14";
            Fecha.Visible = false;
            //
            // VerticalDetail
            //
            VerticalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable5, xrTable4 });
            VerticalDetail.HeightF = 300F;
            VerticalDetail.Name = "VerticalDetail";
            VerticalDetail.WidthF = 226.1302F;
            //
            // xrTable5
            //
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrTable5.Name = "xrTable5";
            xrTable5.OddStyleName = "DetailData3_Odd";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5, xrTableRow6, xrTableRow7, xrTableRow8, xrTableRow9, xrTableRow10, xrTableRow11, xrTableRow12, xrTableRow24, xrTableRow25, xrTableRow26 });
            xrTable5.SizeF = new System.Drawing.SizeF(226.1302F, 275F);
            //
            // xrTableRow5
            //
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell47 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 11.5D;
            //
            // xrTableCell47
            //
            xrTableCell47.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Creditos]") });
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.StyleName = "DetailData1";
            xrTableCell47.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell47.Summary = xrSummary1;
            xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell47.TextFormatString = "{0:N0}";
            xrTableCell47.Weight = 0.090909033882563086D;
            //
            // xrTableRow6
            //
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell48 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 11.5D;
            //
            // xrTableCell48
            //
            xrTableCell48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalAlDia]") });
            xrTableCell48.Multiline = true;
            xrTableCell48.Name = "xrTableCell48";
            xrTableCell48.StyleName = "DetailData1";
            xrTableCell48.StylePriority.UseTextAlignment = false;
            xrTableCell48.Text = "xrTableCell34";
            xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell48.Weight = 0.090909033882563086D;
            //
            // xrTableRow7
            //
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell56 });
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 11.5D;
            //
            // xrTableCell56
            //
            xrTableCell56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total1_15]") });
            xrTableCell56.Multiline = true;
            xrTableCell56.Name = "xrTableCell56";
            xrTableCell56.StyleName = "DetailData1";
            xrTableCell56.StylePriority.UseTextAlignment = false;
            xrTableCell56.Text = "xrTableCell56";
            xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell56.Weight = 0.090909033882563086D;
            //
            // xrTableRow8
            //
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell49 });
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 11.5D;
            //
            // xrTableCell49
            //
            xrTableCell49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total16_30]") });
            xrTableCell49.Multiline = true;
            xrTableCell49.Name = "xrTableCell49";
            xrTableCell49.StyleName = "DetailData1";
            xrTableCell49.StylePriority.UseTextAlignment = false;
            xrTableCell49.Text = "xrTableCell45";
            xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell49.Weight = 0.090909033882563086D;
            //
            // xrTableRow9
            //
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell67 });
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 11.5D;
            //
            // xrTableCell67
            //
            xrTableCell67.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total31_60]") });
            xrTableCell67.Multiline = true;
            xrTableCell67.Name = "xrTableCell67";
            xrTableCell67.StyleName = "DetailData1";
            xrTableCell67.StylePriority.UseTextAlignment = false;
            xrTableCell67.Text = "xrTableCell67";
            xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell67.Weight = 0.090909033882563086D;
            //
            // xrTableRow10
            //
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell78 });
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 11.5D;
            //
            // xrTableCell78
            //
            xrTableCell78.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total61_90]") });
            xrTableCell78.Multiline = true;
            xrTableCell78.Name = "xrTableCell78";
            xrTableCell78.StyleName = "DetailData1";
            xrTableCell78.StylePriority.UseTextAlignment = false;
            xrTableCell78.Text = "xrTableCell78";
            xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell78.Weight = 0.090909033882563086D;
            //
            // xrTableRow11
            //
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell89 });
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 11.5D;
            //
            // xrTableCell89
            //
            xrTableCell89.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total91_120]") });
            xrTableCell89.Multiline = true;
            xrTableCell89.Name = "xrTableCell89";
            xrTableCell89.StyleName = "DetailData1";
            xrTableCell89.StylePriority.UseTextAlignment = false;
            xrTableCell89.Text = "xrTableCell89";
            xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell89.Weight = 0.090909033882563086D;
            //
            // xrTableRow12
            //
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell100 });
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 11.5D;
            //
            // xrTableCell100
            //
            xrTableCell100.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total121_180]") });
            xrTableCell100.Multiline = true;
            xrTableCell100.Name = "xrTableCell100";
            xrTableCell100.StyleName = "DetailData1";
            xrTableCell100.StylePriority.UseTextAlignment = false;
            xrTableCell100.Text = "xrTableCell100";
            xrTableCell100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell100.Weight = 0.090909033882563086D;
            //
            // xrTableRow24
            //
            xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell111 });
            xrTableRow24.Name = "xrTableRow24";
            xrTableRow24.Weight = 11.5D;
            //
            // xrTableCell111
            //
            xrTableCell111.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total181_240]") });
            xrTableCell111.Multiline = true;
            xrTableCell111.Name = "xrTableCell111";
            xrTableCell111.StyleName = "DetailData1";
            xrTableCell111.StylePriority.UseTextAlignment = false;
            xrTableCell111.Text = "xrTableCell111";
            xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell111.Weight = 0.090909033882563086D;
            //
            // xrTableRow25
            //
            xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell122 });
            xrTableRow25.Name = "xrTableRow25";
            xrTableRow25.Weight = 11.5D;
            //
            // xrTableCell122
            //
            xrTableCell122.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total240_360]") });
            xrTableCell122.Multiline = true;
            xrTableCell122.Name = "xrTableCell122";
            xrTableCell122.StyleName = "DetailData1";
            xrTableCell122.StylePriority.UseTextAlignment = false;
            xrTableCell122.Text = "xrTableCell122";
            xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell122.Weight = 0.090909033882563086D;
            //
            // xrTableRow26
            //
            xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell133 });
            xrTableRow26.Name = "xrTableRow26";
            xrTableRow26.Weight = 11.5D;
            //
            // xrTableCell133
            //
            xrTableCell133.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total361_Mas]") });
            xrTableCell133.Multiline = true;
            xrTableCell133.Name = "xrTableCell133";
            xrTableCell133.StyleName = "DetailData1";
            xrTableCell133.StylePriority.UseTextAlignment = false;
            xrTableCell133.Text = "xrTableCell133";
            xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell133.Weight = 0.090909033882563086D;
            //
            // xrTable4
            //
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new System.Drawing.SizeF(226.1301F, 25F);
            //
            // xrTableRow4
            //
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell46 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            //
            // xrTableCell46
            //
            xrTableCell46.BackColor = Color.Gainsboro;
            xrTableCell46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Situacion]") });
            xrTableCell46.ForeColor = Color.Black;
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.StyleName = "GroupData1";
            xrTableCell46.StylePriority.UseBackColor = false;
            xrTableCell46.StylePriority.UseForeColor = false;
            xrTableCell46.Weight = 0.91578650841346153D;
            //
            // VerticalHeader
            //
            VerticalHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
            VerticalHeader.HeightF = 300F;
            VerticalHeader.Name = "VerticalHeader";
            VerticalHeader.WidthF = 100F;
            //
            // xrTable3
            //
            xrTable3.BackColor = Color.LightGray;
            xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 9.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3, xrTableRow13, xrTableRow14, xrTableRow15, xrTableRow16, xrTableRow17, xrTableRow18, xrTableRow19, xrTableRow20, xrTableRow21, xrTableRow22, xrTableRow23 });
            xrTable3.SizeF = new System.Drawing.SizeF(100F, 300F);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrTableRow3
            //
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell34 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            //
            // xrTableCell34
            //
            xrTableCell34.Multiline = true;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Text = "SITUACION";
            xrTableCell34.Weight = 1D;
            //
            // xrTableRow13
            //
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell35 });
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1D;
            //
            // xrTableCell35
            //
            xrTableCell35.Multiline = true;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Text = "N CREDITOS";
            xrTableCell35.Weight = 1D;
            //
            // xrTableRow14
            //
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell36 });
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 1D;
            //
            // xrTableCell36
            //
            xrTableCell36.Multiline = true;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Text = "AL DIA";
            xrTableCell36.Weight = 1D;
            //
            // xrTableRow15
            //
            xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell37 });
            xrTableRow15.Name = "xrTableRow15";
            xrTableRow15.Weight = 1D;
            //
            // xrTableCell37
            //
            xrTableCell37.Multiline = true;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.Text = "1-15";
            xrTableCell37.Weight = 1D;
            //
            // xrTableRow16
            //
            xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell38 });
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Weight = 1D;
            //
            // xrTableCell38
            //
            xrTableCell38.Multiline = true;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.Text = "16-30";
            xrTableCell38.Weight = 1D;
            //
            // xrTableRow17
            //
            xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell39 });
            xrTableRow17.Name = "xrTableRow17";
            xrTableRow17.Weight = 1D;
            //
            // xrTableCell39
            //
            xrTableCell39.Multiline = true;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.Text = "31-60";
            xrTableCell39.Weight = 1D;
            //
            // xrTableRow18
            //
            xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell40 });
            xrTableRow18.Name = "xrTableRow18";
            xrTableRow18.Weight = 1D;
            //
            // xrTableCell40
            //
            xrTableCell40.Multiline = true;
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Text = "61-90";
            xrTableCell40.Weight = 1D;
            //
            // xrTableRow19
            //
            xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell41 });
            xrTableRow19.Name = "xrTableRow19";
            xrTableRow19.Weight = 1D;
            //
            // xrTableCell41
            //
            xrTableCell41.Multiline = true;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Text = "91-120";
            xrTableCell41.Weight = 1D;
            //
            // xrTableRow20
            //
            xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell42 });
            xrTableRow20.Name = "xrTableRow20";
            xrTableRow20.Weight = 1D;
            //
            // xrTableCell42
            //
            xrTableCell42.Multiline = true;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Text = "121-180";
            xrTableCell42.Weight = 1D;
            //
            // xrTableRow21
            //
            xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell43 });
            xrTableRow21.Name = "xrTableRow21";
            xrTableRow21.Weight = 1D;
            //
            // xrTableCell43
            //
            xrTableCell43.Multiline = true;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Text = "181-240";
            xrTableCell43.Weight = 1D;
            //
            // xrTableRow22
            //
            xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell44 });
            xrTableRow22.Name = "xrTableRow22";
            xrTableRow22.Weight = 1D;
            //
            // xrTableCell44
            //
            xrTableCell44.Multiline = true;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Text = "240-360";
            xrTableCell44.Weight = 1D;
            //
            // xrTableRow23
            //
            xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell45 });
            xrTableRow23.Name = "xrTableRow23";
            xrTableRow23.Weight = 1D;
            //
            // xrTableCell45
            //
            xrTableCell45.Multiline = true;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Text = "361 A MAS";
            xrTableCell45.Weight = 1D;
            //
            // VerticalTotal
            //
            VerticalTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable6 });
            VerticalTotal.HeightF = 300F;
            VerticalTotal.Name = "VerticalTotal";
            VerticalTotal.WidthF = 226.1302F;
            //
            // xrTable6
            //
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.OddStyleName = "DetailData3_Odd";
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow27, xrTableRow28, xrTableRow29, xrTableRow30, xrTableRow31, xrTableRow32, xrTableRow33, xrTableRow34, xrTableRow35, xrTableRow36, xrTableRow37, xrTableRow38 });
            xrTable6.SizeF = new System.Drawing.SizeF(226.1302F, 300F);
            //
            // xrTableRow27
            //
            xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell50 });
            xrTableRow27.Name = "xrTableRow27";
            xrTableRow27.Weight = 11.5D;
            //
            // xrTableCell50
            //
            xrTableCell50.BackColor = Color.LightGray;
            xrTableCell50.Font = new DevExpress.Drawing.DXFont("Arial", 9.25F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell50.Multiline = true;
            xrTableCell50.Name = "xrTableCell50";
            xrTableCell50.StyleName = "DetailData1";
            xrTableCell50.StylePriority.UseBackColor = false;
            xrTableCell50.StylePriority.UseFont = false;
            xrTableCell50.StylePriority.UseTextAlignment = false;
            xrTableCell50.Text = "TOTALES";
            xrTableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell50.Weight = 0.090909033882563086D;
            //
            // xrTableRow28
            //
            xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell51 });
            xrTableRow28.Name = "xrTableRow28";
            xrTableRow28.Weight = 11.5D;
            //
            // xrTableCell51
            //
            xrTableCell51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Creditos])") });
            xrTableCell51.Name = "xrTableCell51";
            xrTableCell51.StyleName = "DetailData1";
            xrTableCell51.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell51.Summary = xrSummary2;
            xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell51.TextFormatString = "{0:N0}";
            xrTableCell51.Weight = 0.090909033882563086D;
            //
            // xrTableRow29
            //
            xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell52 });
            xrTableRow29.Name = "xrTableRow29";
            xrTableRow29.Weight = 11.5D;
            //
            // xrTableCell52
            //
            xrTableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([TotalAlDia])") });
            xrTableCell52.Multiline = true;
            xrTableCell52.Name = "xrTableCell52";
            xrTableCell52.StyleName = "DetailData1";
            xrTableCell52.StylePriority.UseTextAlignment = false;
            xrTableCell52.Text = "xrTableCell34";
            xrTableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell52.Weight = 0.090909033882563086D;
            //
            // xrTableRow30
            //
            xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell53 });
            xrTableRow30.Name = "xrTableRow30";
            xrTableRow30.Weight = 11.5D;
            //
            // xrTableCell53
            //
            xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total1_15])") });
            xrTableCell53.Multiline = true;
            xrTableCell53.Name = "xrTableCell53";
            xrTableCell53.StyleName = "DetailData1";
            xrTableCell53.StylePriority.UseTextAlignment = false;
            xrTableCell53.Text = "xrTableCell56";
            xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell53.Weight = 0.090909033882563086D;
            //
            // xrTableRow31
            //
            xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell54 });
            xrTableRow31.Name = "xrTableRow31";
            xrTableRow31.Weight = 11.5D;
            //
            // xrTableCell54
            //
            xrTableCell54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total16_30])") });
            xrTableCell54.Multiline = true;
            xrTableCell54.Name = "xrTableCell54";
            xrTableCell54.StyleName = "DetailData1";
            xrTableCell54.StylePriority.UseTextAlignment = false;
            xrTableCell54.Text = "xrTableCell45";
            xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell54.Weight = 0.090909033882563086D;
            //
            // xrTableRow32
            //
            xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell55 });
            xrTableRow32.Name = "xrTableRow32";
            xrTableRow32.Weight = 11.5D;
            //
            // xrTableCell55
            //
            xrTableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total31_60])\n") });
            xrTableCell55.Multiline = true;
            xrTableCell55.Name = "xrTableCell55";
            xrTableCell55.StyleName = "DetailData1";
            xrTableCell55.StylePriority.UseTextAlignment = false;
            xrTableCell55.Text = "xrTableCell67";
            xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell55.Weight = 0.090909033882563086D;
            //
            // xrTableRow33
            //
            xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell57 });
            xrTableRow33.Name = "xrTableRow33";
            xrTableRow33.Weight = 11.5D;
            //
            // xrTableCell57
            //
            xrTableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total61_90])\n") });
            xrTableCell57.Multiline = true;
            xrTableCell57.Name = "xrTableCell57";
            xrTableCell57.StyleName = "DetailData1";
            xrTableCell57.StylePriority.UseTextAlignment = false;
            xrTableCell57.Text = "xrTableCell78";
            xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell57.Weight = 0.090909033882563086D;
            //
            // xrTableRow34
            //
            xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell58 });
            xrTableRow34.Name = "xrTableRow34";
            xrTableRow34.Weight = 11.5D;
            //
            // xrTableCell58
            //
            xrTableCell58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total91_120])\n") });
            xrTableCell58.Multiline = true;
            xrTableCell58.Name = "xrTableCell58";
            xrTableCell58.StyleName = "DetailData1";
            xrTableCell58.StylePriority.UseTextAlignment = false;
            xrTableCell58.Text = "xrTableCell89";
            xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell58.Weight = 0.090909033882563086D;
            //
            // xrTableRow35
            //
            xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell59 });
            xrTableRow35.Name = "xrTableRow35";
            xrTableRow35.Weight = 11.5D;
            //
            // xrTableCell59
            //
            xrTableCell59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total121_180])\n") });
            xrTableCell59.Multiline = true;
            xrTableCell59.Name = "xrTableCell59";
            xrTableCell59.StyleName = "DetailData1";
            xrTableCell59.StylePriority.UseTextAlignment = false;
            xrTableCell59.Text = "xrTableCell100";
            xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell59.Weight = 0.090909033882563086D;
            //
            // xrTableRow36
            //
            xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell60 });
            xrTableRow36.Name = "xrTableRow36";
            xrTableRow36.Weight = 11.5D;
            //
            // xrTableCell60
            //
            xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total181_240])\n") });
            xrTableCell60.Multiline = true;
            xrTableCell60.Name = "xrTableCell60";
            xrTableCell60.StyleName = "DetailData1";
            xrTableCell60.StylePriority.UseTextAlignment = false;
            xrTableCell60.Text = "xrTableCell111";
            xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell60.Weight = 0.090909033882563086D;
            //
            // xrTableRow37
            //
            xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell61 });
            xrTableRow37.Name = "xrTableRow37";
            xrTableRow37.Weight = 11.5D;
            //
            // xrTableCell61
            //
            xrTableCell61.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total240_360])") });
            xrTableCell61.Multiline = true;
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.StyleName = "DetailData1";
            xrTableCell61.StylePriority.UseTextAlignment = false;
            xrTableCell61.Text = "xrTableCell122";
            xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell61.Weight = 0.090909033882563086D;
            //
            // xrTableRow38
            //
            xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell62 });
            xrTableRow38.Name = "xrTableRow38";
            xrTableRow38.Weight = 11.5D;
            //
            // xrTableCell62
            //
            xrTableCell62.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Total361_Mas])") });
            xrTableCell62.Multiline = true;
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.StyleName = "DetailData1";
            xrTableCell62.StylePriority.UseTextAlignment = false;
            xrTableCell62.Text = "xrTableCell133";
            xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell62.Weight = 0.090909033882563086D;
            //
            // ReporteMoraSemanal
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, ReportHeader, VerticalDetail, VerticalHeader, VerticalTotal });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { sqlDataSource1 });
            DataMember = "CantidadCreditosMoraSemanalQuery";
            DataSource = sqlDataSource1;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(30F, 30F, 30F, 31.04165F);
            PageHeightF = 850;
            PageWidthF = 1100;
            ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] { new DevExpress.XtraReports.Parameters.ParameterLayoutItem(Fecha, DevExpress.XtraReports.Parameters.Orientation.Horizontal) });
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { Fecha });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { Title, GroupCaption1, GroupData1, DetailCaption1, DetailData1, GroupFooterBackground3, DetailData3_Odd, PageInfo });
            Version = "25.2";
            VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
