/*
 * A dialog that shows one loan's collateral items in a checkbox grid, lets users with an allowed
 * role mark items and edit the value assigned to each, and saves the whole selection through the
 * loans API. The load runs when the form is shown. It records the loaded selection as a set of
 * id/value pairs, and that set drives the unsaved-changes prompts on refresh and close. The flags
 * _cargando and _guardando make loading and saving exclusive, and each step calls
 * ActualizarAcciones to enable or disable the controls to match.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using static System.Windows.Forms.AutoScaleMode;
using static System.Windows.Forms.FormStartPosition;
using static System.Windows.Forms.Keys;
using static System.Windows.Forms.MessageBoxButtons;
using static System.Windows.Forms.MessageBoxDefaultButton;
using static System.Windows.Forms.MessageBoxIcon;
using static System.Windows.Forms.DockStyle;
using static DevExpress.XtraLayout.Utils.LayoutVisibility;
using static DevExpress.XtraLayout.Utils.InsertLocation;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

public partial class PrestamosGarantiasAsignacion : FadeInForm, ICancellable
{
    private readonly PrestamosApiService _api;
    private readonly bool _puedeModificar;
    /// <summary>
    /// Holds the token source of the load in progress so FormClosing and CancelAsync can cancel it;
    /// null when no load is running.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    private List<GarantiaViewModel> _garantias = [];
    /// <summary>
    /// Snapshot of the selected (Id, Valor) pairs as last loaded or saved; HayCambios compares
    /// against it.
    /// </summary>
    private HashSet<(Guid Id, decimal Valor)> _original = [];
    private bool _cargando, _guardando, _cargado;
    /// <summary>
    /// PrestamoId and ClienteNombre must be set before the form loads, because the Load handler
    /// copies them into the read-only boxes and the data load needs PrestamoId.
    /// </summary>
    public string? PrestamoId;
    public string? ClienteNombre;

    public PrestamosGarantiasAsignacion(PrestamosApiService api)
    {
        var cargo = Settings.Default.UsuarioCargoId;
        // Only the listed role ids may edit values and save; every other role gets a read-only
        // view.
        _puedeModificar = cargo is 5 or 6 or 17 or 19;
        InitializeComponent();
        _api = api;
    }

    public void PrestamosGarantiasAsignacion_Load(object sender, EventArgs e)
    {
        txtCodigo.EditValue = PrestamoId;
        txtCliente.EditValue = ClienteNombre;
        ActualizarAcciones();
    }

    private async void PrestamosGarantiasAsignacion_Shown(object? sender, EventArgs e)
        => await CargarDatos();

    private async Task CargarDatos()
    {
        // With no loan id the method returns here, so _cargado stays false and saving stays
        // disabled.
        if (_cargando || _guardando || string.IsNullOrWhiteSpace(PrestamoId)) return;
        _cargando = true;
        ActualizarAcciones();
        lblEstado.Text = "CARGANDO GARANTÍAS...";
        using var cancellation = new CancellationTokenSource();
        _cancellationToken = cancellation;

        try
        {
            var data = await _api.GetGarantiasAsync(PrestamoId, cancellation.Token);
            // The form may have closed while the request was pending, so nothing is touched after
            // disposal or cancellation.
            if (IsDisposed || cancellation.IsCancellationRequested) return;
            // The list is replaced only after a successful fetch, so a failed refresh leaves the
            // previous rows and marks in place.
            _garantias = [.. data.Select(g => new GarantiaViewModel(g.Id, g.Nombre, g.Serie, g.Color, g.Anno, g.Valor, g.Seleccionado))];
            _original = SeleccionActual();
            gridControl.DataSource = _garantias;
            _cargado = true;
            ActualizarResumen();
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                lblEstado.Text = "NO SE PUDO ACTUALIZAR. LA SELECCIÓN ANTERIOR SE CONSERVA.";
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", OK, Warning);
            }
        }
        finally
        {
            _cargando = false;
            // Clears the shared field only if it still points to this call's source, which is
            // disposed when the method ends.
            if (ReferenceEquals(_cancellationToken, cancellation)) _cancellationToken = null;
            if (!IsDisposed) ActualizarAcciones();
        }
    }

    /// <summary>
    /// Unselected rows are left out, so editing the value of an unmarked row does not count as a
    /// change.
    /// </summary>
    private HashSet<(Guid Id, decimal Valor)> SeleccionActual()
        => [.. _garantias.Where(g => g.Seleccionado).Select(g => (g.Id, g.Valor))];

    private bool HayCambios()
    {
        // Commits any open cell edit first so the comparison sees the value being typed.
        gridView.PostEditor();
        gridView.UpdateCurrentRow();
        // Set equality means a change of mark or of a marked row's value both count: {(A,100)}
        // against {(A,120)} is a change.
        return !_original.SetEquals(SeleccionActual());
    }

    private bool ConfirmarDescartar()
        => !HayCambios() || Dialogos.MostrarMensaje(this, "HAY CAMBIOS SIN GUARDAR EN LA ASIGNACIÓN. ¿DESEA DESCARTARLOS?", "CONFIRMAR", YesNo, Question) == DialogResult.Yes;

    private void ActualizarAcciones()
    {
        gridControl.Enabled = !_guardando && !_cargando;
        colGarantiaValor.OptionsColumn.AllowEdit = _puedeModificar && !_guardando && !_cargando;
        // _cargado needs at least one successful load, so an empty or failed first load never
        // enables saving.
        btnGuardar.Enabled = _puedeModificar && _cargado && !_guardando && !_cargando;
        btnActualizar.Enabled = !_guardando && !_cargando;
        btnCancelar.Enabled = !_guardando;
    }

    private void ActualizarResumen()
    {
        var seleccionadas = _garantias.Where(g => g.Seleccionado).ToList();
        // Two marked rows at 100 and 250.50 give "SELECCIONADAS: 2" and a C2 total of 350.50 in
        // the current culture.
        lblResumen.Text = $"SELECCIONADAS: {seleccionadas.Count}   |   VALOR A ASIGNAR: {seleccionadas.Sum(g => g.Valor):C2}";
        // DataRowCount counts only rows that pass the current filter, while _garantias.Count
        // counts all loaded rows.
        lblEstado.Text = $"VISIBLES: {gridView.DataRowCount} DE {_garantias.Count}. " +
            (_garantias.Count == 0 ? "EL CLIENTE NO TIENE GARANTÍAS REGISTRADAS." :
            !_puedeModificar ? "SOLO CONSULTA." :
            "SE GUARDARÁ TODA LA SELECCIÓN, INCLUIDAS LAS FILAS OCULTAS POR EL FILTRO.");
    }

    private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        => ActualizarResumen();

    private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // Removes the error that GuardarAsync sets on the value column once the user edits a cell.
        gridView.ClearColumnErrors();
        ActualizarResumen();
    }

    private void gridView_ColumnFilterChanged(object? sender, EventArgs e)
        => ActualizarResumen();

    private async void btnGuardar_Click(object sender, EventArgs e)
        => await GuardarAsync();

    private async Task GuardarAsync()
    {
        if (!btnGuardar.Enabled || _guardando || _cargando || PrestamoId is null) return;
        gridView.PostEditor();
        // A false result means the row failed validation, so the save stops.
        if (!gridView.UpdateCurrentRow()) return;
        var seleccion = _garantias.Where(g => g.Seleccionado).ToList();
        var invalida = seleccion.FirstOrDefault(g => g.Valor is < 0 or > 99_999_999_999_999.9999m);
        if (invalida is not null)
        {
            // The offending row may be hidden by the search or filter, so both are cleared before
            // it is located and focused.
            buscarGarantias.EditValue = null;
            gridView.ActiveFilter.Clear();
            var handle = gridView.LocateByValue("Id", invalida.Id);
            gridView.FocusedRowHandle = handle;
            gridView.FocusedColumn = colGarantiaValor;
            gridView.SetColumnError(colGarantiaValor, "INGRESE UN VALOR MAYOR O IGUAL A CERO DENTRO DEL LÍMITE PERMITIDO.");
            gridControl.Focus();
            return;
        }

        _guardando = true;
        ActualizarAcciones();
        lblEstado.Text = "GUARDANDO SELECCIÓN...";

        try
        {
            // Sends every marked row, including rows hidden by the filter, each with its assigned
            // value.
            await _api.GuardarGarantiasAsync(PrestamoId, [.. seleccion.Select(g => new AsignarGarantiaRequest(g.Id, g.Valor))]);
            if (IsDisposed) return;
            // Resetting the snapshot makes the saved state the new baseline, so closing no longer
            // prompts.
            _original = SeleccionActual();
            lblEstado.Text = "SELECCIÓN GUARDADA CORRECTAMENTE.";
        }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                lblEstado.Text = "NO SE CONFIRMÓ EL GUARDADO. LA SELECCIÓN Y LOS VALORES SE CONSERVAN.";
                Dialogos.MostrarMensaje(this, ex.Message, "NO SE CONFIRMÓ EL GUARDADO", OK, Warning);
            }
        }
        finally
        {
            _guardando = false;
            if (!IsDisposed) ActualizarAcciones();
        }
    }

    private async void btnActualizar_Click(object sender, EventArgs e)
    {
        if (!_guardando && !_cargando && ConfirmarDescartar()) await CargarDatos();
    }

    private void btnCancelar_Click(object sender, EventArgs e)
        => Close();

    private void PrestamosGarantiasAsignacion_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // Closing is refused while saving, and asks for confirmation when there are unsaved
        // changes; otherwise any pending load is cancelled.
        if (_guardando || !ConfirmarDescartar()) e.Cancel = true;
        else _cancellationToken?.Cancel();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == (Keys.Control | Keys.F)) { buscarGarantias.Focus(); return true; }
        // Escape closes only when no cell editor is open, so inside an editor it ends the edit
        // instead; Close still passes through the FormClosing confirmation.
        if (keyData == Escape && gridView.ActiveEditor is null) { Close(); return true; }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Does nothing while a save runs or when no load is pending.
    /// </summary>
    public Task CancelAsync()
        => _guardando || _cancellationToken is null ? Task.CompletedTask : _cancellationToken.CancelAsync();

    private record GarantiaViewModel(Guid Id, string Nombre, string Serie, string Color, int Anno, decimal Valor, bool Seleccionado);
}
