using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Obligations;

/// <summary>
/// Obligation Situation
/// </summary>
[Table("Obligations.Situations", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class ObligationSituation(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public ObligationSituation() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<ObligationSituation> GetDefaults() =>
    [
        new(1, "Cubierto"),
        new(2, "Descubierto"),
    ];
}
