using System.Linq;
using System;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>
/// Centraliza la validación de nombres de PERSONA PRIM.
/// </summary>
public static class NombrePersonaPrim
{
    /// <summary>
    /// Normaliza espacios internos sin alterar mayúsculas, acentos ni orden.
    /// </summary>
    /// <param name="nombre">Nombre capturado por el usuario.</param>
    /// <returns>Nombre normalizado.</returns>
    public static string NormalizarEspacios(string nombre) =>
        string.Join(' ', (nombre ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries));

    /// <summary>
    /// Indica si el texto solo contiene letras latinas permitidas y espacios simples.
    /// </summary>
    /// <param name="nombre">Nombre normalizado.</param>
    /// <returns><see langword="true"/> cuando el formato es válido.</returns>
    public static bool EsValido(string nombre)
    {
        // Doubled, leading or trailing spaces fail because the text differs from its normalized
        // form, e.g. "Ana  Ruiz". Only ' ' is collapsed, so a tab stays and fails below.
        if (nombre is null || nombre != NormalizarEspacios(nombre))
            return false;

        // Each char is checked alone, so an accent written as a separate combining mark fails.
        return nombre.All(character =>
            char.IsAsciiLetter(character)
            || character == ' '
            || "ÁÉÍÓÚÜÑáéíóúüñ".Contains(character));
    }
}
