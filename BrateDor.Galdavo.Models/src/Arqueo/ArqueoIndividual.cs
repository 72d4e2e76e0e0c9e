/*
 * Entity Framework Core entity for one individual cash count, stored in the ArqueoIndividual
 * table, indexed by Fecha and Estado, and tied to a branch through SucursalKeyed. Ida links it to
 * its ArqueoGeneral and Ide links it to an Employee. Its collections hold the córdoba and dollar
 * breakdowns, deposits, minutas, disbursements and receipts, and each of those links back through
 * its own Idai key. The decimal totals and Diferencia are stored as they are set; nothing here
 * derives them from the collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using BrateDor.Galdavo.Models.Organisation;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Arqueo individual perteneciente a un arqueo general.
/// </summary>
[Table("ArqueoIndividual")]
[Index(nameof(Fecha))]
[Index(nameof(Estado))]
public sealed class ArqueoIndividual : SucursalKeyed
{
    [Required, MaxLength(50)]
    public string Ida { get; init; }

    [Required, MaxLength(50)]
    public string Ide { get; init; }

    [MaxLength(50)]
    [DefaultValue("PENDIENTE")]
    public string Estado { get; init; } = "PENDIENTE";

    [Required]
    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    [Precision(18, 4)]
    public decimal TotalCordobas { get; init; }

    [Precision(18, 4)]
    public decimal TotalDolares { get; init; }

    [Precision(18, 4)]
    public decimal TotalRecibos { get; init; }

    [Precision(18, 4)]
    public decimal TotalDepositos { get; init; }

    [Precision(18, 4)]
    public decimal TotalMinutas { get; init; }

    [Precision(18, 4)]
    public decimal TotalDesembolsos { get; init; }

    [Precision(18, 4)]
    public decimal TotalEfectivo { get; init; }

    [Precision(18, 4)]
    public decimal Diferencia { get; init; }
    [ForeignKey(nameof(Ida))]
    public ArqueoGeneral? ArqueoGeneral { get; init; }

    /// <summary>
    /// Each collection starts empty, so items can be added to a new instance without a null check.
    /// </summary>
    public ICollection<Cordoba> Cordobas { get; init; } = [];
    public ICollection<Deposito> Depositos { get; init; } = [];
    public ICollection<Minuta> Minutas { get; init; } = [];
    public ICollection<Desembolso> Desembolsos { get; init; } = [];
    public ICollection<Dolar> Dolares { get; init; } = [];
    public ICollection<Recibo> Recibos { get; init; } = [];

    [ForeignKey(nameof(Ide))]
    public Employee? Empleado { get; init; } // Navegación

    public ArqueoIndividual(string id, int branchId) : base(id, branchId) { }
    /// <summary>
    /// Forwards an empty id and branch 0 to the two-argument constructor.
    /// </summary>
    public ArqueoIndividual() : this(string.Empty, 0) { }
}
