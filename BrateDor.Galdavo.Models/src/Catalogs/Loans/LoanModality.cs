/*
 * Holds one row of the loan modality catalog. Besides the Catalog base code and label, it stores
 * Name and an upper-cased NormalizedName derived from the label, an optional Description, an
 * IsActive flag and two optional Guid links. The Column attributes map these four to Spanish
 * column names, so renaming the properties leaves the database columns unchanged. GetDefaults
 * seeds sixteen rows with codes 1 to 16 and sets none of the extra fields, so seeded rows start
 * with IsActive false and the others null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Loans;

/// <summary>
/// Loan Modality
/// </summary>
[Table("Loans.Modalities", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class LoanModality : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Loan Modality
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    public LoanModality(int code, string label) : base(code, label)
    {
        Name = label;
        // The label for code 10 is exactly 64 characters, the MaxLength of both Name and
        // NormalizedName, so any longer label would exceed the limit on both.
        NormalizedName = label.ToUpper();
    }

    /// <summary>
    /// Default 
    /// </summary>
    public LoanModality() : this(0, string.Empty)
    {
    }

    #endregion

    #region Relationships

    /// <summary>
    /// Backing list for Loans, starting empty.
    /// </summary>
    private List<Loan> _loans = [];

    /// <summary>
    /// Loans
    /// </summary>
    public IReadOnlyCollection<Loan> Loans
    {
        // Returns a read-only view of the live list, not a copy.
        get => _loans.AsReadOnly();
        // Copies the incoming sequence into a new list.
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

    /// <summary>
    /// Descripción opcional
    /// </summary>
    [MaxLength(500), Column("Descripcion")]
    public string? Description { get; set; }

    /// <summary>
    /// Si está activa
    /// </summary>
    [Column("Activo")]
    public bool IsActive { get; set; }

    /// <summary>
    /// Credit Type Id
    /// </summary>
    [Column("TipoCreditoId")]
    public Guid? CreditTypeId { get; set; }

    /// <summary>
    /// Grouping Type Id
    /// </summary>
    [Column("TipoAgrupacionId")]
    public Guid? GroupingTypeId { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<LoanModality> GetDefaults() =>
    [
        new(1,  "Préstamos Agrícolas"),
        new(2,  "Préstamos para Comercio"),
        new(3,  "Préstamos Personal"),
        new(4,  "Préstamos Personal con descuento de Planilla"),
        new(5,  "Préstamos Ganaderos"),
        new(6,  "Préstamos Industriales"),
        new(7,  "Préstamos Sector Servicio"),
        new(8,  "Préstamo a Empleado de la IMF"),
        new(9,  "Arrendamiento Financiero"),
        new(10, "Préstamos Hipotecarios para la Vivienda a personal no asalariado"),
        new(11, "Préstamos Hipotecarios para la Vivienda a asalariados"),
        new(12, "Préstamos para Desarrollo Habitacional o Urbano"),
        new(13, "Préstamos para la construcción (No aplica vivienda)"),
        new(14, "Préstamos de Estacionalidad"),
        new(15, "Préstamo con Tasa Cero"),
        new(16, "Factoraje")
    ];

    #endregion
}
