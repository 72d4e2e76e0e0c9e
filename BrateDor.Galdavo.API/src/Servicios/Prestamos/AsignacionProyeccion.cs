/*
 * Immutable record holding an item's id, flag, original state and disburser values.
 */
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;
public sealed record AsignacionProyeccion(int Id, bool Impulsado, Guid EstadoOriginal, string DesembolsadorOriginal, string DesembolsadorId);
