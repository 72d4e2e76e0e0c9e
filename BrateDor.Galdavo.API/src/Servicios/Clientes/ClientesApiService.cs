using System.Net.Http.Json;
using static BrateDor.Galdavo.API.Servicios.ApiHttp;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed class ClientesApiService(HttpClient httpClient)
{
    /// <summary>
    /// Route prefix for every request in this class; it is relative, so it resolves against the
    /// HttpClient's BaseAddress.
    /// </summary>
    private const string Ruta = "api/clientes";
    /// <summary>
    /// Label handed to each ApiHttp helper with the request; it is not part of any URL.
    /// </summary>
    private const string Api = "clientes";

    /// <summary>
    /// Escapes the id so it stays one path segment. For example, an id "A/1" becomes
    /// "api/clientes/A%2F1" rather than a deeper route.
    /// </summary>
    private static string Cliente(string id) => $"{Ruta}/{Uri.EscapeDataString(id)}";

    /// <summary>
    /// A null result from the helper becomes an empty list, so callers of the list methods never
    /// receive null.
    /// </summary>
    public async Task<List<ClienteListaItemResponse>> GetListaAsync(int sucursalId, CancellationToken ct = default)
        => await ObtenerAsync<List<ClienteListaItemResponse>>(httpClient, Api, $"{Ruta}?sucursalId={sucursalId}", ct) ?? [];

    /// <summary>
    /// Unlike the list methods, single-item getters keep null in their result, and callers must
    /// check for it.
    /// </summary>
    public Task<ClienteDetalleResponse?> GetAsync(string id, CancellationToken ct = default)
        => ObtenerAsync<ClienteDetalleResponse>(httpClient, Api, Cliente(id), ct, nullSiNoExiste: true);

    /// <summary>
    /// The request is passed as a lambda, so nothing is sent until the helper invokes it.
    /// </summary>
    public Task<string?> CreateAsync(CrearClienteRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PostAsJsonAsync(Ruta, request, ct), ct);

    public Task<string?> UpdateAsync(string id, ActualizarClienteRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.PutAsJsonAsync(Cliente(id), request, ct), ct);

    public Task<string?> DeleteAsync(string id, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.DeleteAsync(Cliente(id), ct), ct);

    /// <summary>Generates on the server the client profile that the Pic report then reads.</summary>
    public Task GenerarPerfilAsync(string id, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsync($"{Cliente(id)}/perfil", null, ct), ct);

    /// <summary>
    /// Declared non-nullable, unlike the ObtenerAsync getters. The "D" format writes the Guid as
    /// hyphenated hex groups.
    /// </summary>
    public Task<ClienteCatalogos> GetCatalogosAsync(Guid paisId, CancellationToken ct = default)
        => RequeridoAsync<ClienteCatalogos>(httpClient, Api, $"{Ruta}/catalogos?paisId={paisId:D}", ct);

    public Task<EvaluacionCliente?> GetEconomicValueAsync(string clienteId, CancellationToken ct = default)
        => ObtenerAsync<EvaluacionCliente>(httpClient, Api, $"{Cliente(clienteId)}/evaluacion-economica", ct, nullSiNoExiste: true);

    /// <summary>
    /// EnviarAsync hands nothing back to the caller, unlike EscribirAsync, whose string? result is
    /// returned.
    /// </summary>
    public Task AddEconomicValueAsync(string clienteId, EvaluacionCliente evaluacion, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Cliente(clienteId)}/evaluacion-economica", evaluacion, ct), ct);

    public async Task<List<ReferenciaCatalogo>> GetTiposGarantiaAsync(string clienteId, CancellationToken ct = default)
        => await ObtenerAsync<List<ReferenciaCatalogo>>(httpClient, Api, $"{Cliente(clienteId)}/garantias/tipos", ct) ?? [];

    public async Task<List<GarantiaCliente>> GetGarantiasAsync(string clienteId, CancellationToken ct = default)
        => await ObtenerAsync<List<GarantiaCliente>>(httpClient, Api, $"{Cliente(clienteId)}/garantias", ct) ?? [];

    public Task CrearGarantiaAsync(string clienteId, GarantiaClienteRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PostAsJsonAsync($"{Cliente(clienteId)}/garantias", request, ct), ct);

    /// <summary>
    /// Both ids go in the route. The Guid, formatted with "D", is not escaped; only clienteId is.
    /// </summary>
    public Task ActualizarGarantiaAsync(string clienteId, Guid garantiaId, ActualizarGarantiaClienteRequest request, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.PutAsJsonAsync($"{Cliente(clienteId)}/garantias/{garantiaId:D}", request, ct), ct);

    public Task EliminarGarantiaAsync(string clienteId, Guid garantiaId, CancellationToken ct = default)
        => EnviarAsync(Api, () => httpClient.DeleteAsync($"{Cliente(clienteId)}/garantias/{garantiaId:D}", ct), ct);

    public async Task<List<ReferenciaResponse>> GetReferenciasAsync(string clienteId, CancellationToken ct = default)
        => await ObtenerAsync<List<ReferenciaResponse>>(httpClient, Api, $"{Cliente(clienteId)}/referencias", ct) ?? [];

    public Task<ReferenciaResponse?> GetReferenciaAsync(string clienteId, Guid referenciaId, CancellationToken ct = default)
        => ObtenerAsync<ReferenciaResponse>(httpClient, Api, $"{Cliente(clienteId)}/referencias/{referenciaId:D}", ct, nullSiNoExiste: true);

    public Task<ReferenciaCatalogos> GetReferenciasCatalogosAsync(string clienteId, Guid paisId, CancellationToken ct = default)
        => RequeridoAsync<ReferenciaCatalogos>(httpClient, Api, $"{Cliente(clienteId)}/referencias/catalogos?paisId={paisId:D}", ct);

    /// <summary>A new reference is posted; an existing one (referenciaId given) is replaced.</summary>
    public Task<string?> GuardarReferenciaAsync(string clienteId, Guid? referenciaId, ReferenciaRequest request, CancellationToken ct = default)
        => EscribirAsync(Api, () => referenciaId is null
            ? httpClient.PostAsJsonAsync($"{Cliente(clienteId)}/referencias", request, ct)
            : httpClient.PutAsJsonAsync($"{Cliente(clienteId)}/referencias/{referenciaId:D}", request, ct), ct);

    public Task<string?> DeleteReferenciaAsync(string clienteId, Guid referenciaId, CancellationToken ct = default)
        => EscribirAsync(Api, () => httpClient.DeleteAsync($"{Cliente(clienteId)}/referencias/{referenciaId:D}", ct), ct);

    /// <summary>Data for the no-debt letter; null when the client has none.</summary>
    public Task<ClienteConsulta?> GetDatosDocumentoAsync(string clienteId, CancellationToken ct = default)
        => ObtenerAsync<ClienteConsulta>(httpClient, Api, $"{Cliente(clienteId)}/carta-no-adeudo", ct, nullSiNoExiste: true);

    /// <summary>
    /// Nested in the service, so forms import it with a using static of ClientesApiService. Ciudad
    /// and Estado may be null.
    /// </summary>
    public sealed record ClienteListaItemResponse(
        string Id, string Nombre, string Cedula, string Sexo, string Celular, string Telefono,
        string Departamento, string? Ciudad, string? Estado, int DiasEnMora, int Edad);
}

