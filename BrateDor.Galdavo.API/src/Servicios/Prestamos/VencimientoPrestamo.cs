/*
 * Holds an immutable identifier and active flag, compared by value.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos
{
    public sealed record VencimientoPrestamo(string Id, bool Activo);
}
