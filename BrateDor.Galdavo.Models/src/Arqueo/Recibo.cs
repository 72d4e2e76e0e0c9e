/*
 * Entity for a receipt tied to an individual cash count through Idai, to a loan through Idp, and
 * optionally to an Abono through AbonoId, stored in the Recibos table and indexed by Fecha.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Models.Transactions;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa un recibo del sistema
/// </summary>
[Table("Recibos")]
[Index(nameof(Fecha))]
public sealed class Recibo : Keyed<int>
{
    [MaxLength(50)]
    public string Idai { get; init; }

    [MaxLength(50)]
    public string Idp { get; init; }

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    // Relación con Abono
    [MaxLength(50)]
    public string? AbonoId { get; init; } // FK a Abono.IdAbono

    /// <summary>
    /// Restrict makes the database refuse to delete a cash count that still has receipts, instead
    /// of cascading the delete.
    /// </summary>
    [ForeignKey(nameof(Idai))]
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public ArqueoIndividual? ArqueoIndividual { get; init; }

    /// <summary>
    /// Restrict likewise blocks deleting a loan that still has receipts.
    /// </summary>
    [ForeignKey(nameof(Idp))]
    [DeleteBehavior(DeleteBehavior.Restrict)]
    public Loan? Prestamo { get; init; }
    /// <summary>
    /// This link has no DeleteBehavior attribute, so EF Core's default for an optional relationship
    /// applies.
    /// </summary>
    [ForeignKey(nameof(AbonoId))]
    public Abono? Abono { get; init; } // Navegación a Abono
}
