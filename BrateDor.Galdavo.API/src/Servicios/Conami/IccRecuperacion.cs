/*
 * Maps a keyless EF Core result row of payment recovery figures in córdobas and dólares, plus
 * payment and portfolio ids. ToString renders the row as one pipe-delimited line.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Conami;

/// <summary>
/// With no primary key, EF Core does not track these rows and they can only be read.
/// </summary>
[Keyless]
public sealed class IccRecuperacion
{
    [Column("cantidad_pagos")]
    public int CantidadPagos { get; init; }

    /// <summary>
    /// Each amount column holds at most 18 digits, with 4 of them after the decimal point.
    /// </summary>
    [Column("mto_principal_cor"), Precision(18, 4)]
    public decimal MontoPrincipalCordobas { get; init; }

    [Column("mto_interes_cor"), Precision(18, 4)]
    public decimal MontoInteresCordobas { get; init; }

    [Column("mto_principal_dol"), Precision(18, 4)]
    public decimal MontoPrincipalDolares { get; init; }

    [Column("mto_interes_dol"), Precision(18, 4)]
    public decimal MontoInteresDolares { get; init; }

    [Column("id_forma_pago")]
    public int IdFormaPago { get; init; }

    [Column("id_lugar_pago")]
    public int IdLugarPago { get; init; }

    [Column("id_tipo_cartera")]
    public int IdTipoCartera { get; init; }

    /// <summary>
    /// Fields are joined in declaration order, and amounts are rounded to two decimals in the
    /// current culture. For example, values 3, 1500.5, 12.3456, 0, 0, 1, 2, 4 give
    /// "3|1500.50|12.35|0.00|0.00|1|2|4" when the culture uses a period separator.
    /// </summary>
    public override string ToString()
    {
        var builder = new System.Text.StringBuilder();

        builder.AppendJoin("|",
            CantidadPagos,
            MontoPrincipalCordobas.ToString("F2"),
            MontoInteresCordobas.ToString("F2"),
            MontoPrincipalDolares.ToString("F2"),
            MontoInteresDolares.ToString("F2"),
            IdFormaPago,
            IdLugarPago,
            IdTipoCartera
        );

        return builder.ToString();
    }
}
