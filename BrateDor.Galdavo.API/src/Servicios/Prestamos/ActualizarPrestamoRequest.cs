/*
 * Holds the field values a caller sends to change a loan record (amounts, counts, dates, and Guid
 * and string keys of related records), with no logic of its own. Every property is read-write, so
 * any code holding an instance can overwrite it, and the only behaviour is the initial values set
 * below.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed class ActualizarPrestamoRequest
{
    public decimal PlazoMensual { get; set; }
    public int CuotasCanceladas { get; set; }
    public int CuotasPendientes { get; set; }
    /// <summary>
    /// Nullable dates stay null when no value is set, so null can mark an event that has not
    /// happened. The non-nullable dates below instead default to default(DateTimeOffset), which is
    /// year 1 at offset zero.
    /// </summary>
    public DateTimeOffset? FechaUltimoAbonoCapital { get; set; }
    public DateTimeOffset? FechaUltimoAbonoInteres { get; set; }
    public int IdEstadoLegacy { get; set; }
    public decimal ImporteCredito { get; set; }
    public string? DescripcionCredito { get; set; }
    public int Plazo { get; set; }
    public int CantidadCuotas { get; set; }
    public decimal MontoCuota { get; set; }
    /// <summary>
    /// Interes is an int, so it holds only whole numbers, unlike the decimal amounts around it.
    /// </summary>
    public int Interes { get; set; }
    public decimal InteresGenerado { get; set; }
    public decimal Total { get; set; }
    public DateTimeOffset Fecha { get; set; }
    public DateTimeOffset FechaDesembolso { get; set; }
    public DateTimeOffset FechaPrimerCuota { get; set; }
    public DateTimeOffset FechaVencimiento { get; set; }
    public int CuotasAtrasadas { get; set; }
    public decimal Saldo { get; set; }
    public decimal SaldoEnMora { get; set; }
    public DateTimeOffset? FechaUltimoAbono { get; set; }
    public DateTimeOffset? FechaCancelado { get; set; }
    public decimal PorcentajeCapital { get; set; }
    public decimal PorcentajeInteres { get; set; }
    public decimal PorcentajeOtrosCargos { get; set; }
    public bool Falso { get; set; }
    public decimal OtrosCargos { get; set; }
    public string? ModoCancelacion { get; set; }
    public decimal SaldoCapital { get; set; }
    public decimal SaldoInteres { get; set; }
    public decimal SaldoOtrosCargos { get; set; }
    public int SucursalId { get; set; }
    /// <summary>
    /// Unset Guid properties hold Guid.Empty rather than null; only LoanTypeId and
    /// EvaluacionEconomicaId are nullable.
    /// </summary>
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
    public string ClienteId { get; set; } = string.Empty;
    public string? RelacionadoId { get; set; }
    public string NegocioId { get; set; } = string.Empty;
    public string EmpleadoId { get; set; } = string.Empty;
    public string PromotorId { get; set; } = string.Empty;
    /// <summary>
    /// An instance keeps these initial values when the properties are never assigned, and
    /// non-nullable strings start empty rather than null.
    /// </summary>
    public int CodigoTipoGarantia { get; set; } = 5;
    public int CodigoFormaRecuperacion { get; set; } = 2;
    public Guid? EvaluacionEconomicaId { get; set; }
    public int IdTipoPrestamoLegacy { get; set; } = 19;
    public string Modalidad { get; set; } = string.Empty;
    public string Estado { get; set; } = "RECIBIDA";
    public string Tipo { get; set; } = string.Empty;
}
