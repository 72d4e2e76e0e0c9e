/*
 * Immutable record of an expense's integration and accounting states, optional posting data and
 * document details, compared by value across every field.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

/// <summary>
/// Only the first seven values are required; omitted ones become version 1, zero ids and amounts,
/// null text and DateOnly.MinValue.
/// </summary>
public sealed record GastoEstado(
    Guid Id,
    string EstadoIntegracion,
    string EstadoContable,
    string? Observacion,
    long? AsientoId,
    string? ReferenciaAsiento,
    DateOnly? FechaContable,
    int VersionOrigen = 1,
    int SucursalId = 0,
    string? EmpleadoId = null,
    DateOnly FechaHecho = default,
    DateOnly FechaDocumento = default,
    long ConceptoId = 0,
    string? Descripcion = null,
    string? MonedaCodigo = null,
    decimal TotalBase = 0m,
    decimal Descuento = 0m,
    decimal TotalImpuestos = 0m,
    decimal TotalRetenciones = 0m,
    string? FormaPago = null,
    string? ReferenciaPago = null,
    string? ProveedorNombre = null,
    string? NumeroFactura = null,
    string? FacturaNombre = null);
