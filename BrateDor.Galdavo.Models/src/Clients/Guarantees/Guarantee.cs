/*
 * Articles a client pledges, stored in Clients.Guarantees and indexed by date, with a type, an
 * optional state, a label, a serial number, a colour, a year, a value and notes. Setting Label
 * through its init accessor also writes the upper-cased NormalizedLabel, so the normalized column
 * follows the label whether the object comes from the constructor or an initializer.
 */
using BrateDor.Galdavo.Models.Catalogs.Guarantees;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Clients.Guarantees;

/// <summary>
/// A physical or legal article pledged by a client as a guarantee.
/// </summary>
[Index(nameof(Date))]
[Table("Clients.Guarantees", Schema = "Clients")]
public sealed class Guarantee : Keyed
{
    /// <summary>
    /// Date takes the local DateTimeOffset.Now, carrying the machine's offset; the label assignment
    /// goes through Label's init accessor, and then NormalizedLabel is set again to the same value.
    /// </summary>
    public Guarantee(string label)
    {
        Date = DateTimeOffset.Now;
        Label = label;
        NormalizedLabel = label.ToUpper();
    }

    /// <summary>
    /// An empty label gives an empty Label and NormalizedLabel.
    /// </summary>
    public Guarantee() : this(string.Empty) { }

    [Required]
    [Column("Fecha")]
    public DateTimeOffset Date { get; init; }

    [ForeignKey(nameof(TypeId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public GuaranteeType? Type { get; init; }

    [JsonIgnore]
    [ForeignKey(nameof(StateId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public GuaranteeState? State { get; init; }

    [ForeignKey(nameof(ClientId))]
    [DeleteBehavior(DeleteBehavior.NoAction)]
    public Client? Client { get; init; }

    [Required]
    [MaxLength(128)]
    [Column("Etiqueta")]
    public string Label
    {
        get => _label;
        // A null value stores null in both fields despite their non-nullable types, while "Tractor
        // rojo" becomes "TRACTOR ROJO". If an initializer sets NormalizedLabel after Label, its
        // value replaces the derived one.
        init
        {
            _label = value;
            NormalizedLabel = value?.ToUpper()!;
        }
    }

    private readonly string _label;

    [Required]
    [MaxLength(128)]
    [Column("EtiquetaNormalizada")]
    public string NormalizedLabel { get; init; }

    [MaxLength(64)]
    [Column("NumeroSerie")]
    public string? ProductNumber { get; init; }

    [MaxLength(64)]
    public string? Color { get; init; }

    [Required]
    [Column("Anno")]
    public int Year { get; init; }

    /// <summary>
    /// Precision 18 and scale 4 hold amounts such as 12500.5000.
    /// </summary>
    [Required]
    [Column("Valor")]
    [Precision(18, 4)]
    public decimal Value { get; init; }

    [MaxLength(256)]
    [Column("Notas")]
    public string? Notes { get; init; }

    [Required]
    [MaxLength(50)]
    [Column("ClienteId")]
    public string ClientId { get; init; } = null!;

    [Required]
    public Guid TypeId { get; init; }

    /// <summary>
    /// Optional; null leaves the guarantee without a GuaranteeState.
    /// </summary>
    public Guid? StateId { get; init; }
}
