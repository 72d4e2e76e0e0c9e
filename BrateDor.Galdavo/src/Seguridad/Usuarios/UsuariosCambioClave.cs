/*
 * Changes the password of the user whose id the caller puts in UsuarioId before showing the form.
 * Load closes the form at once when no id is set. The confirm click runs the designer's validation
 * rules and then its own checks, asks the user to confirm, and calls the service while a wait
 * screen is shown. The service's result is reported, and on success the form closes with
 * DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    public partial class UsuariosCambioClave : FadeInForm
    {
        private readonly UsuariosApiService _usuarioService;

        /// <summary>
        /// Must be set after construction and before the form loads, or Load closes the form.
        /// </summary>
        public Guid? UsuarioId;
        public UsuariosCambioClave(UsuariosApiService usuarioService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _usuarioService = usuarioService;
        }

        private void CambiarContraseña_Load(object sender, EventArgs e)
        {
            if (UsuarioId == null)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGÚN USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Close();
                return;
            }
        }

        /// <summary>
        /// async void, so exceptions raised after the await reach only the catch below.
        /// </summary>
        private async void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Guards the later UsuarioId.Value, since the click can still fire if Load did not
            // close the form.
            if (UsuarioId == null) return;
            // Runs the designer rules: old and new passwords not blank, and confirmation equal to
            // the new password; on failure the provider marks the field and nothing else happens.
            if (!validaciones.Validate()) return;

            if (string.IsNullOrWhiteSpace(txtPassAntigua.Text))
            {
                BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                    "DEBE INGRESAR LA CONTRASEÑA ANTERIOR",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                txtPassAntigua.Focus();
                return;
            }

            if (txtPass.Text != txtConfirmarPass.Text)
            {
                BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                    "LAS CONTRASEÑAS NUEVAS NO COINCIDEN",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                txtPass.Focus();
                return;
            }

            // Counts raw characters with no trimming: "abc" (3) is rejected, "ab c" (4) passes.
            if (txtPass.Text.Length < 4)
            {
                BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                    "LA NUEVA CONTRASEÑA DEBE TENER AL MENOS 4 CARACTERES",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                txtPass.Focus();
                return;
            }

            var result = Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA MODIFICAR LA CONTRASEÑA?", "CONFIRMAR CAMBIO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Only an explicit Yes goes on; No leaves the form open with its input kept.
            if (result != DialogResult.Yes) return;

            try
            {
                SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);

                // A null result means success; any other string is the error text to show.
                string? error = await _usuarioService.CambiarClaveAsync(UsuarioId.Value, txtPassAntigua.Text, txtPass.Text);

                // The wait screen is closed before any message box on both the error and success
                // paths.
                Dialogos.CerrarEspera();
                if (error != null)
                {
                    BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                        error,
                        "ERROR AL CAMBIAR CONTRASEÑA",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return;
                }

                BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                    "LA CONTRASEÑA HA SIDO ACTUALIZADA CORRECTAMENTE",
                    "ÉXITO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);

                // Tells the caller the change went through; error and exception paths leave the
                // form open for a retry.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The exception path also closes the wait screen so it does not stay over the
                // form.
                Dialogos.CerrarEspera();
                BrateDor.Galdavo.API.Shared.Dialogos.MostrarMensaje(this,
                    $"Error inesperado: {ex.Message}",
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }
    }
}
