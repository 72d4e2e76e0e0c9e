// Stand-in for the Galdavo backend, Autenticaciones API: api/autenticaciones (sign-in, branch switch)
// and api/autenticaciones/usuarios (application users).
using System.Security.Cryptography;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Autenticaciones
{
    private static readonly TimeSpan Duracion = TimeSpan.FromHours(8);
    private static readonly TimeSpan VentanaIntentos = TimeSpan.FromMinutes(15);
    private const int MaximoIntentos = 5;
    private static readonly Dictionary<string, List<DateTimeOffset>> Fallidos = [];

    public sealed record InicioSesionRequest(string? Usuario, string? Contrasena, string? Version);
    public sealed record ContextoRequest(int SucursalId);
    public sealed record CrearUsuarioRequest(string? EmpleadoId, string? Nombre, string? Contrasena, int SucursalId);
    public sealed record NombreRequest(string? Nombre);
    public sealed record ClaveRequest(string? ClaveAnterior, string? ClaveNueva);

    /// <summary>Only signing in goes without a token.</summary>
    public static bool EsPublica(HttpRequest r)
        => HttpMethods.IsPost(r.Method) && string.Equals(r.Path.Value?.TrimEnd('/'), "/api/autenticaciones/sesiones", StringComparison.OrdinalIgnoreCase);

    public static bool EsAdministrador(Sesion s) => s.Empleado().CargoId is 5 or 17;

    private static Sesion NuevaSesion(Guid usuarioId, int sucursalId)
    {
        var s = new Sesion { Token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)), UsuarioId = usuarioId, SucursalId = sucursalId, ExpiraEn = DateTimeOffset.UtcNow.Add(Duracion) };
        foreach (var vencida in D.Sesiones.Where(x => x.Value.ExpiraEn <= DateTimeOffset.UtcNow).Select(x => x.Key).ToList())
            D.Sesiones.Remove(vencida);
        D.Sesiones[s.Token] = s;
        return s;
    }

    private static bool VersionObsoleta(string? version)
        => Version.TryParse(version, out var v) && Version.TryParse(D.VersionMinima, out var minima) && v < minima;

    private static object UsuarioSesion(Usuario u, int sucursalId)
    {
        var e = BuscarEmpleado(u.EmpleadoId)!;
        return new
        {
            SucursalId = sucursalId, SucursalNombre = BuscarSucursal(sucursalId)?.Nombre ?? "", EmpleadoId = e.Id, EmpleadoNombre = e.Nombre,
            CargoNombre = D.Cargos.FirstOrDefault(c => c.Id == e.CargoId)?.Nombre ?? "", e.CargoId, UsuarioNombre = u.Nombre
        };
    }

    private static object Resumen(Usuario u) => new
    {
        u.Id, u.EmpleadoId, EmpleadoNombre = NombreEmpleado(u.EmpleadoId), u.Nombre, u.Estado, u.Fecha, Correo = BuscarEmpleado(u.EmpleadoId)?.Correo ?? ""
    };

    /// <summary>The users API reads its error body as plain text, so errors go as a bare JSON string.</summary>
    private static IResult Texto(string mensaje, int estado = 400) => Results.Json(mensaje, statusCode: estado);

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/autenticaciones");

        g.MapPost("sesiones", (InicioSesionRequest r) =>
        {
            var nombre = (r.Usuario ?? "").Trim();
            var clave = nombre.ToUpperInvariant();
            var limite = DateTimeOffset.UtcNow - VentanaIntentos;
            if (Fallidos.TryGetValue(clave, out var intentos)) intentos.RemoveAll(t => t < limite);
            if (intentos?.Count >= MaximoIntentos)
                return Falla("DEMASIADOS INTENTOS DE INICIO DE SESIÓN. INTENTE MÁS TARDE.", StatusCodes.Status429TooManyRequests);
            if (VersionObsoleta(r.Version))
                return Results.Ok(new { VersionObsoleta = true, VersionRequerida = D.VersionMinima, Usuario = (object?)null, Token = (string?)null, ExpiraEn = default(DateTimeOffset) });

            var u = D.Usuarios.FirstOrDefault(x => string.Equals(x.Nombre, nombre, StringComparison.OrdinalIgnoreCase));
            if (u is null || u.Clave != r.Contrasena || u.Estado != "ACTIVO" || BuscarEmpleado(u.EmpleadoId)?.Estado != "ACTIVO")
            {
                if (!Fallidos.ContainsKey(clave)) Fallidos[clave] = [];
                Fallidos[clave].Add(DateTimeOffset.UtcNow);
                return Results.Unauthorized();
            }
            Fallidos.Remove(clave);
            var s = NuevaSesion(u.Id, u.SucursalId);
            return Results.Ok(new { VersionObsoleta = false, VersionRequerida = D.VersionMinima, Usuario = UsuarioSesion(u, s.SucursalId), s.Token, s.ExpiraEn });
        });

        // Switching branch reissues the token for the same user with the new branch.
        g.MapPost("contexto", (ContextoRequest r, HttpContext ctx) =>
        {
            if (BuscarSucursal(r.SucursalId) is null) return Falla("LA SUCURSAL NO EXISTE.", 404);
            var actual = ctx.Ses();
            D.Sesiones.Remove(actual.Token);
            var s = NuevaSesion(actual.UsuarioId, r.SucursalId);
            return Results.Ok(new { s.Token, s.ExpiraEn, Usuario = UsuarioSesion(actual.Usuario(), s.SucursalId) });
        });

        var u = g.MapGroup("usuarios");

        u.MapGet("", (int? sucursalId) => D.Usuarios.Where(x => sucursalId is null || x.SucursalId == sucursalId).OrderBy(x => x.Nombre).Select(Resumen));

        u.MapGet("{id:guid}", (Guid id) => D.Usuarios.FirstOrDefault(x => x.Id == id) is { } x ? Results.Ok(Resumen(x)) : Results.NotFound());

        u.MapPost("", (CrearUsuarioRequest r, HttpContext ctx) =>
        {
            if (!EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            var nombre = r.Nombre?.Trim() ?? "";
            if (nombre.Length == 0 || string.IsNullOrEmpty(r.Contrasena)) return Texto("EL NOMBRE DE USUARIO Y LA CONTRASEÑA SON REQUERIDOS.");
            if (BuscarEmpleado(r.EmpleadoId) is null) return Texto("EL EMPLEADO NO EXISTE.");
            if (D.Usuarios.Any(x => string.Equals(x.Nombre, nombre, StringComparison.OrdinalIgnoreCase))) return Texto("YA EXISTE UN USUARIO CON ESE NOMBRE.", 409);
            if (D.Usuarios.Any(x => x.EmpleadoId == r.EmpleadoId)) return Texto("EL EMPLEADO YA TIENE UN USUARIO.", 409);
            var nuevo = new Usuario
            {
                Id = Guid.NewGuid(), EmpleadoId = r.EmpleadoId!, Nombre = nombre, Clave = r.Contrasena!, Fecha = Ahora(),
                SucursalId = r.SucursalId == 0 ? ctx.Ses().SucursalId : r.SucursalId
            };
            D.Usuarios.Add(nuevo);
            return Results.Created($"/api/autenticaciones/usuarios/{nuevo.Id}", Resumen(nuevo));
        });

        u.MapPut("{id:guid}", (Guid id, NombreRequest r, HttpContext ctx) =>
        {
            if (!EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            if (D.Usuarios.FirstOrDefault(x => x.Id == id) is not { } x) return Texto("EL USUARIO NO EXISTE.", 404);
            var nombre = r.Nombre?.Trim() ?? "";
            if (nombre.Length == 0) return Texto("EL NOMBRE DE USUARIO ES REQUERIDO.");
            if (D.Usuarios.Any(o => o.Id != id && string.Equals(o.Nombre, nombre, StringComparison.OrdinalIgnoreCase))) return Texto("YA EXISTE UN USUARIO CON ESE NOMBRE.", 409);
            x.Nombre = nombre;
            return Results.NoContent();
        });

        u.MapDelete("{id:guid}", (Guid id, HttpContext ctx) =>
        {
            if (!EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            if (D.Usuarios.FirstOrDefault(x => x.Id == id) is not { } x) return Texto("EL USUARIO NO EXISTE.", 404);
            if (x.Id == ctx.Ses().UsuarioId) return Texto("NO PUEDE ELIMINAR SU PROPIO USUARIO.", 409);
            D.Usuarios.Remove(x);
            foreach (var t in D.Sesiones.Where(s => s.Value.UsuarioId == id).Select(s => s.Key).ToList()) D.Sesiones.Remove(t);
            return Results.NoContent();
        });

        u.MapPut("{id:guid}/clave", (Guid id, ClaveRequest r, HttpContext ctx) =>
        {
            if (ctx.Ses().UsuarioId != id && !EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            if (D.Usuarios.FirstOrDefault(x => x.Id == id) is not { } x) return Texto("EL USUARIO NO EXISTE.", 404);
            if (x.Clave != r.ClaveAnterior) return Texto("LA CONTRASEÑA ANTERIOR NO ES CORRECTA.");
            if (string.IsNullOrWhiteSpace(r.ClaveNueva) || r.ClaveNueva.Length < 6) return Texto("LA NUEVA CONTRASEÑA DEBE TENER AL MENOS 6 CARACTERES.");
            x.Clave = r.ClaveNueva;
            return Results.NoContent();
        });

        // There is no mail server here: the temporary password is set and written to the log.
        u.MapPost("{id:guid}/recuperacion", (Guid id, HttpContext ctx, ILogger<Usuario> log) =>
        {
            if (!EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            if (D.Usuarios.FirstOrDefault(x => x.Id == id) is not { } x) return Texto("EL USUARIO NO EXISTE.", 404);
            var correo = BuscarEmpleado(x.EmpleadoId)?.Correo;
            if (string.IsNullOrWhiteSpace(correo)) return Texto("EL EMPLEADO DEL USUARIO NO TIENE CORREO REGISTRADO.");
            x.Clave = Convert.ToHexString(RandomNumberGenerator.GetBytes(4));
            log.LogInformation("Recuperación de contraseña para {Usuario}: correo a {Correo} con la contraseña temporal {Clave}", x.Nombre, correo, x.Clave);
            return Results.NoContent();
        });
    }
}
