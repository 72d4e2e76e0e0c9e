namespace BrateDor.Galdavo.Models.Reportes
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BrateDor.Galdavo.Models.Organisation;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Ide is the foreign key to Employee. With no DeleteBehavior and a nullable string key, EF
    /// Core treats the link as optional. Only Fecha is indexed.
    /// </summary>
    [Table("IndicadorIndividual")]
    [Index(nameof(Fecha))]
    public sealed class IndicadorIndividual : SucursalKeyed
    {

        /// <inheritdoc cref="Employee.Id"/>
        [MaxLength(50)]
        public string Ide { get; init; }

        /// <summary>
        /// The total amount of the loan.
        /// </summary>
        /// <value>
        /// The total amount of the loan.
        /// </value>
        [Precision(18, 4)]

        public decimal TotalCartera { get; init; }

        /// <summary>
        /// A plain count with no precision attribute, unlike the decimal amounts around it; zero is
        /// a valid value.
        /// </summary>
        public int Clientes { get; init; }

        /// <summary>
        /// How much of the loan is in current arrears.
        /// </summary>
        /// <value>
        /// How much of the loan is in current arrears.
        /// </value>
        [Precision(18, 4)]

        public decimal CarteraMoraCorriente { get; init; }

        /// <summary>
        /// The number of clients that have at least one loan with a current arrears.
        /// </summary>
        /// <value>
        /// The number of clients that have at least one loan with a current arrears.
        /// </value>
        public int ClientesCarteraMoraCorriente { get; init; }

        /// <summary>
        /// How much of the loan is in defaulted arrears.
        /// </summary>
        /// <value>
        /// How much of the loan is in defaulted arrears.
        /// </value>
        [Precision(18, 4)]

        public decimal CarteraMoraVencida { get; init; }

        /// <summary>
        /// The number of clients that have at least one loan with a defaulted arrears.
        /// </summary>
        /// <value>
        /// The number of clients that have at least one loan with a defaulted arrears.
        /// </value>
        public int ClientesCarteraMoraVencida { get; init; }

        /// <inheritdoc cref="Employee"/>
        [ForeignKey(nameof(Ide))]
        public Employee Employee { get; init; }

        /// <summary>
        /// Set when the object is created, at a fixed UTC-6 offset that ignores daylight saving, so
        /// 18:00 UTC becomes 12:00 -06:00.
        /// </summary>
        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    }
}
