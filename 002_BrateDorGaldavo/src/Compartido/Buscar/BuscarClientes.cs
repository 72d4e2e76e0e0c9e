using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using static BrateDor.Galdavo.API.Servicios.Clientes.ClientesApiService;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    /// <summary>
    /// Finds the branch's clients whose name, ID card or code contains the typed text.
    /// </summary>
    public partial class BuscarClientes : BaseForm, ICancellable
    {
        private readonly ClientesApiService _clientesApiService;
        private CancellationTokenSource? _cancellationToken;
        private List<ClienteListaItemResponse>? _clientes;

        public BuscarClientes(ClientesApiService clientesApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _clientesApiService = clientesApiService;
        }

        private async void btnBuscar_Click(object sender, EventArgs e)
        {
            var texto = txtBuscar.Text.Trim();
            if (texto.Length < 3)
            {
                Dialogos.MostrarMensaje(this, "INGRESE AL MENOS 3 CARACTERES PARA BUSCAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The branch list is fetched once and then searched locally on every click.
            if (_clientes is null)
            {
                var cts = _cancellationToken = new CancellationTokenSource();
                try
                {
                    _clientes = await _clientesApiService.GetListaAsync(Default.UsuarioSucursalId, cts.Token);
                }
                catch (OperationCanceledException) when (cts.IsCancellationRequested) { return; }
                catch (HttpRequestException ex)
                {
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    if (ReferenceEquals(_cancellationToken, cts))
                        _cancellationToken = null;
                    cts.Dispose();
                }
            }

            var encontrados = _clientes
                .Where(c => c.Nombre.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || c.Cedula.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || c.Id.Contains(texto, StringComparison.OrdinalIgnoreCase))
                .ToList();
            gridControl.DataSource = encontrados;

            if (encontrados.Count == 0)
                Dialogos.MostrarMensaje(this, "NO SE ENCONTRARON CLIENTES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public async Task CancelAsync()
        {
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
        }
    }
}
