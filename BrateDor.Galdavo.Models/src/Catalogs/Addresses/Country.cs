/*
 * Defines the country catalog entity, mapped to a table in the Catalogs schema with unique indexes
 * on Code and on the upper-cased name, and supplies the seed list of countries. Both constructors
 * run through the three-argument one. It derives Name and NormalizedName from the label, gives
 * Nationality one shared fixed string and starts States as an empty collection. GetDefaults builds
 * the seed rows by calling that constructor once per country. Only the entry with code 158
 * overrides States, filling it from CountryState.GetDefaults so that country's states go along
 * with it as related rows.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs.Addresses;

/// <summary>
/// EF Core maps the entity to a table whose own name contains a dot, inside the Catalogs schema.
/// The two unique indexes make the database reject a second row with the same Code or the same
/// NormalizedName. Because NormalizedName is upper-cased, labels that differ only in letter case,
/// such as "Chile" and "CHILE", collide.
/// </summary>
[Table("Addresses.Countries", Schema = "Catalogs")]
[Index(nameof(Code), IsUnique = true)]
[Index(nameof(NormalizedName), IsUnique = true)]
public sealed class Country : Catalog<int>
{
    /// <summary>
    /// Main constructor: code and label go to the Catalog&lt;int&gt; base, and the remaining state
    /// is derived here. Name and NormalizedName both come from the same label, so they stay in step
    /// only when instances are built through this constructor. Setting Name later in an object
    /// initializer leaves NormalizedName holding the upper-cased constructor label.
    /// </summary>
    public Country(int code, string label, string flag) : base(
        code: code,
        label: label)
    {
        // Name keeps the label exactly as given, with accents and casing intact, e.g. "Japón".
        Name = label;
        // ToUpper uses the current culture's casing rules, so the stored value depends on the
        // culture the process runs under. Under common cultures "Japón" becomes "JAPÓN" and "Islas
        // Caimán" becomes "ISLAS CAIMÁN", keeping the accents, so lookups against this column must
        // upper-case their input the same way to match. An empty label stays empty, and a null
        // label throws here before any property is set.
        NormalizedName = label.ToUpper();
        // Nationality is never taken from an argument. Every instance gets the same fixed string,
        // the same text named in the property's DefaultValue attribute, so all countries from
        // GetDefaults share one value.
        Nationality = "PENDIENTE";
        // Flag is stored as passed, with no checks. In GetDefaults each value is a 26-character
        // image URL, within the 32-character column limit.
        Flag = flag;
        // Starting with an empty collection rather than null lets callers add to or enumerate
        // States without a null check. The collection expression targets ICollection<CountryState>
        // and so produces a mutable List<CountryState>. An object initializer, like the one used
        // for code 158, runs after this line and replaces the list.
        States = [];
    }

    /// <summary>
    /// Parameterless constructor that chains to the main one with code 0 and an empty label and
    /// flag. The instance still gets an empty States list and the fixed Nationality, while Name and
    /// NormalizedName are both empty. Such an instance fails DataAnnotations validation of
    /// [Required] on Name, which rejects empty strings by default, until those values are replaced.
    /// </summary>
    public Country() : this(0, string.Empty, string.Empty)
    { }

    /// <summary>
    /// Required makes the column non-nullable and MaxLength(64) sets its length. The longest label
    /// in GetDefaults, "Islas Ultramarinas Menores de Estados Unidos", is 44 characters.
    /// </summary>
    [Required, MaxLength(64)]
    public string Name { get; init; }

    /// <summary>
    /// Holds the upper-cased label and carries the unique index, so it acts as the case-folded key
    /// for a country name. Being init-only, it can differ from Name only through an object
    /// initializer.
    /// </summary>
    [Required, MaxLength(64)]
    public string NormalizedName { get; init; }

    /// <summary>
    /// Limited to 64 characters like Name. The constructor never reads a nationality from its
    /// arguments, so a different value can only come from an object initializer or from data loaded
    /// into the property.
    /// </summary>
    [Required, MaxLength(64), DefaultValue("PENDIENTE")]
    public string Nationality { get; init; }

    /// <summary>
    /// The 32-character column cap bounds any replacement value, so a longer URL would exceed the
    /// column length.
    /// </summary>
    [Required, MaxLength(32)]
    public string Flag { get; init; }

    /// <summary>
    /// Navigation to the country's states, which EF Core treats as the collection side of a
    /// relationship with CountryState. When a country is added to a context with entries here, as
    /// with code 158, those states are tracked and inserted as related rows in the same save.
    /// </summary>
    public ICollection<CountryState> States { get; init; }

    /// <summary>
    /// Builds the seed catalog, creating new Country objects on every call so callers can attach or
    /// modify the result without touching an earlier call's objects. Every entry goes through the
    /// main constructor, so NormalizedName, Nationality and the starting States list follow the
    /// rules above.
    /// </summary>
    public static IReadOnlyCollection<Country> GetDefaults()
    {
        // Entries are ordered by the text of the code rather than its numeric value (1, 10, 100,
        // 101, ..., 109, 11, 110, ...), so list position does not track the code. The codes also
        // skip some numbers, for example 8, 15 and 48, so they cannot be assumed contiguous. An
        // added entry whose code or upper-cased label matches an existing one would be rejected by
        // the unique indexes when saved.
        return [
         new Country(1, "Andorra", "https://flagcdn.com/ad.svg"),
        new Country(10, "Antártida", "https://flagcdn.com/aq.svg"),
        new Country(100, "India", "https://flagcdn.com/in.svg"),
        new Country(101, "Territorio Británico del Océano Índico", "https://flagcdn.com/io.svg"),
        new Country(102, "Irak", "https://flagcdn.com/iq.svg"),
        new Country(103, "Iran", "https://flagcdn.com/ir.svg"),
        new Country(104, "Islandia", "https://flagcdn.com/is.svg"),
        new Country(105, "Italia", "https://flagcdn.com/it.svg"),
        new Country(106, "Jamaica", "https://flagcdn.com/jm.svg"),
        new Country(107, "Jordania", "https://flagcdn.com/jo.svg"),
        new Country(108, "Japón", "https://flagcdn.com/jp.svg"),
        new Country(109, "Kenia", "https://flagcdn.com/ke.svg"),
        new Country(11, "Argentina", "https://flagcdn.com/ar.svg"),
        new Country(110, "Kirguizistán", "https://flagcdn.com/kg.svg"),
        new Country(111, "Camboya", "https://flagcdn.com/kh.svg"),
        new Country(112, "Kiribati", "https://flagcdn.com/ki.svg"),
        new Country(113, "Comoras", "https://flagcdn.com/km.svg"),
        new Country(114, "San Cristóbal y Nieves", "https://flagcdn.com/kn.svg"),
        new Country(115, "Corea del Norte", "https://flagcdn.com/kp.svg"),
        new Country(116, "Corea del Sur", "https://flagcdn.com/kr.svg"),
        new Country(117, "Kuwait", "https://flagcdn.com/kw.svg"),
        new Country(118, "Islas Caimán", "https://flagcdn.com/ky.svg"),
        new Country(119, "Kazajistán", "https://flagcdn.com/kz.svg"),
        new Country(12, "Samoa Americana", "https://flagcdn.com/as.svg"),
        new Country(120, "Laos", "https://flagcdn.com/la.svg"),
        new Country(121, "Líbano", "https://flagcdn.com/lb.svg"),
        new Country(122, "Santa Lucía", "https://flagcdn.com/lc.svg"),
        new Country(123, "Liechtenstein", "https://flagcdn.com/li.svg"),
        new Country(124, "Sri Lanka", "https://flagcdn.com/lk.svg"),
        new Country(125, "Liberia", "https://flagcdn.com/lr.svg"),
        new Country(126, "Lesotho", "https://flagcdn.com/ls.svg"),
        new Country(127, "Lituania", "https://flagcdn.com/lt.svg"),
        new Country(128, "Luxemburgo", "https://flagcdn.com/lu.svg"),
        new Country(129, "Letonia", "https://flagcdn.com/lv.svg"),
        new Country(13, "Austria", "https://flagcdn.com/at.svg"),
        new Country(130, "Libia", "https://flagcdn.com/ly.svg"),
        new Country(131, "Marruecos", "https://flagcdn.com/ma.svg"),
        new Country(132, "Mónaco", "https://flagcdn.com/mc.svg"),
        new Country(133, "Moldavia", "https://flagcdn.com/md.svg"),
        new Country(134, "Madagascar", "https://flagcdn.com/mg.svg"),
        new Country(135, "Islas Marshall", "https://flagcdn.com/mh.svg"),
        new Country(137, "Macedonia del Norte", "https://flagcdn.com/mk.svg"),
        new Country(138, "Mali", "https://flagcdn.com/ml.svg"),
        new Country(139, "Myanmar", "https://flagcdn.com/mm.svg"),
        new Country(14, "Australia", "https://flagcdn.com/au.svg"),
        new Country(140, "Mongolia", "https://flagcdn.com/mn.svg"),
        new Country(141, "Macao", "https://flagcdn.com/mo.svg"),
        new Country(142, "Islas Marianas del Norte", "https://flagcdn.com/mp.svg"),
        new Country(143, "Martinica", "https://flagcdn.com/mq.svg"),
        new Country(144, "Mauritania", "https://flagcdn.com/mr.svg"),
        new Country(145, "Montserrat", "https://flagcdn.com/ms.svg"),
        new Country(146, "Malta", "https://flagcdn.com/mt.svg"),
        new Country(147, "Mauricio", "https://flagcdn.com/mu.svg"),
        new Country(148, "Maldivas", "https://flagcdn.com/mv.svg"),
        new Country(149, "Malawi", "https://flagcdn.com/mw.svg"),
        new Country(150, "México", "https://flagcdn.com/mx.svg"),
        new Country(151, "Malasia", "https://flagcdn.com/my.svg"),
        new Country(152, "Mozambique", "https://flagcdn.com/mz.svg"),
        new Country(153, "Namibia", "https://flagcdn.com/na.svg"),
        new Country(154, "Nueva Caledonia", "https://flagcdn.com/nc.svg"),
        new Country(155, "Níger", "https://flagcdn.com/ne.svg"),
        new Country(156, "Isla de Norfolk", "https://flagcdn.com/nf.svg"),
        new Country(157, "Nigeria", "https://flagcdn.com/ng.svg"),
        new Country(158, "Nicaragua", "https://flagcdn.com/ni.svg") { States = [.. CountryState.GetDefaults()] },
        new Country(159, "Países Bajos", "https://flagcdn.com/nl.svg"),
        new Country(16, "Azerbaiyán", "https://flagcdn.com/az.svg"),
        new Country(160, "Noruega", "https://flagcdn.com/no.svg"),
        new Country(161, "Nepal", "https://flagcdn.com/np.svg"),
        new Country(162, "Nauru", "https://flagcdn.com/nr.svg"),
        new Country(163, "Niue", "https://flagcdn.com/nu.svg"),
        new Country(164, "Nueva Zelanda", "https://flagcdn.com/nz.svg"),
        new Country(165, "Omán", "https://flagcdn.com/om.svg"),
        new Country(166, "Panamá", "https://flagcdn.com/pa.svg"),
        new Country(167, "Perú", "https://flagcdn.com/pe.svg"),
        new Country(168, "Polinesia Francesa", "https://flagcdn.com/pf.svg"),
        new Country(169, "Papúa Nueva Guinea", "https://flagcdn.com/pg.svg"),
        new Country(17, "Bosnia y Herzegovina", "https://flagcdn.com/ba.svg"),
        new Country(170, "Filipinas", "https://flagcdn.com/ph.svg"),
        new Country(171, "Pakistán", "https://flagcdn.com/pk.svg"),
        new Country(172, "Polonia", "https://flagcdn.com/pl.svg"),
        new Country(173, "San Pedro y Miquelón", "https://flagcdn.com/pm.svg"),
        new Country(174, "Islas Pitcairn", "https://flagcdn.com/pn.svg"),
        new Country(175, "Puerto Rico", "https://flagcdn.com/pr.svg"),
        new Country(176, "Portugal", "https://flagcdn.com/pt.svg"),
        new Country(177, "Palau", "https://flagcdn.com/pw.svg"),
        new Country(178, "Paraguay", "https://flagcdn.com/py.svg"),
        new Country(179, "Catar", "https://flagcdn.com/qa.svg"),
        new Country(18, "Barbados", "https://flagcdn.com/bb.svg"),
        new Country(180, "Reunión", "https://flagcdn.com/re.svg"),
        new Country(181, "Rumania", "https://flagcdn.com/ro.svg"),
        new Country(182, "Rusia", "https://flagcdn.com/ru.svg"),
        new Country(183, "Ruanda", "https://flagcdn.com/rw.svg"),
        new Country(184, "Arabia Saudí", "https://flagcdn.com/sa.svg"),
        new Country(185, "Islas Salomón", "https://flagcdn.com/sb.svg"),
        new Country(186, "Seychelles", "https://flagcdn.com/sc.svg"),
        new Country(187, "Sudán", "https://flagcdn.com/sd.svg"),
        new Country(188, "Suecia", "https://flagcdn.com/se.svg"),
        new Country(189, "Singapur", "https://flagcdn.com/sg.svg"),
        new Country(19, "Bangladesh", "https://flagcdn.com/bd.svg"),
        new Country(190, "Santa Elena, Ascensión y Tristán de Acuña", "https://flagcdn.com/sh.svg"),
        new Country(191, "Eslovenia", "https://flagcdn.com/si.svg"),
        new Country(192, "Islas Svalbard y Jan Mayen", "https://flagcdn.com/sj.svg"),
        new Country(193, "República Eslovaca", "https://flagcdn.com/sk.svg"),
        new Country(194, "Sierra Leone", "https://flagcdn.com/sl.svg"),
        new Country(195, "San Marino", "https://flagcdn.com/sm.svg"),
        new Country(196, "Senegal", "https://flagcdn.com/sn.svg"),
        new Country(197, "Somalia", "https://flagcdn.com/so.svg"),
        new Country(198, "Surinam", "https://flagcdn.com/sr.svg"),
        new Country(199, "Santo Tomé y Príncipe", "https://flagcdn.com/st.svg"),
        new Country(2, "Emiratos Árabes Unidos", "https://flagcdn.com/ae.svg"),
        new Country(20, "Bélgica", "https://flagcdn.com/be.svg"),
        new Country(201, "El Salvador", "https://flagcdn.com/sv.svg"),
        new Country(202, "Siria", "https://flagcdn.com/sy.svg"),
        new Country(203, "Suazilandia", "https://flagcdn.com/sz.svg"),
        new Country(204, "Islas Turks y Caicos", "https://flagcdn.com/tc.svg"),
        new Country(205, "Chad", "https://flagcdn.com/td.svg"),
        new Country(206, "Tierras Australes y Antárticas Francesas", "https://flagcdn.com/tf.svg"),
        new Country(207, "Togo", "https://flagcdn.com/tg.svg"),
        new Country(208, "Tailandia", "https://flagcdn.com/th.svg"),
        new Country(209, "Tayikistán", "https://flagcdn.com/tj.svg"),
        new Country(21, "Burkina Faso", "https://flagcdn.com/bf.svg"),
        new Country(210, "Islas Tokelau", "https://flagcdn.com/tk.svg"),
        new Country(211, "Turkmenistán", "https://flagcdn.com/tm.svg"),
        new Country(212, "Túnez", "https://flagcdn.com/tn.svg"),
        new Country(213, "Tonga", "https://flagcdn.com/to.svg"),
        new Country(214, "Timor Oriental", "https://flagcdn.com/tl.svg"),
        new Country(215, "Turquía", "https://flagcdn.com/tr.svg"),
        new Country(216, "Trinidad y Tobago", "https://flagcdn.com/tt.svg"),
        new Country(217, "Tuvalu", "https://flagcdn.com/tv.svg"),
        new Country(218, "Taiwán", "https://flagcdn.com/tw.svg"),
        new Country(219, "Tanzania", "https://flagcdn.com/tz.svg"),
        new Country(22, "Bulgaria", "https://flagcdn.com/bg.svg"),
        new Country(220, "Ucrania", "https://flagcdn.com/ua.svg"),
        new Country(221, "Uganda", "https://flagcdn.com/ug.svg"),
        new Country(222, "Reino Unido", "https://flagcdn.com/gb.svg"),
        new Country(223, "Islas Ultramarinas Menores de Estados Unidos", "https://flagcdn.com/um.svg"),
        new Country(224, "Estados Unidos", "https://flagcdn.com/us.svg"),
        new Country(225, "Uruguay", "https://flagcdn.com/uy.svg"),
        new Country(226, "Uzbekistán", "https://flagcdn.com/uz.svg"),
        new Country(227, "Ciudad del Vaticano", "https://flagcdn.com/va.svg"),
        new Country(228, "San Vicente y Granadinas", "https://flagcdn.com/vc.svg"),
        new Country(229, "Venezuela", "https://flagcdn.com/ve.svg"),
        new Country(23, "Bahrein", "https://flagcdn.com/bh.svg"),
        new Country(230, "Islas Vírgenes del Reino Unido", "https://flagcdn.com/vg.svg"),
        new Country(231, "Islas Vírgenes de los Estados Unidos", "https://flagcdn.com/vi.svg"),
        new Country(232, "Vietnam", "https://flagcdn.com/vn.svg"),
        new Country(233, "Vanuatu", "https://flagcdn.com/vu.svg"),
        new Country(234, "Wallis y Futuna", "https://flagcdn.com/wf.svg"),
        new Country(235, "Samoa", "https://flagcdn.com/ws.svg"),
        new Country(236, "Yemen", "https://flagcdn.com/ye.svg"),
        new Country(237, "Mayotte", "https://flagcdn.com/yt.svg"),
        new Country(239, "Sudáfrica", "https://flagcdn.com/za.svg"),
        new Country(24, "Burundi", "https://flagcdn.com/bi.svg"),
        new Country(240, "Zambia", "https://flagcdn.com/zm.svg"),
        new Country(242, "Zimbabue", "https://flagcdn.com/zw.svg"),
        new Country(25, "Benín", "https://flagcdn.com/bj.svg"),
        new Country(26, "Bermudas", "https://flagcdn.com/bm.svg"),
        new Country(27, "Brunei", "https://flagcdn.com/bn.svg"),
        new Country(28, "Bolivia", "https://flagcdn.com/bo.svg"),
        new Country(29, "Brasil", "https://flagcdn.com/br.svg"),
        new Country(3, "Afganistán", "https://flagcdn.com/af.svg"),
        new Country(30, "Bahamas", "https://flagcdn.com/bs.svg"),
        new Country(31, "Bután", "https://flagcdn.com/bt.svg"),
        new Country(32, "Isla Bouvet", "https://flagcdn.com/bv.svg"),
        new Country(33, "Botswana", "https://flagcdn.com/bw.svg"),
        new Country(34, "Bielorrusia", "https://flagcdn.com/by.svg"),
        new Country(35, "Belice", "https://flagcdn.com/bz.svg"),
        new Country(36, "Canada", "https://flagcdn.com/ca.svg"),
        new Country(37, "Islas Cocos o Islas Keeling", "https://flagcdn.com/cc.svg"),
        new Country(38, "República Centroafricana", "https://flagcdn.com/cf.svg"),
        new Country(39, "Congo", "https://flagcdn.com/cg.svg"),
        new Country(4, "Antigua y Barbuda", "https://flagcdn.com/ag.svg"),
        new Country(40, "Suiza", "https://flagcdn.com/ch.svg"),
        new Country(41, "Costa de Marfil", "https://flagcdn.com/ci.svg"),
        new Country(42, "Islas Cook", "https://flagcdn.com/ck.svg"),
        new Country(43, "Chile", "https://flagcdn.com/cl.svg"),
        new Country(44, "Camerún", "https://flagcdn.com/cm.svg"),
        new Country(45, "China", "https://flagcdn.com/cn.svg"),
        new Country(46, "Colombia", "https://flagcdn.com/co.svg"),
        new Country(47, "Costa Rica", "https://flagcdn.com/cr.svg"),
        new Country(49, "Cuba", "https://flagcdn.com/cu.svg"),
        new Country(5, "Anguilla", "https://flagcdn.com/ai.svg"),
        new Country(50, "Cabo Verde", "https://flagcdn.com/cv.svg"),
        new Country(51, "Isla de Navidad", "https://flagcdn.com/cx.svg"),
        new Country(52, "Chipre", "https://flagcdn.com/cy.svg"),
        new Country(53, "Chequia", "https://flagcdn.com/cz.svg"),
        new Country(54, "Alemania", "https://flagcdn.com/de.svg"),
        new Country(55, "Djibouti", "https://flagcdn.com/dj.svg"),
        new Country(56, "Dinamarca", "https://flagcdn.com/dk.svg"),
        new Country(57, "Dominica", "https://flagcdn.com/dm.svg"),
        new Country(58, "República Dominicana", "https://flagcdn.com/do.svg"),
        new Country(59, "Argelia", "https://flagcdn.com/dz.svg"),
        new Country(6, "Albania", "https://flagcdn.com/al.svg"),
        new Country(60, "Ecuador", "https://flagcdn.com/ec.svg"),
        new Country(61, "Estonia", "https://flagcdn.com/ee.svg"),
        new Country(62, "Egipto", "https://flagcdn.com/eg.svg"),
        new Country(63, "Sahara Occidental", "https://flagcdn.com/eh.svg"),
        new Country(64, "Eritrea", "https://flagcdn.com/er.svg"),
        new Country(65, "España", "https://flagcdn.com/es.svg"),
        new Country(66, "Etiopía", "https://flagcdn.com/et.svg"),
        new Country(67, "Finlandia", "https://flagcdn.com/fi.svg"),
        new Country(68, "Fiyi", "https://flagcdn.com/fj.svg"),
        new Country(69, "Islas Malvinas", "https://flagcdn.com/fk.svg"),
        new Country(7, "Armenia", "https://flagcdn.com/am.svg"),
        new Country(70, "Micronesia", "https://flagcdn.com/fm.svg"),
        new Country(71, "Islas Faroe", "https://flagcdn.com/fo.svg"),
        new Country(72, "Francia", "https://flagcdn.com/fr.svg"),
        new Country(73, "Gabón", "https://flagcdn.com/ga.svg"),
        new Country(75, "Grenada", "https://flagcdn.com/gd.svg"),
        new Country(76, "Georgia", "https://flagcdn.com/ge.svg"),
        new Country(77, "Guyana Francesa", "https://flagcdn.com/gf.svg"),
        new Country(78, "Ghana", "https://flagcdn.com/gh.svg"),
        new Country(79, "Gibraltar", "https://flagcdn.com/gi.svg"),
        new Country(80, "Groenlandia", "https://flagcdn.com/gl.svg"),
        new Country(81, "Gambia", "https://flagcdn.com/gm.svg"),
        new Country(82, "Guinea", "https://flagcdn.com/gn.svg"),
        new Country(83, "Guadalupe", "https://flagcdn.com/gp.svg"),
        new Country(84, "Guinea Ecuatorial", "https://flagcdn.com/gq.svg"),
        new Country(85, "Grecia", "https://flagcdn.com/gr.svg"),
        new Country(86, "Islas Georgias del Sur y Sandwich del Sur", "https://flagcdn.com/gs.svg"),
        new Country(87, "Guatemala", "https://flagcdn.com/gt.svg"),
        new Country(88, "Guam", "https://flagcdn.com/gu.svg"),
        new Country(89, "Guinea-Bisáu", "https://flagcdn.com/gw.svg"),
        new Country(9, "Angola", "https://flagcdn.com/ao.svg"),
        new Country(90, "Guyana", "https://flagcdn.com/gy.svg"),
        new Country(91, "Hong Kong", "https://flagcdn.com/hk.svg"),
        new Country(92, "Islas Heard y McDonald", "https://flagcdn.com/hm.svg"),
        new Country(93, "Honduras", "https://flagcdn.com/hn.svg"),
        new Country(94, "Croacia", "https://flagcdn.com/hr.svg"),
        new Country(95, "Haiti", "https://flagcdn.com/ht.svg"),
        new Country(96, "Hungría", "https://flagcdn.com/hu.svg"),
        new Country(97, "Indonesia", "https://flagcdn.com/id.svg"),
        new Country(98, "Irlanda", "https://flagcdn.com/ie.svg"),
        new Country(99, "Israel", "https://flagcdn.com/il.svg"),
        ];
    }
}
