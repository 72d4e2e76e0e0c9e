/*
 * Defines the funds-type catalog entity in "Catalogs"."Funds.Types"; the unique indexes on Code
 * and NormalizedName mean the three default rows must differ in both.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Funds;

[Table( "Funds.Types", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class FundsType : Catalog<int> {
    public FundsType() : this( default, string.Empty ) { }

    public FundsType( int code, string label ) : base( code, label ) { }

    /// <summary>
    /// Builds new instances on every call, so each caller gets fresh entities with codes 1 to 3.
    /// </summary>
    public static IReadOnlyCollection<FundsType> GetDefaults() => [
        new(code: 1, label: "Fondeo corriente"),
        new(code: 2, label: "Papel comercial"),
        new(code: 3, label: "Bono")
    ];
}
