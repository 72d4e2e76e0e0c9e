using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    partial class CancelacionAnticipada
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
            lblPrestamo = new LabelControl { Location = new Point(16, 16), Text = "PRÉSTAMO" };
            slePrestamoView = new GridView();
            slePrestamo = new SearchLookUpEdit { Location = new Point(16, 36), Size = new Size(400, 24), Name = "slePrestamo" };
            btnConsultar = new SimpleButton { Location = new Point(16, 72), Size = new Size(400, 31), Name = "btnConsultar", Text = "CONSULTAR SALDO DE CANCELACIÓN" };
            lblSaldo = new LabelControl { Location = new Point(16, 116), Text = "SALDO DE CANCELACIÓN" };
            txtSaldo = new TextEdit { Location = new Point(16, 136), Size = new Size(400, 24), Name = "txtSaldo" };
            lblConsulta = new LabelControl { Location = new Point(16, 170), Size = new Size(400, 16), Name = "lblConsulta" };
            SuspendLayout();
            slePrestamoView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Cliente", Caption = "CLIENTE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Saldo", Caption = "SALDO", Visible = true, VisibleIndex = 3 },
            });
            slePrestamoView.OptionsView.ShowGroupPanel = false;
            slePrestamo.Properties.PopupView = slePrestamoView;
            slePrestamo.Properties.ValueMember = "Id";
            slePrestamo.Properties.DisplayMember = "Cliente";
            slePrestamo.Properties.NullText = "SELECCIONAR";
            txtSaldo.Properties.ReadOnly = true;
            lblConsulta.AutoSizeMode = LabelAutoSizeMode.None;
            btnConsultar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnConsultar.Appearance.Options.UseBackColor = true;
            btnConsultar.Click += btnConsultar_Click;
            // 
            // CancelacionAnticipada
            // 
            AcceptButton = btnConsultar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(432, 202);
            Controls.AddRange(new Control[] { lblPrestamo, slePrestamo, btnConsultar, lblSaldo, txtSaldo, lblConsulta });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CancelacionAnticipada";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CANCELACIÓN ANTICIPADA";
            Load += CancelacionAnticipada_Load;
            ResumeLayout(false);
        }

        private LabelControl lblPrestamo;
        private SearchLookUpEdit slePrestamo;
        private GridView slePrestamoView;
        private SimpleButton btnConsultar;
        private LabelControl lblSaldo;
        private TextEdit txtSaldo;
        private LabelControl lblConsulta;
    }
}
