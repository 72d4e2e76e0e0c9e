using BrateDor.Galdavo.Models.Catalogs.Person;
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Shared
{
    /// <summary>
    /// Base for people; it stores DisplayName and NormalizedDisplayName separately, and nothing
    /// here keeps the two in sync.
    /// </summary>
    public abstract class Person : Keyed
    {
        /// <summary>
        /// The constructor assigns only the name parts, identification and the two catalog ids;
        /// since every property is init-only, DisplayName, NormalizedDisplayName, the dates,
        /// contact data and the civil-status and branch keys keep their defaults unless a derived
        /// constructor or an object initializer sets them.
        /// </summary>
        protected Person(
            string firstName,
            string lastName,
            string secondName,
            string secondLastName,
            string identification,
            Guid identificationTypeId,
            Guid genreId)
        {
            FirstName = firstName;
            LastName = lastName;
            SecondName = secondName;
            SecondLastName = secondLastName;
            Identification = identification;
            IdentificationTypeId = identificationTypeId;
            // The IdentificationType and Genre navigations stay null here; the [ForeignKey]
            // attributes below tie them to these ids.
            GenreId = genreId;
        }

        /// <summary>
        /// Each [Column] maps the English property to its Spanish column name, so renaming the
        /// property leaves the schema alone but editing the string changes it.
        /// </summary>
        [Required]
        [MaxLength(128)]
        [Column("Nombre")]
        public string DisplayName { get; init; }

        /// <summary>
        /// Normalized copy kept for lookups; it is hidden from JSON, so clients only see
        /// DisplayName.
        /// </summary>
        [Required]
        [JsonIgnore]
        [MaxLength(128)]
        [Column("NombreNormalizado")]
        public string NormalizedDisplayName { get; init; }

        /// <summary>
        /// The name parts are hidden from JSON, so a client gets the person's name only through
        /// DisplayName.
        /// </summary>
        [Required]
        [JsonIgnore]
        [MaxLength(32)]
        [Column("PrimerNombre")]
        public string FirstName { get; init; }

        /// <summary>
        /// Without [Required], the second name and second last name may be null.
        /// </summary>
        [JsonIgnore]
        [MaxLength(32)]
        [Column("SegundoNombre")]
        public string SecondName { get; init; }

        [Required]
        [JsonIgnore]
        [MaxLength(32)]
        [Column("PrimerApellido")]
        public string LastName { get; init; }

        [JsonIgnore]
        [MaxLength(32)]
        [Column("SegundoApellido")]
        public string SecondLastName { get; init; }

        /// <summary>
        /// Identification is serialized, while its type is reached only through
        /// IdentificationTypeId.
        /// </summary>
        [Required]
        [MaxLength(64)]
        [Column("Identificacion")]
        public string Identification { get; init; }

        [JsonIgnore]
        [ForeignKey(nameof(IdentificationTypeId))]
        public IdentificationType IdentificationType { get; init; }

        [Required]
        [Column("IdentificacionFechaEmision")]
        public DateTimeOffset IdentificationEmittedDate { get; init; }

        [Required]
        [Column("IdentificacionFechaVencimiento")]
        public DateTimeOffset IdentificationExpiryDate { get; init; }

        /// <summary>
        /// [Required] on the navigation makes the Genre relationship mandatory.
        /// </summary>
        [Required]
        [JsonIgnore]
        [ForeignKey(nameof(GenreId))]
        public PersonGenre Genre { get; init; }

        [Required]
        [Column("Fecha")]
        public DateTimeOffset Date { get; init; }

        /// <summary>
        /// NoAction keeps civil-status catalog rows from cascade-deleting the people that reference
        /// them.
        /// </summary>
        [ForeignKey(nameof(CivilStatusId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public CivilStatus CivilStatus { get; init; }

        /// <summary>
        /// Phone is optional and Cellphone is required; both allow at most 16 characters.
        /// </summary>
        [MaxLength(16)]
        [Column("Telefono")]
        public string Phone { get; init; }

        [Required]
        [MaxLength(16)]
        [Column("Celular")]
        public string Cellphone { get; init; }

        /// <summary>
        /// [EmailAddress] checks only the format, so a null Email still passes validation.
        /// </summary>
        [EmailAddress]
        [MaxLength(128)]
        [Column("Correo")]
        public string Email { get; init; }

        [Required]
        [Column("RelacionadoPersonaExpuestaPolitica")]
        public bool RelatedToPoliticallyExposedPerson { get; init; }

        /// <summary>
        /// Branch deletion does not cascade to people; the branch link stays hidden from JSON.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(BranchId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Branch Branch { get; init; }

        /// <summary>
        /// The Guid keys back the catalog navigations above; CivilStatusId is required even though
        /// the constructor never sets it.
        /// </summary>
        [Required]
        [Column("TipoIdentificacionId")]
        public Guid IdentificationTypeId { get; init; }

        [Required]
        [Column("GeneroId")]
        public Guid GenreId { get; init; }

        [Required]
        [Column("EstadoCivilId")]
        public Guid CivilStatusId { get; init; }

        /// <summary>
        /// Unlike the Guid catalog keys, the branch key is an int, so it must match the type of
        /// Branch's own key.
        /// </summary>
        [Required]
        [Column("SucursalId")]
        public int BranchId { get; init; }
    }
}
