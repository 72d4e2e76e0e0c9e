// Stand-in for the Galdavo backend: the in-memory store shared by every API (entities, seed loading,
// sessions, ids, dates and the loan balance computations).
using System.Text.Json;
using System.Text.Json.Nodes;

namespace GaldavoApi;

/// <summary>
/// Keeps all state in one static Datos instance, which Db.Cargar replaces wholesale from a JSON
/// seed file read with web defaults and comments skipped, and which every lookup and computation
/// below reads and changes. The entity classes are plain property bags, except that Prestamo rounds
/// four of its money setters to two places, away from zero. The Db helpers do several jobs: they
/// merge partial JSON updates, number text ids, check bearer sessions, and derive loan figures from
/// the Abonos recorded for a loan. Mora counts instalments falling due every DiasTermino days from
/// the first one, and ActualizarEstado switches a loan between ACTIVO and CANCELADO as its balance
/// reaches or leaves zero.
/// </summary>
public sealed class Catalogo
{
    public Guid Id { get; set; }
    public string Nombre { get; set; } = "";
    public string Mask { get; set; } = "";
    public int Dias { get; set; }
    public int Code { get; set; }
    public Guid? PadreId { get; set; }
    public string? Grupo { get; set; }
    public string? Descripcion { get; set; }
    public Guid? TipoCreditoId { get; set; }
    public Guid? TipoAgrupacionId { get; set; }
}

public sealed class Sucursal
{
    public int Id { get; set; }
    public string Nombre { get; set; } = "";
    public string RazonSocial { get; set; } = "";
    public string Ruc { get; set; } = "";
    public string Direccion { get; set; } = "";
    public string Telefono { get; set; } = "";
    public string Correo { get; set; } = "";
    public string Ciudad { get; set; } = "";
    public string Departamento { get; set; } = "";
    public string Eslogan { get; set; } = "";
}

public sealed class Cargo
{
    public int Id { get; set; }
    public string Nombre { get; set; } = "";
}

public sealed class Empleado
{
    public string Id { get; set; } = "";
    public DateTimeOffset FechaIngreso { get; set; }
    public string Nombre { get; set; } = "";
    public string Cedula { get; set; } = "";
    public string? Direccion { get; set; }
    public string? Telefono { get; set; }
    public int CargoId { get; set; }
    public string? Correo { get; set; }
    public DateTimeOffset Fecha { get; set; }
    public string Estado { get; set; } = "ACTIVO";
    public int SucursalId { get; set; }
}

public sealed class Usuario
{
    public Guid Id { get; set; }
    public string EmpleadoId { get; set; } = "";
    public string Nombre { get; set; } = "";
    public string Clave { get; set; } = "";
    public string Estado { get; set; } = "ACTIVO";
    public DateTimeOffset Fecha { get; set; }
    public int SucursalId { get; set; }
}

public sealed class Cliente
{
    public string Id { get; set; } = "";
    public DateTimeOffset Fecha { get; set; }
    public string Nombre { get; set; } = "";
    public string Celular { get; set; } = "";
    public string Estado { get; set; } = "INACTIVO";
    public int ObligacionId { get; set; } = 1;
    public string Tipo { get; set; } = "PENDIENTE";
    public string PrimerNombre { get; set; } = "";
    public string? SegundoNombre { get; set; }
    public string PrimerApellido { get; set; } = "";
    public string? SegundoApellido { get; set; }
    public string? Identificacion { get; set; }
    public string? Correo { get; set; }
    public DateOnly FechaNacimiento { get; set; }
    public string? Telefono { get; set; }
    public string DireccionPrimeraLinea { get; set; } = "";
    public int CantidadPrestamos { get; set; }
    public int DiasEnMora { get; set; }
    public bool Excluir { get; set; }
    public int SucursalId { get; set; }
    public DateOnly? IdentificacionFechaEmision { get; set; }
    public DateOnly? IdentificacionFechaVencimiento { get; set; }
    public Guid EstadoCivilId { get; set; }
    public Guid GeneroId { get; set; }
    public bool RelacionadoPersonaExpuestaPolitica { get; set; }
    public Guid TipoIdentificacionId { get; set; }
    public Guid TipoPersonaId { get; set; }
    public int? CodigoExterno { get; set; }
    public Guid DireccionPaisId { get; set; }
    public Guid DireccionDepartamentoId { get; set; }
    public Guid DireccionCiudadId { get; set; }
    public DateTimeOffset? PerfilGenerado { get; set; }
}

