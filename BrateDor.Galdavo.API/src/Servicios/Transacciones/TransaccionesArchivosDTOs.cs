/*
 * Immutable records with value equality carry payment data: a request that changes only the
 * method, bank and reference, a compact list row, and a full record that splits the amount into
 * its parts.
 */
using System;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed record ModificarAbonoRequest(
	string Metodo,
	string Banco,
	string Referencia);

public sealed record AbonoListaItemResponse(
	string Id,
	string PrestamoId,
	string Cliente,
	string Cedula,
	decimal MontoCuota,
	DateTimeOffset Fecha,
	string Gestor,
	string Metodo,
	decimal Monto,
	decimal Saldo);

/// <summary>
/// Unlike the list row, it has no client name or Cedula, but adds the employee id, branch id and
/// the amount's separate parts.
/// </summary>
public sealed record AbonoResponse(
	string Id,
	string PrestamoId,
	string EmpleadoId,
	DateTimeOffset Fecha,
	decimal Monto,
	decimal Saldo,
	decimal Capital,
	decimal Interes,
	decimal OtrosCargos,
	decimal Mora,
	decimal CapitalAdelanto,
	decimal InteresDevengado,
	decimal AbonadoExceso,
	string Metodo,
	string Banco,
	string Referencia,
	string NumeroCheque,
	int SucursalId);
