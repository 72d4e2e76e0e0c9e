/*
 * Loads or creates the impulsado request for one projection, shows its amount, and saves an edited
 * amount. The caller sets ProyeccionId and ProyeccionFecha before showing the form. Load copies
 * them into the read-only editors. Shown then fetches the request, keeps its Id, and unlocks the
 * amount editor and the save button. Saving validates the amount, sends it with the projection and
 * request ids, and closes the form with DialogResult.OK on success. Both async handlers publish
 * their CancellationTokenSource in _cancellationToken so that CancelAsync can stop the call in
 * flight.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using static BrateDor.Galdavo.API.Shared.Dialogos;
using System.Net;
using System.Threading;
using DefaultBoolean = DevExpress.Utils.DefaultBoolean;

namespace BrateDor.Galdavo.Prestamos.Impulsados
{
    public partial class ImpulsadosSolicitarView : FadeInForm, ICancellable
    {
        private readonly ProyeccionesApiService _proyeccionesApiService;
        /// <summary>
        /// Holds the source of the call in progress, or null. A handler clears it only if it still
        /// holds that handler's own source, so a newer call's source is never dropped.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        private string? _solicitudId;

        /// <summary>
        /// Set by the caller before showing the form; Load and Shown both read these two fields.
        /// </summary>
        public string? ProyeccionId;
        public DateOnly? ProyeccionFecha;

        public ImpulsadosSolicitarView(ProyeccionesApiService proyeccionesApiService)
        {
            InitializeComponent();
            // Save stays disabled until Shown has loaded a request and set _solicitudId.
            btnGuardar.Enabled = false;
            _proyeccionesApiService = proyeccionesApiService;
        }

        private void ImpulsadosSolicitarView_Load(object sender, EventArgs e)
        {
            txtCodigo.EditValue = ProyeccionId;
            txtFecha.EditValue = ProyeccionFecha;
        }

        private async void ImpulsadosSolicitarView_Shown(object sender, EventArgs e)
        {
            // If either value is missing, the form only warns, and the amount editor and save
            // button stay locked.
            if (ProyeccionId is null || ProyeccionFecha is null)
            {
                Dialogos.MostrarMensaje(
                    this,
                    "NO SE HA ESPECIFICADO EL ID DE LA PROYECCIÓN.",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            using var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;

            try
            {
                // A null response becomes an exception, so the general catch reports it like any
                // other load failure.
                var response = await _proyeccionesApiService.ObtenerOCrearSolicitudImpulsadoAsync(
                    ProyeccionId,
                    cancellation.Token)
                    ?? throw new InvalidOperationException("NO SE PUDO CREAR LA SOLICITUD DE MONTO IMPULSADO.");

                _solicitudId = response.Id;
                txtMonto.EditValue = response.Monto;
                // The amount becomes editable only after a successful load.
                txtMonto.ReadOnly = false;
                btnGuardar.Enabled = true;
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                // Cancellation from this call's own source ends quietly. Any other
                // OperationCanceledException falls to the general catch.
                return;
            }
            catch (Exception ex)
            {
                Dialogos.MostrarMensaje(
                    this,
                    "NO SE PUDO CARGAR LA SOLICITUD." + Environment.NewLine + ex.Message,
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                if (ReferenceEquals(_cancellationToken, cancellation))
                    _cancellationToken = null;
            }
        }

        private async void btnGuardar_Click(object sender, EventArgs e)
        {
            // The Enabled check drops clicks while a save is running, because the button is
            // disabled during the save.
            if (_solicitudId is null || !btnGuardar.Enabled)
                return;

            // The edit value's text is parsed. Null, non-numeric, zero or negative values such as
            // "0" or "-5" are rejected.
            if (!decimal.TryParse(txtMonto.EditValue?.ToString(), out decimal monto) || monto <= 0)
            {
                Dialogos.MostrarMensaje(
                    this,
                    "INGRESE UN MONTO MAYOR QUE CERO.",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                txtMonto.Focus();
                return;
            }

            // Cancels any pending load first. The new source then replaces it in
            // _cancellationToken.
            await CancelAsync();
            btnGuardar.Enabled = false;
            using var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            var guardado = false;

            try
            {
                // The wait form opened here is closed again in each catch and in finally.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true);

                await _proyeccionesApiService.ActualizarSolicitudImpulsadoAsync(
                    ProyeccionId,
                    _solicitudId,
                    monto,
                    cancellation.Token);

                guardado = true;
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
                // A NotFound status gets its own informational message instead of the generic
                // error.
                Dialogos.CerrarEspera();
                Dialogos.MostrarMensaje(
                    this,
                    "NO SE HA PODIDO ACTUALIZAR EL REGISTRO",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Dialogos.CerrarEspera();
                Dialogos.MostrarMensaje(
                    this,
                    "NO SE PUDO GUARDAR EL MONTO SOLICITADO." + Environment.NewLine + ex.Message,
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                Dialogos.CerrarEspera();

                if (ReferenceEquals(_cancellationToken, cancellation))
                    _cancellationToken = null;

                // The button is not touched if the form was disposed while awaiting.
                if (!IsDisposed && !Disposing)
                    btnGuardar.Enabled = true;
            }

            // Runs after finally, so the wait form is already closed when the success message
            // appears.
            if (guardado && !IsDisposed && !Disposing)
            {
                Dialogos.MostrarMensaje(
                    this,
                    "MONTO SOLICITADO GUARDADO CORRECTAMENTE.",
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        public async Task CancelAsync()
        {
            // The field is copied into a local because a finishing handler may set it to null.
            var cancellationToken = _cancellationToken;
            if (cancellationToken is not null)
                await cancellationToken.CancelAsync();
        }
    }
}
