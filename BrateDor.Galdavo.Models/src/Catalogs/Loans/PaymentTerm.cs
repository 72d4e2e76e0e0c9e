using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Payment Term
/// </summary>
[Table("Loans.PaymentTerms", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PaymentTerm : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Loan Payment Term
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    public PaymentTerm(int code, string label) : base(code, label)
    {
    }


    /// <summary>
    /// Default 
    /// </summary>
    public PaymentTerm() : this(0, string.Empty)
    {
    }

    #endregion

    #region Relationships

    /// <summary>
    /// Backing list for Loans; the Term property is never set by either constructor, so the default
    /// rows leave it at 0.
    /// </summary>
    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Returns a live read-only wrapper over the loans.
        get => _loans.AsReadOnly();
        // The init accessor copies the incoming sequence.
        init => _loans = [.. value];
    }

    #endregion

    /// <summary>
    /// Term
    /// </summary>
    [Required] public int Term { get; init; }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PaymentTerm> GetDefaults() =>
    [
        new (0,    "No Aplica"),
        new (1,    "Diario"),
        new (2,    "Semanal"),
        new (3,    "Quincenal"),
        new (4,    "Mensual"),
        new (5,    "Bimestral"),
        new (6,    "Trimestral"),
        new (7,    "Cuatrimestral"),
        new (8,    "Semestral"),
        new (9,    "Anual"),
        new (10,   "Irregular"),
        new (11,   "Al Vencimiento"),
        new (12,   "Catorcenal")
    ];
}
