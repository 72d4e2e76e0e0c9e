namespace BrateDor.Galdavo.API.Servicios.Empresa;

/// <summary>
/// Respuesta del servidor para consultar empleados.
/// </summary>
public sealed record EmpleadoResponse(
    string Id,
    DateTimeOffset FechaIngreso,
    string Nombre,
    string Cedula,
    string Direccion,
    string Telefono,
    int CargoId,
    string? Cargo,
    string Correo,
    DateTimeOffset Fecha,
    string Estado,
    int SucursalId);

/// <summary>Respuesta del servidor para el catálogo activo de cargos.</summary>
public sealed record CargoResponse(int Id, string Nombre);

/// <summary>
/// Solicitud de registro de empleado.
/// </summary>
public sealed class CrearEmpleadoRequest
{
    /// <summary>
    /// Init-only properties are filled with an object initializer when the form is built and cannot
    /// change afterwards.
    /// </summary>
    public DateTimeOffset FechaIngreso { get; init; }
    public string Nombre { get; init; } = string.Empty;
    public string Cedula { get; init; } = string.Empty;
    public string? Direccion { get; init; }
    public string? Telefono { get; init; }
    /// <summary>
    /// A CargoId of zero is sent as 0 and not left out; the server decides whether it is valid.
    /// </summary>
    public int CargoId { get; init; }
    public string? Correo { get; init; }
    public int SucursalId { get; init; }
}

/// <summary>
/// Solicitud de actualización de empleado.
/// </summary>
public sealed class ActualizarEmpleadoRequest
{
    /// <summary>
    /// FechaIngreso and SucursalId are not part of this request, so an update does not send them.
    /// </summary>
    public string Nombre { get; init; } = string.Empty;
    public string Cedula { get; init; } = string.Empty;
    public string? Direccion { get; init; }
    public string? Telefono { get; init; }
    public int CargoId { get; init; }
    public string? Correo { get; init; }
}

/// <summary>Contrato de POST /api/empleados/cargos; el servidor genera Id.</summary>
public sealed record CrearCargoRequest(string Nombre);
