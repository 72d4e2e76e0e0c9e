using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Alertas
{
    partial class AlertaConfirmacion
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
            lblTitulo = new LabelControl { Location = new Point(24, 24), Size = new Size(472, 30), Name = "lblTitulo" };
            lblSubtitulo = new LabelControl { Location = new Point(24, 64), Size = new Size(472, 48), Name = "lblSubtitulo" };
            btnNo = new SimpleButton { Location = new Point(24, 140), Size = new Size(230, 38), Name = "btnNo", Text = "NO", CausesValidation = false };
            btnSi = new SimpleButton { Location = new Point(266, 140), Size = new Size(230, 38), Name = "btnSi", Text = "SÍ" };
            SuspendLayout();
            lblTitulo.Appearance.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.AutoSizeMode = LabelAutoSizeMode.None;
            lblSubtitulo.Appearance.Font = new Font("Segoe UI", 9.5F);
            lblSubtitulo.Appearance.Options.UseFont = true;
            lblSubtitulo.AutoSizeMode = LabelAutoSizeMode.None;
            btnNo.Click += btnNo_Click;
            btnSi.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnSi.Appearance.Options.UseBackColor = true;
            btnSi.Click += btnSi_Click;
            // 
            // AlertaConfirmacion
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnNo;
            ClientSize = new Size(520, 202);
            Controls.AddRange(new Control[] { lblTitulo, lblSubtitulo, btnNo, btnSi });
            ActiveControl = btnNo;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlertaConfirmacion";
            StartPosition = FormStartPosition.CenterParent;
            Text = "AVISO";
            Load += AlertaConfirmacion_Load;
            ResumeLayout(false);
        }

        private LabelControl lblTitulo;
        private LabelControl lblSubtitulo;
        private SimpleButton btnNo;
        private SimpleButton btnSi;
    }
}
