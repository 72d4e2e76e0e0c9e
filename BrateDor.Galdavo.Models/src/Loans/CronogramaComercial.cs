/*
 * Maps one CronogramaComercial row: a dated entry holding capital, interest, other charges and
 * balance amounts at 18,4 precision, tied to a client through Idc and to a loan through Idp. Fecha
 * and Estado are indexed for filtering, and deleting the linked client does not cascade to these
 * rows.
 */
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Loans;

[Table(nameof(CronogramaComercial))]
[Index(nameof(Fecha))]
[Index(nameof(Estado))]
public sealed class CronogramaComercial : Keyed<int>
{
    [MaxLength(50)] public string? Idc { get; init; }
    [MaxLength(50)] public string? Idp { get; init; }

    [Required]
    [Column(nameof(Fecha))]
    public DateTimeOffset Fecha { get; init; }

    /// <summary>
    /// Estado and DiasEnMora have setters while every other column is init-only, so after creation
    /// only the status text and the days-overdue count can change.
    /// </summary>
    [MaxLength(50)]
    [Column(nameof(Estado))]
    public string Estado { get; set; } = null!;

    [Precision(18, 4)] public decimal Capital { get; init; }
    [Precision(18, 4)] public decimal Interes { get; init; }

    [Column("Otros_cargos")]
    [Precision(18, 4)]
    public decimal OtrosCargos { get; init; }

    [Precision(18, 4)] public decimal Balance { get; init; }

    [Column("Dias_en_mora")]
    public int DiasEnMora { get; set; }

    [JsonIgnore]
    [ForeignKey(nameof(Idc))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Client? Client { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(Idp))]
    public Loan? Prestamo { get; init; }
}
