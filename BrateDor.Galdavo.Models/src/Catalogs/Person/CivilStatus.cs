/*
 * Holds one row of the civil status catalog, adding a string ExternalCode of at most three
 * characters to the Catalog base code and label and linking to clients through a read-only
 * collection. GetDefaults seeds six statuses with codes 0 to 5. ExternalCode is not unique: codes
 * 1 and 5 both map to SOL, so a lookup by external code can match two rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Civil Status
/// </summary>
[Table("Person.CivilStatuses", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class CivilStatus : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Civil Status
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    /// <param name="externalCode"></param>
    public CivilStatus(int code, string label, string externalCode) : base(code, label) =>
        ExternalCode = externalCode;


    /// <summary>
    /// Default 
    /// </summary>
    public CivilStatus() : this(0, string.Empty, string.Empty)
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
    [Required, MaxLength(3)] public string ExternalCode { get; init; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<CivilStatus> GetDefaults() =>
    [
        new(0 , "No Aplica",   "PJ"),
        new(1 , "Soltero(A)",   "SOL"),
        new(2 , "Casado(A)",  "CAS"),
        new(3 , "Viudo(A)",  "VIU"),
        new(4 , "Divorciado(A)",   "DIV"),
        new(5 , "Unión de hecho estable",   "SOL"),
    ];

    #endregion
}
