using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using static BrateDor.Galdavo.API.Servicios.ApiHttp;

namespace BrateDor.Galdavo.API.Servicios.Seguridad;

/// <summary>
/// Signs in and switches branch; both fill the session token that the other clients send.
/// </summary>
public sealed class AutenticacionesApiService(HttpClient httpClient, AutenticacionesSessionState session)
{
    private const string Ruta = "api/autenticaciones";
    private const string Api = "autenticaciones";

    /// <summary>
    /// Rejected credentials (401) give a result without Usuario; other failures, 429 among them,
    /// throw HttpRequestException with the status code.
    /// </summary>
    public async Task<InicioSesionResponse> IniciarSesionAsync(string usuario, string contrasena, string version, CancellationToken ct = default)
    {
        session.Limpiar();
        var resultado = await LeerAsync<InicioSesionResponse>(Api,
            () => httpClient.PostAsJsonAsync($"{Ruta}/sesiones", new { Usuario = usuario, Contrasena = contrasena, Version = version }, ct),
            ct, HttpStatusCode.Unauthorized) ?? new InicioSesionResponse(false, null, null, null, default);
        if (resultado.Usuario is not null && !string.IsNullOrWhiteSpace(resultado.Token))
        {
            session.Token = resultado.Token;
            session.ExpiraEn = resultado.ExpiraEn;
        }
        return resultado;
    }

    /// <summary>Asks for a token for another branch; the new token replaces the session's.</summary>
    public async Task SwitchContextAsync(int sucursalId, CancellationToken ct = default)
    {
        var sesion = await LeerAsync<SesionTokenResponse>(Api, async () =>
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, $"{Ruta}/contexto") { Content = JsonContent.Create(new { SucursalId = sucursalId }) };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", session.Token);
            return await httpClient.SendAsync(request, ct);
        }, ct) ?? throw new HttpRequestException($"La API de {Api} devolvió una respuesta vacía.");
        session.Token = sesion.Token;
        session.ExpiraEn = sesion.ExpiraEn;
    }
}

public sealed record InicioSesionResponse(bool VersionObsoleta, string? VersionRequerida, UsuarioSesion? Usuario, string? Token, DateTimeOffset ExpiraEn);

public sealed record UsuarioSesion(int SucursalId, string SucursalNombre, string EmpleadoId, string EmpleadoNombre, string CargoNombre, int CargoId, string UsuarioNombre);

public sealed record SesionTokenResponse(string Token, DateTimeOffset ExpiraEn);
