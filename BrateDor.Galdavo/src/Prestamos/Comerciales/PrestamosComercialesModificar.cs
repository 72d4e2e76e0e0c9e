/*
 * Fetches a loan and the payment terms when the form loads, fills the editors, and enables the
 * update button only once all of that has succeeded. On click, the inputs are parsed and checked,
 * and PrestamosComercialesService rebuilds the schedule. The user then confirms the instalment and
 * total, and a request is built from a JSON copy of the loaded loan with the recalculated fields
 * overwritten before UpdateAsync sends it. _prestamo and _terminos are filled by the load handler
 * and read by the click handler.
 */
using System.Text.Json;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    /// <summary>
    /// Edits the amount, rate, fees, term and dates of a loan that has no payments yet, recomputes
    /// its schedule the way PrestamosComercialesNuevo does and saves it.
    /// </summary>
    public partial class PrestamosComercialesModificar : BaseForm
    {
        private readonly PrestamosApiService _prestamosApiService;
        private readonly PrestamosComercialesService _prestamosComercialesService;
        /// <summary>
        /// Set only by the load handler; while it is null the click handler returns without doing
        /// anything.
        /// </summary>
        private PrestamoDetalleResponse? _prestamo;
        /// <summary>
        /// Starts empty, so if loading failed the click handler's term lookup finds nothing and
        /// validation rejects the input.
        /// </summary>
        private List<TerminoPagoLookupResponse> _terminos = [];

        /// <summary>
        /// The opener must set this before the form loads; if it is still null, the form warns and
        /// closes itself.
        /// </summary>
        public string? PrestamoId;

        public PrestamosComercialesModificar(PrestamosApiService prestamosApiService, PrestamosComercialesService prestamosComercialesService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _prestamosApiService = prestamosApiService;
            _prestamosComercialesService = prestamosComercialesService;
        }

        private async void PrestamosComercialesModificar_Load(object sender, EventArgs e)
        {
            if (PrestamoId is null)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGÚN PRÉSTAMO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            try
            {
                // The terms go both to the lookup and to _terminos, which the click handler
                // searches by Id.
                sleTerminoPagos.Properties.DataSource = _terminos = await _prestamosApiService.GetTerminosPagoAsync();
                _prestamo = await _prestamosApiService.GetAsync(PrestamoId);
            }
            catch (HttpRequestException ex)
            {
                // On a request failure the form stays open but the button stays disabled, because
                // Enabled is set only at the end of a successful load.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_prestamo is null)
            {
                Dialogos.MostrarMensaje(this, "NO SE ENCONTRÓ EL PRÉSTAMO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            txtCliente.Text = _prestamo.ClienteNombre;
            txtImporte.EditValue = _prestamo.ImporteCredito;
            txtTasaInteres.EditValue = _prestamo.Interes;
            txtGastoAdministrativo.EditValue = _prestamo.PorcentajeOtrosCargos;
            txtPlazo.EditValue = _prestamo.Plazo;
            sleTerminoPagos.EditValue = _prestamo.TerminoPagoId;
            dtpFechaDesembolso.DateTime = _prestamo.FechaDesembolso.DateTime;
            dtpFechaPrimerCuota.DateTime = _prestamo.FechaPrimerCuota.DateTime;
            meDescripcion.Text = _prestamo.DescripcionCredito;
            btnActualizar.Enabled = true;
        }

        private async void btnActualizar_Click(object sender, EventArgs e)
        {
            if (_prestamo is null || PrestamoId is null) return;

            // Matches by comparing the Id and the lookup's EditValue as strings, so a null
            // EditValue (nothing selected) yields no term and fails the check below.
            var termino = _terminos.FirstOrDefault(t => t.Id.ToString() == sleTerminoPagos.EditValue?.ToString());
            // Every failure shows one generic message. Amount and term must be positive; the rate
            // must parse as a positive whole number, so 12.5 is rejected. The administrative
            // percentage may be zero, the term needs positive Dias, and equal disbursement and
            // first-payment dates pass.
            if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out var importe) || importe <= 0 ||
                !int.TryParse(txtTasaInteres.EditValue?.ToString(), out var tasaInteres) || tasaInteres <= 0 ||
                !decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var gasto) || gasto < 0 ||
                !int.TryParse(txtPlazo.EditValue?.ToString(), out var plazo) || plazo <= 0 ||
                termino is null || termino.Dias <= 0 ||
                dtpFechaDesembolso.DateTime > dtpFechaPrimerCuota.DateTime)
            {
                Dialogos.MostrarMensaje(this, "VERIFIQUE LOS DATOS INGRESADOS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var cronograma = _prestamosComercialesService.CalculateCronograma(_prestamo.ClienteId, plazo, dtpFechaDesembolso.DateTime,
                dtpFechaPrimerCuota.DateTime, termino.Dias, importe, gasto, tasaInteres, PrestamoId);
            // An empty schedule would make Last() throw below and leave nothing to save.
            if (cronograma.Count == 0)
            {
                Dialogos.MostrarMensaje(this, "EL PLAZO Y EL TÉRMINO NO GENERAN CUOTAS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The instalment is the last row's capital plus interest plus other charges; the total
            // adds the same three parts over every row.
            var ultima = cronograma.Last();
            var montoCuota = ultima.Capital + ultima.Interes + ultima.OtrosCargos;
            var total = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos);

            if (Dialogos.MostrarMensaje(this, $"CUOTA: C${montoCuota:N2}  TOTAL: C${total:N2}\n¿ESTÁ SEGURO QUE DESEA MODIFICAR EL PRÉSTAMO?", "AVISO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The update carries every field of the loan; the detail has the same property names,
            // so it is copied whole and only the recalculated fields are replaced.
            var request = JsonSerializer.Deserialize<ActualizarPrestamoRequest>(JsonSerializer.Serialize(_prestamo))!;
            // Cash flows for IRR put the amount as a negative outflow first, followed by each
            // instalment; for example, 1000 repaid in two payments of 550 gives [-1000, 550, 550].
            var flujos = cronograma.Select(p => (double)(p.Capital + p.Interes + p.OtrosCargos)).Prepend(-(double)importe).ToArray();
            request.ImporteCredito = importe;
            request.Interes = tasaInteres;
            request.PorcentajeOtrosCargos = gasto;
            // Uses whole periods per year. With Dias 30, 365/30 = 12.17 truncates to 12, so a rate
            // of 24 gives 24 * 12 / 12 / 30 = 0.8.
            request.PorcentajeInteres = tasaInteres * 12m / (int)(365m / termino.Dias) / termino.Dias;
            request.Plazo = plazo;
            request.PlazoMensual = plazo;
            request.TerminoPagoId = termino.Id;
            request.Modalidad = termino.Nombre;
            // Both counts come from the new schedule, so every instalment is counted as pending.
            request.CantidadCuotas = request.CuotasPendientes = cronograma.Count;
            request.MontoCuota = montoCuota;
            request.Total = total;
            request.OtrosCargos = cronograma.Sum(x => x.OtrosCargos);
            // The per-period IRR is multiplied by whole periods per year; for [-1000, 550, 550]
            // with Dias 30 that is about 0.066 * 12 ≈ 0.79.
            request.InteresGenerado = (decimal)Financial.IRR(ref flujos) * (int)(365m / termino.Dias);
            // The balance becomes the full new amount, matching a schedule with nothing paid.
            request.Saldo = importe;
            request.FechaDesembolso = dtpFechaDesembolso.DateTime;
            request.FechaPrimerCuota = dtpFechaPrimerCuota.DateTime;
            // The due date is the date of the last schedule row.
            request.FechaVencimiento = ultima.Fecha;
            request.DescripcionCredito = meDescripcion.Text;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            var error = await _prestamosApiService.UpdateAsync(PrestamoId, request);
            Dialogos.CerrarEspera();

            // A non-null result is an error message; the form stays open so the user can correct
            // and retry.
            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL PRÉSTAMO HA SIDO MODIFICADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
