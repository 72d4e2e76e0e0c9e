using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for one of the branch's loans and hands its id to OnContinue.
    /// </summary>
    public partial class FiltroPrestamos : BaseForm
    {
        private readonly PrestamosApiService _prestamosApiService;

        public Action<string>? OnContinue;

        public FiltroPrestamos(PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            _prestamosApiService = prestamosApiService;
        }

        private async void FiltroPrestamos_Load(object sender, EventArgs e)
        {
            if (OnContinue is null)
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            try
            {
                slePrestamo.Properties.DataSource = await _prestamosApiService.GetListaAsync(Default.UsuarioSucursalId);
            }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            var id = slePrestamo.EditValue?.ToString();
            if (string.IsNullOrEmpty(id))
            {
                XtraMessageBox.Show(this, "SELECCIONE UN PRÉSTAMO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            OnContinue?.Invoke(id);
            Close();
        }
    }
}
