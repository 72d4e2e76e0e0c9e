/*
 * Business of a client in Clients.Businesses, keyed by a string Id and indexed by legal name. It
 * links a required economic sector and activity, an optional client address and employee, and the
 * owning client, with NoAction deletes on every link except Client. Registration data is an
 * optional number and expiry date next to the IsRegistered flag. SetId lets a caller assign the
 * key after construction and keep chaining, and Loans is the inverse navigation to the Loan rows
 * that reference the business.
 */
using BrateDor.Galdavo.Models.Catalogs.Economy;
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients;

/// <summary>
/// Client business with economic sector/activity, registration and legal-name tracking,
/// and employee and client links.
/// </summary>
[Table("Clients.Businesses", Schema = "Clients")]
[Index(nameof(RazonSocial))]
public sealed class ClienteNegocio : Keyed<string>
{
    [JsonIgnore]
    [ForeignKey(nameof(SectorId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public EconomicSector? Sector { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(ActivityId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public EconomicActivity? Activity { get; init; }

    [Required]
    [Column("Registrado")]
    public bool IsRegistered { get; init; }

    /// <summary>
    /// Ruc is stored in column Matricula and is optional whatever IsRegistered says; nothing here
    /// ties the two together.
    /// </summary>
    [MaxLength(64)]
    [Column("Matricula")]
    public string? Ruc { get; init; }

    [Column("FechaExpiracion")]
    public DateOnly? RegistrationExpiration { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(AddressId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public ClientAddress? Address { get; init; }

    [Required]
    [MaxLength(168)]
    [Column("Nombre")]
    public string RazonSocial { get; init; } = null!;

    [MaxLength(50)]
    public string? Telefono { get; init; }

    [MaxLength(50)]
    public string? Local { get; init; }

    /// <summary>
    /// Defaults to the creation instant shifted to a fixed UTC-6 offset: the instant stays the same
    /// and only the offset changes, so 18:00 UTC is stored as 12:00 -06:00, with no daylight-saving
    /// adjustment.
    /// </summary>
    [Required]
    [Column("Fecha")]
    public DateTimeOffset Date { get; init; }
        = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

    [Column("FechaModificacion")]
    public DateTimeOffset? ModifiedAt { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(EmployeeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Employee? Employee { get; init; }

    /// <summary>
    /// With no DeleteBehavior attribute and a required ClientId, EF Core's convention cascades
    /// deletion of a client to its businesses.
    /// </summary>
    [JsonIgnore]
    [ForeignKey(nameof(ClientId))]
    public Client? Client { get; init; }

    [Required]
    [Column("SectorId")]
    public Guid SectorId { get; init; }

    [Required]
    [Column("ActividadId")]
    public Guid ActivityId { get; init; }

    [Column("DireccionId")]
    public Guid? AddressId { get; init; }

    [MaxLength(50)]
    [Column("EmpleadoId")]
    public string? EmployeeId { get; init; }

    [Required]
    [MaxLength(50)]
    public string ClientId { get; init; } = null!;

    /// <summary>
    /// Sets the inherited Id in place and returns the same instance, so it can follow an object
    /// initializer in a single expression.
    /// </summary>
    public ClienteNegocio SetId(string id)
    {
        Id = id;
        return this;
    }

    [JsonIgnore]
    public ICollection<Loan> Loans { get; init; } = new List<Loan>();
}
