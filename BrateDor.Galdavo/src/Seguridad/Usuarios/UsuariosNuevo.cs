/*
 * Creates a user account for an employee. Load fills the employee lookup with the active employees
 * of the branch in Default.UsuarioSucursalId. Save checks, in this order, that an employee is
 * picked, a user name is given, the password has at least 4 characters and it matches its
 * confirmation. It then asks for confirmation and sends a CrearUsuarioRequest under a wait screen.
 * A non-null result is shown as the error and the form stays open; otherwise it reports success
 * and closes.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    public partial class UsuariosNuevo : FadeInForm
    {
        private readonly UsuariosApiService _usuariosApiService;
        private readonly EmpleadosApiService _empleadosApiService;

        public UsuariosNuevo(UsuariosApiService usuariosApiService, EmpleadosApiService empleadosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _usuariosApiService = usuariosApiService;
            _empleadosApiService = empleadosApiService;
        }

        private async void UsuariosNuevo_Load(object sender, EventArgs e)
        {
            try
            {
                // Only active employees of the user's branch can receive an account.
                sleEmpleado.Properties.DataSource = await _empleadosApiService.GetListaAsync(sucursalId: Default.UsuarioSucursalId, estado: "ACTIVO");
                // ValueMember makes EditValue the chosen employee's Id, which btnGuardar_Click
                // reads back as text; DisplayMember shows the name in the closed editor.
                sleEmpleado.Properties.ValueMember = "Id";
                sleEmpleado.Properties.DisplayMember = "Nombre";
            }
            catch (HttpRequestException ex)
            {
                // After a failure the lookup has no rows, so a save attempt stops at the
                // select-an-employee check.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnGuardar_Click(object sender, EventArgs e)
        {
            // EditValue stays null until an employee is chosen, which gives a null string and the
            // warning below.
            var empleadoId = sleEmpleado.EditValue?.ToString();
            if (string.IsNullOrWhiteSpace(empleadoId))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN EMPLEADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtUsuario.Text))
            {
                Dialogos.MostrarMensaje(this, "INGRESE EL NOMBRE DE USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Length counts raw characters without trimming, so four spaces pass. The password is
            // sent untrimmed, while the user name is trimmed.
            if (txtClave.Text.Length < 4)
            {
                Dialogos.MostrarMensaje(this, "LA CONTRASEÑA DEBE TENER AL MENOS 4 CARACTERES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An exact, case-sensitive comparison: "abcd" and "ABCD" count as different.
            if (txtClave.Text != txtConfirmar.Text)
            {
                Dialogos.MostrarMensaje(this, "LAS CONTRASEÑAS NO COINCIDEN", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA REGISTRAR EL USUARIO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            // The branch sent with the new account is the same one the employee list was filtered
            // by on load.
            var error = await _usuariosApiService.CrearAsync(new CrearUsuarioRequest(empleadoId, txtUsuario.Text.Trim(), txtClave.Text, Default.UsuarioSucursalId));
            Dialogos.CerrarEspera();

            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL USUARIO HA SIDO REGISTRADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
