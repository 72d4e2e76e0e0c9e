using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for one of the branch's general cash counts and hands its id to OnContinue.
    /// </summary>
    public partial class Arqueo : BaseForm
    {
        private readonly ArqueosApiService _arqueosApiService;

        public Action<string>? OnContinue;

        public Arqueo(ArqueosApiService arqueosApiService)
        {
            InitializeComponent();
            _arqueosApiService = arqueosApiService;
        }

        private async void Arqueo_Load(object sender, EventArgs e)
        {
            if (OnContinue is null)
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            try
            {
                sleArqueo.Properties.DataSource = await _arqueosApiService.GeneralesAsync();
            }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var id = sleArqueo.EditValue?.ToString();
            if (string.IsNullOrEmpty(id))
            {
                XtraMessageBox.Show(this, "SELECCIONE UN ARQUEO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            OnContinue?.Invoke(id);
            Close();
        }
    }
}
