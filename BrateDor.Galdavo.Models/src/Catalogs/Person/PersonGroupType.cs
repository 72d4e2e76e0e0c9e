using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Person Group Type
/// </summary>
[Table("Person.GroupTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PersonGroupType(int code, string label) : Catalog<int>(code, label)
{
    /// <summary>
    /// Default 
    /// </summary>
    public PersonGroupType() : this(0, string.Empty)
    {
    }


    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PersonGroupType> GetDefaults() =>
    [
        new(1,  "Financiero"),
        new(2,  "Economico"),
    ];
}
