/*
 * Holds one person row read from the database and writes it as a single pipe-delimited line. The
 * required modifier makes object initializers set every column except IdCedulaResidencia. ToString
 * emits fourteen fields in a fixed order and turns absent optional values into empty fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace BrateDor.Galdavo.API.Servicios.Conami
{
    public sealed class IccPersona
    {

        /// <summary>
        /// Only the date is exported: the yyyyMMdd format drops any time of day on this DateTime.
        /// </summary>
        [Column("fecha_nacimiento")]
        public required DateTime FechaNacimiento { get; init; }
        [Column("id_actividad_economica")]
        public required int ActividadEconomica { get; init; }
        [Column("id_cedula_residencia"), MaxLength(20)]
        public string IdCedulaResidencia { get; init; }
        [Column("id_estado_civil")]
        public required int IdEstadoCivil { get; init; }
        [Column("id_genero")]
        public required int IdGenero { get; init; }
        [Column("id_municipio"), MaxLength(20)]
        public required string IdMunicipio { get; init; }
        [Column("id_persona"), Key, MaxLength(20)]
        public required string IdPersona { get; init; }
        [Column("id_tipo_persona")]
        public required int IdTipoPersona { get; init; }

        [Column("id_tipo_documento")]
        public required int IdTipoDocumento { get; init; }
        /// <summary>
        /// This property is required yet nullable, so an initializer must set it, even if only to
        /// null.
        /// </summary>
        [Column("id_tipo_grupo")]
        public required int? IdTipoGrupo { get; init; }
        [Column("nombre"), MaxLength(80)]
        public required string Nombre { get; init; }
        [Column("id_pais")]
        public required int IdPais { get; init; }

        [Column("pep")]
        public required int Pep { get; set; }
        [Column("id_tipo_persona_juridica")]
        public required int? IdTipoPersonaJuridica { get; set; }

        public override string ToString()
        {
            StringBuilder line = new StringBuilder();
            const string separator = "|";

            // Each '·' in Nombre is replaced by a space. IdTipoPersonaJuridica is cast to object
            // so that both branches of the conditional share a type, which gives its number when
            // present and an empty field when null.
            line.AppendJoin(
                separator,
                FechaNacimiento.ToString("yyyyMMdd"),
                ActividadEconomica,
                IdCedulaResidencia ?? string.Empty,
                IdEstadoCivil,
                IdGenero,
                IdMunicipio,
                IdPersona,
                IdTipoPersona,
                IdTipoDocumento,
                IdTipoGrupo.HasValue ? IdTipoGrupo.ToString() : string.Empty,
                Nombre.Replace('·', ' '),
                IdPais,
                Pep,
                IdTipoPersonaJuridica.HasValue ? (object)IdTipoPersonaJuridica : string.Empty
                );
            return line.ToString();
        }

    }
}
