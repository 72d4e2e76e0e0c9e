/*
 * Holds one loan's client, business and balance details for payment entry, with amounts as
 * decimals and identifying fields as strings.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record PrestamoParaAbonoResponse(
    string Id,
    string Cliente,
    string Cedula,
    string Estado,
    string Domicilio,
    string RazonSocial,
    string Ruc,
    string DireccionNegocio,
    decimal SaldoEnMora,
    decimal ImporteCredito,
    decimal PorcentajeInteres,
    decimal MontoCuota,
    decimal Total,
    decimal Saldo,
    string DescripcionCredito
);
