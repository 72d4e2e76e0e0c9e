namespace BrateDor.Galdavo.API.Servicios.Clientes;

public static class CedulaIdentidad
{
    /// <summary>
    /// Método que calcula el dígito de verificación de una cédula de identidad.
    /// </summary>
    /// <param name="value">El valor de la cédula de identidad.</param>
    /// <returns>Retorna True si la cédula es válida</returns>
    public static bool EsValida(string value)
    {
        // Expects exactly 14 characters: 13 digits followed by one check letter.
        if (value.Length != 14) return false;
        if (!value[..13].All(character => '0' <= character && character <= '9')) return false;
        // The 13 digits modulo 23 index the letter table. Example: 0000000000023 % 23 = 0, which
        // gives 'A'.
        return value[13] == "ABCDEFGHJKLMNPQRSTUVWXY"[(int)(long.Parse(value[..13], System.Globalization.CultureInfo.InvariantCulture) % 23)];
    }
}
