namespace BrateDor.Galdavo.Models.Proyecciones
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Request tied one-to-one to a projection; DetalleImpulsado rows point at it through SolicitudId.
    /// </summary>
    public sealed class SolicitudImpulsado : Keyed<string>
    {
        /// <inheritdoc cref="Proyeccion.Id"/>
        [MaxLength(50)]
        public string ProyeccionId { get; init; }

        [ForeignKey(nameof(ProyeccionId))]
        public Proyeccion Proyeccion { get; init; }
    }
}
