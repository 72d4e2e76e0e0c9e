/*
 * Plain records for report data: a named principal plus tables, each with typed columns and rows
 * held as raw JSON values.
 */
using System.Text.Json;

namespace BrateDor.Galdavo.API.Servicios.Reportes;

public sealed record ColumnaReporte(string Nombre, string Tipo);

public sealed record TablaReporte(
    string Nombre,
    List<ColumnaReporte> Columnas,
    List<JsonElement[]> Filas);

public sealed record ReporteDatos(string Principal, List<TablaReporte> Tablas);
