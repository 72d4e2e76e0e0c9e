/*
 * Calls the expense endpoints of an HTTP API through an injected HttpClient: it lists concepts
 * filtered by currency, payment form and date, registers an expense, corrects an existing one and
 * reads its status. Registration and correction both go through EnviarAsync, which checks the
 * invoice file on disk, builds a multipart form from the capture fields plus the file and sends it
 * with POST or PUT. Their callers then throw on a non-success status and on a JSON null body. All
 * routes are relative, so the client needs a BaseAddress.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class GastosApiService
{
    private readonly HttpClient _httpClient;

    public GastosApiService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<ConceptoGasto[]> ConceptosAsync(string moneda, string forma,
        DateOnly fecha, CancellationToken ct = default)
    {
        // Codes are escaped so spaces or ampersands cannot break the query string; the date goes
        // out zero-padded as year-month-day.
        var ruta = "api/operaciones/gastos/conceptos?monedaCodigo=" + Uri.EscapeDataString(moneda) +
            "&formaPago=" + Uri.EscapeDataString(forma) + "&fecha=" +
            fecha.ToString("yyyy-MM-dd");
        // A non-success status throws HttpRequestException, while a literal JSON null body becomes
        // an empty array.
        return await _httpClient.GetFromJsonAsync<ConceptoGasto[]>(ruta, ct) ??
            Array.Empty<ConceptoGasto>();
    }

    public async Task<GastoRecibo> RegistrarAsync(GastoCaptura gasto,
        CancellationToken ct = default)
    {
        using var respuesta = await EnviarAsync(
            gasto, HttpMethod.Post, "api/operaciones/gastos", ct);
        // The status is checked before the body is read, so error responses surface as
        // HttpRequestException rather than as a deserialization failure.
        respuesta.EnsureSuccessStatusCode();
        return await respuesta.Content.ReadFromJsonAsync<GastoRecibo>(ct) ??
            throw new InvalidDataException("La API no devolvió el identificador del gasto.");
    }

    public async Task<GastoSubsanacionRecibo> SubsanarAsync(Guid id, GastoCaptura gasto,
        CancellationToken ct = default)
    {
        using var respuesta = await EnviarAsync(
            gasto, HttpMethod.Put, $"api/operaciones/gastos/{id:D}/subsanaciones", ct);
        respuesta.EnsureSuccessStatusCode();
        return await respuesta.Content.ReadFromJsonAsync<GastoSubsanacionRecibo>(ct) ??
            throw new InvalidDataException("La API no devolvió la versión corregida.");
    }

    private async Task<HttpResponseMessage> EnviarAsync(GastoCaptura gasto,
        HttpMethod metodo, string ruta, CancellationToken ct)
    {
        var archivo = new FileInfo(gasto.FacturaRuta);
        // The upper bound is 10 * 1024 * 1024 = 10,485,760 bytes; missing or empty files fail here
        // before any request is made.
        if (!archivo.Exists || archivo.Length < 1 || archivo.Length > 10 * 1024 * 1024)
            throw new InvalidDataException("La factura debe ocupar entre 1 byte y 10 MiB.");
        // Only the extension is checked, case-insensitively, so ".JPG" maps to image/jpeg and the
        // file's bytes are never inspected.
        var tipo = archivo.Extension.ToLowerInvariant() switch
        {
            ".pdf" => "application/pdf",
            ".jpg" or ".jpeg" => "image/jpeg",
            ".png" => "image/png",
            _ => throw new InvalidDataException("Use PDF, JPEG o PNG.")
        };
        using var formulario = new MultipartFormDataContent();
        // Numbers use the invariant culture so decimals always carry a dot, e.g. 1234.5 stays
        // "1234.5" on a comma-decimal machine; null payment reference or supplier become empty
        // parts.
        foreach (var (nombre, valor) in new[]
        {
            ("FechaHecho", gasto.FechaHecho.ToString("yyyy-MM-dd")),
            ("FechaDocumento", gasto.FechaDocumento.ToString("yyyy-MM-dd")),
            ("ConceptoId", gasto.ConceptoId.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            ("Descripcion", gasto.Descripcion),
            ("MonedaCodigo", gasto.MonedaCodigo),
            ("TotalBase", gasto.TotalBase.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            ("Descuento", gasto.Descuento.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            ("TotalImpuestos", gasto.TotalImpuestos.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            ("TotalRetenciones", gasto.TotalRetenciones.ToString(System.Globalization.CultureInfo.InvariantCulture)),
            ("FormaPago", gasto.FormaPago),
            ("ReferenciaPago", gasto.ReferenciaPago ?? ""),
            ("ProveedorNombre", gasto.ProveedorNombre ?? ""),
            ("NumeroFactura", gasto.NumeroFactura)
        })
            formulario.Add(new StringContent(valor), nombre);
        // The stream must remain open until SendAsync has read it; it is disposed only when this
        // method returns.
        await using var flujo = archivo.OpenRead();
        var contenido = new StreamContent(flujo);
        contenido.Headers.ContentType = new MediaTypeHeaderValue(tipo);
        formulario.Add(contenido, "Factura", archivo.Name);
        using var solicitud = new HttpRequestMessage(metodo, ruta) { Content = formulario };
        return await _httpClient.SendAsync(solicitud, ct);
    }

    public async Task<GastoEstado?> ConsultarAsync(Guid id,
        CancellationToken ct = default)
    {
        using var respuesta = await _httpClient.GetAsync(
            $"api/operaciones/gastos/{id:D}", ct);
        // A 404 maps to null so callers can tell an unknown id apart from other failures, which
        // still throw.
        if (respuesta.StatusCode == HttpStatusCode.NotFound)
            return null;
        respuesta.EnsureSuccessStatusCode();
        return await respuesta.Content.ReadFromJsonAsync<GastoEstado>(ct);
    }
}
