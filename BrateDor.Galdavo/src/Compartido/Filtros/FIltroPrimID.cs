/*
 * Fetches the PRIM monthly closes from the loans API when the form loads and shows them in a
 * searchable lookup. When the user continues, it passes the chosen close's Id and FechaCorte to
 * OnContinue and closes the form. The load keeps its cancellation source in _cancellation, so
 * closing the form mid-request cancels it. The continue button stays disabled until at least one
 * close has arrived.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    public partial class FIltroPrimID : DevExpress.XtraEditors.XtraForm
    {
        private readonly PrestamosApiService _prestamosService;
        private List<CierrePrimItem> _cierres = new();
        private CancellationTokenSource? _cancellation;
        /// <summary>
        /// Must be assigned before the user continues; if it is null, validarYcontinuar shows an
        /// error and the form stays open.
        /// </summary>
        public Action<int, DateOnly>? OnContinue;

        public FIltroPrimID(PrestamosApiService prestamosService)
        {
            InitializeComponent();
            _prestamosService = prestamosService;
        }

        private async void FIltroPrimID_Load(object sender, EventArgs e)
        {
            using var cancellation = new CancellationTokenSource();
            _cancellation = cancellation;
            btnGenerar.Enabled = false;

            try
            {
                _cierres = await _prestamosService.GetCierresPrimAsync(cancellation.Token);

                // The form may have closed during the await, and touching its disposed controls
                // would throw.
                if (IsDisposed || Disposing)
                    return;

                IDPRIMTXT.Properties.DataSource = _cierres;
                IDPRIMTXT.Properties.ValueMember = "Id";
                IDPRIMTXT.Properties.DisplayMember = "Descripcion";
                btnGenerar.Enabled = _cierres.Count > 0;

                if (_cierres.Count == 0)
                {
                    XtraMessageBox.Show(this, "NO HAY CIERRES MENSUALES FINALIZADOS PARA SELECCIONAR.", "AVISO");
                }
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (Exception ex) when (ex is HttpRequestException or JsonException)
            {
                if (!IsDisposed && !Disposing)
                {
                    XtraMessageBox.Show(this, "NO SE PUDIERON CARGAR LOS CIERRES. VUELVA A INTENTARLO.", "ERROR");
                }
            }
            finally
            {
                // The using statement disposes this source on exit, so the field is cleared only
                // if it still refers to it, never to a newer one.
                if (ReferenceEquals(_cancellation, cancellation))
                {
                    _cancellation = null;
                }
            }
        }

        private void validarYcontinuar()
        {
            if (OnContinue == null)
            {
                XtraMessageBox.Show(
                    this,
                    "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.",
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // EditValue holds the selected item's "Id" (the ValueMember), and is null with no
            // selection, which makes TryParse fail. The parsed id must also match a loaded close.
            if (!int.TryParse(IDPRIMTXT.EditValue?.ToString(), out int idPrim)
                || _cierres.Find(x => x.Id == idPrim) is not { } cierreSeleccionado)
            {
                XtraMessageBox.Show(
                    this,
                    "SELECCIONE UN CIERRE MENSUAL DE LA LISTA.",
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            OnContinue.Invoke(cierreSeleccionado.Id, cierreSeleccionado.FechaCorte);
            Close();
        }

        private void btnGenerar_Click(object sender, EventArgs e) => validarYcontinuar();
        /// <summary>
        /// After loading ends, _cancellation is null, so closing does nothing here.
        /// </summary>
        private void FIltroPrimID_FormClosing(object sender, FormClosingEventArgs e) => _cancellation?.Cancel();
    }
}
