/*
 * Payment entity for a loan, stored per branch with a string key. The main constructor stamps the
 * current time at UTC-6 and splits the given balance into capital, interest and other charges by
 * percentage; payment method details and the receipt link are filled by initializers.
 */
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Transactions
{
    [Table(nameof(Abono) + "s")]
    [Index(nameof(Date))]
    public sealed class Abono : SucursalKeyed
    {
        /// <summary>
        /// The implicit base call leaves Id empty and BranchId zero, since this constructor does
        /// not pass them.
        /// </summary>
        public Abono(string prestamoId, string empleadoId, decimal amount, decimal saldo, decimal porcentajeCapital,
            decimal porcentajeInteres, decimal porcentajeOtrosCargos, string metodo = "EFECTIVO")
        {
            LoanId = prestamoId;
            EmployeeId = empleadoId;
            Amount = amount;
            Date = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)); // GUATEMALA UTC-6
            PaymentMethod = metodo;

            Saldo = saldo;
            // Each part is saldo times its percentage over 100, not based on amount: saldo 1000
            // with 60, 30 and 10 gives Capital 600, Interes 300 and OtrosCargos 100. The parts add
            // up to saldo only when the percentages add up to 100.
            Capital = saldo * (porcentajeCapital / 100);
            Interes = saldo * (porcentajeInteres / 100);
            OtrosCargos = saldo * (porcentajeOtrosCargos / 100);
        }

        /// <summary>
        /// All amounts and percentages are zero, so every derived part is zero, and the method
        /// defaults to EFECTIVO.
        /// </summary>
        public Abono() : this(string.Empty, string.Empty, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero) { }

        [Required]
        [MaxLength(50)]
        [Column("Idprestamo")]
        public string LoanId { get; init; }

        [Required]
        [MaxLength(50)]
        [Column("Ide")]
        public string EmployeeId { get; init; }

        [Column("Abono")]
        [Precision(18, 4)]
        public decimal Amount { get; init; }

        [Required]
        [Column("Fecha")]
        public DateTimeOffset Date { get; init; }

        [MaxLength(50)]
        [Column("Metodo_de_pago")]
        public string PaymentMethod { get; init; }

        [MaxLength(50)]
        [Column("Referencia_de_transferencia")]
        public string Reference { get; init; }

        [MaxLength(50)]
        [Column("Banco")]
        public string Bank { get; init; }

        [MaxLength(50)]
        [Column("Numero_de_cheque")]
        public string CheckNumber { get; init; }

        [Precision(18, 4)]
        public decimal Saldo { get; init; }

        [Precision(18, 4)]
        public decimal Capital { get; init; }

        [Precision(18, 4)]
        public decimal Interes { get; init; }

        [Column("Otros_cargos")]
        [Precision(18, 4)]
        public decimal OtrosCargos { get; init; }

        public int? ReciboId { get; init; }

        [JsonIgnore]
        [ForeignKey(nameof(EmployeeId))]
        public Employee Employee { get; init; }

        [JsonIgnore]
        [ForeignKey(nameof(LoanId))]
        public Loan Loan { get; init; }
    }
}
