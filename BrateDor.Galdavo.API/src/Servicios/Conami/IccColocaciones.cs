/*
 * Holds one row of the grouped placement summary. EF Core treats the class as keyless, so its rows
 * are never tracked or looked up by key. Properties are init-only and default to zero or null when
 * a column is not set. ToString flattens a row into ten '|'-separated fields in a fixed order.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace BrateDor.Galdavo.API.Servicios.Conami
{
    /// <summary>
    /// Resultado de <c>[Reportes].[fn_icc_colocaciones]</c>.
    /// Resumen de colocaciones agrupado por tipo de operación.
    /// </summary>
    [Keyless]
    [Table("fn_icc_colocaciones", Schema = "Reportes")]
    public sealed class IccColocaciones
    {
        [Column("cantidad_creditos")]
        public int CantidadCreditos { get; init; }

        [Column("id_tipo_colocacion")]
        public int IdTipoColocacion { get; init; }

        /// <summary>
        /// The model declares each amount as decimal(18,4), with four fractional digits, but
        /// ToString later writes only two.
        /// </summary>
        [Precision(18, 4)]
        [Column("mto_prestamo_cor")]
        public decimal MontoPrestamoCordobas { get; init; }

        [Precision(18, 4)]
        [Column("mto_prestamo_dol")]
        public decimal MontoPrestamoDolares { get; init; }

        [Precision(18, 4)]
        [Column("mto_desembolsado_cor")]
        public decimal MontoDesembolsadoCordobas { get; init; }

        [Precision(18, 4)]
        [Column("mto_desembolsado_dol")]
        public decimal MontoDesembolsadoDolares { get; init; }

        [Column("id_tipo_fondo")]
        public int IdTipoFondo { get; init; }

        /// <summary>
        /// This is the only nullable property. ToString writes null as an empty field, so the
        /// fields after it keep their positions.
        /// </summary>
        [Column("otro_fondo")]
        public string? OtroFondo { get; init; }

        [Column("id_forma_entrega")]
        public int IdFormaEntrega { get; init; }

        [Column("id_tipo_lugar")]
        public int IdTipoLugar { get; init; }

        /// <summary>
        /// "F2" rounds each amount to two decimals with the current culture's separator, so
        /// 1500.4567 becomes "1500.46". Integer fields are written unchanged.
        /// </summary>
        public override string ToString() => new StringBuilder()
            .AppendJoin('|',
                CantidadCreditos,
                IdTipoColocacion,
                MontoPrestamoCordobas.ToString("F2"),
                MontoPrestamoDolares.ToString("F2"),
                MontoDesembolsadoCordobas.ToString("F2"),
                MontoDesembolsadoDolares.ToString("F2"),
                IdTipoFondo,
                OtroFondo ?? string.Empty,
                IdFormaEntrega,
                IdTipoLugar)
            .ToString();
    }
}
