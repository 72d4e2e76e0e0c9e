/*
 * Loads the guarantees linked to one loan through the API and splits them by `Seleccionado`:
 * assigned ones fill the grid, and unassigned ones fill the search lookup for assigning. Users
 * with permission can assign a chosen guarantee with a value, or remove an assigned line. Each
 * change goes to the API and then calls `RecargarAsync`, which rebuilds both lists and restores
 * the prior selection, value and focused row. The `_cargando` and `_guardando` flags keep loads
 * and saves from overlapping, and `ActualizarAcciones` recomputes every enabled state from them.
 * `PrestamoId` must be set before the form loads, or nothing is loaded.
 */
using BrateDor.Galdavo;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Prestamos.Comerciales.Garantias;

public partial class PrestamosComercialesGarantiasAsignacion : XtraForm, ICancellable
{
    private readonly PrestamosApiService _api;
    private readonly bool _puedeModificar;
    /// <summary>
    /// Unassigned guarantees, used as the lookup's source; it stays empty until the first
    /// successful load.
    /// </summary>
    private List<GarantiaPrestamo> _guarantees = [];
    /// <summary>
    /// The token source of the reload in flight. Closing the form and `CancelAsync` cancel it;
    /// `RecargarAsync` clears it only while the field still holds its own instance.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    private bool _cargando;
    private bool _guardando;
    /// <summary>
    /// True while `RecargarAsync` writes the editors, so `sleGarantia_EditValueChanged` does not
    /// overwrite the restored value with the guarantee's `ValorOriginal`.
    /// </summary>
    private bool _asignando;
    /// <summary>
    /// Set after the first successful load; until then the assign and remove controls stay
    /// disabled.
    /// </summary>
    private bool _cargado;

    public string? PrestamoId;
    public string? ClienteNombre;

    public PrestamosComercialesGarantiasAsignacion(PrestamosApiService api)
    {
        // Only these four values of `UsuarioCargoId` allow changes; any other value leaves the
        // form read-only and adds SOLO CONSULTA to the status line.
        _puedeModificar = Properties.Settings.Default.UsuarioCargoId is 5 or 6 or 17 or 19;
        InitializeComponent();
        _api = api;
    }

    public async Task CargarDatos()
    {
        // A save already reloads when it finishes, so a load asked for during a save is dropped.
        if (_guardando)
        {
            return;
        }
        await RecargarAsync();
    }

