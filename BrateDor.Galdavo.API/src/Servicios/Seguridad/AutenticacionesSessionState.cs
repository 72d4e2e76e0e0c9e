namespace BrateDor.Galdavo.API.Servicios.Seguridad;

/// <summary>The signed-in session's bearer token, shared by every API client (singleton).</summary>
public sealed class AutenticacionesSessionState
{
    public string? Token { get; set; }

    public DateTimeOffset ExpiraEn { get; set; }

    public void Limpiar()
    {
        Token = null;
        ExpiraEn = default;
    }
}