public sealed class Referencia
{
    public Guid Id { get; set; }
    public string ClienteId { get; set; } = "";
    public string Nombre { get; set; } = "";
    public string ConocidoComo { get; set; } = "";
    public string Telefono { get; set; } = "";
    public Guid GeneroId { get; set; }
    public Guid PaisId { get; set; }
    public Guid DepartamentoId { get; set; }
    public Guid CiudadId { get; set; }
    public string PrimeraLinea { get; set; } = "";
    public bool Verificada { get; set; }
}

public sealed class Garantia
{
    public Guid Id { get; set; }
    public string ClienteId { get; set; } = "";
    public string Nombre { get; set; } = "";
    public string? Color { get; set; }
    public string? Serie { get; set; }
    public int Anno { get; set; }
    public decimal Valor { get; set; }
    public string? Notas { get; set; }
    public Guid TipoId { get; set; }
    public DateTimeOffset Fecha { get; set; }
}

public sealed class DireccionNegocio
{
    public Guid Id { get; set; }
    public Guid PaisId { get; set; }
    public Guid DepartamentoId { get; set; }
    public Guid CiudadId { get; set; }
    public string PrimeraLinea { get; set; } = "";
    public bool Propiedad { get; set; }
}

public sealed class Negocio
{
    public string Id { get; set; } = "";
    public int SucursalId { get; set; }
    public string ClienteId { get; set; } = "";
    public string EmpleadoId { get; set; } = "";
    public string Nombre { get; set; } = "";
    public string? Matricula { get; set; }
    public string? Telefono { get; set; }
    public string? Local { get; set; }
    public DateTimeOffset Fecha { get; set; }
    public DateTimeOffset? FechaModificacion { get; set; }
    public Guid ActividadId { get; set; }
    public bool Registrado { get; set; }
    public DateOnly? FechaExpiracion { get; set; }
    public DireccionNegocio Direccion { get; set; } = new();
}

public sealed class LineaGarantia
{
    public Guid LineaId { get; set; }
    public Guid GarantiaId { get; set; }
    public decimal Valor { get; set; }
}

