/*
 * Immutable record grouping one SucursalId with its per-gestor and weekly indicator lists.
 */
namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record IndicadoresAbonosResponse(
    int SucursalId,
    List<IndicadorRecuperacion> RecuperacionPorGestor,
    List<IndicadorCobrosSemana> CobrosSemana);
