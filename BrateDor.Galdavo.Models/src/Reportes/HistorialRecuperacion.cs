namespace BrateDor.Galdavo.Models.Reportes
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BrateDor.Galdavo.Models.Organisation;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// No DeleteBehavior is given, so EF Core conventions apply. The required BranchId cascades
    /// from Branch, while the optional IdEmpleado is cleared on a tracked delete of the employee.
    /// </summary>
    [Table("HistorialRecuperacion")]
    [Index(nameof(Fecha))]
    public sealed class HistorialRecuperacion : Keyed<int>
    {

        /// <inheritdoc cref="Employee.Id"/>
        [MaxLength(50)]
        public string IdEmpleado { get; init; }

        /// <summary>
        /// The amount of money that the employee is expected to recover during the day.
        /// </summary>
        /// <value>
        /// The amount of money that the employee is expected to recover during the day.
        /// </value>
        [Precision(18, 4)]

        public decimal MetaDia { get; init; }

        /// <summary>
        /// The amount of money that the employee is expected to recover.
        /// </summary>
        /// <value>
        /// The amount of money that the employee is expected to recover.
        /// </value>
        [Precision(18, 4)]

        public decimal MetaPendiente { get; init; }

        /// <summary>
        /// The amount of money the employee has recovered during the day.
        /// </summary>
        /// <value>
        /// The amount of money the employee has recovered during the day.
        /// </value>
        [Precision(18, 4)]

        public decimal MetaAbonada { get; init; }

        /// <summary>
        /// The total amount of money the employee has recovered during the day.
        /// </summary>
        /// <value>
        /// The total amount of money the employee has recovered during the day.
        /// </value>
        [Precision(18, 4)]

        public decimal RecuperacionTotalDia { get; init; }
        /// <summary>
        /// Not marked [Required], but a non-nullable DateTimeOffset column is required anyway. It
        /// defaults to now at a fixed UTC-6 offset.
        /// </summary>
        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        /// <summary>
        /// Dia, MoraCorriente, MoraVencida and Adelanto are stored with precision 18, 4, like the
        /// goal amounts above.
        /// </summary>
        [Precision(18, 4)]

        public decimal Dia { get; init; }

        [Precision(18, 4)]

        public decimal MoraCorriente { get; init; }

        [Precision(18, 4)]

        public decimal MoraVencida { get; init; }

        [Precision(18, 4)]

        public decimal Adelanto { get; init; }

        /// <inheritdoc cref="Branch.Id"/>
        [Column("SucursalId")]
        public int BranchId { get; init; }

        /// <inheritdoc cref="Employee"/>
        [ForeignKey(nameof(IdEmpleado))]
        public Employee Employee { get; init; }


        /// <inheritdoc cref="Branch"/>
        [ForeignKey(nameof(BranchId))]
        public Branch Branch { get; init; }
    }
}
