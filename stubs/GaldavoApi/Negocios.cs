// Stand-in for the Galdavo backend, Negocios API: api/negocios (clients' businesses, activities and departments).
using System.Text.Json;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Negocios
{
    public static object Respuesta(Negocio n)
    {
        var cliente = BuscarCliente(n.ClienteId);
        var actividad = Cat("actividades").FirstOrDefault(a => a.Id == n.ActividadId);
        return new
        {
            n.Id, n.ClienteId, ClienteNombre = cliente?.Nombre ?? "", ClienteIdentificacion = cliente?.Identificacion ?? "",
            n.EmpleadoId, n.Nombre, n.Matricula, Telefono = n.Telefono ?? "", n.Local, n.Fecha, n.FechaModificacion,
            n.ActividadId, Actividad = actividad?.Nombre ?? "", SectorId = actividad?.PadreId ?? Guid.Empty,
            Sector = NombreCat("sectores", actividad?.PadreId), n.Registrado, n.FechaExpiracion, n.Direccion
        };
    }

    /// <summary>Departments of a country with their cities, as the business and client forms list them.</summary>
    public static IEnumerable<Catalogo> Departamentos(Guid? paisId) => Cat("departamentos").Where(d => paisId is null || d.PadreId == paisId);

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/negocios");

        g.MapGet("", (int? sucursalId, string? clienteId, string? filtro) =>
            D.Negocios.Where(n => (sucursalId is null || n.SucursalId == sucursalId)
                    && (string.IsNullOrWhiteSpace(clienteId) || n.ClienteId == clienteId)
                    && (string.IsNullOrWhiteSpace(filtro) || $"{n.Id} {n.Nombre} {n.Matricula} {BuscarCliente(n.ClienteId)?.Nombre}".Contains(filtro, StringComparison.OrdinalIgnoreCase)))
                .OrderByDescending(n => n.Fecha).Select(Respuesta));

        g.MapGet("actividades", () => Cat("actividades").OrderBy(a => a.Nombre).Select(a => new { a.Id, a.Nombre, SectorId = a.PadreId }));

        g.MapGet("departamentos", (Guid? paisId) => Departamentos(paisId).OrderBy(d => d.Nombre).Select(d => new
        {
            d.Id, d.Nombre,
            Ciudades = Cat("ciudades").Where(c => c.PadreId == d.Id).OrderBy(c => c.Nombre).Select(c => new { c.Id, c.Nombre })
        }));

        g.MapGet("{id}", (string id) => D.Negocios.FirstOrDefault(n => n.Id == id) is { } n ? Results.Ok(Respuesta(n)) : Results.NotFound());

        g.MapPost("", (Negocio n, HttpContext ctx) =>
        {
            if (Validar(n) is { } error) return error;
            if (n.SucursalId == 0) n.SucursalId = ctx.Ses().SucursalId;
            if (string.IsNullOrWhiteSpace(n.EmpleadoId)) n.EmpleadoId = ctx.Ses().Empleado().Id;
            n.Id = NuevoId("N", D.Negocios.Select(x => x.Id));
            n.Fecha = Ahora();
            n.Direccion.Id = Guid.NewGuid();
            D.Negocios.Add(n);
            return Results.Created($"/api/negocios/{n.Id}", Respuesta(n));
        });

        g.MapPut("{id}", (string id, JsonElement cambios) =>
        {
            if (D.Negocios.FirstOrDefault(n => n.Id == id) is not { } actual) return Results.NotFound();
            var nuevo = Mezclar(actual, cambios);
            (nuevo.Id, nuevo.ClienteId, nuevo.SucursalId, nuevo.Fecha, nuevo.FechaModificacion) = (actual.Id, actual.ClienteId, actual.SucursalId, actual.Fecha, Ahora());
            (nuevo.Direccion.Id, nuevo.Direccion.Propiedad) = (actual.Direccion.Id, actual.Direccion.Propiedad);
            if (Validar(nuevo) is { } error) return error;
            Reemplazar(D.Negocios, actual, nuevo);
            return Results.NoContent();
        });

        g.MapDelete("{id}", (string id) =>
        {
            if (D.Negocios.FirstOrDefault(n => n.Id == id) is not { } n) return Results.NotFound();
            if (D.Prestamos.Any(p => p.NegocioId == id))
                return Falla("NO SE PUEDE ELIMINAR EL NEGOCIO PORQUE TIENE PRÉSTAMOS ASOCIADOS.", 409);
            D.Negocios.Remove(n);
            return Results.NoContent();
        });
    }

    private static IResult? Validar(Negocio n)
    {
        if (string.IsNullOrWhiteSpace(n.Nombre)) return Falla("EL NOMBRE DEL NEGOCIO ES REQUERIDO.");
        if (BuscarCliente(n.ClienteId) is null) return Falla("EL CLIENTE NO EXISTE.");
        if (Cat("actividades").All(a => a.Id != n.ActividadId)) return Falla("LA ACTIVIDAD ECONÓMICA NO EXISTE.");
        if (Cat("ciudades").All(c => c.Id != n.Direccion.CiudadId)) return Falla("LA CIUDAD NO EXISTE.");
        return null;
    }
}
