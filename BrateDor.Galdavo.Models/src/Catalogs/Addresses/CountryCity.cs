/*
 * Maps a city catalog row that is linked to a CountryState through StateId and to a ZoneType
 * through ZoneTypeId, and is keyed uniquely by a string Code of up to 8 characters. The
 * navigations and foreign-key values carry JsonIgnore, so serialized cities omit them.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Catalogs.Addresses;

[Table("Addresses.CountryCities", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class CountryCity : Catalog<string>
{
    public CountryCity(string code, string label, int externalCode) : base(
        code: code,
        label: label)
    {
        Code = code;
        ExternalCode = externalCode;
        // Guid.Parse runs on each construction and gives every city the same ZoneTypeId as the
        // DefaultValue attribute. StateId and ComplianceCode are not set here and stay Guid.Empty
        // and 0 unless an initializer supplies them.
        ZoneTypeId = Guid.Parse("B674AE23-17D4-4D12-0CBF-08DD5FDF6154");
    }

    public CountryCity() : this(string.Empty, string.Empty, 0)
    { }

    [Required, MaxLength(8)]
    public string Code { get; init; }

    [Required]
    public int ExternalCode { get; init; }

    [Required, Column("CodigoPLA")]
    public int ComplianceCode { get; init; }

    [JsonIgnore, ForeignKey("StateId")]
    public CountryState State { get; init; }

    [Required, JsonIgnore]
    public Guid StateId { get; init; }

    [Required, JsonIgnore, ForeignKey("ZoneTypeId")]
    public ZoneType ZoneType { get; init; }

    [Required, JsonIgnore, DefaultValue("B674AE23-17D4-4D12-0CBF-08DD5FDF6154")]
    public Guid ZoneTypeId { get; init; }
}
