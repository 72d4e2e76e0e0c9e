/*
 * Defines the resource-origin catalog entity in "Catalogs"."Funds.ResourceOrigins", which passes
 * the label to the base and also stores it in its own Name and NormalizedName columns, and
 * supplies seven default rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Funds;

[Table( "Funds.ResourceOrigins", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class ResourceOrigin : Catalog<int> {
    public ResourceOrigin() : this( default, string.Empty ) { }

    public ResourceOrigin( int code, string label ) : base( code, label ) {
        this.Name           = label;
        // ToUpper uses the current culture, so "Recursos Propios" becomes "RECURSOS PROPIOS"; this
        // value backs the unique index.
        this.NormalizedName = label.ToUpper();
    }

    [Required]
    [MaxLength( 64 )]
    public string Name { get; init; } = null!;

    [Required]
    [MaxLength( 64 )]
    public string NormalizedName { get; init; } = null!;

    /// <summary>
    /// Codes run 1 to 6 and then jump to 99; the longest label has 43 characters, which is within
    /// the 64 limit.
    /// </summary>
    public static IReadOnlyCollection<ResourceOrigin> GetDefaults() => [
        new(code: 1 ,  label: "Recursos Propios"),
        new(code: 2 ,  label: "Recursos del BCN"),
        new(code: 3,  label: "Recursos de Produzcamos"),
        new(code: 4,  label: "Recursos de Otras Instituciones Estatales"),
        new(code: 5,  label: "Recursos de Otras Entidades de Segundo Piso"),
        new(code: 6,  label: "Recursos de Financiamiento Externo"),
        new(code: 99, label: "Otros Recursos de Terceros")
    ];
}
