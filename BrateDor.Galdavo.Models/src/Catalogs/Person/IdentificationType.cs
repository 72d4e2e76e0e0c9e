/*
 * Holds one row of the identification type catalog. The constructor copies the label into Name and
 * an upper-cased NormalizedName and stores an optional regular expression as Mask. GetDefaults
 * seeds five types. Their patterns anchor the start with ^ but not the end, so as written they
 * constrain how a value begins, for code 1 thirteen digits followed by a letter.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Person;

/// <summary>
/// Identification Type
/// </summary>
[Table("Person.IdentificationTypes", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class IdentificationType : Catalog<int>
{
    #region Constructor

    /// <summary>
    /// Identification Type
    /// </summary>
    /// <param name="code"></param>
    /// <param name="label"></param>
    /// <param name="mask"></param>
    public IdentificationType(int code, string label, string? mask = null) : base(code, label)
    {
        Name = label;
        NormalizedName = label.ToUpper();
        // Code 3 omits the mask, so its Mask stays null, while code 4 passes an empty string; a
        // null check treats these two rows differently.
        Mask = mask;
    }

    /// <summary>
    /// Default 
    /// </summary>
    public IdentificationType() : this(0, string.Empty)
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
        // Returns a read-only wrapper over the same list.
        get => _clients.AsReadOnly();
        // Copies the given clients into a new list.
        init => _clients = [.. value];
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Name
    /// </summary>
    [Required, MaxLength(64)] public string Name { get; init; }

    /// <summary>
    /// Normalized Name
    /// </summary>
    [Required, MaxLength(64)] public string NormalizedName { get; init; }

    /// <summary>
    /// Mask
    /// </summary>
    [MaxLength(128)] public string? Mask { get; init; }

    #endregion

    #region Methods

    /// <summary>
    /// Default Values
    /// </summary>
    /// <returns></returns>
    public static IReadOnlyCollection<IdentificationType> GetDefaults() =>
    [
        new(1, "Cédula de Identidad", @"(^[0-9]{13})+[a-zA-Z]"),
        new(2, "RÚC", @"(^[J]+[0-9]{13})"),
        new(3, "Cédula de Residencia"),
        new(4, "Pasaporte Nicaragüense", @""),
        new(5, "Pasaporte Extranjero", @"^(?!^0+$)[a-zA-Z0-9]{3,20}"),
    ];

    #endregion
}
