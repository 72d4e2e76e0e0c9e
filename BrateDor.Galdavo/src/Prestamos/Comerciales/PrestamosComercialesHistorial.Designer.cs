using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    partial class PrestamosComercialesHistorial
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblBuscar = new LabelControl { Location = new Point(16, 16), Text = "CLIENTE, CÉDULA O CÓDIGO DEL PRÉSTAMO" };
            txtBuscar = new TextEdit { Location = new Point(16, 36), Size = new Size(560, 24), Name = "txtBuscar" };
            btnBuscar = new SimpleButton { Location = new Point(588, 34), Size = new Size(180, 28), Name = "btnBuscar", Text = "BUSCAR" };
            gridControl = new DevExpress.XtraGrid.GridControl { Location = new Point(16, 76), Size = new Size(1152, 460), Name = "gridControl" };
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            txtBuscar.Properties.CharacterCasing = CharacterCasing.Upper;
            btnBuscar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnBuscar.Appearance.Options.UseBackColor = true;
            btnBuscar.Click += btnBuscar_Click;
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Cliente", Caption = "CLIENTE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "RazonSocial", Caption = "NEGOCIO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Modalidad", Caption = "MODALIDAD", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "ImporteCredito", Caption = "IMPORTE", Visible = true, VisibleIndex = 5, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "N2" } },
                new GridColumn { FieldName = "Interes", Caption = "INTERÉS", Visible = true, VisibleIndex = 6 },
                new GridColumn { FieldName = "PlazoMensual", Caption = "PLAZO", Visible = true, VisibleIndex = 7 },
                new GridColumn { FieldName = "Total", Caption = "TOTAL", Visible = true, VisibleIndex = 8, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "N2" } },
                new GridColumn { FieldName = "Saldo", Caption = "SALDO", Visible = true, VisibleIndex = 9, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.Numeric, FormatString = "N2" } },
                new GridColumn { FieldName = "FechaDesembolso", Caption = "DESEMBOLSO", Visible = true, VisibleIndex = 10, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "d" } },
                new GridColumn { FieldName = "FechaVencimiento", Caption = "VENCIMIENTO", Visible = true, VisibleIndex = 11, DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "d" } },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 12 },
                new GridColumn { FieldName = "Tipo", Caption = "TIPO", Visible = true, VisibleIndex = 13 },
                new GridColumn { FieldName = "Gestor", Caption = "GESTOR", Visible = true, VisibleIndex = 14 },
            });
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            // 
            // PrestamosComercialesHistorial
            // 
            AcceptButton = btnBuscar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1184, 552);
            Controls.AddRange(new Control[] { lblBuscar, txtBuscar, btnBuscar, gridControl });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PrestamosComercialesHistorial";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "HISTORIAL DE PRÉSTAMOS";
            ResumeLayout(false);
        }

        private LabelControl lblBuscar;
        private TextEdit txtBuscar;
        private SimpleButton btnBuscar;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
