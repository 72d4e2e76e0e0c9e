/*
 * Carries one client's detail: identity, document dates, address, latest cancellation time, linked
 * businesses and decimal Prestamos values.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed class ClienteRegistroDetalleResponse
{
    public string Id { get; set; } = string.Empty;
    public string Cedula { get; set; } = string.Empty;
    public string Estado { get; set; } = string.Empty;
    public DateOnly? CedulaFechaEmision { get; set; }
    public DateOnly? CedulaFechaVencimiento { get; set; }
    public string? Domicilio { get; set; }
    public DateTimeOffset? UltimaFechaCancelacion { get; set; }
    /// <summary>
    /// Both lists start empty, so they are never null unless assigned null.
    /// </summary>
    public List<ClienteRegistroNegocioResponse> Negocios { get; set; } = new();
    public List<decimal> Prestamos { get; set; } = new();
}
