/*
 * Holds one row of the loan type catalog, seeded by GetDefaults with codes 1 and 2 and linked to
 * its loans through a read-only collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Type
/// </summary>
[Table("Loans.Types", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LoanType() : this(0, string.Empty)
    {
    }

    #region Relationships

    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Wraps the live list instead of copying it.
        get => _loans.AsReadOnly();
        // Spreads the incoming sequence into a new list, so later changes to the caller's
        // collection do not reach it.
        init => _loans = [.. value];
    }

    #endregion

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanType> GetDefaults() =>
    [
        new(1,   "Empresarial"),
        new(2,  "Personal (Asalariado)"),
    ];
}
