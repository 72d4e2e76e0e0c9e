/*
 * Shows the branch's abonos in a read-only grid and, from a right-click radial menu, opens dialogs
 * to add, modify or annul one. When the form is shown, CargarDatos fetches the list for
 * Settings.Default.UsuarioSucursalId and projects each item into AbonoViewModel rows. The
 * _cancellationToken field is the one shared handle on the running load; CancelAsync clears and
 * cancels it, and it runs before the load dialog opens, before the modify dialog opens, on form
 * closing and at the start of each new load.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Transacciones.Abonos;

public partial class AbonosLista : BaseForm, IRefreshable, ICancellable
{
    private readonly bool _isAdmin;
    /// <summary>
    /// Row type bound to the grid; Cedula has no grid column but is still searched by the find
    /// panel.
    /// </summary>
    private record AbonoViewModel(string Id, string PrestamoId, string Nombre, string Cedula, decimal MontoCuota, DateTimeOffset Fecha, string Gestor, string Metodo, decimal Monto, decimal Saldo);
    private readonly AbonosService _abonosService;
    private readonly AbonosApiService _abonosApiService;
    private CancellationTokenSource? _cancellationToken;
    public AbonosLista(AbonosService abonosService, AbonosApiService abonosApiService)
    {
        var cargoId = Settings.Default.UsuarioCargoId;
        // Admin rights come from either of two cargo ids or the cargo text "PROGRAMADOR", read
        // once at construction; a change in settings later does not affect an open form.
        _isAdmin = cargoId is 5 or 17 || Settings.Default.UsuarioCargo == "PROGRAMADOR";
        InitializeComponent();
        _abonosService = abonosService;
        _abonosApiService = abonosApiService;
        gridView.ParseFindPanelText += (_, e) =>
        {
            var text = e.FindPanelText.Trim();
            if (text.Length == 0) return;
            // Replaces the default find with prefix matching on four fields, so " Ana " matches
            // rows whose Nombre, Gestor, Cedula or PrestamoId begins with "Ana". Empty or blank
            // text returns without setting Handled, leaving the grid's own handling.
            e.SetFindCriteria(CriteriaOperator.Parse(
                "StartsWith([Nombre], ?) OR StartsWith([Gestor], ?) OR StartsWith([Cedula], ?) OR StartsWith([PrestamoId], ?)",
                text, text, text, text));
            e.Handled = true;
        };
    }
    private async void AbonosLista_Shown(object sender, EventArgs e)
    {
        await CargarDatos();
    }
    public async Task AbrirNuevo()
    {
        await CancelAsync();
        MostrarDialogo<AbonosNuevo>(Program.ServiceProvider);
    }
    public async Task AbrirModificar()
    {
        // Checks run in order: a focused row first, then admin rights, and only then is any
        // pending load cancelled and the server asked.
        if (gridView.GetFocusedRow() is not AbonoViewModel row)
        {
            XtraMessageBox.Show(this, "DEBE SELECCIONAR UN ABONO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (!_isAdmin)
        {
            InformarAccesoRestringido();
            return;
        }
        await CancelAsync();
        try
        {
            var puedeCambiar = await _abonosApiService.PuedeCambiarAsync(row.Id);
            // Only an explicit true opens the dialog; any other answer shows the refusal message.
            if (puedeCambiar == true)
            {
                MostrarDialogo<AbonosModificar>(Program.ServiceProvider, dialogo =>
                {
                    dialogo.AbonoId = row.Id;
                });
            }
            else
            {
                XtraMessageBox.Show(this, "NO SE PUEDE MODIFICAR ESTE ABONO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
    private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
            radialMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
    }
    private async void btnNuevoAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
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
    private async void AbonosLista_FormClosing(object sender, FormClosingEventArgs e)
    {
        await CancelAsync();
    }
    public async Task CancelAsync()
    {
        // Exchange hands the source to exactly one caller, so two overlapping calls never cancel
        // or dispose the same source twice here.
        var cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);
        if (cancellationToken is null)
        {
            return;
        }
        await cancellationToken.CancelAsync();
        cancellationToken.Dispose();
    }
    public async Task CargarDatos()
    {
        await CancelAsync();
        var cancellationToken = new CancellationTokenSource();
        _cancellationToken = cancellationToken;
        try
        {
            var response = await _abonosApiService.GetListaAsync(Settings.Default.UsuarioSucursalId, cancellationToken.Token);
            // A load superseded by a newer one, or finishing after the form closed, must not touch
            // the grid.
            if (IsDisposed || cancellationToken.IsCancellationRequested) return;
            gridControl.DataSource = response
                .Select(x => new AbonoViewModel(x.Id, x.PrestamoId, x.Cliente, x.Cedula, x.MontoCuota, x.Fecha, x.Gestor, x.Metodo, x.Monto, x.Saldo))
                .ToList();
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
        }
        catch (HttpRequestException ex)
        {
            if (!IsDisposed) XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            // Clears the field only if no newer load has replaced it, so a later load's source is
            // not lost.
            if (ReferenceEquals(_cancellationToken, cancellationToken))
                _cancellationToken = null;
            cancellationToken.Dispose();
        }
    }
}
