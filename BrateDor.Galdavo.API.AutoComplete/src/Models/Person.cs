/*
 * Maps Person onto the Personas table in the Padron schema, with column names, length limits and
 * indexes set by attributes. Identification has a unique index and NormalizedName is indexed,
 * which backs the service's prefix and exact lookups by identification.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.AutoComplete.Models;

[Table("Personas", Schema = "Padron")]
[Index(nameof(FirstName))]
[Index(nameof(FirstLastName))]
[Index(nameof(NormalizedName))]
[Index(nameof(Identification), IsUnique = true)]
public sealed class Person
{
    [Required]
    public required Guid Id { get; init; }

    [Required]
    [MaxLength(64)]
    [Column("PrimerNombre")]
    public required string FirstName { get; init; }

    [MaxLength(64)]
    [Column("SegundoNombre")]
    public string? SecondName { get; init; }

    [Required]
    [MaxLength(64)]
    [Column("PrimerApellido")]
    public required string FirstLastName { get; init; }

    [MaxLength(64)]
    [Column("SegundoApellido")]
    public string? SecondLastName { get; init; }

    [Required]
    [MaxLength(256)]
    [Column("Nombre")]
    public required string Name { get; init; }

    [Required]
    [MaxLength(256)]
    [Column("NombreNormalizado")]
    public required string NormalizedName { get; init; }

    /// <summary>
    /// Initializers must set this property, but null is allowed, and rows holding null are never
    /// returned by the service's identification searches.
    /// </summary>
    [MaxLength(24)]
    [Column("Identificacion")]
    public required string? Identification { get; init; }

    [Required]
    [MaxLength(64)]
    [Column("Municipio")]
    public required string City { get; init; }

    [Required]
    [MaxLength(64)]
    [Column("Departamento")]
    public required string State { get; init; }

    [Required]
    [Column("FechaNacimiento")]
    public required DateOnly BirthDate { get; init; }

    /// <summary>
    /// Stored as a plain integer, and no meaning for its values is defined here.
    /// </summary>
    [Required]
    [Column("Sexo")]
    public required int Genre { get; init; }

    [MaxLength(256)]
    [Column("Domicilio")]
    public required string? Address { get; init; }
}
