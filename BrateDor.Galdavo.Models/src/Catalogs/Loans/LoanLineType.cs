using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Line Type
/// </summary>
[Table("Loans.LineTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanLineType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LoanLineType() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanLineType> GetDefaults() =>
    [
        new (1, "Comercial"),
        new (2, "Consumo"),
        new (99, "Otros")
    ];
}
