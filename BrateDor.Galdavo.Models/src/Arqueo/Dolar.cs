/*
 * Entity for one dollar denomination line of an individual cash count, linked by Idai, stored in
 * the Dolares table and indexed by Fecha.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa el dolar.
/// </summary>
[Table("Dolares")]
[Index(nameof(Fecha))]
public sealed class Dolar : Keyed<int>
{
    [MaxLength(50)]
    public string Idai { get; init; }

    [Precision(18, 4)]
    public decimal Denominacion { get; init; } // e.g. 200, 100, 50, 20
    /// <summary>
    /// Cantidad has a public setter, unlike the init-only properties, so the count can change after
    /// creation.
    /// </summary>
    public int Cantidad { get; set; }

    // Monto en la moneda base (córdobas)
    [Precision(18, 4)]
    public decimal Total { get; init; }

    [Required]
    public DateTimeOffset Fecha { get; init; }

    /// <summary>
    /// Total is stored as passed, not computed from Denominacion and Cantidad; Fecha is stamped
    /// with the current instant at UTC-6.
    /// </summary>
    public Dolar(decimal denominacion, int cantidad, decimal total)
    {
        Denominacion = denominacion;
        Cantidad = cantidad;
        Total = total;
        Fecha = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    }
    /// <summary>
    /// Creates a zero line: denomination, count and total all 0.
    /// </summary>
    public Dolar() : this(0, 0, 0) { }

    [ForeignKey(nameof(Idai))]
    public ArqueoIndividual? ArqueoIndividual { get; init; }
}
