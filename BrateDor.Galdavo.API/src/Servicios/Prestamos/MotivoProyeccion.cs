/*
 * Immutable record pairing a reason's Guid id with its value and group value.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;
public sealed record MotivoProyeccion(Guid Id, string Value, string GroupValue);
