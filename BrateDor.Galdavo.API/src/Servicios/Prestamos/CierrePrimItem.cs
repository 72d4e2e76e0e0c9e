/*
 * Holds one closing entry and formats its period, version and id as a label.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record CierrePrimItem(int Id, string Periodo, DateOnly FechaCorte,
    int VersionReporte, string Estado)
{
    public string Descripcion => $"{Periodo} · V{VersionReporte} · ID {Id}";
}
