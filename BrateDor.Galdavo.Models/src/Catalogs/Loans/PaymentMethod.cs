using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Payment Method
/// </summary>
[Table("Loans.PaymentMethods", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PaymentMethod(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public PaymentMethod() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PaymentMethod> GetDefaults() =>
    [
        new(1,  "Efectivo"),
        new(2,  "Cheque"),
        new(3,  "Depósito"),
        new(4,  "Transferencia")
    ];
}
