/*
 * Holds one row of the loan classification catalog in the Catalogs schema, with unique indexes on
 * Code and NormalizedName. The two-argument constructor hands code and label to the Catalog base
 * and also copies the label into Name and an upper-cased NormalizedName, so both come from one
 * string. GetDefaults seeds nine rows with codes 1 to 9. The longest label, the D-type ones at 54
 * characters, fits the 64-character limit on Name and NormalizedName.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Classification
/// </summary>
[Table("Loans.Classifications", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanClassification : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Loan Classification
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    public LoanClassification(int code, string label) : base(code, label)
    {
        Name = label;
        // ToUpper uses the current culture, and the unique index compares this upper-cased form,
        // so two labels that differ only in case would collide.
        NormalizedName = label.ToUpper();
    }

    /// <summary>
    /// Default 
    /// </summary>
    public LoanClassification() : this(0, string.Empty)
    {
    }

    #endregion

    #region Relationships

    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Returns a read-only wrapper over the live list, not a copy.
        get => _loans.AsReadOnly();
        init => _loans = [.. value];
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Name
    /// </summary>
    [Required, MaxLength(64)] public string Name { get; init; }

    /// <summary>
    /// Normalized Name
    /// </summary>
    [Required, MaxLength(64)] public string NormalizedName { get; init; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanClassification> GetDefaults() =>
    [
        new (1,  "A  - Crédito riesgo normal"),
        new (2,  "B  - Crédito de riesgo potencial"),
        new (3,  "C  - Crédito de riesgo real de pérdidas esperadas"),
        new (4,  "D  - Crédito de alto riesgo de pérdidas significativas"),
        new (5,  "E  - Créditos irrecuperables"),
        new (6,  "A1 - Crédito riesgo normal"),
        new (7,  "D1 - Crédito de alto riesgo de pérdidas significativas"),
        new (8,  "D2 - Crédito de alto riesgo de pérdidas significativas"),
        new (9,  "D3 - Crédito de alto riesgo de pérdidas significativas"),
    ];

    #endregion
}
