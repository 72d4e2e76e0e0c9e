/*
 * Flat, immutable disbursement row with client, placement type, amounts, state, disburser and
 * optional reason.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;
/// <summary>
/// Total is stored as passed in; the record never derives it from Monto and DeduccionMonto.
/// </summary>
public sealed record DesembolsoProyeccion(
    int Id,
    bool Impulsado,
    string Identificacion,
    string ClienteNombre,
    string ColocacionTipo,
    decimal Monto,
    decimal DeduccionMonto,
    decimal Total,
    Guid EstadoId,
    string Estado,
    string DesembolsadorId,
    string Desembolsador,
    Guid? MotivoId,
    string Categoria,
    string Motivo
);
