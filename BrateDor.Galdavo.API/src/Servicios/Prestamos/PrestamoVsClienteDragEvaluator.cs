namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Proyección de identidad de cliente para snapshot: incluye el ID (clave de búsqueda),
/// nombres completos y campos de género y estado civil.
/// </summary>
public sealed class ClienteProspectoProyeccion
{
    /// <summary>
    /// Defaults to an empty string rather than null, so a client built without an Id still has a
    /// non-null search key; the same applies to FirstName and LastName.
    /// </summary>
    public string Id { get; set; } = "";
    public string? BusinessId { get; set; }
    public string FirstName { get; set; } = "";
    public string? SecondName { get; set; }
    public string LastName { get; set; } = "";
    public string? SecondLastName { get; set; }
    /// <summary>
    /// Non-nullable Guid: when unset it is Guid.Empty, not null.
    /// </summary>
    public Guid GenreId { get; set; }
    public Guid CivilStatusId { get; set; }
    public DateTimeOffset? LastCancellationDate { get; set; }
    /// <summary>
    /// Kept alongside LastCancellationDate; a null date does not by itself mean no cancelled loans.
    /// </summary>
    public bool HasCancelledLoans { get; set; }

    /// <summary>Campo explícito solo para el snapshot — se pobla en la consulta del cliente.</summary>
    public DateOnly? IdentificacionVencimiento { get; set; }

    /// <summary>Último préstamo del cliente (el de mayor DisbursementDate). Null si no tiene ninguno.</summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public PrestamoProspectoProyeccion? Loan { get; set; }
}

/// <summary>
/// Proyección del último préstamo de un cliente para el snapshot.
/// </summary>
public sealed record PrestamoProspectoProyeccion(
    string Id,
    string Tipo,
    bool SobreSaldo,
    decimal Balance,
    decimal PaymentAmount,
    decimal DailyTax,
    DateTimeOffset FechaVencimiento);
