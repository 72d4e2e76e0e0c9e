using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
///     Represents a general arqueo
/// </summary>
[Table("ArqueoGeneral")]
[Index(nameof(Fecha))]
[Index(nameof(Estado))]
public sealed class ArqueoGeneral(string id, int branchId) : SucursalKeyed(id, branchId)
{
    /// <summary>
    ///     Creates a new <see cref="ArqueoGeneral" /> record.
    /// </summary>
    public ArqueoGeneral() : this(string.Empty, 0) { }
    /// <summary>
    ///     Date of the arqueo
    /// </summary>
    [Required]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    /// <summary>
    ///     The individual arqueos belonging to this general arqueo
    /// </summary>
    public ICollection<ArqueoIndividual> ArqueosIndividuales { get; init; } = [];
    /// <summary>
    ///     The deleted receipts linked to this arqueo
    /// </summary>
    public ICollection<ReciboEliminado> RecibosEliminados { get; init; } = [];
    /// <summary>
    ///     Total receipts amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalRecibos { get; init; }
    /// <summary>
    ///     Total cordobas amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalCordobas { get; init; }
    /// <summary>
    ///     Total dollars amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalDolares { get; init; }
    /// <summary>
    ///     Total deposits amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalDepositos { get; init; }
    /// <summary>
    ///     Total deposit slips amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalMinutas { get; init; }
    /// <summary>
    ///     Total disbursements amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalDesembolsos { get; init; }
    /// <summary>
    ///     Total cash amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal TotalEfectivo { get; init; }
    /// <summary>
    ///     Difference amount
    /// </summary>
    [Required]
    [Precision(18, 4)]
    public decimal Diferencia { get; init; }
    /// <summary>
    ///     Status of the arqueo
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string Estado { get; init; } = "PENDIENTE";
}
