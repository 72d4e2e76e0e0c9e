using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    partial class UsuariosNuevo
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
            sleEmpleadoView = new GridView();
            sleEmpleado = new SearchLookUpEdit { Location = new Point(16, 36), Size = new Size(320, 22), Name = "sleEmpleado" };
            lblUsuario = new LabelControl { Location = new Point(16, 70), Text = "USUARIO" };
            txtUsuario = new TextEdit { Location = new Point(16, 90), Size = new Size(320, 22), Name = "txtUsuario" };
            lblClave = new LabelControl { Location = new Point(16, 124), Text = "CONTRASEÑA" };
            txtClave = new TextEdit { Location = new Point(16, 144), Size = new Size(320, 22), Name = "txtClave" };
            lblConfirmar = new LabelControl { Location = new Point(16, 178), Text = "CONFIRMAR CONTRASEÑA" };
            txtConfirmar = new TextEdit { Location = new Point(16, 198), Size = new Size(320, 22), Name = "txtConfirmar" };
            btnGuardar = new SimpleButton { Location = new Point(16, 240), Size = new Size(320, 36), Name = "btnGuardar", Text = "REGISTRAR USUARIO" };
            SuspendLayout();
            // 
            // sleEmpleado
            // 
            sleEmpleadoView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Nombre", Caption = "NOMBRE", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Cargo", Caption = "CARGO", Visible = true, VisibleIndex = 1 },
            });
            sleEmpleadoView.OptionsView.ShowGroupPanel = false;
            sleEmpleado.Properties.NullText = "SELECCIONAR";
            sleEmpleado.Properties.PopupView = sleEmpleadoView;
            txtUsuario.Properties.MaxLength = 50;
            txtClave.Properties.UseSystemPasswordChar = true;
            txtConfirmar.Properties.UseSystemPasswordChar = true;
            btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGuardar.Appearance.Options.UseBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // UsuariosNuevo
            // 
            AcceptButton = btnGuardar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(352, 292);
            Controls.AddRange(new Control[] { lblEmpleado, sleEmpleado, lblUsuario, txtUsuario, lblClave, txtClave, lblConfirmar, txtConfirmar, btnGuardar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UsuariosNuevo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO USUARIO";
            Load += UsuariosNuevo_Load;
            ResumeLayout(false);
        }

        private LabelControl lblEmpleado;
        private SearchLookUpEdit sleEmpleado;
        private GridView sleEmpleadoView;
        private LabelControl lblUsuario;
        private TextEdit txtUsuario;
        private LabelControl lblClave;
        private TextEdit txtClave;
        private LabelControl lblConfirmar;
        private TextEdit txtConfirmar;
        private SimpleButton btnGuardar;
    }
}
