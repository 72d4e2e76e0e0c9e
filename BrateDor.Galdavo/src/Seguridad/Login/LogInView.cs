/*
 * The sign-in window checks that user name and password are not blank, sends them with the app
 * version to the authentication service, and then either stops on an obsolete version, reports bad
 * credentials, or saves the user's details to settings before fading out into the main menu. A
 * second page previews skin and palette changes and restores the previous look unless they are
 * saved. Three flags (_isBusy, _authenticated, _isClosing) and the cancellation source are shared
 * by the login flow, the closing handler and CancelAsync, so a request can be cancelled and its
 * outcome ignored.
 */
using BrateDor.Galdavo.API.Servicios.External;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Principal;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Seguridad.Login
{
    public partial class LogInView : FadeInOutForm, ICancellable
    {
        /// <summary>
        /// True from the moment a login starts until it fails or ends, so a repeated Enter or click
        /// cannot start a second request.
        /// </summary>
        private bool _isBusy;
        /// <summary>
        /// Once set, further login attempts are ignored and the busy state is never cleared, so the
        /// controls stay locked during the fade-out.
        /// </summary>
        private bool _authenticated;
        private bool _isClosing;
        /// <summary>
        /// Skin and palette captured on entering the configuration page; null means there is
        /// nothing to restore.
        /// </summary>
        private string _previewSkin;
        private string _previewPalette;
        private readonly IpifyService _ipifyService;
        private readonly AutenticacionesApiService _autenticacionesApiService;
        /// <summary>
        /// Non-null only while a request is running; the inner finally of LogInAsync disposes and
        /// clears it.
        /// </summary>
        private System.Threading.CancellationTokenSource _cancellationToken;

        public LogInView(IpifyService ipifyService,
            AutenticacionesApiService autenticacionesApiService)
        {
            InitializeComponent();
            _ipifyService = ipifyService;
            _autenticacionesApiService = autenticacionesApiService;
        }

        public void LogInView_Load(object sender, EventArgs e)
        {
            CenterOnActiveScreen();
            txtVersion.Text = "VERSIÓN: " + Program.AppVersion;
            // Shows the branch saved by the last successful login, or a placeholder when none is
            // stored.
            lblSucursal.Text = string.IsNullOrWhiteSpace(Properties.Settings.Default.UsuarioSucursal)
                ? "SUCURSAL: SE CONFIRMA AL INICIAR SESIÓN"
                : "ÚLTIMA SUCURSAL: " + Properties.Settings.Default.UsuarioSucursal;

            // A saved user name is pre-filled so the caret can go straight to the password.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.UsuarioNombre))
            {
                txtUserName.EditValue = Properties.Settings.Default.UsuarioNombre;
                txtPassword.Focus();
                return;
            }
            txtUserName.Focus();
        }

        private void txtPassword_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selection is saved first and restored after Focus so that toggling the mask does
            // not move the caret.
            var selectionStart = txtPassword.SelectionStart;
            var selectionLength = txtPassword.SelectionLength;
            txtPassword.Properties.UseSystemPasswordChar = !txtPassword.Properties.UseSystemPasswordChar;
            // The caption names what the next click will do: "OCULTAR" while the text is visible.
            e.Button.Caption = txtPassword.Properties.UseSystemPasswordChar ? "MOSTRAR" : "OCULTAR";
            e.Button.ToolTip = txtPassword.Properties.UseSystemPasswordChar ? "Mostrar contraseña" : "Ocultar contraseña";
            txtPassword.Focus();
            txtPassword.Select(selectionStart, selectionLength);
        }

        private async void btnIngresar_Click(object sender, EventArgs e) => await LogInAsync();

        private async Task LogInAsync()
        {
            // A click while the configuration page is shown, or after closing began, does nothing.
            if (_isBusy || _authenticated || _isClosing || IsDisposed || navigationFrame.SelectedPage != loginPage)
                return;

            var userName = txtUserName.EditValue?.ToString();
            var password = txtPassword.EditValue?.ToString();
            // An empty message clears the previous warning, so each attempt resets both fields.
            errors.SetError(txtUserName, string.IsNullOrWhiteSpace(userName) ? "INGRESE SU USUARIO." : "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            errors.SetError(txtPassword, string.IsNullOrWhiteSpace(password) ? "INGRESE SU CONTRASEÑA." : "", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning);
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(password))
            {
                (string.IsNullOrWhiteSpace(userName) ? (Control)txtUserName : txtPassword).Focus();
                return;
            }

            // The busy state is set before the first await so that re-entry is blocked at once.
            SetLoginState(true);
            try
            {
                await CancelAsync();
                _cancellationToken = new System.Threading.CancellationTokenSource();
                var cancellationToken = _cancellationToken.Token;

                try
                {
                    var result = await _autenticacionesApiService.IniciarSesionAsync(
                        userName,
                        password,
                        Program.AppVersion,
                        cancellationToken);
                    // If closing cancelled the token after the call returned, the result is
                    // dropped through the filtered catch below.
                    cancellationToken.ThrowIfCancellationRequested();

                    if (result.VersionObsoleta)
                    {
                        XtraMessageBox.Show(
                            this,
                            $"VERSION OBSOLETA\n\n" +
                            $"Version instalada : {Program.AppVersion}\n" +
                            $"Version requerida : {result.VersionRequerida ?? "No disponible"}\n\n" +
                            $"Por favor actualice la aplicacion.",
                            "ACCESO DENEGADO",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        // The outer finally still runs after this return and re-enables the
                        // controls if the form is not yet disposed.
                        Application.Exit();
                        return;
                    }

                    var user = result.Usuario;
                    if (user == null)
                    {
                        XtraMessageBox.Show(this, "USUARIO O CONTRASENA INCORRECTO", "AVISO", MessageBoxButtons.OK);
                        return;
                    }

                    // These values feed the next Load: UsuarioNombre pre-fills the user box and
                    // UsuarioSucursal fills the branch label.
                    Properties.Settings.Default.UsuarioSucursalId = user.SucursalId;
                    Properties.Settings.Default.UsuarioSucursal = user.SucursalNombre;
                    Properties.Settings.Default.EmpleadoId = user.EmpleadoId;
                    Properties.Settings.Default.EmpleadoNombre = user.EmpleadoNombre;
                    Properties.Settings.Default.UsuarioCargo = user.CargoNombre;
                    Properties.Settings.Default.UsuarioCargoId = user.CargoId;
                    Properties.Settings.Default.UsuarioNombre = user.UsuarioNombre;
                    Properties.Settings.Default.Save();

                    // Set before the fade starts so the outer finally leaves the form locked.
                    _authenticated = true;
                    StartFadeOut(() => MostrarFormulario<MenuPrincipal>(Program.ServiceProvider));
                }
                catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
                {
                }
                catch (HttpRequestException ex) when (ex.StatusCode == HttpStatusCode.TooManyRequests)
                {
                    // A 429 response is matched before the general HTTP case, so it gets its own
                    // message.
                    XtraMessageBox.Show(this, "DEMASIADOS INTENTOS DE INICIO DE SESION. INTENTE MAS TARDE.", "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (HttpRequestException ex)
                {
                    XtraMessageBox.Show(this, "NO SE PUDO AUTENTICAR CON EL SERVIDOR.\n" + ex.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                    // Any other failure, including a cancellation not caused by this token, asks
                    // the IP service without a token; a null answer gives the plain no-connection
                    // message.
                    var ip = await _ipifyService.GetAsync(System.Threading.CancellationToken.None);
                    XtraMessageBox.Show(this, ip == null ? "NO SE PUEDE CONECTAR CON EL SERVIDOR." : $"OCURRIO UN ERROR AL INTENTAR INICIAR SESION DESDE LA IP " + ip ,"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Clearing the field makes a later CancelAsync, such as the one on closing, a
                    // no-op.
                    _cancellationToken?.Dispose();
                    _cancellationToken = null;
                }
            }
            finally
            {
                // On a closing or disposed form, or after success, the controls are left as they
                // are.
                if (!IsDisposed && !_isClosing && !_authenticated)
                    SetLoginState(false);
            }
        }

        private void SetLoginState(bool isBusy)
        {
            _isBusy = isBusy;
            txtUserName.ReadOnly = isBusy;
            txtPassword.ReadOnly = isBusy;
            // The section buttons are locked too, so the page cannot change while a request runs.
            btnInicio.Enabled = !isBusy;
            btnConfiguracion.Enabled = !isBusy;
            btnIngresar.Enabled = !isBusy;
            btnIngresar.Text = isBusy ? "VALIDANDO…" : "INICIAR SESIÓN";
            UseWaitCursor = isBusy;
        }

        public async Task CancelAsync()
        {
            if (_cancellationToken == null) return;
            // CancellationTokenSource.CancelAsync runs the token callbacks without blocking the UI
            // thread.
            await _cancellationToken.CancelAsync();
        }

        private void section_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share group 0 with no all-unchecked state, so the event fires for both;
            // only the one becoming checked is handled.
            if (sender is not CheckButton button || !button.Checked) return;

            if (button == btnConfiguracion)
            {
                // The current look is snapshotted before the selectors can change it, and Enter is
                // redirected to GUARDAR.
                _previewSkin = UserLookAndFeel.Default.ActiveSkinName;
                _previewPalette = UserLookAndFeel.Default.ActiveSvgPaletteName;
                navigationFrame.SelectedPage = configurationPage;
                AcceptButton = btnGuardarApariencia;
            }
            else
            {
                // Returning to the login page restores the snapshot unless it was cleared by
                // saving.
                CancelAppearancePreview();
                navigationFrame.SelectedPage = loginPage;
                AcceptButton = btnIngresar;
            }
        }

        private void btnGuardarApariencia_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.PersonalizacionTema = UserLookAndFeel.Default.ActiveSkinName;
            Properties.Settings.Default.PersonalizacionPaleta = UserLookAndFeel.Default.ActiveSvgPaletteName;
            Properties.Settings.Default.Save();
            // Clearing the snapshot before checking btnInicio makes the restore in
            // section_CheckedChanged a no-op, so the new look stays.
            _previewSkin = null;
            _previewPalette = null;
            btnInicio.Checked = true;
        }

        /// <summary>
        /// Checking btnInicio goes through section_CheckedChanged, which restores the previous skin
        /// and shows the login page.
        /// </summary>
        private void btnCancelarApariencia_Click(object sender, EventArgs e) => btnInicio.Checked = true;

        private void navigationFrame_Enter(object sender, EventArgs e) => loginLayout.ScrollControlIntoView(navigationFrame);

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape on the configuration page acts like CANCELAR and is consumed; on the login
            // page it passes to the base form.
            if (keyData == Keys.Escape && navigationFrame.SelectedPage == configurationPage)
            {
                btnInicio.Checked = true;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void CancelAppearancePreview()
        {
            if (_previewSkin == null) return;
            UserLookAndFeel.Default.SetSkinStyle(_previewSkin, _previewPalette);
            _previewSkin = null;
            _previewPalette = null;
        }

        private async void LogInView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before awaiting so that a pending login's finally does not touch a closing form;
            // an unsaved preview is rolled back.
            _isClosing = true;
            CancelAppearancePreview();
            await CancelAsync();
        }

        private void CenterOnActiveScreen()
        {
            // Uses the screen under the cursor and clamps the size to its working area. Example: a
            // 512×604 form on a 1366×728 area gets left 427 and top 62; on an area 500 high, the
            // height becomes 500 and the top becomes 0.
            var screen = Screen.FromPoint(Cursor.Position).WorkingArea;
            Size = new Size(Math.Min(Width, screen.Width), Math.Min(Height, screen.Height));
            StartPosition = FormStartPosition.Manual;
            Location = new Point(
                screen.Left + ((screen.Width - Width) / 2),
                screen.Top + ((screen.Height - Height) / 2));
        }
    }
}
