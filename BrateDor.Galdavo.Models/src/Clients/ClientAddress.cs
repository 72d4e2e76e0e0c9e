/*
 * Stores one client address row. The base Address receives country, state, city and first line
 * through the primary constructor. This type adds the address type (Home unless set), years lived
 * there, ownership, preference, a NetTopologySuite point and the owning ClientId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace BrateDor.Galdavo.Models.Clients;

[Table("Clients.Addresses", Schema = DatabaseSchemas.Clients)]
[Index(nameof(Type))]
[Index(nameof(IsPreferred))]
public sealed class ClientAddress(Guid countryId, Guid stateId, Guid cityId, string firstLine)
    : Shared.Address(countryId, stateId, cityId, firstLine)
{
    public Shared.AddressType Type { get; init; } = Shared.AddressType.Home;
    public int YearsLiving { get; init; }
    public bool OwnedProperty { get; init; }
    public bool IsPreferred { get; init; }

#pragma warning disable CA1720
    /// <summary>
    /// CA1720 is suppressed only around this one property.
    /// </summary>
    public Point Location { get; init; }
#pragma warning restore CA1720

    [JsonIgnore]
    [ForeignKey(nameof(ClientId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Client Client { get; init; }

    [Required]
    [MaxLength(50)]
    public string ClientId { get; init; }
}
