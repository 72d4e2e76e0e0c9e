/*
 * Immutable record pairing an expense id with its source version and optional integration state.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record GastoSubsanacionRecibo(Guid Id, int VersionOrigen, string? EstadoIntegracion);
