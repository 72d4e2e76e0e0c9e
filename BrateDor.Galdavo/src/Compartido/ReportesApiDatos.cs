/*
 * Rewires a designed report so that its data comes from an API call instead of its SQL data
 * source. Conectar records the data members of the report, its nested detail bands and its
 * parameter look-up lists, clears the SQL queries and hooks DataSourceDemanded. On each demand it
 * builds the request, waits for the response, turns it into a DataSet through Vincular and rebinds
 * the look-up lists. ConectarGeneral sends every report parameter as JSON, keyed by the report's
 * class name.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Text.Json;

namespace BrateDor.Galdavo.Compartido
{
    /// <summary>
    /// Carga bajo demanda los datos de los reportes desde la API: tabla principal,
    /// tablas hijas y listas de valores de los parámetros. Reutilizable por todos los reportes.
    /// </summary>
    internal static class ReportesApiDatos
    {
        public static void ConectarGeneral(
            XtraReport reporte,
            SqlDataSource origen,
            PrestamosApiService api)
        {
            // The dictionary is built at request time, so current parameter values are sent. A
            // DateOnly-typed parameter that holds a DateTime is sent as a DateOnly, and other
            // values are serialised as they are.
            Conectar(reporte, origen, () =>
                    reporte.Parameters.Cast<DevExpress.XtraReports.Parameters.Parameter>()
                        .ToDictionary(p => p.Name, p =>
                            JsonSerializer.SerializeToElement(
                                p.Type == typeof(DateOnly) && p.Value is DateTime dt
                                    ? DateOnly.FromDateTime(dt)
                                    : p.Value)),
                parametros => api.GetReporteGeneralAsync(reporte.GetType().Name, parametros));
        }

        public static void Conectar<T>(
            XtraReport reporte,
            SqlDataSource origen,
            Func<T> parametros,
            Func<T, Task<API.Servicios.Reportes.ReporteDatos>> consultar)
        {
            var principal = reporte.DataMember;
            // These members are captured before the data source is replaced, so Vincular can
            // reapply them to the new DataSet.
            var miembros = BandasDetalle(reporte.Bands)
                .ToDictionary(b => b, b => b.DataMember);
            // Only look-up lists fed by this SQL source are redirected, and lists bound elsewhere
            // keep their source.
            var listas = reporte.Parameters
                .Cast<DevExpress.XtraReports.Parameters.Parameter>()
                .Select(p => p.ValueSourceSettings)
                .OfType<DynamicListLookUpSettings>()
                .Where(l => l.DataSource == origen)
                .ToDictionary(l => l, l => l.DataMember);

            origen.Queries.Clear();
            reporte.DataSource = new DataSet();
            reporte.DataMember = principal;

            reporte.DataSourceDemanded += (_, _) =>
            {
                var request = parametros();
                // This blocks the event until the API answers. Running on the thread pool keeps
                // awaits inside consultar from needing the blocked calling thread, and GetResult
                // rethrows the original exception.
                var respuesta = Task.Run(() => consultar(request)).GetAwaiter().GetResult();

                Vincular(reporte, respuesta, miembros);

                foreach (var (lista, miembro) in listas)
                {
                    lista.DataSource = reporte.DataSource;
                    lista.DataMember = miembro;
                }
            };
        }

        private static IEnumerable<DetailReportBand> BandasDetalle(BandCollection bandas)
        {
            foreach (var banda in bandas.Cast<Band>().OfType<DetailReportBand>())
            {
                yield return banda;
                // The walk is depth-first, so each band comes before the bands nested inside it.
                foreach (var interna in BandasDetalle(banda.Bands))
                    yield return interna;
            }
        }

        private static void Vincular(
            XtraReport reporte,
            API.Servicios.Reportes.ReporteDatos respuesta,
            IReadOnlyDictionary<DetailReportBand, string> miembros)
        {
            var data = new DataSet();

            foreach (var t in respuesta.Tablas)
            {
                var tabla = new DataTable(t.Nombre);
                // An unmapped type name throws and aborts the whole load, not just that column.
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
                        _ => throw new InvalidOperationException($"Tipo de reporte no soportado: {c.Tipo}")
                    });

                // Values match columns by position. JSON null, or a value that deserialises to
                // null, becomes DBNull, and a Decimal column receives 12.5 as 12.5m.
                foreach (var fila in t.Filas)
                    tabla.Rows.Add(fila.Select((valor, i) =>
                        valor.ValueKind == JsonValueKind.Null
                            ? (object)DBNull.Value
                            : JsonSerializer.Deserialize(valor, tabla.Columns[i].DataType) ?? DBNull.Value).ToArray());

                data.Tables.Add(tabla);
            }

            reporte.DataSource = data;
            // The main member comes from the response, not from the one captured in Conectar.
            reporte.DataMember = respuesta.Principal;
            // Every band gets the new DataSet before any captured member is reassigned.
            foreach (var banda in miembros.Keys)
                banda.DataSource = data;
            foreach (var (banda, miembro) in miembros)
                banda.DataMember = miembro;
        }
    }
}
