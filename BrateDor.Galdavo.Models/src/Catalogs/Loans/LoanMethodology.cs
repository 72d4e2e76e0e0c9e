/*
 * Holds one row of the loan methodology catalog, with three seed values from GetDefaults and a
 * read-only Loans collection backed by a private list.
 */
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Methodology
/// </summary>
[Table("Loans.Methodologies", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanMethodology(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LoanMethodology() : this(0, string.Empty)
    {
    }

    #region Relationships

    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Wraps the live list rather than copying it, so callers see later changes but cannot add
        // or remove loans.
        get => _loans.AsReadOnly();
        // Spreads the given sequence into a fresh list.
        init => _loans = [.. value];
    }

    #endregion

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanMethodology> GetDefaults() =>
    [
        new (1, "Individual"),
        new (2, "Grupo Solidario"),        
        new (3, "Asociación Comunal")
    ];
}
