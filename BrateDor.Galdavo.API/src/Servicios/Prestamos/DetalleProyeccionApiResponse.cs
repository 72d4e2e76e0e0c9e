/*
 * Declares three sealed positional records that only carry data, with no behavior beyond the value
 * equality, deconstruction and with-expressions that C# generates for records.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Keys mix strings and Guids, and the four Guid? fields are the only value-type members that may
/// hold null.
/// </summary>
public sealed record DetalleProyeccionApiResponse(
    int Id,
    string ProyeccionId,
    string EmpleadoId,
    string DesembolsadorId,
    string ClienteId,
    string PrestamoId,
    string ClienteNombre,
    string Identificacion,
    decimal Monto,
    decimal DeduccionMonto,
    decimal ReestructuracionMonto,
    decimal Total,
    DateTimeOffset Fecha,
    DateOnly ProyeccionFecha,
    string Estado,
    Guid EstadoId,
    string DesembolsadorNombre,
    Guid ColocacionTipoId,
    string DeduccionId,
    string ReestructuracionId,
    Guid? DenegadoMotivoId,
    Guid? TipoModalidadId,
    Guid? TipoCreditoId,
    Guid? TipoAgrupacionId,
    string ColocacionTipoNombre);

public sealed record CatalogoProyeccion(
    Guid Id,
    string Value,
    string Mask,
    int Days,
    int Code);

/// <summary>
/// Keyed by a string Id, unlike CatalogoProyeccion, which uses a Guid.
/// </summary>
public sealed record EmpleadoProyeccion(
    string Id,
    string Value,
    int RoleId);
