/*
 * Holds one analyst row as an immutable object. All four properties are required and init-only, so
 * every value must be set when the object is built and none can change afterwards.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace BrateDor.Galdavo.API.Servicios.Conami
{
    /// <summary>
    /// Resultado de <c>[Reportes].[fn_icc_analista]</c>.
    /// Lista de analistas activos en el periodo indicado.
    /// </summary>
    public sealed class IccAnalista
    {
        [Key]
        [Column("id_analista")]
        public required string IdAnalista { get; init; }

        [Column("id_tipo_documento")]
        public required int IdTipoDocumento { get; init; }

        [MaxLength(80)]
        [Column("nombre")]
        public required string Nombre { get; init; }

        [Column("id_genero")]
        public required int IdGenero { get; init; }

        /// <summary>
        /// Writes the fields in declaration order, separated by '|'. For example, IdAnalista "A7",
        /// document type 1, name "N1" and gender 2 give "A7|1|N1|2".
        /// </summary>
        public override string ToString() => new StringBuilder()
            .AppendJoin('|',
                IdAnalista,
                IdTipoDocumento,
                Nombre,
                IdGenero)
            .ToString();
    }
}
