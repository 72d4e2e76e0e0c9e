using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Legal Person Type
/// </summary>
[Table("Person.LegalPersonTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LegalPersonType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public LegalPersonType() : this(0, string.Empty)
    {
    }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LegalPersonType> GetDefaults() =>
    [
        new(0,  "No aplica"),
        new(1,  "Persona Jurídica"),
        new(2,  "Estructura jurídica"),
    ];
}
