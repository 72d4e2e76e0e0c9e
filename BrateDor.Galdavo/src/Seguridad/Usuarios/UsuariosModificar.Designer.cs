using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    partial class UsuariosModificar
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
            lblEmpleado = new LabelControl { Location = new Point(16, 16), Text = "EMPLEADO" };
            txtEmpleado = new TextEdit { Location = new Point(16, 36), Size = new Size(320, 22), Name = "txtEmpleado" };
            lblUsuario = new LabelControl { Location = new Point(16, 70), Text = "USUARIO" };
            txtUsuario = new TextEdit { Location = new Point(16, 90), Size = new Size(320, 22), Name = "txtUsuario" };
            btnGuardar = new SimpleButton { Location = new Point(16, 132), Size = new Size(320, 36), Name = "btnGuardar", Text = "ACTUALIZAR USUARIO", Enabled = false };
            SuspendLayout();
            txtEmpleado.Properties.ReadOnly = true;
            txtUsuario.Properties.MaxLength = 50;
            btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGuardar.Appearance.Options.UseBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // UsuariosModificar
            // 
            AcceptButton = btnGuardar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(352, 184);
            Controls.AddRange(new Control[] { lblEmpleado, txtEmpleado, lblUsuario, txtUsuario, btnGuardar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UsuariosModificar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MODIFICAR USUARIO";
            Load += UsuariosModificar_Load;
            ResumeLayout(false);
        }

        private LabelControl lblEmpleado;
        private TextEdit txtEmpleado;
        private LabelControl lblUsuario;
        private TextEdit txtUsuario;
        private SimpleButton btnGuardar;
    }
}
