/*
 * Immutable record tying an EmpleadoId to a SucursalId and CargoId.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;

public sealed record UsuarioArqueo(string EmpleadoId, int SucursalId, int CargoId);
