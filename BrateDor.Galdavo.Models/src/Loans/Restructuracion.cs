/*
 * Records a Restructuraciones entry for one loan: the loan key in Idp is required, so every row
 * belongs to a loan. It also holds an amount and a date that defaults to the current instant at a
 * fixed UTC-6 offset and is indexed for date lookups.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Loans;

[Table("Restructuraciones")]
[Index(nameof(Fecha))]
public sealed class Restructuracion : Keyed<int>
{
    [Required]
    [MaxLength(50)]
    public string Idp { get; init; } = null!;

    public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow
        .ToOffset(TimeSpan.FromHours(-6));

    [Precision(18, 4)]
    public decimal Monto { get; init; }

    [ForeignKey(nameof(Idp))]
    public Loan? Prestamo { get; init; }
}
