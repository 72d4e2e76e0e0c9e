/*
 * Exercises AbonosApiService against the running API, signing in before each test. A new payment
 * is found by diffing branch 1's list of ids before and after the create. An unknown id reads as
 * null. A rejected write returns the server's message text instead of throwing.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class AbonosApiServiceTests(GaldavoFixture f) : IAsyncLifetime
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private AbonosApiService Api => f.Get<AbonosApiService>();

    public ValueTask InitializeAsync() => new(f.IniciarSesionAsync());
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    // P000001 is a seeded active loan of branch 1.
    [Fact]
    public async Task Crear_y_leer()
    {
        // CreateAsync gives null on success rather than the new id, so the ids listed before the
        // create let Except pick out the new payment.
        var antes = (await Api.GetListaAsync(1, _ct)).Select(a => a.Id).ToList();

        Assert.Null(await Api.CreateAsync(new CrearAbonoRequest("P000001", "E0004", 150m, "TRANSFERENCIA", "BANPRO", "TRF-1"), _ct));
        var id = (await Api.GetListaAsync(1, _ct)).Select(a => a.Id).Except(antes).Single();
        var a = await Api.GetAsync(id, _ct);

        Assert.Equal(("P000001", "E0004", 150m, "TRANSFERENCIA", "BANPRO", "TRF-1"), (a?.PrestamoId, a?.EmpleadoId, a!.Monto, a.Metodo, a.Banco, a.Referencia));
    }

    [Fact]
    public async Task Id_inexistente_da_null() => Assert.Null(await Api.GetAsync("A999999", _ct));

    [Fact]
    public async Task Escritura_rechazada_devuelve_el_mensaje_del_servidor()
        => Assert.Equal("EL MONTO DEBE SER MAYOR QUE CERO.", await Api.CreateAsync(new CrearAbonoRequest("P000001", "E0004", 0m, "EFECTIVO", null, null), _ct));
}
