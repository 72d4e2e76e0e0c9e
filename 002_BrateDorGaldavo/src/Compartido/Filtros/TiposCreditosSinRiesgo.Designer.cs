using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class TiposCreditosSinRiesgo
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
            lblTipo = new LabelControl { Location = new Point(16, 16), Text = "TIPO:" };
            cbxTipo = new ComboBoxEdit { Location = new Point(16, 36), Size = new Size(316, 24), Name = "cbxTipo" };
            btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            SuspendLayout();
            cbxTipo.Properties.Items.AddRange(new object[] { "CLIENTES", "CRÉDITOS ACTIVOS", "CRÉDITOS CANCELADOS" });
            cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // TiposCreditosSinRiesgo
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { lblTipo, cbxTipo, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TiposCreditosSinRiesgo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR REPORTE SIN RIESGO";
            Load += TiposCreditosSinRiesgo_Load;
            ResumeLayout(false);
        }

        private LabelControl lblTipo;
        private ComboBoxEdit cbxTipo;
        private SimpleButton btnAceptar;
    }
}
