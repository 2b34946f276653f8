#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ONE.Models.CSharp {

  #region Enums
  /// <summary>
  /// To avoid unnecessary dependencies canbe an C endpoint,
  /// we do not use the already supplied TimeZone functionality
  /// from the .net languages. Instead we supply an enum that
  /// is basically a subset of the TimeZoneId selection.
  /// All names of enum values are constructed like:
  /// TIMEZONE_AMERICA_NUUK -> America/Nuuk
  /// </summary>
  public enum EnumTimeZone {
    /// <summary>
    /// Zero is the proto3 default. A message whose zone field was never set, or was set to this
    /// member, writes nothing for that field and reads back as TimezoneUnknown, so a receiver
    /// cannot tell "not sent" from "explicitly unknown". It is also what default(EnumTimeZone) and
    /// a freshly created message hold. Code that needs a real location should therefore treat this
    /// member as absent, not as a zone.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_UNKNOWN")] TimezoneUnknown = 0,
    /// <summary>
    /// From here each line adds one to the number. The binary wire format stores only the number,
    /// so an existing member must keep its number for stored payloads to decode to the same zone.
    /// Renaming a member keeps binary data readable but changes the text that JSON output carries.
    /// Values 1 to 127 encode as a one-byte varint. From 128 upward, for example
    /// TimezoneAmericaIndianaMarengo at 128, every value here takes two bytes.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AFRICA_ABIDJAN")] TimezoneAfricaAbidjan = 1,
    [pbr::OriginalName("TIMEZONE_AFRICA_ACCRA")] TimezoneAfricaAccra = 2,
    /// <summary>
    /// The C# name is the proto name with each underscore-separated word capitalised and the words
    /// joined, so TIMEZONE_AFRICA_ADDIS_ABABA becomes TimezoneAfricaAddisAbaba. When mapping back
    /// to the Region/City form in the summary, only the underscore after the region word separates
    /// path parts. A split on every underscore would give three parts, AFRICA, ADDIS and ABABA,
    /// instead of two.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AFRICA_ADDIS_ABABA")] TimezoneAfricaAddisAbaba = 3,
    [pbr::OriginalName("TIMEZONE_AFRICA_ALGIERS")] TimezoneAfricaAlgiers = 4,
    [pbr::OriginalName("TIMEZONE_AFRICA_ASMARA")] TimezoneAfricaAsmara = 5,
    [pbr::OriginalName("TIMEZONE_AFRICA_BAMAKO")] TimezoneAfricaBamako = 6,
    [pbr::OriginalName("TIMEZONE_AFRICA_BANGUI")] TimezoneAfricaBangui = 7,
    [pbr::OriginalName("TIMEZONE_AFRICA_BANJUL")] TimezoneAfricaBanjul = 8,
    [pbr::OriginalName("TIMEZONE_AFRICA_BISSAU")] TimezoneAfricaBissau = 9,
    [pbr::OriginalName("TIMEZONE_AFRICA_BLANTYRE")] TimezoneAfricaBlantyre = 10,
    [pbr::OriginalName("TIMEZONE_AFRICA_BRAZZAVILLE")] TimezoneAfricaBrazzaville = 11,
    [pbr::OriginalName("TIMEZONE_AFRICA_BUJUMBURA")] TimezoneAfricaBujumbura = 12,
    [pbr::OriginalName("TIMEZONE_AFRICA_CAIRO")] TimezoneAfricaCairo = 13,
    [pbr::OriginalName("TIMEZONE_AFRICA_CASABLANCA")] TimezoneAfricaCasablanca = 14,
    [pbr::OriginalName("TIMEZONE_AFRICA_CEUTA")] TimezoneAfricaCeuta = 15,
    [pbr::OriginalName("TIMEZONE_AFRICA_CONAKRY")] TimezoneAfricaConakry = 16,
    [pbr::OriginalName("TIMEZONE_AFRICA_DAKAR")] TimezoneAfricaDakar = 17,
    /// <summary>
    /// DAR_ES_SALAAM has two underscores inside the city part. The boundary between region and city
    /// therefore cannot come from counting underscores; it has to come from recognising the region
    /// word, here AFRICA.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AFRICA_DAR_ES_SALAAM")] TimezoneAfricaDarEsSalaam = 18,
    [pbr::OriginalName("TIMEZONE_AFRICA_DJIBOUTI")] TimezoneAfricaDjibouti = 19,
    [pbr::OriginalName("TIMEZONE_AFRICA_DOUALA")] TimezoneAfricaDouala = 20,
    /// <summary>
    /// Letter case inside a word is not recorded in either name: the proto name is all upper case,
    /// and the C# name capitalises only the first letter of each underscore-separated word. Any
    /// case-sensitive text form built from this member depends on whatever per-word casing rule the
    /// converting code applies.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AFRICA_EL_AAIUN")] TimezoneAfricaElAaiun = 21,
    [pbr::OriginalName("TIMEZONE_AFRICA_FREETOWN")] TimezoneAfricaFreetown = 22,
    [pbr::OriginalName("TIMEZONE_AFRICA_GABORONE")] TimezoneAfricaGaborone = 23,
    [pbr::OriginalName("TIMEZONE_AFRICA_HARARE")] TimezoneAfricaHarare = 24,
    [pbr::OriginalName("TIMEZONE_AFRICA_JOHANNESBURG")] TimezoneAfricaJohannesburg = 25,
    [pbr::OriginalName("TIMEZONE_AFRICA_JUBA")] TimezoneAfricaJuba = 26,
    [pbr::OriginalName("TIMEZONE_AFRICA_KAMPALA")] TimezoneAfricaKampala = 27,
    [pbr::OriginalName("TIMEZONE_AFRICA_KHARTOUM")] TimezoneAfricaKhartoum = 28,
    [pbr::OriginalName("TIMEZONE_AFRICA_KIGALI")] TimezoneAfricaKigali = 29,
    [pbr::OriginalName("TIMEZONE_AFRICA_KINSHASA")] TimezoneAfricaKinshasa = 30,
    [pbr::OriginalName("TIMEZONE_AFRICA_LAGOS")] TimezoneAfricaLagos = 31,
    /// <summary>
    /// Africa members fill 1 to 53 without gaps, in alphabetical order of the city word. A check
    /// such as value &gt;= 1 &amp;&amp; value &lt;= 53 matches exactly these members, but only
    /// because the list is laid out that way; no attribute marks a member's region.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AFRICA_LIBREVILLE")] TimezoneAfricaLibreville = 32,
    [pbr::OriginalName("TIMEZONE_AFRICA_LOME")] TimezoneAfricaLome = 33,
    [pbr::OriginalName("TIMEZONE_AFRICA_LUANDA")] TimezoneAfricaLuanda = 34,
    [pbr::OriginalName("TIMEZONE_AFRICA_LUBUMBASHI")] TimezoneAfricaLubumbashi = 35,
    [pbr::OriginalName("TIMEZONE_AFRICA_LUSAKA")] TimezoneAfricaLusaka = 36,
    [pbr::OriginalName("TIMEZONE_AFRICA_MALABO")] TimezoneAfricaMalabo = 37,
    [pbr::OriginalName("TIMEZONE_AFRICA_MAPUTO")] TimezoneAfricaMaputo = 38,
    [pbr::OriginalName("TIMEZONE_AFRICA_MASERU")] TimezoneAfricaMaseru = 39,
    [pbr::OriginalName("TIMEZONE_AFRICA_MBABANE")] TimezoneAfricaMbabane = 40,
    [pbr::OriginalName("TIMEZONE_AFRICA_MOGADISHU")] TimezoneAfricaMogadishu = 41,
    [pbr::OriginalName("TIMEZONE_AFRICA_MONROVIA")] TimezoneAfricaMonrovia = 42,
    [pbr::OriginalName("TIMEZONE_AFRICA_NAIROBI")] TimezoneAfricaNairobi = 43,
    [pbr::OriginalName("TIMEZONE_AFRICA_NDJAMENA")] TimezoneAfricaNdjamena = 44,
    [pbr::OriginalName("TIMEZONE_AFRICA_NIAMEY")] TimezoneAfricaNiamey = 45,
    [pbr::OriginalName("TIMEZONE_AFRICA_NOUAKCHOTT")] TimezoneAfricaNouakchott = 46,
    [pbr::OriginalName("TIMEZONE_AFRICA_OUAGADOUGOU")] TimezoneAfricaOuagadougou = 47,
    [pbr::OriginalName("TIMEZONE_AFRICA_PORTO_NOVO")] TimezoneAfricaPortoNovo = 48,
    [pbr::OriginalName("TIMEZONE_AFRICA_SAO_TOME")] TimezoneAfricaSaoTome = 49,
    [pbr::OriginalName("TIMEZONE_AFRICA_TIMBUKTU")] TimezoneAfricaTimbuktu = 50,
    [pbr::OriginalName("TIMEZONE_AFRICA_TRIPOLI")] TimezoneAfricaTripoli = 51,
    [pbr::OriginalName("TIMEZONE_AFRICA_TUNIS")] TimezoneAfricaTunis = 52,
    [pbr::OriginalName("TIMEZONE_AFRICA_WINDHOEK")] TimezoneAfricaWindhoek = 53,
    /// <summary>
    /// America members run from 54 to 219. Because numbers follow name order, a member's number
    /// says nothing about its UTC offset or its position on a map, and neighbouring numbers can
    /// name places far apart.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_ADAK")] TimezoneAmericaAdak = 54,
    [pbr::OriginalName("TIMEZONE_AMERICA_ANCHORAGE")] TimezoneAmericaAnchorage = 55,
    [pbr::OriginalName("TIMEZONE_AMERICA_ANGUILLA")] TimezoneAmericaAnguilla = 56,
    [pbr::OriginalName("TIMEZONE_AMERICA_ANTIGUA")] TimezoneAmericaAntigua = 57,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARAGUAINA")] TimezoneAmericaAraguaina = 58,
    /// <summary>
    /// This proto name has three levels, AMERICA, ARGENTINA and BUENOS_AIRES, so the summary's
    /// Region/City form needs a second slash here. Nothing in the enum marks ARGENTINA as a level
    /// rather than the first word of a city name, so a converter has to know this itself. The
    /// Argentina group covers 59 to 71.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_BUENOS_AIRES")] TimezoneAmericaArgentinaBuenosAires = 59,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_CATAMARCA")] TimezoneAmericaArgentinaCatamarca = 60,
    /// <summary>
    /// COMODRIVADAVIA is one word in both names, so the C# name
    /// TimezoneAmericaArgentinaComodrivadavia has a single capital after Argentina. Any multi-word
    /// display form cannot be recovered from the enum alone.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_COMODRIVADAVIA")] TimezoneAmericaArgentinaComodrivadavia = 61,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_CORDOBA")] TimezoneAmericaArgentinaCordoba = 62,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_JUJUY")] TimezoneAmericaArgentinaJujuy = 63,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_LA_RIOJA")] TimezoneAmericaArgentinaLaRioja = 64,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_MENDOZA")] TimezoneAmericaArgentinaMendoza = 65,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_RIO_GALLEGOS")] TimezoneAmericaArgentinaRioGallegos = 66,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_SALTA")] TimezoneAmericaArgentinaSalta = 67,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_SAN_JUAN")] TimezoneAmericaArgentinaSanJuan = 68,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_SAN_LUIS")] TimezoneAmericaArgentinaSanLuis = 69,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_TUCUMAN")] TimezoneAmericaArgentinaTucuman = 70,
    [pbr::OriginalName("TIMEZONE_AMERICA_ARGENTINA_USHUAIA")] TimezoneAmericaArgentinaUshuaia = 71,
    /// <summary>
    /// Values below 128 and at or above 128 differ in encoded size. TimezoneAmericaAruba at 72
    /// takes one varint byte, while TimezoneAmericaInuvik at 135 takes two. This matters only if
    /// the encoded size of a message is being budgeted.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_ARUBA")] TimezoneAmericaAruba = 72,
    [pbr::OriginalName("TIMEZONE_AMERICA_ASUNCION")] TimezoneAmericaAsuncion = 73,
    [pbr::OriginalName("TIMEZONE_AMERICA_ATIKOKAN")] TimezoneAmericaAtikokan = 74,
    [pbr::OriginalName("TIMEZONE_AMERICA_ATKA")] TimezoneAmericaAtka = 75,
    [pbr::OriginalName("TIMEZONE_AMERICA_BAHIA")] TimezoneAmericaBahia = 76,
    [pbr::OriginalName("TIMEZONE_AMERICA_BAHIA_BANDERAS")] TimezoneAmericaBahiaBanderas = 77,
    [pbr::OriginalName("TIMEZONE_AMERICA_BARBADOS")] TimezoneAmericaBarbados = 78,
    [pbr::OriginalName("TIMEZONE_AMERICA_BELEM")] TimezoneAmericaBelem = 79,
    [pbr::OriginalName("TIMEZONE_AMERICA_BELIZE")] TimezoneAmericaBelize = 80,
    [pbr::OriginalName("TIMEZONE_AMERICA_BLANC_SABLON")] TimezoneAmericaBlancSablon = 81,
    [pbr::OriginalName("TIMEZONE_AMERICA_BOA_VISTA")] TimezoneAmericaBoaVista = 82,
    [pbr::OriginalName("TIMEZONE_AMERICA_BOGOTA")] TimezoneAmericaBogota = 83,
    [pbr::OriginalName("TIMEZONE_AMERICA_BOISE")] TimezoneAmericaBoise = 84,
    /// <summary>
    /// TimezoneAmericaBuenosAires at 85 and TimezoneAmericaArgentinaBuenosAires at 59 are separate
    /// members with separate numbers. An equality test between them is false even though both names
    /// end in BUENOS_AIRES. Any grouping of such pairs has to be written out explicitly.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_BUENOS_AIRES")] TimezoneAmericaBuenosAires = 85,
    [pbr::OriginalName("TIMEZONE_AMERICA_CAMBRIDGE_BAY")] TimezoneAmericaCambridgeBay = 86,
    [pbr::OriginalName("TIMEZONE_AMERICA_CAMPO_GRANDE")] TimezoneAmericaCampoGrande = 87,
    [pbr::OriginalName("TIMEZONE_AMERICA_CANCUN")] TimezoneAmericaCancun = 88,
    [pbr::OriginalName("TIMEZONE_AMERICA_CARACAS")] TimezoneAmericaCaracas = 89,
    /// <summary>
    /// The same split occurs for other city words that appear both directly under AMERICA and under
    /// AMERICA_ARGENTINA: Catamarca is 90 and 60, Cordoba 96 and 62, Jujuy 138 and 63, Mendoza 156
    /// and 65. Each pair is two distinct values.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_CATAMARCA")] TimezoneAmericaCatamarca = 90,
    [pbr::OriginalName("TIMEZONE_AMERICA_CAYENNE")] TimezoneAmericaCayenne = 91,
    [pbr::OriginalName("TIMEZONE_AMERICA_CAYMAN")] TimezoneAmericaCayman = 92,
    [pbr::OriginalName("TIMEZONE_AMERICA_CHICAGO")] TimezoneAmericaChicago = 93,
    [pbr::OriginalName("TIMEZONE_AMERICA_CHIHUAHUA")] TimezoneAmericaChihuahua = 94,
    [pbr::OriginalName("TIMEZONE_AMERICA_CORAL_HARBOUR")] TimezoneAmericaCoralHarbour = 95,
    [pbr::OriginalName("TIMEZONE_AMERICA_CORDOBA")] TimezoneAmericaCordoba = 96,
    [pbr::OriginalName("TIMEZONE_AMERICA_COSTA_RICA")] TimezoneAmericaCostaRica = 97,
    [pbr::OriginalName("TIMEZONE_AMERICA_CRESTON")] TimezoneAmericaCreston = 98,
    [pbr::OriginalName("TIMEZONE_AMERICA_CUIABA")] TimezoneAmericaCuiaba = 99,
    [pbr::OriginalName("TIMEZONE_AMERICA_CURACAO")] TimezoneAmericaCuracao = 100,
    [pbr::OriginalName("TIMEZONE_AMERICA_DANMARKSHAVN")] TimezoneAmericaDanmarkshavn = 101,
    /// <summary>
    /// Some city words repeat with an extra word, as DAWSON at 102 and DAWSON_CREEK at 103. A
    /// prefix match on the proto name would pick up both, so lookups by name need a full-string
    /// comparison.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_DAWSON")] TimezoneAmericaDawson = 102,
    [pbr::OriginalName("TIMEZONE_AMERICA_DAWSON_CREEK")] TimezoneAmericaDawsonCreek = 103,
    [pbr::OriginalName("TIMEZONE_AMERICA_DENVER")] TimezoneAmericaDenver = 104,
    [pbr::OriginalName("TIMEZONE_AMERICA_DETROIT")] TimezoneAmericaDetroit = 105,
    [pbr::OriginalName("TIMEZONE_AMERICA_DOMINICA")] TimezoneAmericaDominica = 106,
    [pbr::OriginalName("TIMEZONE_AMERICA_EDMONTON")] TimezoneAmericaEdmonton = 107,
    [pbr::OriginalName("TIMEZONE_AMERICA_EIRUNEPE")] TimezoneAmericaEirunepe = 108,
    [pbr::OriginalName("TIMEZONE_AMERICA_EL_SALVADOR")] TimezoneAmericaElSalvador = 109,
    [pbr::OriginalName("TIMEZONE_AMERICA_ENSENADA")] TimezoneAmericaEnsenada = 110,
    [pbr::OriginalName("TIMEZONE_AMERICA_FORT_NELSON")] TimezoneAmericaFortNelson = 111,
    /// <summary>
    /// FORT_WAYNE at 112 comes before FORTALEZA at 113. Whether that counts as alphabetical depends
    /// on how an underscore sorts against a letter, so no name-based search should rely on the
    /// numeric order.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_FORT_WAYNE")] TimezoneAmericaFortWayne = 112,
    [pbr::OriginalName("TIMEZONE_AMERICA_FORTALEZA")] TimezoneAmericaFortaleza = 113,
    [pbr::OriginalName("TIMEZONE_AMERICA_GLACE_BAY")] TimezoneAmericaGlaceBay = 114,
    [pbr::OriginalName("TIMEZONE_AMERICA_GODTHAB")] TimezoneAmericaGodthab = 115,
    [pbr::OriginalName("TIMEZONE_AMERICA_GOOSE_BAY")] TimezoneAmericaGooseBay = 116,
    [pbr::OriginalName("TIMEZONE_AMERICA_GRAND_TURK")] TimezoneAmericaGrandTurk = 117,
    [pbr::OriginalName("TIMEZONE_AMERICA_GRENADA")] TimezoneAmericaGrenada = 118,
    [pbr::OriginalName("TIMEZONE_AMERICA_GUADELOUPE")] TimezoneAmericaGuadeloupe = 119,
    [pbr::OriginalName("TIMEZONE_AMERICA_GUATEMALA")] TimezoneAmericaGuatemala = 120,
    [pbr::OriginalName("TIMEZONE_AMERICA_GUAYAQUIL")] TimezoneAmericaGuayaquil = 121,
    [pbr::OriginalName("TIMEZONE_AMERICA_GUYANA")] TimezoneAmericaGuyana = 122,
    [pbr::OriginalName("TIMEZONE_AMERICA_HALIFAX")] TimezoneAmericaHalifax = 123,
    [pbr::OriginalName("TIMEZONE_AMERICA_HAVANA")] TimezoneAmericaHavana = 124,
    [pbr::OriginalName("TIMEZONE_AMERICA_HERMOSILLO")] TimezoneAmericaHermosillo = 125,
    /// <summary>
    /// Members 126 to 133 form a three-level group under AMERICA_INDIANA.
    /// TimezoneAmericaIndianapolis at 134 stands outside that group with its own number, so it does
    /// not compare equal to TimezoneAmericaIndianaIndianapolis at 126.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_INDIANAPOLIS")] TimezoneAmericaIndianaIndianapolis = 126,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_KNOX")] TimezoneAmericaIndianaKnox = 127,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_MARENGO")] TimezoneAmericaIndianaMarengo = 128,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_PETERSBURG")] TimezoneAmericaIndianaPetersburg = 129,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_TELL_CITY")] TimezoneAmericaIndianaTellCity = 130,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_VEVAY")] TimezoneAmericaIndianaVevay = 131,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_VINCENNES")] TimezoneAmericaIndianaVincennes = 132,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANA_WINAMAC")] TimezoneAmericaIndianaWinamac = 133,
    [pbr::OriginalName("TIMEZONE_AMERICA_INDIANAPOLIS")] TimezoneAmericaIndianapolis = 134,
    [pbr::OriginalName("TIMEZONE_AMERICA_INUVIK")] TimezoneAmericaInuvik = 135,
    [pbr::OriginalName("TIMEZONE_AMERICA_IQALUIT")] TimezoneAmericaIqaluit = 136,
    [pbr::OriginalName("TIMEZONE_AMERICA_JAMAICA")] TimezoneAmericaJamaica = 137,
    [pbr::OriginalName("TIMEZONE_AMERICA_JUJUY")] TimezoneAmericaJujuy = 138,
    [pbr::OriginalName("TIMEZONE_AMERICA_JUNEAU")] TimezoneAmericaJuneau = 139,
    /// <summary>
    /// Kentucky has its own three-level pair at 140 and 141. TimezoneAmericaLouisville at 147 is a
    /// separate two-level member, so code that maps zones to ids must handle both numbers.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_KENTUCKY_LOUISVILLE")] TimezoneAmericaKentuckyLouisville = 140,
    [pbr::OriginalName("TIMEZONE_AMERICA_KENTUCKY_MONTICELLO")] TimezoneAmericaKentuckyMonticello = 141,
    /// <summary>
    /// KNOX_IN is a two-word city directly under AMERICA, not an INDIANA sub-level. It has value
    /// 142, separate from TimezoneAmericaIndianaKnox at 127.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_KNOX_IN")] TimezoneAmericaKnoxIn = 142,
    [pbr::OriginalName("TIMEZONE_AMERICA_KRALENDIJK")] TimezoneAmericaKralendijk = 143,
    [pbr::OriginalName("TIMEZONE_AMERICA_LA_PAZ")] TimezoneAmericaLaPaz = 144,
    [pbr::OriginalName("TIMEZONE_AMERICA_LIMA")] TimezoneAmericaLima = 145,
    [pbr::OriginalName("TIMEZONE_AMERICA_LOS_ANGELES")] TimezoneAmericaLosAngeles = 146,
    [pbr::OriginalName("TIMEZONE_AMERICA_LOUISVILLE")] TimezoneAmericaLouisville = 147,
    [pbr::OriginalName("TIMEZONE_AMERICA_LOWER_PRINCES")] TimezoneAmericaLowerPrinces = 148,
    [pbr::OriginalName("TIMEZONE_AMERICA_MACEIO")] TimezoneAmericaMaceio = 149,
    [pbr::OriginalName("TIMEZONE_AMERICA_MANAGUA")] TimezoneAmericaManagua = 150,
    [pbr::OriginalName("TIMEZONE_AMERICA_MANAUS")] TimezoneAmericaManaus = 151,
    [pbr::OriginalName("TIMEZONE_AMERICA_MARIGOT")] TimezoneAmericaMarigot = 152,
    [pbr::OriginalName("TIMEZONE_AMERICA_MARTINIQUE")] TimezoneAmericaMartinique = 153,
    [pbr::OriginalName("TIMEZONE_AMERICA_MATAMOROS")] TimezoneAmericaMatamoros = 154,
    [pbr::OriginalName("TIMEZONE_AMERICA_MAZATLAN")] TimezoneAmericaMazatlan = 155,
    [pbr::OriginalName("TIMEZONE_AMERICA_MENDOZA")] TimezoneAmericaMendoza = 156,
    [pbr::OriginalName("TIMEZONE_AMERICA_MENOMINEE")] TimezoneAmericaMenominee = 157,
    [pbr::OriginalName("TIMEZONE_AMERICA_MERIDA")] TimezoneAmericaMerida = 158,
    [pbr::OriginalName("TIMEZONE_AMERICA_METLAKATLA")] TimezoneAmericaMetlakatla = 159,
    [pbr::OriginalName("TIMEZONE_AMERICA_MEXICO_CITY")] TimezoneAmericaMexicoCity = 160,
    [pbr::OriginalName("TIMEZONE_AMERICA_MIQUELON")] TimezoneAmericaMiquelon = 161,
    [pbr::OriginalName("TIMEZONE_AMERICA_MONCTON")] TimezoneAmericaMoncton = 162,
    [pbr::OriginalName("TIMEZONE_AMERICA_MONTERREY")] TimezoneAmericaMonterrey = 163,
    [pbr::OriginalName("TIMEZONE_AMERICA_MONTEVIDEO")] TimezoneAmericaMontevideo = 164,
    [pbr::OriginalName("TIMEZONE_AMERICA_MONTREAL")] TimezoneAmericaMontreal = 165,
    [pbr::OriginalName("TIMEZONE_AMERICA_MONTSERRAT")] TimezoneAmericaMontserrat = 166,
    [pbr::OriginalName("TIMEZONE_AMERICA_NASSAU")] TimezoneAmericaNassau = 167,
    [pbr::OriginalName("TIMEZONE_AMERICA_NEW_YORK")] TimezoneAmericaNewYork = 168,
    [pbr::OriginalName("TIMEZONE_AMERICA_NIPIGON")] TimezoneAmericaNipigon = 169,
    [pbr::OriginalName("TIMEZONE_AMERICA_NOME")] TimezoneAmericaNome = 170,
    [pbr::OriginalName("TIMEZONE_AMERICA_NORONHA")] TimezoneAmericaNoronha = 171,
    /// <summary>
    /// The North Dakota group, 172 to 174, is another three-level block whose middle level,
    /// NORTH_DAKOTA, is itself two words. A proto name such as
    /// TIMEZONE_AMERICA_NORTH_DAKOTA_NEW_SALEM has five words after the prefix, and only knowledge
    /// of the levels tells where the slashes belong.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_NORTH_DAKOTA_BEULAH")] TimezoneAmericaNorthDakotaBeulah = 172,
    [pbr::OriginalName("TIMEZONE_AMERICA_NORTH_DAKOTA_CENTER")] TimezoneAmericaNorthDakotaCenter = 173,
    [pbr::OriginalName("TIMEZONE_AMERICA_NORTH_DAKOTA_NEW_SALEM")] TimezoneAmericaNorthDakotaNewSalem = 174,
    [pbr::OriginalName("TIMEZONE_AMERICA_OJINAGA")] TimezoneAmericaOjinaga = 175,
    [pbr::OriginalName("TIMEZONE_AMERICA_PANAMA")] TimezoneAmericaPanama = 176,
    [pbr::OriginalName("TIMEZONE_AMERICA_PANGNIRTUNG")] TimezoneAmericaPangnirtung = 177,
    [pbr::OriginalName("TIMEZONE_AMERICA_PARAMARIBO")] TimezoneAmericaParamaribo = 178,
    [pbr::OriginalName("TIMEZONE_AMERICA_PHOENIX")] TimezoneAmericaPhoenix = 179,
    /// <summary>
    /// Alphabetical order is not strict here: PORT_OF_SPAIN at 180 comes before PORT_AU_PRINCE at
    /// 181. Code must not use the numbers as a sorted index for binary search by name.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_PORT_OF_SPAIN")] TimezoneAmericaPortOfSpain = 180,
    [pbr::OriginalName("TIMEZONE_AMERICA_PORT_AU_PRINCE")] TimezoneAmericaPortAuPrince = 181,
    [pbr::OriginalName("TIMEZONE_AMERICA_PORTO_ACRE")] TimezoneAmericaPortoAcre = 182,
    [pbr::OriginalName("TIMEZONE_AMERICA_PORTO_VELHO")] TimezoneAmericaPortoVelho = 183,
    [pbr::OriginalName("TIMEZONE_AMERICA_PUERTO_RICO")] TimezoneAmericaPuertoRico = 184,
    [pbr::OriginalName("TIMEZONE_AMERICA_PUNTA_ARENAS")] TimezoneAmericaPuntaArenas = 185,
    [pbr::OriginalName("TIMEZONE_AMERICA_RAINY_RIVER")] TimezoneAmericaRainyRiver = 186,
    [pbr::OriginalName("TIMEZONE_AMERICA_RANKIN_INLET")] TimezoneAmericaRankinInlet = 187,
    [pbr::OriginalName("TIMEZONE_AMERICA_RECIFE")] TimezoneAmericaRecife = 188,
    [pbr::OriginalName("TIMEZONE_AMERICA_REGINA")] TimezoneAmericaRegina = 189,
    [pbr::OriginalName("TIMEZONE_AMERICA_RESOLUTE")] TimezoneAmericaResolute = 190,
    [pbr::OriginalName("TIMEZONE_AMERICA_RIO_BRANCO")] TimezoneAmericaRioBranco = 191,
    [pbr::OriginalName("TIMEZONE_AMERICA_ROSARIO")] TimezoneAmericaRosario = 192,
    [pbr::OriginalName("TIMEZONE_AMERICA_SANTA_ISABEL")] TimezoneAmericaSantaIsabel = 193,
    [pbr::OriginalName("TIMEZONE_AMERICA_SANTAREM")] TimezoneAmericaSantarem = 194,
    [pbr::OriginalName("TIMEZONE_AMERICA_SANTIAGO")] TimezoneAmericaSantiago = 195,
    [pbr::OriginalName("TIMEZONE_AMERICA_SANTO_DOMINGO")] TimezoneAmericaSantoDomingo = 196,
    [pbr::OriginalName("TIMEZONE_AMERICA_SAO_PAULO")] TimezoneAmericaSaoPaulo = 197,
    /// <summary>
    /// SCORESBYSUND is a single word, so TimezoneAmericaScoresbysund has one capital after America,
    /// as with other single-word city names.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_SCORESBYSUND")] TimezoneAmericaScoresbysund = 198,
    [pbr::OriginalName("TIMEZONE_AMERICA_SHIPROCK")] TimezoneAmericaShiprock = 199,
    [pbr::OriginalName("TIMEZONE_AMERICA_SITKA")] TimezoneAmericaSitka = 200,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_BARTHELEMY")] TimezoneAmericaStBarthelemy = 201,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_JOHNS")] TimezoneAmericaStJohns = 202,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_KITTS")] TimezoneAmericaStKitts = 203,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_LUCIA")] TimezoneAmericaStLucia = 204,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_THOMAS")] TimezoneAmericaStThomas = 205,
    [pbr::OriginalName("TIMEZONE_AMERICA_ST_VINCENT")] TimezoneAmericaStVincent = 206,
    [pbr::OriginalName("TIMEZONE_AMERICA_SWIFT_CURRENT")] TimezoneAmericaSwiftCurrent = 207,
    [pbr::OriginalName("TIMEZONE_AMERICA_TEGUCIGALPA")] TimezoneAmericaTegucigalpa = 208,
    [pbr::OriginalName("TIMEZONE_AMERICA_THULE")] TimezoneAmericaThule = 209,
    [pbr::OriginalName("TIMEZONE_AMERICA_THUNDER_BAY")] TimezoneAmericaThunderBay = 210,
    [pbr::OriginalName("TIMEZONE_AMERICA_TIJUANA")] TimezoneAmericaTijuana = 211,
    [pbr::OriginalName("TIMEZONE_AMERICA_TORONTO")] TimezoneAmericaToronto = 212,
    [pbr::OriginalName("TIMEZONE_AMERICA_TORTOLA")] TimezoneAmericaTortola = 213,
    [pbr::OriginalName("TIMEZONE_AMERICA_VANCOUVER")] TimezoneAmericaVancouver = 214,
    [pbr::OriginalName("TIMEZONE_AMERICA_VIRGIN")] TimezoneAmericaVirgin = 215,
    [pbr::OriginalName("TIMEZONE_AMERICA_WHITEHORSE")] TimezoneAmericaWhitehorse = 216,
    [pbr::OriginalName("TIMEZONE_AMERICA_WINNIPEG")] TimezoneAmericaWinnipeg = 217,
    [pbr::OriginalName("TIMEZONE_AMERICA_YAKUTAT")] TimezoneAmericaYakutat = 218,
    [pbr::OriginalName("TIMEZONE_AMERICA_YELLOWKNIFE")] TimezoneAmericaYellowknife = 219,
    /// <summary>
    /// Antarctica takes 220 to 231, and ARCTIC has a single member at 232. DUMONTDURVILLE at 222 is
    /// a single word in both names, so TimezoneAntarcticaDumontdurville carries only one capital
    /// after the region.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_CASEY")] TimezoneAntarcticaCasey = 220,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_DAVIS")] TimezoneAntarcticaDavis = 221,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_DUMONTDURVILLE")] TimezoneAntarcticaDumontdurville = 222,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_MACQUARIE")] TimezoneAntarcticaMacquarie = 223,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_MAWSON")] TimezoneAntarcticaMawson = 224,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_MCMURDO")] TimezoneAntarcticaMcmurdo = 225,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_PALMER")] TimezoneAntarcticaPalmer = 226,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_ROTHERA")] TimezoneAntarcticaRothera = 227,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_SOUTH_POLE")] TimezoneAntarcticaSouthPole = 228,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_SYOWA")] TimezoneAntarcticaSyowa = 229,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_TROLL")] TimezoneAntarcticaTroll = 230,
    [pbr::OriginalName("TIMEZONE_ANTARCTICA_VOSTOK")] TimezoneAntarcticaVostok = 231,
    [pbr::OriginalName("TIMEZONE_ARCTIC_LONGYEARBYEN")] TimezoneArcticLongyearbyen = 232,
    /// <summary>
    /// Asia members run from 233 to 329. TimezoneAsiaNicosia is the one Asia-prefixed member
    /// outside this block, at 456.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_ADEN")] TimezoneAsiaAden = 233,
    [pbr::OriginalName("TIMEZONE_ASIA_ALMATY")] TimezoneAsiaAlmaty = 234,
    [pbr::OriginalName("TIMEZONE_ASIA_AMMAN")] TimezoneAsiaAmman = 235,
    [pbr::OriginalName("TIMEZONE_ASIA_ANADYR")] TimezoneAsiaAnadyr = 236,
    [pbr::OriginalName("TIMEZONE_ASIA_AQTAU")] TimezoneAsiaAqtau = 237,
    [pbr::OriginalName("TIMEZONE_ASIA_AQTOBE")] TimezoneAsiaAqtobe = 238,
    [pbr::OriginalName("TIMEZONE_ASIA_ASHGABAT")] TimezoneAsiaAshgabat = 239,
    /// <summary>
    /// Two spellings sit next to each other, ASHGABAT at 239 and ASHKHABAD at 240. They are
    /// distinct values, so a switch handling one does not handle the other.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_ASHKHABAD")] TimezoneAsiaAshkhabad = 240,
    [pbr::OriginalName("TIMEZONE_ASIA_ATYRAU")] TimezoneAsiaAtyrau = 241,
    [pbr::OriginalName("TIMEZONE_ASIA_BAGHDAD")] TimezoneAsiaBaghdad = 242,
    [pbr::OriginalName("TIMEZONE_ASIA_BAHRAIN")] TimezoneAsiaBahrain = 243,
    [pbr::OriginalName("TIMEZONE_ASIA_BAKU")] TimezoneAsiaBaku = 244,
    [pbr::OriginalName("TIMEZONE_ASIA_BANGKOK")] TimezoneAsiaBangkok = 245,
    [pbr::OriginalName("TIMEZONE_ASIA_BARNAUL")] TimezoneAsiaBarnaul = 246,
    [pbr::OriginalName("TIMEZONE_ASIA_BEIRUT")] TimezoneAsiaBeirut = 247,
    [pbr::OriginalName("TIMEZONE_ASIA_BISHKEK")] TimezoneAsiaBishkek = 248,
    [pbr::OriginalName("TIMEZONE_ASIA_BRUNEI")] TimezoneAsiaBrunei = 249,
    /// <summary>
    /// CALCUTTA here at 250 and KOLKATA at 281 are separate members. A value received for one never
    /// equals the other, so both need handling wherever either is accepted.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_CALCUTTA")] TimezoneAsiaCalcutta = 250,
    [pbr::OriginalName("TIMEZONE_ASIA_CHITA")] TimezoneAsiaChita = 251,
    [pbr::OriginalName("TIMEZONE_ASIA_CHOIBALSAN")] TimezoneAsiaChoibalsan = 252,
    [pbr::OriginalName("TIMEZONE_ASIA_CHONGQING")] TimezoneAsiaChongqing = 253,
    /// <summary>
    /// CHONGQING at 253 and CHUNGKING at 254 are adjacent spellings with separate numbers. The same
    /// holds for DACCA at 256 and DHAKA at 258.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_CHUNGKING")] TimezoneAsiaChungking = 254,
    [pbr::OriginalName("TIMEZONE_ASIA_COLOMBO")] TimezoneAsiaColombo = 255,
    [pbr::OriginalName("TIMEZONE_ASIA_DACCA")] TimezoneAsiaDacca = 256,
    [pbr::OriginalName("TIMEZONE_ASIA_DAMASCUS")] TimezoneAsiaDamascus = 257,
    [pbr::OriginalName("TIMEZONE_ASIA_DHAKA")] TimezoneAsiaDhaka = 258,
    [pbr::OriginalName("TIMEZONE_ASIA_DILI")] TimezoneAsiaDili = 259,
    [pbr::OriginalName("TIMEZONE_ASIA_DUBAI")] TimezoneAsiaDubai = 260,
    [pbr::OriginalName("TIMEZONE_ASIA_DUSHANBE")] TimezoneAsiaDushanbe = 261,
    [pbr::OriginalName("TIMEZONE_ASIA_FAMAGUSTA")] TimezoneAsiaFamagusta = 262,
    [pbr::OriginalName("TIMEZONE_ASIA_GAZA")] TimezoneAsiaGaza = 263,
    [pbr::OriginalName("TIMEZONE_ASIA_HARBIN")] TimezoneAsiaHarbin = 264,
    [pbr::OriginalName("TIMEZONE_ASIA_HEBRON")] TimezoneAsiaHebron = 265,
    /// <summary>
    /// HO_CHI_MINH at 266 and SAIGON at 303 are both defined with their own numbers. Turning either
    /// into text gives its own name, and nothing in the enum links them.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_HO_CHI_MINH")] TimezoneAsiaHoChiMinh = 266,
    /// <summary>
    /// HONG_KONG here at 267 differs from HONGKONG at 492 only by the underscore. The C# names
    /// TimezoneAsiaHongKong and TimezoneHongkong differ by one capital, which is easy to confuse
    /// when reading a switch.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_HONG_KONG")] TimezoneAsiaHongKong = 267,
    [pbr::OriginalName("TIMEZONE_ASIA_HOVD")] TimezoneAsiaHovd = 268,
    [pbr::OriginalName("TIMEZONE_ASIA_IRKUTSK")] TimezoneAsiaIrkutsk = 269,
    /// <summary>
    /// ISTANBUL appears under ASIA here at 270 and under EUROPE at 441. These are two members, and
    /// which one arrives depends only on what the sender chose.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_ISTANBUL")] TimezoneAsiaIstanbul = 270,
    [pbr::OriginalName("TIMEZONE_ASIA_JAKARTA")] TimezoneAsiaJakarta = 271,
    [pbr::OriginalName("TIMEZONE_ASIA_JAYAPURA")] TimezoneAsiaJayapura = 272,
    [pbr::OriginalName("TIMEZONE_ASIA_JERUSALEM")] TimezoneAsiaJerusalem = 273,
    [pbr::OriginalName("TIMEZONE_ASIA_KABUL")] TimezoneAsiaKabul = 274,
    [pbr::OriginalName("TIMEZONE_ASIA_KAMCHATKA")] TimezoneAsiaKamchatka = 275,
    [pbr::OriginalName("TIMEZONE_ASIA_KARACHI")] TimezoneAsiaKarachi = 276,
    [pbr::OriginalName("TIMEZONE_ASIA_KASHGAR")] TimezoneAsiaKashgar = 277,
    [pbr::OriginalName("TIMEZONE_ASIA_KATHMANDU")] TimezoneAsiaKathmandu = 278,
    /// <summary>
    /// KATHMANDU at 278 and KATMANDU at 279 are adjacent spellings with distinct values. The same
    /// pattern holds for MACAO at 286 and MACAU at 287.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_KATMANDU")] TimezoneAsiaKatmandu = 279,
    [pbr::OriginalName("TIMEZONE_ASIA_KHANDYGA")] TimezoneAsiaKhandyga = 280,
    [pbr::OriginalName("TIMEZONE_ASIA_KOLKATA")] TimezoneAsiaKolkata = 281,
    [pbr::OriginalName("TIMEZONE_ASIA_KRASNOYARSK")] TimezoneAsiaKrasnoyarsk = 282,
    [pbr::OriginalName("TIMEZONE_ASIA_KUALA_LUMPUR")] TimezoneAsiaKualaLumpur = 283,
    [pbr::OriginalName("TIMEZONE_ASIA_KUCHING")] TimezoneAsiaKuching = 284,
    [pbr::OriginalName("TIMEZONE_ASIA_KUWAIT")] TimezoneAsiaKuwait = 285,
    [pbr::OriginalName("TIMEZONE_ASIA_MACAO")] TimezoneAsiaMacao = 286,
    [pbr::OriginalName("TIMEZONE_ASIA_MACAU")] TimezoneAsiaMacau = 287,
    [pbr::OriginalName("TIMEZONE_ASIA_MAGADAN")] TimezoneAsiaMagadan = 288,
    [pbr::OriginalName("TIMEZONE_ASIA_MAKASSAR")] TimezoneAsiaMakassar = 289,
    [pbr::OriginalName("TIMEZONE_ASIA_MANILA")] TimezoneAsiaManila = 290,
    [pbr::OriginalName("TIMEZONE_ASIA_MUSCAT")] TimezoneAsiaMuscat = 291,
    [pbr::OriginalName("TIMEZONE_ASIA_NOVOKUZNETSK")] TimezoneAsiaNovokuznetsk = 292,
    [pbr::OriginalName("TIMEZONE_ASIA_NOVOSIBIRSK")] TimezoneAsiaNovosibirsk = 293,
    [pbr::OriginalName("TIMEZONE_ASIA_OMSK")] TimezoneAsiaOmsk = 294,
    [pbr::OriginalName("TIMEZONE_ASIA_ORAL")] TimezoneAsiaOral = 295,
    [pbr::OriginalName("TIMEZONE_ASIA_PHNOM_PENH")] TimezoneAsiaPhnomPenh = 296,
    [pbr::OriginalName("TIMEZONE_ASIA_PONTIANAK")] TimezoneAsiaPontianak = 297,
    [pbr::OriginalName("TIMEZONE_ASIA_PYONGYANG")] TimezoneAsiaPyongyang = 298,
    [pbr::OriginalName("TIMEZONE_ASIA_QATAR")] TimezoneAsiaQatar = 299,
    [pbr::OriginalName("TIMEZONE_ASIA_QYZYLORDA")] TimezoneAsiaQyzylorda = 300,
    /// <summary>
    /// RANGOON at 301 and YANGON at 327 are separate values.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_RANGOON")] TimezoneAsiaRangoon = 301,
    [pbr::OriginalName("TIMEZONE_ASIA_RIYADH")] TimezoneAsiaRiyadh = 302,
    [pbr::OriginalName("TIMEZONE_ASIA_SAIGON")] TimezoneAsiaSaigon = 303,
    [pbr::OriginalName("TIMEZONE_ASIA_SAKHALIN")] TimezoneAsiaSakhalin = 304,
    [pbr::OriginalName("TIMEZONE_ASIA_SAMARKAND")] TimezoneAsiaSamarkand = 305,
    [pbr::OriginalName("TIMEZONE_ASIA_SEOUL")] TimezoneAsiaSeoul = 306,
    [pbr::OriginalName("TIMEZONE_ASIA_SHANGHAI")] TimezoneAsiaShanghai = 307,
    [pbr::OriginalName("TIMEZONE_ASIA_SINGAPORE")] TimezoneAsiaSingapore = 308,
    [pbr::OriginalName("TIMEZONE_ASIA_SREDNEKOLYMSK")] TimezoneAsiaSrednekolymsk = 309,
    [pbr::OriginalName("TIMEZONE_ASIA_TAIPEI")] TimezoneAsiaTaipei = 310,
    [pbr::OriginalName("TIMEZONE_ASIA_TASHKENT")] TimezoneAsiaTashkent = 311,
    [pbr::OriginalName("TIMEZONE_ASIA_TBILISI")] TimezoneAsiaTbilisi = 312,
    [pbr::OriginalName("TIMEZONE_ASIA_TEHRAN")] TimezoneAsiaTehran = 313,
    [pbr::OriginalName("TIMEZONE_ASIA_TEL_AVIV")] TimezoneAsiaTelAviv = 314,
    [pbr::OriginalName("TIMEZONE_ASIA_THIMBU")] TimezoneAsiaThimbu = 315,
    /// <summary>
    /// THIMBU at 315 and THIMPHU at 316 are adjacent spellings with separate numbers. ULAANBAATAR
    /// at 320 and ULAN_BATOR at 321 follow the same pattern.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_THIMPHU")] TimezoneAsiaThimphu = 316,
    [pbr::OriginalName("TIMEZONE_ASIA_TOKYO")] TimezoneAsiaTokyo = 317,
    [pbr::OriginalName("TIMEZONE_ASIA_TOMSK")] TimezoneAsiaTomsk = 318,
    [pbr::OriginalName("TIMEZONE_ASIA_UJUNG_PANDANG")] TimezoneAsiaUjungPandang = 319,
    [pbr::OriginalName("TIMEZONE_ASIA_ULAANBAATAR")] TimezoneAsiaUlaanbaatar = 320,
    [pbr::OriginalName("TIMEZONE_ASIA_ULAN_BATOR")] TimezoneAsiaUlanBator = 321,
    [pbr::OriginalName("TIMEZONE_ASIA_URUMQI")] TimezoneAsiaUrumqi = 322,
    [pbr::OriginalName("TIMEZONE_ASIA_UST_NERA")] TimezoneAsiaUstNera = 323,
    [pbr::OriginalName("TIMEZONE_ASIA_VIENTIANE")] TimezoneAsiaVientiane = 324,
    [pbr::OriginalName("TIMEZONE_ASIA_VLADIVOSTOK")] TimezoneAsiaVladivostok = 325,
    [pbr::OriginalName("TIMEZONE_ASIA_YAKUTSK")] TimezoneAsiaYakutsk = 326,
    [pbr::OriginalName("TIMEZONE_ASIA_YANGON")] TimezoneAsiaYangon = 327,
    [pbr::OriginalName("TIMEZONE_ASIA_YEKATERINBURG")] TimezoneAsiaYekaterinburg = 328,
    [pbr::OriginalName("TIMEZONE_ASIA_YEREVAN")] TimezoneAsiaYerevan = 329,
    /// <summary>
    /// Atlantic members span 330 to 341, starting a new block right after the last Asia member at
    /// 329.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ATLANTIC_AZORES")] TimezoneAtlanticAzores = 330,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_BERMUDA")] TimezoneAtlanticBermuda = 331,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_CANARY")] TimezoneAtlanticCanary = 332,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_CAPE_VERDE")] TimezoneAtlanticCapeVerde = 333,
    /// <summary>
    /// FAEROE at 334 and FAROE at 335 are two spellings with separate numbers. Both need handling
    /// where either may appear.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ATLANTIC_FAEROE")] TimezoneAtlanticFaeroe = 334,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_FAROE")] TimezoneAtlanticFaroe = 335,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_JAN_MAYEN")] TimezoneAtlanticJanMayen = 336,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_MADEIRA")] TimezoneAtlanticMadeira = 337,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_REYKJAVIK")] TimezoneAtlanticReykjavik = 338,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_SOUTH_GEORGIA")] TimezoneAtlanticSouthGeorgia = 339,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_ST_HELENA")] TimezoneAtlanticStHelena = 340,
    [pbr::OriginalName("TIMEZONE_ATLANTIC_STANLEY")] TimezoneAtlanticStanley = 341,
    /// <summary>
    /// Short upper-case words become TimezoneAustraliaAct, TimezoneAustraliaLhi and
    /// TimezoneAustraliaNsw. The C# names do not show that a word was an abbreviation. Australia
    /// covers 342 to 364.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_ACT")] TimezoneAustraliaAct = 342,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_ADELAIDE")] TimezoneAustraliaAdelaide = 343,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_BRISBANE")] TimezoneAustraliaBrisbane = 344,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_BROKEN_HILL")] TimezoneAustraliaBrokenHill = 345,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_CANBERRA")] TimezoneAustraliaCanberra = 346,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_CURRIE")] TimezoneAustraliaCurrie = 347,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_DARWIN")] TimezoneAustraliaDarwin = 348,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_EUCLA")] TimezoneAustraliaEucla = 349,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_HOBART")] TimezoneAustraliaHobart = 350,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_LHI")] TimezoneAustraliaLhi = 351,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_LINDEMAN")] TimezoneAustraliaLindeman = 352,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_LORD_HOWE")] TimezoneAustraliaLordHowe = 353,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_MELBOURNE")] TimezoneAustraliaMelbourne = 354,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_NORTH")] TimezoneAustraliaNorth = 355,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_NSW")] TimezoneAustraliaNsw = 356,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_PERTH")] TimezoneAustraliaPerth = 357,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_QUEENSLAND")] TimezoneAustraliaQueensland = 358,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_SOUTH")] TimezoneAustraliaSouth = 359,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_SYDNEY")] TimezoneAustraliaSydney = 360,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_TASMANIA")] TimezoneAustraliaTasmania = 361,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_VICTORIA")] TimezoneAustraliaVictoria = 362,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_WEST")] TimezoneAustraliaWest = 363,
    [pbr::OriginalName("TIMEZONE_AUSTRALIA_YANCOWINNA")] TimezoneAustraliaYancowinna = 364,
    /// <summary>
    /// Brazil takes 365 to 368 and Canada 369 to 376. Both use a second word such as EAST, WEST or
    /// PACIFIC rather than a city.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_BRAZIL_ACRE")] TimezoneBrazilAcre = 365,
    [pbr::OriginalName("TIMEZONE_BRAZIL_DENORONHA")] TimezoneBrazilDenoronha = 366,
    [pbr::OriginalName("TIMEZONE_BRAZIL_EAST")] TimezoneBrazilEast = 367,
    [pbr::OriginalName("TIMEZONE_BRAZIL_WEST")] TimezoneBrazilWest = 368,
    [pbr::OriginalName("TIMEZONE_CANADA_ATLANTIC")] TimezoneCanadaAtlantic = 369,
    [pbr::OriginalName("TIMEZONE_CANADA_CENTRAL")] TimezoneCanadaCentral = 370,
    [pbr::OriginalName("TIMEZONE_CANADA_EASTERN")] TimezoneCanadaEastern = 371,
    [pbr::OriginalName("TIMEZONE_CANADA_MOUNTAIN")] TimezoneCanadaMountain = 372,
    [pbr::OriginalName("TIMEZONE_CANADA_NEWFOUNDLAND")] TimezoneCanadaNewfoundland = 373,
    [pbr::OriginalName("TIMEZONE_CANADA_PACIFIC")] TimezoneCanadaPacific = 374,
    [pbr::OriginalName("TIMEZONE_CANADA_SASKATCHEWAN")] TimezoneCanadaSaskatchewan = 375,
    [pbr::OriginalName("TIMEZONE_CANADA_YUKON")] TimezoneCanadaYukon = 376,
    /// <summary>
    /// From here, names with a single word after the prefix, such as CET, CUBA and EGYPT, are mixed
    /// into the alphabetical run. The Region/City rule from the summary produces only one part for
    /// each of them.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_CET")] TimezoneCet = 377,
    [pbr::OriginalName("TIMEZONE_CHILE_CONTINENTAL")] TimezoneChileContinental = 378,
    [pbr::OriginalName("TIMEZONE_CHILE_EASTERISLAND")] TimezoneChileEasterisland = 379,
    /// <summary>
    /// Digits start a new capitalised word in the C# name: TIMEZONE_CST6CDT becomes
    /// TimezoneCst6Cdt. EST5EDT at 386 and MST7MDT at 517 follow the same pattern.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_CST6CDT")] TimezoneCst6Cdt = 380,
    [pbr::OriginalName("TIMEZONE_CUBA")] TimezoneCuba = 381,
    [pbr::OriginalName("TIMEZONE_EET")] TimezoneEet = 382,
    [pbr::OriginalName("TIMEZONE_EGYPT")] TimezoneEgypt = 383,
    [pbr::OriginalName("TIMEZONE_EIRE")] TimezoneEire = 384,
    [pbr::OriginalName("TIMEZONE_EST")] TimezoneEst = 385,
    [pbr::OriginalName("TIMEZONE_EST5EDT")] TimezoneEst5Edt = 386,
    /// <summary>
    /// This is the last member before the first gap; nothing is defined for 388 through 416. In
    /// proto3 a message carrying such a number still parses and keeps the number in the field, but
    /// Enum.IsDefined rejects it and ToString gives only digits, for example "400".
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ETC_GMT")] TimezoneEtcGmt = 387,
    /// <summary>
    /// Numbering resumes at 417. Because of this gap and the one at 488 to 490, the enum has 553
    /// members while its values reach 584. An array indexed by value needs 585 slots, not 553.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ETC_GREENWICH")] TimezoneEtcGreenwich = 417,
    [pbr::OriginalName("TIMEZONE_ETC_UCT")] TimezoneEtcUct = 418,
    [pbr::OriginalName("TIMEZONE_ETC_UNIVERSAL")] TimezoneEtcUniversal = 419,
    /// <summary>
    /// TimezoneEtcUtc at 420 and TimezoneUtc at 563 are different members. The same applies to
    /// TimezoneEtcZulu at 421 and TimezoneZulu at 564, and to TimezoneEtcGmt at 387 and TimezoneGmt
    /// at 487.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ETC_UTC")] TimezoneEtcUtc = 420,
    [pbr::OriginalName("TIMEZONE_ETC_ZULU")] TimezoneEtcZulu = 421,
    /// <summary>
    /// Europe members run from 422 to 484, alphabetical by city word, with one Asia-prefixed entry
    /// placed inside the run.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_EUROPE_AMSTERDAM")] TimezoneEuropeAmsterdam = 422,
    [pbr::OriginalName("TIMEZONE_EUROPE_ANDORRA")] TimezoneEuropeAndorra = 423,
    [pbr::OriginalName("TIMEZONE_EUROPE_ASTRAKHAN")] TimezoneEuropeAstrakhan = 424,
    [pbr::OriginalName("TIMEZONE_EUROPE_ATHENS")] TimezoneEuropeAthens = 425,
    [pbr::OriginalName("TIMEZONE_EUROPE_BELFAST")] TimezoneEuropeBelfast = 426,
    [pbr::OriginalName("TIMEZONE_EUROPE_BELGRADE")] TimezoneEuropeBelgrade = 427,
    [pbr::OriginalName("TIMEZONE_EUROPE_BERLIN")] TimezoneEuropeBerlin = 428,
    [pbr::OriginalName("TIMEZONE_EUROPE_BRATISLAVA")] TimezoneEuropeBratislava = 429,
    [pbr::OriginalName("TIMEZONE_EUROPE_BRUSSELS")] TimezoneEuropeBrussels = 430,
    [pbr::OriginalName("TIMEZONE_EUROPE_BUCHAREST")] TimezoneEuropeBucharest = 431,
    [pbr::OriginalName("TIMEZONE_EUROPE_BUDAPEST")] TimezoneEuropeBudapest = 432,
    [pbr::OriginalName("TIMEZONE_EUROPE_BUSINGEN")] TimezoneEuropeBusingen = 433,
    [pbr::OriginalName("TIMEZONE_EUROPE_CHISINAU")] TimezoneEuropeChisinau = 434,
    [pbr::OriginalName("TIMEZONE_EUROPE_COPENHAGEN")] TimezoneEuropeCopenhagen = 435,
    [pbr::OriginalName("TIMEZONE_EUROPE_DUBLIN")] TimezoneEuropeDublin = 436,
    [pbr::OriginalName("TIMEZONE_EUROPE_GIBRALTAR")] TimezoneEuropeGibraltar = 437,
    [pbr::OriginalName("TIMEZONE_EUROPE_GUERNSEY")] TimezoneEuropeGuernsey = 438,
    [pbr::OriginalName("TIMEZONE_EUROPE_HELSINKI")] TimezoneEuropeHelsinki = 439,
    [pbr::OriginalName("TIMEZONE_EUROPE_ISLE_OF_MAN")] TimezoneEuropeIsleOfMan = 440,
    /// <summary>
    /// TimezoneEuropeIstanbul at 441 is separate from TimezoneAsiaIstanbul at 270.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_EUROPE_ISTANBUL")] TimezoneEuropeIstanbul = 441,
    [pbr::OriginalName("TIMEZONE_EUROPE_JERSEY")] TimezoneEuropeJersey = 442,
    [pbr::OriginalName("TIMEZONE_EUROPE_KALININGRAD")] TimezoneEuropeKaliningrad = 443,
    [pbr::OriginalName("TIMEZONE_EUROPE_KIEV")] TimezoneEuropeKiev = 444,
    [pbr::OriginalName("TIMEZONE_EUROPE_KIROV")] TimezoneEuropeKirov = 445,
    [pbr::OriginalName("TIMEZONE_EUROPE_LISBON")] TimezoneEuropeLisbon = 446,
    [pbr::OriginalName("TIMEZONE_EUROPE_LJUBLJANA")] TimezoneEuropeLjubljana = 447,
    [pbr::OriginalName("TIMEZONE_EUROPE_LONDON")] TimezoneEuropeLondon = 448,
    [pbr::OriginalName("TIMEZONE_EUROPE_LUXEMBOURG")] TimezoneEuropeLuxembourg = 449,
    [pbr::OriginalName("TIMEZONE_EUROPE_MADRID")] TimezoneEuropeMadrid = 450,
    [pbr::OriginalName("TIMEZONE_EUROPE_MALTA")] TimezoneEuropeMalta = 451,
    [pbr::OriginalName("TIMEZONE_EUROPE_MARIEHAMN")] TimezoneEuropeMariehamn = 452,
    [pbr::OriginalName("TIMEZONE_EUROPE_MINSK")] TimezoneEuropeMinsk = 453,
    [pbr::OriginalName("TIMEZONE_EUROPE_MONACO")] TimezoneEuropeMonaco = 454,
    [pbr::OriginalName("TIMEZONE_EUROPE_MOSCOW")] TimezoneEuropeMoscow = 455,
    /// <summary>
    /// This member has the ASIA prefix but sits between Europe Moscow at 455 and Europe Oslo at
    /// 457. Ordering by number does not group members by region prefix, so regional ranges must not
    /// be inferred from the neighbours of a value.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_ASIA_NICOSIA")] TimezoneAsiaNicosia = 456,
    [pbr::OriginalName("TIMEZONE_EUROPE_OSLO")] TimezoneEuropeOslo = 457,
    [pbr::OriginalName("TIMEZONE_EUROPE_PARIS")] TimezoneEuropeParis = 458,
    [pbr::OriginalName("TIMEZONE_EUROPE_PODGORICA")] TimezoneEuropePodgorica = 459,
    [pbr::OriginalName("TIMEZONE_EUROPE_PRAGUE")] TimezoneEuropePrague = 460,
    [pbr::OriginalName("TIMEZONE_EUROPE_RIGA")] TimezoneEuropeRiga = 461,
    [pbr::OriginalName("TIMEZONE_EUROPE_ROME")] TimezoneEuropeRome = 462,
    [pbr::OriginalName("TIMEZONE_EUROPE_SAMARA")] TimezoneEuropeSamara = 463,
    [pbr::OriginalName("TIMEZONE_EUROPE_SAN_MARINO")] TimezoneEuropeSanMarino = 464,
    [pbr::OriginalName("TIMEZONE_EUROPE_SARAJEVO")] TimezoneEuropeSarajevo = 465,
    [pbr::OriginalName("TIMEZONE_EUROPE_SARATOV")] TimezoneEuropeSaratov = 466,
    [pbr::OriginalName("TIMEZONE_EUROPE_SIMFEROPOL")] TimezoneEuropeSimferopol = 467,
    [pbr::OriginalName("TIMEZONE_EUROPE_SKOPJE")] TimezoneEuropeSkopje = 468,
    [pbr::OriginalName("TIMEZONE_EUROPE_SOFIA")] TimezoneEuropeSofia = 469,
    [pbr::OriginalName("TIMEZONE_EUROPE_STOCKHOLM")] TimezoneEuropeStockholm = 470,
    [pbr::OriginalName("TIMEZONE_EUROPE_TALLINN")] TimezoneEuropeTallinn = 471,
    [pbr::OriginalName("TIMEZONE_EUROPE_TIRANE")] TimezoneEuropeTirane = 472,
    [pbr::OriginalName("TIMEZONE_EUROPE_TIRASPOL")] TimezoneEuropeTiraspol = 473,
    [pbr::OriginalName("TIMEZONE_EUROPE_ULYANOVSK")] TimezoneEuropeUlyanovsk = 474,
    [pbr::OriginalName("TIMEZONE_EUROPE_UZHGOROD")] TimezoneEuropeUzhgorod = 475,
    [pbr::OriginalName("TIMEZONE_EUROPE_VADUZ")] TimezoneEuropeVaduz = 476,
    [pbr::OriginalName("TIMEZONE_EUROPE_VATICAN")] TimezoneEuropeVatican = 477,
    [pbr::OriginalName("TIMEZONE_EUROPE_VIENNA")] TimezoneEuropeVienna = 478,
    [pbr::OriginalName("TIMEZONE_EUROPE_VILNIUS")] TimezoneEuropeVilnius = 479,
    [pbr::OriginalName("TIMEZONE_EUROPE_VOLGOGRAD")] TimezoneEuropeVolgograd = 480,
    [pbr::OriginalName("TIMEZONE_EUROPE_WARSAW")] TimezoneEuropeWarsaw = 481,
    [pbr::OriginalName("TIMEZONE_EUROPE_ZAGREB")] TimezoneEuropeZagreb = 482,
    [pbr::OriginalName("TIMEZONE_EUROPE_ZAPOROZHYE")] TimezoneEuropeZaporozhye = 483,
    [pbr::OriginalName("TIMEZONE_EUROPE_ZURICH")] TimezoneEuropeZurich = 484,
    /// <summary>
    /// GB at 485 and GB_EIRE at 486 are single-level names. TIMEZONE_GB_EIRE shows that a two-word
    /// name without a region can look just like a Region/City pair, since nothing marks GB as a
    /// region or not.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_GB")] TimezoneGb = 485,
    [pbr::OriginalName("TIMEZONE_GB_EIRE")] TimezoneGbEire = 486,
    [pbr::OriginalName("TIMEZONE_GMT")] TimezoneGmt = 487,
    /// <summary>
    /// Numbering jumps from 487 to 491, leaving 488 to 490 unassigned, with the same
    /// undefined-value behaviour as the earlier gap. TimezoneGreenwich at 491 is distinct from
    /// TimezoneEtcGreenwich at 417.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_GREENWICH")] TimezoneGreenwich = 491,
    [pbr::OriginalName("TIMEZONE_HONGKONG")] TimezoneHongkong = 492,
    /// <summary>
    /// HST at 493 is a three-letter name with no region part.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_HST")] TimezoneHst = 493,
    [pbr::OriginalName("TIMEZONE_ICELAND")] TimezoneIceland = 494,
    /// <summary>
    /// Indian Ocean members run from 495 to 505, each with a city or island word after INDIAN.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_INDIAN_ANTANANARIVO")] TimezoneIndianAntananarivo = 495,
    [pbr::OriginalName("TIMEZONE_INDIAN_CHAGOS")] TimezoneIndianChagos = 496,
    [pbr::OriginalName("TIMEZONE_INDIAN_CHRISTMAS")] TimezoneIndianChristmas = 497,
    [pbr::OriginalName("TIMEZONE_INDIAN_COCOS")] TimezoneIndianCocos = 498,
    [pbr::OriginalName("TIMEZONE_INDIAN_COMORO")] TimezoneIndianComoro = 499,
    [pbr::OriginalName("TIMEZONE_INDIAN_KERGUELEN")] TimezoneIndianKerguelen = 500,
    [pbr::OriginalName("TIMEZONE_INDIAN_MAHE")] TimezoneIndianMahe = 501,
    [pbr::OriginalName("TIMEZONE_INDIAN_MALDIVES")] TimezoneIndianMaldives = 502,
    [pbr::OriginalName("TIMEZONE_INDIAN_MAURITIUS")] TimezoneIndianMauritius = 503,
    [pbr::OriginalName("TIMEZONE_INDIAN_MAYOTTE")] TimezoneIndianMayotte = 504,
    [pbr::OriginalName("TIMEZONE_INDIAN_REUNION")] TimezoneIndianReunion = 505,
    [pbr::OriginalName("TIMEZONE_IRAN")] TimezoneIran = 506,
    [pbr::OriginalName("TIMEZONE_ISRAEL")] TimezoneIsrael = 507,
    /// <summary>
    /// TimezoneJamaica at 508 is a single-level member, separate from TimezoneAmericaJamaica at
    /// 137.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_JAMAICA")] TimezoneJamaica = 508,
    [pbr::OriginalName("TIMEZONE_JAPAN")] TimezoneJapan = 509,
    /// <summary>
    /// TimezoneKwajalein at 510 and TimezonePacificKwajalein at 540 are two members ending in the
    /// same word.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_KWAJALEIN")] TimezoneKwajalein = 510,
    [pbr::OriginalName("TIMEZONE_LIBYA")] TimezoneLibya = 511,
    [pbr::OriginalName("TIMEZONE_MET")] TimezoneMet = 512,
    /// <summary>
    /// MEXICO has three members from 513 to 515 that use area words such as BAJANORTE rather than
    /// city names, and each area word is a single word in both names.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_MEXICO_BAJANORTE")] TimezoneMexicoBajanorte = 513,
    [pbr::OriginalName("TIMEZONE_MEXICO_BAJASUR")] TimezoneMexicoBajasur = 514,
    [pbr::OriginalName("TIMEZONE_MEXICO_GENERAL")] TimezoneMexicoGeneral = 515,
    [pbr::OriginalName("TIMEZONE_MST")] TimezoneMst = 516,
    [pbr::OriginalName("TIMEZONE_MST7MDT")] TimezoneMst7Mdt = 517,
    [pbr::OriginalName("TIMEZONE_NAVAJO")] TimezoneNavajo = 518,
    /// <summary>
    /// NZ at 519 and NZ_CHAT at 520 are separate from TimezonePacificAuckland at 522 and
    /// TimezonePacificChatham at 524. Code that matches on the words Chatham or NZ has to list each
    /// number it accepts.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_NZ")] TimezoneNz = 519,
    [pbr::OriginalName("TIMEZONE_NZ_CHAT")] TimezoneNzChat = 520,
    /// <summary>
    /// Pacific members take 521 to 562 in alphabetical order of the island or city word.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_PACIFIC_APIA")] TimezonePacificApia = 521,
    [pbr::OriginalName("TIMEZONE_PACIFIC_AUCKLAND")] TimezonePacificAuckland = 522,
    [pbr::OriginalName("TIMEZONE_PACIFIC_BOUGAINVILLE")] TimezonePacificBougainville = 523,
    [pbr::OriginalName("TIMEZONE_PACIFIC_CHATHAM")] TimezonePacificChatham = 524,
    [pbr::OriginalName("TIMEZONE_PACIFIC_CHUUK")] TimezonePacificChuuk = 525,
    [pbr::OriginalName("TIMEZONE_PACIFIC_EASTER")] TimezonePacificEaster = 526,
    [pbr::OriginalName("TIMEZONE_PACIFIC_EFATE")] TimezonePacificEfate = 527,
    [pbr::OriginalName("TIMEZONE_PACIFIC_ENDERBURY")] TimezonePacificEnderbury = 528,
    [pbr::OriginalName("TIMEZONE_PACIFIC_FAKAOFO")] TimezonePacificFakaofo = 529,
    [pbr::OriginalName("TIMEZONE_PACIFIC_FIJI")] TimezonePacificFiji = 530,
    [pbr::OriginalName("TIMEZONE_PACIFIC_FUNAFUTI")] TimezonePacificFunafuti = 531,
    [pbr::OriginalName("TIMEZONE_PACIFIC_GALAPAGOS")] TimezonePacificGalapagos = 532,
    [pbr::OriginalName("TIMEZONE_PACIFIC_GAMBIER")] TimezonePacificGambier = 533,
    [pbr::OriginalName("TIMEZONE_PACIFIC_GUADALCANAL")] TimezonePacificGuadalcanal = 534,
    [pbr::OriginalName("TIMEZONE_PACIFIC_GUAM")] TimezonePacificGuam = 535,
    [pbr::OriginalName("TIMEZONE_PACIFIC_HONOLULU")] TimezonePacificHonolulu = 536,
    [pbr::OriginalName("TIMEZONE_PACIFIC_JOHNSTON")] TimezonePacificJohnston = 537,
    [pbr::OriginalName("TIMEZONE_PACIFIC_KIRITIMATI")] TimezonePacificKiritimati = 538,
    [pbr::OriginalName("TIMEZONE_PACIFIC_KOSRAE")] TimezonePacificKosrae = 539,
    [pbr::OriginalName("TIMEZONE_PACIFIC_KWAJALEIN")] TimezonePacificKwajalein = 540,
    [pbr::OriginalName("TIMEZONE_PACIFIC_MAJURO")] TimezonePacificMajuro = 541,
    [pbr::OriginalName("TIMEZONE_PACIFIC_MARQUESAS")] TimezonePacificMarquesas = 542,
    [pbr::OriginalName("TIMEZONE_PACIFIC_MIDWAY")] TimezonePacificMidway = 543,
    [pbr::OriginalName("TIMEZONE_PACIFIC_NAURU")] TimezonePacificNauru = 544,
    [pbr::OriginalName("TIMEZONE_PACIFIC_NIUE")] TimezonePacificNiue = 545,
    [pbr::OriginalName("TIMEZONE_PACIFIC_NORFOLK")] TimezonePacificNorfolk = 546,
    [pbr::OriginalName("TIMEZONE_PACIFIC_NOUMEA")] TimezonePacificNoumea = 547,
    [pbr::OriginalName("TIMEZONE_PACIFIC_PAGO_PAGO")] TimezonePacificPagoPago = 548,
    [pbr::OriginalName("TIMEZONE_PACIFIC_PALAU")] TimezonePacificPalau = 549,
    [pbr::OriginalName("TIMEZONE_PACIFIC_PITCAIRN")] TimezonePacificPitcairn = 550,
    [pbr::OriginalName("TIMEZONE_PACIFIC_POHNPEI")] TimezonePacificPohnpei = 551,
    /// <summary>
    /// POHNPEI at 551 and PONAPE at 552 are adjacent names with separate numbers. CHUUK at 525 and
    /// TRUK at 560 are likewise distinct values.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_PACIFIC_PONAPE")] TimezonePacificPonape = 552,
    [pbr::OriginalName("TIMEZONE_PACIFIC_PORT_MORESBY")] TimezonePacificPortMoresby = 553,
    [pbr::OriginalName("TIMEZONE_PACIFIC_RAROTONGA")] TimezonePacificRarotonga = 554,
    [pbr::OriginalName("TIMEZONE_PACIFIC_SAIPAN")] TimezonePacificSaipan = 555,
    /// <summary>
    /// TimezonePacificSamoa at 556 is separate from TimezonePacificApia at 521 and
    /// TimezonePacificPagoPago at 548. Each is its own value when switching on the enum.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_PACIFIC_SAMOA")] TimezonePacificSamoa = 556,
    [pbr::OriginalName("TIMEZONE_PACIFIC_TAHITI")] TimezonePacificTahiti = 557,
    [pbr::OriginalName("TIMEZONE_PACIFIC_TARAWA")] TimezonePacificTarawa = 558,
    [pbr::OriginalName("TIMEZONE_PACIFIC_TONGATAPU")] TimezonePacificTongatapu = 559,
    [pbr::OriginalName("TIMEZONE_PACIFIC_TRUK")] TimezonePacificTruk = 560,
    [pbr::OriginalName("TIMEZONE_PACIFIC_WAKE")] TimezonePacificWake = 561,
    [pbr::OriginalName("TIMEZONE_PACIFIC_WALLIS")] TimezonePacificWallis = 562,
    /// <summary>
    /// The alphabetical run ends with Pacific Wallis at 562. Later members are added at the end out
    /// of name order, which leaves all earlier numbers unchanged. Appending like this keeps stored
    /// binary payloads meaning the same zones, while inserting into the middle and renumbering
    /// would not.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_UTC")] TimezoneUtc = 563,
    [pbr::OriginalName("TIMEZONE_ZULU")] TimezoneZulu = 564,
    /// <summary>
    /// Members 565 to 578 are named after languages, not regions or cities. The Region/City rule
    /// from the summary gives a single part for each, so converting them into zone ids needs
    /// separate handling.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_DANISH")] TimezoneDanish = 565,
    [pbr::OriginalName("TIMEZONE_GERMAN")] TimezoneGerman = 566,
    [pbr::OriginalName("TIMEZONE_ENGLISH")] TimezoneEnglish = 567,
    [pbr::OriginalName("TIMEZONE_SPANISH")] TimezoneSpanish = 568,
    [pbr::OriginalName("TIMEZONE_ITALIAN")] TimezoneItalian = 569,
    [pbr::OriginalName("TIMEZONE_DUTCH")] TimezoneDutch = 570,
    /// <summary>
    /// The proto name spells PORTUGESE, and the C# name TimezonePortugese follows it. Code that
    /// looks a member up by name must use this exact spelling.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_PORTUGESE")] TimezonePortugese = 571,
    [pbr::OriginalName("TIMEZONE_POLISH")] TimezonePolish = 572,
    [pbr::OriginalName("TIMEZONE_SWEDISH")] TimezoneSwedish = 573,
    [pbr::OriginalName("TIMEZONE_TURKISH")] TimezoneTurkish = 574,
    [pbr::OriginalName("TIMEZONE_CROATIAN")] TimezoneCroatian = 575,
    [pbr::OriginalName("TIMEZONE_GREEK")] TimezoneGreek = 576,
    [pbr::OriginalName("TIMEZONE_CZECH")] TimezoneCzech = 577,
    [pbr::OriginalName("TIMEZONE_SLOVAK")] TimezoneSlovak = 578,
    /// <summary>
    /// Values 579 to 584 reuse the AMERICA prefix with words for broad areas.
    /// TimezoneAmericaPacific at 583 is unrelated to the TIMEZONE_PACIFIC_ members from 521 to 562,
    /// so matching on the word PACIFIC alone would mix the two groups.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_ALASKA")] TimezoneAmericaAlaska = 579,
    [pbr::OriginalName("TIMEZONE_AMERICA_CENTRAL")] TimezoneAmericaCentral = 580,
    [pbr::OriginalName("TIMEZONE_AMERICA_EASTERN")] TimezoneAmericaEastern = 581,
    [pbr::OriginalName("TIMEZONE_AMERICA_MOUNTAIN")] TimezoneAmericaMountain = 582,
    [pbr::OriginalName("TIMEZONE_AMERICA_PACIFIC")] TimezoneAmericaPacific = 583,
    /// <summary>
    /// 584 is the highest value and takes two varint bytes, as does every value from 128 to 16383.
    /// New members appended after it keep the encoded size of this field the same as for most
    /// existing members.
    /// </summary>
    [pbr::OriginalName("TIMEZONE_AMERICA_HAWAII")] TimezoneAmericaHawaii = 584,
  }

  #endregion

}

#endregion Designer generated code
