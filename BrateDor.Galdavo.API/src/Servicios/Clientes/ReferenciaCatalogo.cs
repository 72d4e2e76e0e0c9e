/*
 * Immutable pairing of a Guid with a name; record equality compares both values.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record ReferenciaCatalogo(
    Guid Id,
    string Nombre);
