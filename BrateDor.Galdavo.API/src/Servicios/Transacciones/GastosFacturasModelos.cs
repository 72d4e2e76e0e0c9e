/*
 * Immutable positional records hold an expense concept, the fields captured for one expense with
 * its supplier invoice, and a receipt that pairs a Guid with an integration state and UTC time.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record ConceptoGasto(
    long Id,
    string Codigo,
    string Nombre);

/// <summary>
/// Amounts are plain decimals, and nothing here checks their sign or how they add up.
/// </summary>
public sealed record GastoCaptura(
    DateOnly FechaHecho,
    DateOnly FechaDocumento,
    long ConceptoId,
    string Descripcion,
    string MonedaCodigo,
    decimal TotalBase,
    decimal Descuento,
    decimal TotalImpuestos,
    decimal TotalRetenciones,
    string FormaPago,
    string ReferenciaPago,
    string ProveedorNombre,
    string NumeroFactura,
    string FacturaRuta);

public sealed record GastoRecibo(
    Guid Id,
    string EstadoIntegracion,
    DateTime RegistradoUtc);
