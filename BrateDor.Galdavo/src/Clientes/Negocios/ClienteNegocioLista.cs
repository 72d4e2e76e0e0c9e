/*
 * Shows the business records of the user's branch in a read-only grid and offers create, modify
 * and delete actions, with modify and delete limited by role. Data comes from the API service, is
 * mapped into a private row record and is bound to the grid. All requests share one
 * CancellationTokenSource field: each operation first cancels whatever is in flight, publishes its
 * own source, and in its finally clears the field only if it still owns it. Loading runs when the
 * form is first shown and again after a delete; closing the form cancels any pending request.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Properties;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.Json;

namespace BrateDor.Galdavo.Clientes.Negocios;

public partial class ClienteNegocioLista : BaseForm, IRefreshable, ICancellable
{
    // SERVICIOS
    private readonly NegociosApiService _negociosApiService;

    // COMPATIBILIDAD
    private CancellationTokenSource? _cancellationToken;

    // ESTADO
    private readonly bool _isOperator;
    private readonly bool _isAdmin;

    // COMPONENTES
    private record NegocioViewModel(
        string Id,
        string Nombre,
        string RazonSocial,
        string Ruc,
        string GiroDeNegocio,
        string Telefono,
        string Local,
        string Direccion,
        DateTimeOffset Fecha,
        string ClienteIdentificacion,
        string Sector,
        string ClienteId
    );

    // COMPONENTES
    public ClienteNegocioLista(NegociosApiService negociosApiService)
    {
        InitializeComponent();
        _negociosApiService = negociosApiService;
        // Both role flags are read from settings once, at construction, so a later change to the
        // stored role has no effect on an open form.
        _isOperator = Settings.Default.UsuarioCargoId == 6;
        _isAdmin = Settings.Default.UsuarioCargoId is 5 or 17;

        // Replaces the grid's default find parsing with a prefix match over six fields, three of
        // which have no visible column, so typing "20" also finds rows whose ClienteId or
        // ClienteIdentificacion starts with "20".
        gridView.ParseFindPanelText += (sender, e) =>
        {
            var texto = e.FindPanelText.Trim();

            // Whitespace-only input leaves Handled false, so the grid falls back to its own find
            // behaviour.
            if (texto.Length == 0)
            {
                return;
            }

            // The same trimmed text is bound once per ? placeholder, so the argument count must
            // stay equal to the number of StartsWith terms.
            e.SetFindCriteria(CriteriaOperator.Parse(
                "StartsWith([Nombre], ?) OR StartsWith([ClienteIdentificacion], ?) OR StartsWith([RazonSocial], ?) OR StartsWith([Sector], ?) OR StartsWith([ClienteId], ?) OR StartsWith([Id], ?)",
                texto, texto, texto, texto, texto, texto));
            e.Handled = true;
        };
    }

    // EVENTOS UI
    private async void ClienteNegocioLista_Shown(object sender, EventArgs e)
    {
        await CargarDatos();
    }

    // OPERACIONES
    public async Task AbrirNuevo()
    {
        await CancelAsync();

        MostrarDialogo<ClienteNegocioSeleccionarCliente>(Program.ServiceProvider);
    }

    public async Task AbrirEliminar()
    {
        if (!_isOperator && !_isAdmin)
        {
            XtraMessageBox.Show(this, "NO TIENE PERMISO PARA ELIMINAR NEGOCIOS", "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            return;
        }

        // The type pattern rejects both null (no focused row) and any row that is not a
        // NegocioViewModel.
        var focusedRow = gridView.GetFocusedRow();

        if (focusedRow is not NegocioViewModel seleccionado)
        {
            XtraMessageBox.Show(this, "SELECCIONE UN NEGOCIO", "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            return;
        }

        var dialog = XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA ELIMINAR EL NEGOCIO " + seleccionado.RazonSocial + "?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        if (dialog != DialogResult.Yes) return;

        // Cancels a running load before publishing this delete's source, so closing the form can
        // abort the delete.
        await CancelAsync();

        var cancellationToken = new CancellationTokenSource();
        _cancellationToken = cancellationToken;

        try
        {
            var error = await _negociosApiService.DeleteAsync(seleccionado.Id, cancellationToken.Token);

            // By the time the await returns, the form may be closed or the request superseded;
            // neither case should show a message.
            if (IsDisposed || cancellationToken.IsCancellationRequested)
            {
                return;
            }

            // A null result means success; otherwise the returned text is shown to the user as it
            // is.
            if (error is null)
            {
                XtraMessageBox.Show(this, "EL NEGOCIO HA SIDO ELIMINADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK);
            }
            else
            {
                XtraMessageBox.Show(this, error, "AVISO", MessageBoxButtons.OK);
            }
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
        }
        finally
        {
            // A newer operation may already have replaced the field; clearing it unconditionally
            // would orphan that operation's source.
            if (ReferenceEquals(_cancellationToken, cancellationToken))
            {
                _cancellationToken = null;
            }

            cancellationToken.Dispose();
        }

        // The list is reloaded after success, failure or cancellation alike, as long as the form
        // still exists.
        if (!IsDisposed)
        {
            await CargarDatos();
        }
    }

    public async Task AbrirModificar()
    {
        if (!_isOperator && !_isAdmin)
        {
            XtraMessageBox.Show(this, "NO TIENE PERMISO PARA MODIFICAR NEGOCIOS", "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            return;
        }

        var focusedRow = gridView.GetFocusedRow();

        if (focusedRow is not NegocioViewModel seleccionado)
        {
            XtraMessageBox.Show(this, "SELECCIONE UN NEGOCIO", "AVISO",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            return;
        }

        await CancelAsync();

        MostrarDialogo<ClienteNegocioModificar>(Program.ServiceProvider, dialogo =>
        {
            dialogo.NegocioId = seleccionado.Id;
        });
    }

    // EVENTOS
    private async void ClienteNegocioLista_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The handler does not delay the close; it only signals cancellation to the pending
        // request.
        await CancelAsync();
    }

    // MÉTODOS
    public async Task CancelAsync()
    {
        // Taking the source out atomically means only one caller cancels and disposes it, even if
        // several call this together.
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
            var negocios = await _negociosApiService.GetListaAsync(Settings.Default.UsuarioSucursalId, null, null, cancellationToken.Token);

            if (IsDisposed || cancellationToken.IsCancellationRequested)
            {
                return;
            }

            // Each API item becomes one row whose properties match the columns' FieldName values;
            // for example Matricula fills the RUC column and a null ClienteNombre shows as empty.
            gridControl.DataSource = negocios.Select(x => new NegocioViewModel(
                x.Id,
                x.ClienteNombre ?? string.Empty,
                x.Nombre,
                x.Matricula,
                x.Nombre,
                x.Telefono,
                x.Local,
                x.Direccion?.PrimeraLinea,
                x.Fecha,
                x.ClienteIdentificacion,
                x.Sector,
                x.ClienteId
            )).ToList();
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
        }
        catch (HttpRequestException exception)
        {
            // Only HTTP failures are reported; other exceptions propagate out of the method.
            if (!IsDisposed)
            {
                XtraMessageBox.Show(this, exception.Message, "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        finally
        {
            if (ReferenceEquals(_cancellationToken, cancellationToken))
            {
                _cancellationToken = null;
            }

            cancellationToken.Dispose();
        }
    }

    // EVENTOS GRID
    private async void gridView_DoubleClick(object sender, EventArgs e)
    {
        // A double-click goes through the same permission and selection checks as the modify
        // action.
        await AbrirModificar();
    }
}
