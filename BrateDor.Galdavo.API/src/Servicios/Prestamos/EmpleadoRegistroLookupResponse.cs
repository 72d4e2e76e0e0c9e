/*
 * Immutable positional record giving an employee's Id, Nombre and Cargo.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record EmpleadoRegistroLookupResponse(
    string Id,
    string Nombre,
    string Cargo
);
