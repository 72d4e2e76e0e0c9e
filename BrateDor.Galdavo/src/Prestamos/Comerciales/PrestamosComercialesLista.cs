/*
 * Lists commercial loans for the user's branch in a grid and offers per-loan actions through a
 * radial menu opened by right-clicking a row. Loading runs in CargarDatos, which is started after
 * the form is shown and again after a successful delete. Nearly every action first calls
 * CancelAsync, so a list load or a delete still in flight is aborted before a dialog, report or
 * API call starts. Two cancellation sources are shared between these paths: one for loading, one
 * for deleting. Role flags taken from the user's cargo id in settings decide which actions are
 * allowed and which menu items are visible.
 */
using BrateDor.Galdavo.API.Servicios.External;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Clientes.EvaluacionEconomica;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Prestamos.Comerciales.Reportes;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reestructurar_prestamos;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reportes_de_creditos;
using BrateDor.Galdavo.Properties;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;
using static BrateDor.Galdavo.API.Servicios.Prestamos.PrestamosApiService;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

public partial class PrestamosComercialesLista : BaseForm, IRefreshable, ICancellable
{
    // ----------------------------------------------------------------
    //  SERVICIOS
    // ----------------------------------------------------------------
    #region SERVICIOS

    private readonly PrestamosComercialesService _prestamosComercialesService;
    /// <summary>
    /// Remote loan API: used for the list, loan detail, the approved-request lookup and deletion.
    /// </summary>
    private readonly PrestamosApiService _prestamosApiService;
    /// <summary>
    /// Synchronises the client and the loan before the risk-level report is launched.
    /// </summary>
    private readonly ClienteSyncService _clienteSyncService;

    /// <summary>
    /// True when the user's cargo id is 5 or 17; set once in the constructor and never refreshed
    /// while the form is open.
    /// </summary>
    private readonly bool _isAdmin;
    /// <summary>
    /// True only for cargo id 6, so a user is never both operator and admin.
    /// </summary>
    private readonly bool _isOperator;
    private readonly bool _isAuditor;

    /// <summary>
    /// Cancellation source for an in-flight delete; CancelAsync and the delete handler's finally
    /// block are the only places that clear it.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// Cancellation source for the list load running now, or null when none is running.
    /// </summary>
    private CancellationTokenSource? _loadCancellationToken;

    /// <summary>
    /// Receives its services from the container, since every dialog and report here is also created
    /// through Program.ServiceProvider.
    /// </summary>
    public PrestamosComercialesLista(PrestamosComercialesService prestamosComercialesService, PrestamosApiService prestamosApiService, ClienteSyncService clienteSyncService)
    {
        // Must run first so that the designer controls exist before any field or handler touches
        // them.
        InitializeComponent();
        _prestamosComercialesService = prestamosComercialesService;
        _prestamosApiService = prestamosApiService;
        _clienteSyncService = clienteSyncService;
        // The pattern "is 5 or 17" matches either cargo id.
        _isAdmin = Settings.Default.UsuarioCargoId is 5 or 17;
        _isOperator = Settings.Default.UsuarioCargoId == 6;
    }

    // ----------------------------------------------------------------
    //  PERMISOS
    // ----------------------------------------------------------------
    #endregion

    #region PERMISOS

    private void PrestamosComercialesLista_Shown(object sender, EventArgs e)
    {
        // BeginInvoke queues the load behind the Shown message, so the empty form paints before
        // the list request starts; the async lambda runs as a fire-and-forget delegate.
        BeginInvoke(new MethodInvoker(async () => await CargarDatos()));
    }

