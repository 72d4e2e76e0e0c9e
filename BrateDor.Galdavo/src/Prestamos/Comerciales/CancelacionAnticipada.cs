/*
 * Loads the active loans of the user's branch into a search lookup. On Consultar it asks the
 * service for the selected loan's cancellation balance and shows the amount with the time it was
 * queried. _cancellationToken holds the one query in flight: each new click cancels the previous
 * query, and only a query that still owns the field clears it. CancelAsync, from ICancellable,
 * cancels whatever query is pending.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    /// <summary>
    /// Quotes the amount that cancels an active loan today.
    /// </summary>
    public partial class CancelacionAnticipada : BaseForm, ICancellable
    {
        private readonly AbonosApiService _abonosApiService;
        /// <summary>
        /// This holds the source of the query in flight, and is null when no query is running.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public CancelacionAnticipada(AbonosApiService abonosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _abonosApiService = abonosApiService;
        }

        private async void CancelacionAnticipada_Load(object sender, EventArgs e)
        {
            try
            {
                slePrestamo.Properties.DataSource = await _abonosApiService.GetPrestamosActivosAsync(Default.UsuarioSucursalId);
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnConsultar_Click(object sender, EventArgs e)
        {
            var prestamoId = slePrestamo.EditValue?.ToString();
            if (string.IsNullOrEmpty(prestamoId))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PRÉSTAMO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The earlier query is cancelled first so its late answer cannot overwrite this one.
            // Its await then throws OperationCanceledException, which the filtered catch swallows
            // silently.
            await CancelAsync();
            var cts = _cancellationToken = new CancellationTokenSource();
            // The previous amount is cleared so a stale figure is not shown while the new query
            // runs.
            txtSaldo.EditValue = null;
            lblConsulta.Text = "CONSULTANDO SALDO DE CANCELACIÓN…";
            try
            {
                var saldo = await _abonosApiService.GetSaldoCancelacionAsync(prestamoId, cts.Token);
                // An answer for another loan or without an amount is not shown.
                if (saldo?.PrestamoId != prestamoId || saldo.Monto is null)
                {
                    lblConsulta.Text = "SALDO NO DISPONIBLE";
                    return;
                }

                // "N2" shows two decimals with group separators, and the exact characters depend
                // on the current culture.
                txtSaldo.EditValue = saldo.Monto.Value.ToString("N2");
                lblConsulta.Text = $"CONSULTADO: {saldo.ConsultadoEn:dd/MM/yyyy HH:mm}";
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                // The progress text is cleared so it does not remain on screen after the failure
                // message.
                lblConsulta.Text = string.Empty;
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // A newer click may already have replaced the field, so it is reset only if it
                // still holds this query's source.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                // The source is disposed on every path, whether the query succeeded, failed or was
                // cancelled.
                cts.Dispose();
            }
        }

        public async Task CancelAsync()
        {
            // Interlocked.Exchange takes the source and clears the field in one step, so only one
            // caller ever cancels a given source.
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
        }
    }
}
