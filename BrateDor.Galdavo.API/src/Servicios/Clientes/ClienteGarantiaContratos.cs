using System.ComponentModel.DataAnnotations;
using BrateDor.Galdavo.Models;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>Solicitud para crear o actualizar una garantía del cliente.</summary>
public sealed record GarantiaClienteRequest(
    Guid Id,
    [Required, StringLength(128)] string Nombre,
    [StringLength(64)]  string? Color,
    [StringLength(64)]  string? Serie,
    int Anno,
    [Range(typeof(decimal), "0.0001", "99999999999999.9999")] decimal Valor,
    [StringLength(256)] string? Notas,
    Guid TipoId,
    bool Asignar
);

/// <summary>Payload de actualización de garantía (sin Id, viene en la ruta).</summary>
public sealed record ActualizarGarantiaClienteRequest(
    [Required, StringLength(128)] string Nombre,
    [StringLength(64)]  string? Color,
    [StringLength(64)]  string? Serie,
    int Anno,
    [Range(typeof(decimal), "0.0001", "99999999999999.9999")] decimal Valor,
    [StringLength(256)] string? Notas,
    Guid TipoId
);

/// <summary>Representa un registro de consulta de cliente.</summary>
public sealed record ClienteConsulta(
    string Id,
    string NormalizedDisplayName,
    string Cedula,
    string Estado,
    int Cycles,
    string Tipo,
    string Sucursal,
    int SucursalId,
    int GeneroId
);

/// <summary>
/// Request body with only the client's national ID (Cedula), which identifies the client to
/// transfer. Cedula carries no validation attributes here, so a null or empty value reaches
/// whatever handles the request unchecked by model validation.
/// </summary>
public sealed record TrasladarClienteRequest(
    string Cedula
);
