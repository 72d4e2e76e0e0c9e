/*
 * Maps an Entity Framework Core row that ties one loan (through Idp) to one SolicitudAsuncion
 * (through Idsolicitud) and stores a balance with four decimal places.
 */
namespace BrateDor.Galdavo.Models.Loans
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using Microsoft.EntityFrameworkCore;

    [Table("CreditosEnAsuncion")]
    public sealed class CreditoEnAsuncion : Keyed<int>
    {
        [MaxLength(50)]

        public string Idsolicitud { get; init; }

        [MaxLength(50)]

        public string Idp { get; init; }

        [Precision(18, 4)]

        public decimal Saldo { get; init; }

        /// <summary>
        /// With NoAction, deleting the referenced loan or request does not cascade to these rows.
        /// </summary>
        [ForeignKey(nameof(Idp))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Loan Prestamo { get; init; }

        /// <inheritdoc cref="SolicitudAsuncion"/>
        [ForeignKey(nameof(Idsolicitud))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public SolicitudAsuncion SolicitudAsuncion { get; init; }
    }
}
