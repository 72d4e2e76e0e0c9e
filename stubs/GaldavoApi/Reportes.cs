// Stand-in for the Galdavo backend: the data of api/prestamos/reportes/{reporte}. Each report name that
// the desktop program's report classes send maps to a plain computation over the store, grouped by what
// it computes (loans, payments, portfolio totals, collection goals, one loan, clients), honouring the
// parameters the class sends (dates, branch, days in arrears, collector, loan, client).
using System.Text.Json;
using System.Text.Json.Nodes;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Reportes
{
    /// <summary>The report's parameters by name, without regard to case; a missing or empty one filters nothing.</summary>
    private sealed class Parametros(Dictionary<string, JsonElement> d)
    {
        public string? Texto(string nombre)
        {
            var v = d.FirstOrDefault(x => x.Key.Equals(nombre, StringComparison.OrdinalIgnoreCase)).Value;
            var t = v.ValueKind switch { JsonValueKind.String => v.GetString(), JsonValueKind.Number => v.GetRawText(), _ => null };
            return string.IsNullOrWhiteSpace(t) ? null : t.Trim();
        }
        public int? Numero(string nombre) => int.TryParse(Texto(nombre), out var n) ? n : null;
        public DateOnly? Fecha(string nombre) => Texto(nombre) is { Length: >= 10 } t && DateOnly.TryParseExact(t[..10], "yyyy-MM-dd", out var f) ? f : null;
        /// <summary>The day a day or month report is about (Fecha), the end of a range, or today.</summary>
        public DateOnly Corte => Fecha("Fecha") ?? Fecha("Fecha2") ?? Hoy();
        public bool Mes(DateOnly f) => f.Year == Corte.Year && f.Month == Corte.Month;
        public bool Sucursal(int id) => Numero("SucursalId") is not { } s || s == id;
        public bool EnRango(DateOnly f) => f >= (Fecha("Fecha1") ?? DateOnly.MinValue) && f <= (Fecha("Fecha2") ?? DateOnly.MaxValue);
        public bool EnRango(DateTimeOffset? f) => f is { } x && EnRango(Dia(x));
    }

    private sealed record FilaCredito(string Prestamo, string Cliente, string Cedula, string Celular, string Gestor, string Sucursal, string Tipo,
        decimal Importe, decimal Cuota, int Cuotas, int CuotasPagadas, int CuotasAtrasadas, decimal Total, decimal Saldo, decimal SaldoEnMora, int DiasEnMora,
        string Estado, DateTime FechaDesembolso, DateTime FechaVencimiento, DateTime? FechaCancelado, DateTime? UltimoAbono);
    private sealed record FilaAbono(string Abono, DateTime Fecha, string Prestamo, string Cliente, string Cedula, string Gestor, string Sucursal, string Metodo,
        string Banco, string Referencia, decimal Monto, decimal Capital, decimal Interes, decimal OtrosCargos, decimal SaldoDespues);
    private sealed record FilaCliente(string Cliente, string Nombre, string Cedula, string Celular, string Direccion, string Negocio, string Sucursal, string Estado,
        int Ciclos, int DiasEnMora, decimal Saldo, DateTime? UltimaCancelacion);
    private sealed record FilaTotal(string Grupo, int Abonos, decimal Monto, decimal Capital, decimal Interes, decimal OtrosCargos);
    private sealed record FilaCartera(string Grupo, int Creditos, int Clientes, decimal Cartera, decimal SaldoEnMora, decimal CarteraMoraCorriente,
        int ClientesMoraCorriente, decimal CarteraMoraVencida, int ClientesMoraVencida, decimal IndiceMora);
    private sealed record FilaMeta(string Grupo, decimal MoraInicial, decimal CuotasDelPeriodo, decimal Meta, decimal Cobrado, decimal AbonadoAMeta, decimal Adelanto, decimal IndiceRecuperacion);

    private static string NombreSucursal(int id) => BuscarSucursal(id)?.Nombre ?? "";
    private static bool Desembolsado(Prestamo p) => p.Estado is "ACTIVO" or "CANCELADO";
    private static decimal PagadoAl(Prestamo p, DateOnly dia) => D.Abonos.Where(a => a.PrestamoId == p.Id && Dia(a.Fecha) <= dia).Sum(a => a.Monto);
    private static bool Cobrado(Prestamo p, Func<DateOnly, bool> dia) => D.Abonos.Any(a => a.PrestamoId == p.Id && EsCobro(a) && dia(Dia(a.Fecha)));
    /// <summary>Due dates of the instalments, as the arrears computation counts them.</summary>
    private static IEnumerable<DateOnly> Vencimientos(Prestamo p) => Enumerable.Range(0, p.CantidadCuotas).Select(k => DateOnly.FromDateTime(p.FechaPrimerCuota.Date.AddDays(k * DiasTermino(p))));
    /// <summary>Arrears are overdue (vencida) once the final due date has passed, current (corriente) before.</summary>
    private static bool Vencida(FilaCredito f, DateOnly dia) => DateOnly.FromDateTime(f.FechaVencimiento) < dia;
    /// <summary>No risk: a loan paid off by its final due date, or one in force without arrears.</summary>
    private static bool SinRiesgo(Prestamo p) => p.Estado == "CANCELADO" ? p.FechaCancelado is { } c && Dia(c) <= Dia(p.FechaVencimiento) : Mora(p).DiasEnMora == 0;
    private static bool Saneado(Prestamo p, Parametros q) => Cat("estadosLegacy").Any(e => e.Code == p.IdEstadoLegacy && e.Nombre == "SANEADO") && q.EnRango(p.FechaEstadoLegacy);
    private static string Tramo(int dias) => dias switch { 0 => "0 AL DÍA", <= 30 => "1 A 30 DÍAS", <= 60 => "31 A 60 DÍAS", <= 90 => "61 A 90 DÍAS", <= 180 => "91 A 180 DÍAS", _ => "MÁS DE 180 DÍAS" };

    /// <summary>A loan as of the day: balance and arrears count the payments made by then.</summary>
    private static FilaCredito Fila(Prestamo p, DateOnly dia)
    {
        var c = BuscarCliente(p.ClienteId);
        var m = Mora(p, dia);
        return new(p.Id, c?.Nombre ?? "", c?.Identificacion ?? "", c?.Celular ?? "", NombreEmpleado(p.EmpleadoId), NombreSucursal(p.SucursalId), p.Tipo,
            p.ImporteCredito, p.MontoCuota, p.CantidadCuotas, m.CuotasPagadas, m.CuotasAtrasadas, p.Total, Math.Max(0m, p.Total - PagadoAl(p, dia)), m.SaldoEnMora,
            m.DiasEnMora, p.Estado, p.FechaDesembolso.DateTime, p.FechaVencimiento.DateTime, p.FechaCancelado?.DateTime,
            D.Abonos.Where(a => a.PrestamoId == p.Id && Dia(a.Fecha) <= dia).Max(a => (DateTime?)a.Fecha.DateTime));
    }

    private static FilaAbono Fila(Abono a)
    {
        var p = BuscarPrestamo(a.PrestamoId)!;
        var c = BuscarCliente(p.ClienteId);
        return new(a.Id, a.Fecha.DateTime, p.Id, c?.Nombre ?? "", c?.Identificacion ?? "", NombreEmpleado(p.EmpleadoId), NombreSucursal(a.SucursalId), a.Metodo,
            a.Banco ?? "", a.Referencia ?? "", a.Monto, Parte(p, a.Monto, p.ImporteCredito), Parte(p, a.Monto, InteresTotal(p)), Parte(p, a.Monto, p.OtrosCargos),
            Abonos.SaldoTras(a, p));
    }

    private static List<FilaCredito> Creditos(Parametros q, Func<Prestamo, bool> filtro, DateOnly? dia = null)
        => D.Prestamos.Where(p => q.Sucursal(p.SucursalId) && filtro(p)).OrderBy(p => p.Id).Select(p => Fila(p, dia ?? Hoy())).ToList();

    private static List<FilaAbono> Pagos(Parametros q, Func<Abono, bool> filtro)
        => D.Abonos.Where(a => q.Sucursal(a.SucursalId) && filtro(a)).OrderBy(a => a.Fecha).Select(Fila).ToList();

    private static List<FilaCliente> Clientes(Parametros q, Func<Cliente, bool> filtro) => D.Clientes.Where(c => q.Sucursal(c.SucursalId) && filtro(c)).OrderBy(c => c.Nombre)
        .Select(c => new FilaCliente(c.Id, c.Nombre, c.Identificacion ?? "", c.Celular, c.DireccionPrimeraLinea, D.Negocios.FirstOrDefault(n => n.ClienteId == c.Id)?.Nombre ?? "",
            NombreSucursal(c.SucursalId), EstadoCliente(c), CiclosCliente(c), DiasMoraCliente(c),
            D.Prestamos.Where(p => p.ClienteId == c.Id && p.Estado == "ACTIVO").Sum(Saldo), UltimaCancelacion(c)?.DateTime)).ToList();

    private static IEnumerable<FilaTotal> Totales(IEnumerable<FilaAbono> pagos, Func<FilaAbono, string> grupo) => pagos.GroupBy(grupo).OrderBy(g => g.Key)
        .Select(g => new FilaTotal(g.Key, g.Count(), g.Sum(a => a.Monto), g.Sum(a => a.Capital), g.Sum(a => a.Interes), g.Sum(a => a.OtrosCargos)));

    /// <summary>Loans in force on the day, grouped; the balance of a loan with arrears is the portfolio at risk.</summary>
    private static IEnumerable<FilaCartera> Cartera(Parametros q, Func<Prestamo, bool> filtro, DateOnly dia, Func<FilaCredito, string> grupo)
        => Creditos(q, p => Vigente(p, dia) && filtro(p), dia).GroupBy(grupo).OrderBy(g => g.Key).Select(g =>
        {
            var corriente = g.Where(f => f.SaldoEnMora > 0 && !Vencida(f, dia)).ToList();
            var vencida = g.Where(f => f.SaldoEnMora > 0 && Vencida(f, dia)).ToList();
            var cartera = g.Sum(f => f.Saldo);
            return new FilaCartera(g.Key, g.Count(), g.Select(f => f.Cedula + f.Cliente).Distinct().Count(), cartera, g.Sum(f => f.SaldoEnMora),
                corriente.Sum(f => f.Saldo), corriente.Select(f => f.Cedula + f.Cliente).Distinct().Count(), vencida.Sum(f => f.Saldo),
                vencida.Select(f => f.Cedula + f.Cliente).Distinct().Count(), cartera == 0 ? 0 : Math.Round((corriente.Sum(f => f.Saldo) + vencida.Sum(f => f.Saldo)) * 100 / cartera, 2));
        });

    /// <summary>Per collector: the arrears each loan started the period with plus what fell due in it, against what was collected in it.</summary>
    private static IEnumerable<FilaMeta> Metas(Parametros q, DateOnly desde, DateOnly hasta) => D.Prestamos
        .Where(p => q.Sucursal(p.SucursalId) && Desembolsado(p) && Dia(p.FechaDesembolso) <= hasta).Select(p =>
        {
            var anterior = desde.AddDays(-1);
            var mora = Mora(p, anterior).SaldoEnMora;
            var saldo = Vigente(p, anterior) || Dia(p.FechaDesembolso) >= desde ? Math.Max(0m, p.Total - PagadoAl(p, anterior)) : 0;
            var cuotas = Math.Min(Vencimientos(p).Count(v => v >= desde && v <= hasta) * p.MontoCuota, Math.Max(0m, saldo - mora));
            var cobrado = D.Abonos.Where(a => a.PrestamoId == p.Id && EsCobro(a) && Dia(a.Fecha) >= desde && Dia(a.Fecha) <= hasta).Sum(a => a.Monto);
            return (Gestor: NombreEmpleado(p.EmpleadoId), Mora: mora, Cuotas: cuotas, Cobrado: cobrado, Abonado: Math.Min(cobrado, mora + cuotas));
        })
        .Where(x => x.Mora + x.Cuotas + x.Cobrado > 0).GroupBy(x => x.Gestor).OrderBy(g => g.Key).Select(g =>
        {
            var meta = g.Sum(x => x.Mora + x.Cuotas);
            return new FilaMeta(g.Key, g.Sum(x => x.Mora), g.Sum(x => x.Cuotas), meta, g.Sum(x => x.Cobrado), g.Sum(x => x.Abonado), g.Sum(x => x.Cobrado - x.Abonado),
                meta == 0 ? 0 : Math.Round(g.Sum(x => x.Abonado) * 100 / meta, 2));
        });

    /// <summary>Rows of a projection in the given state, by projection date.</summary>
    private static Func<Parametros, string, object> Proyectados(string estado) => De(q =>
        from pr in D.Proyecciones where q.Sucursal(pr.SucursalId) && q.EnRango(pr.FechaProyeccion)
        from d in D.Detalles where d.ProyeccionId == pr.Id && NombreCat("estadosDetalle", d.EstadoId) == estado
        orderby pr.FechaProyeccion, d.Id
        select new
        {
            Proyeccion = pr.Id, Fecha = pr.FechaProyeccion.ToDateTime(TimeOnly.MinValue), Prestamo = d.PrestamoId, Cliente = BuscarCliente(d.ClienteId)?.Nombre ?? "",
            Cedula = BuscarCliente(d.ClienteId)?.Identificacion ?? "", d.Monto, Gestor = NombreEmpleado(d.EmpleadoId), Desembolsador = NombreEmpleado(d.DesembolsadorId),
            Motivo = NombreCat("motivosRechazo", d.MotivoId)
        });

    /// <summary>Scalar values of a JSON document, each under its path.</summary>
    private static IEnumerable<(string, string)> Hojas(JsonNode? n, string ruta) => n switch
    {
        JsonObject o => o.SelectMany(x => Hojas(x.Value, ruta.Length == 0 ? x.Key : $"{ruta}.{x.Key}")),
        JsonArray a => a.SelectMany((x, i) => Hojas(x, $"{ruta}[{i}]")),
        null => [],
        _ => [(ruta, n.GetValueKind() == JsonValueKind.String ? n.Deserialize<string>()! : n.ToString())]
    };

    /// <summary>A report table from typed rows: one column per property (a "Grupo" column takes the given name), values by position.</summary>
    private static Func<Parametros, string, object> De<T>(Func<Parametros, IEnumerable<T>> filas, string? grupo = null) => (q, nombre) =>
    {
        var propiedades = typeof(T).GetProperties();
        return Tabla(nombre, propiedades.Select(p => (p.Name == "Grupo" && grupo is not null ? grupo : p.Name, (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType).Name)).ToArray(),
            filas(q).Select(f => propiedades.Select(p => p.GetValue(f)).ToArray()).ToList());
    };

    private static readonly Dictionary<string, Func<Parametros, string, object>> Calculos = new(StringComparer.OrdinalIgnoreCase)
    {
        // Loans whose date of the report's kind falls in Fecha1..Fecha2 (balances as of today).
        ["Desembolsos"] = De(q => Creditos(q, p => Desembolsado(p) && q.EnRango(p.FechaDesembolso))),
        ["ClientesColocados"] = De(q => Creditos(q, p => Desembolsado(p) && q.EnRango(p.FechaDesembolso))),
        ["ReporteUAF"] = De(q => Creditos(q, p => Desembolsado(p) && q.EnRango(p.FechaDesembolso))),
        ["Cancelados"] = De(q => Creditos(q, p => p.Estado == "CANCELADO" && q.EnRango(p.FechaCancelado))),
        ["ClientesSinRenovacion"] = De(q => Creditos(q, p => p.Estado == "CANCELADO" && q.EnRango(p.FechaCancelado)
            && !D.Prestamos.Any(o => o.ClienteId == p.ClienteId && o.Fecha > p.Fecha && o.Estado is not ("DENEGADO" or "POSPUESTO")))),
        ["InformeVencimientos"] = De(q => Creditos(q, p => p.Estado == "ACTIVO" && q.EnRango(p.FechaVencimiento))),
        ["Reporte_Saneamientos"] = De(q => Creditos(q, p => Saneado(p, q))),
        ["Denegados"] = Proyectados("DENEGADO"),
        ["Descarte"] = Proyectados("POSPUESTO"),

        // Payments whose date falls in Fecha1..Fecha2 (or on Fecha), listed or totalled.
        ["Abonados"] = De(q => Pagos(q, a => EsCobro(a) && q.EnRango(a.Fecha))),
        ["ReporteCobrosDelDia"] = De(q => Pagos(q, a => EsCobro(a) && Dia(a.Fecha) == q.Corte)),
        ["CancelacionPorDispensa"] = De(q => Pagos(q, a => a.Metodo == "DISPENSA" && q.EnRango(a.Fecha))),
        ["PagosCancelados"] = De(q => Pagos(q, a => EsCobro(a) && q.EnRango(a.Fecha)).Where(a => a.SaldoDespues == 0)),
        ["ReporteTransferencias"] = De(q => Pagos(q, a => a.Metodo == "TRANSFERENCIA" && q.EnRango(a.Fecha))),
        ["Recuperacion"] = De(q => Totales(Pagos(q, a => EsCobro(a) && q.EnRango(a.Fecha)), a => a.Gestor), "Gestor"),
        ["ReporteTransferenciasPorSucursal"] = De(q => Totales(Pagos(q, a => a.Metodo == "TRANSFERENCIA" && q.EnRango(a.Fecha)), a => a.Sucursal), "Sucursal"),
        // Cash transactions: clients whose cash payments in the range reach the equivalent of US$10,000.
        ["ReporteRTE"] = De(q => Totales(Pagos(q, a => a.Metodo == "EFECTIVO" && q.EnRango(a.Fecha)), a => $"{a.Cliente} ({a.Cedula})")
            .Where(t => t.Monto >= 10000 * D.TasaCambio), "Cliente"),
        ["ReporteMinutas"] = De(q =>
            from g in D.ArqueosGenerales where q.Sucursal(g.SucursalId)
            from i in D.ArqueosIndividuales where i.GeneralId == g.Id
            from r in i.Registros where r.Tipo == "MINUTA" && q.EnRango(DateOnly.FromDateTime(r.Fecha))
            orderby r.Fecha
            select new { Arqueo = g.Id, r.Fecha, Gestor = NombreEmpleado(r.EmpleadoId), Banco = r.Banco ?? "", Referencia = r.Referencia ?? "", r.Moneda, Monto = r.Total }),

        // Loans in force today (or on Fecha) picked by their arrears, collector or risk.
        ["MoraCorriente"] = De(q => Creditos(q, p => Vigente(p, Hoy())).Where(f => f.SaldoEnMora > 0 && !Vencida(f, Hoy()))),
        ["MoraVencida"] = De(q => Creditos(q, p => Vigente(p, Hoy())).Where(f => f.Saldo > 0 && Vencida(f, Hoy()))),
        ["ClientesEnMoraCorrienteMenor100"] = De(q => Creditos(q, p => Vigente(p, Hoy())).Where(f => f.SaldoEnMora is > 0 and < 100 && !Vencida(f, Hoy()))),
        ["Reporte_DiasMora"] = De(q => Creditos(q, p => Vigente(p, Hoy()))
            .Where(f => f.DiasEnMora >= (q.Numero("DiasMoraDesde") ?? 0) && f.DiasEnMora <= (q.Numero("DiasMoraHasta") ?? int.MaxValue))),
        ["CarteraClientes"] = De(q => Creditos(q, p => Vigente(p, Hoy()) && p.EmpleadoId == q.Texto("Codigo"))),
        ["IndicadorDePagos"] = De(q => Creditos(q, p => Vigente(p, Hoy()) && (q.Texto("codigoGestor") is not { } g || p.EmpleadoId == g))),
        ["SinRiesgoCreditosActivos"] = De(q => Creditos(q, p => Vigente(p, Hoy()) && SinRiesgo(p))),
        ["SinRiesgoCreditosCancelados"] = De(q => Creditos(q, p => p.Estado == "CANCELADO" && SinRiesgo(p))),
        ["Impagos"] = De(q => Creditos(q, p => Vigente(p, q.Corte) && !Cobrado(p, d => d == q.Corte), q.Corte).Where(f => f.SaldoEnMora > 0)),
        ["NoPagosDelMes"] = De(q => Creditos(q, p => Vigente(p, q.Corte) && Vencimientos(p).Any(v => q.Mes(v) && v <= q.Corte)
            && !Cobrado(p, d => q.Mes(d) && d <= q.Corte), q.Corte)),

        // Portfolio totals as of a day, by collector, branch or arrears bracket.
        ["IndicadorGeneralPorGestor"] = De(q => Cartera(q, p => true, q.Corte, f => f.Gestor), "Gestor"),
        ["VariablesCartera"] = De(q => Cartera(q, p => true, q.Corte, f => f.Sucursal), "Sucursal"),
        ["ReporteClientesActivosPorSucursal"] = De(q => Cartera(q, p => true, Hoy(), f => f.Sucursal), "Sucursal"),
        ["Reporte_mora_semanal_saldos"] = De(q => Cartera(q, p => true, q.Corte, f => Tramo(f.DiasEnMora)), "Tramo"),
        ["SANEADOS_TOTALIZADO"] = De(q => Cartera(q, p => Saneado(p, q), q.Corte, f => f.Sucursal), "Sucursal"),

        // Collection goals against what was collected, by collector.
        ["MetasDelDia"] = De(q => Metas(q, q.Corte, q.Corte), "Gestor"),
        ["IndiceDeRecuperacion"] = De(q => Metas(q, q.Fecha("Fecha1") ?? new DateOnly(q.Corte.Year, q.Corte.Month, 1), q.Corte), "Gestor"),

        // Activity per day of the week ending on Fecha.
        ["Reporte_Semanal_Actividad"] = De(q => Enumerable.Range(0, 7).Select(i => q.Corte.AddDays(i - 6)).Select(d =>
        {
            var desembolsos = D.Prestamos.Where(p => q.Sucursal(p.SucursalId) && Desembolsado(p) && Dia(p.FechaDesembolso) == d).ToList();
            var cobros = Pagos(q, a => EsCobro(a) && Dia(a.Fecha) == d);
            return new
            {
                Dia = d.ToDateTime(TimeOnly.MinValue), Desembolsos = desembolsos.Count, MontoDesembolsado = desembolsos.Sum(p => p.ImporteCredito), Abonos = cobros.Count,
                MontoCobrado = cobros.Sum(a => a.Monto), Cancelados = D.Prestamos.Count(p => q.Sucursal(p.SucursalId) && p.FechaCancelado is { } c && Dia(c) == d)
            };
        })),

        // The month of Fecha: what the collections brought in and what disbursements and expenses took out.
        ["IngresosYEgresos"] = De(q =>
        {
            var cobros = Pagos(q, a => EsCobro(a) && q.Mes(Dia(a.Fecha)));
            var gastos = D.Gastos.Where(g => q.Sucursal(g.SucursalId) && q.Mes(Gastos.Fecha(g, "FechaHecho"))).GroupBy(g => Cat("conceptosGasto")
                .FirstOrDefault(c => c.Code.ToString() == g.Campos.GetValueOrDefault("ConceptoId"))?.Nombre ?? "")
                .Select(x => ("EGRESO", x.Key, x.Sum(g => (Gastos.Numero(g, "TotalBase") - Gastos.Numero(g, "Descuento") + Gastos.Numero(g, "TotalImpuestos"))
                    * (g.Campos.GetValueOrDefault("MonedaCodigo") == "USD" ? D.TasaCambio : 1))));
            return new[]
            {
                ("INGRESO", "CAPITAL RECUPERADO", cobros.Sum(a => a.Capital)), ("INGRESO", "INTERESES", cobros.Sum(a => a.Interes)),
                ("INGRESO", "OTROS CARGOS", cobros.Sum(a => a.OtrosCargos)),
                ("EGRESO", "DESEMBOLSOS", D.Prestamos.Where(p => q.Sucursal(p.SucursalId) && Desembolsado(p) && q.Mes(Dia(p.FechaDesembolso))).Sum(p => p.ImporteCredito))
            }.Concat(gastos).Select(x => new { Tipo = x.Item1, Concepto = x.Item2, Monto = x.Item3 });
        }),

        // One loan: its data, instalments, payments, guarantees and the client's economic evaluation.
        ["InformacionDelCredito"] = De(q => Creditos(q, p => p.Id == q.Texto("Id"))),
        ["RegistroAbonos"] = De(q => Pagos(q, a => a.PrestamoId == q.Texto("Codigo"))),
        ["EstadoDeCuenta"] = De(q => D.Prestamos.Where(p => p.Id == q.Texto("Codigo")).SelectMany(p => Vencimientos(p).Select((v, k) =>
        {
            var monto = k == p.CantidadCuotas - 1 ? Math.Max(0m, p.Total - p.MontoCuota * k) : p.MontoCuota;
            var pagado = Math.Clamp(Pagado(p) - p.MontoCuota * k, 0m, monto);
            return new
            {
                Prestamo = p.Id, Cuota = k + 1, Vencimiento = v.ToDateTime(TimeOnly.MinValue), Monto = monto, Pagado = pagado, Pendiente = monto - pagado,
                Estado = pagado >= monto ? "PAGADA" : v <= Hoy() ? "VENCIDA" : pagado > 0 ? "PARCIAL" : "PENDIENTE"
            };
        }))),
        ["ResumenInformativo"] = De(q => D.Prestamos.Where(p => p.Id == q.Texto("PrestamoId")).Select(p => new
        {
            Prestamo = p.Id, Cliente = BuscarCliente(p.ClienteId)?.Nombre ?? "", Cedula = BuscarCliente(p.ClienteId)?.Identificacion ?? "",
            Modalidad = NombreCat("modalidades", p.ModalidadId), Termino = NombreCat("terminosPago", p.TerminoPagoId), Importe = p.ImporteCredito,
            TasaMensual = (decimal)p.Interes, TasaAnual = p.Interes * 12m, Intereses = InteresTotal(p), p.OtrosCargos, p.Total, Cuotas = p.CantidadCuotas, Cuota = p.MontoCuota,
            p.Plazo, FechaDesembolso = p.FechaDesembolso.DateTime, PrimeraCuota = p.FechaPrimerCuota.DateTime, FechaVencimiento = p.FechaVencimiento.DateTime,
            Garantias = p.Garantias.Sum(l => l.Valor)
        })),
        ["PrestamoGarantiasMobiliarias"] = De(q =>
            from p in D.Prestamos where p.Id == q.Texto("PrestamoId")
            from l in p.Garantias
            join g in D.Garantias on l.GarantiaId equals g.Id
            select new
            {
                Prestamo = p.Id, Garantia = g.Nombre, Tipo = NombreCat("tiposGarantia", g.TipoId), Color = g.Color ?? "", Serie = g.Serie ?? "", Anno = g.Anno,
                ValorOriginal = g.Valor, ValorAsignado = l.Valor
            }),
        ["EvaluacionEconomica"] = De(q => D.Prestamos.Where(p => p.Id == q.Texto("Prestamo"))
            .SelectMany(p => Hojas(D.Evaluaciones.GetValueOrDefault(p.ClienteId), "")).Select(x => new { Concepto = x.Item1, Valor = x.Item2 })),

        // Clients of the branch, as of today.
        ["ReporteDetalleCliente"] = De(q => Clientes(q, c => true)),
        ["ClientesActivos"] = De(q => Clientes(q, c => EstadoCliente(c) == "ACTIVO")),
        ["SinRiesgoClientes"] = De(q => Clientes(q, c => D.Prestamos.Where(p => p.ClienteId == c.Id && Desembolsado(p)).ToList() is { Count: > 0 } l && l.All(SinRiesgo))),
        ["Pic"] = De(q => Clientes(q, c => c.Id == q.Texto("ClienteId"))),
    };

    public static IResult Responder(string reporte, Dictionary<string, JsonElement> parametros, HttpContext ctx)
    {
        if (!Calculos.TryGetValue(reporte, out var calcular)) return Falla($"EL REPORTE {reporte} NO EXISTE.", StatusCodes.Status404NotFound);
        var q = new Parametros(parametros);
        var s = BuscarSucursal(q.Numero("SucursalId") ?? ctx.Ses().SucursalId);
        return Results.Ok(new
        {
            Principal = reporte,
            Tablas = new[]
            {
                calcular(q, reporte),
                Tabla("Sucursal", [("Id", "Int32"), ("Nombre", "String"), ("Razon_social", "String"), ("Ruc", "String"), ("Direccion", "String"), ("Telefono", "String")],
                    s is null ? [] : [[s.Id, s.Nombre, s.RazonSocial, s.Ruc, s.Direccion, s.Telefono]])
            }
        });
    }
}
