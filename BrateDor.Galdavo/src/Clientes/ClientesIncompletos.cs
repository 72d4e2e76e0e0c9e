/*
 * Loads the client list of the user's branch and shows only clients missing a cedula, mobile
 * number, department or city. Loading and CancelAsync share one CancellationTokenSource field, so
 * a new load cancels the previous one and only the owning load clears it. Double-clicking a row
 * cancels any load and opens ClientesRegistro for that client's Id.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using static BrateDor.Galdavo.API.Servicios.Clientes.ClientesApiService;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Clientes
{
    /// <summary>
    /// Lists the branch's clients that lack contact or address data; double click opens the client
    /// to complete it.
    /// </summary>
    public partial class ClientesIncompletos : BaseForm, IRefreshable, ICancellable
    {
        private readonly ClientesApiService _clientesApiService;
        private CancellationTokenSource? _cancellationToken;

        public ClientesIncompletos(ClientesApiService clientesApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _clientesApiService = clientesApiService;
        }

        private async void ClientesIncompletos_Shown(object sender, EventArgs e) => await CargarDatos();

        private async void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double click with no client row focused does nothing.
            if (gridView.GetFocusedRow() is not ClienteListaItemResponse cliente) return;
            // Stops a pending load so it won't rebind the grid while the dialog is open.
            await CancelAsync();
            MostrarDialogo<ClientesRegistro>(Program.ServiceProvider, dialogo => dialogo.ClienteId = cliente.Id);
        }

        /// <summary>
        /// One blank field is enough: a client with every field filled except a whitespace Celular
        /// counts as incomplete.
        /// </summary>
        private static bool Incompleto(ClienteListaItemResponse c) =>
            string.IsNullOrWhiteSpace(c.Cedula) || string.IsNullOrWhiteSpace(c.Celular) ||
            string.IsNullOrWhiteSpace(c.Departamento) || string.IsNullOrWhiteSpace(c.Ciudad);

        public async Task CancelAsync()
        {
            // Swaps in null atomically, so each source is cancelled at most once.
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
                var clientes = await _clientesApiService.GetListaAsync(Default.UsuarioSucursalId, cts.Token);
                // An empty or fully complete list binds an empty grid.
                gridControl.DataSource = clientes.Where(Incompleto).ToList();
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Clears the field only if no newer load has replaced it.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }
    }
}
