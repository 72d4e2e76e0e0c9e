/*
 * Builds DataTables from typed rows by reflection and binds them to a DevExpress report as one
 * DataSet, so Tabla produces each table before Vincular is called with the main table's name.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Prestamos.Proyecciones.Reportes;

internal static class ProyeccionesReporteDatos
{
    public static DataTable Tabla<T>(IEnumerable<T> filas, string nombre)
    {
        var tabla = new DataTable(nombre);
        var propiedades = typeof(T).GetProperties();
        foreach (var propiedad in propiedades)
        {
            var tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
            // Nullable properties give columns of their underlying type, and DateOnly becomes
            // DateTime.
            tabla.Columns.Add(propiedad.Name, tipo == typeof(DateOnly) ? typeof(DateTime) : tipo);
        }

        foreach (var fila in filas)
        {
            // Values follow the column order; null becomes DBNull and DateOnly becomes midnight
            // DateTime.
            tabla.Rows.Add(propiedades.Select(propiedad => propiedad.GetValue(fila) switch
            {
                DateOnly fecha => (object)fecha.ToDateTime(TimeOnly.MinValue),
                { } valor => valor,
                null => DBNull.Value
            }).ToArray());
        }

        return tabla;
    }

    public static void Vincular(XtraReport reporte, string principal, params DataTable[] tablas)
    {
        var conjunto = new DataSet();
        foreach (var tabla in tablas)
        {
            conjunto.Tables.Add(tabla);
        }

        reporte.DataSource = conjunto;
        reporte.DataMember = principal;
        // Keeps the report from prompting for parameter values.
        reporte.RequestParameters = false;
    }
}
