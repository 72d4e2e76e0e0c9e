/*
 * Exercises ClientesApiService, signing in before each test. A created client reads back with its
 * fields, and an unknown id reads as null. A create missing the names returns the server's
 * rejection message.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class ClientesApiServiceTests(GaldavoFixture f) : IAsyncLifetime
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private ClientesApiService Api => f.Get<ClientesApiService>();

    public ValueTask InitializeAsync() => new(f.IniciarSesionAsync());
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    [Fact]
    public async Task Crear_y_leer()
    {
        var cedula = Clientes.NuevaCedula();
        var id = await Clientes.CrearAsync(Api, cedula, _ct);

        var c = await Api.GetAsync(id, _ct);
        // The expected name is the first name and last name joined by a space, from the PRUEBA and
        // GALDAVO that CrearAsync sent.
        Assert.Equal(("PRUEBA GALDAVO", cedula, "88776655", new DateOnly(1990, 4, 2), 1),
            (c?.Nombre, c?.Identificacion, c?.Celular, c!.FechaNacimiento, c.SucursalId));
    }

    [Fact]
    public async Task Id_inexistente_da_null() => Assert.Null(await Api.GetAsync("C999999", _ct));

    [Fact]
    public async Task Escritura_rechazada_devuelve_el_mensaje_del_servidor()
        => Assert.Equal("EL PRIMER NOMBRE Y EL PRIMER APELLIDO SON REQUERIDOS.", await Api.CreateAsync(new CrearClienteRequest { SucursalId = 1 }, _ct));
}
