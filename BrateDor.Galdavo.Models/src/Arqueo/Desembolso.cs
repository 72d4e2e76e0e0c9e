/*
 * Entity for a disbursement amount attached to an individual cash count through Idai, stored in
 * the Desembolsos table and indexed by Fecha, which defaults to the creation instant at a fixed
 * UTC-6 offset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa un Desembolso del sistema
/// </summary>
[Table("Desembolsos")]
[Index(nameof(Fecha))]
public sealed class Desembolso : Keyed<int>
{
    [MaxLength(50)]
    public string Idai { get; init; }

    // Monto en la moneda base (córdobas)
    [Precision(18, 4)]
    public decimal Monto { get; init; }

    [Required]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    [ForeignKey(nameof(Idai))]
    public ArqueoIndividual? ArqueoIndividual { get; init; }
}
