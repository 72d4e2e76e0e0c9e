/*
 * Wraps the user-administration endpoints, with paths relative to the injected HttpClient's base
 * address. The two reads throw an HttpRequestException when the status is not a success; the
 * writes instead return null on success or a readable error text. All error text comes from
 * MensajeErrorAsync, so reads and writes describe failures the same way. For writes, timeouts and
 * transport failures also become text.
 */
using System.Net;
using System.Net.Http.Json;

namespace BrateDor.Galdavo.API.Servicios.Seguridad;

public sealed class UsuariosApiService(HttpClient httpClient)
{
    private const string Ruta = "api/autenticaciones/usuarios";

    public async Task<List<UsuarioResumen>> ListarAsync(int sucursalId, CancellationToken ct = default)
    {
        using var response = await httpClient.GetAsync($"{Ruta}?sucursalId={sucursalId}", ct);
        // A failing status throws here, so callers never mistake an error for an empty list.
        await AsegurarExitoAsync(response, ct);
        // A JSON body of null still yields an empty list.
        return await response.Content.ReadFromJsonAsync<List<UsuarioResumen>>(ct)
            ?? [];
    }

    public async Task<UsuarioResumen?> ObtenerAsync(Guid id, CancellationToken ct = default)
    {
        using var response = await httpClient.GetAsync($"{Ruta}/{id:D}", ct);
        // 404 is tested before AsegurarExitoAsync so that a missing user returns null instead of
        // throwing.
        if (response.StatusCode == HttpStatusCode.NotFound)
            return null;

        await AsegurarExitoAsync(response, ct);
        return await response.Content.ReadFromJsonAsync<UsuarioResumen>(ct);
    }

    public Task<string?> CrearAsync(CrearUsuarioRequest request, CancellationToken ct = default) =>
        EscribirAsync(() => httpClient.PostAsJsonAsync(Ruta, request, ct), ct);

    public Task<string?> ModificarAsync(Guid id, string nombre, CancellationToken ct = default) =>
        EscribirAsync(() => httpClient.PutAsJsonAsync($"{Ruta}/{id:D}", new { Nombre = nombre }, ct), ct);

    public Task<string?> EliminarAsync(Guid id, CancellationToken ct = default) =>
        EscribirAsync(() => httpClient.DeleteAsync($"{Ruta}/{id:D}", ct), ct);

    public Task<string?> CambiarClaveAsync(Guid id, string anterior, string nueva, CancellationToken ct = default) =>
        EscribirAsync(
            () => httpClient.PutAsJsonAsync(
                $"{Ruta}/{id:D}/clave",
                new { ClaveAnterior = anterior, ClaveNueva = nueva },
                ct),
            ct);

    public Task<string?> RecuperarAsync(Guid id, CancellationToken ct = default) =>
        EscribirAsync(() => httpClient.PostAsync($"{Ruta}/{id:D}/recuperacion", null, ct), ct);

    /// <summary>
    /// Callers treat null as success and any string as the message to show.
    /// </summary>
    private static async Task<string?> EscribirAsync(Func<Task<HttpResponseMessage>> send, CancellationToken ct)
    {
        try
        {
            using var response = await send();
            return response.IsSuccessStatusCode ? null : await MensajeErrorAsync(response, ct);
        }
        catch (OperationCanceledException) when (!ct.IsCancellationRequested)
        {
            // The filter only catches cancellation the caller did not request, such as an
            // HttpClient timeout; caller cancellation still propagates.
            return "La API de usuarios no respondió dentro del tiempo esperado.";
        }
        catch (HttpRequestException ex)
        {
            return "No se pudo comunicar con la API de usuarios: " + ex.Message;
        }
    }

    private static async Task AsegurarExitoAsync(HttpResponseMessage response, CancellationToken ct)
    {
        // The thrown exception keeps the status code, so callers can still branch on it.
        if (!response.IsSuccessStatusCode)
            throw new HttpRequestException(await MensajeErrorAsync(response, ct), null, response.StatusCode);
    }

    private static async Task<string> MensajeErrorAsync(HttpResponseMessage response, CancellationToken ct)
    {
        // Authorization failures get a fixed text without reading the body.
        if (response.StatusCode is HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden)
            return "No tiene una sesión válida o permiso para administrar usuarios.";

        var texto = await response.Content.ReadAsStringAsync(ct);
        // For example, a body of "Nombre en uso" with quotes and a trailing newline becomes Nombre
        // en uso, and an empty 500 response gives "...HTTP 500."
        return string.IsNullOrWhiteSpace(texto)
            ? $"La API de usuarios devolvió HTTP {(int)response.StatusCode}."
            : texto.Trim().Trim('"');
    }
}

public sealed record UsuarioResumen(
    Guid Id,
    string EmpleadoId,
    string EmpleadoNombre,
    string Nombre,
    string Estado,
    DateTimeOffset Fecha,
    string Correo);

/// <summary>
/// Serialized as the POST body in CrearAsync.
/// </summary>
public sealed record CrearUsuarioRequest(
    string EmpleadoId,
    string Nombre,
    string Contrasena,
    int SucursalId);
