/*
 * Declares two immutable positional records used as API response shapes; as records, their
 * instances compare equal when every property value matches.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos
{
    public sealed record EstadisticaColocacionApiResponse(string Id, int Count, decimal Total);

    /// <summary>
    /// ProyeccionFecha is a DateOnly, a System type imported above, so it holds a calendar date
    /// with no time component.
    /// </summary>
    public sealed record DetalleDesembolsoReporteApiResponse(
        string PrestamoId,
        DateOnly ProyeccionFecha,
        string ClienteNombre,
        string Identificacion,
        decimal Monto,
        decimal DeduccionMonto,
        decimal ReestructuracionMonto,
        decimal Total,
        string Estado,
        string ColocacionTipo,
        string DetalleTipo,
        string DesembolsadorNombre,
        decimal SolicitadoImpulsados);
}
