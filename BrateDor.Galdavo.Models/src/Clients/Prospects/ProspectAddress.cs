/*
 * Addresses of a prospect in Clients.Prospects.Addresses, extending the shared Address with a type
 * that defaults to Home, a preferred flag and an optional geographic point. ProspectId is required
 * with NoAction deletes, and the type and preference columns are indexed for lookups.
 */
using BrateDor.Galdavo.Models.Shared;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients.Prospects;

[Table("Prospects.Addresses", Schema = "Clients")]
[Index(nameof(Type))]
[Index(nameof(IsPreferred))]
public sealed class ProspectAddress : Address
{
    public AddressType Type { get; init; } = AddressType.Home;

    /// <summary>
    /// Only the location parts go to Address; Type, IsPreferred, Location and ProspectId come from
    /// initializers.
    /// </summary>
    public ProspectAddress(
        Guid countryId,
        Guid stateId,
        Guid cityId,
        string firstLine) : base(
     countryId,
     stateId,
     cityId,
     firstLine)
    {

    }

    public bool IsPreferred { get; init; }

    public Point? Location { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(ProspectId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Prospect? Prospect { get; init; }

    [Required]
    public Guid ProspectId { get; init; }
}
