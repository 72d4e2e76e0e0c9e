/*
 * Links one loan to one guarantee with a Valor amount, in a table named
 * PrestamosComerciales.Garantias. The primary-constructor arguments seed the LoanId and
 * GuaranteeId columns, and the parameterless overload starts them as an empty string and
 * Guid.Empty so initialisers can fill them. Deleting either side does not cascade here.
 */
using BrateDor.Galdavo.Models.Clients.Guarantees;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Loans;

[Table("PrestamosComerciales.Garantias")]
public sealed class LoanGuarantee(string loanId, Guid guaranteeId) : Keyed()
{
    public LoanGuarantee() : this(string.Empty, Guid.Empty)
    {
    }

    [ForeignKey(nameof(LoanId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Loan? Loan { get; init; }

    [ForeignKey(nameof(GuaranteeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Guarantee? Guarantee { get; init; }

    [Required]
    [Precision(18, 4)]
    public decimal Valor { get; init; }

    [Required]
    [Column("GarantiaId")]
    public Guid GuaranteeId { get; init; } = guaranteeId;

    [Required]
    [MaxLength(50)]
    [Column("PrestamoId")]
    public string LoanId { get; init; } = loanId;
}
