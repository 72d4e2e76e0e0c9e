namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>Company and branch data printed in the projection reports ("Sucursal"/"SucursalInfo" tables).</summary>
public sealed record SucursalReporteApiResponse(int Id, string Nombre, string RazonSocial, string Ruc, string Eslogan, string Telefono, string Correo, string Direccion);

/// <summary>
/// One row per denied projection. ProyeccionFecha is a DateOnly, so no time or zone travels with
/// it.
/// </summary>
public sealed record DenegadoReporteApiResponse(string ProyeccionId, DateOnly ProyeccionFecha, string ClienteNombre, string Identificacion, decimal Monto, string Motivo, string DesembolsadorNombre);

public sealed record SolicitudImpulsadoApiResponse(string Id, decimal Monto);

public sealed record ActualizarSolicitudImpulsadoApiRequest(decimal Monto);
