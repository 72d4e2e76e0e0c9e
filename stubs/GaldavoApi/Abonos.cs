// Stand-in for the Galdavo backend, Abonos API: api/abonos (payments on loans, their transfer and voiding,
// the loans open to payment and the collection indicators).
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Abonos
{
    public sealed record CrearRequest(string? PrestamoId, string? EmpleadoId, decimal Monto, string? Metodo, string? Banco, string? NumeroReferencia);
    public sealed record ModificarRequest(string? Metodo, string? Banco, string? Referencia);
    public sealed record TrasladoRequest(string? PrestamoDestinoId);

    private static readonly string[] Metodos = ["EFECTIVO", "CHEQUE", "TRANSFERENCIA"];

    /// <summary>Loan balance right after this payment, taking the loan's payments in date order.</summary>
    public static decimal SaldoTras(Abono a, Prestamo p)
        => Math.Max(0m, p.Total - D.Abonos.Where(x => x.PrestamoId == p.Id && (x.Fecha < a.Fecha || x.Fecha == a.Fecha && string.CompareOrdinal(x.Id, a.Id) <= 0)).Sum(x => x.Monto));

    /// <summary>A payment counted in a finished cash count can no longer change.</summary>
    private static bool Arqueado(Abono a)
        => D.ArqueosIndividuales.Any(i => i.Estado == "FINALIZADO" && i.Registros.Any(r => r.AbonoId == a.Id));

    private static bool PuedeCambiar(Abono a) => EsCobro(a) && Dia(a.Fecha) == Hoy() && !Arqueado(a);

    private static string? ValidarMetodo(string? metodo, string? banco, string? referencia)
    {
        if (!Metodos.Contains(metodo)) return "EL MÉTODO DE PAGO NO ES VÁLIDO.";
        if (metodo != "EFECTIVO" && (string.IsNullOrWhiteSpace(banco) || string.IsNullOrWhiteSpace(referencia))) return "INDIQUE EL BANCO Y LA REFERENCIA DEL PAGO.";
        return null;
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/abonos");

        g.MapGet("indicadores", (HttpContext ctx) =>
        {
            var sucursal = ctx.Ses().SucursalId;
            var cobros = D.Abonos.Where(a => a.SucursalId == sucursal && EsCobro(a)).ToList();
            var hoy = Hoy();
            return new
            {
                SucursalId = sucursal,
                RecuperacionPorGestor = cobros.Where(a => Dia(a.Fecha) == hoy).GroupBy(a => NombreEmpleado(a.EmpleadoId)).Select(x => new { Id = x.Key, Total = x.Sum(a => a.Monto) }),
                CobrosSemana = Enumerable.Range(0, 7).Select(i => hoy.AddDays(i - 6)).Select(d => new { Id = d, Count = cobros.Count(a => Dia(a.Fecha) == d) })
            };
        });

        g.MapGet("", (int? sucursalId) => D.Abonos.Where(a => sucursalId is null || a.SucursalId == sucursalId).OrderByDescending(a => a.Fecha).Select(a =>
        {
            var p = BuscarPrestamo(a.PrestamoId)!;
            var c = BuscarCliente(p.ClienteId);
            return new { a.Id, a.PrestamoId, Cliente = c?.Nombre ?? "", Cedula = c?.Identificacion ?? "", p.MontoCuota, a.Fecha, Gestor = NombreEmpleado(p.EmpleadoId), a.Metodo, a.Monto, Saldo = SaldoTras(a, p) };
        }));

        g.MapGet("prestamos-activos", (int? sucursalId) => D.Prestamos.Where(p => p.Estado == "ACTIVO" && (sucursalId is null || p.SucursalId == sucursalId)).Select(p =>
        {
            var c = BuscarCliente(p.ClienteId);
            var n = D.Negocios.FirstOrDefault(x => x.Id == p.NegocioId);
            return new
            {
                p.Id, Cliente = c?.Nombre ?? "", Cedula = c?.Identificacion ?? "", p.Estado, Domicilio = c?.DireccionPrimeraLinea ?? "", RazonSocial = n?.Nombre ?? "",
                Ruc = n?.Matricula ?? "", DireccionNegocio = n?.Direccion.PrimeraLinea ?? "", Mora(p).SaldoEnMora, p.ImporteCredito, p.PorcentajeInteres,
                p.MontoCuota, p.Total, Saldo = Saldo(p), DescripcionCredito = p.DescripcionCredito ?? ""
            };
        }));

        g.MapGet("prestamos/{prestamoId}/saldo-cancelacion", (string prestamoId) => BuscarPrestamo(prestamoId) is { } p
            ? Results.Ok(new { PrestamoId = p.Id, Monto = p.Estado == "ACTIVO" ? Saldo(p) : (decimal?)null, ConsultadoEn = Ahora() })
            : Results.NotFound());

        g.MapGet("{id}", (string id) =>
        {
            if (D.Abonos.FirstOrDefault(a => a.Id == id) is not { } a) return Results.NotFound();
            var p = BuscarPrestamo(a.PrestamoId)!;
            return Results.Ok(new
            {
                a.Id, a.PrestamoId, a.EmpleadoId, a.Fecha, a.Monto, Saldo = SaldoTras(a, p), Capital = Parte(p, a.Monto, p.ImporteCredito),
                Interes = Parte(p, a.Monto, InteresTotal(p)), OtrosCargos = Parte(p, a.Monto, p.OtrosCargos), Mora = 0m, CapitalAdelanto = 0m,
                InteresDevengado = Parte(p, a.Monto, InteresTotal(p)), AbonadoExceso = 0m, a.Metodo, Banco = a.Banco ?? "", Referencia = a.Referencia ?? "",
                NumeroCheque = a.Metodo == "CHEQUE" ? a.Referencia ?? "" : "", a.SucursalId
            });
        });

        g.MapPost("", (CrearRequest r, HttpContext ctx) =>
        {
            if (BuscarPrestamo(r.PrestamoId) is not { Estado: "ACTIVO" } p) return Falla("EL PRÉSTAMO NO EXISTE O NO ESTÁ ACTIVO.");
            if (r.Monto <= 0) return Falla("EL MONTO DEBE SER MAYOR QUE CERO.");
            if (r.Monto > Saldo(p)) return Falla($"EL MONTO SUPERA EL SALDO DEL PRÉSTAMO ({Saldo(p):N2}).", 409);
            var metodo = r.Metodo?.Trim().ToUpperInvariant();
            if (ValidarMetodo(metodo, r.Banco, r.NumeroReferencia) is { } error) return Falla(error);
            var a = new Abono
            {
                Id = NuevoId("A", D.Abonos.Select(x => x.Id)), PrestamoId = p.Id, EmpleadoId = BuscarEmpleado(r.EmpleadoId)?.Id ?? ctx.Ses().Empleado().Id,
                Fecha = Ahora(), Monto = r.Monto, Metodo = metodo!, Banco = metodo == "EFECTIVO" ? null : r.Banco, Referencia = metodo == "EFECTIVO" ? null : r.NumeroReferencia,
                SucursalId = p.SucursalId
            };
            D.Abonos.Add(a);
            ActualizarEstado(p);
            return Results.Created($"/api/abonos/{a.Id}", new { a.Id });
        });

        g.MapPut("{id}", (string id, ModificarRequest r) =>
        {
            if (D.Abonos.FirstOrDefault(a => a.Id == id) is not { } a) return Results.NotFound();
            if (!PuedeCambiar(a)) return Falla("EL ABONO YA NO SE PUEDE MODIFICAR.", 409);
            var metodo = r.Metodo?.Trim().ToUpperInvariant();
            if (ValidarMetodo(metodo, r.Banco, r.Referencia) is { } error) return Falla(error);
            (a.Metodo, a.Banco, a.Referencia) = (metodo!, metodo == "EFECTIVO" ? null : r.Banco, metodo == "EFECTIVO" ? null : r.Referencia);
            return Results.NoContent();
        });

        g.MapDelete("{id}", (string id) =>
        {
            if (D.Abonos.FirstOrDefault(a => a.Id == id) is not { } a) return Results.NotFound();
            if (!PuedeCambiar(a)) return Falla("EL ABONO YA NO SE PUEDE ANULAR.", 409);
            D.Abonos.Remove(a);
            ActualizarEstado(BuscarPrestamo(a.PrestamoId)!);
            return Results.NoContent();
        });

        g.MapGet("{id}/puede-cambiar", (string id) => D.Abonos.FirstOrDefault(a => a.Id == id) is { } a ? Results.Ok(PuedeCambiar(a)) : Results.NotFound());
        g.MapGet("{id}/puede-eliminar", (string id) => D.Abonos.FirstOrDefault(a => a.Id == id) is { } a ? Results.Ok(PuedeCambiar(a)) : Results.NotFound());

        g.MapPost("{id}/traslado", (string id, TrasladoRequest r) =>
        {
            if (D.Abonos.FirstOrDefault(a => a.Id == id) is not { } a) return Results.NotFound();
            if (!PuedeCambiar(a)) return Falla("EL ABONO YA NO SE PUEDE TRASLADAR.", 409);
            if (BuscarPrestamo(r.PrestamoDestinoId) is not { Estado: "ACTIVO" } destino || destino.Id == a.PrestamoId) return Falla("SELECCIONE UN PRÉSTAMO ACTIVO DISTINTO.");
            if (a.Monto > Saldo(destino)) return Falla($"EL ABONO SUPERA EL SALDO DEL PRÉSTAMO DESTINO ({Saldo(destino):N2}).", 409);
            var origen = BuscarPrestamo(a.PrestamoId)!;
            (a.PrestamoId, a.SucursalId) = (destino.Id, destino.SucursalId);
            ActualizarEstado(origen);
            ActualizarEstado(destino);
            return Results.NoContent();
        });
    }
}
