/*
 * Immutable positional record holding one business's RazonSocial, Ruc and Direccion by Id.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record ClienteRegistroNegocioResponse(
    string Id,
    string RazonSocial,
    string Ruc,
    string Direccion
);
