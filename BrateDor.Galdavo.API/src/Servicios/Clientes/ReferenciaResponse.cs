/*
 * Reference output that adds an Id, optional identification and its type, gender and city names
 * next to their Guids, and a Verificada flag; country and department are given only as Guids.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record ReferenciaResponse(
    Guid Id,
    string Nombre,
    string ConocidoComo,
    string? Identificacion,
    string? TipoIdentificacion,
    string Telefono,
    Guid GeneroId,
    string Genero,
    Guid PaisId,
    Guid DepartamentoId,
    Guid CiudadId,
    string Ciudad,
    string PrimeraLinea,
    bool Verificada);
