namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Proyección ligera de una persona.
/// </summary>
public sealed record PersonaProyeccion(
    string Identification,
    string FirstName,
    string? SecondName,
    string FirstLastName,
    string? SecondLastName,
    string Name,
    int Genre);
