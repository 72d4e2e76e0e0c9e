/*
 * Immutable reference input with name, alias, phone, catalog Guids and an address line, but no
 * identification or verification fields.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record ReferenciaRequest(
    string Nombre,
    string ConocidoComo,
    string Telefono,
    Guid GeneroId,
    Guid PaisId,
    Guid DepartamentoId,
    Guid CiudadId,
    string PrimeraLinea);
