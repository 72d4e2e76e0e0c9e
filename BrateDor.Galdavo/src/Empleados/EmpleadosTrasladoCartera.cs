/*
 * A dialog that moves all active credits of one collection agent, identified by EmpleadoId, to
 * another agent the user picks, then closes. CargarDatos fetches the branch's active agents with
 * cargo "GESTOR DE COBRO" and the branch's loans in parallel, fills the destination picker and
 * keeps only the origin's active credits in _creditos. ActualizarAcciones enables controls from
 * the flags _cargando, _procesando and _carteraCargada plus the current selection, and each step
 * calls it after changing those flags. The grid search only narrows the view; the transfer call
 * sends just the two agent ids. Closing is refused while a transfer runs, and otherwise cancels
 * any pending load.
 */
using System.Net.Http;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.Extensions.DependencyInjection;
using DevExpress.XtraEditors.Repository;

namespace BrateDor.Galdavo.Empleados;

public partial class EmpleadosTrasladoCartera : BaseForm, ICancellable
{
    private readonly EmpleadosApiService _empleadosApiService;
    private readonly PrestamosApiService _prestamosApiService;
    private List<PrestamosApiService.PrestamoListaItemResponse> _creditos = [];
    private CancellationTokenSource? _cancellationToken;
    private bool _cargando;
    private bool _procesando;
    private bool _carteraCargada;

    /// <summary>
    /// Must be assigned before the form loads; if it matches no active agent, the load fails with a
    /// warning.
    /// </summary>
    public string EmpleadoId = null!;

    public EmpleadosTrasladoCartera(EmpleadosApiService empleadosApiService, PrestamosApiService prestamosApiService)
    { InitializeComponent(); EvitarParpadeo(); _empleadosApiService = empleadosApiService; _prestamosApiService = prestamosApiService; }

    private async Task CargarDatos()
    {
        if (_cargando || _procesando) return;
        // Published in _cancellationToken so CancelAsync can stop this load; the finally block
        // clears it only if no newer load replaced it.
        using var cancellation = new CancellationTokenSource(); _cancellationToken = cancellation;
        _cargando = true; _carteraCargada = false; ActualizarAcciones(); lblResumen.Text = "CARGANDO CARTERA…";
        try
        {
            int? sucursalId = Properties.Settings.Default.UsuarioSucursalId;
            var empleadosTask = _empleadosApiService.GetListaAsync(sucursalId, "ACTIVO", cargo: "GESTOR DE COBRO", cancellationToken: cancellation.Token);
            var creditosTask = _prestamosApiService.GetListaAsync(Properties.Settings.Default.UsuarioSucursalId, cancellation.Token);
            await Task.WhenAll(empleadosTask, creditosTask);
            // Bail out before touching controls if the form was closed during the awaits.
            if (IsDisposed || cancellation.IsCancellationRequested) return;

            var empleados = await empleadosTask;
            var origen = empleados.FirstOrDefault(e => e.Id == EmpleadoId)
                ?? throw new HttpRequestException("NO SE ENCONTRÓ EL GESTOR DE ORIGEN ACTIVO EN ESTA SUCURSAL.");
            var creditos = await creditosTask;
            // Filtering by agent id below needs GestorId on every loan, so one missing value
            // aborts the whole load.
            if (creditos.Any(c => c.GestorId is null))
                throw new HttpRequestException("LA API DE PRÉSTAMOS DEBE ACTUALIZARSE PARA CONSULTAR LA CARTERA POR ID DE GESTOR.");

            selectOrigen.Text = origen.Nombre;
            // Keeps the previous destination only if it is still in the refreshed list, e.g. a
            // destination that became inactive is cleared, which disables the transfer.
            var destinoId = selectDestino.EditValue;
            selectDestino.Properties.DataSource = empleados;
            selectDestino.EditValue = empleados.Any(e => e.Id == destinoId as string) ? destinoId : null;
            _creditos = [.. creditos.Where(c => c.GestorId == origen.Id && c.Estado == "ACTIVO")];
            gridControlCreditos.DataSource = _creditos;
            _carteraCargada = true;
            ActualizarResumen();
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { }
        catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException)
        {
            if (IsDisposed || Disposing) return;
            lblResumen.Text = "NO SE PUDO CARGAR LA CARTERA. UTILICE ACTUALIZAR PARA REINTENTAR.";
            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", icon: MessageBoxIcon.Warning);
        }
        finally { if (ReferenceEquals(_cancellationToken, cancellation)) _cancellationToken = null; _cargando = false; if (!IsDisposed && !Disposing) ActualizarAcciones(); }
    }

