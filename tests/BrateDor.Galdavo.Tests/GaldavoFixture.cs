using System.Net;
using System.Net.Sockets;
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Http;

namespace BrateDor.Galdavo.Tests;

/// <summary>
/// Starts the GaldavoApi stand-in inside the test process (its entry point on a background thread, on
/// a free loopback port) and builds the program's services with Program.CreateHostBuilder.
/// </summary>
public class GaldavoFixture : IDisposable
{
    private static readonly string[] Apis = ["Autenticaciones", "Clientes", "Prestamos", "Empleados", "Negocios", "Abonos", "Proyecciones", "Arqueos", "Gastos"];
    private readonly IHost _host;
    private readonly IServiceScope _scope;

    public string Url { get; }
    public IServiceProvider Services { get; }

    public GaldavoFixture()
    {
        var puerto = PuertoLibre();
        Url = $"https://127.0.0.1:{puerto}/";
        Exception? fallo = null;
        var servidor = new Thread(() =>
        {
            try
            {
                typeof(GaldavoApi.Db).Assembly.EntryPoint!.Invoke(null,
                    [new[] { "--urls", $"http://127.0.0.1:{puerto}", "--Logging:LogLevel:Default", "Warning" }]);
            }
            catch (Exception ex)
            {
                fallo = ex;
            }
        }) { IsBackground = true };
        servidor.Start();
        for (var espera = 0; !Escucha(puerto); espera++)
        {
            if (fallo is not null || !servidor.IsAlive || espera > 600)
                throw new InvalidOperationException("El stand-in de GaldavoApi no arrancó.", fallo);
            Thread.Sleep(100);
        }

        // The program's own host and registrations (Program.CreateHostBuilder), with every
        // Services:*ApiBaseUrl pointing at the stand-in; AddGaldavoServices reads them as it registers.
        foreach (var api in Apis)
            Environment.SetEnvironmentVariable($"Services__{api}ApiBaseUrl", Url);
        Environment.SetEnvironmentVariable("Services__ClienteSyncApiBaseUrl", Url + "msservice/");
        Environment.SetEnvironmentVariable("Services__IpifyApiBaseUrl", Url + "ipify");
        Environment.SetEnvironmentVariable("Logging__LogLevel__Default", "Warning");
        var builder = Program.CreateHostBuilder();
        // Wine's schannel cannot serve TLS (the handshake fails with 0x80090304), so the stand-in serves
        // plain HTTP: the settings keep the https form AddGaldavoServices requires, and every client's
        // base address is then moved to http on the same port.
        builder.Services.ConfigureAll<HttpClientFactoryOptions>(o => o.HttpClientActions.Add(c =>
        {
            if (c.BaseAddress is { Scheme: "https" } u) c.BaseAddress = new UriBuilder(u) { Scheme = "http", Port = u.Port }.Uri;
        }));
        _host = builder.Build();
        // One scope for the whole run, published as Program.ServiceProvider, as Program.Main does.
        _scope = _host.Services.CreateScope();
        Services = Program.ServiceProvider = _scope.ServiceProvider;
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>Signs in as a seeded user (every seeded password is galdavo123).</summary>
    public async Task IniciarSesionAsync(string usuario = "admin")
    {
        var r = await Get<AutenticacionesApiService>().IniciarSesionAsync(usuario, "galdavo123", "1.0.0.0", TestContext.Current.CancellationToken);
        Assert.NotNull(r.Usuario);
    }

    public void Dispose()
    {
        _scope.Dispose();
        _host.Dispose();
    }

    private static int PuertoLibre()
    {
        using var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    private static bool Escucha(int puerto)
    {
        try
        {
            using var c = new TcpClient();
            c.Connect(IPAddress.Loopback, puerto);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}

[CollectionDefinition(Nombre)]
public sealed class GaldavoCollection : ICollectionFixture<GaldavoFixture>
{
    public const string Nombre = "Galdavo";
}
