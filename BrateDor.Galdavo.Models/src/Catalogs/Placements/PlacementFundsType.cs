/*
 * Catalog of loan funding sources keyed by a unique int Code; the constructor fills NormalizedName
 * from the label, and GetDefaults yields the three seed entries.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs.Placements;

/// <summary>
/// Where a loan's funding comes from.
/// </summary>
[Table("Placements.FundsTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PlacementFundsType : Catalog<int>
{
    public PlacementFundsType(int code, string label)
    {
        Code = code;
        Name = label;
        NormalizedName = label.ToUpper();
    }

    /// <summary>
    /// Produces code 0 with empty names.
    /// </summary>
    public PlacementFundsType() : this(0, string.Empty)
    {
    }

    [Required]
    [MaxLength(64)]
    public string Name { get; init; }

    [Required]
    [MaxLength(64)]
    public string NormalizedName { get; init; }

    /// <summary>
    /// Returns fresh objects on each call; "Financiamiento de Instituciones Financieras" is 43
    /// characters, within 64, and normalizes to its all-caps form. Repeating the seed hits the
    /// unique Code and NormalizedName indexes.
    /// </summary>
    public static IReadOnlyCollection<PlacementFundsType> GetDefaults()
        => new[]
        {
            new PlacementFundsType(1, "Fondos propios"),
            new PlacementFundsType(2, "Financiamiento de Instituciones Financieras"),
            new PlacementFundsType(3, "Donaciones"),
        };
}
