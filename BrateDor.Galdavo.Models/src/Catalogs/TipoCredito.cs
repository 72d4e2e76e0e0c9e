/*
 * Obsolete catalog in table TipoCredito with unique names and an optional Siglas of up to 50
 * characters, indexed but allowed to repeat; PrestamosComerciales links the loans that use each
 * entry.
 */
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Obsolete("Use BrateDor.Compliance.Models.Catalogs.Loans.LoansType")]
[Table("TipoCredito")]
[Index(nameof(Name), IsUnique = true)]
[Index(nameof(Siglas))]
public sealed class TipoCredito : Catalog
{
    [MaxLength(50)]
    public string? Siglas { get; init; }

    public ICollection<Loan> PrestamosComerciales { get; init; } = new List<Loan>();
}