/// <summary>Same property names as the program's CrearPrestamoRequest, so a create binds here directly.</summary>
public sealed class Prestamo
{
    public string Id { get; set; } = "";
    public string ClienteId { get; set; } = "";
    public string NegocioId { get; set; } = "";
    public string EmpleadoId { get; set; } = "";
    public string PromotorId { get; set; } = "";
    public string? RelacionadoId { get; set; }
    public string Estado { get; set; } = "RECIBIDA";
    public string Tipo { get; set; } = "NUEVO";
    public string Modalidad { get; set; } = "";
    public string? DescripcionCredito { get; set; }
    // Money is kept to the centavo, as a money column holds it.
    static decimal Centavos(decimal monto) => Math.Round(monto, 2, MidpointRounding.AwayFromZero);
    public decimal ImporteCredito { get; set => field = Centavos(value); }
    public int Interes { get; set; }
    public decimal InteresGenerado { get; set; }
    public decimal OtrosCargos { get; set => field = Centavos(value); }
    public decimal Total { get; set => field = Centavos(value); }
    public int Plazo { get; set; }
    public decimal PlazoMensual { get; set; }
    public int CantidadCuotas { get; set; }
    public decimal MontoCuota { get; set => field = Centavos(value); }
    public DateTimeOffset Fecha { get; set; }
    public DateTimeOffset FechaDesembolso { get; set; }
    public DateTimeOffset FechaPrimerCuota { get; set; }
    public DateTimeOffset FechaVencimiento { get; set; }
    public DateTimeOffset? FechaCancelado { get; set; }
    public decimal PorcentajeCapital { get; set; }
    public decimal PorcentajeInteres { get; set; }
    public decimal PorcentajeOtrosCargos { get; set; }
    public bool Falso { get; set; }
    public bool Impulsado { get; set; }
    public string? ModoCancelacion { get; set; }
    public int SucursalId { get; set; }
    public int IdEstadoLegacy { get; set; } = 1;
    public DateTimeOffset? FechaEstadoLegacy { get; set; }
    public int IdTipoPrestamoLegacy { get; set; } = 19;
    public int CodigoTipoGarantia { get; set; } = 5;
    public int CodigoFormaRecuperacion { get; set; } = 2;
    public Guid ClasificacionId { get; set; }
    public Guid EstadoId { get; set; }
    public Guid IndicadorGarantiaId { get; set; }
    public Guid? LoanTypeId { get; set; }
    public Guid MetodologiaId { get; set; }
    public Guid ModalidadId { get; set; }
    public Guid SituacionAnteriorId { get; set; }
    public Guid SituacionId { get; set; }
    public Guid TerminoPagoId { get; set; }
    public Guid TipoAgroupacionId { get; set; }
    public Guid TipoMonedaId { get; set; }
    public Guid? EvaluacionEconomicaId { get; set; }
    public List<LineaGarantia> Garantias { get; set; } = [];
}

public sealed class Abono
{
    public string Id { get; set; } = "";
    public string PrestamoId { get; set; } = "";
    public string EmpleadoId { get; set; } = "";
    public DateTimeOffset Fecha { get; set; }
    public decimal Monto { get; set; }
    public string Metodo { get; set; } = "EFECTIVO";
    public string? Banco { get; set; }
    public string? Referencia { get; set; }
    public int SucursalId { get; set; }
}

public sealed class Solicitud
{
    public string Id { get; set; } = "";
    public string? PrestamoId { get; set; }
    public string? ClienteId { get; set; }
    public string Tipo { get; set; } = "";
    public string Descripcion { get; set; } = "";
    public decimal Saldo { get; set; }
    public List<CreditoAsuncion> Creditos { get; set; } = [];
    public DateTimeOffset Fecha { get; set; }
    public string Estado { get; set; } = "PENDIENTE";
    public string? Autorizado { get; set; }
    public DateTimeOffset? FechaAutorizacion { get; set; }
    public string EmpleadoId { get; set; } = "";
    public int SucursalId { get; set; }
}

public sealed record CreditoAsuncion(string Id, decimal Saldo);

public sealed record Dispensa(string PrestamoId, decimal Saldo, decimal PorcentajeCapital, decimal PorcentajeInteres,
    string Descripcion, string EmpleadoId, DateTimeOffset Fecha);

public sealed class Proyeccion
{
    public string Id { get; set; } = "";
    public int SucursalId { get; set; }
    public string EmpleadoId { get; set; } = "";
    public DateTimeOffset Fecha { get; set; }
    public DateOnly FechaProyeccion { get; set; }
    public bool Enviado { get; set; }
    public bool Finalizado { get; set; }
    public decimal? MontoImpulsado { get; set; }
    public string? SolicitudImpulsadoId { get; set; }
}

public sealed class DetalleProyeccion
{
    public int Id { get; set; }
    public string ProyeccionId { get; set; } = "";
    public bool Impulsado { get; set; }
    public string EmpleadoId { get; set; } = "";
    public string? DesembolsadorId { get; set; }
    public string ClienteId { get; set; } = "";
    public string PrestamoId { get; set; } = "";
    public decimal Monto { get; set; }
    public decimal DeduccionMonto { get; set; }
    public string? DeduccionId { get; set; }
    public decimal ReestructuracionMonto { get; set; }
    public string? ReestructuracionId { get; set; }
    public DateTimeOffset Fecha { get; set; }
    public Guid EstadoId { get; set; }
    public Guid? MotivoId { get; set; }
    public Guid? ModalidadId { get; set; }
    public Guid ColocacionTipoId { get; set; }
    public string? AbonoDeduccionId { get; set; }
}

