using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    partial class PrestamosComercialesModificar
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
            lblCliente = new LabelControl { Location = new Point(16, 16), Text = "CLIENTE" };
            txtCliente = new TextEdit { Location = new Point(16, 36), Size = new Size(566, 22), Name = "txtCliente" };
            lblImporte = new LabelControl { Location = new Point(16, 70), Text = "IMPORTE DEL CRÉDITO" };
            txtImporte = new TextEdit { Location = new Point(16, 90), Size = new Size(271, 22), Name = "txtImporte" };
            lblTasaInteres = new LabelControl { Location = new Point(311, 70), Text = "TASA DE INTERÉS (%)" };
            txtTasaInteres = new TextEdit { Location = new Point(311, 90), Size = new Size(271, 22), Name = "txtTasaInteres" };
            lblGastoAdministrativo = new LabelControl { Location = new Point(16, 124), Text = "GASTO ADMINISTRATIVO (%)" };
            txtGastoAdministrativo = new TextEdit { Location = new Point(16, 144), Size = new Size(271, 22), Name = "txtGastoAdministrativo" };
            lblPlazo = new LabelControl { Location = new Point(311, 124), Text = "PLAZO (MESES)" };
            txtPlazo = new TextEdit { Location = new Point(311, 144), Size = new Size(271, 22), Name = "txtPlazo" };
            lblTerminoPagos = new LabelControl { Location = new Point(16, 178), Text = "TÉRMINO DE PAGO" };
            sleTerminoPagosView = new GridView();
            sleTerminoPagos = new SearchLookUpEdit { Location = new Point(16, 198), Size = new Size(566, 22), Name = "sleTerminoPagos" };
            lblFechaDesembolso = new LabelControl { Location = new Point(16, 232), Text = "FECHA DE DESEMBOLSO" };
            dtpFechaDesembolso = new DateEdit { Location = new Point(16, 252), Size = new Size(271, 22), Name = "dtpFechaDesembolso" };
            lblFechaPrimerCuota = new LabelControl { Location = new Point(311, 232), Text = "FECHA DE PRIMERA CUOTA" };
            dtpFechaPrimerCuota = new DateEdit { Location = new Point(311, 252), Size = new Size(271, 22), Name = "dtpFechaPrimerCuota" };
            lblDescripcion = new LabelControl { Location = new Point(16, 286), Text = "DESCRIPCIÓN DEL CRÉDITO" };
            meDescripcion = new MemoEdit { Location = new Point(16, 306), Size = new Size(566, 60), Name = "meDescripcion" };
            btnActualizar = new SimpleButton { Location = new Point(419, 384), Size = new Size(163, 36), Name = "btnActualizar", Text = "ACTUALIZAR", Enabled = false };
            SuspendLayout();
            txtCliente.Properties.ReadOnly = true;
            meDescripcion.Properties.CharacterCasing = CharacterCasing.Upper;
            sleTerminoPagosView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Nombre", Caption = "NOMBRE", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Dias", Caption = "DÍAS", Visible = true, VisibleIndex = 1 },
            });
            sleTerminoPagosView.OptionsView.ShowGroupPanel = false;
            sleTerminoPagos.Properties.PopupView = sleTerminoPagosView;
            sleTerminoPagos.Properties.ValueMember = "Id";
            sleTerminoPagos.Properties.DisplayMember = "Nombre";
            sleTerminoPagos.Properties.NullText = "SELECCIONAR";
            btnActualizar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnActualizar.Appearance.Options.UseBackColor = true;
            btnActualizar.Click += btnActualizar_Click;
            // 
            // PrestamosComercialesModificar
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(598, 436);
            Controls.AddRange(new Control[] { lblCliente, txtCliente, lblImporte, txtImporte, lblTasaInteres, txtTasaInteres, lblGastoAdministrativo, txtGastoAdministrativo, lblPlazo, txtPlazo, lblTerminoPagos, sleTerminoPagos, lblFechaDesembolso, dtpFechaDesembolso, lblFechaPrimerCuota, dtpFechaPrimerCuota, lblDescripcion, meDescripcion, btnActualizar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PrestamosComercialesModificar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MODIFICAR PRÉSTAMO";
            Load += PrestamosComercialesModificar_Load;
            ResumeLayout(false);
        }

        private LabelControl lblCliente;
        private TextEdit txtCliente;
        private LabelControl lblImporte;
        private TextEdit txtImporte;
        private LabelControl lblTasaInteres;
        private TextEdit txtTasaInteres;
        private LabelControl lblGastoAdministrativo;
        private TextEdit txtGastoAdministrativo;
        private LabelControl lblPlazo;
        private TextEdit txtPlazo;
        private LabelControl lblTerminoPagos;
        private SearchLookUpEdit sleTerminoPagos;
        private GridView sleTerminoPagosView;
        private LabelControl lblFechaDesembolso;
        private DateEdit dtpFechaDesembolso;
        private LabelControl lblFechaPrimerCuota;
        private DateEdit dtpFechaPrimerCuota;
        private LabelControl lblDescripcion;
        private MemoEdit meDescripcion;
        private SimpleButton btnActualizar;
    }
}
