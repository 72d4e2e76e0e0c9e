/*
 * Defines the entity for a country's first-level subdivisions and the seed data for them. Entity
 * Framework Core maps it to the Addresses.CountryStates table in the Catalogs schema, with unique
 * indexes on Code and NormalizedName. The primary constructor passes code and label to the
 * Catalog<string> base, keeps code in its own Code property, and stores externalCode in
 * ExternalCode. The parent Country is reached through the CountryId foreign key, and both are left
 * out of JSON output. GetDefaults is expression-bodied, so every call builds a new list of 18
 * states, each with its cities already attached.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Catalogs.Addresses;

/// <summary>
///     Represents a department and the ones that extend from the <see cref="Country" />.<br />
///     A department is considered as the first level subdivision of a country.
/// </summary>
/// <remarks><see cref="Country" /></remarks>
[Table("Addresses.CountryStates", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class CountryState(string code, string label, int externalCode) : Catalog<string>(code, label)
{
    /// <summary>
    ///     Creates a new department record.
    /// </summary>
    public CountryState() : this(string.Empty, string.Empty, 0) { }
    /// <summary>
    ///     Department code.
    /// </summary>
    [Required]
    [MaxLength(8)]
    public string Code { get; init; } = code;
    /// <summary>
    ///     The external code for this department.
    /// </summary>
    [Required]
    public int ExternalCode { get; init; } = externalCode;
    /// <summary>
    ///     The compliance code for this department.
    /// </summary>
    [Required]
    [Column("CodigoPLA")]
    public int ComplianceCode { get; init; }
    /// <summary>
    ///     The country this record belongs to.
    /// </summary>
    [JsonIgnore]
    [ForeignKey("CountryId")]
    public Country? Country { get; init; } = null;
    /// <summary>
    ///     The country identifier.
    /// </summary>
    [Required]
    [JsonIgnore]
    public Guid CountryId { get; init; }
    /// <summary>
    ///     The risk qualification of this department.<br />
    ///     It could be null or empty.
    /// </summary>
    public Guid? RiskQualificationId { get; init; }
    /// <summary>
    ///     <see cref="OldSistemContext" /> Reference
    /// </summary>
    [JsonIgnore]
    public Guid? Guid { get; init; }
    /// <summary>
    ///     The municipalities that expands from this department.
    /// </summary>
    public ICollection<CountryCity> Cities { get; init; } = [];
    /// <summary>
    ///     The default records for this entity.<br />
    ///     A department ois the first level subdivision of a country.
    /// </summary>
    public static IReadOnlyCollection<CountryState> GetDefaults() =>
        [
            new("01003000", "Estelí", 5)
            {
                // Cities is set in the object initializer right after the constructor runs, so
                // each state is created together with its municipalities and can be saved as one
                // graph. Each city code keeps the state's first five digits and ends in a
                // three-digit sequence, so 01003001 belongs under 01003000. The third argument
                // goes to CountryCity's three-argument constructor. The entry for 03000000 has no
                // initializer, so its Cities stays the empty collection the property starts with,
                // and its external code is int.MinValue.
                Cities =
                    [
                        new("01003001", "Pueblo Nuevo", 59),
                        new("01003002", "Condega", 60),
                        new("01003003", "San Juan de Limay", 61),
                        new("01003004", "Estelí", 58),
                        new("01003005", "La Trinidad", 62),
                        new("01003006", "San Nicolás", 63)
                    ]
            },
            new("01004000", "Madriz", 9)
            {
                Cities =
                    [
                        new("01004001", "San José de Cusmapa", 93),
                        new("01004002", "Las Sabanas", 92),
                        new("01004003", "San Lucas", 91),
                        new("01004004", "Somoto", 85),
                        new("01004005", "Totogalpa", 90),
                        new("01004006", "Yalagüina", 89),
                        new("01004007", "Palacagüina", 88),
                        new("01004008", "Telpaneca", 86),
                        new("01004009", "San Juan del Río Coco", 87)
                    ]
            },
            new("01005000", "Nueva Segovia", 13)
            {
                Cities =
                    [
                        new("01005001", "Santa María", 124),
                        new("01005002", "Macuelizo", 125),
                        new("01005003", "Dipilto", 126),
                        new("01005004", "Ocotal", 123),
                        new("01005005", "Mozonte", 128),
                        new("01005006", "San Fernando", 129),
                        new("01005007", "Jalapa", 131),
                        new("01005008", "Murra", 132),
                        new("01005009", "El Jícaro", 130),
                        new("01005010", "Ciudad Antigua", 127),
                        new("01005011", "Quilalí", 133),
                        new("01005012", "Wiwilí de Nueva Segovia", 135)
                    ]
            },
            new("02001000", "Chinandega", 3)
            {
                Cities =
                    [
                        new("02001001", "El Viejo", 40),
                        new("02001002", "Puerto Morazán", 41),
                        new("02001003", "Somotillo", 42),
                        new("02001004", "Santo Tomás del Norte", 44),
                        new("02001005", "Cinco Pinos", 45),
                        new("02001006", "San Pedro del Norte", 47),
                        new("02001007", "San Francisco del Norte", 46),
                        new("02001008", "Villanueva", 43),
                        new("02001009", "Chinandega", 35),
                        new("02001010", "Posoltega", 39),
                        new("02001011", "Chichigalpa", 38),
                        new("02001012", "El Realejo", 37),
                        new("02001013", "Corinto", 36)
                    ]
            },
            new("02002000", "León", 8)
            {
                Cities =
                    [
                        new("02002001", "Achuapa", 82),
                        new("02002002", "El Sauce", 81),
                        new("02002004", "Santa Rosa del Peñón", 78),
                        new("02002005", "El Jicaral", 76),
                        new("02002006", "Larreynaga - Malpaisillo", 84),
                        new("02002007", "Telica", 83),
                        new("02002008", "Quezalguaque", 79),
                        new("02002009", "León", 75),
                        new("02002010", "La Paz Centro", 77),
                        new("02002011", "Nagarote", 80)
                    ]
            },
            new("03000000", "Región III", int.MinValue),
            new("03010000", "Managua", 10)
            {
                Cities =
                    [
                        new("03010001", "San Francisco Libre", 22),
                        new("03010002", "Tipitapa", 20),
                        new("03010003", "Managua", 18),
                        new("03010004", "San Rafael del Sur", 19),
                        new("03010005", "Villa El Carmen", 21),
                        new("03010006", "Mateare", 23),
                        new("03010007", "Ticuantepe", 24),
                        new("03010008", "Ciudad Sandino", 25),
                        new("03010009", "El Crucero", 26)
                    ]
            },
            new("04011000", "Masaya", 11)
            {
                Cities =
                [
                    new("04011001", "Tisma", 102),
                    new("04011002", "Masaya", 100),
                    new("04011003", "Nindirí", 101),
                    new("04011005", "La Concepción", 108),
                    new("04011006", "Masatepe", 107),
                    new("04011007", "Nandasmo", 106),
                    new("04011008", "Niquinohomo", 105),
                    new("04011009", "Catarina", 103),
                    new("04011010", "San Juan de Oriente", 104)
                ]
            },
            new("04012000", "Carazo", 2)
            {
                Cities =
                [
                    new("04012001", "San Marcos", 29),
                    new("04012002", "Diriamba", 28),
                    new("04012003", "Dolores", 31),
                    new("04012004", "Jinotepe", 27),
                    new("04012005", "El Rosario", 33),
                    new("04012006", "La Paz de Carazo", 32),
                    new("04012007", "Santa Teresa", 30),
                    new("04012008", "La Conquista", 34)
                ]
            },
            new("04013000", "Granada", 6)
            {
                Cities =
                [
                    new("04013001", "Granada", 64),
                    new("04013002", "Diriomo", 66),
                    new("04013003", "Diriá", 67),
                    new("04013004", "Nandaime", 65)
                ]
            },
            new("04014000", "Rivas", 17)
            {
                Cities =
                [
                    new("04014001", "Tola", 147),
                    new("04014002", "Belén", 146),
                    new("04014003", "Potosí", 145),
                    new("04014004", "Buenos Aires", 144),
                    new("04014005", "San Jorge", 143),
                    new("04014006", "Rivas", 142),
                    new("04014007", "San Juan del Sur", 148),
                    new("04014008", "Cárdenas", 149),
                    new("04014009", "Moyogalpa", 150),
                    new("04014010", "Altagracia", 151)
                ]
            },
            new("05009000", "Boaco", 1)
            {
                Cities =
                [
                    new("05009001", "Teustepe", 99),
                    new("05009002", "San José de Los Remates", 97),
                    new("05009003", "Santa Lucía", 96),
                    new("05009004", "Boaco", 94),
                    new("05009005", "Camoapa", 95),
                    new("05009006", "San Lorenzo", 98)
                ]
            },
            new("05016000", "Chontales", 4)
            {
                Cities =
                [
                    new("05016001", "Comalapa", 55),
                    new("05016002", "Juigalpa", 48),
                    new("05016003", "La Libertad", 53),
                    new("05016004", "Santo Domingo", 54),
                    new("05016005", "San Pedro de Lóvago", 52),
                    new("05016006", "Santo Tomás", 50),
                    new("05016007", "Villa Sandino", 51),
                    new("05016008", "Acoyapa", 49),
                    new("05016009", "San Francisco de Cuapa", 56),
                    new("05016010", "El Coral", 57)
                ]
            },
            new("06006000", "Jinotega", 7)
            {
                Cities =
                [
                    new("06006001", "La Concordia", 71),
                    new("06006002", "San Sebastián de Yalí", 70),
                    new("06006003", "San Rafael del Norte", 69),
                    new("06006004", "Jinotega", 68),
                    new("06006005", "Santa Maria de Pantasma", 73),
                    new("06006006", "El Cuá", 72),
                    new("06006007", "Wiwilí de Jinotega", 134),
                    new("06006008", "San José de Bocay", 74)
                ]
            },
            new("06008000", "Matagalpa", 12)
            {
                Cities =
                [
                    new("06008001", "Matagalpa", 109),
                    new("06008002", "Sébaco", 116),
                    new("06008003", "San Isidro", 115),
                    new("06008004", "Ciudad Darío", 117),
                    new("06008005", "Terrabona", 118),
                    new("06008006", "San Dionisio", 114),
                    new("06008007", "Esquipulas", 113),
                    new("06008008", "Muy Muy", 112),
                    new("06008009", "San Ramón", 110),
                    new("06008010", "Matiguás", 111),
                    new("06008011", "Río Blanco", 119),
                    new("06008012", "Rancho Grande", 121),
                    new("06008013", "Tuma La Dalia", 120)
                ]
            },
            new("07007000", "Atlántico Norte", 14)
            {
                Cities =
                [
                    new("07007001", "Waspam", 159),
                    new("07007002", "Puerto Cabezas", 158),
                    new("07007003", "Prinzapolka", 157),
                    new("07007004", "Bonanza", 161),
                    new("07007005", "Siuna", 160),
                    new("07007006", "Rosita", 162),
                    new("07007007", "Waslala", 122),
                    new("07007008", "Mulukukú", 170)
                ]
            },
            new("08017000", "Atlántico Sur", 15)
            {
                Cities =
                [
                    new("08017001", "Paiwas", 163),
                    new("08017002", "La Cruz de Río Grande", 156),
                    new("08017003", "El Rama", 154),
                    new("08017004", "Kukra Hill", 166),
                    new("08017005", "Laguna de Perlas", 167),
                    new("08017006", "Muelle de Los Bueyes", 155),
                    new("08017007", "Nueva Guinea", 164),
                    new("08017008", "Bluefields", 152),
                    new("08017009", "Corn Island", 153),
                    new("08017010", "El Tortuguero", 165),
                    new("08017011", "Desembocadura de Rio Grande", 168),
                    new("08017012", "El Ayote", 169)
                ]
            },
            new("09015000", "Río San Juan", 16)
            {
                Cities =
                [
                    new("09015001", "Morrito", 139),
                    new("09015002", "El Almendro", 141),
                    new("09015003", "San Miguelito", 138),
                    new("09015004", "San Carlos", 136),
                    new("09015005", "El Castillo", 137),
                    new("09015006", "San Juan de Nicaragua", 140)
                ]
            }
        ];
}
