/*
 * Defines mutable response types, plus a positional lookup record, for loan preparation, loan
 * detail and a dropdown list. The classes have public setters, so their values are assigned one
 * property at a time. Some string properties start as empty strings, while those with no
 * initializer stay null until they are set.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos
{
    /// <summary>
    /// Holds current balances, a payment count and a payment term id. Cedula and Aprobado have no
    /// initializer and stay null unless assigned, unlike Nombre, which starts empty.
    /// </summary>
    public sealed class ReestructuracionPreparacionResponse
    {
        public string Cedula { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public decimal Saldo { get; set; }
        public decimal SaldoCapital { get; set; }
        public decimal OtrosCargos { get; set; }
        public decimal AbonadoOtrosCargos { get; set; }
        public int CantidadAbonos { get; set; }
        public Guid TerminoPagoId { get; set; }
        public bool Falso { get; set; }
        public string Aprobado { get; set; }
    }

    // 🔹 Response principal del detalle
    public sealed class PrestamoDetalleResponse
    {
        /// <summary>
        /// These five ids start as empty strings, so reading them never yields null even when they
        /// were not filled.
        /// </summary>
        public string Id { get; set; } = string.Empty;
        public string ClienteId { get; set; } = string.Empty;
        public string NegocioId { get; set; } = string.Empty;
        public string EmpleadoId { get; set; } = string.Empty;
        public string PromotorId { get; set; } = string.Empty;

        /// <summary>
        /// These display fields have no initializer and stay null if the mapping does not set them.
        /// </summary>
        public string ClienteNombre { get; set; }
        public string CedulaCliente { get; set; }
        public int DiasEnMoraCliente { get; set; }
        public string RazonSocial { get; set; }
        public string GestorNombre { get; set; }

        public string Modalidad { get; set; } = string.Empty;
        public string Estado { get; set; } = string.Empty;
        public string Tipo { get; set; } = string.Empty;

        /// <summary>
        /// PlazoMensual is decimal, while Plazo further down is int.
        /// </summary>
        public decimal PlazoMensual { get; set; }
        public int CuotasCanceladas { get; set; }
        public int CuotasPendientes { get; set; }

        /// <summary>
        /// Nullable dates, so null can mark a missing payment date instead of a default timestamp.
        /// </summary>
        public DateTimeOffset? FechaUltimoAbonoCapital { get; set; }
        public DateTimeOffset? FechaUltimoAbonoInteres { get; set; }

        public int CodigoTipoGarantia { get; set; }
        public int CodigoFormaRecuperacion { get; set; }
        public int IdTipoPrestamoLegacy { get; set; }
        public int IdEstadoLegacy { get; set; }

        public decimal ImporteCredito { get; set; }
        public string DescripcionCredito { get; set; }

        public Guid ModalidadId { get; set; }
        public string ModalidadNombre { get; set; }

        public int Plazo { get; set; }
        public int CantidadCuotas { get; set; }
        public decimal MontoCuota { get; set; }
        public int Interes { get; set; }
        public decimal InteresGenerado { get; set; }
        public decimal Total { get; set; }

        /// <summary>
        /// These dates are not nullable: if they are never assigned they hold
        /// DateTimeOffset.MinValue, and a null check cannot reveal that they were left unset.
        /// </summary>
        public DateTimeOffset Fecha { get; set; }
        public DateTimeOffset FechaDesembolso { get; set; }
        public DateTimeOffset FechaPrimerCuota { get; set; }
        public DateTimeOffset FechaVencimiento { get; set; }
        public int CuotasAtrasadas { get; set; }

        public decimal Saldo { get; set; }
        public decimal SaldoEnMora { get; set; }

        public DateTimeOffset? FechaUltimoAbono { get; set; }
        public DateTimeOffset? FechaCancelado { get; set; }

        public decimal PorcentajeCapital { get; set; }
        public decimal PorcentajeInteres { get; set; }
        public decimal PorcentajeOtrosCargos { get; set; }

        /// <summary>
        /// Both flags are false unless assigned.
        /// </summary>
        public bool Falso { get; set; }
        public bool PuedeModificar { get; set; }

        /// <summary>
        /// ModoCancelacion has no initializer and is null when unset, while the decimal balances
        /// around it default to zero.
        /// </summary>
        public decimal OtrosCargos { get; set; }
        public string ModoCancelacion { get; set; }
        public decimal SaldoCapital { get; set; }
        public decimal SaldoInteres { get; set; }
        public decimal SaldoOtrosCargos { get; set; }

        public int SucursalId { get; set; }

        /// <summary>
        /// Most ids in this group are non-nullable Guids that hold the default Guid when unset;
        /// only LoanTypeId and EvaluacionEconomicaId can be null.
        /// </summary>
        public Guid ClasificacionId { get; set; }
        public Guid EstadoId { get; set; }
        public Guid IndicadorGarantiaId { get; set; }
        public Guid? LoanTypeId { get; set; }
        public Guid MetodologiaId { get; set; }
        public Guid SituacionAnteriorId { get; set; }
        public Guid SituacionId { get; set; }
        public Guid TerminoPagoId { get; set; }
        public string TerminoPagoNombre { get; set; }
        public Guid TipoAgroupacionId { get; set; }
        public Guid TipoMonedaId { get; set; }
        /// <summary>
        /// RelacionadoId is a string, unlike the Guid ids around it, and stays null when not set.
        /// </summary>
        public string RelacionadoId { get; set; }
        public Guid? EvaluacionEconomicaId { get; set; }       
    }

    // 🔹 Response para el dropdown
    public sealed record TerminoPagoLookupResponse(Guid Id, string Nombre, int Dias);
}
