/*
 * Declares four loan report types whose bodies only forward a heading, the loans API service and a
 * Texto value to ReporteApi.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Reportes;

// Reports of one loan, opened from PrestamosComercialesLista.
namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reportes_de_creditos
{
    public class EstadoDeCuenta(PrestamosApiService api) : ReporteApi("ESTADO DE CUENTA", api, Texto("Codigo"));
    /// <summary>
    /// This report and InformacionDelCredito also pass SucursalId; the other two do not.
    /// </summary>
    public class RegistroAbonos(PrestamosApiService api) : ReporteApi("REGISTRO DE ABONOS", api, Texto("Codigo"), SucursalId);
    public class InformacionDelCredito(PrestamosApiService api) : ReporteApi("INFORMACIÓN DEL CRÉDITO", api, Texto("Id"), SucursalId);
    public class ResumenInformativo(PrestamosApiService api) : ReporteApi("RESUMEN INFORMATIVO", api, Texto("PrestamoId"));
}
