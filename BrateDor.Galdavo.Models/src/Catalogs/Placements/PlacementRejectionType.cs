using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Placements;

/// <summary>
/// Placement Rejection Type
/// </summary>
[Index(nameof(NormalizedName))]
[Index(nameof(NormalizedShortName))]
[Table("Placements.RejectionTypes", Schema = "Catalogs")]
public sealed class PlacementRejectionType : Keyed<Guid>

{
    /// <summary>
    /// Name
    /// </summary>
    [Required, MaxLength(64)] public required string Name { get; init; }
    /// <summary>
    /// Normalized Name
    /// </summary>
    [Required, MaxLength(64)] public required string NormalizedName { get; init; }
    /// <summary>
    /// Short Name
    /// </summary>
    [Required, MaxLength(64)] public required string ShortName { get; init; }
    /// <summary>
    /// Normalized Short Name
    /// </summary>
    [Required, MaxLength(64)] public required string NormalizedShortName { get; init; }
    /// <summary>
    /// Rejection Group Id
    /// </summary>
    [Required] public Guid RejectionGroupId { get; init; }
    /// <summary>
    /// Group Type
    /// </summary>
    [ForeignKey(nameof(RejectionGroupId)), DeleteBehavior(DeleteBehavior.NoAction)]
    public PlacementRejectionGroupType GroupType { get; init; } = default!;
}
