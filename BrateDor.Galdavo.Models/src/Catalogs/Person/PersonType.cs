/*
 * Holds one row of the person type catalog, adding a single-character ExternalCode to the Catalog
 * base code and label and linking to clients through a read-only collection. GetDefaults seeds
 * four types. The external code keeps only the natural-or-juridical split: codes 1 and 2 both map
 * to N, and codes 3 and 4 to J, so mapping back from ExternalCode cannot recover nationality.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Person Type
/// </summary>
[Table("Person.Types", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class PersonType : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Person Type
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    /// <param name="externalCode"></param>
    public PersonType(int code, string label, char externalCode) : base(code, label) =>
        ExternalCode = externalCode;


    /// <summary>
    /// Default 
    /// </summary>
    public PersonType() : this(0, string.Empty, '\0')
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
        // Returns a read-only wrapper over the live list, not a copy.
        get => _clients.AsReadOnly();
        // Copies the supplied clients into a new list.
        init => _clients = [.. value];
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// External Code
    /// </summary>
    [Required, MaxLength(1)] public char ExternalCode { get; init; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<PersonType> GetDefaults() =>
    [
        new(1 , "Natural Nacional",    'N'),
        new(2 , "Natural Extranjero",  'N'),
        new(3 , "Jurídica Nacional",   'J'),
        new(4 , "Jurídica Extranjera", 'J'),
    ];

    #endregion
}
