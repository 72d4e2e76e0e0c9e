using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Clientes.Negocios
{
    partial class ClienteNegocioModificar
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
            lblNombre = new LabelControl { Location = new Point(16, 70), Text = "NOMBRE DEL NEGOCIO" };
            txtNombre = new TextEdit { Location = new Point(16, 90), Size = new Size(271, 22), Name = "txtNombre" };
            lblMatricula = new LabelControl { Location = new Point(311, 70), Text = "MATRÍCULA / RUC" };
            txtMatricula = new TextEdit { Location = new Point(311, 90), Size = new Size(271, 22), Name = "txtMatricula" };
            lblTelefono = new LabelControl { Location = new Point(16, 124), Text = "TELÉFONO" };
            txtTelefono = new TextEdit { Location = new Point(16, 144), Size = new Size(271, 22), Name = "txtTelefono" };
            lblLocal = new LabelControl { Location = new Point(311, 124), Text = "LOCAL" };
            txtLocal = new TextEdit { Location = new Point(311, 144), Size = new Size(271, 22), Name = "txtLocal" };
            lblActividad = new LabelControl { Location = new Point(16, 178), Text = "ACTIVIDAD ECONÓMICA" };
            sleActividad = new SearchLookUpEdit { Location = new Point(16, 198), Size = new Size(566, 22), Name = "sleActividad" };
            lblDepartamento = new LabelControl { Location = new Point(16, 232), Text = "DEPARTAMENTO" };
            sleDepartamento = new SearchLookUpEdit { Location = new Point(16, 252), Size = new Size(271, 22), Name = "sleDepartamento" };
            lblCiudad = new LabelControl { Location = new Point(311, 232), Text = "MUNICIPIO" };
            sleCiudad = new SearchLookUpEdit { Location = new Point(311, 252), Size = new Size(271, 22), Name = "sleCiudad" };
            lblDireccion = new LabelControl { Location = new Point(16, 286), Text = "DIRECCIÓN" };
            meDireccion = new MemoEdit { Location = new Point(16, 306), Size = new Size(566, 60), Name = "meDireccion" };
            btnActualizar = new SimpleButton { Location = new Point(419, 384), Size = new Size(163, 36), Name = "btnActualizar", Text = "ACTUALIZAR", Enabled = false };
            SuspendLayout();
            txtCliente.Properties.ReadOnly = true;
            txtNombre.Properties.CharacterCasing = CharacterCasing.Upper;
            txtMatricula.Properties.CharacterCasing = CharacterCasing.Upper;
            txtLocal.Properties.CharacterCasing = CharacterCasing.Upper;
            meDireccion.Properties.CharacterCasing = CharacterCasing.Upper;
            foreach (var lookup in new[] { sleActividad, sleDepartamento, sleCiudad })
            {
                var vista = new GridView();
                vista.Columns.Add(new GridColumn { FieldName = "Nombre", Caption = "NOMBRE", Visible = true, VisibleIndex = 0 });
                vista.OptionsView.ShowGroupPanel = false;
                lookup.Properties.PopupView = vista;
                lookup.Properties.ValueMember = "Id";
                lookup.Properties.DisplayMember = "Nombre";
                lookup.Properties.NullText = "SELECCIONAR";
            }
            sleDepartamento.EditValueChanged += sleDepartamento_EditValueChanged;
            btnActualizar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnActualizar.Appearance.Options.UseBackColor = true;
            btnActualizar.Click += btnActualizar_Click;
            // 
            // ClienteNegocioModificar
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(598, 436);
            Controls.AddRange(new Control[] { lblCliente, txtCliente, lblNombre, txtNombre, lblMatricula, txtMatricula, lblTelefono, txtTelefono, lblLocal, txtLocal, lblActividad, sleActividad, lblDepartamento, sleDepartamento, lblCiudad, sleCiudad, lblDireccion, meDireccion, btnActualizar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ClienteNegocioModificar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MODIFICAR NEGOCIO";
            Load += ClienteNegocioModificar_Load;
            ResumeLayout(false);
        }

        private LabelControl lblCliente;
        private TextEdit txtCliente;
        private LabelControl lblNombre;
        private TextEdit txtNombre;
        private LabelControl lblMatricula;
        private TextEdit txtMatricula;
        private LabelControl lblTelefono;
        private TextEdit txtTelefono;
        private LabelControl lblLocal;
        private TextEdit txtLocal;
        private LabelControl lblActividad;
        private SearchLookUpEdit sleActividad;
        private LabelControl lblDepartamento;
        private SearchLookUpEdit sleDepartamento;
        private LabelControl lblCiudad;
        private SearchLookUpEdit sleCiudad;
        private LabelControl lblDireccion;
        private MemoEdit meDireccion;
        private SimpleButton btnActualizar;
    }
}
