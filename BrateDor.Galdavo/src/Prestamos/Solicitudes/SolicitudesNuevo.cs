/*
 * Lets the user pick an active loan, shows its details read-only and sends a request for it. On
 * load the service's loans are filtered to those with Estado "ACTIVO" and bound to the lookup, and
 * a loan and request type can be preselected through the public fields. Picking a loan fills the
 * detail fields from the selected row. Sending validates, asks for confirmation, posts the request
 * and closes the form on success. The cancellation source exists only while loading, so closing
 * the form cancels a load still in progress.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Prestamos.Solicitudes;

public partial class SolicitudesNuevo : FadeInOutForm
{
    private readonly PrestamosApiService _prestamosService;
    /// <summary>
    /// True while a request is being sent, so a second click cannot send it twice; it is reset in
    /// the finally block.
    /// </summary>
    private bool _enviando;

    public string PrestamoId;
    public string SolicitudTipo;

    public SolicitudesNuevo(PrestamosApiService prestamosService)
    {
        InitializeComponent();
        EvitarParpadeo();
        _prestamosService = prestamosService;
    }

    private async void Solicitud_Load(object sender, EventArgs e)
    {
        _cancellationToken = new CancellationTokenSource();
        try
        {
            // Replaces the designer's binding source with the filtered list; the lookup shows
            // Nombre but its value stays Id.
            sleCodigo.Properties.DataSource = (await _prestamosService.GetPrestamosSolicitudAsync(_cancellationToken.Token))
                .Where(x => x.Estado == "ACTIVO")
                .ToList();
            sleCodigo.Properties.ValueMember = "Id";
            sleCodigo.Properties.DisplayMember = "Nombre";

            // Preselects only when both fields are set; the new lookup value drives
            // sleCodigo_TextChanged, which fills the details.
            if (PrestamoId != null && SolicitudTipo != null)
            {
                sleCodigo.EditValue = PrestamoId;
                cbxTipoSolicitud.Text = SolicitudTipo;
            }
        }
        catch (OperationCanceledException ex) when (ex.CancellationToken == _cancellationToken.Token) { }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            // Disposed and cleared after loading, so FormClosing's Cancel does nothing once the
            // load has ended.
            _cancellationToken.Dispose();
            _cancellationToken = (null);
        }
    }

    private CancellationTokenSource _cancellationToken;

    private void sleCodigo_TextChanged(object sender, EventArgs e)
    {
        // Null when no row is selected, so the detail fields keep their previous values.
        var row = sleCodigo.GetSelectedDataRow() as PrestamoParaSolicitud;

        if (row == null)
        {
            return;
        }

        txtCliente.Text = row.Nombre;
        txtImporte.Text = row.Importe.ToString("C");
        txtCuota.Text = row.Cuota.ToString("C");
        txtSaldo.Text = row.Saldo.ToString("C");
        dtpVencimiento.EditValue = row.FechaVencimiento;
    }

    private bool Validar()
    {
        if (!validaciones.Validate())
            return false;

        if (sleCodigo.Text is null or "")
            return false;
        if (meDescripcion.Text is null or "")
            return false;

        // "SELECCIONAR" is the combo's initial placeholder, so it counts as no type chosen.
        return
            !string.IsNullOrEmpty(cbxTipoSolicitud.Text) &&
            cbxTipoSolicitud.Text != "SELECCIONAR";
    }

    private async void btnEnviarSolicitud_Click(object sender, EventArgs e)
    {
        if (_enviando || !Validar()) return;

        if (sleCodigo.GetSelectedDataRow() is not PrestamoParaSolicitud row) return;

        if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE ENVIAR LA SOLICITUD?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        _enviando = true;
        btnEnviarSolicitud.Enabled = false;

        try
        {
            // The balance is taken from the selected row, not from the formatted txtSaldo text.
            var request = new SolicitudPrestamoRequest(row.Id, cbxTipoSolicitud.Text, meDescripcion.Text, row.Saldo);
            await _prestamosService.CrearSolicitudAsync(request);
            XtraMessageBox.Show(this, "LA SOLICITUD HA SIDO ENVIADA CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
        catch (HttpRequestException ex)
        {
            XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            _enviando = false;
            // On success Close disposes the form, so the button is re-enabled only if it still
            // exists.
            if (!IsDisposed) btnEnviarSolicitud.Enabled = true;
        }
    }

    private void btnCancelarSolicitud_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void SolicitudesNuevo_FormClosing(object sender, FormClosingEventArgs e)
    {
        _cancellationToken?.Cancel();
    }
}
