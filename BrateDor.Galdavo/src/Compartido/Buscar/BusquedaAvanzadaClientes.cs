/*
 * Loads the branch's client list into the grid when the form is first shown. CargarDatos and
 * CancelAsync share _cancellationToken, so each new load cancels the one still running, and a
 * cancelled load ends silently.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    /// <summary>
    /// The branch's clients in a grid whose filter row searches each column separately.
    /// </summary>
    public partial class BusquedaAvanzadaClientes : BaseForm, IRefreshable, ICancellable
    {
        private readonly ClientesApiService _clientesApiService;
        private CancellationTokenSource? _cancellationToken;

        public BusquedaAvanzadaClientes(ClientesApiService clientesApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _clientesApiService = clientesApiService;
        }

        private async void BusquedaAvanzadaClientes_Shown(object sender, EventArgs e) => await CargarDatos();

        public async Task CancelAsync()
        {
            // Exchange takes and clears the field in one step, so a given source is cancelled by
            // only one caller.
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
        }

        public async Task CargarDatos()
        {
            await CancelAsync();
            var cts = _cancellationToken = new CancellationTokenSource();
            try
            {
                // Only a cancellation requested on this load's own source is swallowed below; HTTP
                // errors are shown as a warning.
                gridControl.DataSource = await _clientesApiService.GetListaAsync(Default.UsuarioSucursalId, cts.Token);
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // A newer load may already own the field, so it is cleared only while it still
                // holds this source, which keeps that newer load cancellable.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }
    }
}
