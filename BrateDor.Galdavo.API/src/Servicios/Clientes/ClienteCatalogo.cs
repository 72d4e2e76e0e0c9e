/*
 * Immutable catalog entry pairing an identifier and name with a mask string.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record class ClienteCatalogo(Guid Id, string Nombre, string Mask);
