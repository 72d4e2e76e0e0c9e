/*
 * Immutable city reference: its Guid, its name and the Guid of the department that contains it.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record ReferenciaCiudad(
    Guid Id,
    string Nombre,
    Guid DepartamentoId);
