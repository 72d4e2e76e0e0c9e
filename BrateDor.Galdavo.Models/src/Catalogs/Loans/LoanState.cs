/*
 * Holds one row of the loan state catalog, with ten seed states from GetDefaults and a read-only
 * Loans collection. Unlike most catalogs here, the Code index is not unique; only NormalizedName
 * is.
 */
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan State
/// </summary>
[Table("Loans.States", Schema = "Catalogs")]
[Index(nameof(Code))]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanState(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LoanState() : this(0, string.Empty)
    {
    }

    #region Relationships

    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Returns a read-only wrapper over the same list, so changes to _loans stay visible
        // through it.
        get => _loans.AsReadOnly();
        // Copies the given loans into a new list.
        init => _loans = [.. value];
    }

    #endregion

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanState> GetDefaults() =>
    [
        new(1,  "Recibida"),
        new(2,  "En Estudio"),
        new(3,  "Aprobada"),
        new(4,  "Negada"),
        new(5,  "Protocolizada"),
        new(6,  "Activo"),
        new(7,  "Cancelado"),
        new(8,  "Vendido"),
        new(9,  "Adquirido"),
        new(10, "Desincorporado"),
    ];
}
