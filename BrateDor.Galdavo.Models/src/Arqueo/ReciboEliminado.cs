/*
 * Entity that keeps a record of a deleted receipt in RecibosEliminados, indexed by Fecha. It links
 * to the loan through Idp and to an ArqueoGeneral through Ida rather than to an individual count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa un recibo eliminado del sistema
/// </summary>
[Table("RecibosEliminados")]
[Index(nameof(Fecha))]
public sealed class ReciboEliminado : Keyed<int>
{
    [MaxLength(50)]
    public string Idp { get; init; }

    [MaxLength(50)]
    public string Ida { get; init; }

    /// <summary>
    /// Ide is stored as a plain value with no navigation property, unlike Ida and Idp.
    /// </summary>
    [MaxLength(50)]
    public string Ide { get; init; }

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    [ForeignKey(nameof(Ida))]
    public ArqueoGeneral? ArqueoGeneral { get; init; }

    [ForeignKey(nameof(Idp))]
    public Loan? Prestamo { get; init; }
}