    private async Task<bool> RecargarAsync()
    {
        // Returns false without touching the UI. Callers treat any false result as "changes made
        // but the list is stale".
        if (_cargando || String.IsNullOrWhiteSpace(PrestamoId))
        {
            return false;
        }

        _cargando = true;
        ActualizarAcciones();
        lblEstado.Text = "CARGANDO GARANTÍAS...";
        using var cancellationToken = new CancellationTokenSource();
        try
        {
            _cancellationToken = cancellationToken;
            // Captured before the await, so they can be reapplied to the fresh data.
            var seleccionado = sleGarantia.EditValue;
            var valor = txtValor.EditValue;
            var lineaSeleccionada = (gridView1.GetFocusedRow() as GarantiaPrestamo)?.LineaId;
            var garantias = await _api.GetGarantiasAsync(PrestamoId, cancellationToken.Token);
            // The form may have been closed during the request (FormClosing cancels this token);
            // in that case no control is touched.
            if (IsDisposed || cancellationToken.IsCancellationRequested)
            {
                return false;
            }

            _asignando = true;
            try
            {
                _guarantees = garantias.Where(g => !g.Seleccionado).ToList();
                gridControl1.DataSource = garantias.Where(g => g.Seleccionado).ToList();
                // The client code comes from the first row of either kind; an empty result leaves
                // the field blank.
                txtCodigoCliente.Text = garantias.FirstOrDefault()?.ClientId;
                sleGarantia.Properties.DataSource = _guarantees;
                // The earlier choice is kept only if that guarantee is still unassigned. Otherwise
                // it is cleared, and the value is cleared with it on the next step.
                if (seleccionado is Guid id && _guarantees.Any(g => g.Id == id))
                {
                    sleGarantia.EditValue = id;
                }
                else
                {
                    sleGarantia.EditValue = null;
                }
                txtValor.EditValue = sleGarantia.EditValue is null ? null : valor;
                if (lineaSeleccionada.HasValue)
                {
                    gridView1.FocusedRowHandle = gridView1.LocateByValue("LineaId", lineaSeleccionada.Value);
                }
                _cargado = true;
            }
            finally
            {
                _asignando = false;
            }
            ActualizarEstado();
            return true;
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            return false;
        }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                lblEstado.Text = "NO SE PUDO ACTUALIZAR. REINTENTE CON ACTUALIZAR.";
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return false;
        }
        finally
        {
            _cargando = false;
            if (ReferenceEquals(_cancellationToken, cancellationToken))
            {
                _cancellationToken = null;
            }
            if (!IsDisposed)
            {
                ActualizarAcciones();
            }
        }
    }

    private void ActualizarAcciones()
    {
        // Assigning needs a finished load, permission and at least one unassigned guarantee.
        // Removing needs a focused row that has a `LineaId`.
        var disponible = !_guardando && !_cargando;
        sleGarantia.Enabled = txtValor.Enabled = btnAsignar.Enabled =
            disponible && _cargado && _puedeModificar && _guarantees.Count > 0;
        btnEliminar.Enabled = disponible && _cargado && _puedeModificar &&
            gridView1.GetFocusedRow() is GarantiaPrestamo g && g.LineaId.HasValue;
        btnActualizar.Enabled = disponible;
        // Closing stays possible during a load but not during a save.
        btnFinalizar.Enabled = !_guardando;
    }

    private void ActualizarEstado()
    {
        // The list count ignores the search filter, while `DataRowCount` respects it. For example,
        // 5 assigned rows with 2 matching the search give "VISIBLES: 2 DE 5".
        var asignadas = (gridControl1.DataSource as List<GarantiaPrestamo>)?.Count ?? 0;
        lblAsignadas.Text = $"GARANTÍAS ASIGNADAS: {asignadas}";
        lblEstado.Text = $"VISIBLES: {gridView1.DataRowCount} DE {asignadas}" +
            $"   |   DISPONIBLES PARA ASIGNAR: {_guarantees.Count}";
        if (!_puedeModificar)
        {
            lblEstado.Text += "   |   SOLO CONSULTA";
        }
        else if (_guarantees.Count == 0)
        {
            lblEstado.Text += "   |   NO HAY BIENES PENDIENTES DE ASIGNAR.";
        }
        ActualizarAcciones();
    }

    private async void PrestamosComercialesGarantiasAsignacion_Load(object? sender, EventArgs e)
    {
        txtNombreCliente.Text = ClienteNombre;
        txtCodigoCredito.Text = PrestamoId;
        await CargarDatos();
    }

    private void sleGarantia_EditValueChanged(object? sender, EventArgs e)
    {
        if (_asignando)
        {
            return;
        }

        // Choosing a guarantee pre-fills its `ValorOriginal`, which the user can then edit;
        // clearing the choice clears the value.
        txtValor.EditValue = sleGarantia.EditValue is Guid id
            && _guarantees.FirstOrDefault(g => g.Id == id) is { } guarantee
            ? guarantee.ValorOriginal
            : null;
        errores.ClearErrors();
    }

    private async void btnAsignar_Click(object? sender, EventArgs e) => await AsignarAsync();

    private async Task AsignarAsync()
    {
        // State is checked again beyond the button's Enabled flag, and `PrestamoId` is captured
        // into a local for the API call.
        if (!btnAsignar.Enabled || _guardando || _cargando || PrestamoId is not { } prestamoId)
        {
            return;
        }

        errores.ClearErrors();
        var garantia = sleGarantia.EditValue is Guid id
            ? _guarantees.FirstOrDefault(g => g.Id == id)
            : null;
        if (garantia is null)
        {
            errores.SetError(sleGarantia, "SELECCIONE UNA GARANTÍA DISPONIBLE DEL CLIENTE.");
        }
        // Both checks run before returning, so both errors show at once. The value must parse as a
        // decimal from 0 up to 99,999,999,999,999.9999 inclusive; focus then goes to the first
        // control with an error.
        if (!Decimal.TryParse(txtValor.EditValue?.ToString(), out var valor) ||
            valor < 0 || valor > 99_999_999_999_999.9999m)
        {
            errores.SetError(txtValor, "INGRESE UN VALOR VÁLIDO MAYOR O IGUAL A CERO.");
        }
        if (errores.HasErrors)
        {
            errores.GetControlsWithError().FirstOrDefault()?.Focus();
            return;
        }

        _guardando = true;
        ActualizarAcciones();
        lblEstado.Text = "ASIGNANDO GARANTÍA...";
        try
        {
            // `garantia` cannot be null here, because a missing selection set an error and
            // returned above.
            await _api.AsignarGarantiaAsync(prestamoId,
                new AsignarGarantiaRequest(garantia!.Id, valor));
            if (IsDisposed)
            {
                return;
            }
            // The inputs are cleared before the reload, so no stale choice is restored and closing
            // does not prompt.
            sleGarantia.EditValue = null;
            txtValor.EditValue = null;
            // The API has already accepted the assignment; the reload result only picks the
            // message.
            lblEstado.Text = await RecargarAsync()
                ? "GARANTÍA ASIGNADA CORRECTAMENTE."
                : "ASIGNACIÓN CONFIRMADA. ACTUALICE EL LISTADO.";
        }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                // On failure the selection and value stay, so the user can retry.
                lblEstado.Text = "NO SE CONFIRMÓ LA ASIGNACIÓN. LA CAPTURA SE CONSERVA.";
                Dialogos.MostrarMensaje(this, ex.Message, "NO SE CONFIRMÓ LA ASIGNACIÓN",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        finally
        {
            _guardando = false;
            if (!IsDisposed)
            {
                ActualizarAcciones();
            }
        }
    }

    private async void btnEliminar_Click(object? sender, EventArgs e)
    {
        // The focused row's `LineaId` identifies the assignment line sent to the API; rows without
        // one cannot be removed.
        if (!btnEliminar.Enabled || _guardando || _cargando ||
            PrestamoId is not { } prestamoId ||
            gridView1.GetFocusedRow() is not GarantiaPrestamo garantia ||
            garantia.LineaId is not { } lineaId)
        {
            return;
        }

        if (Dialogos.MostrarMensaje(this, "¿DESEA QUITAR LA ASIGNACIÓN DE " + garantia.Nombre +
            "?" +
            "\nEL BIEN SE CONSERVARÁ EN LAS GARANTÍAS DEL CLIENTE.", "QUITAR ASIGNACIÓN",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return;
        }

        _guardando = true;
        ActualizarAcciones();
        lblEstado.Text = "QUITANDO ASIGNACIÓN...";
        try
        {
            await _api.EliminarGarantiaAsync(prestamoId, lineaId);
            if (IsDisposed)
            {
                return;
            }
            lblEstado.Text = await RecargarAsync()
                ? "ASIGNACIÓN RETIRADA. EL BIEN SE CONSERVA EN EL CLIENTE."
                : "RETIRO CONFIRMADO. ACTUALICE EL LISTADO.";
        }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                lblEstado.Text = "NO SE CONFIRMÓ EL RETIRO DE LA ASIGNACIÓN.";
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        finally
        {
            _guardando = false;
            if (!IsDisposed)
            {
                ActualizarAcciones();
            }
        }
    }

    /// <summary>
    /// Reloading is skipped while a save runs.
    /// </summary>
    private async void btnActualizar_Click(object? sender, EventArgs e)
    {
        if (!_guardando)
        {
            await CargarDatos();
        }
    }

    private void btnFinalizar_Click(object? sender, EventArgs e) => Close();

    private void gridView1_FocusedRowChanged(object? sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        ActualizarAcciones();
    }

    private void gridView1_ColumnFilterChanged(object? sender, EventArgs e) => ActualizarEstado();

    private void PrestamosComercialesGarantiasAsignacion_FormClosing(object? sender,
        FormClosingEventArgs e)
    {
        // Closing is refused during a save. A pending selection asks for confirmation. Otherwise
        // any reload in flight is cancelled, so its continuation returns early.
        if (_guardando)
        {
            e.Cancel = true;
        }
        else if (sleGarantia.EditValue is not null && Dialogos.MostrarMensaje(this,
            "HAY UNA GARANTÍA SIN ASIGNAR. ¿DESEA CERRAR SIN ASIGNARLA?",
            "CONFIRMAR CIERRE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            e.Cancel = true;
        }
        else
        {
            _cancellationToken?.Cancel();
        }
    }

    /// <summary>
    /// Ctrl+F focuses the search box. Escape goes through `Close`, so the FormClosing rules still
    /// apply.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == (Keys.Control | Keys.F))
        {
            buscarGarantias.Focus();
            return true;
        }
        if (keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// `ICancellable` hook. It cancels only a reload in flight; during a save, or with no reload
    /// running, it returns a completed task.
    /// </summary>
    public Task CancelAsync()
        => _guardando || _cancellationToken is null
            ? Task.CompletedTask
            : _cancellationToken.CancelAsync();
}
