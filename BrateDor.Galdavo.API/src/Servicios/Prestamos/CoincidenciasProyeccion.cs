
/*
 * Groups two result lists, client matches and persons, into one immutable value.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;
public sealed record CoincidenciasProyeccion(List<CoincidenciaProyeccion> Clientes, List<PersonaProyeccion> Personas);
