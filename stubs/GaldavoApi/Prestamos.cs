// Stand-in for the Galdavo backend, Prestamos API: api/prestamos (loans, their guarantees and states,
// requests and take-overs, waivers, restructurings, indicators, closings and report data).
using System.Text.Json;
using System.Text.Json.Nodes;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Prestamos
{
    public sealed record EmpleadoRequest(string? EmpleadoId);
    public sealed record TrasladoRequest(string? OrigenId, string? DestinoId);
    public sealed record EstadoRequest(int Id, int EstadoAnteriorId);
    public sealed record DispensaRequest(decimal Saldo, decimal PorcentajeCapital, decimal PorcentajeInteres, string? Descripcion);
    public sealed record GarantiaRequest(Guid Id, decimal Valor);
    public sealed record SolicitudRequest(string? PrestamoId, string? Tipo, string? Descripcion, decimal Saldo);
    public sealed record AsuncionRequest(string? ClienteId, string? Descripcion, List<CreditoAsuncion>? Creditos);
    public sealed record RevisionRequest(bool Aprobar);

    private static readonly string[] EnCurso = ["ACTIVO", "RECIBIDA"];

    public static object ListaItem(Prestamo p)
    {
        var c = BuscarCliente(p.ClienteId);
        var m = Mora(p);
        return new
        {
            p.Id, Cliente = c?.Nombre ?? "", Cedula = c?.Identificacion ?? "", RazonSocial = D.Negocios.FirstOrDefault(n => n.Id == p.NegocioId)?.Nombre ?? "",
            DescripcionCredito = p.DescripcionCredito ?? "", p.Modalidad, ModalidadReal = NombreCat("modalidades", p.ModalidadId).ToUpperInvariant(),
            p.PlazoMensual, p.ImporteCredito, p.CantidadCuotas, p.MontoCuota, m.DiasEnMora, Interes = (decimal)p.Interes, p.Total,
            FechaDesembolso = p.FechaDesembolso.DateTime, FechaVencimiento = p.FechaVencimiento.DateTime, Saldo = Saldo(p), p.Estado,
            m.SaldoEnMora, InteresMoratorio = 0m, p.Tipo, Gestor = NombreEmpleado(p.EmpleadoId), GestorId = p.EmpleadoId
        };
    }

    private static JsonObject Detalle(Prestamo p, Sesion s)
    {
        var c = BuscarCliente(p.ClienteId);
        var m = Mora(p);
        var saldo = Saldo(p);
        var ultimo = UltimoAbono(p);
        return Con(p, new
        {
            ClienteNombre = c?.Nombre, CedulaCliente = c?.Identificacion, DiasEnMoraCliente = c is null ? 0 : DiasMoraCliente(c),
            RazonSocial = D.Negocios.FirstOrDefault(n => n.Id == p.NegocioId)?.Nombre, GestorNombre = NombreEmpleado(p.EmpleadoId),
            CuotasCanceladas = m.CuotasPagadas, CuotasPendientes = p.CantidadCuotas - m.CuotasPagadas, CuotasAtrasadas = m.CuotasAtrasadas,
            FechaUltimoAbonoCapital = ultimo, FechaUltimoAbonoInteres = ultimo, FechaUltimoAbono = ultimo,
            ModalidadNombre = NombreCat("modalidades", p.ModalidadId), TerminoPagoNombre = NombreCat("terminosPago", p.TerminoPagoId),
            Saldo = saldo, m.SaldoEnMora, SaldoCapital = Parte(p, saldo, p.ImporteCredito), SaldoInteres = Parte(p, saldo, InteresTotal(p)),
            SaldoOtrosCargos = Parte(p, saldo, p.OtrosCargos),
            PuedeModificar = p.Estado == "RECIBIDA" || (p.Estado == "ACTIVO" && Pagado(p) == 0 && Autenticaciones.EsAdministrador(s))
        });
    }

    /// <summary>Adds the loan after the checks every creation path shares; null means it was added.</summary>
    public static string? Agregar(Prestamo p)
    {
        if (BuscarCliente(p.ClienteId) is null) return "EL CLIENTE NO EXISTE.";
        if (D.Negocios.FirstOrDefault(n => n.Id == p.NegocioId) is { } n && n.ClienteId != p.ClienteId) return "EL NEGOCIO NO PERTENECE AL CLIENTE.";
        if (BuscarEmpleado(p.EmpleadoId) is null) return "EL GESTOR NO EXISTE.";
        if (p.ImporteCredito <= 0 || p.CantidadCuotas <= 0) return "EL IMPORTE Y LA CANTIDAD DE CUOTAS DEBEN SER MAYORES QUE CERO.";
        if (D.Prestamos.Any(x => x.ClienteId == p.ClienteId && EnCurso.Contains(x.Estado) && x.Id != p.RelacionadoId))
            return "EL CLIENTE YA TIENE UN PRÉSTAMO ACTIVO O EN TRÁMITE.";
        p.Id = NuevoId("P", D.Prestamos.Select(x => x.Id));
        if (p.Fecha == default) p.Fecha = Ahora();
        if (p.Total <= 0) p.Total = p.MontoCuota * p.CantidadCuotas;
        D.Prestamos.Add(p);
        return null;
    }

    /// <summary>What the branch may still place as boosted loans today; null when no amount was requested.</summary>
    public static decimal? SaldoImpulsadoHoy(int sucursalId)
    {
        var hoy = Hoy();
        var solicitudes = D.Proyecciones.Where(p => p.SucursalId == sucursalId && p.FechaProyeccion == hoy && p.MontoImpulsado is not null).ToList();
        if (solicitudes.Count == 0) return null;
        var usado = D.Prestamos.Where(p => p.SucursalId == sucursalId && p.Impulsado && Dia(p.Fecha) == hoy && p.Estado is not ("DENEGADO" or "POSPUESTO")).Sum(p => p.ImporteCredito);
        return Math.Max(0m, solicitudes.Sum(p => p.MontoImpulsado!.Value) - usado);
    }

    /// <summary>Cancels a loan without cash by a payment of its whole balance under the given method.</summary>
    public static Abono Saldar(Prestamo p, string metodo, string empleadoId)
    {
        var a = new Abono { Id = NuevoId("A", D.Abonos.Select(x => x.Id)), PrestamoId = p.Id, EmpleadoId = empleadoId, Fecha = Ahora(), Monto = Saldo(p), Metodo = metodo, SucursalId = p.SucursalId };
        D.Abonos.Add(a);
        ActualizarEstado(p);
        p.ModoCancelacion = metodo;
        return a;
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/prestamos");

        g.MapGet("indicadores", (HttpContext ctx) =>
        {
            var sucursal = ctx.Ses().SucursalId;
            var activos = D.Prestamos.Where(p => p.SucursalId == sucursal && p.Estado == "ACTIVO").ToList();
            return new
            {
                SucursalId = sucursal,
                PorGenero = activos.Select(p => p.ClienteId).Distinct().GroupBy(id => NombreCat("generos", BuscarCliente(id)?.GeneroId))
                    .Select(x => new { Id = x.Key, Count = x.Count() }),
                PorGestor = activos.GroupBy(p => NombreEmpleado(p.EmpleadoId)).Select(x => new { Id = x.Key, Count = x.Count() })
            };
        });

        // Month-end closings: every month already ended since the first loan was placed.
        g.MapGet("cierres-prim", () =>
        {
            var cierres = new List<object>();
            if (D.Prestamos.Count == 0) return cierres;
            var inicio = D.Prestamos.Min(p => Dia(p.FechaDesembolso));
            var mes = new DateOnly(inicio.Year, inicio.Month, 1);
            var actual = new DateOnly(Hoy().Year, Hoy().Month, 1);
            for (; mes < actual; mes = mes.AddMonths(1))
                cierres.Add(new { Id = mes.Year * 100 + mes.Month, Periodo = mes.ToString("yyyy-MM"), FechaCorte = mes.AddMonths(1).AddDays(-1), VersionReporte = 1, Estado = "FINALIZADO" });
            cierres.Reverse();
            return cierres;
        });

        // Report data of the report classes, computed in Reportes.
        g.MapPost("reportes/{reporte}", Reportes.Responder);

        g.MapGet("", (int? sucursalId) => D.Prestamos.Where(p => sucursalId is null || p.SucursalId == sucursalId).OrderByDescending(p => p.Fecha).Select(ListaItem));

        g.MapGet("terminos-pago", () => Cat("terminosPago").Where(t => t.Dias > 0).OrderBy(t => t.Dias).Select(t => new { t.Id, t.Nombre, t.Dias }));

        g.MapGet("solicitudes/prestamos", (HttpContext ctx) =>
            D.Prestamos.Where(p => p.SucursalId == ctx.Ses().SucursalId && EnCurso.Contains(p.Estado)).Select(p => new
            {
                p.Id, p.ClienteId, Nombre = BuscarCliente(p.ClienteId)?.Nombre ?? "", Importe = p.ImporteCredito, Cuota = p.MontoCuota,
                Saldo = Saldo(p), Mora(p).SaldoEnMora, p.Total, p.Tipo, p.Estado, p.FechaVencimiento
            }));

        g.MapPost("solicitudes", (SolicitudRequest r, HttpContext ctx) =>
        {
            if (BuscarPrestamo(r.PrestamoId) is not { Estado: "ACTIVO" } p) return Falla("EL PRÉSTAMO NO EXISTE O NO ESTÁ ACTIVO.");
            if (string.IsNullOrWhiteSpace(r.Tipo) || string.IsNullOrWhiteSpace(r.Descripcion)) return Falla("EL TIPO Y LA DESCRIPCIÓN DE LA SOLICITUD SON REQUERIDOS.");
            if (D.Solicitudes.Any(x => x.PrestamoId == p.Id && x.Estado == "PENDIENTE")) return Falla("EL PRÉSTAMO YA TIENE UNA SOLICITUD PENDIENTE.", 409);
            D.Solicitudes.Add(new Solicitud
            {
                Id = NuevoId("S", D.Solicitudes.Select(x => x.Id)), PrestamoId = p.Id, ClienteId = p.ClienteId, Tipo = r.Tipo.Trim().ToUpperInvariant(),
                Descripcion = r.Descripcion.Trim(), Saldo = r.Saldo, Fecha = Ahora(), EmpleadoId = ctx.Ses().Empleado().Id, SucursalId = ctx.Ses().SucursalId
            });
            return Results.NoContent();
        });

        g.MapGet("solicitudes", (HttpContext ctx) => D.Solicitudes.Where(s => s.SucursalId == ctx.Ses().SucursalId && s.Tipo != "ASUNCION").OrderByDescending(s => s.Fecha).Select(s =>
        {
            var p = BuscarPrestamo(s.PrestamoId);
            return new
            {
                s.Id, Idp = s.PrestamoId, Nombre = BuscarCliente(p?.ClienteId)?.Nombre ?? "", ImporteCredito = p?.ImporteCredito ?? 0, Total = p?.Total ?? 0,
                FechaVencimiento = p?.FechaVencimiento ?? default, Monto = s.Saldo, FechaUltimoAbono = p is null ? null : UltimoAbono(p), s.Tipo, s.Descripcion,
                FechaSolicitud = s.Fecha, s.Estado, Autorizado = s.Autorizado ?? "", s.FechaAutorizacion
            };
        }));

        g.MapGet("solicitudes/asunciones", (HttpContext ctx) => D.Solicitudes.Where(s => s.SucursalId == ctx.Ses().SucursalId && s.Tipo == "ASUNCION").OrderByDescending(s => s.Fecha).Select(s =>
        {
            var c = BuscarCliente(s.ClienteId);
            return new
            {
                s.Id, Nombre = c?.Nombre ?? "", Cedula = c?.Identificacion ?? "", Telefono = c?.Celular ?? "", s.Descripcion, FechaSolicitud = s.Fecha, s.Estado,
                Autorizado = s.Autorizado ?? "", s.FechaAutorizacion, Solicitante = NombreEmpleado(s.EmpleadoId)
            };
        }));

        g.MapGet("solicitudes/asunciones/{id}/creditos", (string id) =>
            D.Solicitudes.FirstOrDefault(s => s.Id == id && s.Tipo == "ASUNCION") is { } s ? Results.Ok(s.Creditos) : Results.NotFound());

        g.MapPost("solicitudes/{id}/revision", (string id, RevisionRequest r, HttpContext ctx) => Revisar(id, false, r.Aprobar, ctx.Ses()));
        g.MapPost("solicitudes/asunciones/{id}/revision", (string id, RevisionRequest r, HttpContext ctx) => Revisar(id, true, r.Aprobar, ctx.Ses()));

        g.MapPost("solicitudes/asunciones", (AsuncionRequest r, HttpContext ctx) =>
        {
            if (BuscarCliente(r.ClienteId) is null) return Falla("EL CLIENTE NO EXISTE.");
            if (r.Creditos is not { Count: >= 1 and <= 2 }) return Falla("SELECCIONE UNO O DOS CRÉDITOS.");
            if (r.Creditos.Any(x => BuscarPrestamo(x.Id) is not { Estado: "ACTIVO" })) return Falla("LOS CRÉDITOS DEBEN ESTAR ACTIVOS.");
            if (string.IsNullOrWhiteSpace(r.Descripcion)) return Falla("LA DESCRIPCIÓN ES REQUERIDA.");
            D.Solicitudes.Add(new Solicitud
            {
                Id = NuevoId("S", D.Solicitudes.Select(x => x.Id)), ClienteId = r.ClienteId, Tipo = "ASUNCION", Descripcion = r.Descripcion.Trim(),
                Saldo = r.Creditos.Sum(x => x.Saldo), Creditos = r.Creditos, Fecha = Ahora(), EmpleadoId = ctx.Ses().Empleado().Id, SucursalId = ctx.Ses().SucursalId
            });
            return Results.NoContent();
        });

        g.MapGet("registro/modalidades", () => Cat("modalidades").Select(m => new
        {
            m.Id, m.Nombre, Descripcion = m.Descripcion ?? "", Activa = true, TipoCreditoId = m.TipoCreditoId, TipoAgrupacionId = m.TipoAgrupacionId
        }));

        g.MapGet("registro/clientes", (int? sucursalId) => D.Clientes.Where(c => sucursalId is null || c.SucursalId == sucursalId).OrderBy(c => c.Nombre).Select(c => new
        {
            c.Id, c.Nombre, Cedula = c.Identificacion ?? "", Estado = EstadoCliente(c), c.Excluir, CedulaFechaEmision = c.IdentificacionFechaEmision,
            CedulaFechaVencimiento = c.IdentificacionFechaVencimiento
        }));

        g.MapGet("registro/empleados", (int? sucursalId) => D.Empleados.Where(e => e.Estado == "ACTIVO" && (sucursalId is null || e.SucursalId == sucursalId))
            .OrderBy(e => e.Nombre).Select(e => new { e.Id, e.Nombre, Cargo = D.Cargos.FirstOrDefault(c => c.Id == e.CargoId)?.Nombre ?? "" }));

        g.MapGet("registro/clientes/{clienteId}", (string clienteId) =>
        {
            if (BuscarCliente(clienteId) is not { } c) return Results.NotFound();
            return Results.Ok(new
            {
                c.Id, Cedula = c.Identificacion ?? "", Estado = EstadoCliente(c), CedulaFechaEmision = c.IdentificacionFechaEmision,
                CedulaFechaVencimiento = c.IdentificacionFechaVencimiento, Domicilio = c.DireccionPrimeraLinea, UltimaFechaCancelacion = UltimaCancelacion(c),
                Negocios = D.Negocios.Where(n => n.ClienteId == c.Id).Select(n => new { n.Id, RazonSocial = n.Nombre, Ruc = n.Matricula ?? "", Direccion = n.Direccion.PrimeraLinea }),
                Prestamos = D.Prestamos.Where(p => p.ClienteId == c.Id && p.Estado is "ACTIVO" or "CANCELADO").OrderBy(p => p.FechaDesembolso).Select(p => p.ImporteCredito)
            });
        });

        g.MapGet("impulsados/saldo-hoy", (int sucursalId) => SaldoImpulsadoHoy(sucursalId) is { } saldo ? Results.Ok(saldo) : Results.NoContent());

        g.MapPost("traslados-cartera", (TrasladoRequest r) =>
        {
            if (BuscarEmpleado(r.OrigenId) is not { } origen || BuscarEmpleado(r.DestinoId) is not { Estado: "ACTIVO" } destino) return Falla("SELECCIONE GESTORES VÁLIDOS.");
            if (origen.Id == destino.Id) return Falla("EL GESTOR DE ORIGEN Y EL DE DESTINO DEBEN SER DISTINTOS.");
            foreach (var p in D.Prestamos.Where(p => p.EmpleadoId == origen.Id && EnCurso.Contains(p.Estado))) p.EmpleadoId = destino.Id;
            origen.Estado = "INACTIVO";
            return Results.NoContent();
        });

        g.MapGet("{id}", (string id, HttpContext ctx) => BuscarPrestamo(id) is { } p ? Results.Ok(Detalle(p, ctx.Ses())) : Results.NotFound());

        g.MapPost("", (Prestamo p, HttpContext ctx) =>
        {
            if (p.SucursalId == 0) p.SucursalId = ctx.Ses().SucursalId;
            p.Estado = "RECIBIDA";
            p.Garantias = [];
            if (p.Impulsado && SaldoImpulsadoHoy(p.SucursalId) is { } disponible && p.ImporteCredito > disponible)
                return Falla($"EL MONTO SUPERA EL SALDO PENDIENTE PARA IMPULSAR ({disponible:N2}).", 409);
            return Agregar(p) is { } error ? Falla(error, 409) : Results.Created($"/api/prestamos/{p.Id}", ListaItem(p));
        });

        // The state, guarantees and boosted mark stay; states change through deliveries and payments.
        g.MapPut("{id}", (string id, JsonElement cambios, HttpContext ctx) =>
        {
            if (BuscarPrestamo(id) is not { } actual) return Results.NotFound();
            if (!Detalle(actual, ctx.Ses())["puedeModificar"]!.GetValue<bool>()) return Falla("EL PRÉSTAMO YA NO SE PUEDE MODIFICAR.", 409);
            var nuevo = Mezclar(actual, cambios);
            (nuevo.Id, nuevo.Estado, nuevo.Garantias, nuevo.Impulsado, nuevo.SucursalId) = (actual.Id, actual.Estado, actual.Garantias, actual.Impulsado, actual.SucursalId);
            if (BuscarCliente(nuevo.ClienteId) is null || BuscarEmpleado(nuevo.EmpleadoId) is null) return Falla("EL CLIENTE O EL GESTOR NO EXISTEN.");
            if (nuevo.ImporteCredito <= 0 || nuevo.CantidadCuotas <= 0) return Falla("EL IMPORTE Y LA CANTIDAD DE CUOTAS DEBEN SER MAYORES QUE CERO.");
            Reemplazar(D.Prestamos, actual, nuevo);
            return Results.NoContent();
        });

        g.MapDelete("{id}", (string id) =>
        {
            if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
            if (p.Estado != "RECIBIDA" || D.Abonos.Any(a => a.PrestamoId == id)) return Falla("SOLO SE PUEDE ELIMINAR UN PRÉSTAMO RECIBIDO Y SIN ABONOS.", 409);
            if (D.Detalles.Any(d => d.PrestamoId == id)) return Falla("EL PRÉSTAMO ESTÁ EN UNA PROYECCIÓN; ELIMÍNELO DE ELLA.", 409);
            D.Prestamos.Remove(p);
            return Results.NoContent();
        });

        g.MapPut("{id}/gestor", (string id, EmpleadoRequest r) => CambiarEmpleado(id, r.EmpleadoId, (p, e) => p.EmpleadoId = e));
        g.MapPut("{id}/promotor", (string id, EmpleadoRequest r) => CambiarEmpleado(id, r.EmpleadoId, (p, e) => p.PromotorId = e));

        g.MapGet("{id}/solicitud-aprobada", (string id) =>
            D.Solicitudes.Where(s => s.PrestamoId == id && s.Estado == "APROBADA").OrderByDescending(s => s.Fecha).FirstOrDefault() is { } s
                ? Results.Text(s.Tipo) : Results.NotFound());

        g.MapGet("{id}/reestructuracion", (string id) =>
        {
            if (BuscarPrestamo(id) is not { Estado: "ACTIVO" } p) return Results.NotFound();
            var c = BuscarCliente(p.ClienteId);
            var saldo = Saldo(p);
            var otrosAbonados = Parte(p, Pagado(p), p.OtrosCargos);
            return Results.Ok(new
            {
                Cedula = c?.Identificacion, Nombre = c?.Nombre ?? "", Saldo = saldo - Parte(p, saldo, p.OtrosCargos), SaldoCapital = Parte(p, saldo, p.ImporteCredito),
                p.OtrosCargos, AbonadoOtrosCargos = otrosAbonados, CantidadAbonos = D.Abonos.Count(a => a.PrestamoId == id), p.TerminoPagoId, p.Falso,
                Aprobado = D.Solicitudes.Where(s => s.PrestamoId == id && s.Estado == "APROBADA").Select(s => s.Autorizado).LastOrDefault() ?? ""
            });
        });

        // The program has sent this request under two sets of names; both are read.
        g.MapPost("{id}/reestructuracion", (string id, JsonElement r, HttpContext ctx) =>
        {
            if (BuscarPrestamo(id) is not { Estado: "ACTIVO" } anterior) return Falla("EL PRÉSTAMO NO EXISTE O NO ESTÁ ACTIVO.", 404);
            var solicitud = D.Solicitudes.FirstOrDefault(s => s.PrestamoId == id && s.Estado == "APROBADA" && s.Tipo == "REESTRUCTURACION");
            if (solicitud is null) return Falla("EL PRÉSTAMO NO TIENE UNA SOLICITUD DE REESTRUCTURACIÓN APROBADA.", 409);
            var monto = Campo(r, "Cantidad", "Importe")?.GetDecimal() ?? 0;
            var meses = Campo(r, "CuotasMensuales", "Plazo")?.GetInt32() ?? 0;
            var tasa = Campo(r, "Interes")?.GetDecimal() ?? 0;
            var gasto = Campo(r, "OtrosCargos", "PorcentajeOtrosCargos")?.GetDecimal() ?? 0;
            var termino = Campo(r, "TerminoPagoId")?.GetGuid() ?? anterior.TerminoPagoId;
            var registro = Campo(r, "FechaRegistro", "FechaDesembolso")?.GetDateTimeOffset() ?? Ahora();
            var primera = Campo(r, "FechaPrimerCuota")?.GetDateTimeOffset() ?? registro.AddDays(30);
            if (monto <= 0 || meses <= 0) return Falla("VERIFIQUE EL IMPORTE Y EL PLAZO.");
            var dias = Cat("terminosPago").FirstOrDefault(t => t.Id == termino)?.Dias ?? 30;
            var plan = Calcular(monto, meses, dias, tasa, gasto, primera);
            var nuevo = new Prestamo
            {
                ClienteId = anterior.ClienteId, NegocioId = anterior.NegocioId, EmpleadoId = anterior.EmpleadoId, PromotorId = anterior.PromotorId, RelacionadoId = anterior.Id,
                Estado = "ACTIVO", Tipo = "REESTRUCTURACION", Modalidad = NombreCat("terminosPago", termino).ToUpperInvariant(), ModalidadId = anterior.ModalidadId,
                DescripcionCredito = Campo(r, "Descripcion", "DescripcionCredito")?.GetString(), ImporteCredito = monto, Interes = (int)tasa, Plazo = meses, PlazoMensual = meses,
                CantidadCuotas = plan.Cuotas, MontoCuota = plan.MontoCuota, Total = plan.Total, OtrosCargos = plan.OtrosCargos, PorcentajeOtrosCargos = gasto,
                PorcentajeInteres = tasa * 12m / (int)(365m / dias) / dias,
                Fecha = Ahora(), FechaDesembolso = registro, FechaPrimerCuota = primera, FechaVencimiento = plan.Vencimiento, TerminoPagoId = termino,
                SucursalId = anterior.SucursalId, Falso = anterior.Falso, ClasificacionId = anterior.ClasificacionId, EstadoId = anterior.EstadoId,
                IndicadorGarantiaId = anterior.IndicadorGarantiaId, LoanTypeId = anterior.LoanTypeId, MetodologiaId = anterior.MetodologiaId,
                SituacionId = anterior.SituacionId, SituacionAnteriorId = anterior.SituacionId, TipoAgroupacionId = anterior.TipoAgroupacionId,
                TipoMonedaId = anterior.TipoMonedaId, Garantias = anterior.Garantias.Select(l => new LineaGarantia { LineaId = Guid.NewGuid(), GarantiaId = l.GarantiaId, Valor = l.Valor }).ToList()
            };
            if (Agregar(nuevo) is { } error) return Falla(error, 409);
            Saldar(anterior, "REESTRUCTURACION", ctx.Ses().Empleado().Id);
            solicitud.Estado = "APLICADA";
            D.Reestructuraciones.Add(Con(new { PrestamoId = anterior.Id, NuevoPrestamoId = nuevo.Id, Fecha = Ahora() }, new { Solicitud = JsonNode.Parse(r.GetRawText()) }));
            return Results.NoContent();
        });

        g.MapGet("{id}/estados", (string id) => BuscarPrestamo(id) is not { } p ? Results.NotFound()
            : Results.Ok(Cat("estadosLegacy").OrderBy(e => e.Code).Select(e => new { Id = e.Code, e.Nombre, Selected = e.Code == p.IdEstadoLegacy })));

        g.MapPut("{id}/estado", (string id, EstadoRequest r) =>
        {
            if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
            if (Cat("estadosLegacy").All(e => e.Code != r.Id)) return Falla("EL ESTADO NO EXISTE.");
            if (r.EstadoAnteriorId != p.IdEstadoLegacy) return Falla("EL ESTADO DEL PRÉSTAMO FUE MODIFICADO POR OTRO USUARIO. VUELVA A CARGARLO.", 409);
            (p.IdEstadoLegacy, p.FechaEstadoLegacy) = (r.Id, Ahora());
            return Results.NoContent();
        });

        g.MapGet("{id}/dispensa", (string id) =>
        {
            if (BuscarPrestamo(id) is not { Estado: "ACTIVO" } p) return Falla("EL PRÉSTAMO NO EXISTE O NO ESTÁ ACTIVO.", 404);
            return Results.Ok(new
            {
                p.FechaVencimiento, Saldo = Saldo(p), PorcentajeCapital = p.Total == 0 ? 0 : Math.Round(p.ImporteCredito * 100 / p.Total, 4),
                PorcentajeInteres = p.Total == 0 ? 0 : Math.Round(InteresTotal(p) * 100 / p.Total, 4)
            });
        });

        g.MapPost("{id}/dispensa", (string id, DispensaRequest r, HttpContext ctx) =>
        {
            if (!Autenticaciones.EsAdministrador(ctx.Ses())) return Results.StatusCode(403);
            if (BuscarPrestamo(id) is not { Estado: "ACTIVO" } p) return Falla("EL PRÉSTAMO NO EXISTE O NO ESTÁ ACTIVO.", 404);
            if (r.Saldo != Saldo(p)) return Falla("EL SALDO DEL PRÉSTAMO CAMBIÓ. VUELVA A CARGAR LA DISPENSA.", 409);
            if (r.Descripcion?.Length > 250) return Falla("LA DESCRIPCIÓN NO DEBE PASAR DE 250 CARACTERES.");
            D.Dispensas.Add(new Dispensa(id, r.Saldo, r.PorcentajeCapital, r.PorcentajeInteres, r.Descripcion ?? "", ctx.Ses().Empleado().Id, Ahora()));
            Saldar(p, "DISPENSA", ctx.Ses().Empleado().Id);
            return Results.NoContent();
        });

        g.MapGet("{id}/garantias", (string id) =>
        {
            if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
            return Results.Ok(D.Garantias.Where(x => x.ClienteId == p.ClienteId).Select(x =>
            {
                var linea = p.Garantias.FirstOrDefault(l => l.GarantiaId == x.Id);
                return new
                {
                    LineaId = linea?.LineaId, x.Id, x.Nombre, Color = x.Color ?? "", Serie = x.Serie ?? "", x.Anno, ValorOriginal = x.Valor,
                    Valor = linea?.Valor ?? x.Valor, Seleccionado = linea is not null, ClientId = x.ClienteId
                };
            }));
        });

        g.MapPut("{id}/garantias", (string id, List<GarantiaRequest> seleccion) =>
        {
            if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
            if (ValidarGarantias(p, seleccion) is { } error) return error;
            p.Garantias = seleccion.Select(s => new LineaGarantia
            {
                LineaId = p.Garantias.FirstOrDefault(l => l.GarantiaId == s.Id)?.LineaId ?? Guid.NewGuid(), GarantiaId = s.Id, Valor = s.Valor
            }).ToList();
            return Results.NoContent();
        });

        g.MapPost("{id}/garantias", (string id, GarantiaRequest r) =>
        {
            if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
            if (p.Garantias.Any(l => l.GarantiaId == r.Id)) return Falla("LA GARANTÍA YA ESTÁ ASIGNADA AL PRÉSTAMO.", 409);
            if (ValidarGarantias(p, [r]) is { } error) return error;
            p.Garantias.Add(new LineaGarantia { LineaId = Guid.NewGuid(), GarantiaId = r.Id, Valor = r.Valor });
            return Results.NoContent();
        });

        g.MapDelete("{id}/garantias/{lineaId:guid}", (string id, Guid lineaId) =>
            BuscarPrestamo(id) is { } p && p.Garantias.RemoveAll(l => l.LineaId == lineaId) > 0 ? Results.NoContent() : Results.NotFound());

        g.MapGet("{id}/contrato", (string id) =>
        {
            if (BuscarPrestamo(id) is not { } p || BuscarCliente(p.ClienteId) is not { } c) return Results.NotFound();
            var s = BuscarSucursal(p.SucursalId);
            var n = D.Negocios.FirstOrDefault(x => x.Id == p.NegocioId);
            var garantias = p.Garantias.Select(l => (Linea: l, Garantia: D.Garantias.FirstOrDefault(x => x.Id == l.GarantiaId))).Where(x => x.Garantia is not null).ToList();
            var tce = Math.Round(p.InteresGenerado * 100, 2);
            return Results.Ok(new
            {
                c.Nombre, EstadoCivil = NombreCat("estadosCiviles", c.EstadoCivilId),
                Sector = NombreCat("sectores", Cat("actividades").FirstOrDefault(a => a.Id == n?.ActividadId)?.PadreId), Direccion = c.DireccionPrimeraLinea,
                DocumentoTipo = NombreCat("identificaciones", c.TipoIdentificacionId), Cedula = c.Identificacion ?? "", Cantidad = p.ImporteCredito,
                TasaAnual = p.Interes * 12m, TasaMensual = (decimal)p.Interes, p.OtrosCargos, p.Plazo, p.FechaDesembolso, p.FechaVencimiento, p.Total,
                Cuota = p.MontoCuota, PeriodoLetras = NombreCat("terminosPago", p.TerminoPagoId).ToUpperInvariant(), PrimerPago = (DateTimeOffset?)p.FechaPrimerCuota,
                TceAnual = tce, TceMensual = Math.Round(tce / 12, 2), GarantiasValor = garantias.Sum(x => x.Linea.Valor), s?.Ciudad, s?.Departamento, s?.Correo,
                ClienteCiudad = NombreCat("ciudades", c.DireccionCiudadId), ClienteDepartamento = NombreCat("departamentos", c.DireccionDepartamentoId),
                ClienteDireccionNegocio = n?.Direccion.PrimeraLinea ?? "",
                Garantias = garantias.Select(x => $"{x.Garantia!.Nombre} {x.Garantia.Color} {x.Garantia.Serie} {x.Garantia.Anno}".Trim())
            });
        });

        g.MapGet("{id}/aviso-cobro", (string id) =>
        {
            if (BuscarPrestamo(id) is not { } p || BuscarCliente(p.ClienteId) is not { } c) return Results.NotFound();
            var m = Mora(p);
            var saldo = Saldo(p);
            return Results.Ok(new
            {
                c.Nombre, m.DiasEnMora, SaldoCapital = Parte(p, saldo, p.ImporteCredito), SaldoInteres = Parte(p, saldo, InteresTotal(p)),
                SaldoOtrosCargos = Parte(p, saldo, p.OtrosCargos), m.SaldoEnMora, Fake = p.Falso, BranchId = p.SucursalId, Phone = c.Celular, TotalMora = m.SaldoEnMora
            });
        });
    }

    /// <summary>Approves or denies a pending request; an approved take-over moves its loans to the client who takes them.</summary>
    private static IResult Revisar(string id, bool asuncion, bool aprobar, Sesion sesion)
    {
        if (D.Solicitudes.FirstOrDefault(s => s.Id == id && (s.Tipo == "ASUNCION") == asuncion) is not { } s) return Results.NotFound();
        if (s.Estado != "PENDIENTE") return Falla("LA SOLICITUD YA FUE REVISADA.", 409);
        if (aprobar && asuncion && s.Creditos.Any(c => BuscarPrestamo(c.Id) is not { Estado: "ACTIVO" })) return Falla("LOS CRÉDITOS DE LA ASUNCIÓN YA NO ESTÁN ACTIVOS.", 409);
        (s.Estado, s.Autorizado, s.FechaAutorizacion) = (aprobar ? "APROBADA" : "DENEGADA", sesion.Empleado().Nombre, Ahora());
        if (aprobar && asuncion)
            foreach (var c in s.Creditos) BuscarPrestamo(c.Id)!.ClienteId = s.ClienteId!;
        return Results.NoContent();
    }

    private static IResult CambiarEmpleado(string id, string? empleadoId, Action<Prestamo, string> asignar)
    {
        if (BuscarPrestamo(id) is not { } p) return Results.NotFound();
        if (BuscarEmpleado(empleadoId) is not { Estado: "ACTIVO" } e) return Falla("EL EMPLEADO NO EXISTE O NO ESTÁ ACTIVO.");
        if (!EnCurso.Contains(p.Estado)) return Falla("SOLO SE PUEDE CAMBIAR EN PRÉSTAMOS ACTIVOS O RECIBIDOS.", 409);
        asignar(p, e.Id);
        return Results.NoContent();
    }

    private static IResult? ValidarGarantias(Prestamo p, List<GarantiaRequest> seleccion)
    {
        foreach (var s in seleccion)
        {
            if (D.Garantias.FirstOrDefault(x => x.Id == s.Id && x.ClienteId == p.ClienteId) is null) return Falla("LA GARANTÍA NO PERTENECE AL CLIENTE DEL PRÉSTAMO.");
            if (s.Valor <= 0) return Falla("EL VALOR ASIGNADO DEBE SER MAYOR QUE CERO.");
            if (D.Prestamos.Any(o => o.Id != p.Id && EnCurso.Contains(o.Estado) && o.Garantias.Any(l => l.GarantiaId == s.Id)))
                return Falla("LA GARANTÍA YA ESTÁ ASIGNADA A OTRO PRÉSTAMO EN CURSO.", 409);
        }
        return null;
    }
}
