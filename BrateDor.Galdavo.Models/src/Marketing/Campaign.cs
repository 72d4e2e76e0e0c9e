namespace BrateDor.Galdavo.Models.Marketing
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// nameof(Marketing) resolves to the namespace segment, so renaming that namespace also renames
    /// the database schema.
    /// </summary>
    [Table("Campaigns", Schema = nameof(Marketing))]
    [Index(nameof(NormalizedName))]
    public sealed class Campaign : Keyed
    {
        /// <summary>
        /// The parameterless path gives an empty name, which [Required] validation rejects until
        /// Name is set.
        /// </summary>
        public Campaign() : this(string.Empty) { }

        public Campaign(string name)
        {
            Name = name;
            // NormalizedName is derived only here, so an object initializer that sets Name
            // afterwards leaves it stale. A null name throws at this line.
            NormalizedName = name.ToUpper();
        }

        /// <summary>
        /// The name of the campaign.
        /// </summary>
        /// <value>
        /// The name of the campaign.
        /// </value>
        [Required]
        [MaxLength(64)]

        public string Name { get; init; }

        /// <summary>
        /// The name this campaign will be searched by.
        /// </summary>
        /// <value>
        /// The name this campaign will be searched by.
        /// </value>
        [Required]
        [MaxLength(64)]
        public string NormalizedName { get; init; }

        /// <summary>
        /// The date when the campaign were registered.
        /// </summary>
        /// <value>
        /// The campaign relevant date.
        /// </value>
        [Required]

        public DateTimeOffset Date { get; init; }

        /// <summary>
        /// The starts at
        /// </summary>
        /// <value>
        /// The starts at.
        /// </value>
        [Required]

        public DateOnly StartsAt { get; init; }

        /// <summary>
        /// Gets or sets the ends at.
        /// </summary>
        /// <value>
        /// The ends at.
        /// </value>

        public DateOnly? EndsAt { get; init; }
    }
}
