/*
 * Flat immutable record of one arqueo: its Id, decimal totals, Faltante, Fecha and Estado.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;

public sealed record ArqueoGeneralDto(
    string Id,
    decimal TotalCordobas,
    decimal TotalDolares,
    decimal TotalRecibos,
    decimal TotalDepositos,
    decimal TotalMinutas,
    decimal Total,
    decimal Faltante,
    DateTimeOffset Fecha,
    string Estado);
