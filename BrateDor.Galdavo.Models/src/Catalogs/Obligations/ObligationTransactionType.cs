using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Obligations;

/// <summary>
/// Obligation Transaction Type
/// </summary>
[Table("Obligations.TransactionTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class ObligationTransactionType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public ObligationTransactionType() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<ObligationTransactionType> GetDefaults() =>
    [
        new(1, "Pago"),
        new(2, "Desembolso")
    ];
}
