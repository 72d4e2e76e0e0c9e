/*
 * Renames an existing user account. Load fetches the user whose id is in UsuarioId through
 * UsuariosApiService. It shows the employee name read-only and the user name for editing. It
 * enables the save button, which the designer creates disabled, only after that fetch finds the
 * user. Saving validates the name, asks for confirmation and sends the trimmed name to
 * ModificarAsync under a wait screen. On success it closes; otherwise it shows the returned error
 * text and stays open.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    public partial class UsuariosModificar : FadeInForm
    {
        /// <summary>
        /// Injected through the constructor and used both to read the user on load and to send the
        /// change on save.
        /// </summary>
        private readonly UsuariosApiService _usuariosApiService;

        /// <summary>
        /// Must be set before the form is shown; without it the dialog warns and closes.
        /// </summary>
        public Guid? UsuarioId;

        public UsuariosModificar(UsuariosApiService usuariosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _usuariosApiService = usuariosApiService;
        }

        /// <summary>
        /// Only HttpRequestException is caught. In that case the form stays open with empty fields
        /// and the save button still disabled.
        /// </summary>
        private async void UsuariosModificar_Load(object sender, EventArgs e)
        {
            if (UsuarioId is null)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGÚN USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The return after Close keeps the fetch below from running for a form that is
                // already closing.
                Close();
                return;
            }

            try
            {
                var usuario = await _usuariosApiService.ObtenerAsync(UsuarioId.Value);
                if (usuario is null)
                {
                    Dialogos.MostrarMensaje(this, "NO SE ENCONTRÓ EL USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }

                txtEmpleado.Text = usuario.EmpleadoNombre;
                txtUsuario.Text = usuario.Nombre;
                // Enabling the button only here means a save can only follow a user that was
                // actually loaded.
                btnGuardar.Enabled = true;
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnGuardar_Click(object sender, EventArgs e)
        {
            // Load closes the form when UsuarioId is null, so it is set whenever the button could
            // be enabled; the check also makes the .Value below safe to read.
            if (UsuarioId is null) return;

            // Names made only of whitespace are rejected; the 50-character cap comes from the
            // designer's MaxLength.
            if (string.IsNullOrWhiteSpace(txtUsuario.Text))
            {
                Dialogos.MostrarMensaje(this, "INGRESE EL NOMBRE DE USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA MODIFICAR EL USUARIO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            // A non-null result is treated as the message to show, null as success; the wait
            // screen is closed first in both cases.
            var error = await _usuariosApiService.ModificarAsync(UsuarioId.Value, txtUsuario.Text.Trim());
            Dialogos.CerrarEspera();

            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
