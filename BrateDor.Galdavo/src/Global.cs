namespace BrateDor.Galdavo;

/// <summary>
/// Session values read by older screens.
/// </summary>
internal static class Global
{
    /// <summary>
    /// The advisor is the employee signed in.
    /// </summary>
    public static string UsuarioAsesorId => Properties.Settings.Default.EmpleadoId;
}
