using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Line State
/// </summary>
[Table("Loans.LineStates", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanLineState(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LoanLineState() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanLineState> GetDefaults() =>
    [
        new (1, "Por utilizar"),
        new (2, "En uso"),
        new (3, "Inactiva"),
        new (4, "Cancelada"),
    ];
}
