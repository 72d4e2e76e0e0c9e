using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using static BrateDor.Galdavo.API.Servicios.Prestamos.PrestamosApiService;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    /// <summary>
    /// Finds every loan of the branch, whatever its state, whose client, ID card or code contains
    /// the typed text, so a client's loan history can be read in one list.
    /// </summary>
    public partial class PrestamosComercialesHistorial : BaseForm, ICancellable
    {
        private readonly PrestamosApiService _prestamosApiService;
        private CancellationTokenSource? _cancellationToken;
        private List<PrestamoListaItemResponse>? _prestamos;

        public PrestamosComercialesHistorial(PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _prestamosApiService = prestamosApiService;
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
            if (_prestamos is null)
            {
                var cts = _cancellationToken = new CancellationTokenSource();
                try
                {
                    _prestamos = await _prestamosApiService.GetListaAsync(Default.UsuarioSucursalId, cts.Token);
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

            var encontrados = _prestamos
                .Where(p => p.Cliente.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || p.Cedula.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || p.Id.Contains(texto, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(p => p.FechaDesembolso)
                .ToList();
            gridControl.DataSource = encontrados;

            if (encontrados.Count == 0)
                Dialogos.MostrarMensaje(this, "NO SE ENCONTRARON PRÉSTAMOS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public async Task CancelAsync()
        {
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
        }
    }
}
