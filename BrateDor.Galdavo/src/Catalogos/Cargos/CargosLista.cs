/*
 * Loads job positions from an employee API service into a grid and lets the user register new
 * ones. Both Load and the register button call CargarDatos, which stores its token source in a
 * shared field so FormClosing or CancelAsync can cancel a pending request. Registering checks the
 * name, asks for confirmation and shows a wait screen during the API call. On success it reloads
 * the grid.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Catalogos.Cargos;

public partial class CargosLista : BaseForm, ICancellable
{
    private readonly EmpleadosApiService _empleadosApiService;
    /// <summary>
    /// Token source of the load in progress, or null when none is pending.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;

    public CargosLista(EmpleadosApiService empleadosApiService)
    {
        InitializeComponent();
        _empleadosApiService = empleadosApiService;
    }

    async Task CargarDatos()
    {
        var cancellationToken = new CancellationTokenSource();
        _cancellationToken = cancellationToken;

        try
        {
            IReadOnlyList<CargoResponse> cargos = await _empleadosApiService.GetCargosAsync(cancellationToken.Token);

            // Each cargo is projected into an anonymous Id/Nombre object, matching the FieldName
            // of the two grid columns.
            gridControl.DataSource = cargos
                .Select(cargo => new { cargo.Id, cargo.Nombre })
                .ToList();
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            // Se cancela si el formulario se cierra antes de que la API responda.
        }
        catch (HttpRequestException ex)
        {
            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        finally
        {
            // A newer load may already have replaced the field, and clearing it unconditionally
            // would leave that newer request impossible to cancel.
            if (ReferenceEquals(_cancellationToken, cancellationToken))
            {
                _cancellationToken = null;
            }

            cancellationToken.Dispose();
        }
    }

    async void CargosLista_Load(object sender, EventArgs e)
    {
        await CargarDatos();
    }

    async void btnRegistrarNuevo_Click(object sender, EventArgs e)
    {
        // Stops here when the name box is blank, under the IsNotBlank rule set in the designer.
        if (!validaciones.Validate()) return;

        if (Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA REGISTRAR EL CARGO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            return;

        SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
        string? errorMessage = await _empleadosApiService.CreateCargoAsync(txtNombre.Text);
        Dialogos.CerrarEspera();

        // A null result means the API accepted the cargo. Any text is shown as the error, and the
        // name box keeps its value.
        if (errorMessage is not null)
        {
            Dialogos.MostrarMensaje(errorMessage, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return;
        }

        Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO REGISTRADOS CORRECTAMENTE!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        txtNombre.Text = string.Empty;
        await CargarDatos();
    }

    void CargosLista_FormClosing(object sender, FormClosingEventArgs e)
    {
        _cancellationToken?.Cancel();
    }

    public async Task CancelAsync()
    {
        // Exchange reads and clears the field in one step, so a second caller gets null and
        // returns.
        CancellationTokenSource? cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);
        if (cancellationToken is null)
        {
            return;
        }

        await cancellationToken.CancelAsync();
        cancellationToken.Dispose();
    }
    /// <summary>
    /// Disposes the designer's component container, which owns the validation provider, before the
    /// base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
