/*
 * Prospective clients in Clients.Prospects, built on Person, owned by a required employee and
 * optionally linked to a Client through ClientId. Unique indexes on NormalizedDisplayName and
 * Identification reject a second prospect with the same display name or identification, while
 * status, rating, source and date are indexed for filtering. Each prospect needs a
 * ProspectBusiness through BusinessId, can carry several ProspectAddress rows, and can point at
 * another prospect through RelationId, with Relations listing the prospects that point back.
 */
using BrateDor.Galdavo.Models.Organisation;
using BrateDor.Galdavo.Models.Shared;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients.Prospects;

[Table("Prospects", Schema = "Clients")]
[Index(nameof(NormalizedDisplayName), IsUnique = true)]
[Index(nameof(Identification), IsUnique = true)]
[Index(nameof(Date))]
[Index(nameof(Status))]
[Index(nameof(Rating))]
[Index(nameof(Source))]
public sealed class Prospect : Person
{
    /// <summary>
    /// Forwards the identity fields to Person and starts Addresses and Relations as empty lists, so
    /// the collections are not null on objects built here.
    /// </summary>
    public Prospect(
        string firstName,
        string lastName,
        string secondName,
        string secondLastName,
        string identification,
        Guid identificationTypeId,
        Guid genreId,
        string? notes = null) : base(
    firstName,
    lastName,
    secondName,
    secondLastName,
    identification,
    identificationTypeId,
    genreId)
    {
        Addresses = [];
        Notes = notes;
        Relations = [];
    }

    /// <summary>
    /// All fields are empty, both Guids are Guid.Empty, and notes is an empty string rather than
    /// null.
    /// </summary>
    public Prospect() : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty, string.Empty)
    {
    }

    [JsonIgnore]
    [ForeignKey(nameof(ClientId))]
    public Client? Client { get; init; }

    [MaxLength(50)]
    [Column("ClienteId")]
    public string? ClientId { get; init; }

    [Required]
    [MaxLength(50)]
    [Column("EmpleadoId")]
    public string EmployeeId { get; init; } = null!;

    [ForeignKey(nameof(EmployeeId))]
    public Employee? Employee { get; init; }

    [Required]
    public ProspectStatus Status { get; init; }

    [Required]
    public ProspectRating Rating { get; init; }

    [Required]
    public ProspectSource Source { get; init; }

    /// <summary>
    /// Self-reference: RelationId names another Prospect, and that prospect's Relations collects
    /// every prospect whose RelationId points at it; null means no relation.
    /// </summary>
    [Column("RelacionadoId")]
    public Guid? RelationId { get; init; }

    public List<ProspectAddress> Addresses { get; init; }

    [MaxLength(256)]
    public string? Notes { get; init; }

    [ForeignKey(nameof(BusinessId))]
    public ProspectBusiness? Business { get; init; }

    /// <summary>
    /// Required, so a prospect cannot be saved without its business row.
    /// </summary>
    [Required]
    [Column("NegocioId")]
    public Guid BusinessId { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(RelationId))]
    public Prospect? Relation { get; init; }

    [JsonIgnore]
    [InverseProperty(nameof(Relation))]
    public ICollection<Prospect> Relations { get; init; }
}
