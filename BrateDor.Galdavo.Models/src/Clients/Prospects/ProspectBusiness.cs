using BrateDor.Galdavo.Models.Catalogs.Economy;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients.Prospects;

[Table("Prospects.Businesses", Schema = "Clients")]
[Index(nameof(IsRegistered))]
public sealed class ProspectBusiness : Keyed
{
    /// <summary>
    /// No delete behavior is set, so EF Core's convention for this required key is cascade.
    /// </summary>
    [ForeignKey(nameof(SectorId))]
    public EconomicSector? Sector { get; init; }

    [ForeignKey(nameof(ActivityId))]
    public EconomicActivity? Activity { get; init; }

    [Required]
    [Column("Registrado")]
    public bool IsRegistered { get; init; }

    /// <summary>
    /// Uses the same column name, "Matricula", as ClienteNegocio.Ruc.
    /// </summary>
    [MaxLength(64)]
    [Column("Matricula")]
    public string? RegistrationNumber { get; init; }

    [Column("FechaExpiracion")]
    public DateOnly? RegistrationExpiration { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(AddressId))]
    public ProspectAddress? Address { get; init; }

    [Required]
    public Guid SectorId { get; init; }

    [Required]
    public Guid ActivityId { get; init; }

    /// <summary>
    /// Optional: the prospect requires its business and each address its prospect, so a required
    /// key here would close a cycle and no order could insert the three rows.
    /// </summary>
    public Guid? AddressId { get; init; }
}
