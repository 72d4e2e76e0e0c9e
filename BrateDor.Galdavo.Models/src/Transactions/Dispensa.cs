/*
 * Entity with an integer key recording an amount, a description and capital and interest figures
 * against a loan, indexed by date.
 */
using BrateDor.Galdavo.Models.Loans;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Transactions
{
    [Table(nameof(Dispensa) + "s")]
    [Index(nameof(Fecha))]
    public sealed class Dispensa : Keyed<int>
    {
        [MaxLength(50)]
        public string Idp { get; init; }

        [Precision(18, 4)]
        public decimal Monto { get; init; }

        [MaxLength(250)]
        public string Descripcion { get; init; }

        [Precision(18, 4)]
        public decimal Capital { get; init; }

        [Precision(18, 4)]
        public decimal Interes { get; init; }

        /// <summary>
        /// Defaults to the current instant at a fixed UTC-6 offset when an initializer does not set
        /// it.
        /// </summary>
        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)); // GUATEMALA UTC-6

        /// <summary>
        /// Idp is the string key of the linked loan.
        /// </summary>
        [ForeignKey(nameof(Idp))]
        public Loan Prestamo { get; init; }
    }
}
