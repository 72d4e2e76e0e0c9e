/*
 * Immutable records for deposit and finalize requests, plus a report made of named tables whose
 * rows are raw JSON values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using BrateDor.Galdavo.Models;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos
{
    /// <summary>
    /// Referencia must be present and at most 50 characters, Banco is only length-capped, and Monto
    /// has no range rule.
    /// </summary>
    public sealed record DepositoRequest(
        [Required][StringLength(50)] string Referencia,
        [StringLength(50)] string Banco,
        decimal Monto);

    public sealed record FinalizarRequest(
        decimal TotalDepositos,
        decimal MinutasNio,
        decimal MinutasUsd,
        decimal SaldoConfirmado);

    public sealed record ColumnaReporte(string Nombre, string Tipo);

    /// <summary>
    /// Rows hold untyped JsonElement values, so the Tipo strings in Columnas carry the only type
    /// information.
    /// </summary>
    public sealed record TablaReporte(
        string Nombre,
        List<ColumnaReporte> Columnas,
        List<JsonElement[]> Filas);

    public sealed record ReporteArqueoDto(
        string Principal,
        List<TablaReporte> Tablas);
}
