/*
 * Declares two immutable positional records used as API response shapes for a disbursement report:
 * one holds the summary counts and amounts, the other one deduction row tying a client to an
 * earlier and a newer loan.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Holds twenty-one values; all subtotals and totals are passed in by the caller and never computed
/// or checked here, and value equality compares every member.
/// </summary>
public sealed record ResumenDesembolsoReporteApiResponse(
    string ProyeccionId,
    int ClientesNuevos,
    int ClientesReprestamos,
    decimal TotalNuevos,
    decimal TotalReprestamos,
    int CantidadDeducciones,
    decimal TotalDeducciones,
    int ClientesNuevosNoEntregados,
    int ClientesReprestamosNoEntregados,
    decimal TotalNuevosNoEntregados,
    decimal TotalReprestamosNoEntregados,
    int CantidadDeduccionesNoEntregado,
    decimal TotalDeduccionesNoEntregado,
    decimal Subtotal,
    decimal SubtotalNoEntregado,
    decimal Total,
    decimal TotalNoEntregado,
    int CantidadReestructuraciones,
    decimal TotalReestructuraciones,
    int CantidadImpulsados,
    decimal TotalImpulsados
);

/// <summary>
/// Only Operativo, OperativoCedula and SucursalNombre are nullable; FechaDesembolso is a DateOnly,
/// so it has no time of day.
/// </summary>
public sealed record DeduccionAcuerdoReporteApiResponse(
    string Cliente,
    string Cedula,
    string PrestamoAnterior,
    string PrestamoNuevo,
    decimal MontoDeduccion,
    DateOnly FechaDesembolso,
    string? Operativo,
    string? OperativoCedula,
    decimal Importe,
    decimal TotalEfectivo,
    string? SucursalNombre
);
