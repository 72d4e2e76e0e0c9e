using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs.Addresses;

/// <summary>
///     Represents an enumeration of numeric values
/// </summary>
/// <param name="code">Numeric value this item points to</param>
/// <param name="label">Friendly visual name</param>
[Table("Addresses.ZoneTypes", Schema = "Catalogs")]
[Microsoft.EntityFrameworkCore.Index(nameof(Code), IsUnique = true)]
[Microsoft.EntityFrameworkCore.Index(nameof(NormalizedName), IsUnique = true)]
public sealed class ZoneType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// A parameterless constructor for materialization and deserialization, giving code 0 and an
    /// empty label. None of the seeded codes is 0.
    /// </summary>
    public ZoneType() : this(0, string.Empty) { }
    /// <summary>
    /// Seed values for urban and rural zones. Stored records refer to these codes, so 1 and 2 must
    /// keep their meanings.
    /// </summary>
    public static IReadOnlyCollection<ZoneType> GetDefaults() =>
        [
            new(1, "Urbana"),
            new(2, "Rural")
        ];
}
