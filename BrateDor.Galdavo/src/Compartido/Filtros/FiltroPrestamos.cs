using BrateDor.Galdavo.API.Servicios.Prestamos;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for one of the branch's loans and hands its id to OnContinue.
    /// </summary>
    public class FiltroPrestamos : FiltroSeleccion
    {
        public FiltroPrestamos(PrestamosApiService prestamosApiService)
            : base("SELECCIONAR PRÉSTAMO", "PRÉSTAMO:",
                Busqueda("slePrestamo", ("Id", "CÓDIGO"), ("Cliente", "CLIENTE"), ("Cedula", "CÉDULA"), ("Estado", "ESTADO")),
                "SELECCIONE UN PRÉSTAMO.", async () => await prestamosApiService.GetListaAsync(Default.UsuarioSucursalId))
        {
        }
    }
}
