using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;


/// <summary>
/// Representa un desglose de billetes/monedas en córdobas de un arqueo individual.
/// </summary>
[Table("Cordobas")]
[Index(nameof(Fecha))]
public sealed class Cordoba : Keyed<int>
{
    [MaxLength(50)]
    public string Idai { get; init; }  // nullable: sólo en arqueo individual


    [Precision(18, 4)]
    public decimal Denominacion { get; init; } // e.g. 200, 100, 50, 20
    public int Cantidad { get; set; }


    /// <summary>
    /// Stored exactly as passed in and never recomputed. Because Cantidad is settable, changing it
    /// later leaves Total stale. For example, 100 × 3 should give 300.
    /// </summary>
    [Precision(18, 4)]
    public decimal Total { get; init; }  // Denominación × cantidad
    public DateTimeOffset Fecha { get; init; }

    public Cordoba(decimal denominacion, int cantidad, decimal total)
    {
        Denominacion = denominacion;
        Cantidad = cantidad;
        Total = total;
        // Both constructors stamp the current instant at a fixed -06:00 offset.
        Fecha = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    }
    public Cordoba() : this(0, 0, 0) { }

    // Navegación opcional
    [ForeignKey(nameof(Idai))]
    public ArqueoIndividual? ArqueoIndividual { get; init; }
}
