/*
 * Declares immutable positional records that carry request data for loan operations: one employee
 * id, a restructuring made of prior balances and new terms, and a pair of origin and destination
 * string ids.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos
{
    public sealed record ActualizarGestorRequest(string EmpleadoId);

    /// <summary>
    /// Positional record, so the constructor takes its values in this exact order; money amounts
    /// are decimal while Plazo, Interes and the payment count are int.
    /// </summary>
    public sealed record ReestructurarPrestamoRequest(
        decimal Importe,
        decimal SaldoAnterior,
        decimal SaldoCapitalAnterior,
        decimal OtrosCargosAnteriores,
        decimal AbonadoOtrosCargosAnterior,       
        int CantidadAbonosAnterior,
        int Plazo,
        int Interes,
        decimal PorcentajeOtrosCargos,
        Guid TerminoPagoId,
        DateTimeOffset FechaDesembolso,           
        DateTimeOffset FechaPrimerCuota,
        string DescripcionCredito);

    public sealed record TrasladarCarteraRequest(
        string OrigenId,
        string DestinoId);
}
