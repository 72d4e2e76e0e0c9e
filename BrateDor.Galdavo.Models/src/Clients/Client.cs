/*
 * Maps one client row in the Clients schema for Entity Framework Core. It holds identity, name,
 * contact and status columns, GUID links to person catalogs, an int link to an obligation, and
 * collections of businesses, loans, addresses, economic snapshots, guarantees and projection
 * details. Class-level indexes speed lookups by normalized name and Estado, and forbid two rows
 * with the same Cedula. All properties are init-only; SetId is the one member that changes an
 * instance afterwards, writing Id and returning the same object.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Clients;

[Table("Clients", Schema = DatabaseSchemas.Clients)]
[Index(nameof(NormalizedDisplayName))]
[Index(nameof(Estado))]
[Index(nameof(Cedula), IsUnique = true)]
public sealed partial class Client : SucursalKeyed
{
    /// <summary>
    /// Chains to the seven-argument constructor with empty strings for the five text arguments and
    /// two fixed GUIDs. These are the same values declared as DefaultValue on IdentificationTypeId
    /// and GenreId.
    /// </summary>
    public Client() : this(
        string.Empty,
        string.Empty, string.Empty, string.Empty,
        string.Empty,
        Guid.Parse("6B831D6E-BAAF-4100-FC00-08DD5FDF6191"),
        Guid.Parse("80FBA967-438A-4187-158F-08DD5FDF6196"))
    {
    }

    [Required]
    [Column("ObligacionId")]
    public int ObligationId { get; init; }

    [Required]
    [MaxLength(128)]
    [Column("Nombre")]
    public string DisplayName { get; init; }

    /// <summary>
    /// Kept out of JSON but indexed at class level, so name searches can match this column while
    /// serialized output carries only DisplayName.
    /// </summary>
    [JsonIgnore]
    [Required]
    [MaxLength(128)]
    [Column("NombreNormalizado")]
    public string NormalizedDisplayName { get; init; }

    /// <summary>
    /// The name parts are hidden from JSON. First name and first surname are Required; the second
    /// name and second surname may be left empty.
    /// </summary>
    [JsonIgnore]
    [Required]
    [MaxLength(32)]
    [Column("PrimerNombre")]
    public string FirstName { get; init; }

    [JsonIgnore]
    [MaxLength(32)]
    [Column("SegundoNombre")]
    public string SecondName { get; init; }

    [JsonIgnore]
    [Required]
    [MaxLength(32)]
    [Column("PrimerApellido")]
    public string LastName { get; init; }

    [JsonIgnore]
    [MaxLength(32)]
    [Column("SegundoApellido")]
    public string SecondLastName { get; init; }

    /// <summary>
    /// Stored in column Identificacion and covered by the class's unique index, so saving a second
    /// client with an equal value fails in the database.
    /// </summary>
    [Required]
    [MaxLength(64)]
    [Column("Identificacion")]
    public string Cedula { get; init; }

    /// <summary>
    /// With NoAction, deleting an identification type does not cascade to clients, and the database
    /// refuses the delete while clients still reference it.
    /// </summary>
    [ForeignKey(nameof(IdentificationTypeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Catalogs.Person.IdentificationType IdentificationType { get; init; }

    [ForeignKey(nameof(PersonTypeId))]
    public Catalogs.Person.PersonType PersonType { get; init; }

    [Column("IdentificacionFechaEmision")]
    public DateOnly? CedulaFechaEmision { get; init; }

    [Column("IdentificacionFechaVencimiento")]
    public DateOnly? CedulaFechaVencimiento { get; init; }

    [Required]
    [ForeignKey(nameof(GenreId))]
    public Catalogs.Person.PersonGenre Genre { get; init; }

    [Required]
    [Column("Fecha")]
    public DateTimeOffset Date { get; init; }

    [ForeignKey(nameof(CivilStatusId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Catalogs.Person.CivilStatus CivilStatus { get; init; }

    [MaxLength(50)]
    [Column("Telefono")]
    public string Telefono { get; init; }

    /// <summary>
    /// DefaultValue is metadata and does not by itself assign the property, so the value must come
    /// from a constructor or initializer to satisfy Required.
    /// </summary>
    [Required]
    [MaxLength(50)]
    [Column("Celular")]
    [DefaultValue("PENDIENTE")]
    public string Celular { get; init; }

    [EmailAddress]
    [MaxLength(128)]
    [Column("Correo")]
    public string Correo { get; init; }

    [Required]
    [Column("RelacionadoPersonaExpuestaPolitica")]
    public bool RelatedToPoliticallyExposedPerson { get; init; }

    [Required]
    [Column("FechaNacimiento")]
    public DateOnly FechaNacimiento { get; init; }

    [Required]
    [MaxLength(50)]
    [Column("Estado")]
    [DefaultValue("INACTIVO")]
    public string Estado { get; init; }

    [Column("FechaModificacion")]
    public DateTimeOffset? ModifiedAt { get; init; }

    [Required]
    [Column("CantidadPrestamos")]
    public int Cycles { get; init; }

    [Required]
    [Column("DiasEnMora")]
    public int DiasEnMora { get; init; }

    [JsonIgnore]
    [Required]
    [Column("Excluir")]
    public bool Exclude { get; init; }

    [Required]
    [MaxLength(50)]
    [Column("Tipo")]
    public string Tipo { get; init; }

    [ForeignKey(nameof(ObligationId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Catalogs.Obligacion ObligationType { get; init; }

    [Column("CodigoExterno")]
    public int? ExternalCode { get; init; }

    [JsonIgnore]
    public ICollection<ClienteNegocio> Businesses { get; init; }
    [JsonIgnore]
    public ICollection<Loans.Loan> PrestamosComerciales { get; init; }

    private readonly List<Proyecciones.DetalleProyeccion> _detalleProyeccion;
    public IReadOnlyCollection<Proyecciones.DetalleProyeccion> DetalleProyeccion
    {
        // Returns a read-only wrapper over the backing list, so callers cannot add or remove items
        // through this property.
        get => _detalleProyeccion.AsReadOnly();
        // Copies the given sequence into a new list, so later changes to the caller's collection
        // are not seen here. A null value makes ToList throw ArgumentNullException.
        init => _detalleProyeccion = value.ToList();
    }

    private readonly List<ClientAddress> _addresses;
    public IReadOnlyCollection<ClientAddress> Addresses
    {
        get => _addresses.AsReadOnly();
        init => _addresses = value.ToList();
    }

    private readonly List<ClientEconomicValue> _economicValues;
    public IReadOnlyCollection<ClientEconomicValue> EconomicValues
    {
        get => _economicValues.AsReadOnly();
        init => _economicValues = value.ToList();
    }

    private readonly List<Clients.Guarantees.Guarantee> _guarantees;
    public IReadOnlyCollection<Clients.Guarantees.Guarantee> Guarantees
    {
        get => _guarantees.AsReadOnly();
        init => _guarantees = value.ToList();
    }

    /// <summary>
    /// This DefaultValue GUID matches the one the parameterless constructor passes, but the
    /// attribute alone never sets the property.
    /// </summary>
    [Required]
    [Column("TipoIdentificacionId")]
    [DefaultValue("6B831D6E-BAAF-4100-FC00-08DD5FDF6191")]
    public Guid IdentificationTypeId { get; init; }

    [Required]
    [Column("GeneroId")]
    [DefaultValue("80FBA967-438A-4187-158F-08DD5FDF6196")]
    public Guid GenreId { get; init; }

    [Required]
    [Column("EstadoCivilId")]
    [DefaultValue("06BFA6C6-DEF6-4BA3-C57B-08DD5FDF618F")]
    public Guid CivilStatusId { get; init; }

    [Required]
    [Column("TipoPersonaId")]
    [DefaultValue("B595F5B4-DF31-4D6E-4782-08DD5FDF619A")]
    public Guid PersonTypeId { get; init; }

    /// <summary>
    /// Assigns Id outside an object initializer and returns this instance so the call can be
    /// chained. The id argument is not validated, whether null or empty.
    /// </summary>
    public Client SetId(string id)
    {
        Id = id;
        return this;
    }
}
