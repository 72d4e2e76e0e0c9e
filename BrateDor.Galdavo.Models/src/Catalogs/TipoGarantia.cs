/*
 * Obsolete catalog in table TipoGarantia with unique names; PrestamosComerciales is the inverse
 * navigation to the Loan rows that reference an entry, and it starts empty.
 */
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Obsolete("Use BrateDor.Compliance.Models.Catalogs.Guarantees.GuaranteeIndicator")]
[Table("TipoGarantia")]
[Index(nameof(Name), IsUnique = true)]
public sealed class TipoGarantia : Catalog
{
    public ICollection<Loan> PrestamosComerciales { get; init; } = new List<Loan>();
}
