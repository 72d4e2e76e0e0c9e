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
    /// Backing list for Loans.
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
    /// Term in days between payments, months counted as 30; 0 where the term has no fixed period.
    /// </summary>
    [Required] public int Term { get; init; }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PaymentTerm> GetDefaults() =>
    [
        new (0,    "No Aplica"),
        new (1,    "Diario") { Term = 1 },
        new (2,    "Semanal") { Term = 7 },
        new (3,    "Quincenal") { Term = 15 },
        new (4,    "Mensual") { Term = 30 },
        new (5,    "Bimestral") { Term = 60 },
        new (6,    "Trimestral") { Term = 90 },
        new (7,    "Cuatrimestral") { Term = 120 },
        new (8,    "Semestral") { Term = 180 },
        new (9,    "Anual") { Term = 360 },
        new (10,   "Irregular"),
        new (11,   "Al Vencimiento"),
        new (12,   "Catorcenal") { Term = 14 }
    ];
}
