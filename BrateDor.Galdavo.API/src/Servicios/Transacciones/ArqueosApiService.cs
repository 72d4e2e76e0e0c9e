/*
 * Wraps the arqueos endpoints of a remote HTTP API for the signed-in session. Each public method
 * builds a relative path under "api/arqueos/", escaping caller-supplied identifiers, and goes
 * through GetAsync (deserializes a JSON body) or WriteAsync (discards the body). Both call
 * SendAsync, which checks the shared session token, attaches it as a Bearer header and turns
 * non-success responses into HttpRequestException. A 401 response clears the session, so later
 * calls fail before reaching the network until a new login.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class ArqueosApiService
{
	private readonly HttpClient _http;
	private readonly AutenticacionesSessionState _session;
	public ArqueosApiService(HttpClient httpClient, AutenticacionesSessionState session) { _http = httpClient; _session = session; }
	/// <summary>
	/// Escapes a value so it stays a single path or query segment, so a "/" inside an id cannot
	/// change which endpoint is hit.
	/// </summary>
	private static string Id(string id) => Uri.EscapeDataString(id);
	public Task<List<ArqueoGeneralDto>> GeneralesAsync(CancellationToken ct = default) => GetAsync<List<ArqueoGeneralDto>>("generales", ct);
	public Task<List<ArqueoIndividualDto>> IndividualesAsync(string id, CancellationToken ct = default) => GetAsync<List<ArqueoIndividualDto>>($"generales/{Id(id)}/individuales", ct);
	public Task<ArqueoDetalleDto> ObtenerAsync(string id, CancellationToken ct = default) => GetAsync<ArqueoDetalleDto>($"individuales/{Id(id)}", ct);
	public Task PrepararAsync(string id, CancellationToken ct = default) => WriteAsync(HttpMethod.Post, $"individuales/{Id(id)}/preparar", null, ct);
	public Task ConteoAsync(string id, string moneda, ConteoRequest request, CancellationToken ct = default) => WriteAsync(HttpMethod.Put, $"individuales/{Id(id)}/conteos/{Id(moneda)}", request, ct);
	public Task EliminarConteoAsync(string id, string moneda, int registroId, CancellationToken ct = default) => WriteAsync(HttpMethod.Delete, $"individuales/{Id(id)}/conteos/{Id(moneda)}/{registroId}", null, ct);
	public Task MinutaAsync(string id, MinutaRequest request, CancellationToken ct = default) => WriteAsync(HttpMethod.Put, $"individuales/{Id(id)}/minutas", request, ct);
	public Task DepositoAsync(string id, DepositoRequest request, CancellationToken ct = default) => WriteAsync(HttpMethod.Put, $"individuales/{Id(id)}/depositos/validacion", request, ct);
	public Task FinalizarAsync(string id, FinalizarRequest request, CancellationToken ct = default) => WriteAsync(HttpMethod.Put, $"individuales/{Id(id)}/finalizacion", request, ct);
	public Task FinalizarGeneralAsync(string id, CancellationToken ct = default) => WriteAsync(HttpMethod.Put, $"generales/{Id(id)}/finalizacion", null, ct);
	/// <summary>
	/// A null id is sent as an empty "id=" parameter, and a null date formats as an empty string,
	/// giving "desde=&amp;hasta=" rather than leaving the parameters out.
	/// </summary>
	public Task<ReporteArqueoDto> ReporteAsync(string tipo, string? id = null, DateTime? desde = null, DateTime? hasta = null, CancellationToken ct = default) => GetAsync<ReporteArqueoDto>($"reportes/{Id(tipo)}?id={Id(id ?? "")}&desde={desde:yyyy-MM-dd}&hasta={hasta:yyyy-MM-dd}", ct);
	/// <summary>
	/// A body that deserializes to null, such as the literal JSON null, is treated as an error
	/// instead of being returned to the caller.
	/// </summary>
	private async Task<T> GetAsync<T>(string path, CancellationToken ct) { using var response = await SendAsync(HttpMethod.Get, path, null, ct); return await response.Content.ReadFromJsonAsync<T>(ct) ?? throw new HttpRequestException("LA API DE ARQUEOS DEVOLVIÓ UNA RESPUESTA VACÍA"); }
	/// <summary>
	/// The response is disposed as soon as it arrives. Success means only that SendAsync did not
	/// throw.
	/// </summary>
	private async Task WriteAsync(HttpMethod method, string path, object? body, CancellationToken ct) { using var response = await SendAsync(method, path, body, ct); }
	private async Task<HttpResponseMessage> SendAsync(HttpMethod method, string path, object? body, CancellationToken ct)
	{
		// The session is checked locally before sending, so an absent or expired token fails with
		// InvalidOperationException and no request is made.
		if (string.IsNullOrWhiteSpace(_session.Token) || _session.ExpiraEn <= DateTimeOffset.UtcNow) throw new InvalidOperationException("LA SESIÓN HA EXPIRADO. INICIE SESIÓN NUEVAMENTE.");
		// The path is relative, so it resolves against the HttpClient's BaseAddress.
		using var request = new HttpRequestMessage(method, "api/arqueos/" + path);
		request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _session.Token);
		if (body is not null) request.Content = JsonContent.Create(body);
		var response = await _http.SendAsync(request, ct);
		// On success the caller owns the response and must dispose it, as GetAsync and WriteAsync
		// do with "using".
		if (response.IsSuccessStatusCode) return response;
		using (response)
		{
			var message = $"LA API DE ARQUEOS DEVOLVIÓ HTTP {(int)response.StatusCode}";
			// Clearing the session makes the check at the top of this method reject every later
			// call until the session is set again.
			if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) _session.Limpiar();
			// Prefers a string "detail" property from a JSON error body as the message. A body
			// that is not valid JSON is ignored, and the generic status message is kept.
			try { var error = await response.Content.ReadFromJsonAsync<JsonElement>(ct); if (error.ValueKind == JsonValueKind.Object && error.TryGetProperty("detail", out var detail) && detail.ValueKind == JsonValueKind.String) message = detail.GetString()!; } catch (JsonException) { }
			throw new HttpRequestException(message, null, response.StatusCode);
		}
	}
}
