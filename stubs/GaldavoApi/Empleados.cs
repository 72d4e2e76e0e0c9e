// Stand-in for the Galdavo backend, Empleados API: api/empleados (employees and job titles).
using System.Text.Json;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Empleados
{
    public static object Respuesta(Empleado e) => new
    {
        e.Id, e.FechaIngreso, e.Nombre, e.Cedula, Direccion = e.Direccion ?? "", Telefono = e.Telefono ?? "",
        e.CargoId, Cargo = D.Cargos.FirstOrDefault(c => c.Id == e.CargoId)?.Nombre, Correo = e.Correo ?? "",
        e.Fecha, e.Estado, e.SucursalId
    };

    public sealed record CargoRequest(string? Nombre);

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/empleados");

        g.MapGet("", (int? sucursalId, string? estado, int? cargoId, string? cargo, string? filtro) =>
            D.Empleados.Where(e =>
                    (sucursalId is null || e.SucursalId == sucursalId)
                    && (string.IsNullOrWhiteSpace(estado) || string.Equals(e.Estado, estado, StringComparison.OrdinalIgnoreCase))
                    && (cargoId is null || e.CargoId == cargoId)
                    && (string.IsNullOrWhiteSpace(cargo) || string.Equals(D.Cargos.FirstOrDefault(c => c.Id == e.CargoId)?.Nombre, cargo, StringComparison.OrdinalIgnoreCase))
                    && (string.IsNullOrWhiteSpace(filtro) || $"{e.Id} {e.Nombre} {e.Cedula}".Contains(filtro, StringComparison.OrdinalIgnoreCase)))
                .OrderBy(e => e.Nombre).Select(Respuesta));

        g.MapGet("cargos", () => D.Cargos.OrderBy(c => c.Id));

        g.MapPost("cargos", (CargoRequest r) =>
        {
            var nombre = r.Nombre?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(nombre)) return Falla("EL NOMBRE DEL CARGO ES REQUERIDO.");
            if (D.Cargos.Any(c => c.Nombre == nombre)) return Falla("YA EXISTE UN CARGO CON ESE NOMBRE.", 409);
            var cargo = new Cargo { Id = D.Cargos.Select(c => c.Id).DefaultIfEmpty(0).Max() + 1, Nombre = nombre };
            D.Cargos.Add(cargo);
            return Results.Created($"/api/empleados/cargos/{cargo.Id}", cargo);
        });

        g.MapGet("{id}", (string id) => BuscarEmpleado(id) is { } e ? Results.Ok(Respuesta(e)) : Results.NotFound());

        g.MapPost("", (Empleado e, HttpContext ctx) =>
        {
            if (Validar(e) is { } error) return error;
            if (e.SucursalId == 0) e.SucursalId = ctx.Ses().SucursalId;
            if (BuscarSucursal(e.SucursalId) is null) return Falla("LA SUCURSAL NO EXISTE.");
            e.Id = NuevoId("E", D.Empleados.Select(x => x.Id), 4);
            (e.Estado, e.Fecha) = ("ACTIVO", Ahora());
            if (e.FechaIngreso == default) e.FechaIngreso = e.Fecha;
            D.Empleados.Add(e);
            return Results.Created($"/api/empleados/{e.Id}", Respuesta(e));
        });

        g.MapPut("{id}", (string id, JsonElement cambios) =>
        {
            if (BuscarEmpleado(id) is not { } actual) return Results.NotFound();
            var nuevo = Mezclar(actual, cambios);
            (nuevo.Id, nuevo.SucursalId, nuevo.FechaIngreso, nuevo.Estado) = (actual.Id, actual.SucursalId, actual.FechaIngreso, actual.Estado);
            if (Validar(nuevo) is { } error) return error;
            Reemplazar(D.Empleados, actual, nuevo);
            return Results.NoContent();
        });

        g.MapPatch("{id}/inactivar", (string id) =>
        {
            if (BuscarEmpleado(id) is not { } e) return Results.NotFound();
            e.Estado = "INACTIVO";
            return Results.NoContent();
        });

        g.MapDelete("{id}", (string id) =>
        {
            if (BuscarEmpleado(id) is not { } e) return Results.NotFound();
            if (D.Prestamos.Any(p => p.EmpleadoId == id || p.PromotorId == id) || D.Abonos.Any(a => a.EmpleadoId == id))
                return Falla("NO SE PUEDE ELIMINAR EL EMPLEADO PORQUE TIENE PRÉSTAMOS O ABONOS REGISTRADOS. DÉLO DE BAJA.", 409);
            if (D.Usuarios.Any(u => u.EmpleadoId == id))
                return Falla("NO SE PUEDE ELIMINAR EL EMPLEADO PORQUE TIENE UN USUARIO ASIGNADO.", 409);
            D.Empleados.Remove(e);
            return Results.NoContent();
        });
    }

    private static IResult? Validar(Empleado e)
    {
        if (string.IsNullOrWhiteSpace(e.Nombre) || string.IsNullOrWhiteSpace(e.Cedula)) return Falla("EL NOMBRE Y LA CÉDULA SON REQUERIDOS.");
        if (D.Cargos.All(c => c.Id != e.CargoId)) return Falla("EL CARGO NO EXISTE.");
        if (D.Empleados.Any(x => x.Id != e.Id && string.Equals(x.Cedula, e.Cedula, StringComparison.OrdinalIgnoreCase)))
            return Falla("YA EXISTE UN EMPLEADO CON ESA CÉDULA.", 409);
        return null;
    }
}