public sealed class ArqueoGeneral
{
    public string Id { get; set; } = "";
    public int SucursalId { get; set; }
    public DateTimeOffset Fecha { get; set; }
    public string Estado { get; set; } = "PENDIENTE";
    public decimal TasaCambio { get; set; }
}

public sealed class ArqueoIndividual
{
    public string Id { get; set; } = "";
    public string GeneralId { get; set; } = "";
    public string EmpleadoId { get; set; } = "";
    public string Estado { get; set; } = "PENDIENTE";
    public decimal SaldoConfirmado { get; set; }
    public List<RegistroArqueo> Registros { get; set; } = [];
}

/// <summary>Tipo is NIO or USD (bills and coins), DEPOSITO, RECIBO or MINUTA.</summary>
public sealed class RegistroArqueo
{
    public int Id { get; set; }
    public string Tipo { get; set; } = "";
    public string EmpleadoId { get; set; } = "";
    public DateTime Fecha { get; set; }
    public int Cantidad { get; set; }
    public decimal Denominacion { get; set; }
    public decimal Total => Cantidad * Denominacion;
    public string? Referencia { get; set; }
    public string? Banco { get; set; }
    public string Moneda { get; set; } = "NIO";
    public string? AbonoId { get; set; }
}

public sealed class Gasto
{
    public Guid Id { get; set; }
    public int SucursalId { get; set; }
    public string EmpleadoId { get; set; } = "";
    public int VersionOrigen { get; set; } = 1;
    public string EstadoIntegracion { get; set; } = "RECIBIDO";
    public string EstadoContable { get; set; } = "PENDIENTE";
    public string? Observacion { get; set; }
    public DateTime RegistradoUtc { get; set; }
    public Dictionary<string, string> Campos { get; set; } = [];
    public string FacturaNombre { get; set; } = "";
    public byte[] Factura { get; set; } = [];
}

