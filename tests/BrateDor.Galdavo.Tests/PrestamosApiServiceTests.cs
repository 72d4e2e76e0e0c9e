/*
 * Tests PrestamosApiService with the fixture signed in before each test. A loan created for a
 * newly made client is read back first through the list and then by id. An unknown id reads as
 * null, and a rejected write returns the server's message instead of throwing. A null result from
 * CreateAsync marks success.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Prestamos;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class PrestamosApiServiceTests(GaldavoFixture f) : IAsyncLifetime
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private PrestamosApiService Api => f.Get<PrestamosApiService>();

    /// <summary>
    /// Signs in before every test, so each one starts from an open session.
    /// </summary>
    public ValueTask InitializeAsync() => new(f.IniciarSesionAsync());
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    private static CrearPrestamoRequest Solicitud(string clienteId) => new()
    {
        ClienteId = clienteId, EmpleadoId = "E0004", PromotorId = "E0007", ImporteCredito = 6000, CantidadCuotas = 4, MontoCuota = 1700,
        Plazo = 4, PlazoMensual = 4, Interes = 3, Modalidad = "MENSUAL", Tipo = "NUEVO", DescripcionCredito = "CAPITAL DE TRABAJO", SucursalId = 1
    };

    [Fact]
    public async Task Crear_y_leer()
    {
        var cedula = Clientes.NuevaCedula();
        var clienteId = await Clientes.CrearAsync(f.Get<ClientesApiService>(), cedula, _ct);

        Assert.Null(await Api.CreateAsync(Solicitud(clienteId), _ct));
        // CreateAsync returns no id, so the new loan is found in the list queried with 1 by the
        // client's fresh cedula; Single fails if no loan or several match it.
        var id = (await Api.GetListaAsync(1, _ct)).Single(p => p.Cedula == cedula).Id;
        var p = await Api.GetAsync(id, _ct);

        // The stored loan matches what was requested, and a new loan comes back in state RECIBIDA.
        Assert.Equal((clienteId, "E0004", 6000m, 4, "RECIBIDA"), (p?.ClienteId, p?.EmpleadoId, p!.ImporteCredito, p.CantidadCuotas, p.Estado));
    }

    [Fact]
    public async Task Id_inexistente_da_null() => Assert.Null(await Api.GetAsync("P999999", _ct));

    [Fact]
    public async Task Escritura_rechazada_devuelve_el_mensaje_del_servidor()
        => Assert.Equal("EL CLIENTE NO EXISTE.", await Api.CreateAsync(Solicitud("C999999"), _ct));
}
