/*
 * Guid-keyed groups of placement rejection types, each with a name and a short name plus their
 * normalized forms, indexed for lookup but not unique; RejectionTypes lists the member types.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs.Placements;

/// <summary>
/// Groups placement rejection types.
/// </summary>
[Table("Placements.RejectionGroupTypes", Schema = "Catalogs")]
[Index(nameof(NormalizedName))]
[Index(nameof(NormalizedShortName))]
public sealed class PlacementRejectionGroupType : Keyed<Guid>
{
    /// <summary>
    /// Nothing here derives the normalized columns, so whoever creates a group sets NormalizedName
    /// and NormalizedShortName alongside the plain values.
    /// </summary>
    [Required]
    [MaxLength(64)]
    public string Name { get; init; }

    [Required]
    [MaxLength(64)]
    public string NormalizedName { get; init; }

    [Required]
    [MaxLength(64)]
    public string ShortName { get; init; }

    [Required]
    [MaxLength(64)]
    public string NormalizedShortName { get; init; }

    public ICollection<PlacementRejectionType> RejectionTypes { get; init; } = new List<PlacementRejectionType>();
}
