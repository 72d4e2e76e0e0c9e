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
    /// The dot belongs to the table name, and no schema is set. Fecha, ProyeccionFecha and
    /// EstadoNombre each have their own single-column index. EmpleadoId and DesembolsadorId may
    /// both be null. Every reference uses NoAction, so deleting a loan, client, employee, state,
    /// type or projection is refused while a detail points at it.
    /// </summary>
    [Table("Proyecciones.Detalles")]
    [Index(nameof(Fecha))]
    [Index(nameof(ProyeccionFecha))]
    [Index(nameof(EstadoNombre))]
    public sealed class DetalleProyeccion : Keyed<int>
    {

        /// <inheritdoc cref="Proyeccion.Id"/>
        [Required]
        [MaxLength(50)]

        public string ProyeccionId { get; init; }

        /// <inheritdoc cref="Employee.Id"/>
        [MaxLength(50)]

        public string EmpleadoId { get; init; }

        /// <inheritdoc cref="Employee.Id"/>
        [MaxLength(50)]

        public string DesembolsadorId { get; set; }

        /// <inheritdoc cref="PlacementType.Id"/>
        [Required]

        public Guid ColocacionTipoId { get; init; }

        /// <summary>
        /// Gets the type modality identifier.
        /// </summary>
        /// <value>
        /// The type modality identifier.
        /// </value>
        [Column("TipoModalidadId")]

        public Guid? TipoModalidadId { get; set; }

        /// <inheritdoc cref="Client.Id"/>
        [MaxLength(50)]

        public string ClienteId { get; init; }

        /// <summary>
        /// Gets the credit type.
        /// </summary>
        /// <value>
        /// The credit type.
        /// </value>
        [Column("TipoCreditoId")]

        public Guid? TipoCreditoId { get; set; }

        /// <inheritdoc cref="Loan.Id"/>
        [Required]
        [MaxLength(50)]

        public string PrestamoId { get; init; }

        /// <inheritdoc cref="Client.Name"/>
        [Required]
        [MaxLength(100)]

        public string ClienteNombre { get; init; }

        /// <summary>
        /// Gets the client's identification number.
        /// </summary>
        /// <value>
        /// The client's identification number.
        /// </value>
        [Required]
        [MaxLength(20)]

        public string Identificacion { get; init; }

        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [Precision(18, 4)]

        public decimal Monto { get; init; }

        /// <summary>
        /// DeduccionId is a plain string with no navigation or foreign key declared here. Amounts
        /// in this class use precision 18, 4: up to 14 digits before the point and 4 after.
        /// </summary>
        [MaxLength(50)]

        public string DeduccionId { get; init; }

        /// <summary>
        /// Gets the deduction amount.
        /// </summary>
        /// <value>
        /// The deduction amount.
        /// </value>
        [Precision(18, 4)]

        public decimal DeduccionMonto { get; init; }

        /// <summary>
        /// Like DeduccionId, ReestructuracionId has no foreign key in this class. Its amount is
        /// ReestructuracionMonto.
        /// </summary>
        [MaxLength(50)]

        public string ReestructuracionId { get; init; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [Precision(18, 4)]

        public decimal ReestructuracionMonto { get; init; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [Precision(18, 4)]

        public decimal Total { get; init; }

        /// <summary>
        /// Gets or sets the projection date.
        /// </summary>
        /// <value>
        /// The projection date.
        /// </value>
        [Required]

        public DateOnly ProyeccionFecha { get; init; }

        /// <inheritdoc cref="LoanState.Id"/>
        [Required]

        public Guid EstadoId { get; set; }

        /// <inheritdoc cref="LoanState.Name"/>
        [MaxLength(50)]
        [Column("Estado")]

        public string EstadoNombre { get; set; }

        /// <summary>
        /// Gets the identifier of the grouping type for the loan.
        /// </summary>
        /// <value>
        /// The identifier of the grouping type for the loan.
        /// </value>
        [Column("TipoAgrupacionId")]

        public Guid? TipoAgrupacionId { get; set; }

        /// <summary>
        /// Gets or sets the name of the disburser.
        /// </summary>
        /// <value>
        /// The name of the disburser.
        /// </value>
        [MaxLength(200)]

        public string DesembolsadorNombre { get; set; }

        /// <inheritdoc cref="PlacementRejectionType.Id"/>
        public Guid? DenegadoMotivoId { get; set; }

        /// <inheritdoc cref="Client"/>
        [ForeignKey(nameof(ClienteId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]


        // Navigation properties
        public Client Cliente { get; init; }

        /// <inheritdoc cref="Loan"/>
        [ForeignKey(nameof(PrestamoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Loan Prestamo { get; init; }

        /// <inheritdoc cref="Employee"/>
        [ForeignKey(nameof(DesembolsadorId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Employee Desembolsador { get; init; }

        /// <inheritdoc cref="Employee"/>
        [ForeignKey(nameof(EmpleadoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Employee Empleado { get; init; }

        /// <summary>
        /// EstadoNombre is a copy of the state name in the column Estado, kept next to EstadoId,
        /// and updating one does not update the other. [InverseProperty] on Employee tells apart
        /// the two Employee references, Empleado and Desembolsador.
        /// </summary>
        [ForeignKey(nameof(EstadoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public LoanState Estado { get; init; }

        /// <inheritdoc cref="Proyeccion"/>
        [ForeignKey(nameof(ProyeccionId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Proyeccion Proyeccion { get; init; }


        /// <inheritdoc cref="PlacementType"/>
        [ForeignKey(nameof(ColocacionTipoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public PlacementType ColocacionTipo { get; init; }

        /// <inheritdoc cref="PlacementRejectionType"/>
        [ForeignKey(nameof(DenegadoMotivoId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public PlacementRejectionType RejectionType { get; init; }

        /// <summary>
        /// Defaults to the creation instant at a fixed UTC-6 offset, so 18:00 UTC is stored as
        /// 12:00 -06:00. It differs from ProyeccionFecha, which is a date only, with no time or
        /// offset.
        /// </summary>
        [Required]
        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    }
}
