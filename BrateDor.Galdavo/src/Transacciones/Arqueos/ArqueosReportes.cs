/*
 * Declares the three cash-count report types, each a ReporteApi built from a title and parameter
 * descriptors, with SucursalId among them. It also declares a helper that reshapes a
 * ReporteArqueoDto into the API's ReporteDatos form, so it can be bound with the same connection
 * code as the other API reports.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;
using BrateDor.Galdavo.Compartido;
using BrateDor.Galdavo.Reportes;
using DevExpress.DataAccess.Sql;
using Api = BrateDor.Galdavo.API.Servicios.Reportes;

// Opened by ArqueosListado, which binds the fetched report data through ArqueosReporteDatos.Vincular.
namespace BrateDor.Galdavo.Transacciones.Arqueos
{
    public class ArqueoGeneralReporte() : ReporteApi("ARQUEO GENERAL", null, Texto("Id"), SucursalId);
    public class ArqueoDetalladoReporte() : ReporteApi("ARQUEO DETALLADO", null, Texto("Id"), SucursalId);
    public class ArqueoIndividualReporte() : ReporteApi("ARQUEO INDIVIDUAL", null, Texto("ArqueoIndividualid"), SucursalId, Texto("User"));

    internal static class ArqueosReporteDatos
    {
        /// <summary>Binds the cash-count tables the same way as the API reports' data.</summary>
        public static void Vincular(ReporteApi reporte, ReporteArqueoDto datos)
        {
            // Each table keeps its name, its columns are rebuilt as name and type pairs, and its
            // Filas are passed on as they are.
            var respuesta = new Api.ReporteDatos(datos.Principal, datos.Tablas
                .Select(t => new Api.TablaReporte(t.Nombre, t.Columnas.Select(c => new Api.ColumnaReporte(c.Nombre, c.Tipo)).ToList(), t.Filas))
                .ToList());
            // The first delegate always returns the prebuilt respuesta instead of fetching
            // anything; the second returns its input as a completed task.
            ReportesApiDatos.Conectar(reporte, new SqlDataSource(), () => respuesta, r => Task.FromResult(r));
            reporte.MaquetarAlFinal();
        }
    }
}
