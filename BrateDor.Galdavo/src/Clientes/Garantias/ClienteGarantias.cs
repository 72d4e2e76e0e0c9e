/*
 * Shows one client's guarantees in a grid and lets the user create, modify or delete them through
 * ClientesApiService. CargarDatos loads the guarantee-type catalog once, then the list.
 * ActualizarAcciones and ActualizarEstado turn the flags _cargando, _guardando, _editando and the
 * focused row into enabled buttons and status text. PrepararCaptura refills the capture panel with
 * _asignando set, so these programmatic values are not counted as user edits. ClienteId and
 * ClienteNombre must be set before the form is shown; loading starts on Shown, and closing asks
 * before discarding edits and cancels a pending load.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Clientes.Garantias
{
    public partial class ClienteGarantias : FadeInForm, ICancellable
    {
        private readonly ClientesApiService _clientesApiService;
        private readonly bool _puedeModificar;

        /// <summary>
        /// Sent with create requests. It is replaced only by PrepararCaptura, so a save that fails
        /// and is retried sends the same id again.
        /// </summary>
        private Guid _capturaId = Guid.NewGuid();
        private GarantiaCliente? _editando;
        /// <summary>
        /// Holds the source of the load in progress, or null when no load is running; FormClosing
        /// and CancelAsync cancel through it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        private bool _cargando;
        private bool _guardando;
        /// <summary>
        /// True while code fills the editors, so Captura_EditValueChanged ignores those changes.
        /// </summary>
        private bool _asignando;
        private bool _hayCambios;
        /// <summary>
        /// Set once the type catalog is loaded; until then the capture panel stays disabled and
        /// GuardarAsync does nothing.
        /// </summary>
        private bool _catalogoCargado;

        /// <summary>
        /// Read by Load, CargarDatos and Validar; when it is blank, no data is loaded and nothing
        /// can be saved.
        /// </summary>
        public string ClienteId;
        public string ClienteNombre;

        public ClienteGarantias(ClientesApiService clientesApiService)
        {
            var cargoId = Settings.Default.UsuarioCargoId;
            // Fixed for the form's lifetime: only cargo ids 5, 6, 17 and 19 may modify; everyone
            // else gets a read-only view.
            _puedeModificar = cargoId is 5 or 6 or 17 or 19;
            InitializeComponent();
            _clientesApiService = clientesApiService;
        }

        /// <summary>
        /// Null when no row is focused or the focused row is not a GarantiaCliente.
        /// </summary>
        private GarantiaCliente? Seleccionada()
        {
            return gridView.GetFocusedRow() as GarantiaCliente;
        }

        private async Task<bool> CargarDatos()
        {
            // A second call while a load runs returns false without touching the grid.
            if (_cargando || string.IsNullOrWhiteSpace(ClienteId)) return false;
            _cargando = true;
            ActualizarAcciones();
            lblEstado.Text = "CARGANDO GARANTÍAS...";
            // The using disposes this source when the method exits; the finally clears the shared
            // field only if it still points here.
            using var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            var token = cancellation.Token;
            // Remembers the focused Id so the same guarantee can be refocused after the DataSource
            // is replaced.
            var seleccion = Seleccionada()?.Id;
            try
            {
                if (!_catalogoCargado)
                {
                    var catalogo = await _clientesApiService.GetTiposGarantiaAsync(ClienteId, token);
                    // Re-checked after each await, because the form may have closed or the load
                    // been cancelled while waiting.
                    if (IsDisposed || token.IsCancellationRequested) return false;
                    _asignando = true;
                    try
                    {
                        // Each catalog entry becomes a KeyValueResult whose Id matches the
                        // lookup's ValueMember "Id".
                        sleGarantiaTipoId.Properties.DataSource = catalogo.Select(x => new KeyValueResult<Guid>(x.Id, x.Nombre)).ToList();
                        // Only a fresh, unset new-guarantee capture gets the first type
                        // preselected.
                        if (_editando == null && sleGarantiaTipoId.EditValue == null)
                            sleGarantiaTipoId.EditValue = catalogo.FirstOrDefault()?.Id;
                        _catalogoCargado = true;
                    }
                    finally { _asignando = false; }
                }

                var datos = await _clientesApiService.GetGarantiasAsync(ClienteId, token);
                if (IsDisposed || token.IsCancellationRequested) return false;
                gridControl.DataSource = datos;
                if (seleccion.HasValue)
                    gridView.FocusedRowHandle = gridView.LocateByValue("Id", seleccion.Value);
                ActualizarEstado();
                return true;
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested) { return false; }
            catch (Exception ex)
            {
                if (!IsDisposed)
                {
                    // The previous grid contents stay in place; only the status and a warning
                    // report the failure.
                    lblEstado.Text = "NO SE PUDO ACTUALIZAR. UTILICE ACTUALIZAR PARA REINTENTAR.";
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }
            finally
            {
                if (_cancellationToken == cancellation) _cancellationToken = null;
                _cargando = false;
                if (!IsDisposed) ActualizarAcciones();
            }
        }

        private void ActualizarAcciones()
        {
            var habilitado = !_cargando && !_guardando && _puedeModificar;
            var garantia = Seleccionada();
            // The whole capture panel is disabled while busy, without permission, or before the
            // catalog is loaded.
            layoutControl3.Enabled = habilitado && _catalogoCargado;
            // The credit-assignment choice applies only to new guarantees, so it is disabled while
            // editing.
            cbAsignar.Enabled = habilitado && _editando == null;
            // Editing needs a guarantee created today with a non-empty type id; a null CreadaHoy
            // counts as not today.
            btnEditar.Enabled = habilitado && garantia?.CreadaHoy == true && garantia.TipoId.HasValue && garantia.TipoId.Value != Guid.Empty;
            // Deletion needs TieneCreditoActivo to be exactly false; null (unknown) blocks it just
            // like true.
            btnEliminar.Enabled = habilitado && garantia?.CreadaHoy == true && garantia.TieneCreditoActivo == false;
            btnEliminar.ToolTip = garantia == null
                ? "SOLO SE PUEDEN MODIFICAR O ELIMINAR GARANTÍAS AGREGADAS HOY."
                : garantia.CreadaHoy == true ? garantia.TieneCreditoActivo == true ? "NO SE PUEDE ELIMINAR UNA GARANTÍA ASOCIADA A UN CRÉDITO ACTIVO."
                    : "ELIMINA LA GARANTÍA Y SUS ASIGNACIONES A CRÉDITOS NO ACTIVOS."
                    : "SOLO SE PUEDEN MODIFICAR O ELIMINAR GARANTÍAS AGREGADAS HOY.";
            // Refresh and close do not depend on permission.
            btnActualizar.Enabled = !_cargando && !_guardando;
            btnCerrar.Enabled = !_guardando;
        }

        private void ActualizarEstado()
        {
            var garantia = Seleccionada();
            // Nested checks on nullable flags. For example, CreadaHoy true with TieneCreditoActivo
            // null gives the blocked-deletion text, and a selected row whose CreadaHoy is null
            // falls through to the last message.
            var detalle = garantia?.CreadaHoy == true
                ? garantia.TieneCreditoActivo == false
                    ? "GARANTÍA AGREGADA HOY: PUEDE MODIFICARLA O ELIMINARLA."
                    : "ASOCIADA A CRÉDITO ACTIVO O SIN ESTADO CONFIRMADO: ELIMINACIÓN BLOQUEADA."
                : garantia?.CreadaHoy == false
                    ? "SOLO SE PUEDEN MODIFICAR O ELIMINAR GARANTÍAS AGREGADAS HOY. LAS ANTERIORES SE CONSERVAN COMO HISTORIAL."
                : garantia == null
                    ? "SELECCIONE UNA GARANTÍA PARA MODIFICARLA."
                    : "ACTUALICE LA API DE CLIENTES PARA HABILITAR EDICIÓN Y ELIMINACIÓN.";
            // DataRowCount counts the rows left after the search filter, which is why
            // ColumnFilterChanged also calls this.
            lblEstado.Text = $"RESULTADOS: {gridView.DataRowCount}   |   {(_puedeModificar ? detalle : "SOLO CONSULTA: NO TIENE PERMISO PARA MODIFICAR GARANTÍAS.")}";
            ActualizarAcciones();
        }

        private void Captura_EditValueChanged(object? sender, EventArgs e)
        {
            if (!_asignando) _hayCambios = true;
        }

        private bool ConfirmarDescartar()
        {
            // Returns true without asking when nothing has changed.
            return !_hayCambios || Dialogos.MostrarMensaje(this, "HAY CAMBIOS SIN GUARDAR. ¿DESEA DESCARTARLOS?", "CONFIRMAR", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void PrepararCaptura(GarantiaCliente? garantia)
        {
            _asignando = true;
            try
            {
                _editando = garantia;
                // A new capture id per reset, so a new guarantee is not sent with the id of the
                // previous one.
                _capturaId = Guid.NewGuid();
                txtNombre.EditValue = garantia?.Nombre;
                txtSerie.EditValue = garantia?.Serie;
                txtColor.EditValue = garantia?.Color;
                txtAnnoArticulo.EditValue = garantia?.Anno;
                txtValor.EditValue = garantia?.Valor;
                meObservacion.EditValue = garantia?.Notas;
                // Without a guarantee, falls back to the first catalog type; this stays null if
                // the catalog is not loaded yet.
                sleGarantiaTipoId.EditValue = garantia?.TipoId ?? ((sleGarantiaTipoId.Properties.DataSource as List<KeyValueResult<Guid>>)?.FirstOrDefault()?.Id);
                cbAsignar.Checked = garantia == null;
                lblEdicion.Text = garantia == null ? "NUEVA GARANTÍA" : "MODIFICAR GARANTÍA";
                btnRegistrar.Text = garantia == null ? "REGISTRAR" : "GUARDAR CAMBIOS";
                btnCancelar.Text = garantia == null ? "LIMPIAR" : "CANCELAR";
                errores.ClearErrors();
                // Cleared after all assignments, since the editors' change events fire during
                // them.
                _hayCambios = false;
                ActualizarAcciones();
                txtNombre.Focus();
            }
            finally { _asignando = false; }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (!btnEditar.Enabled || !ConfirmarDescartar()) return;
            // Re-reads the selection and requires a non-null TipoId before loading it into the
            // panel.
            if (Seleccionada() is { TipoId: Guid }) PrepararCaptura(Seleccionada());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (!_guardando && ConfirmarDescartar()) PrepararCaptura(null);
        }

        private bool Validar(out decimal valor, out Guid tipo)
        {
            errores.ClearErrors();
            valor = 0;
            tipo = Guid.Empty;
            // A blank ClienteId fails without showing any field error.
            if (string.IsNullOrWhiteSpace(ClienteId)) return false;
            if (string.IsNullOrWhiteSpace(txtNombre.Text)) errores.SetError(txtNombre, "INGRESE EL NOMBRE DE LA GARANTÍA.");
            // GetSelectedDataRow yields a catalog entry only when EditValue matches one; any other
            // value is reported as invalid.
            if (sleGarantiaTipoId.GetSelectedDataRow() is KeyValueResult<Guid> seleccionado) tipo = seleccionado.Id;
            else errores.SetError(sleGarantiaTipoId, "SELECCIONE UN TIPO DE GARANTÍA VÁLIDO.");
            // Accepts 0 < valor ≤ 99999999999999.9999 (14 integer digits, 4 decimals). For
            // example, "0" or "abc" is rejected and "1500.50" passes. Parsing uses the current
            // culture.
            if (!decimal.TryParse(txtValor.Text, out valor) || valor <= 0 || valor > 99999999999999.9999m)
                errores.SetError(txtValor, "INGRESE UN VALOR MAYOR QUE CERO Y DENTRO DEL LÍMITE PERMITIDO.");
            if (!errores.HasErrors) return true;
            // Every field error is set first, and then only the first control with an error gets
            // focus.
            errores.GetControlsWithError().FirstOrDefault()?.Focus();
            return false;
        }

        /// <summary>
        /// Exceptions from the API are caught inside GuardarAsync, so none escape this async void
        /// handler.
        /// </summary>
        private async void btnRegistrar_Click(object sender, EventArgs e) => await GuardarAsync();

        private async Task GuardarAsync()
        {
            if (_guardando || _cargando || !_puedeModificar || !_catalogoCargado || !Validar(out var valor, out var tipo)) return;
            // Captures the edited guarantee and trimmed texts before any await, so the request
            // uses the values as they were at the click.
            var edicion = _editando;
            var nombre = txtNombre.Text.Trim();
            var color = txtColor.Text.Trim();
            var serie = txtSerie.Text.Trim();
            var notas = meObservacion.Text.Trim();
            // An empty or non-numeric year is sent as 0.
            int.TryParse(txtAnnoArticulo.Text, out var anno);
            _guardando = true;
            ActualizarAcciones();
            lblEstado.Text = "GUARDANDO GARANTÍA...";
            try
            {
                if (edicion == null)
                    await _clientesApiService.CrearGarantiaAsync(ClienteId, new GarantiaClienteRequest(_capturaId, nombre, color, serie, anno, valor, notas, tipo, cbAsignar.Checked));
                else
                    await _clientesApiService.ActualizarGarantiaAsync(ClienteId, edicion.Id, new ActualizarGarantiaClienteRequest(nombre, color, serie, anno, valor, notas, tipo));
                if (IsDisposed) return;
                // The save is confirmed here, so the capture is cleared before reloading. A false
                // result from CargarDatos only means the list may be stale.
                PrepararCaptura(null);
                var actualizada = await CargarDatos();
                if (!actualizada)
                    lblEstado.Text = "GUARDADO CONFIRMADO. ACTUALICE PARA RECARGAR EL LISTADO.";
                else
                    lblEstado.Text = edicion == null
                        ? "GARANTÍA REGISTRADA CORRECTAMENTE."
                        : "CAMBIOS GUARDADOS. LOS VALORES ASIGNADOS A LOS CRÉDITOS SE CONSERVAN.";
            }
            catch (Exception ex)
            {
                if (!IsDisposed)
                {
                    // PrepararCaptura is not called, so the typed values and _capturaId stay for a
                    // retry.
                    lblEstado.Text = "NO SE CONFIRMÓ EL GUARDADO. LA CAPTURA SE CONSERVA.";
                    Dialogos.MostrarMensaje(this, ex.Message, "NO SE CONFIRMÓ EL GUARDADO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                _guardando = false;
                if (!IsDisposed) ActualizarAcciones();
            }
        }

        private async void btnEliminar_Click(object sender, EventArgs e)
        {
            if (!btnEliminar.Enabled || Seleccionada() is not { } garantia) return;
            // Asks about discarding only when the guarantee being deleted is the one open in the
            // panel with unsaved changes.
            if (_editando?.Id == garantia.Id && _hayCambios && !ConfirmarDescartar()) return;
            if (Dialogos.MostrarMensaje(this, $"¿DESEA ELIMINAR LA GARANTÍA {garantia.Nombre}?\nSE ELIMINARÁN TAMBIÉN SUS ASIGNACIONES A CRÉDITOS NO ACTIVOS.\nESTA ACCIÓN NO SE PUEDE DESHACER.", "CONFIRMAR ELIMINACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _guardando = true;
            ActualizarAcciones();
            lblEstado.Text = "ELIMINANDO GARANTÍA...";
            try
            {
                await _clientesApiService.EliminarGarantiaAsync(ClienteId, garantia.Id);
                if (IsDisposed) return;
                // The panel is reset only if it was editing the guarantee that was deleted.
                if (_editando?.Id == garantia.Id) PrepararCaptura(null);
                await CargarDatos();
                lblEstado.Text = "GARANTÍA ELIMINADA CORRECTAMENTE.";
            }
            catch (Exception ex)
            {
                if (!IsDisposed) Dialogos.MostrarMensaje(this, ex.Message, "NO SE ELIMINÓ LA GARANTÍA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                _guardando = false;
                // Ends with ActualizarEstado, which rewrites the status line and the button states
                // from the reloaded grid.
                if (!IsDisposed) ActualizarEstado();
            }
        }

        private async void btnActualizar_Click(object sender, EventArgs e) => await CargarDatos();

        /// <summary>
        /// Loading on Shown lets the form appear before the API calls finish.
        /// </summary>
        private async void ClientesGarantias_Shown(object sender, EventArgs e) => await CargarDatos();

        private void ClientesGarantias_Load(object sender, EventArgs e)
        {
            txtCodigoCliente.Text = ClienteId;
            txtNombreCliente.Text = ClienteNombre;
            ActualizarAcciones();
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ActualizarEstado();
        }

        private void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            ActualizarEstado();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a data row (handle ≥ 0) acts as Modificar; btnEditar_Click
            // still checks that the button is enabled.
            var hit = gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
            if (hit.InRow && hit.RowHandle >= 0) btnEditar_Click(sender, e);
        }
        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F → foco en búsqueda
            if (keyData == (Keys.Control | Keys.F))
            {
                buscarGarantias.Focus();
                return true;
            }
            
            // Esc → cerrar formulario
            if (keyData == Keys.Escape)
            {
                // Goes through Close, so FormClosing's save and discard checks still apply.
                Close();
                return true;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnCerrar_Click(object sender, EventArgs e) => Close();

        private void ClienteGarantias_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a save or delete runs; otherwise, after confirmation, any
            // pending load is cancelled.
            if (_guardando) { e.Cancel = true; return; }
            if (!ConfirmarDescartar()) { e.Cancel = true; return; }
            _cancellationToken?.Cancel();
        }

        /// <summary>
        /// Does nothing while saving or when no load is pending; otherwise it cancels the current
        /// load.
        /// </summary>
        public Task CancelAsync() => _guardando || _cancellationToken == null ? Task.CompletedTask : _cancellationToken.CancelAsync();
    }
}
