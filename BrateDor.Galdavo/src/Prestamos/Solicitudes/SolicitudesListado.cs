/*
 * Fills two grids, one with loan requests and one with take-over requests, when the form is first
 * shown and again after each successful approval or denial. The four approve and deny methods take
 * the Id from the focused row of the matching grid and pass it, the decision and the matching API
 * call to Revisar, which asks for confirmation, sends the review and reloads. _cancellationToken
 * holds the source of the running load: a new load cancels the previous one, and closing the form
 * cancels whatever is running.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Prestamos.Solicitudes
{
    /// <summary>
    /// Lists the branch's loan requests and take-over (asunción) requests and approves or denies
    /// the selected one.
    /// </summary>
    public partial class SolicitudesListado : BaseForm, IRefreshable, ICancellable
    {
        private readonly PrestamosApiService _prestamosApiService;
        /// <summary>
        /// Null when no load is running; the CargarDatos call that creates a source also disposes
        /// it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public SolicitudesListado(PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            _prestamosApiService = prestamosApiService;
        }

        private async void SolicitudesListado_Shown(object sender, EventArgs e) => await CargarDatos();

        private async void SolicitudesListado_FormClosing(object sender, FormClosingEventArgs e) => await CancelAsync();

        public void AbrirNuevo() => MostrarDialogo<SolicitudesNuevo>(Program.ServiceProvider);

        /// <summary>
        /// A focused row that is not a SolicitudPrestamoItem, or no row at all, gives a null Id,
        /// which Revisar rejects with a message.
        /// </summary>
        public Task AprobarSolicitud() => Revisar((gridViewSolicitudes.GetFocusedRow() as SolicitudPrestamoItem)?.Id, true, _prestamosApiService.RevisarSolicitudAsync);

        public Task DenegarSolicitud() => Revisar((gridViewSolicitudes.GetFocusedRow() as SolicitudPrestamoItem)?.Id, false, _prestamosApiService.RevisarSolicitudAsync);

        public Task AprobarAsuncion() => Revisar((gridViewAsunciones.GetFocusedRow() as SolicitudAsuncionItem)?.Id, true, _prestamosApiService.RevisarAsuncionAsync);

        public Task DenegarAsuncion() => Revisar((gridViewAsunciones.GetFocusedRow() as SolicitudAsuncionItem)?.Id, false, _prestamosApiService.RevisarAsuncionAsync);

        public async Task MostrarCreditosAsuncion()
        {
            if (gridViewAsunciones.GetFocusedRow() is not SolicitudAsuncionItem asuncion)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA SOLICITUD DE ASUNCIÓN", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // A failed request shows its message; a take-over with no credits shows only the
                // heading line.
                var creditos = await _prestamosApiService.GetCreditosAsuncionAsync(asuncion.Id);
                Dialogos.MostrarMensaje(this,
                    $"CRÉDITOS DE LA ASUNCIÓN {asuncion.Id}:\n" + string.Join("\n", creditos.Select(c => $"{c.Id}  SALDO: C${c.Saldo:N2}")),
                    "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// revisar returns null on success or a message to show. It runs with
        /// CancellationToken.None, so closing the form does not cancel a review already sent.
        /// </summary>
        private async Task Revisar(string? id, bool aprobar, Func<string, RevisionSolicitudRequest, CancellationToken, Task<string?>> revisar)
        {
            if (id is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA SOLICITUD", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var accion = aprobar ? "APROBAR" : "DENEGAR";
            if (Dialogos.MostrarMensaje(this, $"¿ESTÁ SEGURO QUE DESEA {accion} LA SOLICITUD {id}?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            var error = await revisar(id, new RevisionSolicitudRequest(aprobar), CancellationToken.None);
            Dialogos.CerrarEspera();

            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, aprobar ? "LA SOLICITUD HA SIDO APROBADA" : "LA SOLICITUD HA SIDO DENEGADA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The grids are reloaded only after success, so a rejected review leaves them as they
            // were.
            await CargarDatos();
        }

        public async Task CancelAsync()
        {
            // Exchange detaches the source before cancelling, so two calls cannot cancel the same
            // one twice.
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            // This only cancels; disposal is left to the CargarDatos call that owns the source.
            await cts.CancelAsync();
        }

        public async Task CargarDatos()
        {
            // Any earlier load still running is told to stop before this one replaces the field
            // with its own source.
            await CancelAsync();
            var cts = _cancellationToken = new CancellationTokenSource();
            try
            {
                // The two lists load one after the other; if the second call fails, the first grid
                // keeps its new data.
                gridSolicitudes.DataSource = await _prestamosApiService.GetSolicitudesAsync(cts.Token);
                gridAsunciones.DataSource = await _prestamosApiService.GetAsuncionesAsync(cts.Token);
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                // Cancellation of this load is swallowed silently, while an HTTP failure is shown
                // as a warning.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The field is cleared only if no newer load has replaced it, so a newer load's
                // source stays reachable for cancelling.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }
    }
}
