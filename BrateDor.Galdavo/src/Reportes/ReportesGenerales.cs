/*
 * Declares each API-backed report as a one-line subclass of ReporteApi, passing the printed title,
 * the API service and the hidden parameters the report takes. ReportesLista opens these reports
 * through filter dialogs that write the parameters by name, and it fills SucursalId from the
 * user's settings whenever a report declares it. Each parameter list must therefore match what its
 * opener writes: Fecha1 and Fecha2 for a date range, or Fecha for a single day.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;

// Reports of the catalogue (ReportesLista), each filled by the API report named after its class.
namespace BrateDor.Galdavo.Reportes
{
    /// <summary>
    /// PorFechas gives three hidden parameters: Fecha1 and Fecha2 as DateOnly and SucursalId as
    /// int. The ReporteApi header line lists them in that order with their values.
    /// </summary>
    public class Abonados(PrestamosApiService api) : ReporteApi("ABONADOS", api, PorFechas);
    public class CancelacionPorDispensa(PrestamosApiService api) : ReporteApi("CANCELACIÓN POR DISPENSA", api, PorFechas);
    public class Cancelados(PrestamosApiService api) : ReporteApi("CRÉDITOS CANCELADOS", api, PorFechas);
    public class ClientesColocados(PrestamosApiService api) : ReporteApi("CLIENTES COLOCADOS", api, PorFechas);
    public class ClientesSinRenovacion(PrestamosApiService api) : ReporteApi("CLIENTES SIN RENOVACIÓN", api, PorFechas);
    public class Denegados(PrestamosApiService api) : ReporteApi("SOLICITUDES DENEGADAS", api, PorFechas);
    public class Desembolsos(PrestamosApiService api) : ReporteApi("DESEMBOLSOS", api, PorFechas);
    public class Descarte(PrestamosApiService api) : ReporteApi("DESCARTE", api, PorFechas);
    public class IndiceDeRecuperacion(PrestamosApiService api) : ReporteApi("ÍNDICE DE RECUPERACIÓN", api, PorFechas);
    public class InformeVencimientos(PrestamosApiService api) : ReporteApi("INFORME DE VENCIMIENTOS", api, PorFechas);
    public class PagosCancelados(PrestamosApiService api) : ReporteApi("PAGOS CANCELADOS", api, PorFechas);
    public class Recuperacion(PrestamosApiService api) : ReporteApi("RECUPERACIÓN", api, PorFechas);
    public class Reporte_Saneamientos(PrestamosApiService api) : ReporteApi("SANEAMIENTOS", api, PorFechas);
    public class SANEADOS_TOTALIZADO(PrestamosApiService api) : ReporteApi("SANEADOS TOTALIZADO", api, PorFechas);
    public class ReporteMinutas(PrestamosApiService api) : ReporteApi("MINUTAS", api, PorFechas);
    public class ReporteTransferencias(PrestamosApiService api) : ReporteApi("TRANSFERENCIAS", api, PorFechas);
    /// <summary>
    /// This report has only the two dates and no SucursalId, so the catalogue's branch step finds
    /// nothing to set here.
    /// </summary>
    public class ReporteTransferenciasPorSucursal(PrestamosApiService api) : ReporteApi("TRANSFERENCIAS POR SUCURSAL", api, Fecha("Fecha1"), Fecha("Fecha2"));

    /// <summary>
    /// PorDia gives a single Fecha plus SucursalId. The catalogue's PorDia writes the one date the
    /// FiltroFecha dialog returns.
    /// </summary>
    public class ReporteCobrosDelDia(PrestamosApiService api) : ReporteApi("COBROS DEL DÍA", api, PorDia);
    public class IndicadorGeneralPorGestor(PrestamosApiService api) : ReporteApi("INDICADOR GENERAL POR GESTOR", api, PorDia);
    public class MetasDelDia(PrestamosApiService api) : ReporteApi("METAS DEL DÍA", api, PorDia);
    public class NoPagosDelMes(PrestamosApiService api) : ReporteApi("NO PAGOS DEL MES", api, PorDia);
    public class VariablesCartera(PrestamosApiService api) : ReporteApi("VARIABLES DE CARTERA", api, PorDia);
    public class Reporte_Semanal_Actividad(PrestamosApiService api) : ReporteApi("ACTIVIDAD SEMANAL", api, PorDia);
    public class Impagos(PrestamosApiService api) : ReporteApi("IMPAGOS", api, PorDia);

    /// <summary>
    /// These reports take only SucursalId, so the catalogue opens them straight away with the
    /// user's branch and no filter dialog.
    /// </summary>
    public class ClientesActivos(PrestamosApiService api) : ReporteApi("CLIENTES ACTIVOS", api, SucursalId);
    public class ClientesEnMoraCorrienteMenor100(PrestamosApiService api) : ReporteApi("CLIENTES EN MORA CORRIENTE MENOR A 100", api, SucursalId);
    public class MoraCorriente(PrestamosApiService api) : ReporteApi("MORA CORRIENTE", api, SucursalId);
    public class MoraVencida(PrestamosApiService api) : ReporteApi("MORA VENCIDA", api, SucursalId);
    public class ReporteDetalleCliente(PrestamosApiService api) : ReporteApi("DETALLE DE CLIENTES", api, SucursalId);
    /// <summary>
    /// This report has no parameters, so nothing is set before the preview and its header line of
    /// parameter values stays empty.
    /// </summary>
    public class ReporteClientesActivosPorSucursal(PrestamosApiService api) : ReporteApi("CLIENTES ACTIVOS POR SUCURSAL", api);
    /// <summary>
    /// Both day bounds are int. The catalogue's PorDiasMora writes them from the FiltroRangoDias
    /// dialog, alongside the branch.
    /// </summary>
    public class Reporte_DiasMora(PrestamosApiService api) : ReporteApi("CLIENTES POR DÍAS DE MORA", api, ("DiasMoraDesde", typeof(int)), ("DiasMoraHasta", typeof(int)), SucursalId);

    /// <summary>Opened by CarteraDeCliente with the collector's code.</summary>
    public class CarteraClientes(PrestamosApiService api) : ReporteApi("CARTERA DE CLIENTES", api, Texto("Codigo"), SucursalId);
}

namespace BrateDor.Galdavo.Reportes.SinRiesgo
{
    /// <summary>
    /// The three no-risk reports share one catalogue entry. The TiposCreditosSinRiesgo choice
    /// decides which one opens, and each gets only the branch.
    /// </summary>
    public class SinRiesgoClientes(PrestamosApiService api) : ReporteApi("SIN RIESGO: CLIENTES", api, SucursalId);
    public class SinRiesgoCreditosActivos(PrestamosApiService api) : ReporteApi("SIN RIESGO: CRÉDITOS ACTIVOS", api, SucursalId);
    public class SinRiesgoCreditosCancelados(PrestamosApiService api) : ReporteApi("SIN RIESGO: CRÉDITOS CANCELADOS", api, SucursalId);
}

namespace BrateDor.Galdavo.Reportes.Conami.Semanal
{
    /// <summary>
    /// This report has a single Fecha and no branch. The catalogue opens it with PorDia, which
    /// writes only Fecha, so the branch step leaves it untouched.
    /// </summary>
    public class Reporte_mora_semanal_saldos(PrestamosApiService api) : ReporteApi("MORA SEMANAL POR SALDOS", api, Fecha("Fecha"));
}

namespace BrateDor.Galdavo.Reportes.PLA
{
    /// <summary>Opened by FiltroFechasPLA.</summary>
    public class ReporteRTE(PrestamosApiService api) : ReporteApi("REPORTE RTE", api, Fecha("Fecha1"), Fecha("Fecha2"));
    /// <summary>
    /// This report takes the same two dates as ReporteRTE, but the catalogue opens it straight from
    /// its own date-range dialog.
    /// </summary>
    public class ReporteUAF(PrestamosApiService api) : ReporteApi("REPORTE UAF", api, Fecha("Fecha1"), Fecha("Fecha2"));
}

namespace BrateDor.Galdavo.Reportes.Contabilidad
{
    /// <summary>Opened by FiltroFechaMes; the month of Fecha is reported.</summary>
    public class IngresosYEgresos(PrestamosApiService api) : ReporteApi("INGRESOS Y EGRESOS", api, Fecha("Fecha"));
}

namespace BrateDor.Galdavo.Reportes.RendimientosEmpleados
{
    /// <summary>Opened by FiltroEmpleados with the collector's code.</summary>
    public class IndicadorDePagos(PrestamosApiService api) : ReporteApi("INDICADOR DE PAGOS", api, Texto("codigoGestor"));
}
