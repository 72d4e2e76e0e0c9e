/*
 * Obsolete catalog in table EstadosDelPrestamo with unique names; PrestamosComerciales is the
 * inverse navigation to the Loan rows that reference an entry.
 */
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Obsolete("Use BrateDor.Compliance.Models.Catalogs.Loans.LoanState")]
[Table("EstadosDelPrestamo")]
[Index(nameof(Name), IsUnique = true)]
public sealed class EstadoDelPrestamo : Catalog
{
    public ICollection<Loan> PrestamosComerciales { get; init; } = new List<Loan>();
}
