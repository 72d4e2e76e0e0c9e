/*
 * Defines the guarantee-state catalog entity in "Catalogs"."Guarantees.States", unique by Code and
 * by NormalizedName, with two default rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Guarantees;

[Table( "Guarantees.States", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class GuaranteeState : Catalog<int> {
    /// <summary>
    /// Passes code 0 and an empty label by name; 0 is not among the default codes, which are 1 and
    /// 2.
    /// </summary>
    public GuaranteeState() : this( code: 0, label: string.Empty ) { }

    public GuaranteeState( int code, string label ) : base( code, label ) { }

    public static IReadOnlyCollection<GuaranteeState> GetDefaults() => [
        new(code: 1, label: "Adjudicado"),
        new(code: 2, label: "Vendido")
    ];
}
