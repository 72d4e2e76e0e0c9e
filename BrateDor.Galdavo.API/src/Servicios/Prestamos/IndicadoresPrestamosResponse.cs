/*
 * Records pairing a SucursalId with two lists of IndicadorCantidad, each an Id and its Count.
 */
using System.Collections.Generic;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record IndicadoresPrestamosResponse(int SucursalId, List<IndicadorCantidad> PorGenero, List<IndicadorCantidad> PorGestor);

public sealed record IndicadorCantidad(string Id, int Count);
