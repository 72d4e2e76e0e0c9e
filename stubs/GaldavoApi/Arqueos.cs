// Stand-in for the Galdavo backend, Arqueos API: api/arqueos (daily general cash counts of a branch, each
// collector's individual count with bills and coins, deposits, bank slips and receipts, and their reports).
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Arqueos
{
    public sealed record ConteoRequest(decimal Denominacion, int Cantidad);
    public sealed record MinutaRequest(string? Referencia, string? Banco, string? Moneda, decimal Monto);
    public sealed record DepositoRequest(string? Referencia, string? Banco, decimal Monto);
    public sealed record FinalizarRequest(decimal TotalDepositos, decimal MinutasNio, decimal MinutasUsd, decimal SaldoConfirmado);

    private sealed record Totales(decimal Cordobas, decimal Dolares, decimal Recibos, decimal Depositos, decimal Minutas, decimal Total, decimal Faltante);

    private static Totales Calcular(IEnumerable<ArqueoIndividual> individuales, decimal tasa)
    {
        var r = individuales.SelectMany(i => i.Registros).ToList();
        decimal Suma(string tipo, string? moneda = null) => r.Where(x => x.Tipo == tipo && (moneda is null || x.Moneda == moneda)).Sum(x => x.Total);
        var depositos = r.Where(x => x.Tipo == "DEPOSITO" && x.Referencia is not null).Sum(x => x.Total);
        var minutas = Suma("MINUTA", "NIO") + Suma("MINUTA", "USD") * tasa;
        var total = Suma("NIO") + Suma("USD") * tasa + depositos + minutas;
        return new(Suma("NIO"), Suma("USD"), Suma("RECIBO"), depositos, Math.Round(minutas, 2), Math.Round(total, 2), Math.Max(0m, Math.Round(Suma("RECIBO") - total, 2)));
    }

    private static IEnumerable<ArqueoIndividual> De(ArqueoGeneral g) => D.ArqueosIndividuales.Where(i => i.GeneralId == g.Id);
    private static ArqueoGeneral GeneralDe(ArqueoIndividual i) => D.ArqueosGenerales.First(g => g.Id == i.GeneralId);

    private static object General(ArqueoGeneral g)
    {
        var t = Calcular(De(g), g.TasaCambio);
        return new
        {
            g.Id, TotalCordobas = t.Cordobas, TotalDolares = t.Dolares, TotalRecibos = t.Recibos, TotalDepositos = t.Depositos, TotalMinutas = t.Minutas,
            t.Total, t.Faltante, g.Fecha, g.Estado
        };
    }

    /// <summary>Today's general count of the branch, with one individual count per collector or employee who took payments.</summary>
    private static void Asegurar(int sucursalId)
    {
        var hoy = Hoy();
        var general = D.ArqueosGenerales.FirstOrDefault(g => g.SucursalId == sucursalId && Dia(g.Fecha) == hoy);
        if (general is null)
        {
            general = new ArqueoGeneral { Id = NuevoId("AG", D.ArqueosGenerales.Select(g => g.Id), 5), SucursalId = sucursalId, Fecha = Ahora(), TasaCambio = D.TasaCambio };
            D.ArqueosGenerales.Add(general);
        }
        if (general.Estado == "FINALIZADO") return;
        var empleados = D.Empleados.Where(e => e.SucursalId == sucursalId && e.Estado == "ACTIVO" && e.CargoId == 3).Select(e => e.Id)
            .Union(D.Abonos.Where(a => a.SucursalId == sucursalId && EsCobro(a) && Dia(a.Fecha) == hoy).Select(a => a.EmpleadoId));
        foreach (var e in empleados.Where(e => De(general).All(i => i.EmpleadoId != e)).ToList())
            D.ArqueosIndividuales.Add(new ArqueoIndividual { Id = NuevoId("AI", D.ArqueosIndividuales.Select(i => i.Id), 5), GeneralId = general.Id, EmpleadoId = e });
    }

    /// <summary>Receipts are the collector's payments of the count's day; cheques and transfers wait as deposits to validate.</summary>
    private static void Preparar(ArqueoIndividual i)
    {
        var g = GeneralDe(i);
        var abonos = D.Abonos.Where(a => a.SucursalId == g.SucursalId && a.EmpleadoId == i.EmpleadoId && EsCobro(a) && Dia(a.Fecha) == Dia(g.Fecha)).ToList();
        var vigentes = abonos.Select(a => a.Id).ToHashSet();
        i.Registros.RemoveAll(r => r.Tipo is "RECIBO" or "DEPOSITO" && !vigentes.Contains(r.AbonoId ?? ""));
        foreach (var a in abonos)
        {
            if (i.Registros.FirstOrDefault(r => r.Tipo == "RECIBO" && r.AbonoId == a.Id) is { } recibo) recibo.Denominacion = a.Monto;
            else Agregar(i, new RegistroArqueo { Tipo = "RECIBO", EmpleadoId = a.EmpleadoId, Fecha = a.Fecha.DateTime, Cantidad = 1, Denominacion = a.Monto, Referencia = a.Id, Banco = a.Metodo, AbonoId = a.Id });
            if (a.Metodo != "EFECTIVO" && i.Registros.All(r => !(r.Tipo == "DEPOSITO" && r.AbonoId == a.Id)))
                Agregar(i, new RegistroArqueo { Tipo = "DEPOSITO", EmpleadoId = a.EmpleadoId, Fecha = a.Fecha.DateTime, Cantidad = 1, Denominacion = a.Monto, AbonoId = a.Id });
        }
    }

    private static void Agregar(ArqueoIndividual i, RegistroArqueo r)
    {
        r.Id = D.ArqueosIndividuales.SelectMany(x => x.Registros).Select(x => x.Id).DefaultIfEmpty(0).Max() + 1;
        i.Registros.Add(r);
    }

    private static object Registro(RegistroArqueo r) => new { r.Id, r.EmpleadoId, r.Fecha, r.Cantidad, r.Denominacion, r.Total, r.Referencia, r.Banco, r.Moneda };

    /// <summary>Finds an individual count the session may change: not in a closed general count, and a finished one only for cargo 5.</summary>
    private static (ArqueoIndividual? Individual, IResult? Error) Editable(string id, HttpContext ctx)
    {
        if (D.ArqueosIndividuales.FirstOrDefault(i => i.Id == id) is not { } i) return (null, Falla("EL ARQUEO NO EXISTE.", 404));
        if (GeneralDe(i).Estado == "FINALIZADO") return (null, Falla("EL ARQUEO GENERAL YA FUE FINALIZADO.", 409));
        if (i.Estado == "FINALIZADO" && ctx.Ses().Empleado().CargoId != 5) return (null, Falla("SOLO EL CARGO ID 5 PUEDE CORREGIR UN ARQUEO FINALIZADO", 403));
        return (i, null);
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/arqueos");

        g.MapGet("generales", (HttpContext ctx) =>
        {
            Asegurar(ctx.Ses().SucursalId);
            return D.ArqueosGenerales.Where(x => x.SucursalId == ctx.Ses().SucursalId).OrderByDescending(x => x.Fecha).Select(General);
        });

        g.MapGet("generales/{id}/individuales", (string id) =>
            D.ArqueosGenerales.FirstOrDefault(x => x.Id == id) is not { } general ? Falla("EL ARQUEO NO EXISTE.", 404)
                : Results.Ok(De(general).Select(i => new
                {
                    i.Id, ArqueoGeneralId = i.GeneralId, Nombre = NombreEmpleado(i.EmpleadoId),
                    TotalRecibos = i.Registros.Where(r => r.Tipo == "RECIBO").Sum(r => r.Total), i.Estado
                })));

        g.MapPut("generales/{id}/finalizacion", (string id) =>
        {
            if (D.ArqueosGenerales.FirstOrDefault(x => x.Id == id) is not { } general) return Falla("EL ARQUEO NO EXISTE.", 404);
            if (general.Estado == "FINALIZADO") return Falla("EL ARQUEO GENERAL YA FUE FINALIZADO.", 409);
            if (De(general).Any(i => i.Estado != "FINALIZADO")) return Falla("EXISTEN ARQUEOS INDIVIDUALES SIN FINALIZAR.", 409);
            general.Estado = "FINALIZADO";
            return Results.NoContent();
        });

        g.MapGet("individuales/{id}", (string id) =>
        {
            if (D.ArqueosIndividuales.FirstOrDefault(i => i.Id == id) is not { } i) return Falla("EL ARQUEO NO EXISTE.", 404);
            IEnumerable<object> De(string tipo, string? moneda = null) => i.Registros.Where(r => r.Tipo == tipo && (moneda is null || r.Moneda == moneda)).Select(Registro);
            var general = GeneralDe(i);
            return Results.Ok(new
            {
                i.Id, Nombre = NombreEmpleado(i.EmpleadoId), general.Fecha, i.Estado, general.TasaCambio, Cordobas = De("NIO"), Dolares = De("USD"),
                Depositos = De("DEPOSITO"), Recibos = De("RECIBO"), Minutas = De("MINUTA")
            });
        });

        g.MapPost("individuales/{id}/preparar", (string id, HttpContext ctx) =>
        {
            if (D.ArqueosIndividuales.FirstOrDefault(i => i.Id == id) is not { } i) return Falla("EL ARQUEO NO EXISTE.", 404);
            // Closed counts are only read, never rebuilt.
            if (i.Estado != "FINALIZADO" && GeneralDe(i).Estado != "FINALIZADO") Preparar(i);
            return Results.NoContent();
        });

        g.MapPut("individuales/{id}/conteos/{moneda}", (string id, string moneda, ConteoRequest r, HttpContext ctx) =>
        {
            var (i, error) = Editable(id, ctx);
            if (error is not null) return error;
            if (moneda is not ("NIO" or "USD")) return Falla("LA MONEDA DEBE SER NIO O USD.");
            if (r.Denominacion <= 0 || r.Cantidad < 0) return Falla("LA DENOMINACIÓN Y LA CANTIDAD NO SON VÁLIDAS.");
            var existente = i!.Registros.FirstOrDefault(x => x.Tipo == moneda && x.Denominacion == r.Denominacion);
            if (r.Cantidad == 0) { if (existente is not null) i.Registros.Remove(existente); }
            else if (existente is not null) (existente.Cantidad, existente.Fecha) = (r.Cantidad, Ahora().DateTime);
            else Agregar(i, new RegistroArqueo { Tipo = moneda, Moneda = moneda, EmpleadoId = ctx.Ses().Empleado().Id, Fecha = Ahora().DateTime, Cantidad = r.Cantidad, Denominacion = r.Denominacion });
            return Results.NoContent();
        });

        g.MapDelete("individuales/{id}/conteos/{moneda}/{registroId:int}", (string id, string moneda, int registroId, HttpContext ctx) =>
        {
            var (i, error) = Editable(id, ctx);
            if (error is not null) return error;
            return i!.Registros.RemoveAll(x => x.Id == registroId && x.Tipo == moneda) > 0 ? Results.NoContent() : Falla("EL CONTEO NO EXISTE.", 404);
        });

        g.MapPut("individuales/{id}/minutas", (string id, MinutaRequest r, HttpContext ctx) =>
        {
            var (i, error) = Editable(id, ctx);
            if (error is not null) return error;
            if (string.IsNullOrWhiteSpace(r.Referencia) || string.IsNullOrWhiteSpace(r.Banco) || r.Moneda is not ("NIO" or "USD") || r.Monto <= 0)
                return Falla("LA REFERENCIA, EL BANCO, LA MONEDA Y EL MONTO DE LA MINUTA SON REQUERIDOS.");
            // A slip is known by bank and reference: sending it again corrects it.
            if (i!.Registros.FirstOrDefault(x => x.Tipo == "MINUTA" && x.Banco == r.Banco && x.Referencia == r.Referencia.Trim()) is { } existente)
                (existente.Denominacion, existente.Moneda) = (r.Monto, r.Moneda);
            else
                Agregar(i, new RegistroArqueo
                {
                    Tipo = "MINUTA", EmpleadoId = ctx.Ses().Empleado().Id, Fecha = Ahora().DateTime, Cantidad = 1, Denominacion = r.Monto, Referencia = r.Referencia.Trim(), Banco = r.Banco, Moneda = r.Moneda
                });
            return Results.NoContent();
        });

        // Validates a deposit waiting in the count: the one with the amount given (the collector's
        // own reference first), or corrects the bank of a deposit already validated with that reference.
        g.MapPut("individuales/{id}/depositos/validacion", (string id, DepositoRequest r, HttpContext ctx) =>
        {
            var (i, error) = Editable(id, ctx);
            if (error is not null) return error;
            if (string.IsNullOrWhiteSpace(r.Referencia)) return Falla("LA REFERENCIA DEL DEPÓSITO ES REQUERIDA.");
            var referencia = r.Referencia.Trim();
            var depositos = i!.Registros.Where(x => x.Tipo == "DEPOSITO").ToList();
            var deposito = depositos.FirstOrDefault(x => x.Referencia == referencia)
                ?? depositos.Where(x => x.Referencia is null && x.Denominacion == r.Monto)
                    .OrderByDescending(x => D.Abonos.FirstOrDefault(a => a.Id == x.AbonoId)?.Referencia == referencia).FirstOrDefault();
            if (deposito is null) return Falla("NO HAY UN DEPÓSITO PENDIENTE POR ESE MONTO.", 409);
            (deposito.Referencia, deposito.Banco) = (referencia, r.Banco);
            return Results.NoContent();
        });

        g.MapPut("individuales/{id}/finalizacion", (string id, FinalizarRequest r, HttpContext ctx) =>
        {
            var (i, error) = Editable(id, ctx);
            if (error is not null) return error;
            if (r.SaldoConfirmado < 0 && ctx.Ses().Empleado().CargoId is not (5 or 17))
                return Falla("EL ARQUEO PRESENTA FALTANTE, SOLICITE AUTORIZACION PARA LA FINALIZACION DEL ARQUEO", 403);
            (i!.Estado, i.SaldoConfirmado) = ("FINALIZADO", r.SaldoConfirmado);
            return Results.NoContent();
        });

        // The program always sends id, desde and hasta, possibly empty.
        g.MapGet("reportes/{tipo}", (string tipo, string? id, string? desde, string? hasta, HttpContext ctx) =>
        {
            DateOnly? Fecha(string? texto) => DateOnly.TryParse(texto, out var f) ? f : null;
            var (inicio, fin) = (Fecha(desde), Fecha(hasta));
            var individual = tipo == "individual" ? D.ArqueosIndividuales.FirstOrDefault(i => i.Id == id) : null;
            var generales = tipo == "individual" ? (individual is null ? [] : [GeneralDe(individual)])
                : D.ArqueosGenerales.Where(x => string.IsNullOrEmpty(id) ? x.SucursalId == ctx.Ses().SucursalId && (inicio is null || Dia(x.Fecha) >= inicio) && (fin is null || Dia(x.Fecha) <= fin) : x.Id == id).ToList();
            if (tipo is not ("general" or "detallado" or "individual") || generales.Count == 0) return Falla("NO HAY DATOS PARA EL REPORTE.", 404);
            var individuales = individual is null ? generales.SelectMany(De).ToList() : [individual];
            var tablaGeneral = Tabla("ArqueoGeneral",
                [("Id", "String"), ("Sucursal", "String"), ("Fecha", "DateTimeOffset"), ("Estado", "String"), ("TasaCambio", "Decimal"), ("TotalCordobas", "Decimal"), ("TotalDolares", "Decimal"),
                 ("TotalRecibos", "Decimal"), ("TotalDepositos", "Decimal"), ("TotalMinutas", "Decimal"), ("Total", "Decimal"), ("Faltante", "Decimal")],
                generales.Select(x => (x, t: Calcular(De(x), x.TasaCambio))).Select(v => new object?[]
                {
                    v.x.Id, BuscarSucursal(v.x.SucursalId)?.Nombre, v.x.Fecha, v.x.Estado, v.x.TasaCambio, v.t.Cordobas, v.t.Dolares, v.t.Recibos, v.t.Depositos, v.t.Minutas, v.t.Total, v.t.Faltante
                }));
            var tablaIndividuales = Tabla("ArqueoIndividual",
                [("Id", "String"), ("ArqueoGeneralId", "String"), ("EmpleadoId", "String"), ("Nombre", "String"), ("Estado", "String"), ("TotalCordobas", "Decimal"), ("TotalDolares", "Decimal"),
                 ("TotalRecibos", "Decimal"), ("TotalDepositos", "Decimal"), ("TotalMinutas", "Decimal"), ("Total", "Decimal"), ("Faltante", "Decimal"), ("SaldoConfirmado", "Decimal")],
                individuales.Select(i => (i, t: Calcular([i], GeneralDe(i).TasaCambio))).Select(v => new object?[]
                {
                    v.i.Id, v.i.GeneralId, v.i.EmpleadoId, NombreEmpleado(v.i.EmpleadoId), v.i.Estado, v.t.Cordobas, v.t.Dolares, v.t.Recibos, v.t.Depositos, v.t.Minutas, v.t.Total, v.t.Faltante, v.i.SaldoConfirmado
                }));
            var tablaRegistros = Tabla("Registros",
                [("ArqueoIndividualId", "String"), ("Nombre", "String"), ("Tipo", "String"), ("Moneda", "String"), ("Denominacion", "Decimal"), ("Cantidad", "Int32"), ("Total", "Decimal"),
                 ("Referencia", "String"), ("Banco", "String"), ("Fecha", "DateTime")],
                individuales.SelectMany(i => i.Registros.Select(r => new object?[] { i.Id, NombreEmpleado(i.EmpleadoId), r.Tipo, r.Moneda, r.Denominacion, r.Cantidad, r.Total, r.Referencia, r.Banco, r.Fecha })));
            return Results.Ok(tipo switch
            {
                "general" => new { Principal = "ArqueoGeneral", Tablas = new[] { tablaGeneral, tablaIndividuales } },
                "detallado" => new { Principal = "Registros", Tablas = new[] { tablaRegistros, tablaGeneral, tablaIndividuales } },
                _ => new { Principal = "ArqueoIndividual", Tablas = new[] { tablaIndividuales, tablaRegistros, tablaGeneral } }
            });
        });
    }
}
