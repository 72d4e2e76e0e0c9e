/*
 * Defines the funds-origin catalog entity, mapped to "Funds.Origins" in schema "Catalogs" with
 * unique indexes on Code and NormalizedName, and supplies its two default rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Funds;

[Table( "Funds.Origins", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class FundsOrigin : Catalog<int> {
    /// <summary>
    /// Chains to the main constructor with code 0 and an empty label.
    /// </summary>
    public FundsOrigin() : this( default, string.Empty ) { }

    public FundsOrigin( int code, string label ) : base( code, label ) { }

    public static IReadOnlyCollection<FundsOrigin> GetDefaults() => [
        new(code: 1, label: "Nacional"),
        new(code: 2, label: "Extranjero")
    ];
}
