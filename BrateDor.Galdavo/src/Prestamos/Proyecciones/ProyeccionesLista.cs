/*
 * Lists the loan-disbursement projections of the user's configured branch in a read-only
 * DevExpress grid, and launches the actions on the focused row. Those actions create a projection;
 * open the entry, assignment, delivery and request forms; delete, send or finalize; recalculate
 * deductions; and print four reports. Each API-calling action except deletion first cancels the
 * running one through the shared _cancellationToken field, then stores its own source there. In a
 * finally it clears the field only if the field still holds that source, then disposes it. Most
 * row actions read the projection through ObtenerSeleccionadaAsync, and changes end with
 * CargarDatos rebuilding the list while keeping the focused row.
 */
using System.Data;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido.Filtros;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Prestamos.Impulsados;
using BrateDor.Galdavo.Prestamos.Proyecciones.Reportes;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    /// <summary>
    /// Implements IRefreshable and ICancellable through the public CargarDatos and CancelAsync.
    /// None of the public action methods is wired to a control inside this class; only Shown is
    /// wired, in InitializeComponent.
    /// </summary>
    public class ProyeccionesLista : BaseForm, IRefreshable, ICancellable
    {
        /// <summary>
        /// API client for every server call, supplied through the constructor.
        /// </summary>
        private readonly ProyeccionesApiService _proyeccionesApiService;
        /// <summary>
        /// Source of the single operation currently in flight, or null when idle. CancelAsync
        /// cancels and detaches it. Each operation compares by reference before clearing it, so a
        /// newer operation's source is never overwritten with null.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProyeccionesLista(ProyeccionesApiService proyeccionesApiService)
        {
            // Must run first because it creates gridView, whose find-panel handler is attached
            // just below.
            InitializeComponent();
            _proyeccionesApiService = proyeccionesApiService;
            // Replaces the find panel's default search: the trimmed text becomes a Contains filter
            // on the Id column only. For example, ' 12 ' keeps rows whose Id contains '12'. Blank
            // text returns without setting Handled, leaving the default behaviour in place.
            gridView.ParseFindPanelText += (_, e) =>
            {
                var buscar = e.FindPanelText.Trim();
                if (buscar.Length == 0) return;

                e.SetFindCriteria(CriteriaOperator.Parse("Contains([Id], ?)", buscar));
                e.Handled = true;
            };
        }

        /// <summary>
        /// Loads the grid once the form is first displayed; CargarDatos shows its own HTTP errors,
        /// so nothing escapes this async void handler from that path.
        /// </summary>
        private async void ProyeccionesLista_Shown(object sender, EventArgs e)
        {
            await CargarDatos();
        }

        /// <summary>
        /// Returns the focused projection as freshly read from the API, or null after already
        /// telling the user why, so callers just return on null. The grid row supplies only the Id;
        /// flags such as Enviado and Finalizado come from this fresh copy.
        /// </summary>
        private async Task<ProyeccionApiResponse?> ObtenerSeleccionadaAsync(CancellationToken token)
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return null;
            }

            var proyeccion = await _proyeccionesApiService.GetAsync(viewModel.Id, token);
            // A missing projection and one whose SucursalId differs from the user's configured
            // branch get the same warning, so a row that now belongs to another branch cannot be
            // opened here.
            if (proyeccion is null || proyeccion.SucursalId != BrateDor.Galdavo.Properties.Settings.Default.UsuarioSucursalId)
            {
                Dialogos.MostrarMensaje(this, "LA PROYECCION SELECCIONADA YA NO ESTA DISPONIBLE EN ESTA SUCURSAL", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return null;
            }

            return proyeccion;
        }

        /// <summary>
        /// Opens the date dialog and, on a confirmed date, creates the projection for the user's
        /// branch. It then reloads the grid focused on the new row and opens ProyeccionesNuevo for
        /// it.
        /// </summary>
        public void CrearProyeccion()
        {
            // Today is taken at a fixed UTC−6 offset, not the machine's zone. For example, 03:00
            // UTC on a Tuesday is 21:00 Monday at −6, so hoy is Monday.
            var ahora = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
            var hoy = DateOnly.FromDateTime(ahora.Date);
            // Only cargo 5, or cargo 17 in branch 8, may pick today; everyone else starts
            // tomorrow. The window always ends at hoy+7, so it spans eight days when today is
            // allowed and seven otherwise.
            var puedeSeleccionarHoy = BrateDor.Galdavo.Properties.Settings.Default.UsuarioCargoId == 5 ||
                                      (BrateDor.Galdavo.Properties.Settings.Default.UsuarioCargoId == 17 &&
                                       BrateDor.Galdavo.Properties.Settings.Default.UsuarioSucursalId == 8);
            var inicio = puedeSeleccionarHoy ? hoy : hoy.AddDays(1);

            MostrarDialogo<BrateDor.Galdavo.Compartido.Filtros.FiltroFecha>(Program.ServiceProvider, dialog =>
            {
                dialog.Text = "Nueva proyección";
                dialog.StartDate = inicio;
                dialog.EndDate = hoy.AddDays(7);
                // A Sunday start would default onto a date OnBeforeContinue rejects, so the
                // default moves one day on. For example, hoy on Saturday without the same-day
                // right gives inicio Sunday and a default of Monday.
                dialog.DefaultStartDate = inicio.DayOfWeek == DayOfWeek.Sunday
                    ? inicio.AddDays(1)
                    : inicio;
                // Vetoes Sundays: for a Sunday the warning is shown and false is returned, and
                // every other day returns true.
                dialog.OnBeforeContinue = fecha =>
                {
                    if (fecha.DayOfWeek != DayOfWeek.Sunday) return true;

                    Dialogos.MostrarMensaje(this, "NO SE PUEDE CREAR UNA PROYECCION LOS DIAS DOMINGOS", "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                };
                dialog.OnContinueAsync = async fecha =>
                {
                    // Cancels whatever operation is running before this callback takes over
                    // _cancellationToken with its own source.
                    await CancelAsync();
                    var cancellation = new CancellationTokenSource();
                    try
                    {
                        _cancellationToken = cancellation;

                        string id;
                        ProyeccionApiResponse? proyeccion;
                        try
                        {
                            id = await _proyeccionesApiService.CreateAsync(new CrearProyeccionApiRequest(
                                BrateDor.Galdavo.Properties.Settings.Default.UsuarioSucursalId, fecha), cancellation.Token);
                            // A blank Id is turned into an HttpRequestException, so it reaches the
                            // same warning path as a transport failure.
                            if (string.IsNullOrWhiteSpace(id))
                            {
                                throw new HttpRequestException("La API no devolvió el código de la proyección.");
                            }

                            proyeccion = await _proyeccionesApiService.GetAsync(id, cancellation.Token) ??
                                         throw new HttpRequestException("La proyección creada no se pudo consultar.");
                            // CargarDatos cancels the source held in the field, which here is this
                            // callback's own, and leaves the field null. Nothing after this point
                            // may rely on cancellation.Token.
                            await CargarDatos();
                            // Focuses the new row by Id once the reloaded list is bound.
                            gridView.FocusedRowHandle = gridView.LocateByValue("Id", id);
                        }
                        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                        {
                            // Reached only when this source was cancelled, that is, when a newer
                            // operation superseded this one. Any other OperationCanceledException
                            // propagates.
                            return;
                        }
                        catch (HttpRequestException exception)
                        {
                            Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Runs only when both API calls succeeded; proyeccion is non-null here
                        // because every failure path above returns.
                        MostrarDialogo<ProyeccionesNuevo>(Program.ServiceProvider, form =>
                        {
                            form.ProyeccionId = proyeccion.Id;
                            form.ProyeccionFecha = proyeccion.FechaProyeccion;
                        });
                    }
                    finally
                    {
                        // Clears the shared field only if no newer operation has replaced it; the
                        // source is disposed either way.
                        if (_cancellationToken == cancellation) _cancellationToken = null;
                        cancellation.Dispose();
                    }
                };
            });
        }

        /// <summary>
        /// Opens ProyeccionesNuevo for the focused projection. A projection already sent or
        /// finalized is refused unless the user's cargo is 5, and the check reads the fresh API
        /// copy.
        /// </summary>
        public async Task AbrirIngresar()
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                ProyeccionApiResponse? proyeccion;
                try
                {
                    proyeccion = await ObtenerSeleccionadaAsync(cancellation.Token);
                    if (proyeccion is null) return;
                    // Cargo 5 skips the refusal and reaches the form even for a sent or finalized
                    // projection.
                    if (proyeccion.Enviado || proyeccion.Finalizado)
                    {
                        if (BrateDor.Galdavo.Properties.Settings.Default.UsuarioCargoId != 5)
                        {
                            Dialogos.MostrarMensaje(this, "LA PROYECCION SELECCIONADA YA FUE ENVIADA O FINALIZADA",
                                "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                    return;
                }
                catch (HttpRequestException exception)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Reached only when every check above passed without returning.
                MostrarDialogo<ProyeccionesNuevo>(Program.ServiceProvider, form =>
                {
                    form.ProyeccionId = proyeccion.Id;
                    form.ProyeccionFecha = proyeccion.FechaProyeccion;
                });
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Opens ProyeccionesAsignar unless the projection is finalized. Unlike AbrirIngresar, a
        /// sent projection is still accepted and no cargo is checked.
        /// </summary>
        public async Task AbrirAsignacionDesembolsos()
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                ProyeccionApiResponse? pending;
                try
                {
                    pending = await ObtenerSeleccionadaAsync(cancellation.Token);
                    if (pending is null) return;
                    if (pending.Finalizado)
                    {
                        Dialogos.MostrarMensaje(this, "LA PROYECCION SELECCIONADA YA FUE FINALIZADA", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                    return;
                }
                catch (HttpRequestException exception)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                MostrarDialogo<ProyeccionesAsignar>(Program.ServiceProvider, form =>
                {
                    form.ProyeccionId = pending.Id;
                    form.ProyeccionFecha = pending.FechaProyeccion;
                });
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Opens ProyeccionesEntrega only when the projection is not finalized and every
        /// disbursement already has a DesembolsadorId. The disbursement list is fetched here only
        /// for that check.
        /// </summary>
        public async Task AbrirEntregaDesembolsos()
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                ProyeccionApiResponse? pending;
                List<DesembolsoProyeccion>? detalles;
                try
                {
                    pending = await ObtenerSeleccionadaAsync(cancellation.Token);
                    if (pending is null) return;
                    if (pending.Finalizado)
                    {
                        Dialogos.MostrarMensaje(this, "NO HAY PROYECCIÓN PENDIENTE DE CONFIRMACIÓN", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // A null list gets the same message as a finalized projection. An empty list
                    // passes the check below, because Any over no items is false, and the form
                    // opens.
                    detalles = await _proyeccionesApiService.GetDesembolsosAsync(pending.Id, cancellation.Token);
                    if (detalles is null)
                    {
                        Dialogos.MostrarMensaje(this, "NO HAY PROYECCIÓN PENDIENTE DE CONFIRMACIÓN", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // A single disbursement without DesembolsadorId blocks delivery until
                    // assignment is complete.
                    if (detalles.Any(d => d.DesembolsadorId is null))
                    {
                        Dialogos.MostrarMensaje(this, "LA PROYECCIÓN SE ENCUENTRA PENDIENTE DE ASIGNACIÓN DE DESEMBOLSADORES", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                    return;
                }
                catch (HttpRequestException exception)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                MostrarDialogo<ProyeccionesEntrega>(Program.ServiceProvider, form =>
                {
                    form.ProyeccionId = pending.Id;
                    form.ProyeccionFecha = pending.FechaProyeccion;
                });
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Detaches the field before awaiting the cancel. The cancelled operation's finally then
        /// finds a different value in the field and leaves it alone, so a source stored by the
        /// caller afterwards is not wiped. A null field means idle and nothing happens.
        /// </summary>
        public async Task CancelAsync()
        {
            var cancellation = _cancellationToken;
            _cancellationToken = null;
            if (cancellation is not null) await cancellation.CancelAsync();
        }

        /// <summary>
        /// Deletes the focused projection after a Yes confirmation, and only for cargo 5. Rather
        /// than cancel a running operation, it leaves without a message while one is in flight.
        /// </summary>
        public async Task EliminarSeleccionadaAsync()
        {
            if (BrateDor.Galdavo.Properties.Settings.Default.UsuarioCargoId != 5)
            {
                Dialogos.MostrarMensaje(this, "SOLO EL CARGO ID 5 PUEDE ELIMINAR UNA PROYECCIÓN", "AVISO");
                return;
            }
            // Any operation holding _cancellationToken, including a list reload, makes this return
            // silently.
            if (_cancellationToken is not null) return;

            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                var actualizar = false;
                try
                {
                    var proyeccion = await ObtenerSeleccionadaAsync(cancellation.Token);
                    // Stops if the form was disposed while the projection was being fetched.
                    if (proyeccion is null || IsDisposed) return;

                    var confirmacion = Dialogos.MostrarMensaje(this,
                        $"¿DESEA ELIMINAR LA PROYECCIÓN {proyeccion.Id} DEL {proyeccion.FechaProyeccion:dd/MM/yyyy}?\nDEBE ESTAR VACÍA Y SIN IMPULSADOS ASOCIADOS.",
                        "CONFIRMAR ELIMINACIÓN",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    if (confirmacion != DialogResult.Yes) return;

                    // Set before the delete call, so the grid reloads even when the delete then
                    // fails with an HTTP error or is cancelled. It stays false when the user
                    // declines.
                    actualizar = true;
                    await _proyeccionesApiService.EliminarAsync(proyeccion.Id, cancellation.Token);
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                }
                catch (HttpRequestException exception)
                {
                    if (!IsDisposed)
                        Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    // Releases the field in this inner finally, before the reload below, so
                    // CargarDatos starts from an idle field. The source itself is disposed only in
                    // the outer finally, after the reload.
                    if (_cancellationToken == cancellation) _cancellationToken = null;
                }

                if (actualizar && !IsDisposed) await CargarDatos();
            }
            finally
            {
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Opens ImpulsadosSolicitarView for the focused projection unless it is finalized.
        /// </summary>
        public async Task AbrirImpulsadoSolicitar()
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                ProyeccionApiResponse? proyeccion;
                try
                {
                    proyeccion = await ObtenerSeleccionadaAsync(cancellation.Token);
                    if (proyeccion is null) return;
                    if (proyeccion.Finalizado)
                    {
                        Dialogos.MostrarMensaje(this, "LA PROYECCION SELECCIONADA YA FUE FINALIZADA", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                    return;
                }
                catch (HttpRequestException exception)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                MostrarDialogo<ImpulsadosSolicitarView>(Program.ServiceProvider, form =>
                {
                    form.ProyeccionId = proyeccion.Id;
                    form.ProyeccionFecha = proyeccion.FechaProyeccion;
                });
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Builds the assignment report for the focused row. The row check runs before
        /// CargarReporteAsync, so an empty selection does not cancel a running operation.
        /// Exceptions thrown inside the loader are caught by CargarReporteAsync.
        /// </summary>
        public async void SeleccionarImprimir()
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            await CargarReporteAsync(async token =>
            {
                // A null result becomes an InvalidOperationException, whose message
                // CargarReporteAsync shows in its error box.
                var detalles = await _proyeccionesApiService.GetDetallesAsync(viewModel.Id, token) ??
                               throw new InvalidOperationException("La proyección ya no existe.");
                var sucursalApi = await _proyeccionesApiService.GetSucursalReporteAsync(viewModel.Id, token) ??
                    throw new InvalidOperationException("No se encontró la sucursal de la proyección.");
                // Shows no report if the form closed during the fetches.
                if (IsDisposed) return;

                // Projects each detail onto an anonymous type carrying only these fields before it
                // becomes the Desembolsos table.
                var tablaDesembolsos = ProyeccionesReporteDatos.Tabla(
                    detalles.Select(d => new
                    {
                        d.ProyeccionId,
                        d.PrestamoId,
                        d.ClienteNombre,
                        d.Identificacion,
                        d.Monto,
                        d.DeduccionMonto,
                        d.Total,
                        d.Estado,
                        d.ColocacionTipoNombre,
                        d.DesembolsadorNombre,
                        d.ProyeccionFecha
                    }),
                    "Desembolsos");
                var tablaSucursales = ProyeccionesReporteDatos.Tabla(new[] { sucursalApi }, "Sucursal");
                // The table's RazonSocial column is renamed to Razon_social before binding, so the
                // report sees that name rather than the property name.
                tablaSucursales.Columns["RazonSocial"].ColumnName = "Razon_social";
                // Desembolsos is passed as the primary table name, with both tables handed over
                // together.
                MostrarReporte<ProyeccionAsignacionReporte>(Program.ServiceProvider,
                    report => ProyeccionesReporteDatos.Vincular(report, "Desembolsos",
                        new[] { tablaDesembolsos, tablaSucursales }));
            });
        }

        /// <summary>
        /// Builds the deductions-agreement report from three sequential API calls: the deductions,
        /// the projection's branch and the current employee. A null result from any of them aborts
        /// with its own message.
        /// </summary>
        public async void DeduccionesAcuerdo()
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            await CargarReporteAsync(async token =>
            {
                var deducciones = await _proyeccionesApiService.GetDeduccionesAcuerdoReporteAsync(
                                      viewModel.Id, token) ??
                                  throw new InvalidOperationException("La proyección ya no existe.");
                var sucursalApi = await _proyeccionesApiService.GetSucursalReporteAsync(viewModel.Id, token) ??
                    throw new InvalidOperationException("No se encontró la sucursal de la proyección.");
                var empleado = await _proyeccionesApiService.GetImpresoPorAsync(token) ??
                    throw new InvalidOperationException("No se encontró el empleado actual.");
                if (IsDisposed) return;

                MostrarReporte<DeduccionesAcuerdo>(Program.ServiceProvider, report => ProyeccionesReporteDatos.Vincular(
                    report,
                    "DeduccionAcuerdo",
                    ProyeccionesReporteDatos.Tabla(deducciones, "DeduccionAcuerdo"),
                    ProyeccionesReporteDatos.Tabla(new[] { sucursalApi }, "SucursalInfo"),
                    ProyeccionesReporteDatos.Tabla(new[] { new
                    {
                        // Maps the employee's Cedula and Cargo onto the Identificacion and Puesto
                        // columns of the PRINTEDBY table.
                        Nombre = empleado.Nombre,
                        Identificacion = empleado.Cedula,
                        Puesto = empleado.Cargo
                    } }, "PRINTEDBY")));
            });
        }

        /// <summary>
        /// Asks the API to recalculate the focused projection's deductions and reports how many
        /// were checked and how many changed. The finalized check uses the Estado text already in
        /// the grid, not a fresh read, and runs before any operation is cancelled.
        /// </summary>
        public async Task RecalcularDeducciones()
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            // Any Estado that begins with FINALIZADO counts, compared with the current culture's
            // rules.
            if (viewModel.Estado.StartsWith("FINALIZADO"))
            {
                Dialogos.MostrarMensaje(this, "NO SE PUEDEN RECALCULAR DEDUCCIONES DE UNA PROYECCION FINALIZADA",
                    "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            // The wait form opened here is closed by Dialogos.CerrarEspera in the finally on every
            // path.
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true);
            RecalculoDeduccionesApiResponse? resultado = null;
            try
            {
                resultado = await _proyeccionesApiService.RecalcularDeduccionesAsync(viewModel.Id, cancellation.Token) ??
                            throw new InvalidOperationException("La proyección ya no existe.");
                if (!IsDisposed)
                {
                    // For example, Revisadas 12 and Corregidas 3 read SE RECALCULARON 12
                    // DEDUCCIONES; 3 CAMBIARON.
                    Dialogos.MostrarMensaje(this,
                        $"SE RECALCULARON {resultado.Revisadas} DEDUCCIONES; {resultado.Corregidas} CAMBIARON.",
                        "PROYECCION ACTUALIZADA", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (Exception exception)
            {
                // Unlike the HTTP-only handlers elsewhere, any exception lands here, including the
                // InvalidOperationException for a null result.
                Dialogos.MostrarMensaje(this, "NO SE PUDIERON RECALCULAR LAS DEDUCCIONES:\n" + exception.Message,
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Dialogos.CerrarEspera();
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }

            // Reloads only after a successful recalculation, and only after the finally has
            // cleared the field and disposed the source.
            if (resultado is not null && !IsDisposed) await CargarDatos();
        }

        /// <summary>
        /// Builds the disbursement-summary report from the detail rows, a one-row Proyeccion table
        /// and the branch table. No projection state is checked.
        /// </summary>
        public async void ImprimirResumenFinalizado()
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            await CargarReporteAsync(async token =>
            {
                var detalles = await _proyeccionesApiService.GetDetallesDesembolsoReporteAsync(viewModel.Id, token) ??
                               throw new InvalidOperationException("La proyección ya no existe.");
                var resumen = await _proyeccionesApiService.GetResumenDesembolsoReporteAsync(viewModel.Id, token) ??
                              throw new InvalidOperationException("La proyección ya no existe.");
                var sucursalApi = await _proyeccionesApiService.GetSucursalReporteAsync(viewModel.Id, token) ??
                    throw new InvalidOperationException("No se encontró la sucursal de la proyección.");
                if (IsDisposed) return;

                var sucursales = ProyeccionesReporteDatos.Tabla(new[] { sucursalApi }, "Sucursal");
                sucursales.Columns["RazonSocial"].ColumnName = "Razon_social";
                MostrarReporte<ResumenDesembolsosReporte>(Program.ServiceProvider,
                    report => ProyeccionesReporteDatos.Vincular(report, "ProyeccionDetalles",
                        ProyeccionesReporteDatos.Tabla(detalles, "ProyeccionDetalles"),
                        ProyeccionesReporteDatos.Tabla(new[] { resumen }, "Proyeccion"),
                        sucursales));
            });
        }

        /// <summary>
        /// Builds the clients report from the disbursement details, leaving out every row whose
        /// DetalleTipo is exactly IMPULSADOS.
        /// </summary>
        public async void AbrirClientesReporte()
        {
            if (gridView.GetFocusedRow() is not ProyeccionViewModel viewModel)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UNA PROYECCION PARA CONTINUAR", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            await CargarReporteAsync(async token =>
            {
                var detalles = await _proyeccionesApiService.GetDetallesDesembolsoReporteAsync(viewModel.Id, token) ??
                               throw new InvalidOperationException("La proyección ya no existe.");
                if (IsDisposed) return;

                MostrarReporte<ProyeccionClientesReporte>(Program.ServiceProvider,
                    report => ProyeccionesReporteDatos.Vincular(report, "Desembolsos",
                        ProyeccionesReporteDatos.Tabla(
                            detalles.Where(detalle => detalle.DetalleTipo != "IMPULSADOS"),
                            "Desembolsos")));
            });
        }

        /// <summary>
        /// Shared runner for the report actions. It cancels the running operation, gives the loader
        /// a fresh token, and turns any failure into an error box unless the form is disposed. A
        /// cancellation requested through this source is swallowed silently.
        /// </summary>
        private async Task CargarReporteAsync(Func<CancellationToken, Task> cargar)
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            try
            {
                await cargar(cancellation.Token);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (Exception exception)
            {
                if (!IsDisposed)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "ERROR AL CARGAR EL REPORTE",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Both entry points share ConfirmarOperacionAsync: true finalizes and false sends.
        /// </summary>
        public async void ConfirmarFinalizar() => await ConfirmarOperacionAsync(true);
        public async void ConfirmarEnvio() => await ConfirmarOperacionAsync(false);

        /// <summary>
        /// Finalizes or sends the focused projection after checking its operating state from the
        /// API and getting a Yes. A send whose email stayed pending can be repeated; the prompt
        /// then says REINTENTAR EL CORREO DE, and the same EnviarAsync call is made.
        /// </summary>
        private async Task ConfirmarOperacionAsync(bool finalizar)
        {
            await CancelAsync();
            var cancellation = new CancellationTokenSource();
            try
            {
                _cancellationToken = cancellation;
                var actualizar = false;
                var splash = false;
                try
                {
                    var proyeccion = await ObtenerSeleccionadaAsync(cancellation.Token);
                    if (proyeccion is null) return;
                    // The operating state is read separately from the projection, and its flags
                    // drive every check below.
                    var estado = await _proyeccionesApiService.GetEstadoOperativoAsync(proyeccion.Id, cancellation.Token);

                    // Finalizing is refused when already finalized or while Pendiente is set.
                    // Sending is refused only when Enviado is set and CorreoPendiente is not.
                    if (finalizar && estado.Finalizado)
                    {
                        Dialogos.MostrarMensaje(this, "LA PROYECCIÓN YA ESTÁ FINALIZADA", "AVISO");
                        return;
                    }
                    if (finalizar && estado.Pendiente)
                    {
                        Dialogos.MostrarMensaje(this, "VERIFIQUE LA ENTREGA DE TODOS LOS DESEMBOLSOS E IMPULSADOS", "AVISO");
                        return;
                    }
                    if (!finalizar && estado.Enviado && !estado.CorreoPendiente)
                    {
                        Dialogos.MostrarMensaje(this, "LA PROYECCIÓN YA FUE ENVIADA", "AVISO");
                        return;
                    }

                    // For example, a send with CorreoPendiente true asks ¿DESEA REINTENTAR EL
                    // CORREO DE LA PROYECCIÓN …; with it false the prompt asks ¿DESEA ENVIAR ….
                    var accion = finalizar ? "FINALIZAR"
                        : estado.CorreoPendiente ? "REINTENTAR EL CORREO DE" : "ENVIAR";
                    var confirmacion = Dialogos.MostrarMensaje(this,
                        $"¿DESEA {accion} LA PROYECCIÓN {proyeccion.Id} DEL {proyeccion.FechaProyeccion:dd/MM/yyyy}?",
                        "CONFIRMAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (confirmacion != DialogResult.Yes) return;

                    SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true);
                    // splash records whether the wait form is open, so each path closes it once,
                    // either before a message box or in the finally.
                    splash = true;
                    string mensaje;
                    if (finalizar)
                    {
                        await _proyeccionesApiService.FinalizarAsync(proyeccion.Id, cancellation.Token);
                        mensaje = "SE HA FINALIZADO LA PROYECCIÓN CORRECTAMENTE";
                    }
                    else
                    {
                        var resultado = await _proyeccionesApiService.EnviarAsync(proyeccion.Id, cancellation.Token);
                        // CorreoEnviado false still counts as success: the send is recorded, and
                        // the message points to retrying with ENVIAR.
                        mensaje = resultado.CorreoEnviado
                            ? "SE HA ENVIADO LA PROYECCIÓN CORRECTAMENTE"
                            : "ENVÍO REGISTRADO. EL CORREO QUEDÓ PENDIENTE. PUEDE REINTENTARLO CON ENVIAR SIN REPETIR EL CIERRE.";
                    }
                    // Marks the grid for reload once the server call has returned.
                    actualizar = true;
                    Dialogos.CerrarEspera();
                    splash = false;
                    Dialogos.MostrarMensaje(this, mensaje, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
                {
                }
                catch (HttpRequestException exception)
                {
                    // An HTTP failure also triggers the reload, including one raised by
                    // GetEstadoOperativoAsync before any confirmation. The wait form, if open, is
                    // closed before the warning.
                    actualizar = true;
                    if (splash) { Dialogos.CerrarEspera(); splash = false; }
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    if (splash) Dialogos.CerrarEspera();
                    // Releases the field before the reload below, as in EliminarSeleccionadaAsync;
                    // the outer finally disposes the source.
                    if (_cancellationToken == cancellation) _cancellationToken = null;
                }

                if (actualizar && !IsDisposed) await CargarDatos();
            }
            finally
            {
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Replaces the grid's data source with the branch's projections mapped to
        /// ProyeccionViewModel and keeps the previously focused projection focused. It cancels the
        /// running operation first, so calling it from inside another action cancels that action's
        /// source.
        /// </summary>
        public async Task CargarDatos()
        {
            // The focused Id is read before the rows are replaced; no row, or a row of another
            // type, gives null and nothing is refocused.
            var seleccionadoId = (gridView.GetFocusedRow() as ProyeccionViewModel)?.Id;
            await CancelAsync();
            var cancellationToken = new CancellationTokenSource();
            _cancellationToken = cancellationToken;

            try
            {
                var proyecciones = await _proyeccionesApiService.GetListaAsync(
                    BrateDor.Galdavo.Properties.Settings.Default.UsuarioSucursalId, cancellationToken.Token);
                // Drops the result if the form closed or a newer operation cancelled this one
                // while the request was in flight.
                if (IsDisposed || cancellationToken.IsCancellationRequested) return;

                // TotalColocaciones is mapped onto the view model's Total, which the TOTAL column
                // binds to.
                gridControl.DataSource = proyecciones
                    .Select(p => new ProyeccionViewModel(p.Id, p.FechaProyeccion, p.Desembolsos, p.TotalColocaciones,
                        p.CantidadNuevos, p.CantidadReprestamos, p.CantidadReactivaciones,
                        p.CantidadReestructuraciones,
                        p.TotalNuevos, p.TotalReprestamos, p.TotalReactivaciones, p.TotalReestructuraciones,
                        p.TotalDeducciones, p.Estado))
                    .ToList();
                if (seleccionadoId is not null)
                    gridView.FocusedRowHandle = gridView.LocateByValue("Id", seleccionadoId);
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
            }
            catch (HttpRequestException exception)
            {
                if (!IsDisposed)
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                if (_cancellationToken == cancellationToken) _cancellationToken = null;
                cancellationToken.Dispose();
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with fourteen read-only columns bound by FieldName to
        /// ProyeccionViewModel properties. It also sets up an always-visible find panel that
        /// filters on click and wires Shown to the initial load.
        /// </summary>
        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            colProyeccionId = new GridColumn();
            colProyeccionFecha = new GridColumn();
            colProyeccionDesembolsos = new GridColumn();
            colProyeccionNuevos = new GridColumn();
            colProyeccionNuevosTotal = new GridColumn();
            colProyeccionReprestamos = new GridColumn();
            colProyeccionReprestamosTotal = new GridColumn();
            colProyeccionReactivaciones = new GridColumn();
            colProyeccionReactivacionesTotal = new GridColumn();
            colProyeccionReestructuraciones = new GridColumn();
            colProyeccionReestructuracionesTotal = new GridColumn();
            colProyeccionDeducciones = new GridColumn();
            colProyeccionTotal = new GridColumn();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            roundedSkinPanel = new RoundedSkinPanel();
            colProyeccionEstado = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel).BeginInit();
            roundedSkinPanel.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(13, 13);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new[] { repositoryItemDateEdit1 });
            gridControl.Size = new System.Drawing.Size(1231, 636);
            gridControl.TabIndex = 22;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[]
            {
                colProyeccionId,
                colProyeccionFecha,
                colProyeccionDesembolsos,
                colProyeccionNuevos,
                colProyeccionNuevosTotal,
                colProyeccionReprestamos,
                colProyeccionReprestamosTotal,
                colProyeccionReactivaciones,
                colProyeccionReactivacionesTotal,
                colProyeccionReestructuraciones,
                colProyeccionReestructuracionesTotal,
                colProyeccionDeducciones,
                colProyeccionTotal,
                colProyeccionEstado
            });
            gridView.FocusRectStyle = DrawFocusRectStyle.None;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.Behavior = FindPanelBehavior.Filter;
            gridView.OptionsFind.FindMode = FindMode.FindClick;
            gridView.OptionsFind.FindNullPrompt = "Buscar por código de proyección";
            gridView.OptionsFind.ShowCloseButton = false;
            gridView.OptionsFind.ShowFindButton = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colProyeccionId
            //
            colProyeccionId.Caption = "CÓDIGO";
            colProyeccionId.FieldName = "Id";
            colProyeccionId.Name = "colProyeccionId";
            colProyeccionId.Width = 100;
            colProyeccionId.MinWidth = 100;
            colProyeccionId.Visible = true;
            colProyeccionId.VisibleIndex = 0;
            //
            // colProyeccionFecha
            //
            colProyeccionFecha.Caption = "FECHA";
            colProyeccionFecha.DisplayFormat.FormatString = "d";
            colProyeccionFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colProyeccionFecha.FieldName = "Fecha";
            colProyeccionFecha.Name = "colProyeccionFecha";
            colProyeccionFecha.Width = 120;
            colProyeccionFecha.MinWidth = 120;
            colProyeccionFecha.Visible = true;
            colProyeccionFecha.VisibleIndex = 1;
            // 
            // colProyeccionDesembolsos
            //
            colProyeccionDesembolsos.Caption = "DESEMBOLSOS";
            colProyeccionDesembolsos.FieldName = "Desembolsos";
            colProyeccionDesembolsos.Name = "colProyeccionDesembolsos";
            colProyeccionDesembolsos.Width = 100;
            colProyeccionDesembolsos.MinWidth = 100;
            colProyeccionDesembolsos.Visible = true;
            colProyeccionDesembolsos.VisibleIndex = 2;
            //
            // colProyeccionNuevos
            //
            colProyeccionNuevos.Caption = "CLIENTES NUEVOS";
            colProyeccionNuevos.FieldName = "CantidadNuevos";
            colProyeccionNuevos.Name = "colProyeccionNuevos";
            colProyeccionNuevos.Width = 180;
            colProyeccionNuevos.MinWidth = 180;
            colProyeccionNuevos.Visible = true;
            colProyeccionNuevos.VisibleIndex = 3;
            //
            // colProyeccionNuevosTotal
            //
            colProyeccionNuevosTotal.Caption = "TOTAL NUEVOS";
            colProyeccionNuevosTotal.DisplayFormat.FormatString = "c2";
            colProyeccionNuevosTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionNuevosTotal.FieldName = "TotalNuevos";
            colProyeccionNuevosTotal.Name = "colProyeccionNuevosTotal";
            colProyeccionNuevosTotal.Width = 100;
            colProyeccionNuevosTotal.MinWidth = 100;
            colProyeccionNuevosTotal.Visible = true;
            colProyeccionNuevosTotal.VisibleIndex = 4;
            //
            // colProyeccionReprestamos
            //
            colProyeccionReprestamos.Caption = "REPRESTAMOS";
            colProyeccionReprestamos.FieldName = "CantidadReprestamos";
            colProyeccionReprestamos.Name = "colProyeccionReprestamos";
            colProyeccionReprestamos.Width = 100;
            colProyeccionReprestamos.MinWidth = 100;
            colProyeccionReprestamos.Visible = true;
            colProyeccionReprestamos.VisibleIndex = 5;
            //
            // colProyeccionReprestamosTotal
            //
            colProyeccionReprestamosTotal.Caption = "TOTAL REPRESTAMOS";
            colProyeccionReprestamosTotal.DisplayFormat.FormatString = "c2";
            colProyeccionReprestamosTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionReprestamosTotal.FieldName = "TotalReprestamos";
            colProyeccionReprestamosTotal.Name = "colProyeccionReprestamosTotal";
            colProyeccionReprestamosTotal.Width = 100;
            colProyeccionReprestamosTotal.MinWidth = 100;
            colProyeccionReprestamosTotal.Visible = true;
            colProyeccionReprestamosTotal.VisibleIndex = 6;
            //
            // colProyeccionReactivaciones
            //
            colProyeccionReactivaciones.Caption = "REACTIVACIONES";
            colProyeccionReactivaciones.FieldName = "CantidadReactivaciones";
            colProyeccionReactivaciones.Name = "colProyeccionReactivaciones";
            colProyeccionReactivaciones.Width = 100;
            colProyeccionReactivaciones.MinWidth = 100;
            colProyeccionReactivaciones.Visible = true;
            colProyeccionReactivaciones.VisibleIndex = 7;
            //
            // colProyeccionReactivacionesTotal
            //
            colProyeccionReactivacionesTotal.Caption = "REACTIVACIONES TOTAL";
            colProyeccionReactivacionesTotal.DisplayFormat.FormatString = "c2";
            colProyeccionReactivacionesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionReactivacionesTotal.FieldName = "TotalReactivaciones";
            colProyeccionReactivacionesTotal.Name = "colProyeccionReactivacionesTotal";
            colProyeccionReactivacionesTotal.Width = 100;
            colProyeccionReactivacionesTotal.MinWidth = 100;
            colProyeccionReactivacionesTotal.Visible = true;
            colProyeccionReactivacionesTotal.VisibleIndex = 8;
            //
            // colProyeccionReestructuraciones
            //
            colProyeccionReestructuraciones.Caption = "REESTRUCTURACIONES";
            colProyeccionReestructuraciones.FieldName = "CantidadReestructuraciones";
            colProyeccionReestructuraciones.Name = "colProyeccionReestructuraciones";
            colProyeccionReestructuraciones.Width = 100;
            colProyeccionReestructuraciones.MinWidth = 100;
            colProyeccionReestructuraciones.Visible = true;
            colProyeccionReestructuraciones.VisibleIndex = 9;
            //
            // colProyeccionReestructuracionesTotal
            //
            colProyeccionReestructuracionesTotal.Caption = "TOTAL REESTRUCTURACIONES";
            colProyeccionReestructuracionesTotal.DisplayFormat.FormatString = "c2";
            colProyeccionReestructuracionesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionReestructuracionesTotal.FieldName = "TotalReestructuraciones";
            colProyeccionReestructuracionesTotal.Name = "colProyeccionReestructuracionesTotal";
            colProyeccionReestructuracionesTotal.Width = 100;
            colProyeccionReestructuracionesTotal.MinWidth = 100;
            colProyeccionReestructuracionesTotal.Visible = true;
            colProyeccionReestructuracionesTotal.VisibleIndex = 10;
            //
            // colProyeccionDeducciones
            //
            colProyeccionDeducciones.Caption = "TOTAL DEDUCCIONES";
            colProyeccionDeducciones.DisplayFormat.FormatString = "c2";
            colProyeccionDeducciones.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionDeducciones.FieldName = "TotalDeducciones";
            colProyeccionDeducciones.Name = "colProyeccionDeducciones";
            colProyeccionDeducciones.Width = 100;
            colProyeccionDeducciones.MinWidth = 100;
            colProyeccionDeducciones.Visible = true;
            colProyeccionDeducciones.VisibleIndex = 11;
            //
            // colProyeccionTotal
            //
            colProyeccionTotal.Caption = "TOTAL";
            colProyeccionTotal.DisplayFormat.FormatString = "c2";
            colProyeccionTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colProyeccionTotal.FieldName = "Total";
            colProyeccionTotal.Name = "colProyeccionTotal";
            colProyeccionTotal.Width = 100;
            colProyeccionTotal.MinWidth = 100;
            colProyeccionTotal.Visible = true;
            colProyeccionTotal.VisibleIndex = 12;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // roundedSkinPanel
            // 
            roundedSkinPanel.Controls.Add(gridControl);
            roundedSkinPanel.Dock = DockStyle.Fill;
            roundedSkinPanel.Location = new System.Drawing.Point(0, 0);
            roundedSkinPanel.Name = "roundedSkinPanel";
            roundedSkinPanel.Size = new System.Drawing.Size(1257, 662);
            roundedSkinPanel.TabIndex = 23;
            roundedSkinPanel.Text = "roundedSkinPanel1";
            // 
            // colProyeccionEstado
            //
            colProyeccionEstado.Caption = "ESTADO";
            colProyeccionEstado.FieldName = "Estado";
            colProyeccionEstado.Name = "colProyeccionEstado";
            colProyeccionEstado.Visible = true;
            colProyeccionEstado.VisibleIndex = 13;
            // 
            // ProyeccionesLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1257, 662);
            Controls.Add(roundedSkinPanel);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ProyeccionesLista";
            Text = "PROYECCIÓN DE DESEMBOLSOS";
            Shown += ProyeccionesLista_Shown;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel).EndInit();
            roundedSkinPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent; every action reads gridView for the focused row.
        /// </summary>
        private GridControl gridControl;
        private GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn colProyeccionId;
        private GridColumn colProyeccionFecha;
        private GridColumn colProyeccionDesembolsos;
        private GridColumn colProyeccionNuevos;
        private GridColumn colProyeccionNuevosTotal;
        private GridColumn colProyeccionReprestamos;
        private GridColumn colProyeccionReprestamosTotal;
        private GridColumn colProyeccionReactivaciones;
        private GridColumn colProyeccionReactivacionesTotal;
        private GridColumn colProyeccionReestructuraciones;
        private GridColumn colProyeccionReestructuracionesTotal;
        private GridColumn colProyeccionDeducciones;
        private GridColumn colProyeccionTotal;
        private RoundedSkinPanel roundedSkinPanel;
        public GridColumn colProyeccionEstado;

        /// <summary>
        /// Row type of the grid. Its property names are the columns' FieldName values, so renaming
        /// one unbinds that column. Estado also feeds the finalized check in RecalcularDeducciones.
        /// </summary>
        private record ProyeccionViewModel(string Id, DateOnly Fecha, int Desembolsos, decimal Total,
        int CantidadNuevos, int CantidadReprestamos, int CantidadReactivaciones, int CantidadReestructuraciones,
            decimal TotalNuevos, decimal TotalReprestamos, decimal TotalReactivaciones, decimal TotalReestructuraciones,
            decimal TotalDeducciones, string Estado);
    }
}
