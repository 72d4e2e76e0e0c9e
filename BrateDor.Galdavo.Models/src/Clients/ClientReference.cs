/*
 * Personal references recorded for a client, stored in Clients.Referencias on top of the shared
 * Address columns, with a name, a display name, an identification document, a phone and optional
 * verification details. Foreign keys carry the identification type, PersonGenre and verifying
 * employee, each with NoAction deletes, so removing a referenced row is not cascaded into
 * references; ClientId holds the owning client's string key. Name and Identification are indexed
 * without uniqueness, for lookup.
 */
using BrateDor.Galdavo.Models.Catalogs.Person;
using BrateDor.Galdavo.Models.Organisation;
using BrateDor.Galdavo.Models.Shared;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients;

[Table("Clients.Referencias", Schema = "Clients")]
[Index(nameof(Name))]
[Index(nameof(Identification))]
public sealed class ClientReference : Address
{
    [Required]
    [MaxLength(100)]
    [Column("Nombre")]
    public string Name { get; init; } = null!;

    [Required]
    [MaxLength(100)]
    [Column("ConocidoComo")]
    public string DisplayName { get; init; } = null!;

    [Required]
    [MaxLength(64)]
    [Column("Identificacion")]
    public string Identification { get; init; } = null!;

    [JsonIgnore]
    [ForeignKey(nameof(IdentificationTypeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public IdentificationType? IdentificationType { get; init; }

    [MaxLength(50)]
    [Column("Telefono")]
    public string? Phone { get; init; }

    /// <summary>
    /// VerifiedAt, VerifiedById and Type are all optional, so an unverified reference has them
    /// null.
    /// </summary>
    [Column("FechaVerificacion")]
    public DateTimeOffset? VerifiedAt { get; init; }

    [ForeignKey(nameof(VerifiedById))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Employee? VerifiedBy { get; init; }

    [ForeignKey(nameof(GenreId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public PersonGenre? Genre { get; init; }

    [Column("MetodoVerificacion")]
    public ClientReferenceVerificationType? Type { get; init; }

    [Required]
    [Column("TipoIdentificacionId")]
    public Guid IdentificationTypeId { get; init; }

    /// <summary>
    /// As a non-nullable Guid, this column is required even without [Required].
    /// </summary>
    [Column("GeneroId")]
    public Guid GenreId { get; init; }

    /// <summary>
    /// String key of the Employee, up to 50 characters; null means no verifier.
    /// </summary>
    [MaxLength(50)]
    [Column("VerificadorId")]
    public string? VerifiedById { get; init; }

    [Required]
    [MaxLength(50)]
    [Column("ClienteId")]
    public string ClientId { get; init; } = null!;
}
