/*
 * Defines the guarantee-indicator catalog entity in "Catalogs"."Guarantees.Indicators", with
 * unique Code and NormalizedName indexes and a yes/no pair of default rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Guarantees;

[Table( "Guarantees.Indicators", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class GuaranteeIndicator : Catalog<int> {
    public GuaranteeIndicator() : this( default, string.Empty ) { }

    public GuaranteeIndicator( int code, string label ) : base( code, label ) { }

    /// <summary>
    /// This is the only catalog here whose codes start at 0, which is also the code the
    /// parameterless constructor gives.
    /// </summary>
    public static IReadOnlyCollection<GuaranteeIndicator> GetDefaults() => [
        new(code: 0, label: "No Posee Garantías"),
        new(code: 1, label: "Si Posee Garantías")
    ];
}