    private void ActualizarAcciones()
    {
        bool libre = !_cargando && !_procesando;
        selectDestino.Enabled = libre && _carteraCargada; btnActualizar.Enabled = libre; btnCancelar.Enabled = !_procesando;
        // A transfer needs a loaded, non-empty portfolio and a non-empty destination id different
        // from the origin.
        btnTrasladar.Enabled = libre && _carteraCargada && _creditos.Count > 0 && selectDestino.EditValue is string destino && !string.IsNullOrEmpty(destino) && !string.IsNullOrEmpty(EmpleadoId) && destino != EmpleadoId;
    }

    private void ActualizarResumen()
    {
        if (!_carteraCargada) return;
        // Example: credits with saldos 100 and 250.5 while a search shows one row give "CARTERA: 2
        // CRÉDITOS · SALDO TOTAL: 350.50 · VISIBLES: 1", since DataRowCount counts only filtered
        // rows.
        lblResumen.Text = _creditos.Count == 0
            ? "EL GESTOR NO TIENE CRÉDITOS ACTIVOS PARA TRASLADAR."
            : $"CARTERA: {_creditos.Count:N0} CRÉDITOS   ·   SALDO TOTAL: {_creditos.Sum(c => c.Saldo):N2}   ·   VISIBLES: {gridViewCreditos.DataRowCount:N0}";
    }

    private async void TrasladoCartera_Load(object sender, EventArgs e) => await CargarDatos();
    private async void btnActualizar_Click(object sender, EventArgs e) => await CargarDatos();
    private void btnCancelar_Click(object sender, EventArgs e) => Close();
    private void selectDestino_EditValueChanged(object sender, EventArgs e) => ActualizarAcciones();
    private void gridViewCreditos_ColumnFilterChanged(object sender, EventArgs e) => ActualizarResumen();

    private async void btnTrasladar_Click(object sender, EventArgs e)
    {
        // Guards against a second click arriving while a previous transfer is awaiting.
        if (!btnTrasladar.Enabled || _procesando) return;
        // Ids are captured before any await so later edits to the picker cannot change the
        // request.
        string origenId = EmpleadoId, destinoId = (string)selectDestino.EditValue;
        _procesando = true; ActualizarAcciones();
        bool completado = false;
        try
        {
            if (Dialogos.MostrarMensaje(this, $"¿DESEA TRASLADAR TODA LA CARTERA ACTIVA DE {selectOrigen.Text} A {selectDestino.Text}?\n\n" +
                                              $"CRÉDITOS EN LA CONSULTA: {_creditos.Count:N0}. LOS FILTROS NO LIMITAN EL TRASLADO.\n\n" +
                                              "AL COMPLETARLO, EL GESTOR DE ORIGEN QUEDARÁ INACTIVO Y SIN CRÉDITOS ACTIVOS.",
                    "CONFIRMAR TRASLADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            string? error;
            // The wait screen is closed even if the call throws; a non-null result is an error
            // message and leaves the form open.
            try { error = await _prestamosApiService.TrasladarCarteraAsync(origenId, destinoId); }
            finally { Dialogos.CerrarEspera(); }
            if (error is not null) { Dialogos.MostrarMensaje(this, error, "AVISO", icon: MessageBoxIcon.Warning); return; }
            Dialogos.MostrarMensaje(this, "¡TRASLADO DE CARTERA EXITOSO! EL GESTOR DE ORIGEN QUEDÓ INACTIVO Y SIN CRÉDITOS ACTIVOS.", "AVISO", icon: MessageBoxIcon.Information);
            completado = true;
        }
        catch (HttpRequestException ex) { Dialogos.MostrarMensaje(this, ex.Message, "AVISO", icon: MessageBoxIcon.Warning); }
        catch (OperationCanceledException) { Dialogos.MostrarMensaje(this, "NO SE RECIBIÓ CONFIRMACIÓN. ACTUALICE LA CARTERA ANTES DE REINTENTAR.", "AVISO", icon: MessageBoxIcon.Warning); _carteraCargada = false; }
        finally { _procesando = false; if (!IsDisposed && !Disposing) ActualizarAcciones(); }
        // Closing happens after the finally block resets _procesando; otherwise FormClosing would
        // cancel the close.
        if (completado) Close();
    }

    private async void EmpleadosTrasladoCartera_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing during a transfer is blocked so the dialog stays up until the result is shown.
        if (_procesando) { e.Cancel = true; return; }
        await CancelAsync();
    }
    public Task CancelAsync() => _cancellationToken?.CancelAsync() ?? Task.CompletedTask;
}
