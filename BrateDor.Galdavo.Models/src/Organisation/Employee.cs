namespace BrateDor.Galdavo.Models.Organisation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;

    using BrateDor.Galdavo.Models.Arqueo;
    using BrateDor.Galdavo.Models.Catalogs;
    using BrateDor.Galdavo.Models.Clients;
    using BrateDor.Galdavo.Models.Loans;
    using BrateDor.Galdavo.Models.Proyecciones;
    using BrateDor.Galdavo.Models.Reportes;
    using BrateDor.Galdavo.Models.Security;
    using BrateDor.Galdavo.Models.Transactions;

    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Nombre and Cedula each carry a unique index, so two employees may share neither a name nor a
    /// cedula. Estado has a plain index. DateJoined and Fecha default to the current instant
    /// shifted to a fixed UTC-6 offset, so 18:00 UTC becomes 12:00 -06:00, and the offset never
    /// follows daylight saving.
    /// </summary>
    [Table("Empleados")]
    [Index(nameof(Nombre), IsUnique = true)]
    [Index(nameof(Cedula), IsUnique = true)]
    [Index(nameof(Estado))]
    public sealed class Employee : SucursalKeyed
    {

        /// <inheritdoc cref="Keyed.Name"/>

        [Required]
        [MaxLength(80)]
        [Column("Nombre")]
        public string Nombre
        {
            get;
            init;
        }


        /// <summary>
        /// El numero de registro (cedula) del empleado.
        /// </summary>
        /// <value>
        /// El numero de registro (cedula) del empleado.
        /// </value>

        [MaxLength(16)]
        [Column("Cedula")]
        public string Cedula
        {
            get;
            init;
        }

        /// <summary>
        /// Gets or inits the address of the employee.
        /// </summary>
        /// <value>
        /// The mailing address of the employee.
        /// </value>
        [MaxLength(200)]
        [Column("Direccion")]

        public string Direccion
        {
            get;
            init;
        }

        /// <summary>
        /// Gets or inits the phone number of the employee.
        /// </summary>
        /// <value>
        /// The phone number of the employee.
        /// </value>
        [MaxLength(20)]
        [Column("Telefono")]

        public string Telefono
        {
            get;
            init;
        }



        /// <summary>
        /// Gets or sets the post identifier.
        /// </summary>
        /// <value>
        /// The post identifier.
        /// </value>
        [JsonIgnore]
        public int CargoId { get; set; }
        /// <summary>
        /// The email address of the employee.
        /// </summary>
        /// <value>
        /// The email address of the employee.
        /// </value>
        [MaxLength(100)]
        [Column("Correo")]

        public string Correo
        {
            get;
            init;
        }

        /// <inheritdoc cref="CargoId"/>
        [JsonIgnore]
        [ForeignKey(nameof(CargoId))]
        public Cargo Cargo { get; init; }

        /// <summary>
        /// Sets the identifier of the employee.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>This <see cref="Employee"/>.</returns>
        public Employee SetId(string id)
        {
            // Assigns the key outside an initializer and returns this instance so calls can be
            // chained, as in new Employee { ... }.SetId(id).SetCargoId(3).
            this.Id = id;
            return this;
        }

        /// <summary>
        /// Sets the post identifier of the employee.
        /// </summary>
        /// <param name="cargoId">The post identifier.</param>
        /// <returns>This <see cref="Employee"/>.</returns>
        public Employee SetCargoId(int cargoId)
        {
            // CargoId is already public; this only returns the instance for chaining. It changes
            // the foreign key alone, not an already loaded Cargo.
            this.CargoId = cargoId;
            return this;
        }

        /// <summary>
        /// Gets the date the employee was joined the company.
        /// </summary>
        /// <value>
        /// The date the employee was joined the company.
        /// </value>

        [Required]
        [Column("FechaIngreso")]

        public DateTimeOffset DateJoined { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [Required]
        [Column("Fecha")]

        public DateTimeOffset Fecha { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        /// <summary>
        /// Gets the status of the employee.
        /// </summary>
        /// <value>
        /// The status of the employee.
        /// </value>
        [Required]
        [MaxLength(50)]
        [Column("Estado")]

        public string Estado { get; init; } = "ACTIVO";

        /// <inheritdoc cref="Abono"/>

        [JsonIgnore]
        public ICollection<Abono> Abonos { get; init; } = [];
        /// <summary>
        /// Gets the individual arqueo.
        /// </summary>
        /// <value>
        /// The individual arqueo.
        /// </value>

        [JsonIgnore]
        public ICollection<ArqueoIndividual> ArqueosIndividuales { get; init; } = [];
        /// <summary>
        /// Gets the detalles.
        /// </summary>
        /// <value>
        /// The detalles.
        /// </value>

        [JsonIgnore]
        public ICollection<DetalleImpulsado> DetalleImpulsados { get; init; } = [];

        /// <summary>
        /// DetalleProyeccion points to Employee through two foreign keys, so [InverseProperty]
        /// pairs this collection with Desembolsador. Without it EF Core cannot tell the two
        /// relationships apart.
        /// </summary>
        [JsonIgnore]
        [InverseProperty(nameof(DetalleProyeccion.Desembolsador))]
        public ICollection<DetalleProyeccion> DesembolsadorDetalleProyecciones { get; init; } = [];

        /// <summary>
        /// Paired with DetalleProyeccion.Empleado, the second of the two Employee references on
        /// that entity.
        /// </summary>
        [JsonIgnore]
        [InverseProperty(nameof(DetalleProyeccion.Empleado))]
        public ICollection<DetalleProyeccion> DetalleProyecciones { get; init; } = [];

        [JsonIgnore]
        public ICollection<HistorialRecuperacion> HistorialRecuperacions { get; init; } = [];
        [JsonIgnore]
        public ICollection<IndicadorIndividual> IndicadorIndividuals { get; init; } = [];
        [JsonIgnore]
        public ICollection<ClienteNegocio> Negocios { get; init; } = [];

        /// <summary>
        /// Loan refers to Employee twice, so each collection names its inverse. This one holds the
        /// loans where the employee is Empleado.
        /// </summary>
        [JsonIgnore]
        [InverseProperty(nameof(Loan.Empleado))]
        public ICollection<Loan> PrestamosComerciales { get; init; } = [];

        /// <summary>
        /// The other side of Loan.Promotor. The Models.Loans qualifier resolves to the same Loan
        /// type.
        /// </summary>
        [JsonIgnore]
        [InverseProperty(nameof(Models.Loans.Loan.Promotor))]
        public ICollection<Loan> PromotorPrestamosComerciales { get; init; } = [];

        [JsonIgnore]
        public ICollection<SolicitudAsuncion> SolicitudesAsuncions { get; init; } = [];

        /// <inheritdoc cref="User"/>
        [JsonIgnore]
        public ICollection<User> Users { get; init; } = [];
    }
}
