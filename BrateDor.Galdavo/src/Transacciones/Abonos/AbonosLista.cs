/*
 * Lists a branch's payments (abonos) in a read-only grid and runs new, modify, cancel and transfer
 * actions from a right-click radial menu. Every action first calls CancelAsync, which stops any
 * list load still running. Loads are tracked through the single _cancellationToken field:
 * CargarDatos installs a fresh source, and CancelAsync or the load's own finally removes it.
 * Modify and cancel ask the API whether the payment may be changed before acting. Cancel and a
 * successful transfer reload the list afterwards.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Transacciones.Abonos
{
    public partial class AbonosLista : BaseForm, IRefreshable, ICancellable
    {
        /// <summary>
        /// True for users whose UsuarioCargoId is 5 or 17; it gates modify and cancel. Transfer is
        /// stricter and allows only cargo 5.
        /// </summary>
        private readonly bool _isAdmin;

        /// <summary>
        /// Source for the list, the permission checks, deletion and transfer.
        /// </summary>
        private readonly AbonosApiService _abonosApiService;
        /// <summary>
        /// The source for the load in progress, or null when no load is running. Only CargarDatos
        /// sets it, and CancelAsync takes it away atomically.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Blocks a second transfer from starting while the first one awaits the server, because
        /// async void click handlers can run again during that await.
        /// </summary>
        private bool _trasladando;

        public AbonosLista(AbonosApiService abonosApiService)
        {
            _isAdmin = Properties.Settings.Default.UsuarioCargoId is 5 or 17;
            InitializeComponent();
            btnTrasladarAbono.Visibility = Properties.Settings.Default.UsuarioCargoId == 5
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            _abonosApiService = abonosApiService;

            // Replaces the default find-panel search with prefix matches on four fields. Cedula is
            // not a grid column, but it can be searched because it is a property of the bound
            // record.
            gridView.ParseFindPanelText += (_, e) =>
            {
                var texto = e.FindPanelText.Trim();
                // With empty or whitespace-only text, the handler returns without setting Handled,
                // so the grid applies its own behavior for an empty find panel.
                if (texto.Length == 0)
                {
                    return;
                }

                // The trimmed text is passed once for each of the four placeholders. For example,
                // typing "12" keeps rows whose client, collector, ID number or loan code starts
                // with "12".
                e.SetFindCriteria(CriteriaOperator.Parse(
                    "StartsWith([Nombre], ?) OR StartsWith([Gestor], ?) OR StartsWith([Cedula], ?) OR StartsWith([PrestamoId], ?)",
                    texto,
                    texto,
                    texto,
                    texto));
                e.Handled = true;
            };
        }

        private async void AbonosLista_Shown(object sender, EventArgs e)
        {
            // The first load runs only after the form is shown, so the window appears before the
            // API call finishes.
            await CargarDatos();
        }

        public async Task AbrirNuevo()
        {
            await CancelAsync();
            // The grid is not reloaded after this dialog closes.
            MostrarDialogo<AbonosNuevo>(Program.ServiceProvider);
        }

        public async Task AbrirModificar()
        {
            var focusedRow = gridView.GetFocusedRow();
            if (focusedRow is not AbonoViewModel viewModel)
            {
                XtraMessageBox.Show(this, "DEBE SELECCIONAR UN ABONO", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (!_isAdmin)
            {
                InformarAccesoRestringido();
                return;
            }

            // Any running list load is stopped before the server call and the dialog.
            await CancelAsync();

            try
            {
                var puedeCambiar = await _abonosApiService.PuedeCambiarAsync(viewModel.Id);

                // Only an explicit true from the server opens the editor. False, or any other
                // result, shows the refusal message.
                if (puedeCambiar == true)
                {
                    MostrarDialogo<AbonosModificar>(Program.ServiceProvider, dialogo =>
                    {
                        dialogo.AbonoId = viewModel.Id;
                    });
                }
                else
                {
                    XtraMessageBox.Show(this, "NO SE PUEDE MODIFICAR ESTE ABONO", "AVISO", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public async Task AbrirEliminar()
        {
            var focusedRow = gridView.GetFocusedRow();
            if (focusedRow is not AbonoViewModel viewModel)
            {
                XtraMessageBox.Show(this, "DEBE SELECCIONAR UN ABONO", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (!_isAdmin)
            {
                InformarAccesoRestringido();
                return;
            }

            await CancelAsync();

            bool puedeEliminar;
            try
            {
                puedeEliminar = await _abonosApiService.PuedeEliminarAsync(viewModel.Id) == true;
            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!puedeEliminar)
            {
                XtraMessageBox.Show(this, "NO SE PUEDE ELIMINAR ESTE ABONO", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // The user confirms only after the server has said the payment can be deleted.
            if (XtraMessageBox.Show(this, "¿ESTÁ SEGURO DE ELIMINAR ESTE ABONO?", "AVISO", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            string? error;
            try
            {
                // DeleteAsync returns an error message, or null on success. A transport failure is
                // turned into the same error path.
                error = await _abonosApiService.DeleteAsync(viewModel.Id);
            }
            catch (Exception ex) when (ex is HttpRequestException)
            {
                error = ex.Message;
            }

            if (error != null)
            {
                XtraMessageBox.Show(this, error, "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            XtraMessageBox.Show(this, "ABONO ELIMINADO", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            // Reloads so the grid no longer shows the deleted payment.
            await CargarDatos();
        }

        public async Task AbrirTrasladar()
        {
            // Returns at once if a transfer started by an earlier click is still running.
            if (_trasladando)
            {
                return;
            }

            var focusedRow = gridView.GetFocusedRow();
            if (focusedRow is not AbonoViewModel abono)
            {
                XtraMessageBox.Show(this, "DEBE SELECCIONAR UN ABONO", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.UsuarioCargoId != 5)
            {
                InformarAccesoRestringido();
                return;
            }

            await CancelAsync();

            try
            {
                IReadOnlyList<PrestamoParaAbonoResponse> creditos;
                PrestamoParaAbonoResponse? destino;
                try
                {
                    // Loads the branch's active loans so the typed code can be checked locally
                    // before anything is sent.
                    creditos = await _abonosApiService.GetPrestamosActivosAsync(
                        Properties.Settings.Default.UsuarioSucursalId);
                    var codigo = Convert.ToString(XtraInputBox.Show(
                        "Código exacto del crédito que debe recibir este abono:",
                        "TRASLADAR ABONO",
                        ""))?.Trim();
                    // Leaving the box blank, or pressing cancel, stops the transfer without a
                    // message.
                    if (string.IsNullOrEmpty(codigo))
                    {
                        return;
                    }

                    // Matches the whole code while ignoring case. A partial code does not match.
                    destino = creditos.SingleOrDefault(p =>
                        string.Equals(p.Id, codigo, StringComparison.OrdinalIgnoreCase));

                    // Rejects codes that are not among the active loans, and codes for the loan
                    // that already holds this payment.
                    if (destino == null || destino.Id == abono.PrestamoId)
                    {
                        XtraMessageBox.Show(this, "SELECCIONE OTRO CRÉDITO ACTIVO DE ESTA SUCURSAL", "AVISO",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (XtraMessageBox.Show(this,
                            $"Abono: {abono.Id} ({abono.Monto:C2})\n" +
                            $"Fecha original: {abono.Fecha:dd/MM/yyyy}\n" +
                            $"Crédito anterior: {abono.PrestamoId}\n" +
                            $"Crédito correcto: {destino.Id} — {destino.Cliente}\n\n" +
                            "Se recalcularán los intereses y saldos. El recibo entregado y los arqueos conservarán su registro original. ¿Continuar?",
                            "CONFIRMAR TRASLADO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }

                    // The flag and the disabled button are set only after confirmation. The
                    // finally block undoes both on every exit, including early returns.
                    _trasladando = true;
                    btnTrasladarAbono.Enabled = false;
                    var error = await _abonosApiService.TrasladarAsync(abono.Id, new TrasladarAbonoRequest(destino.Id));
                    // A null error means success. The same message box shows either the error or
                    // the success text, with an icon to match.
                    XtraMessageBox.Show(this, error ?? "ABONO TRASLADADO Y CRÉDITOS RECALCULADOS", "AVISO",
                        MessageBoxButtons.OK, error == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    if (error == null)
                    {
                        await CargarDatos();
                    }
                }
                catch (HttpRequestException ex)
                {
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                _trasladando = false;
                // The form may have closed during an await, so the button is touched only while
                // the form still exists.
                if (!IsDisposed)
                {
                    btnTrasladarAbono.Enabled = true;
                }
            }
        }

        private void gridView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only a right-click on a cell opens the menu, and it appears at the cursor.
                radialMenu.ShowPopup(MousePosition);
            }
        }

        private async void btnNuevoAbono_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the menu before the action, because the action may show message boxes or
            // dialogs.
            radialMenu.HidePopup();
            await AbrirNuevo();
        }

        private async void btnModificarAbono_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirModificar();
        }

        private async void btnEliminarAbono_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirEliminar();
        }

        private async void btnTrasladarAbono_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirTrasladar();
        }

        private async void AbonosLista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops a pending load so it cannot write into a form that is closing.
            await CancelAsync();
        }

        public async Task CancelAsync()
        {
            // Swapping the field to null gives ownership to a single caller. Two calls at once
            // cannot both cancel and dispose the same source.
            var cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);
            if (cancellationToken == null)
            {
                return;
            }

            // Cancels and then disposes. The load that owns this source also disposes it in its
            // finally block, and a second Dispose on a CancellationTokenSource is harmless.
            await cancellationToken.CancelAsync();
            cancellationToken.Dispose();
        }

        public async Task CargarDatos()
        {
            // Ensures that only one load writes to the grid. For example, if load A is running
            // when load B starts, A is cancelled here, and B's source replaces A's in the field.
            await CancelAsync();

            var cancellationToken = new CancellationTokenSource();
            _cancellationToken = cancellationToken;

            try
            {
                var lista = await _abonosApiService.GetListaAsync(
                    Properties.Settings.Default.UsuarioSucursalId,
                    cancellationToken.Token);
                // The response may arrive after a cancel or after the form closes. Checking here
                // stops a stale list from replacing the current one.
                if (IsDisposed || cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Copies each response into a private record so that the grid and the find panel
                // bind to fixed field names, Cedula among them.
                gridControl.DataSource = lista
                    .Select(x => new AbonoViewModel(
                        x.Id,
                        x.PrestamoId,
                        x.Cliente,
                        x.Cedula,
                        x.MontoCuota,
                        x.Fecha,
                        x.Gestor,
                        x.Metodo,
                        x.Monto,
                        x.Saldo)
                    )
                    .ToList();
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                // Skips the message box if the form closed while the request was pending.
                if (!IsDisposed)
                {
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // Clears the field only if it still holds this load's source. In the A/B example,
                // A's finally finds B's source there and leaves it alone.
                if (ReferenceEquals(_cancellationToken, cancellationToken))
                {
                    _cancellationToken = null;
                }

                cancellationToken.Dispose();
            }
        }

        /// <summary>
        /// The row type bound to the grid. Its property names are the FieldName values of the
        /// columns and the names used in the find criteria.
        /// </summary>
        private record AbonoViewModel(
            string Id,
            string PrestamoId,
            string Nombre,
            string Cedula,
            decimal MontoCuota,
            DateTimeOffset Fecha,
            string Gestor,
            string Metodo,
            decimal Monto,
            decimal Saldo);
    }
}
