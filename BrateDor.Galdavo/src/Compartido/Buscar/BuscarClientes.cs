/*
 * Client search for the user's branch that gives BusquedaLocal a loader and a match rule; the base
 * class enforces the three-character minimum and fetches the branch list only on the first search.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using static BrateDor.Galdavo.API.Servicios.Clientes.ClientesApiService;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    /// <summary>
    /// Finds the branch's clients whose name, ID card or code contains the typed text.
    /// </summary>
    public partial class BuscarClientes : BusquedaLocal<ClienteListaItemResponse>
    {
        private readonly ClientesApiService _clientesApiService;

        public BuscarClientes(ClientesApiService clientesApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _clientesApiService = clientesApiService;
        }

        /// <summary>
        /// A client matches when its name, ID card or code contains the trimmed text, ignoring
        /// case; for example "ana" matches "MARIANA".
        /// </summary>
        private async void btnBuscar_Click(object sender, EventArgs e) =>
            await BuscarAsync(txtBuscar.Text, gridControl, "NO SE ENCONTRARON CLIENTES",
                ct => _clientesApiService.GetListaAsync(Default.UsuarioSucursalId, ct),
                (clientes, texto) => clientes.Where(c => c.Nombre.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || c.Cedula.Contains(texto, StringComparison.OrdinalIgnoreCase)
                    || c.Id.Contains(texto, StringComparison.OrdinalIgnoreCase)));
    }
}
