/*
 * Carries one flat row pairing a loan's accrued-interest totals with a deduction and its payment,
 * both dates optional.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record PreparacionDenegacionProyeccion(int DetalleId, string PrestamoId,
    string Cliente, decimal InteresDevengado, int CantidadDevengos, DateOnly? UltimoDevengo,
    string DeduccionId, decimal DeduccionMonto, string AbonoDeduccionId,
    DateTimeOffset? FechaAbonoDeduccion);
