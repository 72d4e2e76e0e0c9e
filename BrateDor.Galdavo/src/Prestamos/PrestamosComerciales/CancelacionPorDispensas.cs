/*
 * Loads the figures for dispensing one loan, shows them, and on confirmation sends a dispensation
 * request built from them. The Load handler fills `_datos` and enables the button. The click
 * handler reuses `_datos` together with the typed note. Both API calls share one cancellation
 * source, which `CancelAsync` or disposal cancels. `PrestamoId` must be set before the form loads.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales
{
    public partial class CancelacionPorDispensas : BaseForm, ICancellable
    {
        private readonly PrestamosApiService _api;
        /// <summary>
        /// This one source serves both API calls. Cancelling it makes a pending await throw
        /// OperationCanceledException, which both handlers ignore without a message.
        /// </summary>
        private readonly CancellationTokenSource _cancellationToken = new();
        /// <summary>
        /// Stays null until the load call succeeds. The click handler returns early while it is
        /// null.
        /// </summary>
        private DispensaPreparacion? _datos;
        private bool _procesando;

        /// <summary>
        /// Load reads this once. Assigning it after the form has loaded leaves the button disabled.
        /// </summary>
        public string? PrestamoId;

        public CancelacionPorDispensas(PrestamosApiService api)
        {
            InitializeComponent();
            EvitarParpadeo();
            _api = api;

            Disposed += (_, _) =>
            {
                _cancellationToken.Cancel();
                _cancellationToken.Dispose();
            };
        }

        private async void CancelacionPorDispensas_Load(object? sender, EventArgs e)
        {
            btnProceder.Enabled = false;

            var usuarioCargoId = BrateDor.Galdavo.Properties.Settings.Default.UsuarioCargoId;
            // With no id, or a setting that is neither 5 nor 17, the handler returns before
            // enabling the button, so no dispensation can be sent.
            if (PrestamoId is null || (usuarioCargoId != 5 && usuarioCargoId != 17))
                return;

            try
            {
                _datos = await _api.GetDispensaAsync(PrestamoId, _cancellationToken.Token);

                // The form may be closed while the request is awaited. Writing to its labels
                // afterwards would touch disposed controls.
                if (IsDisposed) return;

                lblMonto.Text = _datos.Saldo.ToString("C2");
                lblFecha.Text = _datos.FechaVencimiento.ToString("d");
                btnProceder.Enabled = true;
            }
            catch (OperationCanceledException) { }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnProceder_Click(object? sender, EventArgs e)
        {
            // `_procesando` makes a second click return while the first request is still pending.
            if (_procesando || PrestamoId is null || _datos is null)
                return;

            if (XtraMessageBox.Show(this, "¿CONFIRMA LA CANCELACIÓN DEL PRÉSTAMO POR DISPENSA?",
                "CONFIRMAR DISPENSA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            _procesando = true;
            btnProceder.Enabled = false;
            try
            {
                // The amounts come from the loaded `_datos`, not from the labels. The note is the
                // only value the user types.
                await _api.DispensarAsync(PrestamoId, new DispensaRequest(
                    _datos.Saldo,
                    _datos.PorcentajeCapital,
                    _datos.PorcentajeInteres,
                    meNota.Text), _cancellationToken.Token);

                if (!IsDisposed)
                {
                    XtraMessageBox.Show(this, "EL PRÉSTAMO HA SIDO DISPENSADO CORRECTAMENTE",
                        "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (OperationCanceledException) { }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                _procesando = false;
                // After a success, Close has already run, so this check avoids enabling a button
                // on a disposed form.
                if (!IsDisposed)
                    btnProceder.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels any pending load or dispensation call but leaves the source undisposed; disposal
        /// happens in the Disposed handler.
        /// </summary>
        public async Task CancelAsync()
        {
            await _cancellationToken.CancelAsync();
        }
    }
}
