/*
 * Immutable records that carry loan data: selectable state items, state-change and dispensa
 * requests, a dispensa preparation, and one loan history row; the records hold no logic of their
 * own.
 */
using System.ComponentModel.DataAnnotations;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record EstadoPrestamoItem(int Id, string Nombre, bool Selected);

public sealed record CambiarEstadoRequest(int Id, int EstadoAnteriorId);

public sealed record DispensaPreparacion(DateTimeOffset FechaVencimiento, decimal Saldo, decimal PorcentajeCapital, decimal PorcentajeInteres);
/// <summary>
/// Descripcion may be an empty string but not null, and at most 250 characters long.
/// </summary>
public sealed record DispensaRequest(decimal Saldo, decimal PorcentajeCapital, decimal PorcentajeInteres, [Required(AllowEmptyStrings = true)][StringLength(250)] string Descripcion);

/// <summary>
/// FechaCancelado is the only nullable date here; the other two dates are always present.
/// </summary>
public sealed record PrestamoHistorial(
    string Id,
    string RazonSocial,
    string Gestor,
    decimal ImporteCredito,
    int Interes,
    int Plazo,
    string Modalidad,
    decimal InteresGenerado,
    decimal OtrosCargos,
    decimal Total,
    DateTimeOffset FechaDesembolso,
    DateTimeOffset FechaVencimiento,
    DateTimeOffset? FechaCancelado,
    decimal Saldo,
    string Estado,
    string Tipo);
