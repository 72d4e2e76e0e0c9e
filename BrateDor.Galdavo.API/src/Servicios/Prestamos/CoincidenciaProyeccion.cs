
/*
 * Immutable record carrying one match's identification, name and branch as strings.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;
public sealed record CoincidenciaProyeccion(string Identification, string Name, string Branch);
