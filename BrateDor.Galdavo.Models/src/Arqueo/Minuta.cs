/*
 * Entity for a grouped bank slip of an individual cash count, stored in the Minuta table and
 * indexed by Fecha, Moneda and Idai. Unlike the other detail types, its Idai is Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa una minuta agrupada asociada a un arqueo.
/// </summary>
[Table("Minuta")]
[Index(nameof(Fecha))]
[Index(nameof(Moneda))]
[Index(nameof(Idai))]
public sealed class Minuta : Keyed<int>
{
    [Required, MaxLength(50)]
    public string Idai { get; init; } // Ligado a ArqueoIndividual

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    [Required, MaxLength(50)]
    public string Banco { get; init; } = "BAC";

    [Required, MaxLength(50)]
    public string Referencia { get; init; }

    [Required, MaxLength(3)]
    public string Moneda { get; init; } = "NIO";

    [Required]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    [ForeignKey(nameof(Idai))]
    public ArqueoIndividual? ArqueoIndividual { get; init; }
}
