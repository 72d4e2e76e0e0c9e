/*
 * Immutable record holding a department's Guid, its name and a read-only collection of city
 * responses.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record DepartamentoNegocioResponse(
    Guid Id,
    string Nombre,
    IReadOnlyCollection<CiudadNegocioResponse> Ciudades);
