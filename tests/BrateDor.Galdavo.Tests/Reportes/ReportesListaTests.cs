using System.Data;
using BrateDor.Galdavo.Compartido.Filtros;
using BrateDor.Galdavo.Reportes;
using BrateDor.Galdavo.Reportes.Contabilidad;
using BrateDor.Galdavo.Reportes.PLA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;
using Settings = BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Tests.Reportes;

/// <summary>Reports opened from ReportesLista: the preview's grid holds the rows the stand-in computes.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class ReportesListaTests(GaldavoFixture f)
{
    private static void Usuario(int cargoId, string cargo)
    {
        Settings.Default.UsuarioSucursalId = 1;
        Settings.Default.UsuarioCargoId = cargoId;
        Settings.Default.UsuarioCargo = cargo;
    }

    private static List<string> Nombres(ReportesLista lista, string campo)
    {
        var vista = Campo<GridView>(lista, "gridView");
        return Enumerable.Range(0, vista.DataRowCount).Select(i => (string)vista.GetRowCellValue(i, campo)).ToList();
    }

    /// <summary>Focuses the report by name and presses ABRIR REPORTE, then waits for its filter dialog.</summary>
    private static async Task<T> AbrirAsync<T>(ReportesLista lista, string nombre) where T : Form
    {
        Campo<GridView>(lista, "gridView").FocusedRowHandle = Nombres(lista, "Nombre").IndexOf(nombre);
        lista.BeginInvoke(() => Campo<SimpleButton>(lista, "btnAbrir").PerformClick());
        return await Esperar(Abierta<T>);
    }

    [Fact]
    public void Un_rol_ve_solo_sus_grupos_de_reportes()
    {
        var (cargoId, cargo) = (Settings.Default.UsuarioCargoId, Settings.Default.UsuarioCargo);
        List<string> Grupos(int id, string nombre)
        {
            List<string> grupos = [];
            Usuario(id, nombre);
            Ejecutar(f.Get<ReportesLista>, (lista, _) =>
            {
                grupos = Nombres(lista, "Grupo").Distinct().ToList();
                return Task.CompletedTask;
            });
            return grupos;
        }
        Assert.Equal(["CAJA", "CONTABILIDAD"], Grupos(1, "CONTADOR"));
        Assert.Equal(["CARTERA"], Grupos(8, "OFICIAL DE CRÉDITO"));
        Usuario(cargoId, cargo);
    }

    [Fact]
    public async Task Desembolsos_muestra_los_creditos_del_rango_y_la_sucursal()
    {
        await f.IniciarSesionAsync();
        Usuario(5, "ADMINISTRADOR");
        List<string> prestamos = [];
        var pantalla = Ejecutar(f.Get<ReportesLista>, async (lista, _) =>
        {
            var filtro = await AbrirAsync<FiltroRangoFecha>(lista, "DESEMBOLSOS");
            Campo<DateEdit>(filtro, "dtpDesde").DateOnly = new(2026, 11, 1);
            Campo<DateEdit>(filtro, "dtpHasta").DateOnly = new(2026, 11, 30);
            Campo<SimpleButton>(filtro, "btnAceptar").PerformClick();
            prestamos = (await VistaPrevia("DESEMBOLSOS")).Rows.Cast<DataRow>().Select(r => (string)r["Prestamo"]).ToList();
        });
        // P000002 was disbursed in August; P000003 belongs to branch 2 (other tests may add loans).
        Assert.Contains("P000001", prestamos);
        Assert.DoesNotContain("P000002", prestamos);
        Assert.DoesNotContain("P000003", prestamos);
        Assert.Empty(pantalla.Mensajes);
    }

    [Fact]
    public async Task Los_filtros_de_contabilidad_y_PLA_abren_sus_reportes_con_los_datos_del_periodo()
    {
        await f.IniciarSesionAsync();
        Usuario(5, "ADMINISTRADOR");
        // A loan disbursed today, so that the month the filter opens on has a disbursement.
        var hoy = GaldavoApi.Db.Ahora();
        GaldavoApi.Db.D.Prestamos.Add(new GaldavoApi.Prestamo { Id = "PMES" + Guid.NewGuid().ToString("N")[..8], Estado = "ACTIVO", SucursalId = 1, ImporteCredito = 4321, FechaDesembolso = hoy });
        DataTable ingresos = null!, rte = null!;
        var pantalla = Ejecutar(f.Get<ReportesLista>, async (lista, _) =>
        {
            // INGRESOS Y EGRESOS is sent for the month the filter opens on, the current one.
            var mes = await AbrirAsync<FiltroFechaMes>(lista, "INGRESOS Y EGRESOS");
            Campo<SimpleButton>(mes, "btnEnviar").PerformClick();
            ingresos = await VistaPrevia("INGRESOS Y EGRESOS");
            mes.Close();

            var pla = await AbrirAsync<FiltroFechasPLA>(lista, "REPORTE RTE");
            Campo<DateEdit>(pla, "dtpfechaDesde").EditValue = new DateTime(2026, 8, 1);
            Campo<DateEdit>(pla, "dtpFechaHasta").EditValue = new DateTime(2026, 11, 30);
            Campo<SimpleButton>(pla, "btnEnviar").PerformClick();
            rte = await VistaPrevia("REPORTE RTE");
        });
        Assert.Empty(pantalla.Mensajes);
        // This month's disbursements of every branch, as the stand-in's store holds them.
        var desembolsado = GaldavoApi.Db.D.Prestamos.Where(x => x.Estado is "ACTIVO" or "CANCELADO" && GaldavoApi.Db.Dia(x.FechaDesembolso) is var d && d.Year == hoy.Year && d.Month == hoy.Month).Sum(x => x.ImporteCredito);
        Assert.Equal(desembolsado, ingresos.Rows.Cast<DataRow>().Single(r => (string)r["Concepto"] == "DESEMBOLSOS")["Monto"]);
        // No client paid the equivalent of US$10,000 in cash: the RTE table comes with its columns and no rows.
        Assert.Equal(["Cliente", "Abonos", "Monto"], rte.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Take(3));
        Assert.Empty(rte.Rows);
    }
}
