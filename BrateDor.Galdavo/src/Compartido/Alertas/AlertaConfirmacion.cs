using BrateDor.Galdavo.API.Shared;

namespace BrateDor.Galdavo.Compartido.Alertas
{
    /// <summary>
    /// Yes/no confirmation. On yes it runs CallbackAsync, which closes the dialog itself.
    /// </summary>
    public partial class AlertaConfirmacion : FadeInOutForm
    {
        public string Title = "CONFIRMAR";
        public string Subtitle = string.Empty;
        public Func<Task>? CallbackAsync;

        public AlertaConfirmacion()
        {
            InitializeComponent();
            EvitarParpadeo();
        }

        private void AlertaConfirmacion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Title;
            lblSubtitulo.Text = Subtitle;
        }

        private async void btnSi_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the callback runs so it cannot start twice.
            btnSi.Enabled = btnNo.Enabled = false;
            try
            {
                if (CallbackAsync is not null)
                    await CallbackAsync();
            }
            finally
            {
                if (!IsDisposed)
                    btnSi.Enabled = btnNo.Enabled = true;
            }
        }

        private void btnNo_Click(object sender, EventArgs e) => StartFadeOut(Close);
    }
}
