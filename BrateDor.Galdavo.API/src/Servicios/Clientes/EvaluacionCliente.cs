/*
 * Holds one client's financial evaluation as an immutable record: income and expenses for each
 * weekday, asset groups, monthly family expenses, up to three named debts and summary figures,
 * linked to a client through ClientId. The totals and summaries are stored as separate values, and
 * nothing here derives them from their parts or checks them, so callers must keep them consistent.
 * With nullable checks disabled, the string properties can be null without warnings.
 */
#nullable disable

using System;
using System.ComponentModel.DataAnnotations;
namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>
/// As a record, two instances are equal when every property value matches, and a with-expression
/// makes an altered copy, since every setter is init-only.
/// </summary>
public sealed record EvaluacionCliente
{
    public Guid Id { get; init; }

    public DateTimeOffset Date { get; init; }

    public decimal DailyIncomeMonday { get; init; }

    public decimal DailyIncomeTuesday { get; init; }

    public decimal DailyIncomeWednesday { get; init; }

    public decimal DailyIncomeThursday { get; init; }

    public decimal DailyIncomeFriday { get; init; }

    public decimal DailyIncomeSaturday { get; init; }

    public decimal DailyIncomeSunday { get; init; }

    /// <summary>
    /// Set on its own, not summed here from the seven weekday properties above.
    /// </summary>
    public decimal DailyIncomeTotal { get; init; }

    public decimal MonthlyEarnings { get; init; }

    public decimal Cash { get; init; }

    public decimal InventoryTotal { get; init; }

    public decimal AccountsRecivable { get; init; }

    public decimal CircularAssets { get; init; }

    public decimal Properties { get; init; }

    public decimal Vehicles { get; init; }

    public decimal HomeAssets { get; init; }

    public decimal StaticAssets { get; init; }

    public decimal TotalAssets { get; init; }

    public decimal DailyExpenseMonday { get; init; }

    public decimal DailyExpenseTuesday { get; init; }

    public decimal DailyExpenseWednesday { get; init; }

    public decimal DailyExpenseThursday { get; init; }

    public decimal DailyExpenseFriday { get; init; }

    public decimal DailyExpenseSaturday { get; init; }

    public decimal DailyExpenseSunday { get; init; }

    public decimal DailyExpenseTotal { get; init; }

    public decimal FamilyExpenseFood { get; init; }

    public decimal FamilyExpenseWater { get; init; }

    public decimal FamilyExpenseEnergy { get; init; }

    public decimal FamilyExpensePhone { get; init; }

    public decimal FamilyExpenseInternet { get; init; }

    public decimal FamilyExpenseMedical { get; init; }

    public decimal FamilyExpenseOtros { get; init; }

    public decimal FamilyExpenseTotalMonthly { get; init; }

    public decimal FamilyExpenseTotalWeekly { get; init; }

    /// <summary>
    /// The 64-character limit is enforced only when DataAnnotations validation runs on the object;
    /// an unset name stays null.
    /// </summary>
    [StringLength(64)]
    public string FinancialDebtTo1 { get; init; }

    public decimal FinancialDebtTo1Balance { get; init; }

    public decimal FinancialDebtTo1Payment { get; init; }

    [StringLength(64)]
    public string FinancialDebtTo2 { get; init; }

    public decimal FinancialDebtTo2Balance { get; init; }

    public decimal FinancialDebtTo2Payment { get; init; }

    [StringLength(64)]
    public string FinancialDebtTo3 { get; init; }

    public decimal FinancialDebtTo3Balance { get; init; }

    public decimal FinancialDebtTo3Payment { get; init; }

    public decimal ProviderCosts { get; init; }

    public decimal NetWorth { get; init; }

    public decimal UtilityNet { get; init; }

    /// <summary>
    /// Defaults to an empty string, unlike the debt names, which default to null.
    /// </summary>
    public string ClientId { get; init; } = "";
}
