/*
 * Checks sign-in through the shared session state. The right password fills the token and a future
 * expiry. A wrong password clears a session that was open. With the session cleared, reads throw
 * an HTTP 401 while writes report it in their returned message.
 */
using System.Net;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Seguridad;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class AutenticacionesTests(GaldavoFixture f)
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;

    [Fact]
    public async Task Clave_correcta_llena_la_sesion()
    {
        var r = await f.Get<AutenticacionesApiService>().IniciarSesionAsync("operador", "galdavo123", "1.0.0.0", _ct);

        var sesion = f.Get<AutenticacionesSessionState>();
        Assert.Equal("operador", r.Usuario?.UsuarioNombre);
        Assert.Equal(r.Token, sesion.Token);
        Assert.False(string.IsNullOrEmpty(sesion.Token));
        Assert.True(sesion.ExpiraEn > DateTimeOffset.UtcNow);
    }

    // LogInView shows "USUARIO O CONTRASENA INCORRECTO" when Usuario is null and the version is current.
    [Fact]
    public async Task Clave_incorrecta_no_da_usuario_y_vacia_la_sesion()
    {
        // Signs in first so the test shows the failed attempt emptying an existing token, not one
        // that was never set.
        await f.IniciarSesionAsync();

        var r = await f.Get<AutenticacionesApiService>().IniciarSesionAsync("operador", "otra-clave", "1.0.0.0", _ct);

        Assert.False(r.VersionObsoleta);
        Assert.Null(r.Usuario);
        Assert.Null(f.Get<AutenticacionesSessionState>().Token);
    }

    [Fact]
    public async Task Sin_sesion_las_lecturas_lanzan_401_y_las_escrituras_devuelven_mensaje()
    {
        f.Get<AutenticacionesSessionState>().Limpiar();
        var clientes = f.Get<ClientesApiService>();

        var ex = await Assert.ThrowsAsync<HttpRequestException>(() => clientes.GetListaAsync(1, _ct));
        Assert.Equal(HttpStatusCode.Unauthorized, ex.StatusCode);
        // Writes do not throw: DeleteAsync returns a message that is only expected to contain the
        // status code.
        Assert.Contains("401", await clientes.DeleteAsync("C000001", _ct));
    }
}
