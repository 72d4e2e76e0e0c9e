/*
 * Saves an economic evaluation for the selected client from the values typed into the form. A
 * click first rejects negative amounts and a missing client. It then reads every field, stripping
 * the "C$" prefix, and derives the weekly and monthly totals. It packs all values into one
 * EvaluacionCliente, sends it to the clients service and closes the form on success. The form also
 * exposes asynchronous cancellation through ICancellable and releases its designer components on
 * dispose.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Clientes.EvaluacionEconomica
{
    public partial class EvaluacionEconomicaRegistro : FadeInForm, ICancellable
    {
        /// <summary>
        /// The handler is async void, so it cannot be awaited and runs to its first await on the UI
        /// thread; only HttpRequestException is handled inside it.
        /// </summary>
        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            // Validation comes first, so a negative amount shows its own error and returns before
            // the client check runs.
            if (!ValidarMonto())
                return;

            // ClienteId must be set before the save, since it is both the evaluation's ClientId
            // and the first argument of the service call.
            if(ClienteId == null)
            {
                XtraMessageBox.Show(this, "NO SE HA SELECCIONADO UN CLIENTE", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The button is disabled for the whole save and re-enabled only in the finally block,
            // so this check stops a second run while one is pending.
            if (!btnRegistrar.Enabled) return;

            btnRegistrar.Enabled = false;

            try
            {

                //INGRESOS
                decimal ingresoLunes = decimal.TryParse(txtIdLunes.Text.Replace("C$", ""), out decimal idLunes) ? idLunes : 0;
                // Each amount falls back to 0 when the text does not parse, including empty text;
                // decimal.TryParse uses the current culture, so group and decimal separators
                // follow it. Only the "C$" prefix is stripped, so other symbols make the parse
                // fail.
                decimal ingresoMartes = decimal.TryParse(txtIdMartes.Text.Replace("C$", ""), out decimal idMartes) ? idMartes : 0;
                decimal ingresoMiercoles = decimal.TryParse(txtIdMiercoles.Text.Replace("C$", ""), out decimal idMiercoles) ? idMiercoles : 0;
                decimal ingresoJueves = decimal.TryParse(txtIdJueves.Text.Replace("C$", ""), out decimal idJueves) ? idJueves : 0;
                decimal ingresoViernes = decimal.TryParse(txtIdViernes.Text.Replace("C$", ""), out decimal idViernes) ? idViernes : 0;
                decimal ingresoSabado = decimal.TryParse(txtIdSabado.Text.Replace("C$", ""), out decimal idSabado) ? idSabado : 0;
                decimal ingresoDomingo = decimal.TryParse(txtIdDomingo.Text.Replace("C$", ""), out decimal idDomingo) ? idDomingo : 0;

                //VALOR TOTAL DE IGRESOS DIARIOS
                decimal idTotalDiario = ingresoLunes + ingresoMartes + ingresoMiercoles + ingresoJueves + ingresoViernes + ingresoSabado + ingresoDomingo;

                //GASTOS
                decimal gastoLunes = decimal.TryParse(txtGnLunes.Text.Replace("C$", ""), out decimal gnLunes) ? gnLunes : 0;
                // The seven expense boxes use the same parse-or-zero rule and are summed into
                // gnTotalDiario, as the income boxes are into idTotalDiario.
                decimal gastoMartes = decimal.TryParse(txtGnMartes.Text.Replace("C$", ""), out decimal gnMartes) ? gnMartes : 0;
                decimal gastoMiercoles = decimal.TryParse(txtGnMiercoles.Text.Replace("C$", ""), out decimal gnMiercoles) ? gnMiercoles : 0;
                decimal gastoJueves = decimal.TryParse(txtGnJueves.Text.Replace("C$", ""), out decimal gnJueves) ? gnJueves : 0;
                decimal gastoViernes = decimal.TryParse(txtGnViernes.Text.Replace("C$", ""), out decimal gnViernes) ? gnViernes : 0;
                decimal gastoSabado = decimal.TryParse(txtGnSabado.Text.Replace("C$", ""), out decimal gnSabado) ? gnSabado : 0;
                decimal gastoDomingo = decimal.TryParse(txtGnDomingo.Text.Replace("C$", ""), out decimal gnDomingo) ? gnDomingo : 0;

                //VALOR TOTAL DE GASTOS DIARIOS
                decimal gnTotalDiario = gastoLunes + gastoMartes + gastoMiercoles + gastoJueves + gastoViernes + gastoSabado + gastoDomingo;

                //GASTOS FAMILIARES
                decimal gfAlimentacion = decimal.TryParse(txtGfAlimentacion.Text.Replace("C$", ""), out decimal gfAlim) ? gfAlim : 0;
                decimal gfAgua = decimal.TryParse(txtGfAgua.Text.Replace("C$", ""), out decimal gfAgu) ? gfAgu : 0;
                decimal gfLuz = decimal.TryParse(txtGfLuz.Text.Replace("C$", ""), out decimal gfLu) ? gfLu : 0;
                decimal gfTelefono = decimal.TryParse(txtGfTelefono.Text.Replace("C$", ""), out decimal gfTel) ? gfTel : 0;
                decimal gfInternet = decimal.TryParse(txtGfInternet.Text.Replace("C$", ""), out decimal gfInt) ? gfInt : 0;
                decimal gfMedicos = decimal.TryParse(txtGfMedicos.Text.Replace("C$", ""), out decimal gfMed) ? gfMed : 0;
                decimal gfOtros = decimal.TryParse(txtGfOtros.Text.Replace("C$", ""), out decimal gfOtr) ? gfOtr : 0;

                // VALORES TOTLAES DE GASTOS FAMILIARES
                decimal gfTotalMensual = gfAlimentacion + gfAgua + gfLuz + gfTelefono + gfInternet + gfMedicos + gfOtros;
                // This is the monthly family total divided by four weeks, using exact decimal
                // division: a monthly total of 4000 gives 1000, and 1001 gives 250.25.
                decimal gfTotalSemanal = (gfAlimentacion + gfAgua + gfLuz + gfTelefono + gfInternet + gfMedicos + gfOtros) / 4;

                //DEUDA 1
                string imf1 = txtNombreImf1.Text;
                // A missing or unparsable creditor balance or payment counts as 0, and the name is
                // kept as typed, even when empty.
                decimal imf1Saldo = decimal.TryParse(txtImf1SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf1s) ? imf1s : 0;
                decimal imf1Cuota = decimal.TryParse(txtImf1Cuota.Text.Replace("C$", ""), out decimal imf1c) ? imf1c : 0;

                //DEUDA 2
                string imf2 = txtNombreImf2.Text;
                decimal imf2Saldo = decimal.TryParse(txtImf2SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf2s) ? imf2s : 0;
                decimal imf2Cuota = decimal.TryParse(txtImf2Cuota.Text.Replace("C$", ""), out decimal imf2c) ? imf2c : 0;

                //DEUDA 3
                string imf3 = txtNombreImf3.Text;
                decimal imf3Saldo = decimal.TryParse(txtImf3SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf3s) ? imf3s : 0;
                decimal imf3Cuota = decimal.TryParse(txtImf3Cuota.Text.Replace("C$", ""), out decimal imf3c) ? imf3c : 0;

                //ACTIVOS
                decimal efectivo = decimal.TryParse(txtEfectivo.Text.Replace("C$", ""), out decimal cash) ? cash : 0;
                decimal inventario = decimal.TryParse(txtInventario.Text.Replace("C$", ""), out decimal stock) ? stock : 0;
                decimal cuentasPorCobrar = decimal.TryParse(txtCuentasPorCobrar.Text.Replace("C$", ""), out decimal cuentasCobrar) ? cuentasCobrar : 0;
                decimal casaYTerreno = decimal.TryParse(txtCasaYTerreno.Text.Replace("C$", ""), out decimal cyt) ? cyt : 0;
                decimal vehiculos = decimal.TryParse(txtVehiculo.Text.Replace("C$", ""), out decimal vhl) ? vhl : 0;
                decimal menajeHogar = decimal.TryParse(txtMenajeHogar.Text.Replace("C$", ""), out decimal homeasset) ? homeasset : 0;

                //PASIVOS
                decimal pCostosProveedores = decimal.TryParse(txtProveedores.Text.Replace("C$", ""), out decimal cp) ? cp : 0;

                //CALCULOS EN BASE A DATOS
                // Four weeks per month, as the family expenses: a week's income of 3000 gives 12000.
                decimal gananciasMensuales = idTotalDiario * 4;
                // Net result for the week: daily income total minus daily expenses, the three debt
                // payments as entered, and the weekly family share. For example, income 7000,
                // expenses 3000, one payment of 500 and a monthly family total of 4000 give 7000 -
                // 3000 - 500 - 1000 = 2500.
                decimal utilidadNeta = idTotalDiario - gnTotalDiario - imf1Cuota - imf2Cuota - imf3Cuota - gfTotalSemanal;
                // The six asset fields sum to totalActivos, and activosEstáticos plus
                // activosCirculantes split that same sum into two groups of three.
                decimal totalActivos = efectivo + inventario + cuentasPorCobrar + casaYTerreno + vehiculos + menajeHogar;
                // Net worth is all assets minus the three outstanding balances and supplier costs:
                // assets of 50000 with balances of 8000 and supplier costs of 2000 give 40000.
                decimal patrimonioNeto = efectivo + inventario + cuentasPorCobrar + casaYTerreno + vehiculos + menajeHogar - imf1Saldo - imf2Saldo - imf3Saldo - pCostosProveedores;
                // House and land, vehicles and household goods form the static group; cash,
                // inventory and receivables form the circulating group.
                decimal activosEstáticos = casaYTerreno + vehiculos + menajeHogar;
                decimal activosCirculantes = efectivo + inventario + cuentasPorCobrar;


                // The per-field properties take the out variables of TryParse rather than the
                // ingreso and gasto locals. decimal.TryParse sets its out value to 0 on failure,
                // so both hold the same number.
                EvaluacionCliente economico = new EvaluacionCliente()
                {
                    ClientId = ClienteId,
                    //INGRESOS
                    DailyIncomeMonday = idLunes,
                    DailyIncomeTuesday = idMartes,
                    DailyIncomeWednesday = idMiercoles,
                    DailyIncomeThursday = idJueves,
                    DailyIncomeFriday = idViernes,
                    DailyIncomeSaturday = idSabado,
                    DailyIncomeSunday = idDomingo,
                    DailyIncomeTotal = idTotalDiario,


                    //GASTOS
                    DailyExpenseMonday = gnLunes,
                    DailyExpenseTuesday = gnMartes,
                    DailyExpenseWednesday = gnMiercoles,
                    DailyExpenseThursday = gnJueves,
                    DailyExpenseFriday = gnViernes,
                    DailyExpenseSaturday = gnSabado,
                    DailyExpenseSunday = gnDomingo,
                    DailyExpenseTotal = gnTotalDiario,


                    //GASTOS FAMILIARES
                    FamilyExpenseFood = gfAlim,
                    FamilyExpenseWater = gfAgu,
                    FamilyExpenseEnergy = gfLu,
                    FamilyExpensePhone = gfTel,
                    FamilyExpenseInternet = gfInt,
                    FamilyExpenseMedical = gfMed,
                    FamilyExpenseOtros = gfOtr,
                    FamilyExpenseTotalMonthly = gfTotalMensual,
                    FamilyExpenseTotalWeekly = gfTotalSemanal,

                    //DEUDAS
                    FinancialDebtTo1 = imf1,
                    FinancialDebtTo1Balance = imf1Saldo,
                    FinancialDebtTo1Payment = imf1Cuota,
                    FinancialDebtTo2 = imf2,
                    FinancialDebtTo2Balance = imf2Saldo,
                    FinancialDebtTo2Payment = imf2Cuota,
                    FinancialDebtTo3 = imf3,
                    FinancialDebtTo3Balance = imf3Saldo,
                    FinancialDebtTo3Payment = imf3Cuota,

                    //ACTIVOS
                    Cash = efectivo,
                    InventoryTotal = inventario,
                    AccountsRecivable = cuentasPorCobrar,
                    Properties = casaYTerreno,
                    Vehicles = vehiculos,
                    HomeAssets = menajeHogar,

                    //PASIVOS
                    ProviderCosts = pCostosProveedores,

                    //CALCULOS
                    MonthlyEarnings = gananciasMensuales,
                    UtilityNet = utilidadNeta,
                    TotalAssets = totalActivos,
                    NetWorth = patrimonioNeto,
                    StaticAssets = activosEstáticos,
                    CircularAssets = activosCirculantes

                };

                // The token argument is default, so this request runs with no cancellation token.
                // A failure surfaces as an exception that skips the success message and the Close.
                await _clientesService.AddEconomicValueAsync(ClienteId, economico, default);

                // The confirmation is modal, so the form closes only after the user dismisses it.
                XtraMessageBox.Show(this, "EVALUACION REGISTRADA SATISFACTORIAMENTE", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Close is reached only after a successful save; on an HTTP error the form stays
                // open with its values so the user can try again.
                this.Close();

            }
            catch (HttpRequestException ex)
            {
                // The exception text is shown as a warning, and the finally block then re-enables
                // the button for another attempt.
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // After Close the form may already be disposed, and setting a property on its
                // disposed button could throw, so the re-enable is skipped then.
                if (!IsDisposed)
                    btnRegistrar.Enabled = true;
            }
        }

        /// <summary>
        /// Returns false and shows an error when any parsable field is negative; otherwise returns
        /// true. Text that does not parse is not treated as negative, so it passes here and becomes
        /// 0 when saved.
        /// </summary>
        private bool ValidarMonto()
        {

            // && binds tighter than ||, so each line is "parses and is negative". The "C$" prefix
            // is removed as the save does. Evaluation stops at the first negative field found.
            if (decimal.TryParse(txtIdLunes.Text.Replace("C$", ""), out decimal lunes) && lunes < 0 ||
                decimal.TryParse(txtIdMartes.Text.Replace("C$", ""), out decimal martes) && martes < 0 ||
                decimal.TryParse(txtIdMiercoles.Text.Replace("C$", ""), out decimal miercoles) && miercoles < 0 ||
                decimal.TryParse(txtIdJueves.Text.Replace("C$", ""), out decimal jueves) && jueves < 0 ||
                decimal.TryParse(txtIdViernes.Text.Replace("C$", ""), out decimal viernes) && viernes < 0 ||
                decimal.TryParse(txtIdSabado.Text.Replace("C$", ""), out decimal sabado) && sabado < 0 ||
                decimal.TryParse(txtIdDomingo.Text.Replace("C$", ""), out decimal domingo) && domingo < 0 ||

                decimal.TryParse(txtGnLunes.Text.Replace("C$", ""), out decimal gnLunes) && gnLunes < 0 ||
                decimal.TryParse(txtGnMartes.Text.Replace("C$", ""), out decimal gnMartes) && gnMartes < 0 ||
                decimal.TryParse(txtGnMiercoles.Text.Replace("C$", ""), out decimal gnMiercoles) && gnMiercoles < 0 ||
                decimal.TryParse(txtGnJueves.Text.Replace("C$", ""), out decimal gnJueves) && gnJueves < 0 ||
                decimal.TryParse(txtGnViernes.Text.Replace("C$", ""), out decimal gnViernes) && gnViernes < 0 ||
                decimal.TryParse(txtGnSabado.Text.Replace("C$", ""), out decimal gnSabado) && gnSabado < 0 ||
                decimal.TryParse(txtGnDomingo.Text.Replace("C$", ""), out decimal gnDomingo) && gnDomingo < 0 ||

                decimal.TryParse(txtGfAlimentacion.Text.Replace("C$", ""), out decimal gfAlimentacion) && gfAlimentacion < 0 ||
                decimal.TryParse(txtGfAgua.Text.Replace("C$", ""), out decimal gfAgua) && gfAgua < 0 ||
                decimal.TryParse(txtGfLuz.Text.Replace("C$", ""), out decimal gfLuz) && gfLuz < 0 ||
                decimal.TryParse(txtGfTelefono.Text.Replace("C$", ""), out decimal gfTelefono) && gfTelefono < 0 ||
                decimal.TryParse(txtGfInternet.Text.Replace("C$", ""), out decimal gfInternet) && gfInternet < 0 ||
                decimal.TryParse(txtGfMedicos.Text.Replace("C$", ""), out decimal gfMedicos) && gfMedicos < 0 ||
                decimal.TryParse(txtGfOtros.Text.Replace("C$", ""), out decimal gfOtros) && gfOtros < 0 ||
                decimal.TryParse(txtGfTotalMensual.Text.Replace("C$", ""), out decimal gfTotalMensual) && gfTotalMensual < 0 ||
                decimal.TryParse(txtGfTotalSemanal.Text.Replace("C$", ""), out decimal gfTotalSemanal) && gfTotalSemanal < 0 ||

                decimal.TryParse(txtImfSaldosPorCobrar.Text.Replace("C$", ""), out decimal imfSaldoPorCobrar) && imfSaldoPorCobrar < 0 ||
                decimal.TryParse(txtImf1SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf1SaldoPorCobrar) && imf1SaldoPorCobrar < 0 ||
                decimal.TryParse(txtImf2SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf2SaldoPorCobrar) && imf2SaldoPorCobrar < 0 ||
                decimal.TryParse(txtImf3SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf3SaldoPorCobrar) && imf3SaldoPorCobrar < 0 ||

                decimal.TryParse(txtImfCuotasTotales.Text.Replace("C$", ""), out decimal imfCuotasTotales) && imfCuotasTotales < 0 ||
                decimal.TryParse(txtImf1Cuota.Text.Replace("C$", ""), out decimal imf1Cuotas) && imf1Cuotas < 0 ||
                decimal.TryParse(txtImf2Cuota.Text.Replace("C$", ""), out decimal imf2Cuotas) && imf2Cuotas < 0 ||
                decimal.TryParse(txtImf3Cuota.Text.Replace("C$", ""), out decimal imf3Cuotas) && imf3Cuotas < 0 ||

                decimal.TryParse(txtEfectivo.Text.Replace("C$", ""), out decimal efectivo) && efectivo < 0 ||
                decimal.TryParse(txtInventario.Text.Replace("C$", ""), out decimal inventario) && inventario < 0 ||
                decimal.TryParse(txtCuentasPorCobrar.Text.Replace("C$", ""), out decimal cuentasPorCobrar) && cuentasPorCobrar < 0 ||
                decimal.TryParse(txtCasaYTerreno.Text.Replace("C$", ""), out decimal casaYTerreno) && casaYTerreno < 0 ||
                decimal.TryParse(txtVehiculo.Text.Replace("C$", ""), out decimal vehiculos) && vehiculos < 0 ||
                decimal.TryParse(txtMenajeHogar.Text.Replace("C$", ""), out decimal menaje) && menaje < 0 ||

                decimal.TryParse(txtProveedores.Text.Replace("C$", ""), out decimal proveedores) && proveedores < 0
               )
            {
                // A single generic message is shown for any negative field, without naming which
                // one failed.
                XtraMessageBox.Show(this, "NO SE PERMITEN VALORES NEGATIVOS", "ERROR DE VALIDACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached when no field held a parsable negative value, including when every box is
            // empty.
            return true;
        }

        #region ICancellable
        /// <summary>
        /// Completes at once when _cancellationToken is null; otherwise awaits its CancelAsync, so
        /// callers can await cancellation through the ICancellable interface.
        /// </summary>
        public async Task CancelAsync()
        {
            if (_cancellationToken == null)
                return;

            await _cancellationToken.CancelAsync();
        }
        #endregion

        /// <summary>
        /// Follows the standard Windows Forms pattern: designer components are released only on an
        /// explicit dispose, while base.Dispose runs in both cases so the form's own handles are
        /// freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no component needing disposal, hence
            // the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call sets IsDisposed, which the click handler's finally block checks before
            // touching the button.
            base.Dispose(disposing);
        }
    }
}
