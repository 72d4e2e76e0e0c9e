/*
 * Declares four report types that pass ReporteApi only a heading, with no service or other
 * argument, and whose bodies are empty.
 */
using BrateDor.Galdavo.Reportes;

// Opened by ProyeccionesLista, which binds their tables through ProyeccionesReporteDatos.Vincular.
namespace BrateDor.Galdavo.Prestamos.Proyecciones.Reportes;

public class ProyeccionAsignacionReporte() : ReporteApi("ASIGNACIÓN DE DESEMBOLSOS");
public class ProyeccionClientesReporte() : ReporteApi("CLIENTES DE LA PROYECCIÓN");
public class ResumenDesembolsosReporte() : ReporteApi("RESUMEN DE DESEMBOLSOS");
public class DeduccionesAcuerdo() : ReporteApi("DEDUCCIONES POR ACUERDO");
