using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Transactions;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Deposito agrupado asociado a un arqueo.
/// </summary>
[Table("Depositos")]
[Index(nameof(Fecha))]
public sealed class Deposito : Keyed<int>
{
    [MaxLength(50)]
    public string Idai { get; init; } // Ligado a ArqueoIndividual

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    [MaxLength(50)]
    public string Banco { get; init; }

    [MaxLength(50)]
    public string Referencia { get; init; }

    [Required]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));


    /// <summary>
    /// Links the deposit to ArqueoIndividual.Depositos.
    /// </summary>
    [ForeignKey(nameof(Idai))]
    public ArqueoIndividual? ArqueoIndividual { get; init; }
    
    // Relación con Abono
    [MaxLength(50)]
    public string? AbonoId { get; init; } // FK a Abono.IdAbono

    [ForeignKey(nameof(AbonoId))]
    public Abono? Abono { get; init; } // Navegación a Abono
}
