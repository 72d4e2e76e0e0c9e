using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Reportes;

namespace BrateDor.Galdavo.Clientes.Reportes
{
    /// <summary>Opened by ClientesLista after the client's profile is generated on the server.</summary>
    public class Pic(PrestamosApiService api) : ReporteApi("PIC", api, Texto("ClienteId"));
}
