/*
 * Holds one row of the loan group type catalog, adding an integer ExternalCode to the Catalog base
 * code and label. GetDefaults seeds four rows. The fourth row carries int.MinValue as its
 * ExternalCode, the same value the parameterless constructor uses; the other three carry distinct
 * positive values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Group Type
/// </summary>
[Table("Loans.GroupTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanGroupType : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Loan Group Type
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    /// <param name="externalCode"></param>
    public LoanGroupType(int code, string label, int externalCode) : base(code, label) =>
        ExternalCode = externalCode;


    /// <summary>
    /// Default 
    /// </summary>
    public LoanGroupType() : this(0, string.Empty, int.MinValue)
    {
    }

    #endregion

    #region Relationships

    /// <summary>
    /// Backing list for Loans, named to fit EF Core's field-naming pattern for that navigation.
    /// </summary>
    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Returns a read-only wrapper over the same list, so later changes to _loans show through.
        get => _loans.AsReadOnly();
        // Copies the supplied sequence into a new list, so the caller's collection is not shared.
        init => _loans = [.. value];
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// External Code
    /// </summary>
    [Required] public int ExternalCode { get; init; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanGroupType> GetDefaults() =>
    [
        new (1, "Microcrédito",             19),
        new (2, "Personales",                9),
        new (3, "Hipotecario",              24),
        new (4, "Desarrollo Empresarial", int.MinValue),
    ];

    #endregion
}
