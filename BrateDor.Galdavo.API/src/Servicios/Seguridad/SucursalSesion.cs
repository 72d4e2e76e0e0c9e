/*
 * Holds a branch's numeric id and display name for the session.
 */
namespace BrateDor.Galdavo.API.Servicios.Seguridad;

public sealed record SucursalSesion(int Id, string Nombre);
