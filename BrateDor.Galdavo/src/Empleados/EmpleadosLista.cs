/*
 * Loads the employee list for the user's branch into the grid when the form is shown, remembers
 * the row last clicked, and runs the employee actions on that row. A right click on a row opens
 * the radial menu, whose buttons hide it and call the public facade methods. The facades check the
 * selection before opening a dialog, and some also check the user's role or the employee's cargo.
 * Delete and deactivate ask for confirmation, show a wait screen, await the request through
 * RespuestaTrasEspera, then reload on success. One CancellationTokenSource field is shared by
 * CargarDatos, CancelAsync and AbrirAsignar, so only one load runs at a time.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Empleados
{
    public partial class EmpleadosLista : BaseForm, IRefreshable, ICancellable
    {
        private readonly EmpleadosApiService _empleadosApiService;
        /// <summary>
        /// The source of the load in progress, or null when none is running; CancelAsync swaps it
        /// out, and CargarDatos clears it only if it still holds its own source.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Set by gridView_RowCellClick; all three are reset together when the focused row gives no
        /// Id, while Nombre can be null even with an Id, so the facades check both Id and Nombre.
        /// </summary>
        private string? _seleccionadoId;
        private string? _seleccionadoNombre;
        private string? _seleccionadoCargo;

        public EmpleadosLista(EmpleadosApiService empleadosApiService)
        {
            InitializeComponent();
            _empleadosApiService = empleadosApiService;
        }

        private async void EmpleadosLista_Shown(object sender, EventArgs e)
        {
            await CargarDatos();
        }

        // ── Métodos de fachada ───────────────────────────────────────────────
        public void AbrirModificar()
        {
            // The facades that act on the selected row repeat this check, with the same notice,
            // before doing any work.
            if (_seleccionadoId is null || _seleccionadoNombre is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN EMPLEADO", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MostrarDialogo<EmpleadosModificar>(Program.ServiceProvider, dialogo =>
                dialogo.EmpleadoId = _seleccionadoId);
        }

        /// <summary>
        /// Worked out once when the form is built, so a later change to Default.UsuarioCargoId does
        /// not affect this form; only AbrirNuevo reads it.
        /// </summary>
        private readonly bool _isAdmin = Default.UsuarioCargoId == 5 || Default.UsuarioCargoId == 17;
        public void AbrirNuevo()
        {
            if (!_isAdmin)
            {
                InformarAccesoRestringido();
                return;
            }
            MostrarDialogo<EmpleadosNuevo>(Program.ServiceProvider);
        }

        public void AbrirTraslado()
        {
            if (_seleccionadoId is null || _seleccionadoNombre is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN EMPLEADO", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Exact, case-sensitive match on the Cargo cell text; a null cargo is also refused.
            if (_seleccionadoCargo != "GESTOR DE COBRO")
            {
                Dialogos.MostrarMensaje(this, "SOLO LOS EMPLEADOS CON CARGO DE GESTOR DE COBRO PUEDEN TRASLADAR CARTERA",
                    "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MostrarDialogo<EmpleadosTrasladoCartera>(Program.ServiceProvider, dialogo =>
                dialogo.EmpleadoId = _seleccionadoId);
        }

        public async Task AbrirEliminar()
        {
            if (_seleccionadoId is null || _seleccionadoNombre is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN EMPLEADO", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var confirm = Dialogos.MostrarMensaje(
                this, $"¿ESTÁ SEGURO QUE DESEA ELIMINAR EL EMPLEADO {_seleccionadoNombre}?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Anything but Yes, including closing the box, cancels the delete.
            if (confirm != DialogResult.Yes) return;

            // RespuestaTrasEspera closes this wait screen in its finally block, so it closes on
            // success, on a refusal and on an exception.
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            var mensaje = await RespuestaTrasEspera(_empleadosApiService.DeleteAsync(_seleccionadoId));

            // A non-null message is the server's reason for refusing the delete or the request
            // error; null means success and triggers the reload.
            if (mensaje is not null)
            {
                Dialogos.MostrarMensaje(this, mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL EMPLEADO SE ELIMINÓ CORRECTAMENTE", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            await CargarDatos();
        }

        public void AbrirAsignar()
        {
            if (_seleccionadoId is null || _seleccionadoNombre is null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN EMPLEADO", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Stops any load still running before the dialog opens; the cancelled load is
            // swallowed, so the grid keeps its previous data.
            _cancellationToken?.Cancel();
            MostrarDialogo<EmpleadosAsignarCliente>(Program.ServiceProvider, dialogo =>
                dialogo.EmpleadoId = _seleccionadoId);
        }

        // ── Handlers de eventos ──────────────────────────────────────────────
        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Reads values from the focused row rather than from e.RowHandle.
            var id    = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Id")?.ToString();
            if (id is null)
            {
                _seleccionadoId = _seleccionadoNombre = _seleccionadoCargo = null;
                return;
            }
            var nombre = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Nombre")?.ToString();
            var cargo  = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Cargo")?.ToString();

            _seleccionadoId     = id;
            _seleccionadoNombre = nombre;
            _seleccionadoCargo  = cargo;

            // The selection is stored before the menu opens, so menu actions apply to the row that
            // was right-clicked.
            if (e.Button == MouseButtons.Right)
                radialMenu.ShowPopup(Control.MousePosition);
        }

        private void btnNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            AbrirNuevo();
        }

        private void btnModifcar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            AbrirModificar();
        }

        private async void btnEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            await AbrirEliminar();
        }

        private void btnAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            AbrirAsignar();
        }

        private void btnTrasladar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();
            AbrirTraslado();
        }

        private async void btnBaja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu.HidePopup();

            // Unlike the facades, this returns silently when no employee is selected.
            if (_seleccionadoId is null || _seleccionadoNombre is null) return;

            var confirm = Dialogos.MostrarMensaje(
                this, $"¿ESTÁ SEGURO QUE DESEA DAR DE BAJA AL EMPLEADO {_seleccionadoNombre}?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes) return;

            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            // Follows the same wait-screen and message handling as AbrirEliminar, but calls
            // InactivarAsync.
            var mensaje = await RespuestaTrasEspera(_empleadosApiService.InactivarAsync(_seleccionadoId));

            if (mensaje is not null)
            {
                Dialogos.MostrarMensaje(this, mensaje, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL EMPLEADO SE DIO DE BAJA CORRECTAMENTE", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            await CargarDatos();
        }

        /// <summary>
        /// An async void handler returns at its first await that does not finish at once, so the
        /// close does not wait for the cancellation.
        /// </summary>
        private async void EmpleadosLista_FormClosing(object sender, FormClosingEventArgs e)
            => await CancelAsync();

        public async Task CancelAsync()
        {
            // Taking the source and clearing the field in one step means that, of two concurrent
            // callers, only one cancels and disposes it; the other gets null and returns.
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
            cts.Dispose();
        }

        public async Task CargarDatos()
        {
            // Example: if load A is running when load B starts, this cancels A and clears the
            // field; B then stores its own source, A's await throws OperationCanceledException,
            // which is caught because A's source was cancelled, and A's finally sees B's source in
            // the field and leaves it.
            await CancelAsync();
            var cts = new CancellationTokenSource();
            _cancellationToken = cts;
            try
            {
                // The grid is only assigned on success, so after a cancel or an HTTP error it
                // keeps its previous data.
                gridControl.DataSource = await _empleadosApiService.GetListaAsync(sucursalId: Default.UsuarioSucursalId, cancellationToken: cts.Token);
            }
            catch (OperationCanceledException) when (cts.IsCancellationRequested) { }
            catch (HttpRequestException ex)
            {
                // Only HTTP errors are shown here; any other exception goes up to the caller.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Clears the field only if no newer load has replaced this source in the meantime.
                if (ReferenceEquals(_cancellationToken, cts))
                    _cancellationToken = null;
                cts.Dispose();
            }
        }

        /// <summary>
        /// The reply of a delete or deactivate started behind the wait screen, which closes once it ends: the
        /// server's message, or the request's own when it fails; null means success.
        /// </summary>
        private static async Task<string?> RespuestaTrasEspera(Task<string?> solicitud)
        {
            try
            {
                return await solicitud;
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
            {
                // TaskCanceledException includes an HttpClient timeout, so a timeout comes back as
                // a message; other exceptions still propagate after the finally block closes the
                // wait screen.
                return ex.Message;
            }
            finally
            {
                Dialogos.CerrarEspera();
            }
        }
    }
}
