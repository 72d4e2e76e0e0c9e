using System.Net.Http.Json;
using System.Text.Json;
using BrateDor.Galdavo.API.Servicios.Reportes;
using static BrateDor.Galdavo.API.Servicios.ApiHttp;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed class PrestamosApiService(HttpClient httpClient)
{
    private const string Ruta = "api/prestamos";
    /// <summary>
    /// Also shown to users: the empty-reply message of the report call interpolates it, hence the
    /// accented text.
    /// </summary>
    private const string Api = "préstamos";

    /// <summary>
    /// Same escaping rule as the client routes: the id always stays one path segment.
    /// </summary>
    private static string Prestamo(string id) => $"{Ruta}/{Uri.EscapeDataString(id)}";

    /// <summary>The branch comes from the session token.</summary>
    public Task<IndicadoresPrestamosResponse> GetIndicadoresAsync(CancellationToken ct = default)
        => RequeridoAsync<IndicadoresPrestamosResponse>(httpClient, Api, $"{Ruta}/indicadores", ct);

    public async Task<List<CierrePrimItem>> GetCierresPrimAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<CierrePrimItem>>(httpClient, Api, $"{Ruta}/cierres-prim", ct) ?? [];

    /// <summary>Runs on the server the report named by its class, with its parameters by name.</summary>
    public async Task<ReporteDatos> GetReporteGeneralAsync(string reporte, Dictionary<string, JsonElement> parametros, CancellationToken ct = default)
        => await LeerAsync<ReporteDatos>(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/reportes/{Uri.EscapeDataString(reporte)}", parametros, ct), ct)
           ?? throw new HttpRequestException($"La API de {Api} devolvió una respuesta vacía.");

    /// <summary>
    /// Unlike the indicators, the list takes the branch explicitly in the query string.
    /// </summary>
    public async Task<List<PrestamoListaItemResponse>> GetListaAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<PrestamoListaItemResponse>>(httpClient, Api, $"{Ruta}?sucursalId={sucursalId}", ct) ?? [];

    public Task<PrestamoDetalleResponse?> GetAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<PrestamoDetalleResponse>(httpClient, Api, Prestamo(id), ct, nullSiNoExiste: true);

    public Task<string?> CreateAsync(CrearPrestamoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync(Ruta, request, ct), ct);

    public Task<string?> UpdateAsync(string id, ActualizarPrestamoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PutAsJsonAsync(Prestamo(id), request, ct), ct);

    public Task<string?> DeleteAsync(string id, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.DeleteAsync(Prestamo(id), ct), ct);

    /// <summary>
    /// The gestor and promotor changes send the same ActualizarGestorRequest body; only the route
    /// segment tells them apart.
    /// </summary>
    public Task<string?> UpdateGestorAsync(string prestamoId, string empleadoId, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PutAsJsonAsync($"{Prestamo(prestamoId)}/gestor", new ActualizarGestorRequest(empleadoId), ct), ct);

    public Task<string?> UpdatePromotorAsync(string prestamoId, string empleadoId, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PutAsJsonAsync($"{Prestamo(prestamoId)}/promotor", new ActualizarGestorRequest(empleadoId), ct), ct);

    /// <summary>Moves the origin collector's active loans to the destination one.</summary>
    public Task<string?> TrasladarCarteraAsync(string origenId, string destinoId, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/traslados-cartera", new TrasladarCarteraRequest(origenId, destinoId), ct), ct);

    /// <summary>The purpose of the loan's approved request; null when there is none.</summary>
    public Task<string?> GetSolicitudAprobadaAsync(string prestamoId, CancellationToken ct = default)
        => ObtenerAsync<string>(httpClient, Api, $"{Prestamo(prestamoId)}/solicitud-aprobada", ct, nullSiNoExiste: true);

    /// <summary>
    /// May return null. RequeridoAsync is used instead where a value is required, as in
    /// GetDispensaAsync.
    /// </summary>
    public Task<ReestructuracionPreparacionResponse?> GetPreparacionReestructuracionAsync(string prestamoId, CancellationToken ct = default)
        => ObtenerAsync<ReestructuracionPreparacionResponse>(httpClient, Api, $"{Prestamo(prestamoId)}/reestructuracion", ct, nullSiNoExiste: true);

    public async Task<List<TerminoPagoLookupResponse>> GetTerminosPagoAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<TerminoPagoLookupResponse>>(httpClient, Api, $"{Ruta}/terminos-pago", ct) ?? [];

    /// <summary>
    /// Same route as GetPreparacionReestructuracionAsync; the POST verb selects the restructuring
    /// itself rather than its preparation.
    /// </summary>
    public Task<string?> ReestructurarAsync(string prestamoId, ReestructurarPrestamoRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync($"{Prestamo(prestamoId)}/reestructuracion", request, ct), ct);

    public async Task<List<EstadoPrestamoItem>> GetEstadosAsync(string prestamoId, CancellationToken ct = default)
        => await ObtenerAsync<List<EstadoPrestamoItem>>(httpClient, Api, $"{Prestamo(prestamoId)}/estados", ct) ?? [];

    /// <summary>
    /// The change is a PUT to the singular "estado" segment, while the history is read from
    /// "estados".
    /// </summary>
    public Task CambiarEstadoAsync(string prestamoId, CambiarEstadoRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PutAsJsonAsync($"{Prestamo(prestamoId)}/estado", request, ct), ct);

    /// <summary>
    /// Non-nullable result, unlike the preparation read for a restructuring.
    /// </summary>
    public Task<DispensaPreparacion> GetDispensaAsync(string prestamoId, CancellationToken ct = default)
        => RequeridoAsync<DispensaPreparacion>(httpClient, Api, $"{Prestamo(prestamoId)}/dispensa", ct);

    public Task DispensarAsync(string prestamoId, DispensaRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Prestamo(prestamoId)}/dispensa", request, ct), ct);

    public async Task<List<GarantiaPrestamo>> GetGarantiasAsync(string prestamoId, CancellationToken ct = default)
        => await ObtenerAsync<List<GarantiaPrestamo>>(httpClient, Api, $"{Prestamo(prestamoId)}/garantias", ct) ?? [];

    /// <summary>Replaces the loan's whole selection of guarantees.</summary>
    public Task GuardarGarantiasAsync(string prestamoId, List<AsignarGarantiaRequest> seleccion, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PutAsJsonAsync($"{Prestamo(prestamoId)}/garantias", seleccion, ct), ct);

    /// <summary>
    /// Same route as GuardarGarantiasAsync, but a POST with one item where that method PUTs the
    /// whole list. Keep the verbs distinct.
    /// </summary>
    public Task AsignarGarantiaAsync(string prestamoId, AsignarGarantiaRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Prestamo(prestamoId)}/garantias", request, ct), ct);

    /// <summary>
    /// lineaId is the loan's line key in the route, written with "D" like the other Guids.
    /// </summary>
    public Task EliminarGarantiaAsync(string prestamoId, Guid lineaId, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.DeleteAsync($"{Prestamo(prestamoId)}/garantias/{lineaId:D}", ct), ct);

    /// <summary>The loans of the session's branch that a request can be made for.</summary>
    public async Task<List<PrestamoParaSolicitud>> GetPrestamosSolicitudAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<PrestamoParaSolicitud>>(httpClient, Api, $"{Ruta}/solicitudes/prestamos", ct) ?? [];

    public Task CrearSolicitudAsync(SolicitudPrestamoRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/solicitudes", request, ct), ct);

    /// <summary>
    /// Shares the "solicitudes" prefix; the extra "asunciones" segment routes to the assumption
    /// endpoints.
    /// </summary>
    public Task CrearAsuncionAsync(SolicitudAsuncionRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/solicitudes/asunciones", request, ct), ct);

    public async Task<List<SolicitudPrestamoItem>> GetSolicitudesAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<SolicitudPrestamoItem>>(httpClient, Api, $"{Ruta}/solicitudes", ct) ?? [];

    public async Task<List<SolicitudAsuncionItem>> GetAsuncionesAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<SolicitudAsuncionItem>>(httpClient, Api, $"{Ruta}/solicitudes/asunciones", ct) ?? [];

    /// <summary>The loans (id and balance) that an assumption request takes over.</summary>
    public async Task<List<CreditoAsuncionRequest>> GetCreditosAsuncionAsync(string asuncionId, CancellationToken ct = default)
        => await ObtenerAsync<List<CreditoAsuncionRequest>>(httpClient, Api, $"{Ruta}/solicitudes/asunciones/{Uri.EscapeDataString(asuncionId)}/creditos", ct) ?? [];

    /// <summary>
    /// The request id is escaped like a loan id. The same RevisionSolicitudRequest body serves both
    /// this review and the assumption review.
    /// </summary>
    public Task<string?> RevisarSolicitudAsync(string id, RevisionSolicitudRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/solicitudes/{Uri.EscapeDataString(id)}/revision", request, ct), ct);

    public Task<string?> RevisarAsuncionAsync(string id, RevisionSolicitudRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync($"{Ruta}/solicitudes/asunciones/{Uri.EscapeDataString(id)}/revision", request, ct), ct);

    public async Task<List<ModalidadPrestamoLookupResponse>> GetModalidadesAsync(CancellationToken ct = default)
        => await ObtenerAsync<List<ModalidadPrestamoLookupResponse>>(httpClient, Api, $"{Ruta}/registro/modalidades", ct) ?? [];

    public async Task<List<ClienteRegistroLookupResponse>> GetClientesRegistroAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<ClienteRegistroLookupResponse>>(httpClient, Api, $"{Ruta}/registro/clientes?sucursalId={sucursalId}", ct) ?? [];

    public async Task<List<EmpleadoRegistroLookupResponse>> GetEmpleadosRegistroAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<EmpleadoRegistroLookupResponse>>(httpClient, Api, $"{Ruta}/registro/empleados?sucursalId={sucursalId}", ct) ?? [];

    /// <summary>
    /// The route is under "registro", not under a loan; the client id is escaped here too.
    /// </summary>
    public Task<ClienteRegistroDetalleResponse?> GetClienteRegistroAsync(string clienteId, CancellationToken ct = default)
        => ObtenerAsync<ClienteRegistroDetalleResponse>(httpClient, Api, $"{Ruta}/registro/clientes/{Uri.EscapeDataString(clienteId)}", ct, nullSiNoExiste: true);

    /// <summary>What the branch may still disburse as boosted loans today; null means no limit.</summary>
    public Task<decimal?> GetSaldoImpulsadoHoyAsync(int sucursalId, CancellationToken ct = default)
        => ObtenerAsync<decimal?>(httpClient, Api, $"{Ruta}/impulsados/saldo-hoy?sucursalId={sucursalId}", ct);

    public Task<ContratoPrestamoDatos?> GetDatosContratoAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<ContratoPrestamoDatos>(httpClient, Api, $"{Prestamo(id)}/contrato", ct, nullSiNoExiste: true);

    public Task<AvisoCobroDatos?> GetDatosAvisoCobroAsync(string prestamoId, CancellationToken ct = default)
        => ObtenerAsync<AvisoCobroDatos>(httpClient, Api, $"{Prestamo(prestamoId)}/aviso-cobro", ct, nullSiNoExiste: true);

    /// <summary>
    /// Nested like the client list item. GestorId and ModalidadReal may be null.
    /// </summary>
    public sealed record PrestamoListaItemResponse(
        string Id, string Cliente, string Cedula, string RazonSocial, string DescripcionCredito,
        string Modalidad, string? ModalidadReal, decimal PlazoMensual, decimal ImporteCredito, int CantidadCuotas,
        decimal MontoCuota, int DiasEnMora, decimal Interes, decimal Total, DateTime FechaDesembolso, DateTime FechaVencimiento,
        decimal Saldo, string Estado, decimal SaldoEnMora, decimal InteresMoratorio, string Tipo, string Gestor, string? GestorId);
}
