/*
 * Declares two report types that only pass ReporteApi a heading, the loans API service and a Texto
 * value built from a name that differs per report.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Reportes;

// Reports of one loan, opened from PrestamosComercialesLista.
namespace BrateDor.Galdavo.Prestamos.Comerciales.Reportes
{
    public class EvaluacionEconomica(PrestamosApiService api) : ReporteApi("EVALUACIÓN ECONÓMICA", api, Texto("Prestamo"));
    public class PrestamoGarantiasMobiliarias(PrestamosApiService api) : ReporteApi("GARANTÍAS MOBILIARIAS DEL PRÉSTAMO", api, Texto("PrestamoId"));
}
