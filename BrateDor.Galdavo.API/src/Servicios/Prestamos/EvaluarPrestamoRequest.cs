namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>DTO de una modalidad.</summary>
public sealed record ModalidadProyeccion(Guid Id, string Name, string? Description, bool IsActive, Guid? CreditTypeId, Guid? GroupingTypeId);

/// <summary>Snapshot de catálogos: identificaciones, frecuencias, géneros, estados civiles, empleados y modalidades.</summary>
public sealed record CatalogosProyeccion(
    List<CatalogoProyeccion> Identificaciones,
    List<CatalogoProyeccion> Frecuencias,
    List<CatalogoProyeccion> Generos,
    List<CatalogoProyeccion> EstadosCiviles,
    List<EmpleadoProyeccion> Empleados,
    List<ModalidadProyeccion> Modalidades);
