/*
 * Signs in as each user of the table, copies that user's branch, employee and role into the
 * settings, then clicks a ribbon button of the main menu and waits for the expected form. Where a
 * grid is named, its row count is compared with what the matching API list returns for the same
 * branch. Rows with no grid only check that the form opens, including the restricted-access form
 * for operador.
 */
using BrateDor.Galdavo.API.Alerts;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Compartido.Buscar;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using BrateDor.Galdavo.Principal;
using BrateDor.Galdavo.Reportes;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Transacciones.Arqueos;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Menu;

/// <summary>The ribbon buttons of MenuPrincipal open their screens, listing the stand-in's rows; a refused role gets AccesoRestringido.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class MenuPrincipalTests(GaldavoFixture f)
{
    /// <summary>
    /// Each row gives the user, the button field, the form type expected to open, and the grid
    /// field to count, or null to skip counting.
    /// </summary>
    public static TheoryData<string, string, Type, string?> Pantallas => new()
    {
        { "admin", "btnClientes", typeof(ClientesLista), "gridControl" },
        { "admin", "btnNegocios", typeof(ClienteNegocioLista), "gridControl" },
        { "admin", "btnEmpleados", typeof(EmpleadosLista), "gridControl" },
        { "admin", "btnPrestamosComerciales", typeof(PrestamosComercialesLista), "gridControl" },
        { "admin", "btnSolicitudes", typeof(SolicitudesListado), "gridSolicitudes" },
        { "admin", "btnProyeccion", typeof(ProyeccionesLista), "gridControl" },
        { "admin", "btnAbonos", typeof(AbonosLista), "gridControl" },
        { "admin", "btnArqueos", typeof(ArqueosListado), "gridControlGenerales" },
        { "admin", "btnReportes", typeof(ReportesLista), null },
        { "admin", "btnBuscar", typeof(BuscarClientes), null },
        { "operador", "btnEmpleados", typeof(AccesoRestringido), null },
    };

    [Theory, MemberData(nameof(Pantallas))]
    public async Task El_boton_del_menu_abre_su_pantalla_con_las_filas_del_servidor(string usuario, string boton, Type tipo, string? grid)
    {
        // The user returned by sign-in supplies every setting below; the ! assumes sign-in
        // succeeds for each user in the table.
        var u = (await f.Get<AutenticacionesApiService>().IniciarSesionAsync(usuario, "galdavo123", "1.0.0.0", TestContext.Current.CancellationToken)).Usuario!;
        var s = Properties.Settings.Default;
        (s.UsuarioSucursalId, s.UsuarioSucursal, s.EmpleadoId, s.EmpleadoNombre, s.UsuarioCargo, s.UsuarioCargoId, s.UsuarioNombre) =
            (u.SucursalId, u.SucursalNombre, u.EmpleadoId, u.EmpleadoNombre, u.CargoNombre, u.CargoId, u.UsuarioNombre);
        int filas = 0, esperadas = 0;
        Ejecutar(f.Get<MenuPrincipal>, async (menu, _) =>
        {
            // The click is queued on the menu's loop so the action can go on to wait for the form
            // the click opens.
            menu.BeginInvoke(() => Campo<BarButtonItem>(menu, boton).PerformClick());
            // Takes the first open form assignable to the expected type.
            var form = await Esperar(() => Application.OpenForms.Cast<Form>().FirstOrDefault(tipo.IsInstanceOfType));
            if (grid is null) return;
            var control = Campo<GridControl>(form, grid);
            await Esperar(() => control.DataSource);
            // Rows are counted once the grid has a data source; the server's total is fetched
            // afterwards and compared once the screen's thread has ended.
            filas = ((GridView)control.MainView).DataRowCount;
            esperadas = await FilasDelServidorAsync(boton, s.UsuarioSucursalId);
        });
        Assert.Equal(esperadas, filas);
    }

    /// <summary>
    /// Maps each button to the API call behind its list. Any other button, here btnArqueos, falls
    /// to the general arqueos list; buttons with no grid never reach this.
    /// </summary>
    private async Task<int> FilasDelServidorAsync(string boton, int sucursal) => boton switch
    {
        "btnClientes" => (await f.Get<ClientesApiService>().GetListaAsync(sucursal)).Count,
        "btnNegocios" => (await f.Get<NegociosApiService>().GetListaAsync(sucursal)).Count,
        "btnEmpleados" => (await f.Get<EmpleadosApiService>().GetListaAsync(sucursal)).Count,
        "btnPrestamosComerciales" => (await f.Get<PrestamosApiService>().GetListaAsync(sucursal)).Count,
        "btnSolicitudes" => (await f.Get<PrestamosApiService>().GetSolicitudesAsync()).Count,
        "btnProyeccion" => (await f.Get<ProyeccionesApiService>().GetListaAsync(sucursal)).Count,
        "btnAbonos" => (await f.Get<AbonosApiService>().GetListaAsync(sucursal)).Count,
        _ => (await f.Get<ArqueosApiService>().GeneralesAsync()).Count,
    };
}
