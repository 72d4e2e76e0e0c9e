/*
 * Edits an existing payment: on load it fetches the record by AbonoId and fills the fields, and
 * the MODIFICAR button sends the method, bank and reference back after a confirmation. Choosing
 * EFECTIVO clears and locks bank and reference. A null reply from the update counts as success,
 * and any other reply is shown as a warning. Closing the form cancels a load that is still
 * running.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Transacciones.Abonos
{
    public partial class AbonosModificar : FadeInForm
    {
        private readonly AbonosApiService _abonosApiService;
        /// <summary>
        /// This exists only while the load request runs, because the finally block disposes it and
        /// sets it to null.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        /// <summary>
        /// Must be set before Load runs, or the fields stay empty and MODIFICAR does nothing.
        /// </summary>
        public string AbonoId;
        
        public AbonosModificar(AbonosApiService abonosApiService)
        {
            InitializeComponent();

            EvitarParpadeo();
            _abonosApiService = abonosApiService;
        }

        private async void btnModificar_Click(object sender, EventArgs e)
        {
            if (AbonoId == null || Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA MODIFICAR LOS DATOS DEL PRESTAMO?", "AVISO", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion));

            // For EFECTIVO, bank and reference are sent as null whatever the fields show.
            var response = await _abonosApiService.UpdateAsync(AbonoId, new ModificarAbonoRequest(cbMetodo.Text, 
                
                cbMetodo.Text == "EFECTIVO" ? null : cbBanco.Text,
                cbMetodo.Text == "EFECTIVO" ? null : txtReferencia.Text));

            Dialogos.CerrarEspera();

            if (response == null)
            {
                Dialogos.MostrarMensaje(this, "EL ABONO HA SIDO ACTUALIZADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Disposing closes the form once the update has succeeded.
                Dispose();
            }
            else
            {
                Dialogos.MostrarMensaje(this, response, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void AbonosModificar_Load(object? sender, EventArgs e)
        {
            _cancellationToken = new CancellationTokenSource();

            try
            {
                if (AbonoId == null)
                    return;

                AbonoResponse? response = await _abonosApiService.GetAsync(AbonoId, _cancellationToken.Token);

                if (response == null)
                    return;

                txtAbono.Text = response.Monto.ToString(CultureInfo.CurrentCulture);
                txtBalance.Text = response.Saldo.ToString(CultureInfo.CurrentCulture);
                // The balance before this payment is rebuilt from the stored values, so a Saldo of
                // 700 and a Monto of 300 show 1000.
                txtSaldoAnterior.Text = (response.Saldo+response.Monto).ToString(CultureInfo.CurrentCulture);

                // Setting the method first lets cbMetodo_EditValueChanged set the read-only state
                // before bank and reference are filled below.
                cbMetodo.EditValue = response.Metodo;
                cbBanco.Text = response.Banco;
                txtReferencia.Text = response.Referencia;
                txtAbono.Focus();
            }
            catch (OperationCanceledException ex) when (ex.CancellationToken == _cancellationToken.Token)
            {
                // Only a cancellation from this form's own token, raised on closing, is ignored
                // without a message.
                return;
            }
            catch (HttpRequestException ex)
            {
                // The form may already be gone by the time the request fails, so no dialog is
                // shown then.
                if (!IsDisposed)
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            finally
            {
                _cancellationToken.Dispose();
                _cancellationToken = null;
            }
        }

        private void cbMetodo_EditValueChanged(object sender, EventArgs e)
        {
            if(cbMetodo.Text == "EFECTIVO")
            {
                txtReferencia.ReadOnly = cbBanco.ReadOnly = true;

                txtReferencia.EditValue = cbBanco.EditValue = null;
            }
            else
            {
                txtReferencia.ReadOnly = cbBanco.ReadOnly = false;
            }
        }

        private void AbonosModificar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check covers the case where no load is running.
            _cancellationToken?.Cancel();
        }
    }
}
