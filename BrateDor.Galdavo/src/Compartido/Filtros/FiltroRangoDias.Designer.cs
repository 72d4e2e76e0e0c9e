using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class FiltroRangoDias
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
            lblDesde = new LabelControl { Location = new Point(16, 16), Text = "DESDE (DÍAS):" };
            spnDesde = new SpinEdit { Location = new Point(16, 36), Size = new Size(150, 24), Name = "spnDesde" };
            lblHasta = new LabelControl { Location = new Point(182, 16), Text = "HASTA (DÍAS):" };
            spnHasta = new SpinEdit { Location = new Point(182, 36), Size = new Size(150, 24), Name = "spnHasta" };
            btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            SuspendLayout();
            foreach (var spin in new[] { spnDesde, spnHasta })
            {
                spin.Properties.IsFloatValue = false;
                spin.Properties.MinValue = 0;
                spin.Properties.MaxValue = 9999;
            }
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // FiltroRangoDias
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { lblDesde, spnDesde, lblHasta, spnHasta, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FiltroRangoDias";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR RANGO DE DÍAS";
            Load += FiltroRangoDias_Load;
            ResumeLayout(false);
        }

        private LabelControl lblDesde;
        private SpinEdit spnDesde;
        private LabelControl lblHasta;
        private SpinEdit spnHasta;
        private SimpleButton btnAceptar;
    }
}
