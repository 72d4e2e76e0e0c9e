// Stand-in for the Galdavo backend, Clientes API: api/clientes (clients, catalogs, economic evaluations,
// guarantees, references and the no-debt letter data).
using System.Text.Json;
using System.Text.Json.Nodes;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Clientes
{
    public sealed record GarantiaRequest(Guid Id, string? Nombre, string? Color, string? Serie, int Anno, decimal Valor, string? Notas, Guid TipoId, bool Asignar);
    public sealed record ReferenciaRequest(string? Nombre, string? ConocidoComo, string? Telefono, Guid GeneroId, Guid PaisId, Guid DepartamentoId, Guid CiudadId, string? PrimeraLinea);

    /// <summary>State, loan count and arrears come from the client's loans.</summary>
    public static Cliente Refrescar(Cliente c)
    {
        (c.Estado, c.CantidadPrestamos, c.DiasEnMora) = (EstadoCliente(c), CiclosCliente(c), DiasMoraCliente(c));
        return c;
    }

    private static int Edad(DateOnly nacimiento)
    {
        var hoy = Hoy();
        return nacimiento == default ? 0 : hoy.Year - nacimiento.Year - (hoy < nacimiento.AddYears(hoy.Year - nacimiento.Year) ? 1 : 0);
    }

    private static object Garantia(Garantia g)
    {
        var prestamos = D.Prestamos.Where(p => p.Garantias.Any(l => l.GarantiaId == g.Id));
        return new
        {
            g.Id, g.Nombre, Color = g.Color ?? "", Serie = g.Serie ?? "", g.Anno, g.Valor, TipoId = (Guid?)g.TipoId, g.Notas,
            TieneCreditoActivo = (bool?)prestamos.Any(p => p.Estado is "ACTIVO" or "RECIBIDA"), CreadaHoy = (bool?)(Dia(g.Fecha) == Hoy())
        };
    }

    private static object Referencia(Referencia r) => new
    {
        r.Id, r.Nombre, r.ConocidoComo, Identificacion = (string?)null, TipoIdentificacion = (string?)null, r.Telefono,
        r.GeneroId, Genero = NombreCat("generos", r.GeneroId), r.PaisId, r.DepartamentoId, r.CiudadId,
        Ciudad = NombreCat("ciudades", r.CiudadId), r.PrimeraLinea, r.Verificada
    };

    private static IEnumerable<object> Lista(string catalogo) => Cat(catalogo).Select(x => new { x.Id, x.Nombre, x.Mask });
    private static IEnumerable<Catalogo> CiudadesPais(Guid paisId)
    {
        var departamentos = Negocios.Departamentos(paisId).Select(d => d.Id).ToHashSet();
        return Cat("ciudades").Where(c => c.PadreId is { } d && departamentos.Contains(d)).OrderBy(c => c.Nombre);
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/clientes");

        g.MapGet("", (int? sucursalId) => D.Clientes.Where(c => sucursalId is null || c.SucursalId == sucursalId).OrderBy(c => c.Nombre)
            .Select(c => new
            {
                c.Id, c.Nombre, Cedula = c.Identificacion ?? "", Sexo = NombreCat("generos", c.GeneroId), c.Celular, Telefono = c.Telefono ?? "",
                Departamento = NombreCat("departamentos", c.DireccionDepartamentoId), Ciudad = NombreCat("ciudades", c.DireccionCiudadId),
                Estado = EstadoCliente(c), DiasEnMora = DiasMoraCliente(c), Edad = Edad(c.FechaNacimiento)
            }));

        g.MapGet("catalogos", (Guid paisId) => new
        {
            Identificaciones = Lista("identificaciones"), Generos = Lista("generos"), TiposPersona = Lista("tiposPersona"),
            EstadosCiviles = Lista("estadosCiviles"),
            Departamentos = Negocios.Departamentos(paisId).OrderBy(d => d.Nombre).Select(d => new { d.Id, d.Nombre, d.Mask }),
            Ciudades = CiudadesPais(paisId).Select(c => new { c.Id, c.Nombre, DepartamentoId = c.PadreId })
        });

        g.MapGet("{id}", (string id) => BuscarCliente(id) is { } c ? Results.Ok(Refrescar(c)) : Results.NotFound());

        g.MapPost("", (Cliente c, HttpContext ctx) =>
        {
            if (c.SucursalId == 0) c.SucursalId = ctx.Ses().SucursalId;
            if (Validar(c) is { } error) return error;
            c.Id = NuevoId("C", D.Clientes.Select(x => x.Id));
            c.Fecha = Ahora();
            D.Clientes.Add(c);
            return Results.Created($"/api/clientes/{c.Id}", Refrescar(c));
        });

        g.MapPut("{id}", (string id, JsonElement cambios) =>
        {
            if (BuscarCliente(id) is not { } actual) return Results.NotFound();
            var nuevo = Mezclar(actual, cambios);
            (nuevo.Id, nuevo.Fecha, nuevo.PerfilGenerado) = (actual.Id, actual.Fecha, actual.PerfilGenerado);
            if (Validar(nuevo) is { } error) return error;
            Reemplazar(D.Clientes, actual, nuevo);
            return Results.NoContent();
        });

        g.MapDelete("{id}", (string id) =>
        {
            if (BuscarCliente(id) is not { } c) return Results.NotFound();
            if (D.Prestamos.Any(p => p.ClienteId == id)) return Falla("NO SE PUEDE ELIMINAR EL CLIENTE PORQUE TIENE PRÉSTAMOS REGISTRADOS.", 409);
            if (D.Detalles.Any(d => d.ClienteId == id)) return Falla("NO SE PUEDE ELIMINAR EL CLIENTE PORQUE ESTÁ EN UNA PROYECCIÓN.", 409);
            D.Clientes.Remove(c);
            D.Negocios.RemoveAll(n => n.ClienteId == id);
            D.Referencias.RemoveAll(r => r.ClienteId == id);
            D.Garantias.RemoveAll(x => x.ClienteId == id);
            D.Evaluaciones.Remove(id);
            return Results.NoContent();
        });

        // The profile (PIC) is built from the data kept here; this marks when it was generated.
        g.MapPost("{id}/perfil", (string id) =>
        {
            if (BuscarCliente(id) is not { } c) return Results.NotFound();
            if (!D.Evaluaciones.ContainsKey(id)) return Falla("EL CLIENTE NO TIENE EVALUACIÓN ECONÓMICA REGISTRADA.", 409);
            c.PerfilGenerado = Ahora();
            return Results.NoContent();
        });

        g.MapGet("{id}/evaluacion-economica", (string id) => D.Evaluaciones.TryGetValue(id, out var e) ? Results.Ok(e) : Results.NotFound());

        g.MapPost("{id}/evaluacion-economica", (string id, JsonObject e) =>
        {
            if (BuscarCliente(id) is null) return Results.NotFound();
            var anterior = D.Evaluaciones.GetValueOrDefault(id);
            e["id"] = JsonValue.Create(anterior?["id"]?.GetValue<Guid>() ?? Guid.NewGuid());
            e["date"] = JsonValue.Create(Ahora());
            e["clientId"] = id;
            D.Evaluaciones[id] = e;
            return Results.NoContent();
        });

        g.MapGet("{id}/garantias/tipos", (string id) => Cat("tiposGarantia").Select(t => new { t.Id, t.Nombre }));

        g.MapGet("{id}/garantias", (string id) =>
            BuscarCliente(id) is null ? Results.NotFound() : Results.Ok(D.Garantias.Where(x => x.ClienteId == id).OrderByDescending(x => x.Fecha).Select(Garantia)));

        g.MapPost("{id}/garantias", (string id, GarantiaRequest r) =>
        {
            if (BuscarCliente(id) is null) return Results.NotFound();
            // The program sends its own id so a retried save does not create the guarantee twice.
            if (r.Id != Guid.Empty && D.Garantias.Any(x => x.Id == r.Id)) return Results.NoContent();
            if (ValidarGarantia(r.Nombre, r.Valor, r.TipoId) is { } error) return error;
            var nueva = new Garantia
            {
                Id = r.Id == Guid.Empty ? Guid.NewGuid() : r.Id, ClienteId = id, Nombre = r.Nombre!.Trim(), Color = r.Color, Serie = r.Serie,
                Anno = r.Anno, Valor = r.Valor, Notas = r.Notas, TipoId = r.TipoId, Fecha = Ahora()
            };
            D.Garantias.Add(nueva);
            // Assigning puts it on the client's loan still being processed.
            if (r.Asignar && D.Prestamos.Where(p => p.ClienteId == id && p.Estado == "RECIBIDA").OrderByDescending(p => p.Fecha).FirstOrDefault() is { } prestamo)
                prestamo.Garantias.Add(new LineaGarantia { LineaId = Guid.NewGuid(), GarantiaId = nueva.Id, Valor = nueva.Valor });
            return Results.Created($"/api/clientes/{id}/garantias/{nueva.Id}", Garantia(nueva));
        });

        g.MapPut("{id}/garantias/{garantiaId:guid}", (string id, Guid garantiaId, GarantiaRequest r) =>
        {
            if (D.Garantias.FirstOrDefault(x => x.Id == garantiaId && x.ClienteId == id) is not { } x) return Results.NotFound();
            if (Dia(x.Fecha) != Hoy()) return Falla("SOLO SE PUEDE MODIFICAR UNA GARANTÍA EL DÍA QUE SE REGISTRÓ.", 409);
            if (ValidarGarantia(r.Nombre, r.Valor, r.TipoId) is { } error) return error;
            (x.Nombre, x.Color, x.Serie, x.Anno, x.Valor, x.Notas, x.TipoId) = (r.Nombre!.Trim(), r.Color, r.Serie, r.Anno, r.Valor, r.Notas, r.TipoId);
            return Results.NoContent();
        });

        g.MapDelete("{id}/garantias/{garantiaId:guid}", (string id, Guid garantiaId) =>
        {
            if (D.Garantias.FirstOrDefault(x => x.Id == garantiaId && x.ClienteId == id) is not { } x) return Results.NotFound();
            if (Dia(x.Fecha) != Hoy()) return Falla("SOLO SE PUEDE ELIMINAR UNA GARANTÍA EL DÍA QUE SE REGISTRÓ.", 409);
            if (D.Prestamos.Any(p => p.Estado is "ACTIVO" or "RECIBIDA" && p.Garantias.Any(l => l.GarantiaId == garantiaId)))
                return Falla("NO SE PUEDE ELIMINAR UNA GARANTÍA ASOCIADA A UN CRÉDITO ACTIVO.", 409);
            D.Garantias.Remove(x);
            foreach (var p in D.Prestamos) p.Garantias.RemoveAll(l => l.GarantiaId == garantiaId);
            return Results.NoContent();
        });

        g.MapGet("{id}/referencias", (string id) =>
            BuscarCliente(id) is null ? Results.NotFound() : Results.Ok(D.Referencias.Where(r => r.ClienteId == id).Select(Referencia)));

        g.MapGet("{id}/referencias/catalogos", (string id, Guid paisId) => new
        {
            Generos = Cat("generos").Select(x => new { x.Id, x.Nombre }),
            Ciudades = CiudadesPais(paisId).Select(c => new { c.Id, c.Nombre, DepartamentoId = c.PadreId })
        });

        g.MapGet("{id}/referencias/{referenciaId:guid}", (string id, Guid referenciaId) =>
            D.Referencias.FirstOrDefault(r => r.Id == referenciaId && r.ClienteId == id) is { } r ? Results.Ok(Referencia(r)) : Results.NotFound());

        g.MapPost("{id}/referencias", (string id, ReferenciaRequest r) => GuardarReferencia(id, null, r));
        g.MapPut("{id}/referencias/{referenciaId:guid}", (string id, Guid referenciaId, ReferenciaRequest r) => GuardarReferencia(id, referenciaId, r));

        g.MapDelete("{id}/referencias/{referenciaId:guid}", (string id, Guid referenciaId) =>
            D.Referencias.RemoveAll(r => r.Id == referenciaId && r.ClienteId == id) > 0 ? Results.NoContent() : Results.NotFound());

        // Only a client without an active loan gets the no-debt letter.
        g.MapGet("{id}/carta-no-adeudo", (string id) =>
        {
            if (BuscarCliente(id) is not { } c || EstadoCliente(c) == "ACTIVO") return Results.NotFound();
            return Results.Ok(new
            {
                c.Id, NormalizedDisplayName = c.Nombre.ToUpperInvariant(), Cedula = c.Identificacion ?? "", Estado = EstadoCliente(c),
                Cycles = CiclosCliente(c), c.Tipo, Sucursal = BuscarSucursal(c.SucursalId)?.Nombre ?? "", c.SucursalId,
                GeneroId = Cat("generos").FirstOrDefault(x => x.Id == c.GeneroId)?.Code ?? 0
            });
        });
    }

    private static IResult GuardarReferencia(string clienteId, Guid? referenciaId, ReferenciaRequest r)
    {
        if (BuscarCliente(clienteId) is null) return Results.NotFound();
        if (string.IsNullOrWhiteSpace(r.Nombre) || string.IsNullOrWhiteSpace(r.Telefono)) return Falla("EL NOMBRE Y EL TELÉFONO DE LA REFERENCIA SON REQUERIDOS.");
        if (Cat("ciudades").All(c => c.Id != r.CiudadId)) return Falla("LA CIUDAD NO EXISTE.");
        var x = referenciaId is null ? new Referencia { Id = Guid.NewGuid(), ClienteId = clienteId } : D.Referencias.FirstOrDefault(o => o.Id == referenciaId && o.ClienteId == clienteId);
        if (x is null) return Falla("LA REFERENCIA YA NO EXISTE.", 404);
        if (x.Verificada) return Falla("NO SE PUEDE MODIFICAR UNA REFERENCIA VERIFICADA.", 409);
        (x.Nombre, x.ConocidoComo, x.Telefono, x.GeneroId, x.PaisId, x.DepartamentoId, x.CiudadId, x.PrimeraLinea) =
            (r.Nombre.Trim(), r.ConocidoComo ?? "", r.Telefono.Trim(), r.GeneroId, r.PaisId, r.DepartamentoId, r.CiudadId, r.PrimeraLinea ?? "");
        if (referenciaId is null) D.Referencias.Add(x);
        return Results.NoContent();
    }

    private static IResult? ValidarGarantia(string? nombre, decimal valor, Guid tipoId)
    {
        if (string.IsNullOrWhiteSpace(nombre)) return Falla("EL NOMBRE DE LA GARANTÍA ES REQUERIDO.");
        if (valor <= 0) return Falla("EL VALOR DE LA GARANTÍA DEBE SER MAYOR QUE CERO.");
        if (Cat("tiposGarantia").All(t => t.Id != tipoId)) return Falla("EL TIPO DE GARANTÍA NO EXISTE.");
        return null;
    }

    private static IResult? Validar(Cliente c)
    {
        if (string.IsNullOrWhiteSpace(c.PrimerNombre) || string.IsNullOrWhiteSpace(c.PrimerApellido)) return Falla("EL PRIMER NOMBRE Y EL PRIMER APELLIDO SON REQUERIDOS.");
        if (string.IsNullOrWhiteSpace(c.Nombre))
            c.Nombre = string.Join(' ', new[] { c.PrimerNombre, c.SegundoNombre, c.PrimerApellido, c.SegundoApellido }.Where(x => !string.IsNullOrWhiteSpace(x)));
        if (!string.IsNullOrWhiteSpace(c.Identificacion) && D.Clientes.Any(x => x.Id != c.Id && string.Equals(x.Identificacion, c.Identificacion, StringComparison.OrdinalIgnoreCase)))
            return Falla("YA EXISTE UN CLIENTE CON ESA IDENTIFICACIÓN.", 409);
        if (BuscarSucursal(c.SucursalId) is null) return Falla("LA SUCURSAL NO EXISTE.");
        return null;
    }
}
