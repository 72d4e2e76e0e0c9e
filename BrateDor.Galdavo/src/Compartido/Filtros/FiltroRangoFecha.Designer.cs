using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class FiltroRangoFecha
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
            lblDesde = new LabelControl { Location = new Point(16, 16), Text = "DESDE:" };
            dtpDesde = new DateEdit { Location = new Point(16, 36), Size = new Size(150, 24), Name = "dtpDesde" };
            lblHasta = new LabelControl { Location = new Point(182, 16), Text = "HASTA:" };
            dtpHasta = new DateEdit { Location = new Point(182, 36), Size = new Size(150, 24), Name = "dtpHasta" };
            btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            SuspendLayout();
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // FiltroRangoFecha
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { lblDesde, dtpDesde, lblHasta, dtpHasta, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FiltroRangoFecha";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR RANGO DE FECHAS";
            Load += FiltroRangoFecha_Load;
            ResumeLayout(false);
        }

        private LabelControl lblDesde;
        private DateEdit dtpDesde;
        private LabelControl lblHasta;
        private DateEdit dtpHasta;
        private SimpleButton btnAceptar;
    }
}
