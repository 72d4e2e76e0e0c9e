/*
 * Calendar entries for non-working days, one row per date through a unique index, each with an
 * optional label, its upper-cased form and a yearly-recurrence flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

/// <summary>
/// Bank/holiday calendar entry.
/// </summary>
[Table("DaysOff", Schema = "Catalogs")]
[Index(nameof(Date), IsUnique = true)]
public sealed class DayOff : Keyed
{
    /// <summary>
    /// A null label leaves NormalizedLabel null too, while "Navidad" gives "NAVIDAD".
    /// </summary>
    public DayOff(
        DateOnly date,
        string? label = default,
        bool recurrent = false)
    {
        Label = label;
        NormalizedLabel = label?.ToUpper();
        Date = date;
        IsRecurrent = recurrent;
    }

    /// <summary>
    /// Defaults to DateOnly.MinValue with no label and no recurrence.
    /// </summary>
    public DayOff() : this(DateOnly.MinValue)
    {

    }

    /// <summary>
    /// Holiday/bank-holiday label.
    /// </summary>
    [MaxLength(64)]
    [Column("Etiqueta")]
    public string? Label { get; init; }

    [MaxLength(64)]
    [Column("EtiquetaNormalizada")]
    public string? NormalizedLabel { get; init; }

    /// <summary>
    /// The unique index covers the full date including the year, so a recurrent day stored for one
    /// year blocks only that exact date.
    /// </summary>
    [Required]
    [Column("Fecha")]
    public DateOnly Date { get; init; }

    /// <summary>
    /// Whether it repeats yearly.
    /// </summary>
    [Required]
    [Column("Recurrente")]
    public bool IsRecurrent { get; init; }
}
