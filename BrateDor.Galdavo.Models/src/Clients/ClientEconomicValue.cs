/*
 * Records one dated snapshot of a client's finances: daily income per weekday with totals, assets,
 * daily and family expenses, up to three named debts, provider costs, net worth and net profit.
 * Each decimal column uses precision 18 and scale 4. Totals such as DailyIncomeTotal, TotalAssets
 * and FamilyExpenseTotalWeekly are plain stored values, and nothing here derives them from their
 * parts, so whoever creates the record supplies them. ClientId comes from the primary constructor
 * and links the row to its Client, and the Date index lets snapshots be queried by time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Clients;

[Table("Clients.EconomicValues", Schema = DatabaseSchemas.Clients)]
[Index(nameof(Date))]
public sealed class ClientEconomicValue(string clientId) : Keyed
{
    /// <summary>
    /// Produces an instance with an empty ClientId, which must be replaced through init before the
    /// row can point at a real client.
    /// </summary>
    public ClientEconomicValue()
        : this(string.Empty)
    {
    }

    [ForeignKey(nameof(ClientId))]
    public Client Client { get; init; }

    /// <summary>
    /// Defaults to the current instant re-expressed at a fixed UTC−6 offset, evaluated once per
    /// instance. For example, 18:00 UTC becomes 12:00-06:00, the same moment. An initializer value
    /// replaces it.
    /// </summary>
    [Required]
    [Column("Fecha")]
    public DateTimeOffset Date { get; init; } =
        DateTimeOffset.UtcNow
            .ToOffset(TimeSpan.FromHours(-6));

    #region Ingresos

    /// <summary>
    /// Precision(18, 4) allows 14 digits before the decimal point and 4 after, so a value like
    /// 12.34567 keeps only four fractional digits once stored.
    /// </summary>
    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioLunes")]
    public decimal DailyIncomeMonday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioMartes")]
    public decimal DailyIncomeTuesday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioMiercoles")]
    public decimal DailyIncomeWednesday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioJueves")]
    public decimal DailyIncomeThursday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioViernes")]
    public decimal DailyIncomeFriday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioSabado")]
    public decimal DailyIncomeSaturday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioDomingo")]
    public decimal DailyIncomeSunday { get; init; }

    /// <summary>
    /// Stored exactly as given. Nothing in this class sums the seven weekday fields into it, so if
    /// 100 per day should yield 700, the caller must set that.
    /// </summary>
    [Required]
    [Precision(18, 4)]
    [Column("IngresoDiarioTotal")]
    public decimal DailyIncomeTotal { get; init; }

    /// <summary>
    /// Stored independently of the daily figures; no daily-to-monthly conversion happens here.
    /// </summary>
    [Required]
    [Column("IngresosMensuales")]
    [Precision(18, 4)]
    public decimal MonthlyEarnings { get; init; }

    #endregion

    #region Activos

    [Required]
    [Precision(18, 4)]
    [Column("Efectivo")]
    public decimal Cash { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("InventarioTotal")]
    public decimal InventoryTotal { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("CuentasPorCobrar")]
    public decimal AccountsRecivable { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("ActivosCirculares")]
    public decimal CircularAssets { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("Propiedades")]
    public decimal Properties { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("Vehiculos")]
    public decimal Vehicles { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("ActivosHogar")]
    public decimal HomeAssets { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("ActivosFijos")]
    public decimal StaticAssets { get; init; }

    /// <summary>
    /// Like the income totals, this is set by the caller rather than computed from the asset fields
    /// above.
    /// </summary>
    [Required]
    [Precision(18, 4)]
    [Column("ActivosTotal")]
    public decimal TotalAssets { get; init; }

    #endregion

    #region Gastos

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioLunes")]
    public decimal DailyExpenseMonday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioMartes")]
    public decimal DailyExpenseTuesday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioMiercoles")]
    public decimal DailyExpenseWednesday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioJueves")]
    public decimal DailyExpenseThursday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioViernes")]
    public decimal DailyExpenseFriday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioSabado")]
    public decimal DailyExpenseSaturday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioDomingo")]
    public decimal DailyExpenseSunday { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoDiarioTotal")]
    public decimal DailyExpenseTotal { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarAlimenticio")]
    public decimal FamilyExpenseFood { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarAgua")]
    public decimal FamilyExpenseWater { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarEnergia")]
    public decimal FamilyExpenseEnergy { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarTelefono")]
    public decimal FamilyExpensePhone { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarInternet")]
    public decimal FamilyExpenseInternet { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarMedicos")]
    public decimal FamilyExpenseMedical { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarOtros")]
    public decimal FamilyExpenseOtros { get; init; }

    /// <summary>
    /// Monthly and weekly family totals are two separate stored columns; neither is derived from
    /// the other here.
    /// </summary>
    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarTotalMensual")]
    public decimal FamilyExpenseTotalMonthly { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("EgresoFamiliarTotalSemanal")]
    public decimal FamilyExpenseTotalWeekly { get; init; }

    /// <summary>
    /// Debt slot 1 of 3. The lender name is optional, while balance and payment are Required
    /// decimals, so an unused slot has no name and both amounts stay 0 unless set.
    /// </summary>
    [MaxLength(64)]
    [Column("DeudaFinancieraA1")]
    public string FinancialDebtTo1 { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieraA1Saldo")]
    public decimal FinancialDebtTo1Balance { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieras1Cuota")]
    public decimal FinancialDebtTo1Payment { get; init; }

    [MaxLength(64)]
    [Column("DeudaFinancieraA2")]
    public string FinancialDebtTo2 { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieraA2Saldo")]
    public decimal FinancialDebtTo2Balance { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieras2Cuota")]
    public decimal FinancialDebtTo2Payment { get; init; }

    [MaxLength(64)]
    [Column("DeudaFinancieraA3")]
    public string FinancialDebtTo3 { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieraA3Saldo")]
    public decimal FinancialDebtTo3Balance { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("DeudaFinancieraA3Cuota")]
    public decimal FinancialDebtTo3Payment { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("CostoProveedores")]
    public decimal ProviderCosts { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("PatrimonioNeto")]
    public decimal NetWorth { get; init; }

    [Required]
    [Precision(18, 4)]
    [Column("UtilidadNeta")]
    public decimal UtilityNet { get; init; }

    #endregion

    /// <summary>
    /// Set from the primary-constructor argument. Column ClienteId holds the foreign key that the
    /// Client navigation above refers to.
    /// </summary>
    [Required]
    [MaxLength(50)]
    [Column("ClienteId")]
    public string ClientId { get; init; } = clientId;
}
