/*
 * Wraps an HttpClient to call a business API under the relative route "api/negocios", so the
 * client needs a base address for these routes to resolve. It can list, fetch, create, update and
 * delete businesses, and can read activities and departments. Every read goes through LeerAsync,
 * which turns timeouts, transport failures, error statuses and malformed JSON into
 * HttpRequestException. Every write goes through EscribirAsync, which throws nothing for these
 * cases and instead returns null on success or an error message. Both build their messages with
 * ErrorAsync, which pulls readable text out of the response body.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed class NegociosApiService
{
    /// <summary>
    /// Web defaults use camelCase names and case-insensitive matching, and every read shares these
    /// options.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    private readonly HttpClient _httpClient;

    public NegociosApiService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<List<NegocioResponse>> GetListaAsync(
        int? sucursalId = null,
        string? clienteId = null,
        string? filtro = null,
        CancellationToken cancellationToken = default)
    {
        var parametros = new List<string>();
        if (sucursalId.HasValue) parametros.Add($"sucursalId={sucursalId.Value}");
        if (!string.IsNullOrWhiteSpace(clienteId)) parametros.Add("clienteId=" + Uri.EscapeDataString(clienteId));
        if (!string.IsNullOrWhiteSpace(filtro)) parametros.Add("filtro=" + Uri.EscapeDataString(filtro));
        // Only supplied filters appear in the query; e.g. sucursalId 3 and filtro "a b" give
        // "api/negocios?sucursalId=3&filtro=a%20b".
        var ruta = parametros.Count == 0 ? "api/negocios" : "api/negocios?" + string.Join('&', parametros);
        // A null body or a 204 response gives an empty list, never null.
        return await LeerAsync<List<NegocioResponse>>(ruta, cancellationToken) ?? [];
    }

    /// <summary>
    /// With allowNotFound, a 404 returns null instead of throwing, so callers can tell a missing
    /// business from a failed call.
    /// </summary>
    public async Task<NegocioResponse?> GetAsync(string id, CancellationToken cancellationToken = default)
        => await LeerAsync<NegocioResponse>("api/negocios/" + Uri.EscapeDataString(id), cancellationToken, allowNotFound: true);

    public async Task<List<ActividadNegocioResponse>> GetActividadesAsync(CancellationToken cancellationToken = default)
        => await LeerAsync<List<ActividadNegocioResponse>>("api/negocios/actividades", cancellationToken) ?? [];
    public async Task<List<DepartamentoNegocioResponse>> GetDepartamentosAsync(
    Guid paisId,
    CancellationToken cancellationToken = default)
    {
        // Format D writes the Guid as hyphenated hex digits without braces.
        return await LeerAsync<List<DepartamentoNegocioResponse>>(
            $"api/negocios/departamentos?paisId={paisId:D}",
            cancellationToken) ?? [];
    }


    /// <summary>
    /// The send is passed as a delegate so EscribirAsync can catch exceptions raised while the
    /// request is in flight.
    /// </summary>
    public Task<string?> CreateAsync(CrearNegocioRequest request, CancellationToken cancellationToken = default)
        => EscribirAsync(() => _httpClient.PostAsJsonAsync("api/negocios", request, cancellationToken), cancellationToken);

    public Task<string?> UpdateAsync(string id, ModificarNegocioRequest request, CancellationToken cancellationToken = default)
        => EscribirAsync(() => _httpClient.PutAsJsonAsync("api/negocios/" + Uri.EscapeDataString(id), request, cancellationToken), cancellationToken);

    public Task<string?> DeleteAsync(string id, CancellationToken cancellationToken = default)
        => EscribirAsync(() => _httpClient.DeleteAsync("api/negocios/" + Uri.EscapeDataString(id), cancellationToken), cancellationToken);

    private async Task<T?> LeerAsync<T>(string ruta, CancellationToken cancellationToken, bool allowNotFound = false)
    {
        try
        {
            using var response = await _httpClient.GetAsync(ruta, cancellationToken);
            // This check comes before the success test because a 404 would otherwise throw below.
            if (allowNotFound && response.StatusCode == HttpStatusCode.NotFound) return default;
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException(await ErrorAsync(response, cancellationToken), null, response.StatusCode);
            // A 204 has no body to deserialize, so it yields default.
            return response.StatusCode == HttpStatusCode.NoContent
                ? default
                : await response.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken);
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            // The filter only matches when the caller's token is not cancelled, as with a client
            // timeout; a cancellation the caller asked for propagates unchanged.
            throw new HttpRequestException("La API de negocios no respondió dentro del tiempo esperado.");
        }
        catch (JsonException exception)
        {
            // The original exception stays as the inner exception for diagnosis.
            throw new HttpRequestException("La respuesta de la API de negocios no coincide con el contrato esperado.", exception);
        }
        catch (HttpRequestException exception) when (exception.StatusCode is null && exception.InnerException is not JsonException)
        {
            // The filter lets the exception thrown for error statuses, which carries a StatusCode,
            // pass through untouched; only transport failures get this prefix.
            throw new HttpRequestException("No se pudo comunicar con la API de negocios: " + exception.Message, exception);
        }
    }

    private async Task<string?> EscribirAsync(Func<Task<HttpResponseMessage>> enviar, CancellationToken cancellationToken)
    {
        try
        {
            using var response = await enviar();
            // Any non-null result means failure, so callers test for null.
            return response.IsSuccessStatusCode ? null : await ErrorAsync(response, cancellationToken);
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            return "La API de negocios no respondió dentro del tiempo esperado.";
        }
        catch (HttpRequestException exception)
        {
            // Transport failures become a message here rather than propagating as they do in
            // LeerAsync.
            return "No se pudo comunicar con la API de negocios: " + exception.Message;
        }
    }

    private static async Task<string> ErrorAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        var content = await response.Content.ReadAsStringAsync(cancellationToken);
        string? detalle = null;
        if (!string.IsNullOrWhiteSpace(content))
        {
            try
            {
                using var document = JsonDocument.Parse(content);
                var root = document.RootElement;
                if (root.ValueKind == JsonValueKind.String) detalle = root.GetString();
                if (root.ValueKind == JsonValueKind.Object)
                {
                    // The order of precedence is a string "detail", then the first string found in
                    // any "errors" array, then "title" when nothing else was found.
                    if (root.TryGetProperty("detail", out var detail) && detail.ValueKind == JsonValueKind.String)
                        detalle = detail.GetString();
                    else if (root.TryGetProperty("errors", out var errors) && errors.ValueKind == JsonValueKind.Object)
                        detalle = errors.EnumerateObject()
                            .Where(x => x.Value.ValueKind == JsonValueKind.Array)
                            .SelectMany(x => x.Value.EnumerateArray())
                            .Where(x => x.ValueKind == JsonValueKind.String)
                            .Select(x => x.GetString())
                            .FirstOrDefault();
                    if (detalle is null && root.TryGetProperty("title", out var title) && title.ValueKind == JsonValueKind.String)
                        detalle = title.GetString();
                }
            }
            catch (JsonException)
            {
            }

            // Invalid JSON, or JSON without any of those fields, falls back to the trimmed raw
            // body.
            detalle ??= content.Trim();
        }

        var estado = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}";
        // Server errors always include the status; e.g. 503 with detail "x" gives "La API de
        // negocios devolvió HTTP 503 Service Unavailable: x".
        if ((int)response.StatusCode >= 500)
            return "La API de negocios devolvió " + estado + (detalle is null ? "." : ": " + detalle);
        // Other statuses return the detail on its own and show the status only when the body gave
        // nothing.
        return detalle ?? "La API de negocios devolvió " + estado + ".";
    }
}

/// <summary>
/// These records are sent as JSON bodies through PostAsJsonAsync and PutAsJsonAsync.
/// </summary>
public sealed record ModificarNegocioRequest(string Nombre, string Matricula, string? Telefono, string? Local, Guid ActividadId, DireccionNegocioRequest Direccion);
public sealed record DireccionNegocioRequest(Guid PaisId, Guid DepartamentoId, Guid CiudadId, string PrimeraLinea);
public sealed record CrearNegocioRequest(int SucursalId, string ClienteId, string EmpleadoId, string Nombre, string Matricula, string? Telefono, string? Local, Guid ActividadId, bool Registrado, DateOnly? FechaExpiracion, DireccionNegocioRequest Direccion);
