namespace BrateDor.Galdavo.Models.Organisation
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;

    using BrateDor.Galdavo.Models.Security;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// nameof(Organisation) yields the schema name, so renaming the namespace moves the table.
    /// Nombre is unique across all branches, and deleting the owning Company cascades to its
    /// branches.
    /// </summary>
    [Table("Branches", Schema = nameof(Organisation))]
    [Index(nameof(Nombre), IsUnique = true)]
    public sealed class Branch : Keyed<int>
    {
        /// <summary>
        /// Backs Users. It is created in the constructor, so the collection is never null, even
        /// when the parameterless constructor is used.
        /// </summary>
        private readonly List<User> _users;

        /// <inheritdoc cref="Branch(string)"/>
        public Branch() : this(string.Empty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Branch"/> class.
        /// </summary>
        /// <param name="nombre">The name.</param>
        public Branch(string nombre)
        {
            _users = [];
            // Address, Phone and CompanyId are not set here. They are required, so an instance
            // built only from a name is incomplete.
            this.Nombre = nombre;
        }

        /// <inheritdoc cref="Keyed.Name"/>

        [Required]
        [MaxLength(64)]
        [Column("Nombre")]
        public string Nombre
        {
            get;
            init;
        }

        /// <summary>
        /// The <see cref="Branch"/> physical address.
        /// </summary>
        /// <value>
        /// The branch's physical address registered in the database.
        /// </value>

        [Required]
        [MaxLength(100)]
        [Column("Direccion")]
        public string Address { get; init; }

        /// <summary>
        /// Gets or inits the telephone number assigned to this <see cref="Branch"/>.
        /// </summary>
        /// <value>
        /// The telephone number assigned to this <see cref="Branch"/>.
        /// </value>
        [Required]
        [MaxLength(20)]
        [Column("Telefono")]

        public string Phone
        {
            get;
            init;
        }

        /// <inheritdoc cref="Company"/>
        [JsonIgnore]
        [ForeignKey(nameof(CompanyId))]
        [DeleteBehavior(DeleteBehavior.Cascade)]
        public Company Company { get; init; }

        /// <summary>
        /// Gets the assigned centralized-compliance unit.
        /// </summary>
        /// <value>
        /// The PLA code of the <see cref="Branch"/>.
        /// </value>
        /// <remarks>
        /// Acronym in Spanish meaning, "Prevencion de Lavado de Activos" (anti-money laundering).
        /// </remarks>
        [Required]

        [Column("CodigoPLA")]
        public int ComplianceCode { get; init; }

        /// <inheritdoc cref="Company.Id"/>
        [Required]

        [Column("EmpresaId")]
        public int CompanyId { get; init; }

        /// <inheritdoc cref="User"/>

        [JsonIgnore]
        public IReadOnlyCollection<User> Users
        {
            get => this._users;
            // Copies the given items into a new list, so later changes to the source do not reach
            // this branch. A null value throws.
            init => this._users = [.. value];
        }

        /// <summary>
        /// Gets the state of the branch.
        /// </summary>
        /// <value>
        /// The state of the branch.
        /// </value>
        [MaxLength(64)]
        public string State { get; set; }

        /// <summary>
        /// Gets the name of the city.
        /// </summary>
        /// <value>
        /// The name of the city.
        /// </value>
        [MaxLength(64)]
        public string City { get; set; }
    }
}
