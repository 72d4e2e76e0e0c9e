using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Empleados
{
    partial class EmpleadosNuevo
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
            lblNombre = new LabelControl { Location = new Point(16, 16), Text = "NOMBRE COMPLETO" };
            txtNombre = new TextEdit { Location = new Point(16, 36), Size = new Size(271, 22), Name = "txtNombre" };
            lblCedula = new LabelControl { Location = new Point(311, 16), Text = "CÉDULA (DNI)" };
            txtCedula = new TextEdit { Location = new Point(311, 36), Size = new Size(271, 22), Name = "txtCedula" };
            lblDireccion = new LabelControl { Location = new Point(16, 70), Text = "DIRECCIÓN" };
            meDireccion = new MemoEdit { Location = new Point(16, 90), Size = new Size(271, 77), Name = "meDireccion" };
            lblCorreo = new LabelControl { Location = new Point(311, 70), Text = "CORREO ELECTRONICO" };
            txtCorreo = new TextEdit { Location = new Point(311, 90), Size = new Size(271, 22), Name = "txtCorreo" };
            lblCargo = new LabelControl { Location = new Point(311, 124), Text = "CARGO" };
            cbxCargos = new ComboBoxEdit { Location = new Point(311, 144), Size = new Size(271, 22), Name = "cbxCargos" };
            lblTelefono = new LabelControl { Location = new Point(16, 180), Text = "TELÉFONO" };
            txtTelefono = new TextEdit { Location = new Point(16, 200), Size = new Size(271, 22), Name = "txtTelefono" };
            lblFecha = new LabelControl { Location = new Point(311, 180), Text = "FECHA DE INGRESO" };
            dtpFecha = new DateEdit { Location = new Point(311, 200), Size = new Size(271, 22), Name = "dtpFecha" };
            btnRegistrar = new SimpleButton { Location = new Point(419, 240), Size = new Size(163, 36), Name = "btnRegistrar", Text = "REGISTRAR" };
            SuspendLayout();
            txtNombre.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCedula.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCedula.Properties.MaxLength = 14;
            meDireccion.Properties.CharacterCasing = CharacterCasing.Upper;
            cbxCargos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnRegistrar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnRegistrar.Appearance.Options.UseBackColor = true;
            btnRegistrar.Click += btnRegistrar_Click;
            // 
            // EmpleadosNuevo
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(598, 292);
            Controls.AddRange(new Control[] { lblNombre, txtNombre, lblCedula, txtCedula, lblDireccion, meDireccion, lblCorreo, txtCorreo, lblCargo, cbxCargos, lblTelefono, txtTelefono, lblFecha, dtpFecha, btnRegistrar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EmpleadosNuevo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO EMPLEADO";
            Load += EmpleadosNuevo_Load;
            ResumeLayout(false);
        }

        private LabelControl lblNombre;
        private TextEdit txtNombre;
        private LabelControl lblCedula;
        private TextEdit txtCedula;
        private LabelControl lblDireccion;
        private MemoEdit meDireccion;
        private LabelControl lblCorreo;
        private TextEdit txtCorreo;
        private LabelControl lblCargo;
        private ComboBoxEdit cbxCargos;
        private LabelControl lblTelefono;
        private TextEdit txtTelefono;
        private LabelControl lblFecha;
        private DateEdit dtpFecha;
        private SimpleButton btnRegistrar;
    }
}
