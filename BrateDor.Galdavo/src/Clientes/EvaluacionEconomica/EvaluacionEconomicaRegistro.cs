/*
 * Shows and recalculates a client's economic evaluation in a form. On load it fetches the record
 * for ClienteId from the clients API service and writes each amount into a text editor as a
 * currency string. A set of handlers reads those editors back, strips the "C$" prefix, parses each
 * value as a decimal and writes totals for daily income, business expenses, family expenses,
 * debts, assets, liabilities and net worth. The pending load is tracked in a shared
 * CancellationTokenSource, so a newer load or closing the form cancels it. ClienteId must be set
 * before the form loads; otherwise the form reports an error and closes.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Clientes.EvaluacionEconomica
{
    public partial class EvaluacionEconomicaRegistro : FadeInForm, ICancellable
    {
        /// <summary>
        /// Service passed in through the constructor and used only by the load handler to fetch the
        /// evaluation.
        /// </summary>
        private readonly ClientesApiService _clientesService;
        /// <summary>
        /// Source of the load currently in flight, or null when none is running; the load handler
        /// replaces and clears it, and FormClosing cancels it.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        /// <summary>
        /// Client whose evaluation is shown; callers must assign it before the form loads, since a
        /// null value makes the form close at once.
        /// </summary>
        public string ClienteId;

        /// <summary>
        /// Layout and editor fields, mapped by the load and calculation handlers: txtId* hold daily
        /// income per weekday with txtIdTotal as their sum, and txtGn* hold daily business expenses
        /// with txtGnTotal. txtGf* hold family expenses with monthly and weekly totals.
        /// txtNombreImf1 to 3 each pair a name with a balance and a payment, and the remaining
        /// editors hold assets, provider costs, liabilities and net worth.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl groupControl3;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private GroupControl groupControl2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private GroupControl groupControl1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private GroupControl groupControl5;
        private GroupControl groupControl4;
        private TextEdit txtIdViernes;
        private TextEdit txtIdMartes;
        private TextEdit txtIdJueves;
        private TextEdit txtIdMiercoles;
        private TextEdit txtIdLunes;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem8;
        private TextEdit txtIdTotal;
        private TextEdit txtIdDomingo;
        private TextEdit txtIdSabado;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private TextEdit txtGnViernes;
        private TextEdit txtGnJueves;
        private TextEdit txtGnMartes;
        private TextEdit txtGnTotal;
        private TextEdit txtGnMiercoles;
        private TextEdit txtGnDomingo;
        private TextEdit txtGnSabado;
        private TextEdit txtGnLunes;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private TextEdit txtGfTotalSemanal;
        private TextEdit txtGfTotalMensual;
        private TextEdit txtGfOtros;
        private TextEdit txtGfMedicos;
        private TextEdit txtGfInternet;
        private TextEdit txtGfTelefono;
        private TextEdit txtGfLuz;
        private TextEdit txtGfAgua;
        private TextEdit txtGfAlimentacion;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private GroupControl groupControl6;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem32;
        private TextEdit txtNombreImf1;
        private LayoutControlItem layoutControlItem33;
        private EmptySpaceItem emptySpaceItem2;
        private GroupControl groupControl7;
        private LayoutControl layoutControl7;
        private TextEdit txtImf2Cuota;
        private TextEdit txtImf2SaldoPorCobrar;
        private TextEdit txtNombreImf2;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private TextEdit txtImf1Cuota;
        private TextEdit txtImf1SaldoPorCobrar;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem39;
        private GroupControl groupControl8;
        private LayoutControl layoutControl8;
        private TextEdit txtImfSaldosPorCobrar;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem40;
        private TextEdit txtImfCuotasTotales;
        private LayoutControlItem layoutControlItem42;
        private LayoutControl layoutControl9;
        private LayoutControlGroup layoutControlGroup8;
        private GroupControl groupControl9;
        private TextEdit txtInventario;
        private TextEdit txtEfectivo;
        private LayoutControlItem layoutControlItem46;
        private LayoutControl layoutControl10;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private GroupControl groupControl10;
        private TextEdit txtCuentasPorCobrar;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem47;
        private LayoutControl layoutControl11;
        private LayoutControlGroup layoutControlGroup10;
        private TextEdit txtVehiculo;
        private TextEdit txtCasaYTerreno;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private TextEdit txtMenajeHogar;
        private LayoutControlItem layoutControlItem50;
        private GroupControl groupControl11;
        private LayoutControlItem layoutControlItem51;
        private LayoutControl layoutControl12;
        private TextEdit txtPasivos;
        private TextEdit txtActivos;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private TextEdit txtPatrimonioNeto;
        private LayoutControlItem layoutControlItem54;
        private GroupControl groupControl12;
        private LayoutControl layoutControl13;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem55;
        private TextEdit txtDeudasImf;
        private LayoutControlItem layoutControlItem56;
        private TextEdit txtProveedores;
        private LayoutControlItem layoutControlItem57;
        private SimpleButton btnRegistrar;
        private LayoutControlItem layoutControlItem58;
        private EmptySpaceItem emptySpaceItem1;
        private GroupControl groupControl13;
        private LayoutControl layoutControl14;
        private TextEdit txtImf3Cuota;
        private TextEdit txtImf3SaldoPorCobrar;
        private TextEdit txtNombreImf3;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;

        /// <summary>
        /// InitializeComponent builds every control before the service is stored, so the load
        /// handler can rely on both.
        /// </summary>
        public EvaluacionEconomicaRegistro(ClientesApiService clientesService)
        {
            InitializeComponent();
            _clientesService = clientesService;
        }

        /// <summary>
        /// Runs as an async void event handler: it awaits the fetch without blocking the UI, then
        /// fills the editors on the UI thread.
        /// </summary>
        private async void EvaluacionEconomicaRegistro_Load(object sender, EventArgs e)
        {
            // The check comes before any request, so no call is made without a client.
            if (ClienteId == null)
            {
                XtraMessageBox.Show(this, "NO SE HA SELECCIONADO UN CLIENTE", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is followed by return so the rest of the handler never runs for a form
                // that is already closing.
                Close();
                return;
            }

            // Each load gets its own source; the local copy is what the catch filter and the
            // finally blocks compare against, because the field may be replaced meanwhile.
            CancellationTokenSource cancellation = new CancellationTokenSource();

            try
            {
                // Cancels an earlier load that is still waiting; that load then ends in its own
                // swallowed-cancellation path and disposes its own source.
                _cancellationToken?.Cancel();

                _cancellationToken = cancellation;

                try
                {
                    // Passing this load's token lets FormClosing or a newer load abort the
                    // request.
                    var evaluacion = await _clientesService.GetEconomicValueAsync(ClienteId, cancellation.Token);

                    // A null result leaves every editor as the designer set it and shows no
                    // message.
                    if (evaluacion is null)
                    {
                        return;
                    }

                    // Each amount is formatted with "C2", the current culture's currency format
                    // with two decimals; the calculation handlers later remove only the "C$" text
                    // before parsing these strings back.
                    txtIdLunes.Text = evaluacion.DailyIncomeMonday.ToString("C2");
                    txtIdMartes.Text = evaluacion.DailyIncomeTuesday.ToString("C2");
                    txtIdMiercoles.Text = evaluacion.DailyIncomeWednesday.ToString("C2");
                    txtIdJueves.Text = evaluacion.DailyIncomeThursday.ToString("C2");
                    txtIdViernes.Text = evaluacion.DailyIncomeFriday.ToString("C2");
                    txtIdSabado.Text = evaluacion.DailyIncomeSaturday.ToString("C2");
                    txtIdDomingo.Text = evaluacion.DailyIncomeSunday.ToString("C2");

                    txtGnLunes.Text = evaluacion.DailyExpenseMonday.ToString("C2");
                    txtGnMartes.Text = evaluacion.DailyExpenseTuesday.ToString("C2");
                    txtGnMiercoles.Text = evaluacion.DailyExpenseWednesday.ToString("C2");
                    txtGnJueves.Text = evaluacion.DailyExpenseThursday.ToString("C2");
                    txtGnViernes.Text = evaluacion.DailyExpenseFriday.ToString("C2");
                    txtGnSabado.Text = evaluacion.DailyExpenseSaturday.ToString("C2");
                    txtGnDomingo.Text = evaluacion.DailyExpenseSunday.ToString("C2");

                    txtGfAlimentacion.Text = evaluacion.FamilyExpenseFood.ToString("C2");
                    txtGfAgua.Text = evaluacion.FamilyExpenseWater.ToString("C2");
                    txtGfLuz.Text = evaluacion.FamilyExpenseEnergy.ToString("C2");
                    txtGfTelefono.Text = evaluacion.FamilyExpensePhone.ToString("C2");
                    txtGfInternet.Text = evaluacion.FamilyExpenseInternet.ToString("C2");
                    txtGfMedicos.Text = evaluacion.FamilyExpenseMedical.ToString("C2");
                    txtGfOtros.Text = evaluacion.FamilyExpenseOtros.ToString("C2");

                    // Debt names are copied as plain text, with no formatting.
                    txtNombreImf1.Text = evaluacion.FinancialDebtTo1;
                    txtImf1SaldoPorCobrar.Text = evaluacion.FinancialDebtTo1Balance.ToString("C2");
                    txtImf1Cuota.Text = evaluacion.FinancialDebtTo1Payment.ToString("C2");
                    txtNombreImf2.Text = evaluacion.FinancialDebtTo2;
                    txtImf2SaldoPorCobrar.Text = evaluacion.FinancialDebtTo2Balance.ToString("C2");
                    txtImf2Cuota.Text = evaluacion.FinancialDebtTo2Payment.ToString("C2");
                    txtNombreImf3.Text = evaluacion.FinancialDebtTo3;
                    txtImf3SaldoPorCobrar.Text = evaluacion.FinancialDebtTo3Balance.ToString("C2");
                    txtImf3Cuota.Text = evaluacion.FinancialDebtTo3Payment.ToString("C2");

                    txtEfectivo.Text = evaluacion.Cash.ToString("C2");
                    txtInventario.Text = evaluacion.InventoryTotal.ToString("C2");
                    txtCuentasPorCobrar.Text = evaluacion.AccountsRecivable.ToString("C2");
                    txtCasaYTerreno.Text = evaluacion.Properties.ToString("C2");
                    txtVehiculo.Text = evaluacion.Vehicles.ToString("C2");
                    txtMenajeHogar.Text = evaluacion.HomeAssets.ToString("C2");
                    // Provider costs are the only liability entered directly; CalcularPasivos adds
                    // them to the three debt balances.
                    txtProveedores.Text = evaluacion.ProviderCosts.ToString("C2");
                }
                catch (OperationCanceledException ex) when (ex.CancellationToken == cancellation.Token)
                {
                }
                catch (HttpRequestException ex)
                {
                    // HTTP failures show a warning with the exception message and leave the form
                    // open. A cancellation raised by this load's own token is swallowed silently
                    // by the filter above, while any other cancellation propagates.
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Clears the field only if no newer load has replaced it; clearing
                    // unconditionally would drop the newer load's source, and FormClosing could
                    // then no longer cancel it.
                    if (_cancellationToken == cancellation)
                    {
                        _cancellationToken = null;
                    }
                }
            }
            finally
            {
                // Disposed only after the field no longer points to this source, or after a newer
                // load has already cancelled it.
                cancellation?.Dispose();
            }
        }

        /// <summary>
        /// Cancelling here ends a pending load through the swallowed-cancellation path, so the
        /// editors of a closing form are not written.
        /// </summary>
        private void EvaluacionEconomicaRegistro_FormClosing(object sender, FormClosingEventArgs e)
        {
            _cancellationToken?.Cancel();
        }

        /// <summary>
        /// Adds the seven daily income editors into txtIdTotal, and it is all-or-nothing: if any
        /// field fails to parse, the &amp;&amp; chain stops and the total becomes 0. Example: seven
        /// fields of "C$100.00" each become "100.00", parse to 100, and give 700, formatted as
        /// currency. An empty or text-only field yields 0, not the sum of the rest.
        /// </summary>
        private void CalcularIngresosDiarios(object sender, EventArgs e)
        {
            txtIdTotal.Text = (decimal.TryParse(txtIdLunes.Text.Replace("C$", ""), out decimal lunes)
                                    && decimal.TryParse(txtIdMartes.Text.Replace("C$", ""), out decimal martes)
                                    && decimal.TryParse(txtIdMiercoles.Text.Replace("C$", ""), out decimal miercoles)
                                    && decimal.TryParse(txtIdJueves.Text.Replace("C$", ""), out decimal jueves)
                                    && decimal.TryParse(txtIdViernes.Text.Replace("C$", ""), out decimal viernes)
                                    && decimal.TryParse(txtIdSabado.Text.Replace("C$", ""), out decimal sabado)
                                    && decimal.TryParse(txtIdDomingo.Text.Replace("C$", ""), out decimal domingo)
                                    ? lunes + martes + miercoles + jueves + viernes + sabado + domingo
                                    : 0).ToString("C2");
        }

        /// <summary>
        /// Same all-or-nothing sum as the daily income handler, over the seven business expense
        /// editors into txtGnTotal; one unparseable day makes the total 0.
        /// </summary>
        private void CalcularGastosDelNegocio(object sender, EventArgs e)
        {
            txtGnTotal.Text = (decimal.TryParse(txtGnLunes.Text.Replace("C$", ""), out decimal lunes)
                                    && decimal.TryParse(txtGnMartes.Text.Replace("C$", ""), out decimal martes)
                                    && decimal.TryParse(txtGnMiercoles.Text.Replace("C$", ""), out decimal miercoles)
                                    && decimal.TryParse(txtGnJueves.Text.Replace("C$", ""), out decimal jueves)
                                    && decimal.TryParse(txtGnViernes.Text.Replace("C$", ""), out decimal viernes)
                                    && decimal.TryParse(txtGnSabado.Text.Replace("C$", ""), out decimal sabado)
                                    && decimal.TryParse(txtGnDomingo.Text.Replace("C$", ""), out decimal domingo)
                                    ? lunes + martes + miercoles + jueves + viernes + sabado + domingo
                                    : 0).ToString("C2");
        }

        /// <summary>
        /// Sums the seven family expense editors as a monthly figure, with the same rule that any
        /// unparseable field makes the whole sum 0.
        /// </summary>
        private void CalcularGastosFamiliares(object sender, EventArgs e)
        {
            var mensual = decimal.TryParse(txtGfAlimentacion.Text.Replace("C$", ""), out decimal alimentacion)
                                && decimal.TryParse(txtGfAgua.Text.Replace("C$", ""), out decimal agua)
                                && decimal.TryParse(txtGfLuz.Text.Replace("C$", ""), out decimal luz)
                                && decimal.TryParse(txtGfTelefono.Text.Replace("C$", ""), out decimal telefono)
                                && decimal.TryParse(txtGfInternet.Text.Replace("C$", ""), out decimal internet)
                                && decimal.TryParse(txtGfMedicos.Text.Replace("C$", ""), out decimal medico)
                                && decimal.TryParse(txtGfOtros.Text.Replace("C$", ""), out decimal otros)
                                ? alimentacion + agua + luz + telefono + internet + medico + otros
                                : 0;

            txtGfTotalMensual.Text = mensual.ToString("C2");
            // The weekly figure treats a month as exactly four weeks: a monthly total of 1000
            // gives 250.
            txtGfTotalSemanal.Text = (mensual / 4).ToString("C2");
        }

        /// <summary>
        /// Recomputes liabilities and net worth. The three debt balances are summed all-or-nothing
        /// and written to both the balance total and the debts editor. The three payments are
        /// summed separately into txtImfCuotasTotales and play no part in liabilities.
        /// </summary>
        private void CalcularPasivos(object sender, EventArgs e)
        {
            var debtIMF = decimal.TryParse(txtImf1SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf1)
                                && decimal.TryParse(txtImf2SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf2)
                                && decimal.TryParse(txtImf3SaldoPorCobrar.Text.Replace("C$", ""), out decimal imf3)
                                ? imf1 + imf2 + imf3
                                : 0;

            // Both editors receive the same string, so the debt summary and the liabilities
            // section always agree after this handler runs.
            txtImfSaldosPorCobrar.Text = txtDeudasImf.Text = debtIMF.ToString("C2");

            txtImfCuotasTotales.Text = (decimal.TryParse(txtImf1Cuota.Text.Replace("C$", ""), out decimal cimf1)
                                && decimal.TryParse(txtImf2Cuota.Text.Replace("C$", ""), out decimal cimf2)
                                && decimal.TryParse(txtImf3Cuota.Text.Replace("C$", ""), out decimal cimf3)
                                ? cimf1 + cimf2 + cimf3
                                : 0).ToString("C2");

            // Provider costs are parsed on their own with a fallback of 0, so a bad entry here
            // zeroes only this term and not the debt balances.
            var proveedores = decimal.TryParse(txtProveedores.Text.Replace("C$", ""), out decimal p) ? p : 0;

            // Example: balances 5000, 3000 and 0 give 8000; with providers at 2000 the liabilities
            // shown are 10000.
            txtPasivos.Text = (debtIMF + proveedores).ToString("C2");

            // Assets are recomputed from the six asset editors instead of read from txtActivos, so
            // net worth is correct even if CalcularActivos has not run; txtActivos itself is not
            // updated here.
            var activos = decimal.TryParse(txtEfectivo.Text.Replace("C$", ""), out decimal efectivo)
                                && decimal.TryParse(txtInventario.Text.Replace("C$", ""), out decimal inventario)
                                && decimal.TryParse(txtCuentasPorCobrar.Text.Replace("C$", ""), out decimal cuentas)
                                && decimal.TryParse(txtCasaYTerreno.Text.Replace("C$", ""), out decimal casa)
                                && decimal.TryParse(txtVehiculo.Text.Replace("C$", ""), out decimal vehiculo)
                                && decimal.TryParse(txtMenajeHogar.Text.Replace("C$", ""), out decimal menaje)
                                ? efectivo + inventario + cuentas + casa + vehiculo + menaje
                                : 0;

            // Net worth uses the freshly computed liabilities and may be negative: assets of 25000
            // against 10000 give 15000, while assets of 5000 give -5000.
            txtPatrimonioNeto.Text = (activos - (debtIMF + proveedores)).ToString("C2");

        }

        /// <summary>
        /// Sums the six asset editors all-or-nothing into txtActivos, then recomputes net worth
        /// against the liabilities already shown.
        /// </summary>
        private void CalcularActivos(object sender, EventArgs e)
        {
            var activos = decimal.TryParse(txtEfectivo.Text.Replace("C$", ""), out decimal efectivo)
                                && decimal.TryParse(txtInventario.Text.Replace("C$", ""), out decimal inventario)
                                && decimal.TryParse(txtCuentasPorCobrar.Text.Replace("C$", ""), out decimal cuentas)
                                && decimal.TryParse(txtCasaYTerreno.Text.Replace("C$", ""), out decimal casa)
                                && decimal.TryParse(txtVehiculo.Text.Replace("C$", ""), out decimal vehiculo)
                                && decimal.TryParse(txtMenajeHogar.Text.Replace("C$", ""), out decimal menaje)
                                ? efectivo + inventario + cuentas + casa + vehiculo + menaje
                                : 0;

            txtActivos.Text = activos.ToString("C2");

            // Liabilities are read back from txtPasivos, so this net worth is only as current as
            // the last CalcularPasivos run; if that editor is empty or unparseable, liabilities
            // count as 0 and net worth equals assets.
            txtPatrimonioNeto.Text = (activos - (decimal.TryParse(txtPasivos.Text.Replace("C$", ""), out decimal p) ? p : 0)).ToString("C2");
        }
    }
}
