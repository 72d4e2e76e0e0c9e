/*
 * Immutable positional record with value equality describing one client row, including an Excluir
 * flag.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record ClienteRegistroLookupResponse(
    string Id,
    string Nombre,
    string Cedula,
    string Estado,
    bool Excluir,
    DateOnly? CedulaFechaEmision,
    DateOnly? CedulaFechaVencimiento
);
