/*
 * Shows the user's branch client list in a read-only grid and runs client actions from a radial
 * menu opened by right-clicking a grid cell. When the form is shown, CargarDatos fetches the list,
 * maps each item to ClientViewModel and binds it, while a loading overlay covers the form. Every
 * action first checks the role flags set in the constructor and, apart from AbrirNuevo, needs a
 * focused row; each then calls CancelAsync so any running load or delete stops before the next
 * form, report or request. Two cancellation sources live in fields, and each owner clears its
 * field only if nothing newer replaced it.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Clientes.EvaluacionEconomica;
using BrateDor.Galdavo.Clientes.Garantias;
using BrateDor.Galdavo.Clientes.Referencias;
using BrateDor.Galdavo.Clientes.Reportes;
using BrateDor.Galdavo.Models;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BrateDor.Galdavo.API.Servicios.Clientes.ClientesApiService;

namespace BrateDor.Galdavo.Clientes
{
    public partial class ClientesLista : BaseForm, IRefreshable, ICancellable
    {
        private readonly ClientesService _clientesService;
        private readonly ClientesApiService _clientesApiService;
        private readonly NegociosApiService _negociosApiService;
        /// <summary>
        /// Holds the source for a running delete, so CancelAsync can abort that request from any
        /// other action; it is null when no delete is in progress.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Holds the source for the list load in flight; CargarDatos replaces it on each call, and
        /// CancelAsync cancels it and sets it to null.
        /// </summary>
        private CancellationTokenSource? _loadCancellationToken;
        private readonly bool _isOperator;
        /// <summary>
        /// Both role flags are read once from the stored settings here, so a later change to
        /// UsuarioCargoId has no effect on a list that is already open.
        /// </summary>
        private readonly bool _isAdmin;

        /// <summary>
        /// The services come from the caller, and the dialogs opened later are resolved through
        /// Program.ServiceProvider rather than through this constructor.
        /// </summary>
        public ClientesLista(ClientesService clientesService, ClientesApiService clientesApiService, NegociosApiService negociosApiService)
        {
            InitializeComponent();
            _clientesService = clientesService;
            _clientesApiService = clientesApiService;
            _negociosApiService = negociosApiService;
            _isOperator = Properties.Settings.Default.UsuarioCargoId == 6;
            _isAdmin = Properties.Settings.Default.UsuarioCargoId is 5 or 17;
        }

        private void ClientesLista_Shown(object sender, EventArgs e)
        {
            // Posting through BeginInvoke lets the Shown handler return first, so the form paints
            // before the load starts; the async lambda runs as a fire-and-forget delegate, and the
            // work stays on the UI thread.
            BeginInvoke(new MethodInvoker(async () =>
            {
                await CargarDatos();
            }));
        }
        public async Task AbrirNuevo()
        {
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA REGISTRAR NUEVOS CLIENTES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Registering a new client needs no focused row, so only the role check comes before
            // the dialog opens.
            await CancelAsync();
            MostrarDialogo<ClientesRegistro>(Program.ServiceProvider);
        }
        public async Task AbrirNuevoNegocio()
        {
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA REGISTRAR NEGOCIOS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();

            bool tieneNegocios;
            try
            {
                // The query is limited to the user's stored branch and the focused client; for
                // example, a count of 0 opens the dialog at once, while a count of 2 shows the
                // notice and then asks the user to confirm.
                var negocios = await _negociosApiService.GetListaAsync(Properties.Settings.Default.UsuarioSucursalId, client.Id);
                tieneNegocios = negocios.Count > 0;
            }
            catch (HttpRequestException ex)
            {
                // A failed request aborts the action and shows the exception text, so no dialog
                // opens when it is unknown whether the client already has a business.
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (tieneNegocios)
            {
                XtraMessageBox.Show(this, "EL CLIENTE YA CUENTA CON UN NEGOCIO REGISTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (XtraMessageBox.Show(this, "¿DESEA REGISTRAR OTRO NEGOCIO AL CLIENTE?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }

            // The dialog receives the Id and Nombre captured from the row that was focused before
            // the await, even if the grid focus changed while the query ran.
            MostrarDialogo<Negocios.ClienteNegocioNuevo>(Program.ServiceProvider, dialogo =>
                    {
                        dialogo.ClienteId = client.Id;
                        dialogo.Nombre = client.Nombre;
                    });
        }
        public async Task AbrirModificar()
        {
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA MODIFICAR CLIENTES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();
            MostrarDialogo<ClientesRegistro>(Program.ServiceProvider, dialogo =>
            {
                dialogo.ClienteId = client.Id;
            });
        }
        public async Task AbrirEliminar()
        {
            // Deleting is limited to the admin flag, which is narrower than the operator-or-admin
            // check that the other actions use.
            if (!_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA ELIMINAR CLIENTES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The confirmation comes before CancelAsync, so answering No leaves a running load
            // untouched.
            if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA ELIMINAR AL CLIENTE " + client.Nombre + "?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            await CancelAsync();
            CancellationTokenSource deleteCancellationToken = new();
            // Publishing the source in the field lets a later CancelAsync call abort this delete
            // while it is awaited.
            _cancellationToken = deleteCancellationToken;
            CancellationToken deleteToken = deleteCancellationToken.Token;
            try
            {
                MostrarCargaClientes("Eliminando cliente", "Aplicando cambios y actualizando la lista...");
                string? respuesta = await _clientesApiService.DeleteAsync(client.Id, deleteToken);
                // The service reports failure as a non-empty string, which is shown in upper case;
                // a null or blank reply counts as success.
                if (!string.IsNullOrWhiteSpace(respuesta))
                {
                    CerrarCargaClientes();
                    XtraMessageBox.Show(this, respuesta.ToUpperInvariant(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == deleteToken)
            {
                CerrarCargaClientes();
                return;
            }
            catch (HttpRequestException ex)
            {
                CerrarCargaClientes();
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                // The source is disposed in every path, but the field is cleared only if it still
                // points here; if CancelAsync already replaced it or set it to null, the field is
                // left as it is.
                deleteCancellationToken.Dispose();
                if (ReferenceEquals(_cancellationToken, deleteCancellationToken))
                {
                    _cancellationToken = null;
                }
            }
            // CargarDatos reuses the overlay and hides it when it finishes, so the success message
            // appears only after the grid shows the list without the deleted client.
            await CargarDatos();
            XtraMessageBox.Show(this, "EL CLIENTE HA SIDO ELIMINADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The grid columns bind to these property names through their FieldName values (for
        /// example, MUNICIPIO reads Ciudad and DÍAS EN MORA reads DiasEnMora), so renaming a
        /// property here blanks its column. GetFocusedRow yields an instance of this record, and
        /// the pattern checks fail when no row is focused.
        /// </summary>
        private record ClientViewModel(string Id, string Nombre, string Cedula, string Sexo, string Celular, string Telefono, string Departamento, string? Ciudad, string? Estado, int DiasEnMora, int Edad);

        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, so the menu opens where the click
                // happened, and every action then reads the grid's focused row.
                radialMenu.ShowPopup(MousePosition);
            }
        }

        private async void btnNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each menu handler closes the popup before awaiting, so the menu is not left open
            // behind a message box or dialog.
            radialMenu.HidePopup();
            await AbrirNuevo();
        }

        private async void btnNuevoNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirNuevoNegocio();
        }

        private async void btnModifcar_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirModificar();
        }

        private async void btnEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirEliminar();
        }

        private async void btnGenerarPic_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA GENERAR REPORTES", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();

            try
            {
                // The profile is generated on the server before the report is built, and if the
                // request fails, the report is not shown. No cancellation token is passed, so
                // CancelAsync cannot stop this call.
                await _clientesApiService.GenerarPerfilAsync(client.Id);
                MostrarReporte<Pic>(Program.ServiceProvider, pic =>
                {
                    // The report reads its data by the ClienteId parameter, so its name must match
                    // the parameter defined in the Pic report.
                    pic.Parameters["ClienteId"].Value = client.Id;
                });
            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private async void btnNuevaReferencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA REGISTRAR REFERENCIAS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();
            MostrarDialogo<ClienteReferenciaNuevo>(Program.ServiceProvider, dialog =>
            {
                dialog.ClientName = client.Nombre;
                dialog.ClientId = client.Id;
            });
        }

        private async void btnNuevaGarantia_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA REGISTRAR GARANTIAS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();
            MostrarDialogo<ClienteGarantias>(Program.ServiceProvider, form =>
            {
                form.ClienteId = client.Id;
                form.ClienteNombre = client.Nombre;
            });
        }

        private async void btnRegistrarEvEconomica_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            if (!_isOperator && !_isAdmin)
            {
                XtraMessageBox.Show(this, "NO TIENE PERMISO PARA REGISTRAR EVALUACIONES ECONOMICAS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();
            MostrarDialogo<EvaluacionEconomicaRegistro>(Program.ServiceProvider, form =>
            {
                form.ClienteId = client.Id;
            });
        }

        /// <summary>
        /// Cancels the load first and then any delete, and disposes and nulls each one; with
        /// nothing in flight it returns without doing anything. Every action awaits this before it
        /// opens a dialog or sends a request.
        /// </summary>
        public async Task CancelAsync()
        {
            if (_loadCancellationToken != null)
            {
                await _loadCancellationToken.CancelAsync();
                _loadCancellationToken.Dispose();
                _loadCancellationToken = null;
            }
            if (_cancellationToken != null)
            {
                await _cancellationToken.CancelAsync();
                _cancellationToken.Dispose();
                _cancellationToken = null;
            }
        }

        public async void btnCartaNoAdeudo_Click(object? sender, EventArgs e)
        {
            if (!_isOperator && !_isAdmin)
            {
                radialMenu.HidePopup();
                XtraMessageBox.Show(this, "NO CUENTA CON LOS PERMISOS SUFICIENTES PARA GENERAR ESTE DOCUMENTO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (gridView.GetFocusedRow() is not ClientViewModel client)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN CLIENTE PARA CREAR UN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The comparison is exact and case-sensitive, so a null Estado or any other spelling
            // blocks the letter.
            if (client.Estado != "INACTIVO")
            {
                XtraMessageBox.Show(this, "EL CLIENTE DEBE ESTAR INACTIVO PARA GENERAR LA CARTA DE NO ADEUDO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            await CancelAsync();
            try
            {
                // The owning form is passed to the service, which produces the document; only an
                // HttpRequestException is caught and shown here.
                await _clientesService.GenerarCartaNoAdeudoAsync(this, client.Id);
            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public async Task CargarDatos()
        {
            // The overlay is shown before the previous load is cancelled, and the finally block of
            // that older call may hide it while this load is still running.
            MostrarCargaClientes("Actualizando clientes", "Consultando la informacion mas reciente del modulo...");
            if (_loadCancellationToken != null)
            {
                await _loadCancellationToken.CancelAsync();
                _loadCancellationToken.Dispose();
            }
            using CancellationTokenSource loadCancellationToken = new();
            _loadCancellationToken = loadCancellationToken;

            try
            {
                List<ClienteListaItemResponse> clientes = await _clientesApiService.GetListaAsync(Properties.Settings.Default.UsuarioSucursalId, loadCancellationToken.Token);
                // The materialized list is bound as the grid's data source; each response item is
                // copied field by field into the view model in the record's positional order.
                gridControl.DataSource = clientes.Select(client => new ClientViewModel(
                    client.Id,
                    client.Nombre,
                    client.Cedula,
                    client.Sexo,
                    client.Celular,
                    client.Telefono,
                    client.Departamento,
                    client.Ciudad,
                    client.Estado,
                    client.DiasEnMora,
                    client.Edad)).ToList();
                gridControl.RefreshDataSource();
            }
            catch (OperationCanceledException) when (loadCancellationToken.IsCancellationRequested)
            {
                return;
            }
            finally
            {
                // The field is cleared only if no newer load has taken it, so a cancelled older
                // call cannot erase the source of the one that replaced it.
                if (ReferenceEquals(_loadCancellationToken, loadCancellationToken))
                {
                    _loadCancellationToken = null;
                }
                CerrarCargaClientes();
            }
        }

        private void MostrarCargaClientes(string titulo, string descripcion)
        {
            // The null-conditional calls tolerate an overlay that is no longer set;
            // InitializeComponent creates it hidden and docked over the whole form.
            _clientesLoadingOverlay?.ShowState(titulo, descripcion);
        }

        private void CerrarCargaClientes()
        {
            _clientesLoadingOverlay?.HideState();
        }
    }
}
