/*
 * Holds one string, PrestamoDestinoId, and does not check its format.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record TrasladarAbonoRequest(
    string PrestamoDestinoId);
