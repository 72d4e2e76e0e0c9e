/*
 * Defines the guarantee-type catalog entity in "Catalogs"."Guarantees.Types", which adds two
 * integer codes to the base code and label and supplies two default rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Guarantees;

[Table( "Guarantees.Types", Schema = "Catalogs" )]
[Index( nameof( Code ), IsUnique = true )]
[Index( nameof( NormalizedName ), IsUnique = true )]
public sealed class GuaranteeType : Catalog<int> {
    public GuaranteeType() : this( default, string.Empty, default ) { }

    public GuaranteeType( int code, string label, int externalCode ) : base( code, label ) => this.ExternalCode = externalCode;

    [Required]
    [Column( "CodigoPLA" )]
    public int ComplianceCode { get; init; }

    [Required]
    public int ExternalCode { get; init; }

    /// <summary>
    /// Code 1 maps to external code 5, and code 2 maps to external code 3.
    /// </summary>
    public static IReadOnlyCollection<GuaranteeType> GetDefaults() => [
        new(code: 1, label: "Mueble"  , externalCode: 5),
        new(code: 2, label: "inMueble", externalCode: 3)
    ];
}