    /// <summary>
    /// Lets operators and admins open the new-loan dialog; anyone else gets a notice and nothing is
    /// cancelled.
    /// </summary>
    public async Task AbrirNuevo()
    {
        // Both flags false means a cargo id other than 5, 6 or 17.
        if (!_isOperator && !_isAdmin)
        {
            XtraMessageBox.Show(this, $"NO CUENTA CON LOS PERMISOS SUFICIENTES PARA REGISTRAR UN CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Cancels any pending load or delete before the dialog takes over.
        await CancelAsync();
        MostrarDialogo<PrestamosComercialesNuevo>(Program.ServiceProvider, null);
    }

    /// <summary>
    /// Opens the edit dialog for the focused loan after a local state check and a server-side
    /// check.
    /// </summary>
    public async Task AbrirModificar()
    {
        // No focused row, or a group row, yields no LoanViewModel and the method returns silently.
        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        // Trace: an ACTIVO loan passes only for an admin (admin true, operator false makes both
        // clauses false); a loan in any other state passes for an operator or an admin. Everyone
        // else is refused.
        if ((prestamo.Estado != "ACTIVO" && !_isOperator && !_isAdmin) || (prestamo.Estado == "ACTIVO" && (_isOperator || !_isAdmin)))
        {
            XtraMessageBox.Show(this, $"EL CREDITO SE ENCUENTRA {prestamo.Estado} NO SE PUEDE MODIFICAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Cancellation happens only after the local checks pass, so a refused attempt leaves a
        // running load untouched.
        await CancelAsync();

        // Filled from the API detail; a null detail counts as not modifiable.
        bool puedeModificar;

        try
        {
            // The server decides editability; only HTTP failures are caught here, other exceptions
            // propagate to the async void caller.
            var prestamoDetalle = await _prestamosApiService.GetAsync(prestamo.Id);
            puedeModificar = prestamoDetalle?.PuedeModificar == true;
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        // Shown when the detail is null or its PuedeModificar flag is false.
        if (!puedeModificar)
        {
            XtraMessageBox.Show(this, $"EL CREDITO YA TIENE ABONOS, ES DE UN MES ANTERIOR O ES FLAT, NO SE PUEDE MODIFICAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The dialog receives only the loan id and loads its own data.
        MostrarDialogo<PrestamosComercialesModificar>(
            Program.ServiceProvider,
            modal => modal.PrestamoId = prestamo.Id);
    }

    /// <summary>
    /// Admin-only entry point that reuses the delete menu handler through PerformClick, which
    /// repeats the admin check.
    /// </summary>
    public async Task AbrirEliminar()
    {
        if (!_isAdmin)
        {
            XtraMessageBox.Show(this, $"NO CUENTA CON LOS PERMISOS SUFICIENTES PARA REGISTRAR UN CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Raises btnEliminarCredito's ItemClick, so confirmation, deletion and reload all happen
        // in that handler.
        btnEliminarCredito.PerformClick();
    }

    #endregion

    // ----------------------------------------------------------------
    //  EVENTOS DE CONTROLES
    // ----------------------------------------------------------------
    #region EVENTOS DE CONTROLES

    private void PrestamosComerciales_Load(object sender, EventArgs e)
    {
        // Overrides the designer's Never visibility: admins see Modificar and Eliminar, others
        // keep them hidden unless the right-click handler re-shows Modificar.
        btnModificarCredito.Visibility = _isAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        btnEliminarCredito.Visibility = _isAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
    }

    private async void btnNuevoCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Each menu handler closes the radial popup first so the popup does not stay over the
        // dialog it opens.
        radialMenu.HidePopup();

        await AbrirNuevo();
    }

    private async void btnModificarCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        await AbrirModificar();
    }

    private async void btnEstadoAbonos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        // All report handlers need a focused loan row; without one they return silently.
        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // The parameter names must match those declared in the RegistroAbonos report;
        // RequestParameters false stops the viewer from prompting for them.
        MostrarReporte<RegistroAbonos>(
           Program.ServiceProvider,
           report =>
           {
               // Loan id plus the user's branch from settings.
               report.Parameters["Codigo"].Value = prestamo.Id;
               report.Parameters["SucursalId"].Value = Settings.Default.UsuarioSucursalId;
               report.RequestParameters = false;
           });
    }

    private async void btnEstadoCuenta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        MostrarReporte<EstadoDeCuenta>(
            Program.ServiceProvider,
            report =>
            {
                // EstadoDeCuenta takes only the loan code, no branch.
                report.Parameters["Codigo"].Value = prestamo.Id;
                report.RequestParameters = false;
            });
    }

    private async void btnInformacionCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        MostrarReporte<InformacionDelCredito>(
            Program.ServiceProvider,
            report =>
            {
                // This report uses "Id" rather than "Codigo" for the loan, and leaves
                // RequestParameters at whatever the report defines.
                report.Parameters["Id"].Value = prestamo.Id;
                report.Parameters["SucursalId"].Value = Settings.Default.UsuarioSucursalId;
            });
    }

    /// <summary>
    /// Opens restructuring only when the server reports an approved request whose purpose is
    /// REESTRUCTURACION.
    /// </summary>
    private async void btnCancelarReestructurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo) return;
        // Unlike AbrirNuevo, cancellation here runs before the permission check, so even a refused
        // user stops a pending load.
        await CancelAsync();

        if (!_isOperator && !_isAdmin)
        {
            XtraMessageBox.Show(this, $"NO CUENTA CON LOS PERMISOS SUFICIENTES PARA REGISTRAR UN CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        string? finalidad;

        try
        {
            // Returns the purpose of the approved request, or null when none is approved or sent.
            finalidad = await _prestamosApiService.GetSolicitudAprobadaAsync(prestamo.Id);
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        if (finalidad == null)
        {
            XtraMessageBox.Show(this, $"EL CREDITO NO SE ENCUENTRA APROBADO O NO SE HA ENVIADO LA SOLICITUD", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // Exact, case-sensitive match; any other purpose is shown to the user and the dialog is
        // not opened.
        if (finalidad != "REESTRUCTURACION")
        {
            XtraMessageBox.Show(this, $"EL CREDITO HA SIDO APROBADO PARA: {finalidad}", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        MostrarDialogo<Reestructuracion>(
            Program.ServiceProvider,
            dialogo =>
            {
                dialogo.PrestamoId = prestamo.Id;
            });
    }

    private async void btnCambiarPromotor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The popup is left open until the permission check below passes.
        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // Allowed for admins, or for a RECIBIDA loan when the cargo id is 6 or 17.
        if (!_isAdmin && !(prestamo.Estado == "RECIBIDA" &&
            (Settings.Default.UsuarioCargoId == 6 || Settings.Default.UsuarioCargoId == 17)))
        {
            InformarAccesoRestringido();
            return;
        }

        radialMenu.HidePopup();

        MostrarDialogo<CambiarPromotor>(
            Program.ServiceProvider,
            modal => modal.PrestamoId = prestamo.Id);
    }

    /// <summary>
    /// Confirms and deletes the focused loan through the API, then reloads the list.
    /// </summary>
    private async void btnEliminarCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (!_isAdmin)
        {
            InformarAccesoRestringido();
            return;
        }

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // Loans already CANCELADO, DENEGADO or POSPUESTO are refused before the confirmation
        // prompt.
        if (prestamo.Estado is "CANCELADO" or "DENEGADO" or "POSPUESTO")
        {
            XtraMessageBox.Show(this, $"EL CREDITO SE ENCUENTRA {prestamo.Estado}, NO SE PUEDE ELIMINAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Anything but Yes, including closing the box, abandons the delete.
        if (XtraMessageBox.Show(this, $"¿ESTA SEGURO QUE DESEA ELIMINAR EL CREDITO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;

        // Stored in the shared field so that CancelAsync, called from another action, can abort
        // this request.
        CancellationTokenSource cancellationToken = new();
        _cancellationToken = cancellationToken;

        try
        {
            // A non-null message means the API answered with a notice instead of deleting; it is
            // shown and the list is not reloaded.
            string? message = await _prestamosApiService.DeleteAsync(prestamo.Id, cancellationToken.Token);
            if (message is not null)
            {
                XtraMessageBox.Show(this, message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            return;
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                "NO SE HA PODIDO ELIMINAR EL CREDITO DESDE LA API DE PRESTAMOS." +
                Environment.NewLine + Environment.NewLine + ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(
                this,
                "OCURRIO UN ERROR AL ELIMINAR EL CREDITO." +
                Environment.NewLine + Environment.NewLine + ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }
        finally
        {
            // Clears the field only if it still holds this source, so a newer delete's source is
            // not dropped; Dispose is harmless if CancelAsync already disposed it.
            if (ReferenceEquals(_cancellationToken, cancellationToken))
                _cancellationToken = null;

            cancellationToken.Dispose();
        }

        // Reaching here means the API returned null, taken as success; the list is reloaded before
        // the confirmation appears.
        await CargarDatos();
        XtraMessageBox.Show(this, $"CREDITO ELIMINADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Right-click on a cell opens the radial menu at the mouse position; other buttons are
    /// ignored.
    /// </summary>
    private void gridView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        if (e.Button != System.Windows.Forms.MouseButtons.Right)
            return;

        // A RECIBIDA loan makes Modificar visible even for non-admins; AbrirModificar still
        // applies its own role check when clicked.
        if (gridView.GetFocusedRow() is LoanViewModel prestamo && prestamo.Estado == "RECIBIDA")
        {
            btnModificarCredito.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        radialMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
    }

    /// <summary>
    /// Chooses the consumer or the commercial contract from the loan's real modality.
    /// </summary>
    private async void btnContrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        try
        {
            // Trim and ToUpperInvariant normalise the value, and both accented and plain spellings
            // match: " Préstamos personal " becomes "PRÉSTAMOS PERSONAL" and selects consumo. Null
            // gives false, so the commercial contract is generated.
            var esConsumo = prestamo.ModalidadReal?.Trim().ToUpperInvariant() is "PRÉSTAMOS PERSONAL" or "PRESTAMOS PERSONAL";

            // The form is passed so the service can own any window it shows; HTTP errors become a
            // warning, other exceptions propagate.
            await (esConsumo
                ? _prestamosComercialesService.GetContratoConsumoAsync(this, prestamo.Id)
                : _prestamosComercialesService.GetContratoComercioAsync(this, prestamo.Id));
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                ex.Message,
                "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Opens guarantee assignment for the focused loan, passing the loan id and client name.
    /// </summary>
    private async void btnAsignarGarantias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        bool _tipoReestructura;
        // True only for a REESTRUCTURACION loan when the cargo id is 17.
        _tipoReestructura = prestamo.Tipo == "REESTRUCTURACION" && Settings.Default.UsuarioCargoId == 17;

        // Allowed when the loan is RECIBIDA, the user is an admin, or the restructuring case above
        // applies.
        if (prestamo.Estado != "RECIBIDA" && !_isAdmin && !_tipoReestructura)
        {
            XtraMessageBox.Show(this, "NO SE PUEDE ASIGNAR GARANTIAS A ESTE CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        MostrarDialogo<PrestamosGarantiasAsignacion>(
            Program.ServiceProvider,
            form =>
            {
                form.PrestamoId = prestamo.Id;
                form.ClienteNombre = prestamo.Cliente;
            });
    }

    private async void btnMostrarGarantias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // Report parameter name must match PrestamoId in the report.
        MostrarReporte<PrestamoGarantiasMobiliarias>(
            Program.ServiceProvider,
            report =>
            {
                report.Parameters["PrestamoId"].Value = prestamo.Id;
            });
    }

    private async void btnVerEvEconomica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        MostrarReporte<EvaluacionEconomica>(
            Program.ServiceProvider,
            report =>
            {
                // The economic evaluation report is keyed by loan id under the parameter
                // "Prestamo".
                report.Parameters["Prestamo"].Value = prestamo.Id;
            });
    }

    /// <summary>
    /// Syncs the client and loan, then asks the sync service to launch the risk-level report.
    /// </summary>
    private async void btnGenerarPic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        // Unlike the other actions, a missing selection is reported to the user.
        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
        {
            XtraMessageBox.Show(
                this,
                "SELECCIONE UN PRESTAMO PARA VER EL NIVEL DE RIESGO.",
                "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        await CancelAsync();

        try
        {
            // A null detail or a null ClienteId skips the client sync, but the loan is still
            // synced.
            string? clienteId = (await _prestamosApiService.GetAsync(prestamo.Id))?.ClienteId;

            if (clienteId != null)
                await _clienteSyncService.AddClientAsync(clienteId);

            // Client, then loan, then launch: each step is awaited so the report starts only after
            // both syncs finish.
            await _clienteSyncService.AddLoanAsync(prestamo.Id);

            // False means the launch failed; the user is told to check synchronisation and retry.
            var lanzado = await _clienteSyncService.LaunchReportAsync(prestamo.Id);
            if (!lanzado)
            {
                XtraMessageBox.Show(
                    this,
                    "NO SE PUDO GENERAR EL REPORTE DE NIVEL DE RIESGO. VERIFIQUE QUE EL PRESTAMO ESTE SINCRONIZADO E INTENTE NUEVAMENTE.",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        catch (Exception ex)
        {
            // Every exception type, including HTTP and sync errors, lands here as an error box.
            XtraMessageBox.Show(
                this,
                ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
    }

    private async void btnGenerarResumenInformativo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // The summary report takes the loan id as PrestamoId.
        MostrarReporte<ResumenInformativo>(
            Program.ServiceProvider,
            report =>
            {
                report.Parameters["PrestamoId"].Value = prestamo.Id;
            });
    }

    #endregion

    // ----------------------------------------------------------------
    //  FUNCIONES
    // ----------------------------------------------------------------
    #region FUNCIONES

    public async Task CancelAsync()
    {
        // Exchange takes the source out of the field atomically, so only one caller cancels and
        // disposes it; the load catches the resulting cancellation and returns quietly.
        var loadCancellationToken = Interlocked.Exchange(ref _loadCancellationToken, null);
        if (loadCancellationToken is not null)
        {
            await loadCancellationToken.CancelAsync();
            loadCancellationToken.Dispose();
        }

        // Then the same for a pending delete; with nothing pending the method ends here.
        var cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);
        if (cancellationToken is null) return;

        await cancellationToken.CancelAsync();
        cancellationToken.Dispose();
    }

    #endregion

    /// <summary>
    /// Generates the payment notice letter for the focused loan; HTTP failures are shown as a
    /// warning.
    /// </summary>
    private async void btnGenerarAvisoCobro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        radialMenu.HidePopup();

        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        try
        {
            await _prestamosComercialesService.GenerarCartaAvisoCobro1_30(this, prestamo.Id);
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                ex.Message,
                "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Loads the branch's loan list into the grid; a call started while another is running cancels
    /// the earlier one, so only the latest result binds.
    /// </summary>
    public async Task CargarDatos()
    {
        // cancela el load anterior si estaba corriendo
        var previousCancellationToken = Interlocked.Exchange(ref _loadCancellationToken, null);
        // The earlier call sees its token cancelled and leaves the grid untouched.
        if (previousCancellationToken != null)
        {
            await previousCancellationToken.CancelAsync();
            previousCancellationToken.Dispose();
        }

        // Published in the field so CancelAsync and later loads can cancel this one.
        CancellationTokenSource loadCancellationToken = new();
        _loadCancellationToken = loadCancellationToken;

        try
        {
            // Only loans for the user's branch from settings are requested.
            var response = await _prestamosApiService.GetListaAsync(
                Settings.Default.UsuarioSucursalId,
                loadCancellationToken.Token);

            // The form may have closed, or another load or action may have cancelled this one,
            // while the request was pending.
            if (IsDisposed || loadCancellationToken.IsCancellationRequested)
                return;

            // Each row is mapped to LoanViewModel, whose property names match the grid columns'
            // FieldName values and the format rule expressions on Estado and InteresMoratorio;
            // PlazoMensual becomes Plazo.
            gridControl.DataSource = response
                .Select(prestamo => new LoanViewModel(
                    prestamo.Id,
                    prestamo.Cliente,
                    prestamo.RazonSocial,
                    prestamo.Modalidad,
                    prestamo.ModalidadReal,
                    prestamo.PlazoMensual,
                    prestamo.ImporteCredito,
                    prestamo.CantidadCuotas,
                    prestamo.MontoCuota,
                    prestamo.DiasEnMora,
                    prestamo.Interes,
                    prestamo.Total,
                    prestamo.FechaDesembolso,
                    prestamo.FechaVencimiento,
                    prestamo.Saldo,
                    prestamo.Estado,
                    prestamo.SaldoEnMora,
                    prestamo.InteresMoratorio,
                    prestamo.Tipo,
                    prestamo.Gestor))
                .ToList();

            // Forces the grid to re-read the new list, including grouping by ModalidadReal.
            gridControl.RefreshDataSource();
        }
        catch (OperationCanceledException) when (loadCancellationToken.IsCancellationRequested)
        {
            // Cancellation through this load's own source is expected and ends silently.
            return;
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(
                this,
                "NO SE HA PODIDO CARGAR EL LISTADO DE CREDITOS DESDE LA API DE PRESTAMOS." +
                Environment.NewLine + Environment.NewLine + ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(
                this,
                "OCURRIO UN ERROR AL CARGAR EL LISTADO DE CREDITOS." +
                Environment.NewLine + Environment.NewLine + ex.Message,
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
        finally
        {
            // The field is cleared only if it still points to this load; a newer load's source is
            // left in place.
            loadCancellationToken.Dispose();
            if (ReferenceEquals(_loadCancellationToken, loadCancellationToken))
                _loadCancellationToken = null;
        }
    }

    /// <summary>
    /// Opens the collector change dialog for the focused loan.
    /// </summary>
    private async void btnCambiarGestor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        if (gridView.GetFocusedRow() is not LoanViewModel prestamo)
            return;

        await CancelAsync();

        // The "is 6 or 17" pattern binds to the cargo id alone, so the rule is: admin, or RECIBIDA
        // with cargo id 6 or 17.
        if (!_isAdmin && !(prestamo.Estado == "RECIBIDA" &&
            Settings.Default.UsuarioCargoId is 6 or 17))
        {
            InformarAccesoRestringido();
            return;
        }

        // Closed only after the permission check passes.
        radialMenu.HidePopup();

        MostrarDialogo<CambiarGestor>(
            Program.ServiceProvider,
            modal => modal.PrestamoId = prestamo.Id);
    }

    /// <summary>
    /// Row type bound to the grid; the grid reads rows by property name, so renaming a property
    /// breaks its column, filter or format rule.
    /// </summary>
    private record LoanViewModel(
        string Id,
        string Cliente,
        string RazonSocial,
        string Modalidad,
        string ModalidadReal,
        decimal Plazo,
        decimal ImporteCredito,
        int CantidadCuotas,
        decimal MontoCuota,
        int DiasEnMora,
        decimal Interes,
        decimal Total,
        DateTime FechaDesembolso,
        DateTime FechaVencimiento,
        decimal Saldo,
        string Estado,
        decimal SaldoEnMora,
        decimal InteresMoratorio,
        string Tipo,
        string Gestor);
}
