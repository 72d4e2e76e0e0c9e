/*
 * Wraps the projections HTTP API: each public method builds a route under api/proyecciones and
 * hands a send delegate to LeerAsync, which runs EnviarAutenticadoAsync, checks the status code
 * and deserializes the body. Routes are relative, so the injected HttpClient needs a base address.
 * The only instance state is the HttpClient and the session state, whose Token is read again on
 * every request, so a new token applies from the next call on. Timeouts, transport errors, bad
 * JSON and error statuses all surface as HttpRequestException with Spanish messages, and
 * ErrorAsync builds the text for error responses.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BrateDor.Galdavo.API.Servicios.Seguridad;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Interfaz sin estado de la API de proyecciones. Usa el token activo de la
/// sesión.
/// </summary>
public sealed class ProyeccionesApiService
{
    private readonly HttpClient _httpClient;
    /// <summary>
    /// Read on every send rather than copied here, so a later login or logout changes the header of
    /// the following request.
    /// </summary>
    private readonly AutenticacionesSessionState _sessionState;

    public ProyeccionesApiService(HttpClient httpClient, AutenticacionesSessionState sessionState)
    {
        _httpClient = httpClient;
        _sessionState = sessionState;
    }

    /// <summary>
    /// No not-found tolerance here, so a 404 throws; a 204 or a JSON null body becomes an empty
    /// list through the ?? [].
    /// </summary>
    public async Task<List<ProyeccionApiResponse>> GetListaAsync(int sucursalId, CancellationToken cancellationToken = default)
        => await LeerAsync<List<ProyeccionApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones?sucursalId={sucursalId}", null, cancellationToken),
            cancellationToken) ?? [];

    /// <summary>
    /// A 404 gives null instead of an exception. The id is escaped, so an id such as a/b becomes
    /// a%2Fb and stays one path segment.
    /// </summary>
    public Task<ProyeccionApiResponse?> GetAsync(string id, CancellationToken cancellationToken = default)
        => LeerAsync<ProyeccionApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{Uri.EscapeDataString(id)}", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    /// <summary>
    /// Like GetAsync, this and the report reads below return null on 404 and throw on any other
    /// unsuccessful status.
    /// </summary>
    public Task<List<DetalleProyeccionApiResponse>?> GetDetallesAsync(string id, CancellationToken cancellationToken = default)
        => LeerAsync<List<DetalleProyeccionApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{Uri.EscapeDataString(id)}/detalles", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    public Task<List<EstadisticaColocacionApiResponse>?> GetEstadisticasColocacionAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<List<EstadisticaColocacionApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{Uri.EscapeDataString(id)}/estadisticas-colocacion", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    public Task<List<DetalleDesembolsoReporteApiResponse>?> GetDetallesDesembolsoReporteAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<List<DetalleDesembolsoReporteApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/reportes/desembolsos-detalles", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    public Task<ResumenDesembolsoReporteApiResponse?> GetResumenDesembolsoReporteAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<ResumenDesembolsoReporteApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/reportes/desembolsos-resumen", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    public Task<List<DeduccionAcuerdoReporteApiResponse>?> GetDeduccionesAcuerdoReporteAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<List<DeduccionAcuerdoReporteApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/reportes/deducciones-acuerdo", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    public Task<SucursalReporteApiResponse?> GetSucursalReporteAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<SucursalReporteApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/reportes/sucursal", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    /// <summary>
    /// Both dates go into the query string in year-month-day form. Without not-found tolerance a
    /// 404 throws, while a null body becomes an empty list.
    /// </summary>
    public async Task<List<DenegadoReporteApiResponse>> GetDenegadosReporteAsync(
        DateOnly fechaInicio,
        DateOnly fechaFin,
        CancellationToken cancellationToken = default)
        => await LeerAsync<List<DenegadoReporteApiResponse>>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                $"api/proyecciones/reportes/denegados?fechaInicio={fechaInicio:yyyy-MM-dd}&fechaFin={fechaFin:yyyy-MM-dd}",
                null, cancellationToken),
            cancellationToken) ?? [];

    /// <summary>
    /// Same report route without an id segment; a 404 gives null.
    /// </summary>
    public Task<SucursalReporteApiResponse?> GetSucursalActualReporteAsync(
        CancellationToken cancellationToken = default)
        => LeerAsync<SucursalReporteApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get,
                "api/proyecciones/reportes/sucursal", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    /// <summary>
    /// The numeric detail id needs no escaping, unlike the string projection id.
    /// </summary>
    public Task<DetalleProyeccionApiResponse?> GetDetalleAsync(
        string id,
        int detalleId,
        CancellationToken cancellationToken = default)
        => LeerAsync<DetalleProyeccionApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{Uri.EscapeDataString(id)}/detalles/{detalleId}", null, cancellationToken),
            cancellationToken,
            permitirNoEncontrado: true);

    /// <summary>
    /// The new id comes back as a string: a text/plain body is returned as is, while any other body
    /// is parsed as JSON, so a quoted JSON string also works.
    /// </summary>
    public Task<string?> CreateAsync(CrearProyeccionApiRequest request, CancellationToken cancellationToken = default)
        => LeerAsync<string>(
            () => EnviarAutenticadoAsync(HttpMethod.Post, "api/proyecciones", request, cancellationToken),
            cancellationToken);

    /// <summary>
    /// Builds and sends one request. The generic parameter lets callers pass null typed as object
    /// for requests without a body, and in that case no content is attached. The request is
    /// disposed when this returns; the response goes back to LeerAsync, which disposes it.
    /// </summary>
    private async Task<HttpResponseMessage> EnviarAutenticadoAsync<T>(
        HttpMethod metodo,
        string ruta,
        T? cuerpo,
        CancellationToken cancellationToken)
    {
        using var request = new HttpRequestMessage(metodo, ruta)
        {
            Content = cuerpo is null ? null : JsonContent.Create(cuerpo)
        };
        // The header is set on this request only, not on the shared client's default headers; with
        // no token the request goes out without authorization.
        if (_sessionState.Token is not null)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _sessionState.Token);
        }
        return await _httpClient.SendAsync(request, cancellationToken);
    }

    /// <summary>
    /// POSTs the request as JSON; unlike the reads, a 404 here throws.
    /// </summary>
    public Task<RegistrarDetalleApiResponse?> RegistrarDetalleAsync(string id, RegistrarDetalleApiRequest request, CancellationToken cancellationToken = default)
        => LeerAsync<RegistrarDetalleApiResponse>(
            () => EnviarAutenticadoAsync(HttpMethod.Post, $"api/proyecciones/{Uri.EscapeDataString(id)}/detalles", request, cancellationToken),
            cancellationToken);

    /// <summary>
    /// POST without a body, so the request carries no content.
    /// </summary>
    public Task<RecalculoDeduccionesApiResponse?> RecalcularDeduccionesAsync(
        string id,
        CancellationToken cancellationToken = default)
        => LeerAsync<RecalculoDeduccionesApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Post,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/recalcular-deducciones", null, cancellationToken),
            cancellationToken);

    /// <summary>
    /// The GET form returns null when the request does not exist yet.
    /// </summary>
    public Task<SolicitudImpulsadoApiResponse?> ObtenerSolicitudImpulsadoAsync(string id, CancellationToken cancellationToken = default)
        => LeerAsync<SolicitudImpulsadoApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{Uri.EscapeDataString(id)}/impulsados/solicitud", null, cancellationToken),
            cancellationToken, permitirNoEncontrado: true);

    /// <summary>
    /// The POST form does not tolerate 404, so a missing projection throws instead of giving null.
    /// </summary>
    public Task<SolicitudImpulsadoApiResponse?> ObtenerOCrearSolicitudImpulsadoAsync(string id, CancellationToken cancellationToken = default)
        => LeerAsync<SolicitudImpulsadoApiResponse>(
            () => EnviarAutenticadoAsync<object>(HttpMethod.Post, $"api/proyecciones/{Uri.EscapeDataString(id)}/impulsados/solicitud", null, cancellationToken),
            cancellationToken);

    /// <summary>
    /// The result type is object and is discarded; a 204 returns before any body is read, and the
    /// method only reports failure by throwing.
    /// </summary>
    public async Task ActualizarSolicitudImpulsadoAsync(string id, string solicitudId, decimal monto, CancellationToken cancellationToken = default)
        => await LeerAsync<object>(
            () => EnviarAutenticadoAsync(HttpMethod.Put,
                $"api/proyecciones/{Uri.EscapeDataString(id)}/impulsados/solicitud/{Uri.EscapeDataString(solicitudId)}",
                new ActualizarSolicitudImpulsadoApiRequest(monto), cancellationToken),
            cancellationToken);

    /// <summary>
    /// Web defaults give camelCase names, case-insensitive property matching and numbers read from
    /// strings; the instance is static and shared by all calls.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Order matters: tolerated 404, then error statuses, then 204, then plain text, then JSON.
    /// Only a 404 with permitirNoEncontrado, a 204 or a JSON null body yield default.
    /// </summary>
    private static async Task<T?> LeerAsync<T>(
        Func<Task<HttpResponseMessage>> enviar,
        CancellationToken cancellationToken,
        bool permitirNoEncontrado = false)
    {
        try
        {
            // The response is disposed when this method leaves, after the body has been fully read
            // into the result.
            using var respuesta = await enviar();
            // Must come before the success check, or a tolerated 404 would be turned into an
            // exception.
            if (permitirNoEncontrado && respuesta.StatusCode == HttpStatusCode.NotFound) return default;
            // The status code travels on the exception, so callers can tell a 404 or 409 apart,
            // and the transport catch below leaves it alone.
            if (!respuesta.IsSuccessStatusCode)
                throw new HttpRequestException(await ErrorAsync(respuesta, cancellationToken), null, respuesta.StatusCode);
            if (respuesta.StatusCode == HttpStatusCode.NoContent) return default;
            // Only string results with a text/plain content type skip JSON: a body abc comes back
            // as abc, while the same text under application/json would fail to parse.
            if (typeof(T) == typeof(string) && string.Equals(respuesta.Content.Headers.ContentType?.MediaType, "text/plain", StringComparison.OrdinalIgnoreCase))
                return (T)(object)await respuesta.Content.ReadAsStringAsync(cancellationToken);
            return await respuesta.Content.ReadFromJsonAsync<T>(JsonOptions, cancellationToken);
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            // Reached only when the caller's token was not cancelled, which is how an HttpClient
            // timeout shows up; a real caller cancellation passes through unchanged.
            throw new HttpRequestException("La API de proyecciones no respondió dentro del tiempo esperado.");
        }
        catch (JsonException ex)
        {
            // Covers a body whose shape does not match T, keeping the parser error as the inner
            // exception.
            throw new HttpRequestException("La respuesta de la API de proyecciones no coincide con el contrato esperado.", ex);
        }
        catch (HttpRequestException ex) when (ex.StatusCode is null && ex.InnerException is not JsonException)
        {
            // Only exceptions without a status code, such as connection failures, get this prefix;
            // status-bearing ones pass through unchanged.
            throw new HttpRequestException("No se pudo comunicar con la API de proyecciones: " + ex.Message, ex);
        }
    }

    /// <summary>
    /// Turns an error response into one line of text, preferring a message found in the body over
    /// the bare status summary.
    /// </summary>
    private static async Task<string> ErrorAsync(HttpResponseMessage respuesta, CancellationToken cancellationToken)
    {
        // A 500 gets a fixed message and its body is never read.
        if (respuesta.StatusCode == HttpStatusCode.InternalServerError)
        {
            return "NO SE PUDO COMPLETAR LA CONSULTA U OPERACIÓN EN PROYECCIONES (HTTP 500). CONTACTE A SOPORTE. SI ESTABA REGISTRANDO, ACTUALICE EL LISTADO ANTES DE REINTENTAR.";
        }
        var contenido = await respuesta.Content.ReadAsStringAsync(cancellationToken);
        string? mensaje = null;
        // An empty or whitespace body leaves mensaje null, so only the status summary is returned.
        if (!string.IsNullOrWhiteSpace(contenido))
        {
            // Invalid JSON is swallowed here so a plain-text body can still be used raw below.
            try
            {
                using var documento = JsonDocument.Parse(contenido);
                var raiz = documento.RootElement;
                // A body that is a bare JSON string is used directly as the message.
                if (raiz.ValueKind == JsonValueKind.String) mensaje = raiz.GetString();
                if (raiz.ValueKind == JsonValueKind.Object)
                {
                    // For problem-details style objects, detail wins; otherwise the first string
                    // in any array under errors is taken, e.g. {"errors":{"Monto":["Requerido"]}}
                    // gives Requerido.
                    if (raiz.TryGetProperty("detail", out var detalle) && detalle.ValueKind == JsonValueKind.String)
                        mensaje = detalle.GetString();
                    else if (raiz.TryGetProperty("errors", out var errores) && errores.ValueKind == JsonValueKind.Object)
                        mensaje = errores.EnumerateObject()
                            .Where(x => x.Value.ValueKind == JsonValueKind.Array)
                            .SelectMany(x => x.Value.EnumerateArray())
                            .Where(x => x.ValueKind == JsonValueKind.String)
                            .Select(x => x.GetString()).FirstOrDefault();
                    // title is the fallback when neither detail nor errors gave a string.
                    if (mensaje is null && raiz.TryGetProperty("title", out var titulo) && titulo.ValueKind == JsonValueKind.String)
                        mensaje = titulo.GetString();
                }
            }
            catch (JsonException)
            {
            }
            // Raw text is used only below 500, so bodies of 501 and higher without a recognized
            // message are left out; a 400 with {"x":1} would echo that JSON as the message.
            if (respuesta.StatusCode < HttpStatusCode.InternalServerError && mensaje is null)
                mensaje = contenido.Trim();
        }
        // ReasonPhrase comes from the response, e.g. HTTP 404 Not Found.
        var resumen = $"HTTP {(int)respuesta.StatusCode} {respuesta.ReasonPhrase}";
        return mensaje is null ? $"La API de proyecciones devolvió {resumen}." : $"La API de proyecciones devolvió {resumen}: {mensaje}";
    }

    /// <summary>
    /// RequeridoAsync turns a null body into an exception and does not tolerate 404, so a missing
    /// resource throws.
    /// </summary>
    public Task<ImpresoPorProyeccion?> GetImpresoPorAsync(CancellationToken ct = default)
        => RequeridoAsync<ImpresoPorProyeccion>("registro/impreso-por", ct);

    /// <summary>
    /// Prefixes api/proyecciones/ to the route; opcional is passed through as the 404 tolerance
    /// flag.
    /// </summary>
    private Task<T?> ConsultaAsync<T>(string ruta, CancellationToken ct, bool opcional = false)
        => LeerAsync<T>(() => EnviarAutenticadoAsync<object>(HttpMethod.Get, $"api/proyecciones/{ruta}", null, ct), ct, opcional);

    /// <summary>
    /// A 204 or a JSON null both end here as the empty-response exception; an empty list is not
    /// null and is returned normally.
    /// </summary>
    private async Task<T> RequeridoAsync<T>(string ruta, CancellationToken ct) where T : class
        => await ConsultaAsync<T>(ruta, ct) ?? throw new HttpRequestException("La API de Proyecciones devolvió una respuesta vacía.");

    public Task<CatalogosProyeccion?> GetCatalogosAsync(CancellationToken ct = default)
        => RequeridoAsync<CatalogosProyeccion>("registro/catalogos", ct);

    /// <summary>
    /// Optional: a 404 means no client was found and yields null. The identification is escaped for
    /// the query string.
    /// </summary>
    public Task<ClienteProspectoProyeccion?> GetClienteProspectoAsync(
        string identificacion, CancellationToken ct = default)
        => ConsultaAsync<ClienteProspectoProyeccion>(
            $"registro/cliente?identificacion={Uri.EscapeDataString(identificacion)}", ct, true);

    /// <summary>
    /// Same optional lookup as the client search, on the padron route.
    /// </summary>
    public Task<PersonaProyeccion?> GetPersonaAsync(string identificacion, CancellationToken ct = default)
        => ConsultaAsync<PersonaProyeccion>(
            $"registro/padron?identificacion={Uri.EscapeDataString(identificacion)}", ct, true);

    /// <summary>
    /// Required: a missing or null result throws instead of returning null.
    /// </summary>
    public Task<CoincidenciasProyeccion?> GetSimilaresAsync(string identificacion, CancellationToken ct = default)
        => RequeridoAsync<CoincidenciasProyeccion>(
            $"registro/similares?identificacion={Uri.EscapeDataString(identificacion)}", ct);

    public Task<List<EmpleadoProyeccion>?> GetDesembolsadoresAsync(CancellationToken ct = default)
        => RequeridoAsync<List<EmpleadoProyeccion>>("desembolsadores", ct);

    public Task<List<MotivoProyeccion>?> GetMotivosAsync(CancellationToken ct = default)
        => RequeridoAsync<List<MotivoProyeccion>>("motivos-rechazo", ct);

    /// <summary>
    /// The route is relative to api/proyecciones/, so only the escaped id and the suffix are given
    /// here.
    /// </summary>
    public Task<List<DesembolsoProyeccion>?> GetDesembolsosAsync(
        string id, CancellationToken ct = default)
        => RequeridoAsync<List<DesembolsoProyeccion>>($"{Uri.EscapeDataString(id)}/desembolsos", ct);

    public Task<EstadoOperativoProyeccion?> GetEstadoOperativoAsync(
        string id, CancellationToken ct = default)
        => RequeridoAsync<EstadoOperativoProyeccion>($"{Uri.EscapeDataString(id)}/estado-operativo", ct);

    /// <summary>
    /// The list goes out as a JSON array body in a PUT; any response body is discarded.
    /// </summary>
    public async Task AsignarAsync(string id, List<AsignacionProyeccion> cambios, CancellationToken ct = default)
        => await LeerAsync<object>(() => EnviarAutenticadoAsync(HttpMethod.Put,
            $"api/proyecciones/{Uri.EscapeDataString(id)}/asignaciones", cambios, ct), ct);

    public async Task EntregarAsync(string id, List<EntregaProyeccion> cambios, CancellationToken ct = default)
        => await LeerAsync<object>(() => EnviarAutenticadoAsync(HttpMethod.Put,
            $"api/proyecciones/{Uri.EscapeDataString(id)}/entregas", cambios, ct), ct);

    /// <summary>
    /// DELETE without a body; a 404 throws, since no tolerance flag is passed.
    /// </summary>
    public async Task EliminarDetalleAsync(string id, int detalle, CancellationToken ct = default)
        => await LeerAsync<object>(() => EnviarAutenticadoAsync<object>(HttpMethod.Delete,
            $"api/proyecciones/{Uri.EscapeDataString(id)}/detalles/{detalle}", null, ct), ct);

    public async Task EliminarAsync(string id, CancellationToken ct = default)
        => await LeerAsync<object>(() => EnviarAutenticadoAsync<object>(HttpMethod.Delete,
            $"api/proyecciones/{Uri.EscapeDataString(id)}", null, ct), ct);

    /// <summary>
    /// A 204 or null body raises the confirmation exception, so callers always get an
    /// EnvioProyeccion or an exception.
    /// </summary>
    public async Task<EnvioProyeccion> EnviarAsync(string id, CancellationToken ct = default)
        => await LeerAsync<EnvioProyeccion>(() => EnviarAutenticadoAsync<object>(HttpMethod.Post,
            $"api/proyecciones/{Uri.EscapeDataString(id)}/enviar", null, ct), ct)
        ?? throw new HttpRequestException("La API no confirmó el envío.");

    /// <summary>
    /// POST without a body; success is signalled only by the absence of an exception.
    /// </summary>
    public async Task FinalizarAsync(string id, CancellationToken ct = default)
        => await LeerAsync<object>(() => EnviarAutenticadoAsync<object>(HttpMethod.Post,
            $"api/proyecciones/{Uri.EscapeDataString(id)}/finalizar", null, ct), ct);
}

/// <summary>
/// Sent by CreateAsync through JsonContent.Create, which serializes with web defaults, so the
/// properties go out camel-cased as sucursalId and fechaProyeccion.
/// </summary>
public sealed record CrearProyeccionApiRequest(
    int SucursalId,
    DateOnly FechaProyeccion);
