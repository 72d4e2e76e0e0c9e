using System.Net.Http.Json;
using static BrateDor.Galdavo.API.Servicios.ApiHttp;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class AbonosApiService(HttpClient httpClient)
{
    private const string Ruta = "api/abonos";
    /// <summary>
    /// Label for the shared helpers, not part of any URL.
    /// </summary>
    private const string Api = "abonos";

    private static string Abono(string id) => $"{Ruta}/{Uri.EscapeDataString(id)}";

    /// <summary>The branch comes from the session token.</summary>
    public Task<IndicadoresAbonosResponse> GetIndicadoresAsync(CancellationToken ct = default)
        => RequeridoAsync<IndicadoresAbonosResponse>(httpClient, Api, $"{Ruta}/indicadores", ct);

    public async Task<List<AbonoListaItemResponse>> GetListaAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<AbonoListaItemResponse>>(httpClient, Api, $"{Ruta}?sucursalId={sucursalId}", ct) ?? [];

    public Task<AbonoResponse?> GetAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<AbonoResponse>(httpClient, Api, Abono(id), ct, nullSiNoExiste: true);

    public Task<string?> CreateAsync(CrearAbonoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync(Ruta, request, ct), ct);

    public Task<string?> UpdateAsync(string id, ModificarAbonoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PutAsJsonAsync(Abono(id), request, ct), ct);

    /// <summary>Voids the payment; the server reverses it on the loan.</summary>
    public Task<string?> DeleteAsync(string id, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.DeleteAsync(Abono(id), ct), ct);

    /// <summary>
    /// The answer is nullable: a caller must decide how a null counts before allowing the change.
    /// </summary>
    public Task<bool?> PuedeCambiarAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<bool?>(httpClient, Api, $"{Abono(id)}/puede-cambiar", ct);

    /// <summary>
    /// Same nullable rule as PuedeCambiarAsync.
    /// </summary>
    public Task<bool?> PuedeEliminarAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<bool?>(httpClient, Api, $"{Abono(id)}/puede-eliminar", ct);

    /// <summary>Moves the payment to another loan; the server recalculates both loans.</summary>
    public Task<string?> TrasladarAsync(string abonoId, TrasladarAbonoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync($"{Abono(abonoId)}/traslado", request, ct), ct);

    /// <summary>
    /// Returns every active loan; AvisoDeCobro keeps only those with SaldoEnMora above zero.
    /// </summary>
    public async Task<List<PrestamoParaAbonoResponse>> GetPrestamosActivosAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<PrestamoParaAbonoResponse>>(httpClient, Api, $"{Ruta}/prestamos-activos?sucursalId={sucursalId}", ct) ?? [];

    /// <summary>
    /// This route lives under api/abonos, not api/prestamos. The loan id is escaped as one segment.
    /// </summary>
    public Task<SaldoCancelacionResponse?> GetSaldoCancelacionAsync(string prestamoId, CancellationToken ct = default)
        => ObtenerAsync<SaldoCancelacionResponse>(httpClient, Api, $"{Ruta}/prestamos/{Uri.EscapeDataString(prestamoId)}/saldo-cancelacion", ct, nullSiNoExiste: true);
}

/// <summary>
/// Banco and NumeroReferencia may be null; the other fields are required by type.
/// </summary>
public sealed record CrearAbonoRequest(string PrestamoId, string EmpleadoId, decimal Monto, string Metodo, string? Banco, string? NumeroReferencia);

/// <summary>Amount that cancels the loan, as of ConsultadoEn (server time, UTC-6).</summary>
public sealed record SaldoCancelacionResponse(string PrestamoId, decimal? Monto, DateTimeOffset ConsultadoEn);
