/*
 * Maps credit data read through Entity Framework Core into three sealed types, and turns two of
 * them into pipe-delimited text lines. Column attributes bind each property to its snake_case
 * column. IccCredito holds one credit per row, keyed by IdCredito, and its ToString writes every
 * column in a fixed order, with amounts rounded to two decimals and dates as yyyyMMdd.
 * IccCreditoPersona is a keyless link from a credit to a person, a document type and a currency,
 * and it writes a four-field line. IccLineaCredito only carries line-of-credit columns. Most
 * properties are init-only, so a row is filled once by the query or an object initializer and is
 * then only read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Conami
{
    /// <summary>
    /// Represents a credit record loaded from the database, exported as a pipe-delimited text line for Conami ICC.
    /// </summary>
    public sealed class IccCredito
    {
        /// <summary>
        /// The export does not follow the order of these properties. It follows the order of the
        /// arguments in ToString, so moving a property here changes nothing in the line.
        /// </summary>
        [Column("cantidad_cuotas")]
        public int CantidadCuotas { get; init; }

        [Column("cantidad_prorrogas")]
        public int CantidadProrrogas { get; init; }

        /// <summary>
        /// The column keeps up to four decimals, but ToString writes two, so 12.3456 is exported as
        /// 12.35, using the current culture's decimal separator.
        /// </summary>
        [Column("comision_acumulada_por_cobrar"), Precision(18, 4)]
        public decimal ComisionAcumuladaPorCobrar { get; init; }

        [Column("cuotas_vencidas")]
        public int CuotasVencidas { get; init; }

        [Column("dias_mora_interes")]
        public int DiasMoraInteres { get; init; }

        [Column("dias_mora_principal")]
        public int DiasMoraPrincipal { get; init; }

        /// <summary>
        /// DateOnly has no time part, so the yyyyMMdd export is exactly the stored date.
        /// </summary>
        [Column("fecha_otorgamiento")]
        public DateOnly FechaOtorgamiento { get; init; }

        [Column("fecha_vencimiento_credito"), DataType((DataType.Date))]
        public DateOnly FechaVencimientoCredito { get; init; }

        [Column("id_clasificacion_credito")]
        public int IdClasificacionCredito { get; init; }

        [Column("id_tipo_credito")]
        public int IdTipoCredito { get; init; }

        /// <summary>
        /// This is the entity key, and ToString writes it unchanged as the eleventh field of the
        /// line.
        /// </summary>
        [Column("id_credito"), Key, MaxLength(50)]
        public string IdCredito { get; init; }

        /// <summary>
        /// Nullable text columns like this one are exported as an empty field when null, so every
        /// later field keeps its position.
        /// </summary>
        [Column("id_credito_anterior"), MaxLength(250)]
        public string? IdCreditoAnterior { get; init; }

        [Column("id_destino_credito")]
        public int IdDestinoCredito { get; init; }

        [Column("id_garantia"), MaxLength(20)]
        public string IdGarantia { get; init; }

        [Column("id_linea"), MaxLength(50)]
        public string? IdLinea { get; init; }

        [Column("id_modalidad_credito")]
        public int IdModalidadCredito { get; init; }

        [Column("id_moneda")]
        public int IdMoneda { get; init; }

        [Column("id_municipio"), MaxLength(20)]
        public string IdMunicipio { get; init; }

        [Column("id_oficina"), MaxLength(20)]
        public string? IdOficina { get; init; }

        [Column("id_origen_recursos")]
        public int IdOrigenRecursos { get; init; }

        [Column("id_periodo_cobro_interes")]
        public int IdPeriodoCobroInteres { get; init; }

        [Column("id_periodo_cobro_principal")]
        public int IdPeriodoCobroPrincipal { get; init; }

        /// <summary>
        /// Unlike the other identifier strings, this one has no MaxLength, so no length limit is
        /// declared for the column.
        /// </summary>
        [Column("id_sindicado")]
        public string? IdSindicado { get; init; }

        [Column("id_situacion_credito")]
        public int IdSituacionCredito { get; init; }

        [Column("id_tipo_agrupacion_credito")]
        public int IdTipoAgrupacionCredito { get; init; }

        [Column("interes_corriente"), Precision(18, 4)]
        public decimal InteresCorriente { get; init; }

        [Column("interes_vencidos"), Precision(18, 4)]
        public decimal InteresVencidos { get; init; }

        [Column("mto_adjudicacion_credito"), Precision(18, 4)]
        public decimal MontoAdjudicacionCredito { get; init; }

        /// <summary>
        /// These are seven buckets with suffixes from 030 through mas 360, and ToString writes them
        /// one after another in that order.
        /// </summary>
        [Column("mto_intereses_por_vencer_030"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer030 { get; init; }

        [Column("mto_intereses_por_vencer_060"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer060 { get; init; }

        [Column("mto_intereses_por_vencer_090"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer090 { get; init; }

        [Column("mto_intereses_por_vencer_120"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer120 { get; init; }

        [Column("mto_intereses_por_vencer_180"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer180 { get; init; }

        [Column("mto_intereses_por_vencer_360"), Precision(18, 4)]
        public decimal MontoInteresesPorVencer360 { get; init; }

        [Column("mto_intereses_por_vencer_mas_360"), Precision(18, 4)]
        public decimal MontoInteresesPorVencerMas360 { get; init; }

        [Column("mto_original"), Precision(18, 4)]
        public decimal MontoOriginal { get; init; }

        /// <summary>
        /// These are the seven principal buckets with the same suffixes. Together with the eight
        /// vencido buckets they make up MontoSaldos.
        /// </summary>
        [Column("mto_por_vencer_030"), Precision(18, 4)]
        public decimal MontoPorVencer030 { get; init; }

        [Column("mto_por_vencer_060"), Precision(18, 4)]
        public decimal MontoPorVencer060 { get; init; }

        [Column("mto_por_vencer_090"), Precision(18, 4)]
        public decimal MontoPorVencer090 { get; init; }

        [Column("mto_por_vencer_120"), Precision(18, 4)]
        public decimal MontoPorVencer120 { get; init; }

        [Column("mto_por_vencer_180"), Precision(18, 4)]
        public decimal MontoPorVencer180 { get; init; }

        [Column("mto_por_vencer_360"), Precision(18, 4)]
        public decimal MontoPorVencer360 { get; init; }

        [Column("mto_por_vencer_mas_360"), Precision(18, 4)]
        public decimal MontoPorVencerMas360 { get; init; }

        [Column("mto_prorrogado"), Precision(18, 4)]
        public decimal MontoProrrogado { get; init; }

        [Column("mto_saneado"), Precision(18, 4)]
        public decimal MontoSaneado { get; init; }

        /// <summary>
        /// The vencido series has an extra 015 bucket ahead of 030, so it holds eight amounts
        /// rather than seven. Any change to a bucket series must also be made in ToString and in
        /// MontoSaldos.
        /// </summary>
        [Column("mto_vencido_015"), Precision(18, 4)]
        public decimal MontoVencido015 { get; init; }

        [Column("mto_vencido_030"), Precision(18, 4)]
        public decimal MontoVencido030 { get; init; }

        [Column("mto_vencido_060"), Precision(18, 4)]
        public decimal MontoVencido060 { get; init; }

        [Column("mto_vencido_090"), Precision(18, 4)]
        public decimal MontoVencido090 { get; init; }

        [Column("mto_vencido_120"), Precision(18, 4)]
        public decimal MontoVencido120 { get; init; }

        [Column("mto_vencido_180"), Precision(18, 4)]
        public decimal MontoVencido180 { get; init; }

        [Column("mto_vencido_360"), Precision(18, 4)]
        public decimal MontoVencido360 { get; init; }

        [Column("mto_vencido_mas_360"), Precision(18, 4)]
        public decimal MontoVencidoMas360 { get; init; }

        /// <summary>
        /// This is free text of up to 120 characters, written as it is, except that null becomes an
        /// empty field.
        /// </summary>
        [Column("observaciones"), MaxLength(120)]
        public string? Observaciones { get; init; }

        [Column("otras_comisiones_por_cobrar"), Precision(18, 4)]
        public decimal OtrasComisionesPorCobrar { get; init; }

        [Column("provision"), Precision(18, 4)]
        public decimal Provision { get; init; }

        [Column("saldo"), Precision(18, 4)]
        public decimal Saldo { get; init; }

        [Column("tasa"), Precision(18, 4)]
        public decimal Tasa { get; init; }

        [Column("tasa_costo_efectiva"), Precision(18, 4)]
        public decimal TasaCostoEfectiva { get; init; }

        [Column("tasa_contrato"), Precision(18, 4)]
        public decimal TasaContrato { get; init; }

        [Column("tipo_cambio_oficial"), Precision(18, 4)]
        public decimal TipoCambioOficial { get; init; }

        [Column("id_sector_economico")]
        public int IdSectorEconomico { get; init; }

        [Column("id_met_atencion")]
        public int IdMetodologiaAtencion { get; init; }

        [Column("id_tipo_zona")]
        public int IdTipoZona { get; init; }

        /// <summary>
        /// FechaUltimaProrroga and PlazoProrroga are both optional, but they are exported
        /// differently: a missing date becomes an empty field, while a missing term becomes 0.
        /// </summary>
        [Column("fecha_ultima_prorroga")]
        public DateOnly? FechaUltimaProrroga { get; init; }

        [Column("plazo_prorroga")]
        public int? PlazoProrroga { get; init; }

        /// <summary>
        /// Unlike the init-only properties around it, this one has a public setter, so it can be
        /// assigned after the row is loaded. ToString writes it as the last field.
        /// </summary>
        [Column("id_analista"), MaxLength(50)]
        public string IdAnalista { get; set; }

        [Column("fecha_estado"), DataType((DataType.Date))]
        public DateOnly FechaEstado { get; init; }

        [Column("id_estado_credito")]
        public int IdEstadoCredito { get; init; }

        [Column("cta_contable"), MaxLength(8)]
        public string CuentaContable { get; init; }

        /// <summary>
        /// A null value here becomes an empty field, not 0 as with PlazoProrroga.
        /// </summary>
        [Column("id_moneda_linea")]
        public int? IdMonedaLinea { get; init; }

        [Column("mto_en_mora"), Precision(18, 4)]
        public decimal MontoEnMora { get; init; }

        [Column("id_credito_grupo"), MaxLength(50)]
        public string? IdCreditoGrupo { get; init; }

        /// <summary>
        /// Returns the credit as a pipe-delimited line for Conami ICC.
        /// </summary>
        public override string ToString()
        {
            // One AppendJoin call builds the whole line. Each argument becomes one field, in
            // argument order, joined by the separator, with no leading or trailing pipe and no
            // line terminator, which gives 73 fields and 72 pipes.
            StringBuilder line = new StringBuilder();
            const string separator = "|";

            // Decimals use the F2 format, which rounds to two places, adds no group separators and
            // takes the decimal separator from the current culture. Reordering, adding or removing
            // an argument shifts every later field for whoever reads the line.
            line.AppendJoin(
                separator,

                CantidadCuotas,
                CantidadProrrogas,
                ComisionAcumuladaPorCobrar.ToString("F2"),
                CuotasVencidas,
                DiasMoraInteres,
                DiasMoraPrincipal,
                FechaOtorgamiento.ToString("yyyyMMdd"),
                FechaVencimientoCredito.ToString("yyyyMMdd"),
                IdClasificacionCredito,
                IdTipoCredito,
                IdCredito,
                IdCreditoAnterior ?? string.Empty,
                IdDestinoCredito,
                IdGarantia,
                IdLinea ?? string.Empty,
                IdModalidadCredito,
                IdMoneda,
                IdMunicipio,
                IdOficina ?? string.Empty,
                IdOrigenRecursos,
                IdPeriodoCobroInteres,
                IdPeriodoCobroPrincipal,
                IdSindicado ?? string.Empty,
                IdSituacionCredito,
                IdTipoAgrupacionCredito,
                InteresCorriente.ToString("F2"),
                InteresVencidos.ToString("F2"),
                MontoAdjudicacionCredito.ToString("F2"),
                MontoInteresesPorVencer030.ToString("F2"),
                MontoInteresesPorVencer060.ToString("F2"),
                MontoInteresesPorVencer090.ToString("F2"),
                MontoInteresesPorVencer120.ToString("F2"),
                MontoInteresesPorVencer180.ToString("F2"),
                MontoInteresesPorVencer360.ToString("F2"),
                MontoInteresesPorVencerMas360.ToString("F2"),
                MontoOriginal.ToString("F2"),
                MontoPorVencer030.ToString("F2"),
                MontoPorVencer060.ToString("F2"),
                MontoPorVencer090.ToString("F2"),
                MontoPorVencer120.ToString("F2"),
                MontoPorVencer180.ToString("F2"),
                MontoPorVencer360.ToString("F2"),
                MontoPorVencerMas360.ToString("F2"),
                MontoProrrogado.ToString("F2"),
                MontoSaneado.ToString("F2"),
                MontoVencido015.ToString("F2"),
                MontoVencido030.ToString("F2"),
                MontoVencido060.ToString("F2"),
                MontoVencido090.ToString("F2"),
                MontoVencido120.ToString("F2"),
                MontoVencido180.ToString("F2"),
                MontoVencido360.ToString("F2"),
                MontoVencidoMas360.ToString("F2"),
                Observaciones ?? string.Empty,
                OtrasComisionesPorCobrar.ToString("F2"),
                Provision.ToString("F2"),
                Saldo.ToString("F2"),
                Tasa.ToString("F2"),
                TasaCostoEfectiva.ToString("F2"),
                TasaContrato.ToString("F2"),
                TipoCambioOficial.ToString("F2"),
                IdSectorEconomico,
                IdMetodologiaAtencion,
                IdTipoZona,
                FechaUltimaProrroga != null ? FechaUltimaProrroga.Value.ToString("yyyyMMdd") : string.Empty,
                PlazoProrroga.GetValueOrDefault().ToString(),
                FechaEstado.ToString("yyyyMMdd"),
                IdEstadoCredito,
                CuentaContable,
                IdMonedaLinea != null ? IdMonedaLinea.Value.ToString() : string.Empty,
                MontoEnMora.ToString("F2"),
                IdCreditoGrupo ?? string.Empty,
                IdAnalista!
            );

            // The result has no newline, so joining several records needs an explicit terminator.
            return line.ToString();
        }

        /// <summary>
        /// Sums fifteen principal amounts, the seven por-vencer buckets and the eight vencido
        /// buckets, and leaves out the interest buckets, the commissions and Saldo. For example,
        /// 100 in MontoPorVencer030 and 50 in MontoVencido015, with all else zero, gives 150.
        /// </summary>
        private decimal MontoSaldos => this.MontoPorVencer030 + this.MontoPorVencer060 + this.MontoPorVencer090 + this.MontoPorVencer120 + this.MontoPorVencer180 + this.MontoPorVencer360 + this.MontoPorVencerMas360 + this.MontoVencido015 + this.MontoVencido030 + this.MontoVencido060 + this.MontoVencido090 + this.MontoVencido120 + this.MontoVencido180 + this.MontoVencido360 + this.MontoVencidoMas360;
    }

    /// <summary>
    /// Object with the id of the person and the type of document of a credit.
    /// </summary>
    [Keyless]
    public sealed class IccCreditoPersona
    {

        /// <summary>
        /// The entity is keyless, so EF Core reads these rows without tracking them, and no
        /// property acts as identity. Rows that repeat an IdCredito are all kept.
        /// </summary>
        [Column("id_credito"), MaxLength(50)]
        public string IdCredito { get; init; }

        /// <summary>
        /// Unlike IdCredito, this property and the two after it have public setters, so they can be
        /// changed after loading.
        /// </summary>
        [Column("id_persona"), MaxLength(20)]
        public string IdPersona { get; set; }

        [Column("id_tipo_documento")]
        public int IdTipoDocumento { get; set; }

        [Column("id_moneda")]
        public int IdMoneda { get; set; }

        public override string ToString()
        {
            StringBuilder line = new StringBuilder();

            // Writes the credit, person, document type and currency as four pipe-separated fields,
            // in that order, with no trailing separator.
            line.AppendJoin(
                 "|",
                 this.IdCredito,
                 this.IdPersona,
                 this.IdTipoDocumento,
                 this.IdMoneda
                 );
            return line.ToString();
        }
    }

    /// <summary>
    /// Represents the line of credit maped for Conami ICC.
    /// </summary>
    public sealed class IccLineaCredito
    {
        /// <summary>
        /// Maps only the line-of-credit columns and has no ToString override. IdLinea uses the same
        /// id_linea column name as IccCredito.IdLinea.
        /// </summary>
        [Column("cta_contable")]
        public string CuentaContable { get; init; }

        [Column("id_estado_linea")]
        public int IdEstadoLinea { get; init; }

        [Column("id_tipo_linea")]
        public int IdTipoLinea { get; init; }
        [Column("id_linea")]
        public string IdLinea { get; init; }
        [Column("id_moneda")]
        public int IdMoneda { get; init; }

        [Column("id_persona")]
        public string IdPersona { get; init; }

    }
}
