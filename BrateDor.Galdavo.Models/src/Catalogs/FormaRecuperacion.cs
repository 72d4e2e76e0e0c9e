/*
 * Catalog in table FormaRecuperacion with a unique Name and an indexed but repeatable Code in
 * column Codigo; PrestamosComerciales collects the Loan rows pointing at each entry and starts
 * empty.
 */
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Table("FormaRecuperacion")]
[Index(nameof(Name), IsUnique = true)]
[Index(nameof(Code))]
public sealed class FormaRecuperacion : Catalog
{
    [Required]
    [Column("Codigo")]
    public int Code { get; init; }

    public ICollection<Loan> PrestamosComerciales { get; init; } = new List<Loan>();
}
