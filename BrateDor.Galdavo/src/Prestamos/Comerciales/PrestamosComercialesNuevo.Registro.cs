/*
 * Registers a new commercial loan from this form's inputs and keeps the form's first-installment
 * date and figures in step with user edits. The register handler validates each field in turn and
 * checks the branch's remaining daily limit. It then builds an installment schedule with
 * CalcularCronograma and ObtenerFechaCuota, derives the totals and an annualized rate from it, and
 * sends a CrearPrestamoRequest through _prestamosApiService. It reads state loaded elsewhere in
 * the class: _paymentTerms, _loanModalities, the selected client and business ids, _clienteDetalle
 * and _today. The edit handlers adjust dates or flags and then call Calcular to refresh the form.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.Properties;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.LookAndFeel;
using DevExpress.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    public partial class PrestamosComercialesNuevo : FadeInForm
    {
        /// <summary>
        /// Checks run in a fixed order and the handler stops at the first failure, so the user sees
        /// one warning at a time. The remote limit lookup and the confirmation prompt come only
        /// after every local field is valid.
        /// </summary>
        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormulario())
            {
                return;
            }

            // A first installment on the same day as the disbursement passes; only an earlier date
            // is rejected.
            if (dtpFechaPrimerCuota.DateTime < dtpFechaDesembolso.DateTime)
            {
                Dialogos.MostrarMensaje(this, "LA FECHA DE PRIMER CUOTA DEBE SER MAYOR QUE LA FECHA DE DESEMBOLSO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var termId))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN TERMINO DE PAGO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // FirstOrDefault yields 0 when the selected id is not in _paymentTerms, so the next
            // check also catches a stale selection.
            var term = _paymentTerms.Where(t => t.Id == termId).Select(t => t.Days).FirstOrDefault();

            if (term <= 0)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN TERMINO DE PAGO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_seleccionadoClienteId is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_seleccionadoNegocioId is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An empty selection gives a null EditValue, which the null-conditional turns into
            // null.
            var gestorId = selectGestorId.EditValue?.ToString();

            if (gestorId is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN GESTOR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var promotorId = selectPromotorId.EditValue?.ToString();

            if (promotorId is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PROMOTOR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Guid.Empty is rejected as well, since TryParse accepts an all-zero value.
            if (!Guid.TryParse(selectTipoCredito.EditValue?.ToString(), out var selectedModalityId) || selectedModalityId == Guid.Empty)
            {
                Dialogos.MostrarMensaje(this, "POR FAVOR SELECCIONE UN TIPO DE CRÉDITO / MODALIDAD", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var selectedModality = _loanModalities.FirstOrDefault(m => m.Id == selectedModalityId);
            var tipoCreditoId = selectedModality?.CreditTypeId;

            // When the modality is not found or has no grouping type, a fixed default grouping id
            // is used.
            var tipoAgrupacionId = selectedModality?.GroupingTypeId ?? Guid.Parse("428E1BCE-C824-4342-B2E9-08DD5FDF616E");
            // A null credit type, for example when the modality is missing, falls to 19.
            var tipoPrestamoCalculado = tipoCreditoId?.ToString().ToUpperInvariant() == "9DE3DA95-B571-4775-37E2-08DD5FDF6183" ? 9 : 19;

            if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out var amount) || amount <= 0)
            {
                Dialogos.MostrarMensaje(this, "POR FAVOR REVISE EL IMPORTE DEL CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The interest rate must be a whole number; a value such as 4.5 fails int.TryParse and
            // gets the warning.
            if (!int.TryParse(txtTasaInteres.EditValue?.ToString(), out int tasaInteres) || tasaInteres <= 0)
            {
                Dialogos.MostrarMensaje(this, "LA TASA DE INTERES NO ES VALIDA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var feeRate) || feeRate <= 0)
            {
                Dialogos.MostrarMensaje(this, "EL GASTO ADMINISTRATIVO NO ES VALIDO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The term in months is not range-checked here. Zero or a value too small for the
            // payment term gives an empty schedule, which is caught after confirmation.
            if (!int.TryParse(cbxPlazo.EditValue?.ToString(), out int plazo))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PLAZO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            decimal? saldoImpulsadoHoy;
            try
            {
                // A failed lookup aborts the registration. A null result means no limit applies,
                // and the check below is skipped.
                saldoImpulsadoHoy = await _prestamosApiService.GetSaldoImpulsadoHoyAsync(Settings.Default.UsuarioSucursalId);
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO CONSULTAR EL SALDO PARA IMPULSAR: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (saldoImpulsadoHoy.HasValue && amount > saldoImpulsadoHoy)
            {
                Dialogos.MostrarMensaje(this, "EL MONTO SUPERA EL TOTAL PARA IMPULSAR, SOLICITE AUMENTO PARA IMPULSAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Dialogos.MostrarMensaje(this, $"EL SALDO PENDIENTE PARA IMPULSAR ES DE: C${saldoImpulsadoHoy}", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Any answer other than Yes, including closing the dialog, cancels without sending
            // anything.
            if (Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA REGISTRAR EL PRESTAMO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            var tipo = "NUEVO";

            // With no earlier cancellation the loan stays NUEVO. Otherwise a gap of 15 days or
            // less before disbursement makes it REPRESTAMO, and 16 or more makes it REACTIVACION.
            if (_clienteDetalle?.UltimaFechaCancelacion != null)
            {
                tipo = (dtpFechaDesembolso.DateTime - _clienteDetalle.UltimaFechaCancelacion.Value.DateTime).Days <= 15 ? "REPRESTAMO" : "REACTIVACION";
            }

            var cronograma = CalcularCronograma(plazo, dtpFechaDesembolso.DateTime, dtpFechaPrimerCuota.DateTime, term, amount, feeRate, tasaInteres);
            if (cronograma.Count == 0)
            {
                Dialogos.MostrarMensaje(this, "EL TERMINO DE PAGO NO ES VALIDO PARA EL PLAZO SELECCIONADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The last installment gives the regular amount, because only the first one carries
            // the extra or reduced interest for an irregular first period.
            var montoCuota = cronograma.Last().Capital + cronograma.Last().Interes + cronograma.Last().OtrosCargos;

            var otrosCargos = cronograma.Sum(x => x.OtrosCargos);
            var total = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos);
            // The cash flows for IRR start with the disbursed amount as an outflow, followed by
            // each installment's full payment.
            var flujos = cronograma.Select(p => (double)(p.Capital + p.Interes + p.OtrosCargos)).Prepend(-(double)amount).ToArray();

            // InteresGenerado annualizes the periodic IRR by multiplying it by the whole number of
            // periods per year. For a 7-day term that is 52, so a periodic IRR of 0.0115 gives
            // about 0.60. PorcentajeInteres is the same daily rate the schedule uses.
            var request = new CrearPrestamoRequest
            {
                ClienteId = _seleccionadoClienteId,
                CodigoTipoGarantia = 5,
                CodigoFormaRecuperacion = 1,
                IdTipoPrestamoLegacy = tipoPrestamoCalculado,
                IdEstadoLegacy = 1,
                Tipo = tipo,
                NegocioId = _seleccionadoNegocioId,
                EmpleadoId = gestorId,
                PromotorId = promotorId,
                ImporteCredito = amount,
                DescripcionCredito = txtDescripcion.Text,
                Modalidad = sleTerminoPagos.Text,
                Plazo = plazo,
                CantidadCuotas = cronograma.Count,
                MontoCuota = montoCuota,
                Interes = tasaInteres,
                InteresGenerado = (decimal)Financial.IRR(ref flujos) * (int)(365m / term),
                Total = total,
                Fecha = _today,
                FechaDesembolso = dtpFechaDesembolso.DateTime,
                FechaPrimerCuota = dtpFechaPrimerCuota.DateTime,
                FechaVencimiento = dtpFechaVencimiento.DateTime,
                PorcentajeOtrosCargos = feeRate,

                PorcentajeInteres = tasaInteres * 12m / (int)(365m / term) / term,
                PorcentajeCapital = 25,
                Saldo = amount,
                OtrosCargos = otrosCargos,

                Falso = true,
                SucursalId = Settings.Default.UsuarioSucursalId,
                Estado = "RECIBIDA",

                // Tipo de crédito
                ModalidadId = selectedModalityId,
                TipoAgroupacionId = tipoAgrupacionId,
                LoanTypeId = tipoCreditoId,
                MetodologiaId = Guid.Parse("169EEDF6-83A6-42D9-96D0-08DD5FDF6175"),
                SituacionId = Guid.Parse("12E320FA-47A7-4E75-F1DB-08DD5FDF617B"),
                SituacionAnteriorId = Guid.Parse("12E320FA-47A7-4E75-F1DB-08DD5FDF617B"),
                EstadoId = Guid.Parse("9E6E22B0-825D-4B61-1043-08DD5FDF617E"),
                TerminoPagoId = termId,
                ClasificacionId = Guid.Parse("0D2294B9-3FFC-4C98-C89A-08DD5FDF616C"),
                IndicadorGarantiaId = Guid.Parse("92D4D1D6-2E75-43FD-45DA-08DD5FDF6166"),
                TipoMonedaId = Guid.Parse("E1BA58B6-879A-4AFD-0880-08DD5FDF61A1"),
                PlazoMensual = plazo,
                CuotasPendientes = cronograma.Count,
                SaldoCapital = 0m,
                Impulsado = true
            };

            // The wait form is shown before the await so the user sees progress while the request
            // runs.
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);

            try
            {
                var result = await _prestamosApiService.CreateAsync(request);
                // A non-null string from CreateAsync is treated as a message about a refused
                // registration and shown to the user. Null means success.
                if (result != null)
                {
                    Dialogos.CerrarEspera();
                    Dialogos.MostrarMensaje(this, result, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(this, $"NO SE HA PODIDO REGISTRAR EL PRESTAMO: {ex.Message}", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on success, on the refused path and on exceptions, so the wait form is
                // closed whichever way the call ends.
                Dialogos.CerrarEspera();
            }

            Dialogos.MostrarMensaje(this, "EL PRESTAMO HA SIDO AGREGADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>
        /// Weekend first-installment dates are not allowed. The date is reset, and the figures are
        /// then recalculated either way.
        /// </summary>
        private void dtpFechaPrimerCuota_EditValueChanged(object sender, EventArgs e)
        {
            if (dtpFechaPrimerCuota.DateTime.DayOfWeek == DayOfWeek.Sunday || dtpFechaPrimerCuota.DateTime.DayOfWeek == DayOfWeek.Saturday)
            {
                Dialogos.MostrarMensaje(this, "LA FECHA DE PRIMER CUOTA NO PUEDE SER SÁBADO O DOMINGO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The reset is taken from _today, not from the rejected date: seven days ahead, or
                // nine when today is Saturday.
                dtpFechaPrimerCuota.DateTime = _today.AddDays(_today.DayOfWeek == DayOfWeek.Saturday ? 9 : 7).DateTime;
            }

            Calcular();
        }

        private void txtEstado_TextChanged(object sender, EventArgs e)
        {
            // An unknown status falls to Color.Empty, which restores the default text color.
            txtEstado.ForeColor = txtEstado.Text switch
            {
                "INACTIVO" => DXSkinColors.ForeColors.Warning,
                "ACTIVO" => DXSkinColors.ForeColors.Information,
                "MORA" => DXSkinColors.ForeColors.Critical,
                _ => System.Drawing.Color.Empty,
            };
        }

        private void PrestamosComercialesNuevo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Signals any pending operations tied to the form's token source so they can stop when
            // the window closes.
            _cancellationToken?.CancelAsync();
        }

        private void txtGastoAdministrativo_EditValueChanged(object sender, EventArgs e)
        {
            // The flag records a user edit only when the change was not flagged as internal. The
            // internal flag is cleared so that it covers just one change.
            _modifiedFees = !_modifiedInternally;
            _modifiedInternally = false;

            Calcular();
        }

        private void sleTerminoPagos_EditValueChanged(object sender, EventArgs e)
        {
            if (!Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var termId))
            {
                return;
            }

            var term = _paymentTerms
                .Where(t => t.Id == termId)
                .Select(t => t.Days)
                .FirstOrDefault();

            // A missing or zero-day term leaves the dates untouched.
            if (term is 0)
            {
                return;
            }

            // The first installment defaults to one term after disbursement. A Saturday moves
            // ahead two days and a Sunday one, so it lands on Monday.
            var candidateDate = dtpFechaDesembolso.DateTime.AddDays(term);

            dtpFechaPrimerCuota.DateTime = candidateDate.DayOfWeek switch
            {
                DayOfWeek.Sunday => candidateDate.AddDays(+1),
                DayOfWeek.Saturday => candidateDate.AddDays(+2),
                _ => candidateDate,
            };

            Calcular();
        }

        /// <summary>
        /// Whichever way the switch is set, the form is recalculated through Calcular.
        /// </summary>
        private void tsTasaPreferencial_Toggled(object sender, EventArgs e)
        {
            if (tsTasaPreferencial.IsOn)
            {
                Calcular();
            }
            else
            {
                Calcular();
            }
        }

        /// <summary>
        /// Builds an equal-payment schedule. Principal comes from PPmt at the periodic rate, and
        /// interest is charged on the balance before each payment.
        /// </summary>
        private static IReadOnlyCollection<CronogramaCalculado> CalcularCronograma(int plazo, DateTimeOffset fechaDesembolso, DateTimeOffset fechaPrimerCuota, int terminoDias, decimal importe, decimal porcentajeOtrosCargos, decimal interes)
        {
            // Integer division counts whole periods per month, then multiplies by the months. For
            // example, 365/7=52, 52/12=4, times 3 months gives 12 installments, and a 30-day term
            // gives one per month. Terms over 30 days, such as 60 (365/60=6, 6/12=0), give zero
            // installments and an empty list.
            var cuotas = (365 / terminoDias) / 12 * plazo;
            if (cuotas <= 0)
            {
                return [];
            }

            // Interest is given per month and converted to a per-period rate. For example, 5 × 12
            // / 52 ≈ 1.1538% per 7-day period, and dividing by 7 gives ≈ 0.1648% per day.
            var tasaPeriodica = interes * 12m / (int)(365m / terminoDias);
            var tasaDiaria = tasaPeriodica / terminoDias;
            var saldo = importe;
            // The fee is spread evenly. For example, 10,000 at 10% over 12 installments is 83.33
            // each.
            var otrosCargosPorCuota = (importe * (porcentajeOtrosCargos / 100m)) / cuotas;

            // At most one of these two values is nonzero. A first installment 10 days after
            // disbursement on a 7-day term adds 3 days of interest, and one after 5 days removes
            // 2.
            var diasAgregados = Math.Max((fechaPrimerCuota.Date - fechaDesembolso.Date).Days - terminoDias, 0);
            var diasReducidos = Math.Max(terminoDias - (fechaPrimerCuota.Date - fechaDesembolso.Date).Days, 0);

            // The adjustment uses the full loan amount, because saldo has not been reduced yet at
            // this point.
            var interesDiasAgregados = diasAgregados == 0
                ? 0
                : saldo * (tasaDiaria * diasAgregados / 100m);

            var interesDiasReducidos = diasReducidos == 0
                ? 0
                : saldo * (tasaDiaria * diasReducidos / 100m);

            // saldo is captured and changed inside the lambda. ToList runs the projection once, in
            // installment order, which keeps the running balance correct.
            return Enumerable.Range(1, cuotas).Select(numeroCuota =>
            {
                // The amount is passed as a negative present value so PPmt returns positive
                // principal. The rate is divided by 100 because it is held as a percentage.
                var capital = (decimal)Financial.PPmt((double)tasaPeriodica / 100d, numeroCuota, cuotas, -(double)importe);

                // After the subtraction, saldo + capital is the balance before this installment,
                // and interest is charged on that balance.
                saldo -= capital;

                return new CronogramaCalculado(
                    ObtenerFechaCuota(fechaPrimerCuota, terminoDias, numeroCuota),
                    capital,
                    numeroCuota == 1
                        ? (saldo + capital) * (tasaDiaria * terminoDias / 100m) + interesDiasAgregados - interesDiasReducidos
                        : (saldo + capital) * (tasaDiaria * terminoDias / 100m),
                    otrosCargosPorCuota);
            }).ToList();
        }

        private static DateTimeOffset ObtenerFechaCuota(DateTimeOffset fechaPrimerCuota, int terminoDias, int numeroCuota)
        {
            // A 30-day term steps by calendar months; AddMonths clamps the day, so 31 January
            // becomes the end of February. Other terms step by whole multiples of the term's days.
            var fecha = numeroCuota == 1 ? fechaPrimerCuota : terminoDias == 30 ? fechaPrimerCuota.AddMonths(numeroCuota - 1) : fechaPrimerCuota.AddDays(terminoDias * (numeroCuota - 1));

            // Drops the time of day but keeps the original offset.
            return new DateTimeOffset(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0, fecha.Offset);
        }

        /// <summary>
        /// Disposes the components container that holds the form's designer-created components,
        /// then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
