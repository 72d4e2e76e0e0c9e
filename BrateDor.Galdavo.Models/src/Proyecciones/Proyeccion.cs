namespace BrateDor.Galdavo.Models.Proyecciones
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BrateDor.Galdavo.Models.Loans;
    using BrateDor.Galdavo.Models.Organisation;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Fecha, FechaProyeccion, Finalizado and Enviado each carry a separate index. The only
    /// constructor needs an id and a branch id, which are passed to the SucursalKeyed constructor.
    /// Fecha defaults to the creation instant at a fixed UTC-6 offset. FechaProyeccion has no
    /// default and stays DateOnly.MinValue unless set. Both detail collections start empty, and are
    /// null only if an initializer assigns null. Subtotal and Total use precision 18, 4.
    /// </summary>
    [Table("Proyecciones")]
    [Index(nameof(Fecha))]
    [Index(nameof(FechaProyeccion))]
    [Index(nameof(Finalizado))]
    [Index(nameof(Enviado))]
    public sealed class Proyeccion : SucursalKeyed
    {
        /// <summary>
        /// The date the projection was created.
        /// </summary>
        /// <value>
        /// The date the projection was created.
        /// </value>
        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        /// <summary>
        /// Gets or sets the detalles.
        /// </summary>
        /// <value>
        /// The detalles.
        /// </value>

        public ICollection<DetalleProyeccion> DetallesProyeccion { get; init; } = [];

        /// <inheritdoc cref="DetalleImpulsado"/>
        public ICollection<DetalleImpulsado> DetallesImpulsados { get; init; } = [];

        /// <summary>
        /// Initializes a new instance of the <see cref="Proyeccion"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="branchId">The branch identifier.</param>
        public Proyeccion(string id, int branchId) : base(id, branchId) { }

        /// <inheritdoc cref="SolicitudImpulsado"/>
        public SolicitudImpulsado SolicitudesImpulsado { get; init; }

        /// <summary>
        /// Gets the Subtotal amount.
        /// </summary>
        /// <value>
        /// The Subtotal amount.
        /// </value>
        [Required]
        [Precision(18, 4)]

        public decimal Subtotal { get; init; }

        /// <summary>
        /// Gets the Total amount.
        /// </summary>
        /// <value>
        /// The Total amount.
        /// </value>
        [Required]
        [Precision(18, 4)]

        public decimal Total { get; init; }

        /// <summary>
        /// Gets or sets the projection date.
        /// </summary>
        /// <value>
        /// The projection date.
        /// </value>
        public DateOnly FechaProyeccion { get; init; }

        /// <summary>
        /// Gets the finished.
        /// </summary>
        /// <value>
        /// The finished.
        /// </value>
        [Required]
        public bool Finalizado { get; init; }

        /// <summary>
        /// Gets the sent.
        /// </summary>
        /// <value>
        /// The sent.
        /// </value>
        [Required]
        public bool Enviado { get; init; }
    }
}
