/*
 * Obsolete catalog rows in table Cargos with unique names, each optionally tied to a Role through
 * RoleId and listing the employees linked to it.
 */
using BrateDor.Galdavo.Models.Organisation;
using BrateDor.Galdavo.Models.Security;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Obsolete("Use BrateDor.Compliance.Models.Security.Roles")]
[Table("Cargos")]
[Index(nameof(Name), IsUnique = true)]
public sealed class Cargo : Catalog
{
    public Role? Role { get; init; }

    /// <summary>
    /// Null leaves the row without a role, and Role then stays null as well.
    /// </summary>
    public Guid? RoleId { get; init; }

    public ICollection<Employee> Empleados { get; init; } = new List<Employee>();
}