/// <summary>A person of the national ID registry (padrón) the projection capture looks up.</summary>
public sealed record Persona(string Identification, string FirstName, string? SecondName, string FirstLastName, string? SecondLastName, int Genre)
{
    public string Name => string.Join(' ', new[] { FirstName, SecondName, FirstLastName, SecondLastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
}

public sealed class Sesion
{
    public string Token { get; set; } = "";
    public Guid UsuarioId { get; set; }
    public int SucursalId { get; set; }
    public DateTimeOffset ExpiraEn { get; set; }
}

/// <summary>Everything the stand-in keeps; the seed file fills the first part.</summary>
public sealed class Datos
{
    public decimal TasaCambio { get; set; } = 36.6243m;
    public string VersionMinima { get; set; } = "0.0.0.0";
    /// <summary>Monthly interest and administrative fee (percent) for loans the server builds itself.</summary>
    public decimal TasaInteres { get; set; } = 3m;
    public decimal GastoAdministrativo { get; set; } = 5m;
    public Dictionary<string, List<Catalogo>> Catalogos { get; set; } = [];
    public List<Sucursal> Sucursales { get; set; } = [];
    public List<Cargo> Cargos { get; set; } = [];
    public List<Empleado> Empleados { get; set; } = [];
    public List<Usuario> Usuarios { get; set; } = [];
    public List<Persona> Personas { get; set; } = [];
    public List<Cliente> Clientes { get; set; } = [];
    public List<Negocio> Negocios { get; set; } = [];
    public List<Referencia> Referencias { get; set; } = [];
    public List<Garantia> Garantias { get; set; } = [];
    public Dictionary<string, JsonObject> Evaluaciones { get; set; } = [];
    public List<Prestamo> Prestamos { get; set; } = [];
    public List<Abono> Abonos { get; set; } = [];
    public List<Solicitud> Solicitudes { get; set; } = [];
    public List<Dispensa> Dispensas { get; set; } = [];
    public List<JsonObject> Reestructuraciones { get; set; } = [];
    public List<Proyeccion> Proyecciones { get; set; } = [];
    public List<DetalleProyeccion> Detalles { get; set; } = [];
    public List<ArqueoGeneral> ArqueosGenerales { get; set; } = [];
    public List<ArqueoIndividual> ArqueosIndividuales { get; set; } = [];
    public List<Gasto> Gastos { get; set; } = [];
    public Dictionary<string, Sesion> Sesiones { get; set; } = [];
}

public static class Db
{
    public static readonly JsonSerializerOptions J = new(JsonSerializerDefaults.Web);
    public static Datos D { get; private set; } = new();

    public static void Cargar(string ruta)
        => D = JsonSerializer.Deserialize<Datos>(File.ReadAllText(ruta), new JsonSerializerOptions(J) { ReadCommentHandling = JsonCommentHandling.Skip })!;

    public static List<Catalogo> Cat(string nombre) => D.Catalogos.TryGetValue(nombre, out var l) ? l : D.Catalogos[nombre] = [];
    public static string NombreCat(string catalogo, Guid? id) => Cat(catalogo).FirstOrDefault(x => x.Id == id)?.Nombre ?? "";

    /// <summary>Nicaragua time (UTC-6), as the program reckons "today".</summary>
    public static DateTimeOffset Ahora() => DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    public static DateOnly Hoy() => DateOnly.FromDateTime(Ahora().DateTime);
    // An unset date (e.g. a registered loan delivered without a disbursement date) is the earliest day, not an overflow.
    public static DateOnly Dia(DateTimeOffset f) => f == default ? DateOnly.MinValue : DateOnly.FromDateTime(f.ToOffset(TimeSpan.FromHours(-6)).DateTime);

    /// <summary>Ids are text: a prefix and the next number after the highest one in use.</summary>
    public static string NuevoId(string prefijo, IEnumerable<string> existentes, int digitos = 6)
        => prefijo + (existentes.Select(x => x.StartsWith(prefijo) && long.TryParse(x[prefijo.Length..], out var n) ? n : 0)
            .DefaultIfEmpty(0).Max() + 1).ToString().PadLeft(digitos, '0');

    public static IResult Falla(string detalle, int estado = StatusCodes.Status400BadRequest)
        => Results.Problem(detail: detalle, statusCode: estado);

    public static Sesion? BuscarSesion(string cabecera)
    {
        if (!cabecera.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return null;
        return D.Sesiones.TryGetValue(cabecera[7..].Trim(), out var s) && s.ExpiraEn > DateTimeOffset.UtcNow ? s : null;
    }

    public static Sesion Ses(this HttpContext ctx) => (Sesion)ctx.Items[nameof(Sesion)]!;
    public static Usuario Usuario(this Sesion s) => D.Usuarios.First(u => u.Id == s.UsuarioId);
    public static Empleado Empleado(this Sesion s) => BuscarEmpleado(s.Usuario().EmpleadoId)!;

    public static Empleado? BuscarEmpleado(string? id) => D.Empleados.FirstOrDefault(e => e.Id == id);
    public static string NombreEmpleado(string? id) => BuscarEmpleado(id)?.Nombre ?? "";
    public static Cliente? BuscarCliente(string? id) => D.Clientes.FirstOrDefault(c => c.Id == id);
    public static Prestamo? BuscarPrestamo(string? id) => D.Prestamos.FirstOrDefault(p => p.Id == id);
    public static Sucursal? BuscarSucursal(int id) => D.Sucursales.FirstOrDefault(s => s.Id == id);

    /// <summary>
    /// Copies the JSON properties sent by the program over a copy of the entity (names matched
    /// without regard to case), so an update only touches what the request carries.
    /// </summary>
    public static T Mezclar<T>(T actual, JsonElement cambios)
    {
        var objeto = JsonSerializer.SerializeToNode(actual, J)!.AsObject();
        foreach (var p in cambios.EnumerateObject())
        {
            var clave = objeto.Select(x => x.Key).FirstOrDefault(k => string.Equals(k, p.Name, StringComparison.OrdinalIgnoreCase)) ?? p.Name;
            objeto[clave] = JsonNode.Parse(p.Value.GetRawText());
        }
        return objeto.Deserialize<T>(J)!;
    }

    /// <summary>The entity's JSON with extra (computed) properties added or replaced.</summary>
    public static JsonObject Con(object entidad, object extra)
    {
        var objeto = JsonSerializer.SerializeToNode(entidad, J)!.AsObject();
        foreach (var (clave, valor) in JsonSerializer.SerializeToNode(extra, J)!.AsObject())
            objeto[clave] = valor?.DeepClone();
        return objeto;
    }

    /// <summary>A request property read by any of its names (the program has sent some under two names).</summary>
    public static JsonElement? Campo(JsonElement e, params string[] nombres)
        => e.EnumerateObject().Where(p => nombres.Any(n => string.Equals(n, p.Name, StringComparison.OrdinalIgnoreCase)))
            .Select(p => (JsonElement?)p.Value).FirstOrDefault(v => v?.ValueKind is not JsonValueKind.Null);

    /// <summary>A report table as the program's report binder reads it: typed columns and positional rows.</summary>
    public static object Tabla(string nombre, (string Nombre, string Tipo)[] columnas, IEnumerable<object?[]> filas) => new
    {
        Nombre = nombre, Columnas = columnas.Select(c => new { c.Nombre, c.Tipo }), Filas = filas
    };

    public static void Reemplazar<T>(List<T> lista, T actual, T nuevo) => lista[lista.IndexOf(actual)] = nuevo;

    // ---- Loan balances: plain computations over the payments kept for the loan ----

    public static decimal Pagado(Prestamo p) => D.Abonos.Where(a => a.PrestamoId == p.Id).Sum(a => a.Monto);
    public static decimal Saldo(Prestamo p) => Math.Max(0m, p.Total - Pagado(p));
    public static decimal InteresTotal(Prestamo p) => Math.Max(0m, p.Total - p.ImporteCredito - p.OtrosCargos);
    /// <summary>Part of an amount that goes to capital, interest or other charges, in the loan's own proportions.</summary>
    public static decimal Parte(Prestamo p, decimal monto, decimal componente) => p.Total == 0 ? 0 : Math.Round(monto * componente / p.Total, 2);
    public static int DiasTermino(Prestamo p) => Cat("terminosPago").FirstOrDefault(t => t.Id == p.TerminoPagoId)?.Dias is int d && d > 0 ? d : 30;
    /// <summary>Payments made in cash, cheque or transfer; deductions, waivers and restructurings move no money.</summary>
    public static bool EsCobro(Abono a) => a.Metodo is "EFECTIVO" or "CHEQUE" or "TRANSFERENCIA";
    public static DateTimeOffset? UltimoAbono(Prestamo p) => D.Abonos.Where(a => a.PrestamoId == p.Id).Select(a => (DateTimeOffset?)a.Fecha).Max();

    public sealed record EstadoMora(decimal SaldoEnMora, int DiasEnMora, int CuotasAtrasadas, int CuotasPagadas);

    /// <summary>
    /// Arrears of an active loan (or, given a day, of a loan in force that day): instalments due by then
    /// that the payments made by then do not cover.
    /// </summary>
    public static EstadoMora Mora(Prestamo p, DateOnly? al = null)
    {
        var pagado = al is { } d ? D.Abonos.Where(a => a.PrestamoId == p.Id && Dia(a.Fecha) <= d).Sum(a => a.Monto) : Pagado(p);
        var pagadas = p.MontoCuota > 0 ? (int)Math.Min(p.CantidadCuotas, Math.Floor(pagado / p.MontoCuota)) : 0;
        if (!(al is { } dia ? Vigente(p, dia) : p.Estado == "ACTIVO") || p.MontoCuota <= 0) return new(0, 0, 0, pagadas);
        var hoy = al?.ToDateTime(TimeOnly.MinValue) ?? Ahora().Date;
        var dias = DiasTermino(p);
        var primera = p.FechaPrimerCuota.Date;
        var vencidas = Enumerable.Range(0, p.CantidadCuotas).Count(k => primera.AddDays(k * dias) <= hoy);
        var mora = Math.Max(0m, Math.Min(p.Total, vencidas * p.MontoCuota) - pagado);
        var diasMora = mora > 0 ? Math.Max(0, (hoy - primera.AddDays(pagadas * dias)).Days) : 0;
        return new(mora, diasMora, (int)Math.Ceiling(mora / p.MontoCuota), pagadas);
    }

    /// <summary>A loan in force on the day: disbursed by then and not yet cancelled.</summary>
    public static bool Vigente(Prestamo p, DateOnly dia)
        => p.Estado is "ACTIVO" or "CANCELADO" && Dia(p.FechaDesembolso) <= dia && (p.FechaCancelado is not { } c || Dia(c) > dia);

    public sealed record Plan(int Cuotas, decimal MontoCuota, decimal Total, decimal OtrosCargos, DateTimeOffset Vencimiento);

    /// <summary>
    /// Instalment plan for a loan the server builds (restructurings, projection captures): level
    /// payments at the monthly rate converted to the payment term, plus the fee spread evenly.
    /// </summary>
    public static Plan Calcular(decimal monto, int meses, int dias, decimal tasaMensual, decimal gasto, DateTimeOffset primera)
    {
        dias = dias <= 0 ? 30 : dias;
        var cuotas = Math.Max(1, 365 / dias / 12 * meses);
        var tasa = (double)(tasaMensual * 12 / (365 / dias) / 100);
        var pago = tasa == 0 ? (double)monto / cuotas : (double)monto * tasa / (1 - Math.Pow(1 + tasa, -cuotas));
        var cuota = Math.Round((decimal)pago + monto * gasto / 100 / cuotas, 2);
        var vencimiento = dias == 30 ? primera.AddMonths(cuotas - 1) : primera.AddDays(dias * (cuotas - 1));
        return new(cuotas, cuota, cuota * cuotas, Math.Round(monto * gasto / 100, 2), vencimiento);
    }

    /// <summary>Closes a loan whose balance reached zero, or reopens one that got a balance back.</summary>
    public static void ActualizarEstado(Prestamo p)
    {
        var saldo = Saldo(p);
        if (p.Estado == "ACTIVO" && saldo <= 0) (p.Estado, p.FechaCancelado) = ("CANCELADO", Ahora());
        else if (p.Estado == "CANCELADO" && saldo > 0) (p.Estado, p.FechaCancelado) = ("ACTIVO", null);
    }

    /// <summary>Client state follows its loans: active while one of them is.</summary>
    public static string EstadoCliente(Cliente c) => D.Prestamos.Any(p => p.ClienteId == c.Id && p.Estado == "ACTIVO") ? "ACTIVO" : "INACTIVO";
    public static int DiasMoraCliente(Cliente c) => D.Prestamos.Where(p => p.ClienteId == c.Id && p.Estado == "ACTIVO").Select(p => Mora(p).DiasEnMora).DefaultIfEmpty(0).Max();
    public static int CiclosCliente(Cliente c) => D.Prestamos.Count(p => p.ClienteId == c.Id && p.Estado is "ACTIVO" or "CANCELADO");
    public static DateTimeOffset? UltimaCancelacion(Cliente c) => D.Prestamos.Where(p => p.ClienteId == c.Id && p.Estado == "CANCELADO").Select(p => p.FechaCancelado).Max();
}
