/*
 * Loads the active loans of the user's branch when the form is first shown and keeps only those
 * with SaldoEnMora above zero in the grid. The button asks the commercial loans service to produce
 * the notice letter for the focused row. Loading and CancelAsync share one CancellationTokenSource
 * field: each load cancels the one before it, and only the load that still owns the field clears
 * it. HttpRequestException failures become warning dialogs.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Clientes
{
    /// <summary>
    /// Lists the branch's active loans in arrears and prints the collection notice of the chosen one.
    /// </summary>
    public partial class AvisoDeCobro : BaseForm, IRefreshable, ICancellable
    {
        private readonly AbonosApiService _abonosApiService;
        private readonly PrestamosComercialesService _prestamosComercialesService;
        /// <summary>
        /// Source of the load in flight; null when none runs.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public AvisoDeCobro(AbonosApiService abonosApiService, PrestamosComercialesService prestamosComercialesService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _abonosApiService = abonosApiService;
            _prestamosComercialesService = prestamosComercialesService;
        }

        private async void AvisoDeCobro_Shown(object sender, EventArgs e) => await CargarDatos();

        private async void btnGenerar_Click(object sender, EventArgs e)
        {
            // No focused row, or a row of another type, gets the prompt and no request.
            if (gridView.GetFocusedRow() is not PrestamoParaAbonoResponse prestamo)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PRÉSTAMO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                await _prestamosComercialesService.GenerarCartaAvisoCobro1_30(this, prestamo.Id);
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public async Task CancelAsync()
        {
            // Exchange takes the source and leaves null in one step, so it is cancelled once; the
            // load that created it still disposes it.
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
                var prestamos = await _abonosApiService.GetPrestamosActivosAsync(Default.UsuarioSucursalId, cts.Token);
                // A loan with SaldoEnMora of 0 is dropped and one of 15.5 is kept.
                gridControl.DataSource = prestamos.Where(p => p.SaldoEnMora > 0).ToList();
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // A newer load may have put its own source here, so the field is cleared only if
                // it still holds this one.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }
    }
}
