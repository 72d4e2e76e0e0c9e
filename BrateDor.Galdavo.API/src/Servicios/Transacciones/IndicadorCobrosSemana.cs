/*
 * Immutable value that pairs a DateOnly key with an integer count.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;
public sealed record IndicadorCobrosSemana(
    DateOnly Id,
    int Count
    );
