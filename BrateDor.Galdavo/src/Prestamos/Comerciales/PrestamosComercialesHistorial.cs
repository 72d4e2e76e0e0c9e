using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Compartido.Buscar;
using static BrateDor.Galdavo.API.Servicios.Prestamos.PrestamosApiService;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    /// <summary>
    /// Finds every loan of the branch, whatever its state, whose client, ID card or code contains
    /// the typed text, so a client's loan history can be read in one list.
    /// </summary>
    public partial class PrestamosComercialesHistorial : BusquedaLocal<PrestamoListaItemResponse>
    {
        private readonly PrestamosApiService _prestamosApiService;

        public PrestamosComercialesHistorial(PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _prestamosApiService = prestamosApiService;
        }

        private async void btnBuscar_Click(object sender, EventArgs e) =>
            await BuscarAsync(txtBuscar.Text, gridControl, "NO SE ENCONTRARON PRÉSTAMOS",
                ct => _prestamosApiService.GetListaAsync(Default.UsuarioSucursalId, ct),
                (prestamos, texto) => prestamos.Where(p => p.Cliente.Contains(texto, StringComparison.OrdinalIgnoreCase)
                        || p.Cedula.Contains(texto, StringComparison.OrdinalIgnoreCase)
                        || p.Id.Contains(texto, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(p => p.FechaDesembolso));
    }
}
