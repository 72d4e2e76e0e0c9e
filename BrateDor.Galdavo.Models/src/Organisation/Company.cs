using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Organisation
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BrateDor.Galdavo.Models.Catalogs;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Maps to the table Informacion in the default schema. Name is unique, so two companies cannot
    /// share a Razon_social. The C# property names differ from the Spanish column names given by
    /// [Column].
    /// </summary>
    [Table("Informacion")]
    [Index(nameof(Name), IsUnique = true)]
    public sealed class Company : Keyed<int>
    {
        /// <inheritdoc cref="Company(string)"/>
        public Company() : this(string.Empty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Company"/> class.
        /// </summary>
        /// <param name="name">The <paramref name="name"/>.</param>
        public Company(string name)
        {
            // Runs before any object initializer, so Branches set in an initializer replaces this
            // empty list rather than adding to it.
            _branches = [];
            this.Name = name;
        }



        /// <inheritdoc cref="Keyed.Name"/>
        [Required]
        [MaxLength(168)]
        [Column("Razon_social")]
        public  string Name
        {
            get;
            init;
        }

        /// <summary>
        /// Gets or inits the <see cref="Company"/> social security number.
        /// </summary>
        /// <value>
        /// The taxpayer registry of the entity.
        /// </value>
        [MaxLength(50)]

        [Column("Ruc")]
        public string SocialSecurityNumber
        {
            // Stored in the Ruc column with no [Required], so it may be null.
            get;
            init;
        }

        /// <summary>
        /// Gets or sets the slogan.
        /// </summary>
        /// <value>
        /// The slogan.
        /// </value>
        [MaxLength(200)]
        [Column("Eslogan")]
        public string Slogan { get; init; }

        /// <summary>
        /// Gets or inits the phone number of this <see cref="Company"/>.
        /// </summary>
        /// <value>
        /// The phone number of this <see cref="Company"/>.
        /// </value>
        [MaxLength(50)]
        [Column("Telefono")]

        public string Phone
        {
            get;
            init;
        }

        /// <summary>
        /// Gets or inits the email of this <see cref="Company"/>.
        /// </summary>
        /// <value>
        /// The email of this <see cref="Company"/>.
        /// </value>
        [MaxLength(100)]
        [Column("Correo")]

        public string Email
        {
            get;
            init;
        }

        /// <summary>
        /// Gets or inits the <see cref="Company"/> address.
        /// </summary>
        /// <value>
        /// The physical address of this <see cref="Company"/>.
        /// </value>
        [MaxLength(300)]
        [Column("Direccion")]

        public string Address
        {
            get;
            init;
        }


        /// <summary>
        /// Gets or sets the type of the entity.
        /// </summary>
        /// <value>
        /// The type of the entity.
        /// </value>
        [ForeignKey(nameof(EntityTypeId))]
        public EntityType EntityType { get; init; }

        /// <summary>
        /// Gets the identity type identifier.
        /// </summary>
        /// <value>
        /// The identity type identifier.
        /// </value>
        [Required]
        [Column("Identidad")]

        public int EntityTypeId { get; init; }

        /// <summary>
        /// Declared after the properties but assigned in the constructor, so it is never null for
        /// either constructor.
        /// </summary>
        private readonly List<Branch> _branches;

        /// <inheritdoc cref="Branch"/>
        public IReadOnlyCollection<Branch> Branches
        {
            get => _branches;
            // Takes a copy of the given branches. A null value throws, and later changes to the
            // source are not seen.
            init => _branches = [.. value];
        }
    }
}
