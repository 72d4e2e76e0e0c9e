using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Portfolio Type
/// </summary>
[Table("Loans.PortfolioTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PortfolioType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public PortfolioType() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PortfolioType> GetDefaults() =>
    [
        new(1,  "Normal"),
        new(2,  "Saneada")
    ];
}
