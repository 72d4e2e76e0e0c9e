/*
 * Handles the form for registering a new commercial loan. Picking a business fills its RUC and
 * address. Any change to amount, term, payment frequency, dates, rate or fee reruns Calcular,
 * which sets the rate and fee percentages from tiers, the installment count, and totals from
 * CalcularCronograma. Registering checks the inputs again, compares the amount with the branch's
 * remaining "impulsar" balance, recomputes the schedule and posts a CrearPrestamoRequest. The
 * flags _modifiedFees and _modifiedInternally let a typed fee survive recalculation, and
 * _seleccionadoClienteId and _seleccionadoNegocioId must both be set before a loan can be
 * registered.
 */
using System.ComponentModel.DataAnnotations;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;

using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.AutoComplete;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Catalogos;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Empleados;
using BrateDor.Galdavo.API.Servicios.Negocios;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;

using Microsoft.VisualBasic;

using System.Linq;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    public partial class PrestamosComercialesNuevo : FadeInForm
    {
        #region Autocomplete Clientes

        /// <summary>
        /// Resolves the chosen business name against _negociosCache; with duplicate names the first
        /// match wins, and any failure clears _seleccionadoNegocioId so registration is blocked.
        /// </summary>
        private void cbxRazonSocial_SelectedValueChanged(object sender, EventArgs e)
        {
            // "SELECCIONAR" is the placeholder entry and needs no lookup.
            if (cbxRazonSocial.Text == "SELECCIONAR")
                return;

            // A business only makes sense for a chosen client, so the selection is rejected until
            // one is set.
            if (_seleccionadoClienteId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _seleccionadoNegocioId = null;
                return;
            }

            var negocioSeleccionado = _negociosCache?.Where(cache => cache.RazonSocial == cbxRazonSocial.Text)
                                                     .Select(cache => new Negocio(cache.Id, cache.RazonSocial, cache.Ruc, cache.Direccion))
                                                     .FirstOrDefault();

            if (negocioSeleccionado is null)
            {
                _seleccionadoNegocioId = null;
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO CARGAR LOS DATOS DEL NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _seleccionadoNegocioId = negocioSeleccionado.Id;
            txtRuc.Text = negocioSeleccionado.Ruc;
            txtDireccionNegocio.Text = negocioSeleccionado.Direccion;
        }

        #endregion

        #region Calculos

        /// <summary>
        /// Shared event handler so several inputs can trigger the same recalculation.
        /// </summary>
        private void Calcular(object sender, EventArgs e)
        {
            Calcular();
        }

        /// <summary>
        /// For loans that are not employee loans Calcular overwrites the rate from its own tiers,
        /// so a typed rate only matters, and only triggers recalculation, for employee loans.
        /// </summary>
        private void txtTasaInteres_EditValueChanged(object sender, EventArgs e)
        {
            if (_isEmployeeLoan)
                Calcular();
        }

        /// <summary>
        /// Silently does nothing until amount, term and payment frequency are all valid, so partial
        /// input never shows stale totals.
        /// </summary>
        private void Calcular()
        {
            if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out var importe) || importe <= 0)
                return;

            if (!int.TryParse(cbxPlazo.EditValue?.ToString(), out var plazo) || plazo == 0)
                return;

            // Despite its name, termId holds the Days of the matching payment term; an unparsable
            // or unknown selection gives 0 and stops the calculation.
            var termId = Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var parsedTermId)
                ? _paymentTerms.Where(t => t.Id == parsedTermId).Select(t => t.Days).FirstOrDefault()
                : 0;

            if (termId == 0)
                return;

            decimal porcentajeInteres;
            decimal porcentajeGastoAdministrativo;

            // Arm order matters: the 30000–45000 band is tested before the catch-all ">= 3000", so
            // 40000 gets 13, 5000 gets 17, 50000 gets 10 and 2000 gets 0. The preferential switch
            // forces 14 regardless of amount.
            var tasaInteres = tsTasaPreferencial.IsOn ? 14M : importe switch
            {
                >= 30000.00M and <= 45000.00M => 13M,
                > 45000.00M => 10M,
                >= 3000.00M => 17M,
                _ => 0M
            };

            // The field is rewritten when it holds no number, or, for regular loans, whenever it
            // differs from the tier rate; employee loans keep whatever was typed.
            if (!decimal.TryParse(txtTasaInteres.EditValue?.ToString(), out var tasaActual) || (!_isEmployeeLoan && tasaInteres != tasaActual))
                txtTasaInteres.EditValue = tasaInteres;
            

            porcentajeInteres = _isEmployeeLoan ? tasaActual : tasaInteres;

            // Fee percentage depends on both the term in months (1 to 6) and the same amount
            // bands; e.g. plazo 3 with 40000 gives 19, and any plazo outside 1–6 or amount below
            // 3000 gives 0.
            porcentajeGastoAdministrativo = plazo switch
            {
                1 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 5.9M,
                    > 45000.00M => 4.5M,
                    >= 3000.00M => 10M,
                    _ => 0M
                },
                2 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 12.5M,
                    > 45000.00M => 9.6M,
                    >= 3000.00M => 16M,
                    _ => 0M
                },
                3 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 19M,
                    > 45000.00M => 15M,
                    >= 3000.00M => 23M,
                    _ => 0M
                },
                4 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 25M,
                    > 45000.00M => 19.5M,
                    >= 3000.00M => 28.5M,
                    _ => 0M
                },
                5 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 31M,
                    > 45000.00M => 24.5M,
                    >= 3000.00M => 34M,
                    _ => 0M
                },
                6 => importe switch
                {
                    >= 30000.00M and <= 45000.00M => 37M,
                    > 45000.00M => 29M,
                    >= 3000.00M => 38.5M,
                    _ => 0M
                },
                _ => 0M
            };

            // A fee the user typed (_modifiedFees) overrides the table value as long as it parses;
            // otherwise the table percentage is used.
            var porcentajeGastoAprobado = decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var gastoActual) && _modifiedFees ? gastoActual : porcentajeGastoAdministrativo;

            if (porcentajeGastoAprobado != gastoActual)
            {
                // Marks this write as coming from code so txtGastoAdministrativo_EditValueChanged
                // does not treat it as a user override.
                _modifiedInternally = true;
                txtGastoAdministrativo.EditValue = porcentajeGastoAprobado;
            }

            // Integer division at every step: with 30-day terms 365/30=12, /12=1, so plazo 3 gives
            // 3 installments; with 7-day terms 365/7=52, /12=4, giving 12; with 15-day terms
            // 24/12=2, giving 6.
            txtNCuotas.EditValue = 365 / termId / 12 * plazo;

            // The schedule rows supply Capital, Interes, OtrosCargos and Fecha, from which all
            // displayed totals are summed.
            var cronograma = CalcularCronograma(plazo, dtpFechaDesembolso.DateTime, dtpFechaPrimerCuota.DateTime, termId, importe, porcentajeGastoAprobado, porcentajeInteres);

            txtInteresGenerado.EditValue = cronograma.Sum(x => x.Interes).ToString("N2");
            txtTotalAPagar.EditValue = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos).ToString("N2");
            // The last installment stands for the regular installment amount and its date becomes
            // the maturity date; with an empty schedule the installment field is cleared and the
            // maturity date is left unchanged.
            var cuota = cronograma.LastOrDefault();
            txtCuota.EditValue = (cuota?.Capital + cuota?.Interes + cuota?.OtrosCargos)?.ToString("N2");
            dtpFechaVencimiento.DateTime = cuota != null ? cuota.Fecha.DateTime : dtpFechaVencimiento.DateTime;

        }

        #endregion

        #region Eventos Clicks

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a warning; nothing is
        /// sent until every input, the branch balance and the user's confirmation have passed.
        /// </summary>
        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (!validaciones.Validate())
                return;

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

            // Days of the selected payment term, used for the schedule and the annualised figures
            // below.
            var termino = _paymentTerms.Where(t => t.Id == termId).Select(t => t.Days).FirstOrDefault();

            if (_seleccionadoClienteId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_seleccionadoNegocioId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var gestorId = selectGestorId.EditValue?.ToString();
            if (gestorId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN GESTOR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var promotorId = selectPromotorId.EditValue?.ToString();
            if (promotorId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PROMOTOR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Guid.TryParse(selectTipoCredito.EditValue?.ToString(), out var selectedModalityId) || selectedModalityId == Guid.Empty)
            {
                Dialogos.MostrarMensaje(this, "POR FAVOR SELECCIONE UN TIPO DE CRÉDITO / MODALIDAD", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var selectedModality = _loanModalities.FirstOrDefault(m => m.Id == selectedModalityId);
            var tipoCreditoId = selectedModality?.CreditTypeId;
            // A modality that is missing or has no grouping falls back to a fixed grouping id.
            var tipoAgrupacionId = selectedModality?.GroupingTypeId ?? Guid.Parse("428E1BCE-C824-4342-B2E9-08DD5FDF616E");

            // The credit type id is compared as an upper-case string; one specific id maps to
            // legacy type 9 and every other value, including null, maps to 19.
            int TipoPrestamoCalculado = tipoCreditoId?.ToString().ToUpperInvariant() switch
            {
                "9DE3DA95-B571-4775-37E2-08DD5FDF6183" => 9,
                _ => 19
            };

            if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out var importe) || importe <= 0)
            {
                Dialogos.MostrarMensaje(this, "POR FAVOR REVISE EL IMPORTE DEL CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Parsed as an int, so a rate with a fractional part is rejected here even though
            // Calcular works with decimals.
            if (!int.TryParse(txtTasaInteres.EditValue?.ToString(), out var tasaInteres) || tasaInteres <= 0)
            {
                Dialogos.MostrarMensaje(this, "LA TASA DE INTERES NO ES VALIDA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var admonRate) || admonRate <= 0)
            {
                Dialogos.MostrarMensaje(this, "EL GASTO ADMINISTRATIVO NO ES VALIDO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!int.TryParse(cbxPlazo.EditValue?.ToString(), out var plazo))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PLAZO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A null result means no limit is applied; an amount above the returned balance
                // blocks registration and the remaining balance is shown.
                var total = await _prestamosApiService.GetSaldoImpulsadoHoyAsync(Settings.Default.UsuarioSucursalId);

                if(total.HasValue && importe > total.Value)
                {
                    Dialogos.MostrarMensaje(this, "EL MONTO SUPERA EL TOTAL PARA IMPULSAR, SOLICITE AUMENTO PARA IMPULSAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Dialogos.MostrarMensaje(this, $"EL SALDO PENDIENTE PARA IMPULSAR ES DE: C${total}", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO CONSULTAR EL SALDO PARA IMPULSAR: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA REGISTRAR EL PRESTAMO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var tipo = "NUEVO";

            // A client with a previous cancellation is "REPRESTAMO" when disbursed within 15 days
            // of it (e.g. 10 days later) and "REACTIVACION" otherwise (e.g. 20 days); clients
            // without one stay "NUEVO".
            if (_clienteDetalle?.UltimaFechaCancelacion != null)
                tipo = (dtpFechaDesembolso.DateTime - _clienteDetalle?.UltimaFechaCancelacion.DateTime).Value.Days <= 15 ? "REPRESTAMO" : "REACTIVACION";

            // The schedule is rebuilt from the validated values rather than taken from the
            // displayed totals, so the request matches what was checked.
            var cronograma = CalcularCronograma(plazo, dtpFechaDesembolso.DateTime, dtpFechaPrimerCuota.DateTime, termino, importe, admonRate, tasaInteres);

            // As in Calcular, the last row gives the installment amount; an empty schedule yields
            // 0.
            decimal cuota = cronograma.Count > 0 ? cronograma.Last().Capital + cronograma.Last().Interes + cronograma.Last().OtrosCargos : 0;

            decimal otrosCargos = cronograma.Sum(x => x.OtrosCargos);
            decimal totalPagar = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos);

            // Cash flows for the IRR: the disbursement as a negative outflow first, then each
            // installment's full payment.
            var cashflowArray = cronograma.Select(p => (double)(p.Capital + p.Interes + p.OtrosCargos))
                             .Prepend((double)-importe)
                             .ToArray();

            // InteresGenerado is the per-period IRR times whole periods per year, e.g. 365/30
            // truncated to 12. PorcentajeInteres spreads the rate per day: rate 14 with 30-day
            // terms gives 14*12/12/30 ≈ 0.4667, with 7-day terms 14*12/52/7 ≈ 0.4615.
            var request = new CrearPrestamoRequest
            {
                ClienteId = _seleccionadoClienteId ?? null,
                CodigoTipoGarantia = 5,
                CodigoFormaRecuperacion = 1,
                IdTipoPrestamoLegacy = TipoPrestamoCalculado,
                IdEstadoLegacy = 1,
                Tipo = tipo,
                NegocioId = _seleccionadoNegocioId,
                EmpleadoId = gestorId,
                PromotorId = promotorId,
                ImporteCredito = importe,
                DescripcionCredito = txtDescripcion.Text,
                Modalidad = sleTerminoPagos.Text,
                Plazo = plazo,
                CantidadCuotas = cronograma.Count,
                MontoCuota = cuota,
                Interes = tasaInteres,
                InteresGenerado = (decimal)Financial.IRR(ref cashflowArray, 0.1)*(int)((365.00M)/(decimal)termino),
                Total = totalPagar,
                Fecha = _today,
                FechaDesembolso = dtpFechaDesembolso.DateTime,
                FechaPrimerCuota = dtpFechaPrimerCuota.DateTime,
                FechaVencimiento = dtpFechaVencimiento.DateTime,
                PorcentajeOtrosCargos = admonRate,
                PorcentajeInteres = tasaInteres * 12M / (int)(365.00M / termino) / termino,
                PorcentajeCapital = 25M,
                Saldo = importe,
                OtrosCargos = otrosCargos,
                Falso = true,
                SucursalId = Settings.Default.UsuarioSucursalId,
                Estado = "RECIBIDA",
                ModalidadId = selectedModalityId,
                TipoAgroupacionId = tipoAgrupacionId,
                LoanTypeId = tipoCreditoId,
                MetodologiaId = new Guid("169EEDF6-83A6-42D9-96D0-08DD5FDF6175"),
                SituacionId = new Guid("12E320FA-47A7-4E75-F1DB-08DD5FDF617B"),
                SituacionAnteriorId = new Guid("12E320FA-47A7-4E75-F1DB-08DD5FDF617B"),
                EstadoId = new Guid("9E6E22B0-825D-4B61-1043-08DD5FDF617E"),
                TerminoPagoId = termId,
                ClasificacionId = new Guid("0D2294B9-3FFC-4C98-C89A-08DD5FDF616C"),
                IndicadorGarantiaId = new Guid("92D4D1D6-2E75-43FD-45DA-08DD5FDF6166"),
                TipoMonedaId = new Guid("E1BA58B6-879A-4AFD-0880-08DD5FDF61A1"),
                PlazoMensual = plazo,
                CuotasPendientes = cronograma.Count,
                SaldoCapital = 0M,
                Impulsado = true
            };

            // Shows the saving splash; every path below closes it through Dialogos.CerrarEspera.
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);

            try
            {
                // A non-null response is a message from the service explaining a rejection; null
                // means the loan was created.
                var response = await _prestamosApiService.CreateAsync(request);
                
                if (response is not null)
                {
                    // The wait screen is closed before the message box so it does not cover it;
                    // the finally block closes it again.
                    Dialogos.CerrarEspera();
                    Dialogos.MostrarMensaje(this, response, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO REGISTRAR EL PRESTAMO: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on success, rejection and exception alike, so the splash never stays open.
                Dialogos.CerrarEspera();
            }

            // Reached only when the service returned null, i.e. the loan was created.
            Dialogos.MostrarMensaje(this, "EL PRESTAMO HA SIDO AGREGADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        #endregion

        #region Cambio de Valores
        /// <summary>
        /// Weekend first-payment dates are replaced, then the schedule is recalculated with the new
        /// date.
        /// </summary>
        private void dtpFechaPrimerCuota_EditValueChanged(object sender, EventArgs e)
        {
            if (dtpFechaPrimerCuota.DateTime.DayOfWeek is DayOfWeek.Sunday or DayOfWeek.Saturday)
            {
                Dialogos.MostrarMensaje(this, "LA FECHA DE PRIMER CUOTA NO PUEDE SER SÁBADO O DOMINGO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The replacement is a week after today, or nine days when today is Saturday,
                // which lands on the Monday after next.
                dtpFechaPrimerCuota.DateTime = _today.AddDays(_today.DayOfWeek == DayOfWeek.Saturday ? 9 : 7).DateTime;
            }

            Calcular();
        }

        private void txtEstado_TextChanged(object sender, EventArgs e)
        {
            // Colours the client status; any other text resets to the default colour.
            txtEstado.ForeColor = txtEstado.Text switch
            {
                "INACTIVO" => DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning,
                "ACTIVO" => DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information,
                "MORA" => DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical,
                _ => Color.Empty
            };
        }

        private void PrestamosComercialesNuevo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Requests cancellation of the form's shared token source so async work still running
            // can stop as the form closes.
            _cancellationToken?.CancelAsync();
        }

        /// <summary>
        /// A change counts as a user override only when Calcular did not just write it; the flag is
        /// reset right away so the next edit is judged on its own.
        /// </summary>
        private void txtGastoAdministrativo_EditValueChanged(object sender, EventArgs e)
        {
            _modifiedFees = !_modifiedInternally;
            _modifiedInternally = false;

            Calcular();
        }

        #endregion
    }
}
