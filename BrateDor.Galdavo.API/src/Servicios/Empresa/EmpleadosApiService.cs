/*
 * Calls the employee and job-title endpoints under api/empleados through an injected HttpClient
 * and maps results to the response records. Read methods pass the request through EnviarAsync,
 * which turns timeouts and transport errors into HttpRequestException with a Spanish message. They
 * then call AsegurarExitoAsync, which throws on a non-success status, and LeerJsonAsync, which
 * deserializes the body. Write methods go through EjecutarEscrituraAsync, which returns null on
 * success and returns message text for HTTP or transport failures instead of throwing. Both paths
 * share ObtenerMensajeErrorAsync, which pulls a readable message out of the error body.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace BrateDor.Galdavo.API.Servicios.Empresa;

/// <summary>
/// Consume el API HTTP de empleados y traduce sus respuestas al lenguaje de
/// la aplicación de escritorio. Trabaja con segmentos relativos para reutilizar el
/// cliente configurado y su base de dirección.
/// </summary>
public sealed class EmpleadosApiService
{
    /// <summary>
    /// Web defaults give camelCase names and case-insensitive matching, so JSON such as
    /// "sucursalId" binds to the PascalCase members of the records.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);
    /// <summary>
    /// Every path is relative, so requests resolve against this client's BaseAddress.
    /// </summary>
    private readonly HttpClient _httpClient;

    public EmpleadosApiService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>Carga el listado filtrado de empleados.</summary>
    public async Task<List<EmpleadoResponse>> GetListaAsync(
        int? sucursalId = null,
        string? estado = null,
        int? cargoId = null,
        string? cargo = null,
        string? filtro = null,
        CancellationToken cancellationToken = default)
    {
        // Blank or null filters are left out. For example, sucursalId 3 and estado "Activo"
        // produce "api/empleados?sucursalId=3&estado=Activo". Invariant culture keeps the numbers
        // as plain ASCII digits.
        var parametros = new List<string>();
        AgregarParametro(parametros, "sucursalId", sucursalId?.ToString(CultureInfo.InvariantCulture));
        AgregarParametro(parametros, "estado", estado);
        AgregarParametro(parametros, "cargoId", cargoId?.ToString(CultureInfo.InvariantCulture));
        AgregarParametro(parametros, "cargo", cargo);
        AgregarParametro(parametros, "filtro", filtro);

        var ruta = parametros.Count == 0
            ? "api/empleados"
            : "api/empleados?" + string.Join('&', parametros);

        // The response is disposed when the method returns, after its body has been read.
        using var response = await EnviarAsync(() => _httpClient.GetAsync(ruta, cancellationToken), cancellationToken);
        await AsegurarExitoAsync(response, "No se ha podido cargar el listado de empleados.", cancellationToken);

        // A response with an empty body yields an empty list rather than null.
        return await LeerJsonAsync<List<EmpleadoResponse>>(response, cancellationToken) ?? [];
    }

    /// <summary>Obtiene el detalle completo de un empleado.</summary>
    public async Task<EmpleadoResponse?> GetAsync(string id, CancellationToken cancellationToken = default)
    {
        using var response = await EnviarAsync(
            () => _httpClient.GetAsync($"api/empleados/{Uri.EscapeDataString(id)}", cancellationToken),
            cancellationToken);

        // A 404 is checked before AsegurarExitoAsync, so a missing employee comes back as null
        // instead of an exception.
        if (response.StatusCode == HttpStatusCode.NotFound)
        {
            return null;
        }

        await AsegurarExitoAsync(response, "No se ha podido consultar el empleado.", cancellationToken);
        return await LeerJsonAsync<EmpleadoResponse>(response, cancellationToken);
    }

    /// <summary>Consulta el catálogo activo de cargos mediante su endpoint dedicado.</summary>
    public async Task<List<CargoResponse>> GetCargosAsync(CancellationToken cancellationToken = default)
    {
        using var response = await EnviarAsync(() => _httpClient.GetAsync("api/empleados/cargos", cancellationToken), cancellationToken);
        await AsegurarExitoAsync(response, "No se ha podido cargar el listado de cargos.", cancellationToken);
        return await LeerJsonAsync<List<CargoResponse>>(response, cancellationToken) ?? [];
    }

    /// <summary>
    /// Resolves to null on success, to the second message on 404, or to error text taken from the
    /// response.
    /// </summary>
    public Task<string?> CreateAsync(CrearEmpleadoRequest request, CancellationToken cancellationToken = default)
        => EjecutarEscrituraAsync(
            () => _httpClient.PostAsJsonAsync("api/empleados", request, cancellationToken),
            "No se ha podido registrar al empleado.",
            "No se ha encontrado al empleado especificado.",
            cancellationToken);

    public Task<string?> UpdateAsync(string id, ActualizarEmpleadoRequest request, CancellationToken cancellationToken = default)
        => EjecutarEscrituraAsync(
            () => _httpClient.PutAsJsonAsync($"api/empleados/{Uri.EscapeDataString(id)}", request, cancellationToken),
            "No se ha podido actualizar al empleado.",
            "No se ha encontrado al empleado especificado.",
            cancellationToken);

    /// <summary>Cambia el estado a Inactivo sin eliminar el registro.</summary>
    public async Task<string?> InactivarAsync(string id, CancellationToken cancellationToken = default)
    {
        // The message is created once and disposed after the write completes.
        // EjecutarEscrituraAsync invokes the lambda a single time, so the message is sent only
        // once. The PATCH carries no body.
        using var request = new HttpRequestMessage(HttpMethod.Patch, $"api/empleados/{Uri.EscapeDataString(id)}/inactivar");
        return await EjecutarEscrituraAsync(
            () => _httpClient.SendAsync(request, cancellationToken),
            "No se ha podido actualizar el estado del empleado.",
            "No se ha encontrado al empleado especificado.",
            cancellationToken);
    }

    public Task<string?> DeleteAsync(string id, CancellationToken cancellationToken = default)
        => EjecutarEscrituraAsync(
            () => _httpClient.DeleteAsync($"api/empleados/{Uri.EscapeDataString(id)}", cancellationToken),
            "No se ha podido eliminar el empleado.",
            "No se ha encontrado al empleado especificado.",
            cancellationToken);

    /// <summary>Registra un cargo y el servidor asigna su identificador.</summary>
    public Task<string?> CreateCargoAsync(string nombre, CancellationToken cancellationToken = default)
        => EjecutarEscrituraAsync(
            () => _httpClient.PostAsJsonAsync(
                "api/empleados/cargos",
                new CrearCargoRequest(nombre),
                cancellationToken),
            "No se pudo guardar el cargo.",
            "No se ha encontrado el cargo especificado.",
            cancellationToken);

    /// <summary>
    /// Values are URI-escaped before joining, so a filter containing '&amp;' or spaces cannot split
    /// the query string.
    /// </summary>
    private static void AgregarParametro(List<string> parametros, string nombre, string? valor)
    {
        if (!string.IsNullOrWhiteSpace(valor))
        {
            parametros.Add($"{nombre}={Uri.EscapeDataString(valor)}");
        }
    }

    /// <summary>
    /// Only the reading methods use this, so their failures surface as exceptions.
    /// </summary>
    private static async Task<HttpResponseMessage> EnviarAsync(
        Func<Task<HttpResponseMessage>> enviar,
        CancellationToken cancellationToken)
    {
        try
        {
            return await enviar();
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            throw new HttpRequestException("La API de empleados no respondió dentro del tiempo esperado.");
        }
        catch (HttpRequestException ex)
        {
            // The original exception is kept as InnerException, and its message is appended for
            // display.
            throw new HttpRequestException($"No se pudo comunicar con la API de empleados: {ex.Message}", ex);
        }
    }

    private static async Task<string?> EjecutarEscrituraAsync(
        Func<Task<HttpResponseMessage>> enviar,
        string mensajePorDefecto,
        string mensajeNoEncontrado,
        CancellationToken cancellationToken)
    {
        try
        {
            using var response = await enviar();
            // Callers treat a null result as success, so no message may be returned here.
            if (response.IsSuccessStatusCode)
            {
                return null;
            }

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return mensajeNoEncontrado;
            }

            // Any other failing status, including 4xx validation errors, returns the server's own
            // text.
            return await ObtenerMensajeErrorAsync(response, mensajePorDefecto, cancellationToken);
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            // The same timeout and caller-cancellation split as in EnviarAsync applies, but the
            // result is returned as text instead of thrown.
            return $"{mensajePorDefecto} La API de empleados no respondió dentro del tiempo esperado.";
        }
        catch (HttpRequestException ex)
        {
            return $"{mensajePorDefecto} No se pudo comunicar con la API de empleados: {ex.Message}";
        }
    }

    /// <summary>
    /// Success returns without touching the body, so LeerJsonAsync can still read it afterwards.
    /// </summary>
    private static async Task AsegurarExitoAsync(
        HttpResponseMessage response,
        string mensajePorDefecto,
        CancellationToken cancellationToken)
    {
        if (response.IsSuccessStatusCode)
        {
            return;
        }

        var mensaje = await ObtenerMensajeErrorAsync(response, mensajePorDefecto, cancellationToken);
        throw new HttpRequestException(mensaje);
    }

    private static async Task<string> ObtenerMensajeErrorAsync(
        HttpResponseMessage response,
        string mensajePorDefecto,
        CancellationToken cancellationToken)
    {
        // The body is read as text once, and the JSON parse below works on that string.
        var contenido = await response.Content.ReadAsStringAsync(cancellationToken);
        if (string.IsNullOrWhiteSpace(contenido))
        {
            // With an empty body the default message gets a status suffix, for example "... (HTTP
            // 400 Bad Request)".
            return $"{mensajePorDefecto} (HTTP {(int)response.StatusCode} {response.ReasonPhrase})";
        }

        // El API suele devolver ProblemDetails (campos detail o title). También acepta una cadena JSON.
        string? mensaje = null;
        try
        {
            using var documento = JsonDocument.Parse(contenido);
            var raiz = documento.RootElement;
            // Sources are tried in order: a JSON string root, then "detail", then "title". For
            // example, {"title":"Conflict","detail":"Cédula duplicada"} yields "Cédula duplicada".
            if (raiz.ValueKind == JsonValueKind.String)
            {
                mensaje = raiz.GetString();
            }
            else if (raiz.ValueKind == JsonValueKind.Object
                && raiz.TryGetProperty("detail", out var detalle)
                && detalle.ValueKind == JsonValueKind.String)
            {
                mensaje = detalle.GetString();
            }
            else if (raiz.ValueKind == JsonValueKind.Object
                && raiz.TryGetProperty("title", out var titulo)
                && titulo.ValueKind == JsonValueKind.String)
            {
                mensaje = titulo.GetString();
            }
        }
        catch (JsonException)
        {
            // Se conserva el contenido original.
        }

        // If JSON parsing found nothing or failed, the raw body is used with whitespace and
        // surrounding quotes trimmed.
        mensaje = string.IsNullOrWhiteSpace(mensaje) ? contenido.Trim().Trim('"') : mensaje;
        // Server errors (5xx) are prefixed with the default message and the status. For example, a
        // 500 with body boom gives "... (HTTP 500 Internal Server Error): boom". A 4xx returns the
        // server text alone.
        return (int)response.StatusCode >= 500
            ? $"{mensajePorDefecto} (HTTP {(int)response.StatusCode} {response.ReasonPhrase}): {mensaje}"
            : mensaje;
    }

    private static async Task<T?> LeerJsonAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        var contenido = await response.Content.ReadAsStringAsync(cancellationToken);
        // An empty body yields default, which is null for the list and record types used here. The
        // list callers replace it with [].
        if (string.IsNullOrWhiteSpace(contenido))
        {
            return default;
        }

        try
        {
            return JsonSerializer.Deserialize<T>(contenido, JsonOptions);
        }
        catch (JsonException ex)
        {
            // A body that does not match the contract is rethrown as HttpRequestException, the
            // same type the other failures use, so callers can catch one exception type.
            throw new HttpRequestException(
                "La respuesta de la API de empleados no coincide con el contrato esperado.",
                ex);
        }
    }
}
