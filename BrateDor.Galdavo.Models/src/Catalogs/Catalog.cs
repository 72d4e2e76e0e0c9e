/*
 * Two abstract bases for lookup tables: Catalog adds a required 64-character Name, stored in
 * column Nombre, on an int key, while Catalog<TKey> pairs a typed Code with a Name and its
 * upper-cased NormalizedName, both capped at 32.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

public abstract class Catalog : Keyed<int>
{
    [Required]
    [MaxLength(64)]
    [Column("Nombre")]
    public string Name { get; init; }

    protected Catalog()
    {
    }
}

public abstract class Catalog<TKey> : Keyed
{
    protected Catalog() { }

    /// <summary>
    /// ToUpper follows the current culture, and a null label throws here, so callers pass a
    /// non-null label; "Donaciones" becomes "DONACIONES".
    /// </summary>
    protected Catalog(TKey code, string label)
    {
        Code = code;
        Name = label;
        NormalizedName = label.ToUpper();
    }

    [Required]
    public TKey Code { get; init; }

    [Required]
    [MaxLength(32)]
    public string Name { get; init; } = null!;

    [Required]
    [MaxLength(32)]
    public string NormalizedName { get; init; } = null!;
}
