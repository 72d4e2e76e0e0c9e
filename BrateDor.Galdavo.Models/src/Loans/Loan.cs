/*
 * Maps a loan row in PrestamosComerciales to an Entity Framework entity, with Column attributes
 * tying English property names to the stored Spanish column names, so renaming a property leaves
 * its column unchanged. Most scalars are init-only, and each reference pairs a navigation property
 * with a Guid, int or string key column, most of them marked NoAction on delete. Payments and
 * guarantees live in private lists that callers only see as read-only views. SetId is the one
 * method: it replaces the id, and optionally the credit amount, after construction.
 */
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Catalogs;
using BrateDor.Galdavo.Models.Catalogs.Guarantees;
using BrateDor.Galdavo.Models.Catalogs.Loans;
using BrateDor.Galdavo.Models.Clients;
using BrateDor.Galdavo.Models.Organisation;
using BrateDor.Galdavo.Models.Proyecciones;
using BrateDor.Galdavo.Models.Transactions;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Loans;

[Table("PrestamosComerciales")]
[Index(nameof(Fecha))]
[Index(nameof(Estado))]
public sealed class Loan : SucursalKeyed
{
    /// <summary>
    /// Backing lists for Payments and Guarantees; readonly still lets the init accessors below
    /// replace them while the object is being initialised, and Entity Framework can reach them by
    /// the matching field names.
    /// </summary>
    private readonly List<Abono> _payments = [];
    private readonly List<LoanGuarantee> _guarantees = [];

    /// <summary>
    /// The defaults 5, 2 and 19 fill these three int keys when an initialiser leaves them out; each
    /// is the foreign key of a navigation further down (TipoGarantia, FormaRecuperacion,
    /// TipoCredito), so each value points at a row of that table.
    /// </summary>
    [JsonIgnore]
    [Column("Codigotipogarantia")]
    public int Codigotipogarantia { get; init; } = 5;

    [JsonIgnore]
    [Column("Codigoformarecuperacion")]
    public int Codigoformarecuperacion { get; init; } = 2;

    [JsonIgnore]
    [Column("Idtipoprestamo")]
    public int Idtipoprestamo { get; init; } = 19;

    /// <summary>
    /// Defaults to the current instant shown at a fixed UTC-6 offset with no daylight-saving shift;
    /// the instant itself is unchanged, so 18:00 UTC is stored as 12:00-06:00.
    /// </summary>
    [Column(nameof(Fecha))]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset
        .UtcNow.ToOffset(TimeSpan.FromHours(-6));

    /// <summary>
    /// Free-text status defaulting to ACTIVO; it is stored apart from the StateId and Idestado keys
    /// below, and nothing in this class keeps the three in step.
    /// </summary>
    [MaxLength(50)]
    [Column(nameof(Estado))]
    public string Estado { get; init; } = "ACTIVO";

    /// <summary>
    /// Inverse sides of relationships to other tables, for example Cronogramas pairs with
    /// CronogramaComercial.Prestamo, Restructuraciones with Restructuracion.Prestamo and
    /// Solicitudes with Solicitud.Prestamo; all are hidden from JSON, so serialising a loan does
    /// not walk into them.
    /// </summary>
    [JsonIgnore]
    public ICollection<CreditoEnAsuncion> CreditosEnAsuncions { get; init; } = [];

    [JsonIgnore]
    public ICollection<CronogramaComercial> Cronogramas { get; init; } = [];

    [JsonIgnore]
    public ICollection<Deduccion> Deducciones { get; init; } = [];

    [JsonIgnore]
    public ICollection<DetalleProyeccion> DetalleProyeccions { get; init; } = [];

    [JsonIgnore]
    public ICollection<Dispensa> Dispensas { get; init; } = [];

    [JsonIgnore]
    public ICollection<Recibo> Recibos { get; init; } = [];

    [JsonIgnore]
    public ICollection<ReciboEliminado> RecibosEliminados { get; init; } = [];

    [JsonIgnore]
    public ICollection<Restructuracion> Restructuraciones { get; init; } = [];

    [JsonIgnore]
    public ICollection<Solicitud> Solicitudes { get; init; } = [];

    /// <summary>
    /// Hands the id and branch number to SucursalKeyed; the parameterless overload below passes an
    /// empty id and branch 0, leaving SetId to assign the real id later.
    /// </summary>
    public Loan(string id, int branchId)
        : base(id, branchId)
    {
    }

    public Loan() : this(string.Empty, 0)
    {
    }

    [JsonIgnore]
    [MaxLength(50)]
    [Column("Idcliente")]
    public string? ClientId { get; init; }

    /// <summary>
    /// Precision(6, 2) caps this at 9999.99 with two decimals, narrower than the 18,4 money
    /// columns.
    /// </summary>
    [Required]
    [Precision(6, 2)]
    [Column("PlazoMensual")]
    public decimal MonthlyInstallments { get; init; }

