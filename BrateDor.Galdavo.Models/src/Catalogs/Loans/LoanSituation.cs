using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Situation
/// </summary>
[Table("Loans.Situations", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanSituation : Catalog<int>
{
    /// <summary>
    /// Loan Situation
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    /// <param name="externalCode"></param>
    public LoanSituation(int code, string label, int externalCode) : base(code, label) =>
        ExternalCode = externalCode;


    /// <summary>
    /// Default 
    /// </summary>
    public LoanSituation() : this(0, string.Empty, 0)
    {
    }

    /// <summary>
    /// External Code
    /// </summary>
    [Required] public int ExternalCode { get; init; }

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanSituation> GetDefaults() =>
    [
        new(0, "No Aplica",      3),
        new(1, "Vigente",        1),
        new(2, "Prorrogado",     5),
        new(3, "Reestructurado", 4),
        new(4, "Vencido",        2),
        new(5, "Cobro Judicial", 0),
        new(6, "Saneado",        8),
    ];
}
