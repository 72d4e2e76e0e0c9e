// Stand-in for the Galdavo backend HTTPS APIs: one server for every API the desktop program calls
// (Autenticaciones, Clientes, Prestamos, Empleados, Negocios, Abonos, Proyecciones, Arqueos, Gastos)
// and for the outside hosts it reaches through settings (ipify, msservice). Data lives in memory,
// seeded from seed.json.
using System.Security.Cryptography.X509Certificates;
using GaldavoApi;

// Options: --urls https://127.0.0.1:5443 (or a bare port number), --cert file.pfx, --cert-password x,
// --seed seed.json; GALDAVO_CERT, GALDAVO_CERT_PASSWORD and GALDAVO_SEED do the same from the
// environment. "--urls http://127.0.0.1:5080" serves plain HTTP for tests.
var argumentos = args.ToList();
if (argumentos.Count > 0 && int.TryParse(argumentos[0], out var puerto))
{
    argumentos.RemoveAt(0);
    argumentos.AddRange(["--urls", $"https://127.0.0.1:{puerto}"]);
}
string? Opcion(string nombre, string variable)
{
    var i = argumentos.IndexOf(nombre);
    return i >= 0 && i + 1 < argumentos.Count ? argumentos[i + 1] : Environment.GetEnvironmentVariable(variable);
}

var builder = WebApplication.CreateBuilder(argumentos.ToArray());
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("https://127.0.0.1:5443");
var certificado = Opcion("--cert", "GALDAVO_CERT");
var claveCertificado = Opcion("--cert-password", "GALDAVO_CERT_PASSWORD");
builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h =>
{
    if (!string.IsNullOrEmpty(certificado))
        h.ServerCertificate = X509CertificateLoader.LoadPkcs12FromFile(certificado, claveCertificado);
}));

Db.Cargar(Opcion("--seed", "GALDAVO_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));

var app = builder.Build();
// One request at a time: the in-memory store needs no other locking.
var puerta = new SemaphoreSlim(1);
app.Use(async (ctx, next) =>
{
    await puerta.WaitAsync();
    try
    {
        var ruta = ctx.Request.Path.Value ?? "";
        if (ruta.StartsWith("/api/", StringComparison.OrdinalIgnoreCase) && !Autenticaciones.EsPublica(ctx.Request))
        {
            // Every API answers 401 without a live session; never a redirect.
            var sesion = Db.BuscarSesion(ctx.Request.Headers.Authorization.ToString());
            if (sesion is null)
            {
                ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }
            ctx.Items[nameof(Sesion)] = sesion;
        }
        await next();
    }
    finally
    {
        puerta.Release();
    }
});

Autenticaciones.Map(app);
Empleados.Map(app);
Negocios.Map(app);
Clientes.Map(app);
Prestamos.Map(app);
Abonos.Map(app);
Proyecciones.Map(app);
Arqueos.Map(app);
Gastos.Map(app);
External.Map(app);

app.Run();
