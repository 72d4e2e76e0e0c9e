/*
 * Holds one row of the person genre catalog, seeded with codes 0 to 2 and linked to clients
 * through a read-only collection backed by a private list.
 */
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Person Genre
/// </summary>
[Table("Person.Genres", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PersonGenre(int code, string label) : Catalog<int>(code, label)
{
    #region Constructor

    /// <summary>
    /// Default 
    /// </summary>
    public PersonGenre() : this(0, string.Empty)
    {
    }

    #endregion

    #region Relationships

    private List<Client> _clients = [];


    /// <summary>
    /// Clients
    /// </summary>
    public IReadOnlyCollection<Client> Clients
    {
        // Returns a read-only view of the live list, so later changes to _clients show through.
        get => _clients.AsReadOnly();
        // Copies the incoming clients into a new list.
        init => _clients = [.. value];
    }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PersonGenre> GetDefaults() =>
    [
        new(0 , "No Aplica"),
        new(1 , "Femenino"),
        new(2 , "Masculino"),
    ];

    #endregion
}
