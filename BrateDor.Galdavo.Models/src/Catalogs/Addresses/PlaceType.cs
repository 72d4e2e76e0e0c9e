using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs.Addresses;

/// <summary>
///     Represents an enumeration of numeric values
/// </summary>
/// <param name="code">Numeric value this item points to</param>
/// <param name="label">Friendly visual name</param>
[Table("Addresses.PlaceTypes", Schema = "Catalogs")]
[Microsoft.EntityFrameworkCore.Index(nameof(Code), IsUnique = true)]
[Microsoft.EntityFrameworkCore.Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PlaceType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>Creates a new place type record.</summary>
    public PlaceType() : this(0, string.Empty) { }
    /// <summary>
    /// Seed values for place kinds. Code is the stored number other records point to, so existing
    /// codes must keep their meaning; add new kinds with new codes rather than renumbering. Both
    /// codes and names must stay unique because of the two unique indexes.
    /// </summary>
    public static IReadOnlyCollection<PlaceType> GetDefaults() =>
        [
            new(1, "Sucursal"),
            new(2, "Recolector/Desembolsador"),
            new(3, "Banco"),
            new(4, "Agente")
        ];
}
