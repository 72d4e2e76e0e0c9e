/*
 * Obsolete catalog in table Entidades: names must be unique, while the int Code, stored in column
 * Codigo, is indexed but may repeat.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Obsolete("Legacy catalog, use BrateDor.Compliance.Catalogs.Economic.EconomicSector instead")]
[Table("Entidades")]
[Index(nameof(Name), IsUnique = true)]
[Index(nameof(Code))]
public sealed class EntityType : Catalog
{
    [Required]
    [Column("Codigo")]
    public int Code { get; init; }
}
