/*
 * Registers a new employee. On load it sets today's date and fetches the job positions, putting
 * their names in the combo. On Registrar it checks the name, the ID card, the position and the
 * optional email, asks for confirmation, and sends a CrearEmpleadoRequest with the signed-in
 * user's branch. The form closes only when the service reports no error. _cargos is shared by both
 * handlers: the combo holds only names, and the click maps the chosen name back to its
 * CargoResponse to get the Id.
 */
using System.Text.RegularExpressions;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Empleados
{
    public partial class EmpleadosNuevo : BaseForm
    {
        private readonly EmpleadosApiService _empleadosApiService;
        /// <summary>
        /// The list starts empty so that, if loading fails, the lookup by name finds nothing and
        /// registration stops at "SELECCIONE UN CARGO".
        /// </summary>
        private List<CargoResponse> _cargos = [];

        /// <summary>
        /// Same ID card format as EmpleadosModificar: thirteen digits and a letter.
        /// </summary>
        private const string Mask = "(^[0-9]{13})+[a-zA-Z]";

        public EmpleadosNuevo(EmpleadosApiService empleadosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _empleadosApiService = empleadosApiService;
        }

        private async void EmpleadosNuevo_Load(object sender, EventArgs e)
        {
            dtpFecha.DateTime = DateTime.Today;
            try
            {
                _cargos = await _empleadosApiService.GetCargosAsync();
                // Only names go in the combo, while the full records stay in _cargos for the
                // lookup made on Registrar.
                cbxCargos.Properties.Items.AddRange(_cargos.Select(cargo => cargo.Nombre).ToList());
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Text))
            {
                Dialogos.MostrarMensaje(this, "INGRESE UN NOMBRE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Mask is anchored only at the start, so the length check is what bounds it. Together
            // they accept exactly 13 digits followed by one letter, 14 characters in all, which
            // also matches the editor's MaxLength.
            if (txtCedula.Text.Length != 14 || !Regex.IsMatch(txtCedula.Text, Mask))
            {
                Dialogos.MostrarMensaje(this, "LA CEDULA NO ES VALIDA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The match is by exact name, so if two positions share a name the first one is used.
            var cargo = _cargos.FirstOrDefault(c => c.Nombre == cbxCargos.Text);
            if (cargo is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN CARGO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var correo = txtCorreo.Text;
            // An empty email is allowed. Otherwise there must be exactly one '@' that is neither
            // first nor last: "a@b" passes, while "@b", "a@" and "a@@b" are rejected.
            if (correo != "" && (correo.IndexOf('@') <= 0 || correo.IndexOf('@') == correo.Length - 1 || correo.IndexOf('@') != correo.LastIndexOf('@')))
            {
                Dialogos.MostrarMensaje(this, "EL CORREO QUE HA INGRESADO NO ES VALIDO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any answer other than Yes, including closing the box, cancels the registration.
            if (Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA REGISTRAR EL EMPLEADO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            // A null result means the employee was created. Any other value is treated as the text
            // of the error and shown to the user.
            var error = await _empleadosApiService.CreateAsync(new CrearEmpleadoRequest
            {
                FechaIngreso = dtpFecha.DateTime,
                Nombre = txtNombre.Text,
                Cedula = txtCedula.Text,
                Direccion = meDireccion.Text,
                Telefono = txtTelefono.Text,
                CargoId = cargo.Id,
                Correo = correo,
                SucursalId = Default.UsuarioSucursalId
            });
            Dialogos.CerrarEspera();

            if (error is not null)
            {
                Dialogos.MostrarMensaje(error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO REGISTRADOS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form closes only on success, so a failed attempt keeps everything the user
            // typed.
            Close();
        }
    }
}
