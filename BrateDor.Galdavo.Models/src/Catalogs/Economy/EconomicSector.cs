/*
 * Maps an economic sector catalog row and supplies the seed sectors, with unique indexes on Code
 * and NormalizedName and a plain index on Enabled. The constructor derives Name and the
 * upper-cased NormalizedName from the label. Enabled, ComplianceCode and RiskQualificationId are
 * never set there, so seeded sectors start as false, 0 and null.
 */
using BrateDor.Galdavo.Models.Catalogs.Addresses;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Catalogs.Economy;

[Table("Economy.Sectors", Schema = "Catalogs")]
[Index(nameof(Enabled))]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class EconomicSector : Catalog<int>
{
    /// <summary>
    /// Activities live in this private list. The getter returns a read-only wrapper over the same
    /// list, not a copy, and the init accessor replaces it with a new list copied from the supplied
    /// sequence.
    /// </summary>
    private readonly List<EconomicActivity> _activities;

    public EconomicSector(int code, string label) : base(
        code: code,
        label: label)
    {
        _activities = [];
        Name = label;
        NormalizedName = label.ToUpper();
    }

    public EconomicSector() : this(0, string.Empty)
    { }

    [Required, MaxLength(92)]
    public string Name { get; init; }

    [Required, MaxLength(92)]
    public string NormalizedName { get; init; }

    [Required, Column("Habilitado"), JsonIgnore]
    public bool Enabled { get; init; }

    [Required, Column("CodigoPLA")]
    public int ComplianceCode { get; init; }

    public IReadOnlyCollection<EconomicActivity> Activities
    {
        get => _activities.AsReadOnly();
        init => _activities = [.. value];
    }

    [JsonIgnore]
    public Guid? RiskQualificationId { get; init; }

    /// <summary>
    /// Codes run from 1 to 12 and then 99, and every sector starts with no activities.
    /// </summary>
    public static IReadOnlyCollection<EconomicSector> GetDefaults()
    {
        return [
             new EconomicSector(1,"Agricultura"),
            new EconomicSector(2,"Ganadería"),
            new EconomicSector(3,"Industria"),
            new EconomicSector(4,"Comercio"),
            new EconomicSector(5,"Turismo"),
            new EconomicSector(6,"Vivienda (Compra, Mejora, Ampliación, Remodelación, otros)"),
            new EconomicSector(7,"Servicios"),
            new EconomicSector(8,"Transporte"),
            new EconomicSector(9,"Personales (Asalariados)"),
            new EconomicSector(10,"Pesca"),
            new EconomicSector(11,"Construcción"),
            new EconomicSector(12,"Desarrollo Habitacional o Urbano (Proyecto habitacional o Urbanizadora)"),
            new EconomicSector(99,"Otros"),
        ];
    }
}