    [ForeignKey(nameof(ModalityId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanModality? Modality { get; init; }

    [Required]
    [JsonIgnore]
    [Column("ModalidadId")]
    public Guid ModalityId { get; init; }

    [ForeignKey(nameof(MethodologyId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanMethodology? Methodology { get; init; }

    [Required]
    [JsonIgnore]
    [Column("MetodologiaId")]
    public Guid MethodologyId { get; init; }

    /// <summary>
    /// Situation and LastSituation both point at LoanSituation; the separate SituacionId and
    /// SituacionAnteriorId columns keep the two relationships apart, so the current and previous
    /// situation can differ.
    /// </summary>
    [ForeignKey(nameof(SituationId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanSituation? Situation { get; init; }

    [Required]
    [JsonIgnore]
    [Column("SituacionId")]
    public Guid SituationId { get; init; }

    [ForeignKey(nameof(LastSituationId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanSituation? LastSituation { get; init; }

    [Required]
    [JsonIgnore]
    [Column("SituacionAnteriorId")]
    public Guid LastSituationId { get; init; }

    [ForeignKey(nameof(StateId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanState? State { get; init; }

    [Required]
    [JsonIgnore]
    [Column("EstadoId")]
    public Guid StateId { get; init; }

    [ForeignKey(nameof(PaymentTermId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public PaymentTerm? PaymentTerm { get; init; }

    [Required]
    [JsonIgnore]
    [Column("TerminoPagoId")]
    public Guid PaymentTermId { get; init; }

    [ForeignKey(nameof(ClassificationId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanClassification? Classification { get; init; }

    [Required]
    [JsonIgnore]
    [Column("ClasificacionId")]
    public Guid ClassificationId { get; init; }

    [ForeignKey(nameof(GroupTypeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public LoanGroupType? GroupType { get; init; }

    [Required]
    [JsonIgnore]
    [Column("TipoAgroupacionId")]
    public Guid GroupTypeId { get; init; }

    [ForeignKey(nameof(GuaranteeIndicatorId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public GuaranteeIndicator? GuaranteeIndicator { get; init; }

    [Required]
    [JsonIgnore]
    [Column("IndicadorGarantiaId")]
    public Guid GuaranteeIndicatorId { get; init; }

    [ForeignKey(nameof(CurrencyTypeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public CurrencyType? CurrencyType { get; init; }

    [Required]
    [JsonIgnore]
    [Column("TipoMonedaId")]
    public Guid CurrencyTypeId { get; init; }

    /// <summary>
    /// Optional self-reference to another loan through RelacionadoId; NoAction means deleting that
    /// other loan does not cascade to this one.
    /// </summary>
    [ForeignKey(nameof(RelatedToId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Loan? RelatedTo { get; init; }

    [MaxLength(50)]
    [Column("RelacionadoId")]
    public string? RelatedToId { get; init; }

    [Required]
    [Column("CuotasCanceladas")]
    public int PaymentsCancelled { get; init; }

    [Required]
    [Column("CuotasPendientes")]
    public int PaymentsPending { get; init; }

    [Column("FechaUltimoAbonoCapital")]
    public DateTimeOffset? BalanceLastPaidAt { get; init; }

    [Column("FechaUltimoAbonoInteres")]
    public DateTimeOffset? InterestLastPaidAt { get; init; }

    [Column("EvaluacionEconomicaId")]
    public Guid? EconomicValueId { get; init; }

    /// <summary>
    /// Int key for EstadoDelPrestamo, stored alongside the Guid StateId that points at LoanState.
    /// </summary>
    [JsonIgnore]
    [Column("Idestado")]
    public int Idestado { get; init; }

    [JsonIgnore]
    [MaxLength(50)]
    [Column("Idnegocio")]
    public string? Idnegocio { get; init; }

    [JsonIgnore]
    [MaxLength(50)]
    [Column("Idempleado")]
    public string? Idempleado { get; init; }

    [JsonIgnore]
    [MaxLength(50)]
    [Column("Idpromotor")]
    public string? Idpromotor { get; init; }

    /// <summary>
    /// One of the few settable properties, so SetId or any code holding the entity can change the
    /// credit amount after creation.
    /// </summary>
    [Precision(18, 4)]
    [Column("Importe_credito")]
    public decimal ImporteCredito { get; set; }

    [Column("Descripcion_credito")]
    [MaxLength(1800)]
    public string? DescripcionCredito { get; init; }

    [MaxLength(50)]
    [Column("Modalidad")]
    public string? Modalidad { get; init; }

    [Required]
    [Column("Plazo")]
    public int Installments { get; init; }

    [Column("Cantidad_cuotas")]
    public int CantidadCuotas { get; init; }

    [Precision(18, 4)]
    [Column("Monto_cuota")]
    public decimal MontoCuota { get; init; }

    /// <summary>
    /// Whole-number column, unlike the decimal interest amounts, so a fractional value cannot be
    /// stored here.
    /// </summary>
    [Column("Interes")]
    public int Interes { get; init; }

    [Column("Interes_generado")]
    [Precision(18, 4)]
    public decimal InteresGenerado { get; init; }

    [Precision(18, 4)]
    public decimal Total { get; init; }

    [Column("Fecha_desembolso")]
    public DateTimeOffset FechaDesembolso { get; init; }

    [Column("Fecha_vencimiento")]
    public DateTimeOffset FechaVencimiento { get; init; }

    [Column("Cuotas_atrasadas")]
    public int DelayedPayments { get; init; }

    [Precision(18, 4)]
    [Column("Saldo")]
    public decimal Saldo { get; init; }

    [Precision(18, 4)]
    [Column("SaldoTotal")]
    public decimal SaldoTotal { get; init; }

    [Column("Saldo_en_mora")]
    [Precision(18, 4)]
    public decimal SaldoEnMora { get; init; }

    [Column("FechaUltimoAbono")]
    public DateTimeOffset? FechaUltimoAbono { get; init; }

    [Column("FechaCancelado")]
    public DateTimeOffset? FechaCancelado { get; init; }

    [Column("Porcentaje_capital")]
    [Precision(18, 4)]
    public decimal PorcentajeCapital { get; init; }

    [Column("Porcentaje_interes")]
    [Precision(18, 4)]
    public decimal PorcentajeInteres { get; init; }

    [Column("Porcentaje_otros_cargos")]
    [Precision(18, 4)]
    public decimal PorcentajeOtrosCargos { get; init; }

    [MaxLength(50)]
    [Column("Tipo")]
    public string? Tipo { get; init; }

    [JsonIgnore]
    [Column("Falso")]
    public bool Fake { get; init; }

    [Column("Otros_cargos")]
    [Precision(18, 4)]
    public decimal OtrosCargos { get; init; }

    [Column("Modo_cancelacion")]
    [MaxLength(50)]
    public string? ModoCancelacion { get; init; }

    [Column("Saldo_capital")]
    [Precision(18, 4)]
    public decimal SaldoCapital { get; init; }

    [Column("Saldo_interes")]
    [Precision(18, 4)]
    public decimal SaldoInteres { get; init; }

    [Column("Saldo_otros_cargos")]
    [Precision(18, 4)]
    public decimal SaldoOtrosCargos { get; init; }

    [Column("CodigoExterno")]
    public int? ExternalCode { get; init; }

    [Column("LoanTypeId")]
    public Guid? LoanTypeId { get; init; }

    /// <summary>
    /// These four navigations set no DeleteBehavior, unlike the others, so their delete rule comes
    /// from Entity Framework's conventions or the model configuration.
    /// </summary>
    [JsonIgnore]
    [ForeignKey(nameof(Codigoformarecuperacion))]
    public FormaRecuperacion? FormaRecuperacion { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Codigotipogarantia))]
    public TipoGarantia? TipoGarantia { get; init; }

    /// <summary>
    /// ClientId, stored as Idcliente, is nullable, so a loan can be saved without a client.
    /// </summary>
    [ForeignKey(nameof(ClientId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Client? Cliente { get; init; }

    /// <summary>
    /// Empleado and Promotor both reference Employee through separate columns, Idempleado and
    /// Idpromotor, so the same employee can fill either role or both.
    /// </summary>
    [JsonIgnore]
    [ForeignKey(nameof(Idempleado))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Employee? Empleado { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Idestado))]
    public EstadoDelPrestamo? EstadoDelPrestamo { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Idnegocio))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public ClienteNegocio? ClienteNegocio { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Idpromotor))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Employee? Promotor { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Idtipoprestamo))]
    public TipoCredito? TipoCredito { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(EconomicValueId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public ClientEconomicValue? EconomicValue { get; init; }

    /// <summary>
    /// The getter wraps the live list in a read-only view, so callers see later changes but cannot
    /// add or remove items; init copies the given items into a fresh list, so the caller's own
    /// collection stays independent.
    /// </summary>
    [JsonIgnore]
    public IReadOnlyCollection<Abono> Payments
    {
        get => _payments.AsReadOnly();
        init => _payments = [.. value];
    }

    /// <summary>
    /// Same pattern as Payments, except that Guarantees is serialised to JSON and Payments is not.
    /// </summary>
    public IReadOnlyCollection<LoanGuarantee> Guarantees
    {
        get => _guarantees.AsReadOnly();
        init => _guarantees = [.. value];
    }

    /// <summary>
    /// Returns this so calls can be chained; it always replaces Id and replaces the credit amount
    /// only when importe is given. With ImporteCredito at 1000, SetId("P1") keeps 1000 and
    /// SetId("P1", 2500m) sets 2500.
    /// </summary>
    public Loan SetId(string id, decimal? importe = null)
    {
        Id = id;
        ImporteCredito = importe ?? ImporteCredito;
        return this;
    }
}
