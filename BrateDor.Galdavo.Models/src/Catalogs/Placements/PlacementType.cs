using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Placements;

/// <summary>
/// Placement Type
/// </summary>
[Table("Placements.Types", Schema = "Catalogs")]
[Index(nameof(Code)), Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PlacementType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public PlacementType() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PlacementType> GetDefaults() =>
    [
        new(1, "Nuevo"),
        new(2, "Renovación"),
        new(3, "Normalización")
    ];
}
