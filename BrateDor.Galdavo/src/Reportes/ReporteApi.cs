using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Compartido;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data;

namespace BrateDor.Galdavo.Reportes
{
    /// <summary>
    /// Plain report: a title, the values of its parameters and a table with the columns of its main
    /// data table. Given the PrestamosApiService, the data comes from the API report named after the
    /// class; otherwise the caller binds the data before the preview.
    /// </summary>
    public class ReporteApi : XtraReport
    {
        private const float Ancho = 750F;
        private readonly XRLabel _parametros = new() { LocationFloat = new PointFloat(0F, 32F), SizeF = new SizeF(Ancho, 20F), Font = new DXFont("Tahoma", 9F) };
        private readonly XRTable _encabezado = new() { LocationFloat = new PointFloat(0F, 60F), SizeF = new SizeF(Ancho, 20F), Font = new DXFont("Tahoma", 8F, DXFontStyle.Bold) };
        private readonly XRTable _filas = new() { SizeF = new SizeF(Ancho, 20F), Font = new DXFont("Tahoma", 8F) };

        protected static readonly (string, Type) SucursalId = ("SucursalId", typeof(int));
        protected static (string, Type) Texto(string nombre) => (nombre, typeof(string));
        protected static (string, Type) Fecha(string nombre) => (nombre, typeof(DateOnly));
        protected static readonly (string, Type)[] PorFechas = [Fecha("Fecha1"), Fecha("Fecha2"), SucursalId];
        protected static readonly (string, Type)[] PorDia = [Fecha("Fecha"), SucursalId];

        protected ReporteApi(string titulo, PrestamosApiService? api = null, params (string Nombre, Type Tipo)[] parametros)
        {
            DisplayName = titulo;
            // Hidden like the parameters of the other reports: the caller or filter dialog sets them.
            foreach (var (nombre, tipo) in parametros)
                Parameters.Add(new Parameter { Name = nombre, Description = nombre, Type = tipo, Visible = false });

            var cabecera = new ReportHeaderBand { HeightF = 80F };
            cabecera.Controls.AddRange([new XRLabel { Text = titulo, SizeF = new SizeF(Ancho, 28F), Font = new DXFont("Tahoma", 14F, DXFontStyle.Bold) }, _parametros, _encabezado]);
            var detalle = new DetailBand { HeightF = 20F };
            detalle.Controls.Add(_filas);
            Bands.AddRange([cabecera, detalle]);

            if (api is not null)
                ReportesApiDatos.ConectarGeneral(this, new SqlDataSource(), api);
            DataSourceDemanded += Maquetar;
        }

        /// <summary>For data filled on demand by a handler added after construction: the layout must run after it.</summary>
        internal void MaquetarAlFinal()
        {
            DataSourceDemanded -= Maquetar;
            DataSourceDemanded += Maquetar;
        }

        // The columns are known only once the data is bound, so the table is rebuilt on every fill.
        private void Maquetar(object? sender, EventArgs e)
        {
            _parametros.Text = string.Join("    ", Parameters.Select(p => $"{p.Name}: {p.Value:d}"));
            var tabla = DataSource as DataTable ?? (DataSource is DataSet datos && DataMember is not null && datos.Tables.Contains(DataMember) ? datos.Tables[DataMember] : null);
            var encabezado = new XRTableRow();
            var fila = new XRTableRow();
            foreach (var columna in tabla?.Columns.Cast<DataColumn>() ?? Enumerable.Empty<DataColumn>())
            {
                encabezado.Cells.Add(new XRTableCell { Text = columna.ColumnName });
                var celda = new XRTableCell();
                celda.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", $"[{columna.ColumnName}]"));
                fila.Cells.Add(celda);
            }
            _encabezado.Rows.Clear();
            _encabezado.Rows.Add(encabezado);
            _filas.Rows.Clear();
            _filas.Rows.Add(fila);
        }
    }
}
