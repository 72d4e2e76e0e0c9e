/*
 * Groups six lists of catalog entries, with cities kept as their own record type.
 */
namespace BrateDor.Galdavo.API.Servicios.Clientes;

public sealed record class ClienteCatalogos(
    List<ClienteCatalogo> Identificaciones,
    List<ClienteCatalogo> Generos,
    List<ClienteCatalogo> TiposPersona,
    List<ClienteCatalogo> EstadosCiviles,
    List<ClienteCatalogo> Departamentos,
    List<ClienteCiudad> Ciudades
);
