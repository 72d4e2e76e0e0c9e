/*
 * Positional record that bundles the borrower's identity and address, the loan amount, rates,
 * term, dates, installment, total and guarantee value into one object; its members are fixed at
 * construction.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public record ContratoPrestamoDatos(
    string Nombre,
    string EstadoCivil,
    string Sector,
    string Direccion,
    string DocumentoTipo,
    string Cedula,
    decimal Cantidad,
    decimal TasaAnual,
    decimal TasaMensual,
    decimal OtrosCargos,
    int Plazo,
    DateTimeOffset FechaDesembolso,
    DateTimeOffset FechaVencimiento,
    decimal Total,
    decimal Cuota,
    string PeriodoLetras,
    DateTimeOffset? PrimerPago,
    decimal TceAnual,
    decimal TceMensual,
    decimal GarantiasValor,
    string Ciudad,
    string Departamento,
    string Correo,
    string ClienteCiudad,
    string ClienteDepartamento,
    string ClienteDireccionNegocio
)
{
    /// <summary>
    /// This is the only property outside the constructor: it stays settable, starts as an empty
    /// array, and [NotMapped] excludes it from database column mapping; record equality compares
    /// this array by reference.
    /// </summary>
    [NotMapped]
    public string[] Garantias { get; set; } = [];
}
