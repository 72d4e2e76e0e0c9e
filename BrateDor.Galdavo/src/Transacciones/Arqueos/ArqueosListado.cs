/*
 * Shows general arqueos in one grid and, for the focused general row, its individual arqueos in a
 * second grid. From these grids the user can open an individual for correction, finalize a
 * general, or print one of three reports. Every API call shares the single _cancellationToken
 * field: each call first awaits CancelAsync, which cancels the call still in flight, then stores
 * its own source and, in finally, clears the field only if no later call has replaced it. Shown
 * loads the general list, a click on a general row loads its individuals, and a double-click on an
 * individual opens it for correction; closing that dialog reloads both lists. Reports are fetched
 * first and opened only when the fetch returned data and the form is still alive.
 */
using System.Threading;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Models;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Transacciones.Arqueos
{
    public partial class ArqueosListado : BaseForm, IRefreshable, ICancellable
    {
        private readonly ArqueosApiService _api;
        /// <summary>
        /// Source of the one API call allowed in flight, or null when none runs. Because every
        /// load, report or finalize replaces it, starting one cancels the previous one: clicking a
        /// second general row while the first row's individuals are loading drops the first result.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        public ArqueosListado(ArqueosApiService api)
        {
            InitializeComponent();
            _api = api;
        }

        /// <summary>
        /// Opens ArqueoNuevo for the focused individual row only when the focused general row is
        /// that individual's parent. This blocks editing when the individuals grid still holds
        /// another general's rows, for example after a failed or cancelled load. A FINALIZADO
        /// individual can be reopened only when the UsuarioCargoId setting equals 5.
        /// </summary>
        public void AbrirArqueo()
        {
            var fila = gridViewIndividuales.GetFocusedRow();

            if (fila is not ArqueoIndividualDto viewModel)
            {
                return;
            }

            if (gridViewGenerales.GetFocusedRow() is not ArqueoGeneralDto arqueoGeneral || arqueoGeneral.Id != viewModel.ArqueoGeneralId)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE EL ARQUEO INDIVIDUAL DEL GENERAL QUE DESEA CORREGIR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (viewModel.Estado == "FINALIZADO" && Properties.Settings.Default.UsuarioCargoId != 5)
            {
                Dialogos.MostrarMensaje(this, "SOLO EL CARGO ID 5 PUEDE CORREGIR UN ARQUEO FINALIZADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MostrarDialogo<ArqueoNuevo>(Program.ServiceProvider, (form) =>
            {
                form.ArqueoIndividualId = viewModel.Id;
                // Both lists reload after the dialog closes. The two reloads are awaited in
                // sequence, so CargarDatos starts only after CargarIndividual finishes and does
                // not cancel it.
                form.FormClosed += async (_, _) =>
                {
                    await CargarIndividual();
                    await CargarDatos();
                };
            });
        }

        /// <summary>
        /// Prints the detailed report for the focused general row in any state, while
        /// ImprimirGeneral requires FINALIZADO.
        /// </summary>
        public async Task ImprimirDetallado()
        {
            var fila = gridViewGenerales.GetFocusedRow();

            if (fila is not ArqueoGeneralDto viewModel)
            {
                return;
            }

            var datos = await ConsultarReporteAsync("detallado", viewModel.Id);

            // Null means the fetch failed (its message was already shown) or was cancelled. The
            // form may also have closed during the await, so in all these cases no report is
            // opened.
            if (datos is null || IsDisposed || Disposing)
            {
                return;
            }

            // Binds the fetched data, fills the parameters, and turns off RequestParameters so the
            // report viewer does not prompt for them.
            MostrarReporte<ArqueoDetalladoReporte>(Program.ServiceProvider, (report) =>
            {
                ArqueosReporteDatos.Vincular(report, datos);
                report.Parameters["Id"].Value = viewModel.Id;
                report.Parameters["SucursalId"].Value = Properties.Settings.Default.UsuarioSucursalId;
                report.RequestParameters = false;
            });
        }

        public async Task ImprimirGeneral()
        {
            var fila = gridViewGenerales.GetFocusedRow();

            if (fila is not ArqueoGeneralDto viewModel)
            {
                return;
            }

            if (viewModel.Estado != "FINALIZADO")
            {
                Dialogos.MostrarMensaje(this, "DEBE FINALIZAR EL ARQUEO GENERAL PARA IMPRIMIR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var datos = await ConsultarReporteAsync("general", viewModel.Id);

            if (datos is null || IsDisposed || Disposing)
            {
                return;
            }

            MostrarReporte<ArqueoGeneralReporte>(Program.ServiceProvider, (report) =>
            {
                ArqueosReporteDatos.Vincular(report, datos);
                report.Parameters["Id"].Value = viewModel.Id;
                report.Parameters["SucursalId"].Value = Properties.Settings.Default.UsuarioSucursalId;
                report.RequestParameters = false;
            });
        }

        /// <summary>
        /// Asks for confirmation and, if the user confirms, finalizes the focused general row. A
        /// row already FINALIZADO is skipped with no message.
        /// </summary>
        public async Task FinalizarArqueo()
        {
            var fila = gridViewGenerales.GetFocusedRow();

            if (fila is not ArqueoGeneralDto viewModel)
            {
                return;
            }

            if (viewModel.Estado == "FINALIZADO")
            {
                return;
            }

            MostrarDialogo<AlertaConfirmacion>(Program.ServiceProvider, (dialog) =>
            {
                dialog.Title = "CONFIRMAR FINALIZACIÓN";
                dialog.Subtitle = "¿ESTÁS SEGURO DE FINALIZAR ESTE ARQUEO? ESTA ACCIÓN NO SE PUEDE REVERTIR";
                // Runs on confirmation and shares the cancellation field with the loads, so a load
                // still running is cancelled, and a load started meanwhile would cancel this
                // request.
                dialog.CallbackAsync = async () =>
                {
                    await CancelAsync();

                    var cancellation = _cancellationToken = new CancellationTokenSource();

                    try
                    {
                        await _api.FinalizarGeneralAsync(viewModel.Id, cancellation.Token);
                    }
                    catch (OperationCanceledException)
                    { return; }
                    catch (Exception ex)
                    {
                        if (!IsDisposed && !Disposing)
                        {
                            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        return;
                    }
                    finally
                    {
                        // This finally runs on success, cancellation and error alike, so the
                        // confirmation dialog is always closed and the general list reloaded to
                        // show each row's current Estado.
                        cancellation.Dispose();

                        if (ReferenceEquals(_cancellationToken, cancellation))
                        {
                            _cancellationToken = null;
                        }
                        dialog.Close();
                        await CargarDatos();
                    }
                };
            });
        }

        public async Task ImprimirIndividuales()
        {
            var fila = gridViewIndividuales.GetFocusedRow();

            if (fila is not ArqueoIndividualDto viewModel)
            {
                return;
            }

            if (viewModel.Estado != "FINALIZADO")
            {
                Dialogos.MostrarMensaje(this, "EL ARQUEO QUE INTENTA IMPRIMIR AUN NO HA SIDO FINALIZADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var datos = await ConsultarReporteAsync("individual", viewModel.Id);

            if (datos is null || IsDisposed || Disposing)
            {
                return;
            }

            MostrarReporte<ArqueoIndividualReporte>(Program.ServiceProvider, (report) =>
            {
                ArqueosReporteDatos.Vincular(report, datos);
                // Unlike the general reports, this one names its id parameter ArqueoIndividualid
                // and also receives the employee id as User.
                report.Parameters["ArqueoIndividualid"].Value = viewModel.Id;
                report.Parameters["SucursalId"].Value = Properties.Settings.Default.UsuarioSucursalId;
                report.Parameters["User"].Value = Properties.Settings.Default.EmpleadoId;
                report.RequestParameters = false;

            });
        }

        /// <summary>
        /// Fetches report data for tipo (callers pass detallado, general or individual) and id,
        /// passing the two null arguments through as given. It returns null on cancellation or on
        /// any other exception, and shows the exception's message only while the form is alive, so
        /// callers need just a null check.
        /// </summary>
        private async Task<ReporteArqueoDto?> ConsultarReporteAsync(string tipo, string id)
        {
            await CancelAsync();

            var cancellation = _cancellationToken = new CancellationTokenSource();

            try
            {
                return await _api.ReporteAsync(tipo, id, null, null, cancellation.Token);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception ex)
            {
                if (!IsDisposed && !Disposing)
                {
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                return null;
            }
            finally
            {
                // The source is disposed whether or not it is still current. The field is cleared
                // only if it still holds this source, since a newer call may have stored its own,
                // which must stay cancellable.
                cancellation.Dispose();

                if (ReferenceEquals(_cancellationToken, cancellation))
                {
                    _cancellationToken = null;
                }
            }
        }

        /// <summary>
        /// Reloads the individuals of the focused general row and keeps the previously focused
        /// individual where possible. Its Id is read before the load, and after the new list is
        /// bound, LocateByValue searches for it; a negative handle (not found) leaves focus where
        /// the grid put it.
        /// </summary>
        private async Task CargarIndividual()
        {
            var fila = gridViewGenerales.GetFocusedRow();

            if (fila is not ArqueoGeneralDto viewModel)
            {
                return;
            }

            var individualSeleccionado = gridViewIndividuales.GetFocusedRow() as ArqueoIndividualDto;
            var selectedId = individualSeleccionado?.Id;

            await CancelAsync();
            // The splash appears only after the previous call is cancelled and is closed by
            // Dialogos.CerrarEspera in finally, on every exit path.
            SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true, false);

            var cancellation = _cancellationToken = new CancellationTokenSource();

            try
            {
                var individuales = await _api.IndividualesAsync(viewModel.Id, cancellation.Token);

                if (IsDisposed || Disposing)
                {
                    return;
                }

                gridControlIndividuales.DataSource = individuales;

                if (!string.IsNullOrEmpty(selectedId))
                {
                    var handle = gridViewIndividuales.LocateByValue("Id", selectedId);

                    if (handle >= 0)
                    {
                        gridViewIndividuales.FocusedRowHandle = handle;
                        gridViewIndividuales.MakeRowVisible(handle);
                    }
                }
            }
            catch (OperationCanceledException)
            { return; }
            catch (Exception ex)
            {
                if (!IsDisposed && !Disposing)
                {
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                return;
            }
            finally
            {
                Dialogos.CerrarEspera();
                cancellation.Dispose();

                if (ReferenceEquals(_cancellationToken, cancellation))
                {
                    _cancellationToken = null;
                }
            }
        }

        /// <summary>
        /// async void matches the event signature; CargarIndividual handles its own load errors.
        /// </summary>
        private async void gridViewGenerales_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (gridViewGenerales.GetFocusedRow() is not ArqueoGeneralDto)
            {
                return;
            }

            await CargarIndividual();
        }

        private void gridViewIndividuales_DoubleClick(object sender, EventArgs e)
        {
            AbrirArqueo();
        }

        /// <summary>
        /// Loads the general list on first display. If the form still exists, it then binds
        /// colTotalMinutas to TotalMinutas with two-decimal number formatting and gives
        /// colTotalDolares the format $#,##0.00, so 1234.5 shows as $1,234.50 under a culture that
        /// groups with commas.
        /// </summary>
        private async void ArqueosListado_Shown(object sender, EventArgs e)
        {
            await CargarDatos();

            if (IsDisposed || Disposing)
            {
                return;
            }

            colTotalMinutas.FieldName = "TotalMinutas";
            colTotalMinutas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalMinutas.DisplayFormat.FormatString = "n2";
            colTotalDolares.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalDolares.DisplayFormat.FormatString = "$#,##0.00";
        }

        /// <summary>
        /// Reloads all general rows, then refocuses the row whose Id was focused before the call.
        /// </summary>
        public async Task CargarDatos()
        {
            await CancelAsync();

            var cancellation = _cancellationToken = new CancellationTokenSource();

            try
            {
                var selectedId = (gridViewGenerales.GetFocusedRow() as ArqueoGeneralDto)?.Id;

                var data = await _api.GeneralesAsync(cancellation.Token);

                if (IsDisposed || Disposing)
                {
                    return;
                }

                // The designer sets DataMember to ArqueoGeneral; clearing it makes the grid bind
                // the returned collection itself rather than look for a member of that name.
                gridControlGenerales.DataMember = null;
                gridControlGenerales.DataSource = data;

                if (selectedId is not null)
                {
                    gridViewGenerales.FocusedRowHandle = gridViewGenerales.LocateByValue("Id", selectedId);
                }
            }
            catch (OperationCanceledException)
            { return; }
            catch (Exception ex)
            {
                if (!IsDisposed && !Disposing)
                {
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            finally
            {
                cancellation.Dispose();

                if (ReferenceEquals(_cancellationToken, cancellation))
                {
                    _cancellationToken = null;
                }
            }
        }

        /// <summary>
        /// Takes the current source out of the field before cancelling, so a caller can store its
        /// new source right after. The cancelled call's finally then sees a different reference and
        /// leaves the field alone. This only requests cancellation: the old call ends when its
        /// await observes the token.
        /// </summary>
        public async Task CancelAsync()
        {
            var cancellation = _cancellationToken;
            _cancellationToken = null;

            if (cancellation is not null)
            {
                await cancellation.CancelAsync();
            }
        }

        private void ArqueosListado_Load(object sender, EventArgs e)
        {

        }
    }
}
