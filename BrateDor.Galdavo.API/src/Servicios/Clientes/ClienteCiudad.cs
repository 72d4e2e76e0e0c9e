/*
 * Immutable city entry with its own Id and name plus a DepartamentoId.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record class ClienteCiudad(Guid Id, string Nombre, Guid DepartamentoId);
