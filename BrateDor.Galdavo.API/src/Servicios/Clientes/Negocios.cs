/*
 * Immutable response records with value equality that describe a business, an activity and a city,
 * with NegocioResponse nesting one DireccionNegocioResponse as its address.
 */
using BrateDor.Galdavo.Models;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>
/// The Id, ClienteId and EmpleadoId fields are strings, while ActividadId and SectorId are Guids.
/// Matricula, Local, FechaModificacion and FechaExpiracion may be null.
/// </summary>
public sealed record NegocioResponse(
    string Id,
    string ClienteId,
    string ClienteNombre,
    string ClienteIdentificacion,
    string EmpleadoId,
    string Nombre,
    string? Matricula,
    string Telefono,
    string? Local,
    DateTimeOffset Fecha,
    DateTimeOffset? FechaModificacion,
    Guid ActividadId,
    string Actividad,
    Guid SectorId,
    string Sector,
    bool Registrado,
    DateOnly? FechaExpiracion,
    DireccionNegocioResponse Direccion
);

/// <summary>
/// Carries a SectorId Guid next to the activity name.
/// </summary>
public sealed record ActividadNegocioResponse(
    Guid Id,
    string Nombre,
    Guid SectorId
);

public sealed record CiudadNegocioResponse(
    Guid Id,
    string Nombre
);
