using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Clients;
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Arqueo;

/// <summary>
/// Representa una deducción automática generada por una mora del cliente.
/// </summary>
[Table("Deducciones")]
[Index(nameof(Fecha))]
public sealed class Deduccion : Keyed<int>
{
    // Cliente al que se le deduce (nunca debería ser null)
    [MaxLength(50)]
    public string? IdCliente { get; init; }

    // Préstamo al cual corresponde la deducción de interés
    [MaxLength(50)]
    public string? Idp { get; init; }

    /// <summary>
    /// Set by both constructors to the current instant at a fixed -06:00 offset.
    /// </summary>
    [Required]
    public DateTimeOffset Fecha { get; init; }

    // Monto en la moneda base (córdobas)
    [Precision(18, 4)]
    public decimal Monto { get; init; }

    /// <summary>
    /// The client and loan ids passed in become the foreign keys for Client and Prestamo.
    /// </summary>
    public Deduccion(string clienteId, string prestamoId, decimal monto)
    {
        IdCliente = clienteId;
        Idp = prestamoId;
        Fecha = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
        Monto = monto;
    }
    public Deduccion() : this(string.Empty, string.Empty, 0) { }

    /// <summary>
    /// Client is reached through IdCliente, and Prestamo through Idp.
    /// </summary>
    [ForeignKey(nameof(IdCliente))]
    public Client? Client { get; init; }

    [ForeignKey(nameof(Idp))]
    public Loan? Prestamo { get; init; }
}
