using System.Net;
using System.Text.Json;

namespace BrateDor.Galdavo.API.Servicios;

/// <summary>
/// Read and write conventions shared by the Clientes, Prestamos, Abonos and Autenticaciones clients:
/// reads throw HttpRequestException with the status code, writes return null on success or the
/// message to show.
/// </summary>
internal static class ApiHttp
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Gives default when the status equals <paramref name="sinDatos"/> (a 404 for single-item
    /// reads), on 204 or on an empty body; with <paramref name="leer"/> false the body is not read.
    /// </summary>
    public static async Task<T?> LeerAsync<T>(string api, Func<Task<HttpResponseMessage>> enviar, CancellationToken ct,
        HttpStatusCode? sinDatos = null, bool leer = true)
    {
        try
        {
            using var respuesta = await enviar();
            if (respuesta.StatusCode == sinDatos) return default;
            if (!respuesta.IsSuccessStatusCode)
                throw new HttpRequestException(await ErrorAsync(api, respuesta, ct), null, respuesta.StatusCode);
            if (!leer || respuesta.StatusCode == HttpStatusCode.NoContent) return default;
            var contenido = await respuesta.Content.ReadAsStringAsync(ct);
            if (string.IsNullOrWhiteSpace(contenido)) return default;
            // A plain-text body (an id or a purpose) is returned as it stands.
            if (typeof(T) == typeof(string) && respuesta.Content.Headers.ContentType?.MediaType == "text/plain")
                return (T)(object)contenido;
            return JsonSerializer.Deserialize<T>(contenido, JsonOptions);
        }
        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
        {
            throw new HttpRequestException($"La API de {api} no respondió dentro del tiempo esperado.");
        }
        catch (JsonException ex)
        {
            throw new HttpRequestException($"La respuesta de la API de {api} no coincide con el contrato esperado.", ex);
        }
        catch (HttpRequestException ex) when (ex.StatusCode is null)
        {
            throw new HttpRequestException($"No se pudo comunicar con la API de {api}: {ex.Message}", ex);
        }
    }

    public static Task<T?> ObtenerAsync<T>(HttpClient http, string api, string ruta, CancellationToken ct, bool nullSiNoExiste = false)
        => LeerAsync<T>(api, () => http.GetAsync(ruta, ct), ct, nullSiNoExiste ? HttpStatusCode.NotFound : null);

    /// <summary>For reads whose callers need a value: 204 or an empty body is an error.</summary>
    public static async Task<T> RequeridoAsync<T>(HttpClient http, string api, string ruta, CancellationToken ct)
        => await ObtenerAsync<T>(http, api, ruta, ct) ?? throw new HttpRequestException($"La API de {api} devolvió una respuesta vacía.");

    /// <summary>Operations awaited as a plain Task: any failure throws.</summary>
    public static Task EnviarAsync(string api, Func<Task<HttpResponseMessage>> enviar, CancellationToken ct)
        => LeerAsync<object>(api, enviar, ct, leer: false);

    public static async Task<string?> EscribirAsync(string api, Func<Task<HttpResponseMessage>> enviar, CancellationToken ct)
    {
        try
        {
            using var respuesta = await enviar();
            return respuesta.IsSuccessStatusCode ? null : await ErrorAsync(api, respuesta, ct);
        }
        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
        {
            return $"La API de {api} no respondió dentro del tiempo esperado.";
        }
        catch (HttpRequestException ex)
        {
            return $"No se pudo comunicar con la API de {api}: {ex.Message}";
        }
    }

    /// <summary>
    /// The message is, in this order: a bare JSON string, "detail", the first string in "errors",
    /// "title", the raw body; server errors keep the status line.
    /// </summary>
    private static async Task<string> ErrorAsync(string api, HttpResponseMessage respuesta, CancellationToken ct)
    {
        var contenido = await respuesta.Content.ReadAsStringAsync(ct);
        string? detalle = null;
        if (!string.IsNullOrWhiteSpace(contenido))
        {
            try
            {
                using var documento = JsonDocument.Parse(contenido);
                var raiz = documento.RootElement;
                if (raiz.ValueKind == JsonValueKind.String) detalle = raiz.GetString();
                if (raiz.ValueKind == JsonValueKind.Object)
                {
                    if (raiz.TryGetProperty("detail", out var detail) && detail.ValueKind == JsonValueKind.String)
                        detalle = detail.GetString();
                    else if (raiz.TryGetProperty("errors", out var errors) && errors.ValueKind == JsonValueKind.Object)
                        detalle = errors.EnumerateObject()
                            .Where(x => x.Value.ValueKind == JsonValueKind.Array)
                            .SelectMany(x => x.Value.EnumerateArray())
                            .Where(x => x.ValueKind == JsonValueKind.String)
                            .Select(x => x.GetString())
                            .FirstOrDefault();
                    if (detalle is null && raiz.TryGetProperty("title", out var title) && title.ValueKind == JsonValueKind.String)
                        detalle = title.GetString();
                }
            }
            catch (JsonException)
            {
            }
            detalle ??= contenido.Trim();
        }

        var estado = $"HTTP {(int)respuesta.StatusCode} {respuesta.ReasonPhrase}";
        if ((int)respuesta.StatusCode >= 500)
            return $"La API de {api} devolvió {estado}" + (detalle is null ? "." : ": " + detalle);
        return detalle ?? $"La API de {api} devolvió {estado}.";
    }
}
