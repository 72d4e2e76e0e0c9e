/*
 * Drives the business screens as a user would, each test on a new client. One test opens the
 * new-business form from the client list, then fills and registers it. The other opens an existing
 * business from the business list and renames it. Both check the result through NegociosApiService
 * rather than the screen. The constructor signs in as admin and sets the branch, role and employee
 * settings.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Negocios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.ClientesPantallas;

/// <summary>A client's businesses: created from ClientesLista, listed and edited in ClienteNegocioLista.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class NegociosPantallasTests
{
    private readonly GaldavoFixture f;
    private readonly ClientesApiService api;
    private readonly NegociosApiService negocios;
    /// <summary>
    /// Country whose departments the tests list; a department with at least one city is taken so
    /// the city box has a value to get.
    /// </summary>
    private static readonly Guid PaisId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");
    private static CancellationToken Ct => TestContext.Current.CancellationToken;

    public NegociosPantallasTests(GaldavoFixture f)
    {
        this.f = f;
        api = f.Get<ClientesApiService>();
        negocios = f.Get<NegociosApiService>();
        // Constructors cannot await, so sign-in is waited on synchronously before the settings
        // below are set.
        f.IniciarSesionAsync("admin").GetAwaiter().GetResult();
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId, Properties.Settings.Default.EmpleadoId) = (1, 5, "E0001");
    }

    /// <summary>
    /// Waits until the form's grid holds a row whose field equals the value, then focuses that row;
    /// the wait covers the list still loading after the form is shown.
    /// </summary>
    private static async Task<GridView> Enfocar(Form form, string campo, object valor)
    {
        var vista = Campo<GridView>(form, "gridView");
        await Esperar(() => vista.LocateByValue(campo, valor) >= 0 ? vista : null);
        vista.FocusedRowHandle = vista.LocateByValue(campo, valor);
        return vista;
    }

    [Fact]
    public async Task Nuevo_negocio_se_registra_para_el_cliente_de_la_lista()
    {
        var cedula = Clientes.NuevaCedula();
        var id = await Clientes.CrearAsync(api, cedula, Ct);
        var actividad = (await negocios.GetActividadesAsync(Ct)).First().Id;
        var departamento = (await negocios.GetDepartamentosAsync(PaisId, Ct)).First(d => d.Ciudades.Count > 0);
        Ejecutar(f.Get<ClientesLista>, async (lista, p) =>
        {
            await Enfocar(lista, "Cedula", cedula);
            // The open is queued on the form's message loop instead of being called here, so a
            // form that blocks while open does not hold up the wait that follows.
            lista.BeginInvoke(() => lista.AbrirNuevoNegocio());
            var n = await Esperar(Abierta<ClienteNegocioNuevo>);
            var sleDepartamento = Campo<SearchLookUpEdit>(n, "sleDepartamento");
            // The department list arrives after the form opens, so the values below are set only
            // once it has a data source.
            await Esperar(() => sleDepartamento.Properties.DataSource);
            Campo<BaseEdit>(n, "txtNombre").EditValue = "PULPERÍA PRUEBA";
            Campo<BaseEdit>(n, "txtMatricula").EditValue = "M-001";
            Campo<BaseEdit>(n, "meDireccion").EditValue = "MERCADO ORIENTAL";
            Campo<BaseEdit>(n, "sleActividad").EditValue = actividad;
            sleDepartamento.EditValue = departamento.Id;
            Campo<BaseEdit>(n, "sleCiudad").EditValue = departamento.Ciudades.First().Id;
            Campo<SimpleButton>(n, "btnRegistrar").PerformClick();
            // The form closing marks the registration as finished; lista is returned only to give
            // Esperar a non-null value.
            await Esperar(() => Abierta<ClienteNegocioNuevo>() is null ? lista : null);
        });

        Assert.Contains(await negocios.GetListaAsync(1, id, null, Ct), x => x.Nombre == "PULPERÍA PRUEBA" && x.Direccion.CiudadId == departamento.Ciudades.First().Id);
    }

    [Fact]
    public async Task Lista_de_negocios_muestra_y_modifica_un_negocio()
    {
        var id = await Clientes.CrearAsync(api, Clientes.NuevaCedula(), Ct);
        var actividad = (await negocios.GetActividadesAsync(Ct)).First().Id;
        var departamento = (await negocios.GetDepartamentosAsync(PaisId, Ct)).First(d => d.Ciudades.Count > 0);
        var matricula = "M-" + Guid.NewGuid().ToString("N")[..8];
        Assert.Null(await negocios.CreateAsync(new CrearNegocioRequest(1, id, "E0001", "TALLER PRUEBA", matricula, "22334455", "LOCAL 1", actividad, false, null,
            new DireccionNegocioRequest(PaisId, departamento.Id, departamento.Ciudades.First().Id, "COSTADO SUR")), Ct));
        var negocioId = (await negocios.GetListaAsync(1, id, null, Ct)).Single().Id;
        Ejecutar(f.Get<ClienteNegocioLista>, async (lista, p) =>
        {
            await Enfocar(lista, "Id", negocioId);
            lista.BeginInvoke(() => lista.AbrirModificar());
            var m = await Esperar(Abierta<ClienteNegocioModificar>);
            var nombre = Campo<BaseEdit>(m, "txtNombre");
            // The name box shows the saved name only once the business has loaded, so it is edited
            // after that.
            await Esperar(() => nombre.Text == "TALLER PRUEBA" ? nombre : null);
            nombre.EditValue = "TALLER EDITADO";
            Campo<SimpleButton>(m, "btnActualizar").PerformClick();
            await Esperar(() => Abierta<ClienteNegocioModificar>() is null ? lista : null);
        });

        Assert.Equal("TALLER EDITADO", (await negocios.GetAsync(negocioId, Ct))?.Nombre);
    }
}
