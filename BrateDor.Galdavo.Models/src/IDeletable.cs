using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models
{
    /// <summary>
    /// Represents an entity that supports soft deletion through a deletion flag and timestamp.
    /// </summary>
    /// <remarks>Implement this interface on entity types that require soft deletion behavior, allowing records
    /// to be marked as deleted without being physically removed from storage. The interface provides default methods to
    /// undo a soft deletion, restoring the entity to its active state. Properties are intended for serialization and
    /// may be hidden from client output.</remarks>
    public interface IDeletable
    {
        /// <summary>
        /// Gets or sets a value indicating whether the item has been marked as deleted.
        /// </summary>
        [Required]
        [JsonIgnore]
        bool IsDeleted { set; }

        /// <summary>
        /// Gets or sets the date and time when the entity was deleted, if applicable.
        /// </summary>
        [JsonIgnore]
        [DataType(DataType.DateTime)]
        DateTimeOffset? DeletedAt { set; }

        /// <summary>
        /// Marks the item as undeleted, restoring its active state and clearing any deletion timestamp.
        /// </summary>
        public void Undo()
        {
            // Both members are write-only here, so Undo can only assign them; reading the current
            // deletion state has to go through the implementing type.
            IsDeleted = false;

            // Erase datetime assigned when item was marked as deleted
            DeletedAt = null;
        }
    }
}
