/*
 * Maps a Solicitudes row owned by a branch, keyed through SucursalKeyed like Loan. Idp links it to
 * a loan but may be null, so a row can exist with no loan. It stores an amount, type, status,
 * authorisation fields and an applied flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Loans;

[Table("Solicitudes")]
[Index(nameof(Estado))]
[Index(nameof(FechaSolicitud))]
[Index(nameof(Aplicado))]
public sealed class Solicitud : SucursalKeyed
{
    public Solicitud(string id, int branchId)
        : base(id, branchId)
    {
    }

    public Solicitud() : this(string.Empty, 0)
    {
    }

    [MaxLength(50)]
    public string? Idp { get; init; }

    [MaxLength(2000)]
    public string? Descripcion { get; init; }

    [Column("Fecha_solicitud")]
    public DateTimeOffset FechaSolicitud { get; init; }

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    [MaxLength(50)]
    public string? Tipo { get; init; }

    [MaxLength(50)]
    public string? Estado { get; init; }

    /// <summary>
    /// Authorisation is stored as a text value plus an optional date, both init-only. Aplicado is
    /// indexed together with Estado and FechaSolicitud, so all three can be used for filtering.
    /// </summary>
    [MaxLength(50)]
    public string? Autorizado { get; init; }

    [Column("Fecha_autorizacion")]
    public DateTimeOffset? FechaAutorizacion { get; init; }

    public bool Aplicado { get; init; }

    [ForeignKey(nameof(Idp))]
    public Loan? Prestamo { get; init; }
}
