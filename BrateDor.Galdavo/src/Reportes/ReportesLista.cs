/*
 * Builds the report catalogue from the signed-in user's position id and opens the entry the user
 * double-clicks or picks with the button. Each entry carries its own open action. Most go through
 * a filter dialog whose OnContinue callback writes the report's parameters and then shows the
 * report with the user's branch set, while a few open a dialog that handles everything itself. The
 * PRIM file export is the one long task, and it shares its CancellationTokenSource with
 * CancelAsync so that a new run or a cancel stops the previous one.
 */
using BrateDor.Galdavo.API.Servicios.External;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Compartido.Filtros;
using BrateDor.Galdavo.Properties;
using BrateDor.Galdavo.Reportes.Conami.Semanal;
using BrateDor.Galdavo.Reportes.Contabilidad;
using BrateDor.Galdavo.Reportes.PLA;
using BrateDor.Galdavo.Reportes.RendimientosEmpleados;
using BrateDor.Galdavo.Reportes.SinRiesgo;
using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Reportes
{
    /// <summary>
    /// Report catalogue: lists the reports the user's role may open and opens the chosen one
    /// through its filter dialog.
    /// </summary>
    public partial class ReportesLista : BaseForm, ICancellable
    {
        /// <summary>
        /// Each record is one grid row: Grupo and Nombre feed the designer's columns by field name,
        /// and Abrir runs when the row is chosen.
        /// </summary>
        private sealed record Reporte(string Grupo, string Nombre, Action Abrir);

        private readonly SendingInformationService _sendingInformationService;
        /// <summary>
        /// Holds the token source of the PRIM export in progress, or null when none is running.
        /// Only the running export disposes it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public ReportesLista(SendingInformationService sendingInformationService)
        {
            InitializeComponent();
            _sendingInformationService = sendingInformationService;
        }

        private void ReportesLista_Load(object sender, EventArgs e)
        {
            // Roles by position id, as the main menu reads them: 5 and 17 are administrators.
            var cargo = Settings.Default.UsuarioCargoId;
            // The role flags are derived once per load. For example, position 9 gets cartera and
            // the PLA reports but not caja, position 1 gets only caja and contabilidad, and an
            // unlisted position gets an empty grid.
            var admin = cargo is 5 or 17;
            var operador = cargo == 6;
            var contador = cargo == 1;
            var auditor = cargo == 9;
            var cartera = admin || operador || auditor || cargo is 7 or 8 or 10; // supervisor, credit officer, regional supervisor
            var caja = admin || operador || contador;

            var reportes = new List<Reporte>();
            // A false flag drops the entry entirely, so a user can't open a report their role
            // doesn't allow.
            void Agregar(bool permitido, string grupo, string nombre, Action abrir)
            {
                if (permitido) reportes.Add(new Reporte(grupo, nombre, abrir));
            }

            // PorFechas has optional parameters, so it can't convert to Action as a method group
            // and is wrapped in a lambda. Abrir<T> and PorDia<T> are passed directly.
            Agregar(cartera, "CARTERA", "ABONADOS", () => PorFechas<Abonados>());
            Agregar(cartera, "CARTERA", "ASIGNACIONES", () => PorFechas<Asignaciones>());
            Agregar(cartera, "CARTERA", "CANCELACIÓN POR DISPENSA", () => PorFechas<CancelacionPorDispensa>());
            Agregar(cartera, "CARTERA", "CRÉDITOS CANCELADOS", () => PorFechas<Cancelados>());
            // These dialogs gather their own inputs and open their report themselves, so nothing
            // here sets parameters.
            Agregar(cartera, "CARTERA", "CARTERA DE CLIENTES POR GESTOR", () => MostrarDialogo<CarteraDeCliente>(Program.ServiceProvider));
            Agregar(cartera, "CARTERA", "CLIENTES ACTIVOS", Abrir<ClientesActivos>);
            Agregar(cartera, "CARTERA", "CLIENTES ACTIVOS POR SUCURSAL", Abrir<ReporteClientesActivosPorSucursal>);
            Agregar(cartera, "CARTERA", "CLIENTES COLOCADOS", () => PorFechas<ClientesColocados>());
            Agregar(cartera, "CARTERA", "CLIENTES EN MORA CORRIENTE MENOR A 100", Abrir<ClientesEnMoraCorrienteMenor100>);
            Agregar(cartera, "CARTERA", "CLIENTES POR DÍAS DE MORA", PorDiasMora);
            // This report uses its own parameter names (fecha1 and fecha2 here, Start and End
            // below), so they replace the Fecha1 and Fecha2 defaults.
            Agregar(cartera, "CARTERA", "CLIENTES PRÓXIMOS A VENCER", () => PorFechas<ClientesProximosVencer>("fecha1", "fecha2"));
            Agregar(cartera, "CARTERA", "CLIENTES SIN RENOVACIÓN", () => PorFechas<ClientesSinRenovacion>());
            Agregar(cartera, "CARTERA", "COBROS DEL DÍA", PorDia<ReporteCobrosDelDia>);
            Agregar(cartera, "CARTERA", "COLOCACIONES POR GESTOR Y PROMOTOR", () => PorFechas<ColocacionesGestorPromotor>("Start", "End"));
            Agregar(cartera, "CARTERA", "DESCARTE", () => PorFechas<Descarte>());
            Agregar(cartera, "CARTERA", "DESEMBOLSOS", () => PorFechas<Desembolsos>());
            Agregar(cartera, "CARTERA", "DETALLE DE CLIENTES", Abrir<ReporteDetalleCliente>);
            Agregar(cartera, "CARTERA", "IMPAGOS", PorDia<Impagos>);
            Agregar(cartera, "CARTERA", "INDICADOR DE PAGOS POR GESTOR", () => MostrarDialogo<FiltroEmpleados>(Program.ServiceProvider));
            Agregar(cartera, "CARTERA", "INDICADOR GENERAL POR GESTOR", PorDia<IndicadorGeneralPorGestor>);
            Agregar(cartera, "CARTERA", "ÍNDICE DE RECUPERACIÓN", () => PorFechas<IndiceDeRecuperacion>());
            Agregar(cartera, "CARTERA", "INFORME DE VENCIMIENTOS", () => PorFechas<InformeVencimientos>());
            Agregar(cartera, "CARTERA", "METAS DEL DÍA", PorDia<MetasDelDia>);
            Agregar(cartera, "CARTERA", "MORA CORRIENTE", Abrir<MoraCorriente>);
            Agregar(cartera, "CARTERA", "MORA VENCIDA", Abrir<MoraVencida>);
            Agregar(cartera, "CARTERA", "NO PAGOS DEL MES", PorDia<NoPagosDelMes>);
            Agregar(cartera, "CARTERA", "PAGOS CANCELADOS", () => PorFechas<PagosCancelados>());
            Agregar(cartera, "CARTERA", "RECUPERACIÓN", () => PorFechas<Recuperacion>());
            Agregar(cartera, "CARTERA", "SANEAMIENTOS", () => PorFechas<Reporte_Saneamientos>());
            Agregar(cartera, "CARTERA", "SANEADOS TOTALIZADO", () => PorFechas<SANEADOS_TOTALIZADO>());
            Agregar(cartera, "CARTERA", "ACTIVIDAD SEMANAL", PorDia<Reporte_Semanal_Actividad>);
            Agregar(cartera, "CARTERA", "VARIABLES DE CARTERA", PorDia<VariablesCartera>);
            Agregar(cartera, "CARTERA", "SIN RIESGO", SinRiesgo);
            Agregar(caja, "CAJA", "MINUTAS", () => PorFechas<ReporteMinutas>());
            Agregar(caja, "CAJA", "TRANSFERENCIAS", () => PorFechas<ReporteTransferencias>());
            Agregar(caja, "CAJA", "TRANSFERENCIAS POR SUCURSAL", () => PorFechas<ReporteTransferenciasPorSucursal>());
            Agregar(admin || contador, "CONTABILIDAD", "INGRESOS Y EGRESOS", () => MostrarDialogo<FiltroFechaMes>(Program.ServiceProvider));
            Agregar(admin || auditor, "PLA", "REPORTE RTE", () => MostrarDialogo<FiltroFechasPLA>(Program.ServiceProvider));
            Agregar(admin || auditor, "PLA", "REPORTE UAF", () => PorFechas<ReporteUAF>());
            Agregar(admin, "CONAMI", "MORA SEMANAL", PorDia<ReporteMoraSemanal>);
            Agregar(admin, "CONAMI", "MORA SEMANAL POR SALDOS", PorDia<Reporte_mora_semanal_saldos>);
            Agregar(admin, "CONAMI", "ARCHIVOS PRIM", ArchivosPrim);

            gridControl.DataSource = reportes;
        }

        private void AbrirSeleccionado()
        {
            // When no Reporte row is focused, for instance when an unlisted role gets an empty
            // grid, the notice is shown and nothing opens.
            if (gridView.GetFocusedRow() is not Reporte reporte)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN REPORTE PARA CONTINUAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            reporte.Abrir();
        }

        /// <summary>
        /// The double-click and the button share one path, so both show the same notice when
        /// nothing is selected.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e) => AbrirSeleccionado();

        private void btnAbrir_Click(object sender, EventArgs e) => AbrirSeleccionado();

        /// <summary>
        /// The user's branch goes to every report that has a SucursalId parameter. All parameters are
        /// set here, so the preview does not ask for them.
        /// </summary>
        private void Abrir<T>(Action<T>? parametros) where T : XtraReport =>
            MostrarReporte<T>(Program.ServiceProvider, reporte =>
            {
                // Reports without a SucursalId parameter, such as IngresosYEgresos or
                // Reporte_mora_semanal_saldos, skip this step.
                if (reporte.Parameters["SucursalId"] is { } sucursal)
                    sucursal.Value = Settings.Default.UsuarioSucursalId;
                // The caller's values are written after the branch, so they can also overwrite
                // SucursalId.
                parametros?.Invoke(reporte);
                reporte.RequestParameters = false;
            });

        /// <summary>
        /// This parameterless overload is the one a method group such as
        /// Abrir&lt;ClientesActivos&gt; binds to as Action.
        /// </summary>
        private void Abrir<T>() where T : XtraReport => Abrir<T>(null);

        /// <summary>
        /// The report is created only once the FiltroFecha dialog continues. The picked date goes
        /// into the parameter named Fecha, so T must declare it.
        /// </summary>
        private void PorDia<T>() where T : XtraReport =>
            MostrarDialogo<FiltroFecha>(Program.ServiceProvider, filtro =>
                filtro.OnContinue = fecha => Abrir<T>(reporte => reporte.Parameters["Fecha"].Value = fecha));

        /// <summary>
        /// desde and hasta name the report's range parameters; inicio is written to the first and
        /// fin to the second.
        /// </summary>
        private void PorFechas<T>(string desde = "Fecha1", string hasta = "Fecha2") where T : XtraReport =>
            MostrarDialogo<FiltroRangoFecha>(Program.ServiceProvider, filtro =>
                filtro.OnContinue = (inicio, fin) => Abrir<T>(reporte =>
                {
                    reporte.Parameters[desde].Value = inicio;
                    reporte.Parameters[hasta].Value = fin;
                }));

        private void PorDiasMora() =>
            MostrarDialogo<FiltroRangoDias>(Program.ServiceProvider, filtro =>
                filtro.OnContinue = (desde, hasta) => Abrir<Reporte_DiasMora>(reporte =>
                {
                    reporte.Parameters["DiasMoraDesde"].Value = desde;
                    reporte.Parameters["DiasMoraHasta"].Value = hasta;
                }));

        private void SinRiesgo() =>
            MostrarDialogo<TiposCreditosSinRiesgo>(Program.ServiceProvider, filtro => filtro.OnContinue = tipo =>
            {
                switch (tipo)
                {
                    case "CLIENTES": Abrir<SinRiesgoClientes>(); break;
                    case "CRÉDITOS ACTIVOS": Abrir<SinRiesgoCreditosActivos>(); break;
                    // Any value other than CLIENTES or CRÉDITOS ACTIVOS opens the
                    // cancelled-credits report.
                    default: Abrir<SinRiesgoCreditosCancelados>(); break;
                }
            });

        /// <summary>The CONAMI submission files of the chosen month-end closing.</summary>
        private void ArchivosPrim() =>
            MostrarDialogo<FIltroPrimID>(Program.ServiceProvider, filtro => filtro.OnContinue = async (cierreId, fechaCorte) =>
            {
                // Stops any export still running from an earlier choice, so only the newest export
                // owns the field.
                await CancelAsync();
                // The local copy lets the catch filter and the finally block tell this run's
                // source apart from a newer one stored in the field.
                var cancellation = _cancellationToken = new CancellationTokenSource();

                try
                {
                    await _sendingInformationService.ProcessFilesAsync(this, fechaCorte, cierreId, cancellation.Token);
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                }
                catch (Exception ex)
                {
                    // A cancellation from CancelAsync ends quietly in the filtered catch above.
                    // Other failures, including a cancellation from another token, land here and
                    // are shown only while the form still exists.
                    if (!IsDisposed && !Disposing)
                        Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Clears the field only if no newer run has replaced it. For example, when run
                    // A is cancelled because run B started, A finishes after B has stored its
                    // source, so A must leave B's source alone.
                    if (ReferenceEquals(_cancellationToken, cancellation))
                        _cancellationToken = null;
                    // This run owns its source and disposes it in every case, which is why
                    // CancelAsync only cancels.
                    cancellation.Dispose();
                }
            });

        public async Task CancelAsync()
        {
            // The field is read and cleared before the await, so a second call finds null and does
            // nothing, and the running export's finally sees that the field is no longer its own.
            var cancellation = _cancellationToken;
            _cancellationToken = null;

            if (cancellation is not null)
                await cancellation.CancelAsync();
        }
    }
}
