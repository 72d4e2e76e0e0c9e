/*
 * Immutable records describing who acts on a Prestamo, its guarantees, and a request assigning a
 * guarantee value.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record ActorPrestamo(string EmpleadoId, int CargoId, int SucursalId);

/// <summary>
/// LineaId is nullable while Id is not; ValorOriginal and Valor are held separately.
/// </summary>
public sealed record GarantiaPrestamo(Guid? LineaId, Guid Id, string Nombre, string Color, string Serie, int Anno, decimal ValorOriginal, decimal Valor, bool Seleccionado, string ClientId);

public sealed record AsignarGarantiaRequest(Guid Id, decimal Valor);
