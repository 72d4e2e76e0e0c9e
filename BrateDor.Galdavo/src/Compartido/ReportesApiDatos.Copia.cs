/*
 * Feeds DevExpress reports with data from the API instead of their SQL queries. Conectar records
 * the data members of the report and of every nested detail band, empties the source, and on each
 * DataSourceDemanded calls the query delegate. Vincular then builds typed tables from the response
 * and rebinds the report and the bands to them.
 */
using BrateDor.Galdavo.API.Servicios.Reportes;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Text.Json;

namespace BrateDor.Galdavo.Compartido;

/// <summary>Alinea los datos tipados de BrateDor.Galdavo.API con los reportes DevExpress del desktop.</summary>
internal static class ReportesApiDatos
{
    /// <summary>Crea el esquema desde el XML embebido y descarga datos solo cuando DevExpress pide evaluar el reporte.</summary>
    public static void Conectar(XtraReport reporte, SqlDataSource origen, Func<ReporteRequest> parametros, Func<ReporteRequest, Task<ReporteDatos>> consultar)
    {
        var principal = reporte.DataMember;
        // Members are captured before DataSource is replaced so Vincular can put them back on the
        // same bands.
        var miembros = BandasDetalle(reporte.Bands).ToDictionary(b => b, b => b.DataMember);

        origen.Queries.Clear();
        reporte.DataSource = new DataSet();
        reporte.DataMember = principal;
        reporte.DataSourceDemanded += (_, _) =>
        {
            // The parameters are read on every demand, so each evaluation uses the current
            // request.
            var request = parametros();
            // Running consultar on the thread pool lets its awaits resume away from the thread
            // that blocks here waiting for the result.
            var respuesta = Task.Run(() => consultar(request)).GetAwaiter().GetResult();
            Vincular(reporte, respuesta, miembros);
        };
    }

    private static IEnumerable<DetailReportBand> BandasDetalle(BandCollection bandas)
    {
        // Depth-first: each detail band is yielded before the bands nested inside it.
        foreach (var banda in bandas.Cast<Band>().OfType<DetailReportBand>())
        {
            yield return banda;

            foreach (var anidada in BandasDetalle(banda.Bands))
                yield return anidada;
        }
    }

    private static void Vincular(XtraReport reporte, ReporteDatos respuesta, IReadOnlyDictionary<DetailReportBand, string> miembros)
    {
        var dataset = new DataSet();

        foreach (var t in respuesta.Tablas)
        {
            var tabla = new DataTable(t.Nombre);

            // Each column type name maps to a CLR type; an unknown name throws
            // InvalidOperationException, ending the bind.
            foreach (var c in t.Columnas)
                tabla.Columns.Add(c.Nombre, c.Tipo switch
                {
                    "String" => typeof(string),
                    "Decimal" => typeof(decimal),
                    "Int32" => typeof(int),
                    "Int64" => typeof(long),
                    "Int16" => typeof(short),
                    "Byte" => typeof(byte),
                    "Boolean" => typeof(bool),
                    "DateTime" => typeof(DateTime),
                    "DateTimeOffset" => typeof(DateTimeOffset),
                    "Double" => typeof(double),
                    "Single" => typeof(float),
                    "Guid" => typeof(Guid),
                    _ => throw new InvalidOperationException("Tipo de reporte no soportado: " + c.Tipo)
                });

            foreach (var fila in t.Filas)
                tabla.Rows.Add(fila.Select(
                  (valor, i) =>
                  {
                      // DevExpress usará este DataSet
                      if (valor.ValueKind == JsonValueKind.Null) return (object)DBNull.Value;

                      // Values are matched to columns by position, so a JSON 12.5 in a Decimal
                      // column becomes 12.5m; a JSON null, or a null result, becomes DBNull.
                      var x = JsonSerializer.Deserialize(valor, tabla.Columns[i].DataType);
                      return x ?? (object)DBNull.Value;
                  }).ToArray());

            dataset.Tables.Add(tabla);
        }

        reporte.DataSource = dataset;
        reporte.DataMember = respuesta.Principal;

        foreach (var b in miembros.Keys)
            b.DataSource = dataset;

        // Every band gets the new DataSet before any recorded member is set back.
        foreach (var (b, miembro) in miembros)
            b.DataMember = miembro;
    }
}
