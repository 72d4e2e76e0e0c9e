/*
 * Holds one projection's status flags, counts and money totals as a sealed, immutable positional
 * record whose equality compares every field's value.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;
/// <summary>
/// Nothing checks that the totals match the per-category figures, and Fecha keeps a time offset
/// while FechaProyeccion is only a date.
/// </summary>
public sealed record ProyeccionApiResponse(
    string Id,
    int SucursalId,
    DateTimeOffset Fecha,
    DateOnly FechaProyeccion,
    decimal Subtotal,
    decimal Total,
    bool Enviado,
    bool Finalizado,
    string Estado,
    int CantidadDetalles,
    decimal TotalDeducciones,
    int Desembolsos,
    decimal TotalColocaciones,
    int CantidadNuevos,
    int CantidadReprestamos,
    int CantidadReactivaciones,
    int CantidadReestructuraciones,
    decimal TotalNuevos,
    decimal TotalReprestamos,
    decimal TotalReactivaciones,
    decimal TotalReestructuraciones);
