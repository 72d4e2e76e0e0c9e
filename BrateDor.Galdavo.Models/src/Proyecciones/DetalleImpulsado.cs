namespace BrateDor.Galdavo.Models.Proyecciones
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BrateDor.Galdavo.Models.Catalogs.Loans;
    using BrateDor.Galdavo.Models.Catalogs.Placements;
    using BrateDor.Galdavo.Models.Clients;
    using BrateDor.Galdavo.Models.Loans;
    using BrateDor.Galdavo.Models.Organisation;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// The dot is part of the table name and no schema is given, so the table sits in the default
    /// schema. ProyeccionFecha and EstadoNombre are indexed.
    /// </summary>
    [Table("Impulsados.Detalles")]
    [Index(nameof(ProyeccionFecha))]
    [Index(nameof(EstadoNombre))]
    public sealed class DetalleImpulsado : Keyed<int>
    {

        /// <inheritdoc cref="Proyeccion.Id"/>
        [MaxLength(50)]
        public string ProyeccionId { get; init; }

        /// <summary>
        /// Gets or sets the projection date.
        /// </summary>
        /// <value>
        /// The projection date.
        /// </value>
        [Required]

        public DateOnly ProyeccionFecha { get; init; }

        /// <inheritdoc cref="SolicitudImpulsado.Id"/>
        [MaxLength(50)]
        public string SolicitudId { get; init; }

        /// <inheritdoc cref="Employee.Id"/>
        [MaxLength(50)]
        public string DesembolsadorId { get; set; }

        /// <summary>
        /// Gets or sets the name of the disburser.
        /// </summary>
        /// <value>
        /// The name of the disburser.
        /// </value>
        [MaxLength(200)]

        public string DesembolsadorNombre { get; set; }

        /// <inheritdoc cref="Client.Id"/>
        [Required]
        [MaxLength(50)]

        public string ClienteId { get; init; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [Required]

        [Precision(18, 4)]

        public decimal Monto { get; init; }

        /// <inheritdoc cref="LoanState.Id"/>
        [Required]

        public Guid EstadoId { get; set; }

        /// <inheritdoc cref="LoanState.Name"/>
        [MaxLength(50)]
        [Column("Estado")]

        public string EstadoNombre { get; set; }

        /// <inheritdoc cref="PlacementRejectionType.Id"/>
        public Guid? DenegadoMotivoId { get; set; }

        /// <inheritdoc cref="DetalleImpulsado(string, string, decimal)"/>
        public DetalleImpulsado() : this(string.Empty, string.Empty, decimal.Zero)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetalleImpulsado"/> class.
        /// </summary>
        /// <param name="clienteId">The client id.</param>
        /// <param name="solicitudId">The solicitud id.</param>
        /// <param name="monto">The monto.</param>
        public DetalleImpulsado(string clienteId, string solicitudId, decimal monto)
        {
            // The parameterless constructor passes empty ids and zero. An unfilled instance
            // therefore has an empty ClienteId, which a DataAnnotations check of [Required]
            // rejects.
            SolicitudId = solicitudId;
            ClienteId = clienteId;
            // Monto is stored with four decimal places, up to 99999999999999.9999.
            Monto = monto;
        }
        /// <inheritdoc cref="Client"/>
        [ForeignKey(nameof(ClienteId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Client Cliente { get; init; }

        /// <inheritdoc cref="Employee"/>
        [ForeignKey(nameof(DesembolsadorId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Employee Desembolsador { get; init; }

        /// <summary>
        /// Deleting the request, client, employee, projection or state is not cascaded. The
        /// database refuses the delete while a detail still refers to it.
        /// </summary>
        [ForeignKey(nameof(SolicitudId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public SolicitudImpulsado Solicitud { get; init; }
        /// <inheritdoc cref="Proyeccion"/>
        [ForeignKey(nameof(ProyeccionId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Proyeccion Proyeccion { get; init; }


        /// <summary>
        /// EstadoId holds the state key, while EstadoNombre keeps a copy of its name in the column
        /// Estado. This class does not keep the two in step.
        /// </summary>
        [ForeignKey(nameof(EstadoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public LoanState Estado { get; init; }

        /// <inheritdoc cref="PlacementRejectionType"/>
        [ForeignKey(nameof(DenegadoMotivoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public PlacementRejectionType RejectionType { get; init; }
    }
}
