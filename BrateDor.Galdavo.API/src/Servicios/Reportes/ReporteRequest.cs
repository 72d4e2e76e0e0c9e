/*
 * Report filter request in which every parameter has a default, so callers pass only the filters
 * they need.
 */
namespace BrateDor.Galdavo.API.Servicios.Reportes {
    /// <summary>
    /// Age bounds default to 0 through 100, and both DiasMora bounds default to 0.
    /// </summary>
    public sealed record ReporteRequest(
        string Id = null,
        string Departamento = null,
        string Municipio = null,
        string Genero = null,
        int EdadDesde = 0,
        int EdadHasta = 100,
        bool Estado = true,
        int DiasMoraDesde = 0,
        int DiasMoraHasta = 0);

}