/// <summary>
/// Positional record: the JSON properties bind to these parameters by name, so renaming one changes
/// the field it reads.
/// </summary>
public sealed record ClienteDetalleResponse(
    string Id, string Nombre, string? Identificacion, string Estado,
    string PrimerNombre, string? SegundoNombre, string PrimerApellido, string? SegundoApellido,
    string? Correo, DateOnly FechaNacimiento, string Celular, string? Telefono, string? DireccionPrimeraLinea,
    bool RelacionadoPersonaExpuestaPolitica, DateOnly? IdentificacionFechaEmision, DateOnly? IdentificacionFechaVencimiento,
    Guid EstadoCivilId, Guid TipoPersonaId, Guid GeneroId, Guid TipoIdentificacionId,
    Guid DireccionDepartamentoId, Guid DireccionCiudadId,
    int ObligacionId, int CantidadPrestamos, int DiasEnMora, bool Excluir, string Tipo, int SucursalId, int? CodigoExterno);

/// <summary>Same fields as CrearClienteRequest; the id goes in the route.</summary>
public sealed class ActualizarClienteRequest
{
    public int ObligacionId { get; set; }
    /// <summary>
    /// Non-nullable strings start empty, so an unset one is sent as "" rather than null.
    /// </summary>
    public string Nombre { get; set; } = string.Empty;
    public string? Identificacion { get; set; }
    public string? Correo { get; set; }
    public DateOnly FechaNacimiento { get; set; }
    public string? Telefono { get; set; }
    public string Celular { get; set; } = string.Empty;
    public string Estado { get; set; } = string.Empty;
    public int CantidadPrestamos { get; set; }
    public int DiasEnMora { get; set; }
    public bool Excluir { get; set; }
    public string Tipo { get; set; } = string.Empty;
    public int SucursalId { get; set; }
    public DateOnly? IdentificacionFechaEmision { get; set; }
    public DateOnly? IdentificacionFechaVencimiento { get; set; }
    public Guid EstadoCivilId { get; set; }
    public Guid GeneroId { get; set; }
    public bool RelacionadoPersonaExpuestaPolitica { get; set; }
    public Guid TipoIdentificacionId { get; set; }
    public Guid TipoPersonaId { get; set; }
    public string PrimerApellido { get; set; } = string.Empty;
    public string PrimerNombre { get; set; } = string.Empty;
    public string? SegundoApellido { get; set; }
    public string? SegundoNombre { get; set; }
    public int? CodigoExterno { get; set; }
    /// <summary>
    /// ClienteDetalleResponse has no DireccionPaisId, so this must be filled from another source
    /// when the request is built from a detail.
    /// </summary>
    public Guid DireccionPaisId { get; set; }
    public Guid DireccionDepartamentoId { get; set; }
    public Guid DireccionCiudadId { get; set; }
    public string DireccionPrimeraLinea { get; set; } = string.Empty;
}
