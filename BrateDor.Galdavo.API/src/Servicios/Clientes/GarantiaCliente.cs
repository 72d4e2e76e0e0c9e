/*
 * Immutable record of a client guarantee; the last four parameters are optional and default to
 * null.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record class GarantiaCliente(
    Guid Id,
    string Nombre,
    string Color,
    string Serie,
    int Anno,
    decimal Valor,
    Guid? TipoId = default,
    string? Notas = default,
    bool? TieneCreditoActivo = default,
    bool? CreadaHoy = default
);
