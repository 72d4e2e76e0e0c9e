/*
 * Immutable record holding a business address as Guid ids, first line and flag.
 */
using BrateDor.Galdavo.Models;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record DireccionNegocioResponse(
    Guid Id,
    Guid PaisId,
    Guid DepartamentoId,
    Guid CiudadId,
    string PrimeraLinea,
    bool Propiedad
);
