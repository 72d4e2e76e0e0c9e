/*
 * Immutable value that pairs a string key with a decimal total.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;
public sealed record IndicadorRecuperacion(
    string Id,
    decimal Total
    );
