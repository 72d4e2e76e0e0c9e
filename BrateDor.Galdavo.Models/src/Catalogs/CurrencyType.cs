/*
 * Catalog of currency types keyed by a unique int Code, with GetDefaults supplying the three seed
 * rows; the constructor derives NormalizedName from the label so the two stay in step.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

/// <summary>
/// Currency typology
/// (1 = Nacional con Mantenimiento de Valor, 2 = Nacional sin Mantenimiento de Valor,
/// 3 = Extranjera).
/// </summary>
[Table("Currencies.Types", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class CurrencyType : Catalog<int>
{
    public CurrencyType(int code, string label)
    {
        Code = code;
        Name = label;
        NormalizedName = label.ToUpper();
    }

    /// <summary>
    /// Yields code 0 with an empty Name and NormalizedName.
    /// </summary>
    public CurrencyType() : this(0, string.Empty)
    {
    }

    [Required]
    [MaxLength(64)]
    public string Name { get; init; }

    [Required]
    [MaxLength(64)]
    public string NormalizedName { get; init; }

    /// <summary>
    /// Builds new instances on every call; the longest label is 35 characters, inside the
    /// 64-character limit. Codes and normalized names are unique, so inserting the set twice
    /// violates both indexes.
    /// </summary>
    public static IReadOnlyCollection<CurrencyType> GetDefaults()
        => new[]
        {
            new CurrencyType(1, "Nacional con Mantenimiento de Valor"),
            new CurrencyType(2, "Nacional sin Mantenimiento de Valor"),
            new CurrencyType(3, "Extranjera"),
        };
}
