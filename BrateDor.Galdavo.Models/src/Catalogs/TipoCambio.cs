/*
 * One exchange rate per date, kept unique by the index on the Fecha column.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

/// <summary>
/// Exchange rate for a given date.
/// </summary>
[Table("TipoCambio")]
[Index(nameof(Date), IsUnique = true)]
public sealed class TipoCambio : Keyed<int>
{
    [Required]
    [Column("Fecha")]
    public DateOnly Date { get; init; }

    /// <summary>
    /// Precision 18 and scale 4 allow up to 14 digits before the point and 4 after, for example
    /// 36.6243.
    /// </summary>
    [Precision(18, 4)]
    public decimal Cambio { get; init; }
}
