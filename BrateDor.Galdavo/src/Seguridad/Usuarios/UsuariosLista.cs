/*
 * Lists the users that UsuariosApiService returns for the saved branch id and runs the edit,
 * password and delete actions on the focused row. Loading starts when the form is first shown and
 * again after a successful delete. Each load cancels the one before it through a shared
 * CancellationTokenSource, and closing the form cancels any load still pending.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using DevExpress.XtraSplashScreen;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    public partial class UsuariosLista : BaseForm, IRefreshable, ICancellable
    {
        private readonly UsuariosApiService _usuariosApiService;
        /// <summary>
        /// Holds the token source of the load in progress, or null. CancelAsync and the finishing
        /// load both clear it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public UsuariosLista(UsuariosApiService usuariosApiService)
        {
            InitializeComponent();
            _usuariosApiService = usuariosApiService;
        }

        private async void UsuariosLista_Shown(object sender, EventArgs e) => await CargarDatos();

        private async void UsuariosLista_FormClosing(object sender, FormClosingEventArgs e) => await CancelAsync();

        private void gridView_DoubleClick(object sender, EventArgs e) => AbrirModificar();

        /// <summary>
        /// Shared guard for the row actions: it returns the focused user, or shows the notice and
        /// returns null so the caller stops.
        /// </summary>
        private UsuarioResumen? Seleccionado()
        {
            if (gridView.GetFocusedRow() is UsuarioResumen usuario)
                return usuario;

            Dialogos.MostrarMensaje(this, "SELECCIONE UN USUARIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }

        public void NuevoUsuario() => MostrarDialogo<UsuariosNuevo>(Program.ServiceProvider);

        public void AbrirModificar()
        {
            if (Seleccionado() is not { } usuario) return;
            MostrarDialogo<UsuariosModificar>(Program.ServiceProvider, dialogo => dialogo.UsuarioId = usuario.Id);
        }

        public void AbrirRecuperarClave()
        {
            if (Seleccionado() is not { } usuario) return;
            MostrarDialogo<UsuariosRecuperarClave>(Program.ServiceProvider, dialogo => dialogo.UsuarioId = usuario.Id);
        }

        public void AbrirCambiarClave()
        {
            if (Seleccionado() is not { } usuario) return;
            MostrarDialogo<UsuariosCambioClave>(Program.ServiceProvider, dialogo => dialogo.UsuarioId = usuario.Id);
        }

        public async Task AbrirEliminar()
        {
            if (Seleccionado() is not { } usuario) return;

            if (Dialogos.MostrarMensaje(this, $"¿ESTÁ SEGURO QUE DESEA ELIMINAR EL USUARIO {usuario.Nombre}?", "AVISO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            // EliminarAsync returns null on success and a message otherwise, so a non-null result
            // is shown and the grid is not reloaded.
            var mensaje = await _usuariosApiService.EliminarAsync(usuario.Id);
            Dialogos.CerrarEspera();

            if (mensaje is not null)
            {
                Dialogos.MostrarMensaje(this, mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL USUARIO SE ELIMINÓ CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads the grid so the deleted user no longer appears.
            await CargarDatos();
        }

        public async Task CancelAsync()
        {
            // Interlocked.Exchange takes and clears the field in one step, so two overlapping
            // calls cannot both cancel and dispose the same source.
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
            cts.Dispose();
        }

        public async Task CargarDatos()
        {
            // A reload cancels any load still pending. For example, deleting a user while the
            // Shown load runs cancels that load before fetching again.
            await CancelAsync();
            var cts = new CancellationTokenSource();
            _cancellationToken = cts;
            try
            {
                // The grid is replaced only if ListarAsync completes; after a cancellation or an
                // HTTP error it keeps its previous rows.
                gridControl.DataSource = await _usuariosApiService.ListarAsync(Default.UsuarioSucursalId, cts.Token);
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                // Only HttpRequestException is reported here; a cancellation caused by this load's
                // own token is ignored above.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Clears the field only when no newer load has replaced it, so a later load's
                // source is never dropped.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }
    }
}
