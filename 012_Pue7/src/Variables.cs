/*
 * Fills the shared static table Vars once, the first time the Var type is used, so that a number
 * from 0 to 399 selects one entry. Each entry is built from a Func delegate over a static method
 * of Var plus one or two Etxt texts. Entries that share their first Etxt text sit in numbered
 * runs, and unused numbers are left between the runs. Three ten-entry byte tables and two template
 * records are also created once and shared by every caller. Because the runtime runs the static
 * constructor before any other static member of Var is used, the table is always complete before
 * any lookup.
 */
using System;
using System.Windows.Forms;

namespace Pue7
{
	public partial class Var : IFormattable
	{
		/// <summary>
		/// Static, so all Var instances share a single copy of each of these three ten-entry
		/// tables. The fields are not readonly, so any code in the class can replace them or change
		/// their contents.
		/// </summary>
		private static byte[] ilocz_waz_2_minus = { 0,2,4,6,8,9,1,3,5,7 };
		private static byte[] ilocz_waz_5_minus = { 0,5,9,4,8,3,7,2,6,1 };
		private static byte[] ilocz_waz_5_plus = { 0,5,1,6,2,7,3,8,4,9 };

		/// <summary>
		/// Built once during type initialization and then shared by every caller. The field is
		/// public and not readonly, so any code can replace this record or change its contents, and
		/// every later reader sees that change.
		/// </summary>
		public static DataBase.ZmUniwRecord wzorcowyRekorZmUniw = new DataBase.ZmUniwRecord();
		/// <summary>
		/// This field follows the same sharing rules as the one above, but its type is
		/// DataBase.ZmBazRecord rather than DataBase.ZmUniwRecord.
		/// </summary>
		public static DataBase.ZmBazRecord wzorcowyRekorZmDod = new DataBase.ZmBazRecord();


		/// <summary>
		/// The runtime runs this once, before the first access to a static member of Var or the
		/// first Var is created. If any Var constructor or Etxt access throws here, the runtime
		/// wraps the error in a TypeInitializationException, and Var stays unusable for the rest of
		/// the process.
		/// </summary>
		static Var()
		{
			// The array has 400 slots, numbered 0 to 399. Slots this constructor does not assign
			// stay null. For example, 71–74 lie between the last Etxt.enumTowar entry at 70 and
			// the first Etxt.uniwOperator entry at 75. Code that reads Vars[n] has to handle a
			// null slot, and an n outside 0–399 throws IndexOutOfRangeException.
			Vars = new Var[400];
			// Each call passes a Func delegate made from a static method, followed by one or two
			// Etxt values. Entries 0 to 13 each take a single text.
			Vars[0] = new Var(new Func(StandardJednCal), Etxt.varStandardJednCal);
			Vars[1] = new Var(new Func(StandardJednAct), Etxt.varStandardJednAct);
			Vars[2] = new Var(new Func(Data), Etxt.uniwData);
			Vars[3] = new Var(new Func(Czas), Etxt.uniwCzas);
			Vars[4] = new Var(new Func(DataCzas), Etxt.uniwDataCzas);
			Vars[5] = new Var(new Func(Matematyka), Etxt.varMatematyka);
			Vars[6] = new Var(new Func(MasaNetto), Etxt.varMasaNetto);
			Vars[7] = new Var(new Func(MasaNettoCal), Etxt.varMasaNettoCal);
			Vars[8] = new Var(new Func(MasaBruttoCal), Etxt.varMasaBruttoCal);
			Vars[9] = new Var(new Func(TaraCal), Etxt.uniwTara);
			Vars[10] = new Var(new Func(JednostkaAkt), Etxt.uniwJednostka);
			Vars[11] = new Var(new Func(JednostkaKal), Etxt.paramJednKalibr);
			Vars[12] = new Var(new Func(GlobalMin), Etxt.varProgMin);
			Vars[13] = new Var(new Func(GlobalMax), Etxt.varProgMax);
			// From here most entries take two texts. Many entries share their first text, so only
			// the pair of texts, or the index, tells them apart. For example, 15–19 all open with
			// Etxt.uniwStatystyki and differ only in the second text.
			Vars[14] = new Var(new Func(NrSerii), Etxt.uniwNrSerii, Etxt.uniwWartosc);
			Vars[15] = new Var(new Func(StatystykiLiczbaZ), Etxt.uniwStatystyki, Etxt.enumLiczba);
			Vars[16] = new Var(new Func(StatystykiSumaZ), Etxt.uniwStatystyki, Etxt.uniwSuma);
			Vars[17] = new Var(new Func(StatystykiSredniaZ), Etxt.uniwStatystyki, Etxt.enumSrednia);
			Vars[18] = new Var(new Func(StatystykiMinZ), Etxt.uniwStatystyki, Etxt.uniwMin);
			Vars[19] = new Var(new Func(StatystykiMaxZ), Etxt.uniwStatystyki, Etxt.uniwMax);
			// Entries 20–24 repeat the second texts of 15–19 under Etxt.uniwStatystykiZZ, so the
			// two runs line up five apart. For example, 17 and 22 both end with Etxt.enumSrednia,
			// and 19 and 24 both end with Etxt.uniwMax.
			Vars[20] = new Var(new Func(StatystykiLiczbaZZ), Etxt.uniwStatystykiZZ, Etxt.enumLiczba);
			Vars[21] = new Var(new Func(StatystykiSumaZZ), Etxt.uniwStatystykiZZ, Etxt.uniwSuma);
			Vars[22] = new Var(new Func(StatystykiSredniaZZ), Etxt.uniwStatystykiZZ, Etxt.enumSrednia);
			Vars[23] = new Var(new Func(StatystykiMinZZ), Etxt.uniwStatystykiZZ, Etxt.uniwMin);
			Vars[24] = new Var(new Func(StatystykiMaxZZ), Etxt.uniwStatystykiZZ, Etxt.uniwMax);
			// This entry is the only one that pairs Etxt.enumMasa with Etxt.enumlb. Entry 53 uses
			// Etxt.enumMasa as its second text instead.
			Vars[25] = new Var(new Func(MasaNettoLb), Etxt.enumMasa, Etxt.enumlb);
			Vars[26] = new Var(new Func(KontrolaWyniku), Etxt.paramKontrolaWyniku);
			// Entries 27–30 each take one text. Entry 27's text, Etxt.uniwWartosc, also appears as
			// the second text of 14, 39, 41 and other entries.
			Vars[27] = new Var(new Func(Wartosc), Etxt.uniwWartosc);
			Vars[28] = new Var(new Func(WartoscZ), Etxt.varWartoscZ);
			Vars[29] = new Var(new Func(WartoscZZ), Etxt.varWartoscZZ);
			Vars[30] = new Var(new Func(WartoscBrutto), Etxt.varWartoscBrutto);
			Vars[31] = new Var(new Func(NrPlatformy), Etxt.uniwNrPlatformy);
			Vars[32] = new Var(new Func(NrFabryczny), Etxt.paramNumerFabryczny);
			Vars[33] = new Var(new Func(DzialkaWagi), Etxt.uniwDzialkaWagi);
			Vars[34] = new Var(new Func(ZakresWagi), Etxt.paramZakresWagi);
			// Entries 35 and 36 share the second text Etxt.uniwMasaWzorca and differ only in their
			// first text. Entry 45 adds a second Etxt.modLiczenieSztuk entry ten numbers later.
			Vars[35] = new Var(new Func(LiczenieSztukMasaWzorca), Etxt.modLiczenieSztuk, Etxt.uniwMasaWzorca);
			Vars[36] = new Var(new Func(OdchylkiMasaWzorca), Etxt.modOdchylki, Etxt.uniwMasaWzorca);
			// Entries 37 and 38 add Etxt.uniwOdchylenieStandardowe to the Etxt.uniwStatystyki and
			// Etxt.uniwStatystykiZZ groups. A group's members need not be next to each other: 42,
			// 46, 47 and 48 join the same two groups.
			Vars[37] = new Var(new Func(StatystykiOdchStandZ), Etxt.uniwStatystyki, Etxt.uniwOdchylenieStandardowe);
			Vars[38] = new Var(new Func(StatystykiOdchStandZZ), Etxt.uniwStatystykiZZ, Etxt.uniwOdchylenieStandardowe);
			Vars[39] = new Var(new Func(ZmiennaUniwersalnaWartosc), Etxt.uniwZmiennaUniwersalna, Etxt.uniwWartosc);
			Vars[40] = new Var(new Func(FormatTekstu), Etxt.menuInformacjeTekstowe);
			Vars[41] = new Var(new Func(NrPartii), Etxt.uniwNrPartii, Etxt.uniwWartosc);
			Vars[42] = new Var(new Func(StatystykiLicznikGlobalny), Etxt.uniwStatystyki, Etxt.paramLicznikGlobalny);
			Vars[43] = new Var(new Func(MasaPlatformy), Etxt.varMasaPlatformy);
			Vars[44] = new Var(new Func(TypWagi), Etxt.paramTypWagi);
			Vars[45] = new Var(new Func(LiczenieSztukLicznoscWzorca), Etxt.modLiczenieSztuk, Etxt.uniwLicznoscWzorca);
			Vars[46] = new Var(new Func(StatystykiLiczbaZZWazen), Etxt.uniwStatystykiZZ, Etxt.uniwLiczbaPomiarow);
			Vars[47] = new Var(new Func(StatystykiSumaZBrutto), Etxt.uniwStatystyki, Etxt.varSumaBrutto);
			Vars[48] = new Var(new Func(StatystykiSumaZZBrutto), Etxt.uniwStatystykiZZ, Etxt.varSumaBrutto);
			Vars[49] = new Var(new Func(ZmiennaUniwersalnaNazwa), Etxt.uniwZmiennaUniwersalna, Etxt.uniwNazwa);
			// Entries 50–70 form one unbroken run of 21 entries, all opening with Etxt.enumTowar.
			// Slots 71–74 after this run stay null.
			Vars[50] = new Var(new Func(TowarName), Etxt.enumTowar, Etxt.uniwNazwa);
			Vars[51] = new Var(new Func(TowarCode), Etxt.enumTowar, Etxt.uniwKod);
			Vars[52] = new Var(new Func(TowarCodeEan), Etxt.enumTowar, Etxt.uniwKodEan);
			Vars[53] = new Var(new Func(TowarMass), Etxt.enumTowar, Etxt.enumMasa);
			Vars[54] = new Var(new Func(TowarTare), Etxt.enumTowar, Etxt.uniwTara);
			Vars[55] = new Var(new Func(TowarCena), Etxt.enumTowar, Etxt.uniwCena);
			Vars[56] = new Var(new Func(TowarMin), Etxt.enumTowar, Etxt.uniwMin);
			Vars[57] = new Var(new Func(TowarMax), Etxt.enumTowar, Etxt.uniwMax);
			Vars[58] = new Var(new Func(TowarTrybKTP), Etxt.enumTowar, Etxt.uniwTrybKTP);
			Vars[59] = new Var(new Func(TowarLiczbaDniWaznosci), Etxt.enumTowar, Etxt.uniwLiczbaDniWaznosci);
			Vars[60] = new Var(new Func(TowarVat), Etxt.enumTowar, Etxt.uniwVat);
			Vars[61] = new Var(new Func(TowarData), Etxt.enumTowar, Etxt.uniwData);
			Vars[62] = new Var(new Func(TowarDataWaznosci), Etxt.enumTowar, Etxt.uniwDataWaznosci);
			Vars[63] = new Var(new Func(TowarGestosc), Etxt.enumTowar, Etxt.uniwGestosc);
			Vars[64] = new Var(new Func(TowarIngredients), Etxt.enumTowar, Etxt.uniwSkladniki);
			Vars[65] = new Var(new Func(TowarDescription), Etxt.enumTowar, Etxt.uniwOpis);
			Vars[66] = new Var(new Func(TowarOdchylkaDolna), Etxt.enumTowar, Etxt.paramOdchylkaDolna);
			Vars[67] = new Var(new Func(TowarOdchylkaGorna), Etxt.enumTowar, Etxt.paramOdchylkaGorna);
			Vars[68] = new Var(new Func(TowarKategoria), Etxt.enumTowar, Etxt.paramCategory);
			Vars[69] = new Var(new Func(TowarDataWaznosciLiczbaDni), Etxt.enumTowar, Etxt.uniwDataWaznosci1);
			Vars[70] = new Var(new Func(TowarDataWaznosciLiczbaDodatkowychDni), Etxt.enumTowar, Etxt.uniwDataWaznosci2);
			// The Etxt.uniwOperator, Etxt.uniwOpakowanie and Etxt.uniwKontrahent runs start at 75,
			// 80 and 85, which are multiples of five. The slots each run leaves unused up to the
			// next start (78–79, 83–84 and 92–99) stay null.
			Vars[75] = new Var(new Func(OperatorName), Etxt.uniwOperator, Etxt.uniwNazwa);
			Vars[76] = new Var(new Func(OperatorCode), Etxt.uniwOperator, Etxt.uniwKod);
			Vars[77] = new Var(new Func(OperatorPermission), Etxt.uniwOperator, Etxt.uniwUprawnienia);
			Vars[80] = new Var(new Func(OpakName), Etxt.uniwOpakowanie, Etxt.uniwNazwa);
			Vars[81] = new Var(new Func(OpakCode), Etxt.uniwOpakowanie, Etxt.uniwKod);
			Vars[82] = new Var(new Func(OpakMass), Etxt.uniwOpakowanie, Etxt.enumMasa);
			Vars[85] = new Var(new Func(KontrahName), Etxt.uniwKontrahent, Etxt.uniwNazwa);
			Vars[86] = new Var(new Func(KontrahCode), Etxt.uniwKontrahent, Etxt.uniwKod);
			Vars[87] = new Var(new Func(KontrahNIP), Etxt.uniwKontrahent, Etxt.uniwNIP);
			Vars[88] = new Var(new Func(KontrahAdres), Etxt.uniwKontrahent, Etxt.uniwAdres);
			Vars[89] = new Var(new Func(KontrahKodPocztowy), Etxt.uniwKontrahent, Etxt.uniwKodPocztowy);
			Vars[90] = new Var(new Func(KontrahMiejscowosc), Etxt.uniwKontrahent, Etxt.uniwMiejscowosc);
			Vars[91] = new Var(new Func(KontrahRabat), Etxt.uniwKontrahent, Etxt.uniwRabat);
			// Entries 100–122 mix two first texts. Etxt.uniwRaportWazen is used at 100 and at
			// 115–122, while Etxt.uniwFiltrowanieRaprtuWazen is used at 101–114, so one filter run
			// sits inside the report run.
			Vars[100] = new Var(new Func(RW_Pomiary), Etxt.uniwRaportWazen, Etxt.uniwPomiary);
			Vars[101] = new Var(new Func(RW_DataRozpoczecia), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwDataRozpoczecia);
			Vars[102] = new Var(new Func(RW_DataZakonczenia), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwDataZakonczenia);
			Vars[103] = new Var(new Func(RW_Towar), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.enumTowar);
			Vars[104] = new Var(new Func(RW_Operator), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwOperator);
			Vars[105] = new Var(new Func(RW_Kontrahent), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwKontrahent);
			Vars[106] = new Var(new Func(RW_Opakowanie), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwOpakowanie);
			Vars[107] = new Var(new Func(RW_Min), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwMin);
			Vars[108] = new Var(new Func(RW_Max), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwMax);
			Vars[109] = new Var(new Func(RW_NrSerii), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwNrSerii);
			Vars[110] = new Var(new Func(RW_NrPartii), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwNrPartii);
			Vars[111] = new Var(new Func(RW_MagazynDocelowy), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwMagazynDocelowy);
			Vars[112] = new Var(new Func(RW_MagazynZrodlowy), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwMagazynZrodlowy);
			Vars[113] = new Var(new Func(RW_KontrolaWyniku), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.paramKontrolaWyniku);
			Vars[114] = new Var(new Func(RW_NrPlatformy), Etxt.uniwFiltrowanieRaprtuWazen, Etxt.uniwNrPlatformy);
			// Several second texts here repeat ones from earlier groups. For example, 120 and 121
			// end with Etxt.uniwMin and Etxt.uniwMax, just as 107 and 108 do.
			Vars[115] = new Var(new Func(RW_Licznosc), Etxt.uniwRaportWazen, Etxt.uniwLiczbaWazen);
			Vars[116] = new Var(new Func(RW_Suma), Etxt.uniwRaportWazen, Etxt.uniwSumaWazen);
			Vars[117] = new Var(new Func(RW_NaleznoscNetto), Etxt.uniwRaportWazen, Etxt.uniwWartosc);
			Vars[118] = new Var(new Func(RW_NaleznoscBrutto), Etxt.uniwRaportWazen, Etxt.varWartoscBrutto);
			Vars[119] = new Var(new Func(RW_Srednia), Etxt.uniwRaportWazen, Etxt.enumSrednia);
			Vars[120] = new Var(new Func(RW_RaportMin), Etxt.uniwRaportWazen, Etxt.uniwMin);
			Vars[121] = new Var(new Func(RW_RaportMax), Etxt.uniwRaportWazen, Etxt.uniwMax);
			Vars[122] = new Var(new Func(RW_Samochod), Etxt.uniwRaportWazen, Etxt.uniwSamochod);
			// Entries 130–132 and 135–137 use the same three second texts (Etxt.uniwNazwa,
			// Etxt.uniwKod, Etxt.uniwOpis) under two different first texts. Slots 123–129 and
			// 133–134 stay null.
			Vars[130] = new Var(new Func(MagazSourceName), Etxt.uniwMagazynZrodlowy, Etxt.uniwNazwa);
			Vars[131] = new Var(new Func(MagazSourceCode), Etxt.uniwMagazynZrodlowy, Etxt.uniwKod);
			Vars[132] = new Var(new Func(MagazSourceOpis), Etxt.uniwMagazynZrodlowy, Etxt.uniwOpis);
			Vars[135] = new Var(new Func(MagazDestName), Etxt.uniwMagazynDocelowy, Etxt.uniwNazwa);
			Vars[136] = new Var(new Func(MagazDestCode), Etxt.uniwMagazynDocelowy, Etxt.uniwKod);
			Vars[137] = new Var(new Func(MagazDestOpis), Etxt.uniwMagazynDocelowy, Etxt.uniwOpis);
			// Entry 140 opens with Etxt.varMasaNettoCal, the single text of entry 7, and adds
			// Etxt.uniwSuma as its second text.
			Vars[140] = new Var(new Func(MasaNettoCalWszystkiePlatformy), Etxt.varMasaNettoCal, Etxt.uniwSuma);
			// Entries 141 and 142 share Etxt.menuWyswietlaczDodatkowy as their first text. Entry
			// 352 later joins the same first text.
			Vars[141] = new Var(new Func(WyswietlaczDodatkowyC31), Etxt.menuWyswietlaczDodatkowy, Etxt.uniwExtDispC31);
			Vars[142] = new Var(new Func(WyswietlaczDodatkowyWWG), Etxt.menuWyswietlaczDodatkowy, Etxt.uniwExtDispWWG);
			Vars[143] = new Var(new Func(Hex), Etxt.varHex);
			Vars[144] = new Var(new Func(UTF8Hex), Etxt.varUTF8Hex);
			Vars[145] = new Var(new Func(MasaModuluWagaWielomodulowa), Etxt.varMasaCzastkowa);
			Vars[146] = new Var(new Func(MasaBruttoAct), Etxt.varMasaBruttoAct);
			Vars[147] = new Var(new Func(TaraAct), Etxt.varTaraAct);
			// Entries 148 and 149 carry exactly the same text pairs as 14 and 41. When entries are
			// listed by their texts, each of these pairs appears twice, and only the index tells
			// the two apart.
			Vars[148] = new Var(new Func(NrSeriiNazwa), Etxt.uniwNrSerii, Etxt.uniwWartosc);
			Vars[149] = new Var(new Func(NrPartiiNazwa), Etxt.uniwNrPartii, Etxt.uniwWartosc);
			// Slot 150 stays null. Entry 151 opens with Etxt.uniwZmiennaDodatkowa, and the same
			// first text comes back at 340–342.
			Vars[151] = new Var(new Func(ZmiennaDodWartosc), Etxt.uniwZmiennaDodatkowa, Etxt.uniwWartosc);
			Vars[152] = new Var(new Func(ZmiennaSpecNazwa), Etxt.uniwZmiennaSpecjalna, Etxt.uniwNazwa);
			Vars[153] = new Var(new Func(ZmiennaSpecWartosc), Etxt.uniwZmiennaSpecjalna, Etxt.uniwWartosc);
			// Entries 155–170 open with Etxt.modGestosc, except for three. Entry 161 opens with
			// Etxt.uniwGestosc, 162 has only Etxt.uniwGestosc, and 164 has only Etxt.uniwNrProbki.
			// Slot 154 before this run stays null.
			Vars[155] = new Var(new Func(GestoscDataRozpoczecia), Etxt.modGestosc, Etxt.uniwDataRozpoczecia);
			Vars[156] = new Var(new Func(GestoscDataZakonczenia), Etxt.modGestosc, Etxt.uniwDataZakonczenia);
			Vars[157] = new Var(new Func(GestoscMetoda), Etxt.modGestosc, Etxt.uniwMetoda);
			Vars[158] = new Var(new Func(GestoscCieczWzorcowa), Etxt.modGestosc, Etxt.paramCieczWzorcowa);
			Vars[159] = new Var(new Func(GestoscCieczyWzorcowej), Etxt.modGestosc, Etxt.paramGestoscCieczyWzorcowej);
			Vars[160] = new Var(new Func(GestoscTempCieczyWzorcowej), Etxt.modGestosc, Etxt.uniwTemperatura);
			Vars[161] = new Var(new Func(GestoscObjetoscNurnika), Etxt.uniwGestosc, Etxt.paramObjetoscNurnika);
			Vars[162] = new Var(new Func(GestoscWyznaczona), Etxt.uniwGestosc);
			Vars[163] = new Var(new Func(GestoscJednostka), Etxt.modGestosc, Etxt.uniwJednostka);
			Vars[164] = new Var(new Func(GestoscNrProbki), Etxt.uniwNrProbki);
			Vars[165] = new Var(new Func(GestoscWazenie1), Etxt.modGestosc, Etxt.uniwWazenie1);
			Vars[166] = new Var(new Func(GestoscWazenie2), Etxt.modGestosc, Etxt.uniwWazenie2);
			Vars[167] = new Var(new Func(GestoscWazenie3), Etxt.modGestosc, Etxt.uniwWazenie3);
			Vars[168] = new Var(new Func(GestoscObjetosc), Etxt.modGestosc, Etxt.uniwObjetosc);
			Vars[169] = new Var(new Func(GestoscMasaPikno), Etxt.modGestosc, Etxt.paramMasaPiknometru);
			Vars[170] = new Var(new Func(GestoscObjetoscPikno), Etxt.modGestosc, Etxt.paramObjetoscPiknometru);
			// Entries 175–178 open with Etxt.uniwDozownik and 180–185 open with
			// Etxt.uniwRaportDozowan. Slots 171–174 and 179 stay null.
			Vars[175] = new Var(new Func(RecepturaName), Etxt.uniwDozownik, Etxt.uniwNazwa);
			Vars[176] = new Var(new Func(RecepturaCode), Etxt.uniwDozownik, Etxt.uniwKod);
			Vars[177] = new Var(new Func(RecepturaNumerCyklu), Etxt.uniwDozownik, Etxt.uniwNumerCyklu);
			Vars[178] = new Var(new Func(RecepturaLiczbaCykli), Etxt.uniwDozownik, Etxt.uniwLiczbaCykli);
			Vars[180] = new Var(new Func(RaportRecepturyDataRozpoczecia), Etxt.uniwRaportDozowan, Etxt.uniwDataRozpoczecia);
			Vars[181] = new Var(new Func(RaportRecepturyDataZakonczenia), Etxt.uniwRaportDozowan, Etxt.uniwDataZakonczenia);
			Vars[182] = new Var(new Func(RaportRecepturyStatus), Etxt.uniwRaportDozowan, Etxt.uniwWynik);
			Vars[183] = new Var(new Func(RaportRecepturyLiczbaPomiarow), Etxt.uniwRaportDozowan, Etxt.uniwLiczbaPomiarow);
			Vars[184] = new Var(new Func(RaportRecepturySumaPomiarow), Etxt.uniwRaportDozowan, Etxt.uniwSuma);
			Vars[185] = new Var(new Func(RaportRecepturyPomiary), Etxt.uniwRaportDozowan, Etxt.uniwPomiary);

			// Entries 186 and 187 open with Etxt.uniwPomiary. The method used at 186 is assigned
			// again at 246 with the same two texts, so both slots run the same code.
			Vars[186] = new Var(new Func(WazenieMasaZadana), Etxt.uniwPomiary, Etxt.uniwMasaZadana);
			Vars[187] = new Var(new Func(WazenieRoznicaMasyZadozowanejIZadanej), Etxt.uniwPomiary, Etxt.uniwRoznica);

			// Slots 188–204 stay null. Entries 205 and 206 open with Etxt.menuHistoriaKalibracji,
			// and 206 reuses Etxt.uniwNrPlatformy, the single text of entry 31.
			Vars[205] = new Var(new Func(RaportKalibracjiMasaNominalna), Etxt.menuHistoriaKalibracji, Etxt.uniwMasaNominalna);
			Vars[206] = new Var(new Func(RaportKalibracjiNrPlatformy), Etxt.menuHistoriaKalibracji, Etxt.uniwNrPlatformy);

			// Entries 209–212 open with Etxt.uniwSamochod, and 213–219 open with
			// Etxt.enumSamochodowa. Slots 207–208 stay null.
			Vars[209] = new Var(new Func(OperSamochodowka), Etxt.uniwSamochod, Etxt.uniwOperator);
			Vars[210] = new Var(new Func(SamochodName), Etxt.uniwSamochod, Etxt.uniwNazwa);
			Vars[211] = new Var(new Func(SamochodCode), Etxt.uniwSamochod, Etxt.uniwKod);
			Vars[212] = new Var(new Func(SamochodDescription), Etxt.uniwSamochod, Etxt.uniwOpis);
			Vars[213] = new Var(new Func(DataCzasRozpSamochod), Etxt.enumSamochodowa, Etxt.uniwDataRozpoczecia);
			Vars[214] = new Var(new Func(DataCzasZakonczeniaSamochod), Etxt.enumSamochodowa, Etxt.uniwDataZakonczenia);
			Vars[215] = new Var(new Func(MasaWjazdu), Etxt.enumSamochodowa, Etxt.uniwMasaWjazdu);
			Vars[216] = new Var(new Func(MasaWyjazdu), Etxt.enumSamochodowa, Etxt.uniwMasaWyjazdu);
			Vars[217] = new Var(new Func(MasaLadunku), Etxt.enumSamochodowa, Etxt.uniwMasaLadunku);
			Vars[218] = new Var(new Func(DirectionStatus), Etxt.enumSamochodowa, Etxt.paramRodzajTransakcji);
			Vars[219] = new Var(new Func(LoadStatus), Etxt.enumSamochodowa, Etxt.uniwStatus);

			// Entries 220–237 form an unbroken run of 18 entries under Etxt.uniwReceptura. Their
			// second texts at 235 and 236 match those of the Etxt.enumTowar entries 66 and 67.
			Vars[220] = new Var(new Func(RecepturaProstaName), Etxt.uniwReceptura, Etxt.uniwNazwa);
			Vars[221] = new Var(new Func(RecepturaProstaCode), Etxt.uniwReceptura, Etxt.uniwKod);
			Vars[222] = new Var(new Func(RecepturaProstaNumerAktualnegoCyklu), Etxt.uniwReceptura, Etxt.uniwNumerCyklu);
			Vars[223] = new Var(new Func(RecepturaProstaLiczbaCykli), Etxt.uniwReceptura, Etxt.uniwLiczbaCykli);
			Vars[224] = new Var(new Func(RecepturaProstaProgress), Etxt.uniwReceptura, Etxt.uniwPostepProcesu);
			Vars[225] = new Var(new Func(RecepturaProstaProgressProcenty), Etxt.uniwReceptura, Etxt.uniwPostepProcesuProcenty);
			Vars[226] = new Var(new Func(RecepturaProstaSkladnik), Etxt.uniwReceptura, Etxt.paramNazwaSkladnika);
			Vars[227] = new Var(new Func(RecepturaProstaRoznica), Etxt.uniwReceptura, Etxt.paramRoznica);
			Vars[228] = new Var(new Func(RecepturaProstaNawazka), Etxt.uniwReceptura, Etxt.uniwPorcja);
			Vars[229] = new Var(new Func(RecepturaProstaMasaNominalna), Etxt.uniwReceptura, Etxt.uniwMasaNominalna);
			Vars[230] = new Var(new Func(RecepturaProstaNumerSkladnikaAktualnego), Etxt.uniwReceptura, Etxt.paramNumerAktualnegoSkladnika);
			Vars[231] = new Var(new Func(RecepturaProstaLiczbaSkladnikow), Etxt.uniwReceptura, Etxt.paramLiczbaSkladnikow);
			Vars[232] = new Var(new Func(RecepturaProstaNumerAktualnejSzarzy), Etxt.uniwReceptura, Etxt.paramNumerAktualnejSzarzy);
			Vars[233] = new Var(new Func(RecepturaProstaLiczbaSarzy), Etxt.uniwReceptura, Etxt.paramLiczbaSzarz);
			Vars[234] = new Var(new Func(RecepturaProstaStatus), Etxt.uniwReceptura, Etxt.paramStatusReceptury);
			Vars[235] = new Var(new Func(RecepturaProstaMin), Etxt.uniwReceptura, Etxt.paramOdchylkaDolna);
			Vars[236] = new Var(new Func(RecepturaProstaMax), Etxt.uniwReceptura, Etxt.paramOdchylkaGorna);
			Vars[237] = new Var(new Func(RecepturaProstaKodSkladnika), Etxt.uniwReceptura, Etxt.varKodSkladnika);

			// Entries 240–249 open with Etxt.uniwRaportReceptur, except 246 and 247, which repeat
			// the Etxt.uniwPomiary pairs of 186 and 187. Entry 247 keeps the same texts as 187 but
			// uses a different method. Slots 238–239 stay null.
			Vars[240] = new Var(new Func(RaportRecepturyProstejDataRozpoczecia), Etxt.uniwRaportReceptur, Etxt.uniwDataRozpoczecia);
			Vars[241] = new Var(new Func(RaportRecepturyProstejDataZakonczenia), Etxt.uniwRaportReceptur, Etxt.uniwDataZakonczenia);
			Vars[242] = new Var(new Func(RaportRecepturyProstejStatus), Etxt.uniwRaportReceptur, Etxt.uniwWynik);
			Vars[243] = new Var(new Func(RaportRecepturyProstejLiczbaPomiarow), Etxt.uniwRaportReceptur, Etxt.uniwLiczbaPomiarow);
			Vars[244] = new Var(new Func(RaportRecepturyProstejSumaPomiarow), Etxt.uniwRaportReceptur, Etxt.uniwSuma);
			Vars[245] = new Var(new Func(RaportRecepturyProstejPomiary), Etxt.uniwRaportReceptur, Etxt.uniwPomiary);
			Vars[246] = new Var(new Func(WazenieMasaZadana), Etxt.uniwPomiary, Etxt.uniwMasaZadana);
			Vars[247] = new Var(new Func(WazenieRoznicaMasyZadozowanejIZadanejRecepturaProsta), Etxt.uniwPomiary, Etxt.uniwRoznica);
			Vars[248] = new Var(new Func(RaportRecepturaProstaKodSkladnika), Etxt.uniwRaportReceptur, Etxt.varKodSkladnika);
			Vars[249] = new Var(new Func(RaportRecepturaProstaSkladnikZReki), Etxt.uniwRaportReceptur, Etxt.paramMasaSkladnikaWprowadzonaRecznie);

			// Entries 260–292 form an unbroken run of 33 entries under Etxt.varRaportKtp. Slots
			// 250–259 before this run stay null.
			Vars[260] = new Var(new Func(KtpNetNumerPartii), Etxt.varRaportKtp, Etxt.paramNumerPartii);
			Vars[261] = new Var(new Func(KtpNetDataRozpoczecia), Etxt.varRaportKtp, Etxt.uniwDataRozpoczecia);
			Vars[262] = new Var(new Func(KtpNetDataZakonczenia), Etxt.varRaportKtp, Etxt.uniwDataZakonczenia);
			Vars[263] = new Var(new Func(KtpNetWynikKontroli), Etxt.varRaportKtp, Etxt.uniwWynik);
			Vars[264] = new Var(new Func(KtpNetLicznoscPartii), Etxt.varRaportKtp, Etxt.paramLicznoscPartii);
			Vars[265] = new Var(new Func(KtpNetLiczbaPomiarow), Etxt.varRaportKtp, Etxt.uniwLiczbaPomiarow);
			// Entries 266–270 and 280–284 use the same second texts, with the later run's texts
			// ending in Plus. Their allowed-count partners are split: 269 and 283 sit inside the
			// runs, while 285 and 286 come after them.
			Vars[266] = new Var(new Func(KtpNetWartoscBleduT1), Etxt.varRaportKtp, Etxt.varWartoscBleduT1);
			Vars[267] = new Var(new Func(KtpNetWartoscBledu2T1), Etxt.varRaportKtp, Etxt.varWartoscBledu2T1);
			Vars[268] = new Var(new Func(KtpNetLiczbaBledowT1), Etxt.varRaportKtp, Etxt.varLiczbaBledowT1);
			Vars[269] = new Var(new Func(KtpNetDopuszczalnaLiczbaBledowT1), Etxt.varRaportKtp, Etxt.varDopuszczalnaLiczbaBledowT1);
			Vars[270] = new Var(new Func(KtpNetLiczbaBledow2T1), Etxt.varRaportKtp, Etxt.varLiczbaBledow2T1);
			Vars[271] = new Var(new Func(KtpNetSumaPomiarow), Etxt.varRaportKtp, Etxt.uniwSuma);
			Vars[272] = new Var(new Func(KtpNetMin), Etxt.varRaportKtp, Etxt.uniwMin);
			Vars[273] = new Var(new Func(KtpNetMax), Etxt.varRaportKtp, Etxt.uniwMax);
			Vars[274] = new Var(new Func(KtpNetSrednia), Etxt.varRaportKtp, Etxt.enumSrednia);
			Vars[275] = new Var(new Func(KtpNetGranicaSredniej), Etxt.varRaportKtp, Etxt.uniwGranicaSredniej);
			Vars[276] = new Var(new Func(KtpNetOdchylenieStandardowe), Etxt.varRaportKtp, Etxt.uniwOdchylenieStandardowe);
			Vars[277] = new Var(new Func(KtpNetPomiary), Etxt.varRaportKtp, Etxt.uniwPomiary);
			Vars[278] = new Var(new Func(KtpNetJednostka), Etxt.varRaportKtp, Etxt.uniwJednostka);
			Vars[279] = new Var(new Func(KtpNetNrRaportu), Etxt.varRaportKtp, Etxt.uniwNrRaportu);
			Vars[280] = new Var(new Func(KtpNetWartoscBleduT1Plus), Etxt.varRaportKtp, Etxt.varWartoscBleduT1Plus);
			Vars[281] = new Var(new Func(KtpNetWartoscBledu2T1Plus), Etxt.varRaportKtp, Etxt.varWartoscBledu2T1Plus);
			Vars[282] = new Var(new Func(KtpNetLiczbaBledowT1Plus), Etxt.varRaportKtp, Etxt.varLiczbaBledowT1Plus);
			Vars[283] = new Var(new Func(KtpNetDopuszczalnaLiczbaBledowT1Plus), Etxt.varRaportKtp, Etxt.varDopuszczalnaLiczbaBledowT1Plus);
			Vars[284] = new Var(new Func(KtpNetLiczbaBledow2T1Plus), Etxt.varRaportKtp, Etxt.varLiczbaBledow2T1Plus);
			Vars[285] = new Var(new Func(KtpNetDopuszczalnaLiczbaBledow2T1), Etxt.varRaportKtp, Etxt.varDopuszczalnaLiczbaBledow2T1);
			Vars[286] = new Var(new Func(KtpNetDopuszczalnaLiczbaBledow2T1Plus), Etxt.varRaportKtp, Etxt.varDopuszczalnaLiczbaBledow2T1Plus);
			Vars[287] = new Var(new Func(KtpNetPolecenie), Etxt.varRaportKtp, Etxt.varLinijkaNawigacyjna);
			Vars[288] = new Var(new Func(KtpNetKwalifukijacaLiczbaBledowT1), Etxt.varRaportKtp, Etxt.varKwalifikujacalnaLiczbaBledowT1);
			Vars[289] = new Var(new Func(TowarKTPNetTare), Etxt.varRaportKtp, Etxt.uniwTara);
			Vars[290] = new Var(new Func(KtpNetGranicaSredniejPlus), Etxt.varRaportKtp, Etxt.paramKTPNetGranicaSredniejMax);
			Vars[291] = new Var(new Func(KtpNetNotatka), Etxt.varRaportKtp, Etxt.uniwNotatka);
			Vars[292] = new Var(new Func(KtpNetGestosc), Etxt.varRaportKtp, Etxt.uniwGestosc);

			// Entries 295–303 form an unbroken run of nine entries under
			// Etxt.varRaportSredniaTara. Slots 293–294 before this run and 304–319 after it stay
			// null.
			Vars[295] = new Var(new Func(KtpSredniaTaraNetData), Etxt.varRaportSredniaTara, Etxt.uniwData);
			Vars[296] = new Var(new Func(KtpSredniaTaraNetWynik), Etxt.varRaportSredniaTara, Etxt.uniwWynik);
			Vars[297] = new Var(new Func(KtpSredniaTaraNetOdchStandardowe), Etxt.varRaportSredniaTara, Etxt.uniwOdchylenieStandardowe);
			Vars[298] = new Var(new Func(KtpSredniaTaraNetGranicaOdchStandardowego), Etxt.varRaportSredniaTara, Etxt.uniwGranicaSredniejTary);
			Vars[299] = new Var(new Func(KtpSredniaTaraNetLiczbaPomiarow), Etxt.varRaportSredniaTara, Etxt.uniwLiczbaPomiarow);
			Vars[300] = new Var(new Func(KtpSredniaTaraNetPomiary), Etxt.varRaportSredniaTara, Etxt.uniwPomiary);
			Vars[301] = new Var(new Func(KtpSredniaTaraNetNrRaportu), Etxt.varRaportSredniaTara, Etxt.uniwNrRaportu);
			Vars[302] = new Var(new Func(KtpSredniaTaraNetSredniaTara), Etxt.varRaportSredniaTara, Etxt.varSredniaTara);
			Vars[303] = new Var(new Func(KtpSredniaTaraNetNotatka), Etxt.varRaportSredniaTara, Etxt.uniwNotatka);


			// Entries 320 and 321 are the only ones under Etxt.uniwTraceability. Slots 322–329
			// after them stay null.
			Vars[320] = new Var(new Func(TraceabilityName), Etxt.uniwTraceability, Etxt.uniwNazwa);
			Vars[321] = new Var(new Func(TraceabilityCode), Etxt.uniwTraceability, Etxt.uniwKod);

			// Entries 330–334 open with Etxt.uniwWazenieRoznicowe. Entries 333 and 334 run the
			// same method and differ only in their second text: Etxt.uniwPomiary at 333 and
			// Etxt.uniwPomiar at 334.
			Vars[330] = new Var(new Func(WazenieRoznicoweDataRozpoczecia), Etxt.uniwWazenieRoznicowe, Etxt.uniwDataRozpoczecia);
			Vars[331] = new Var(new Func(WazenieRoznicoweDataZakonczenia), Etxt.uniwWazenieRoznicowe, Etxt.uniwDataZakonczenia);
			Vars[332] = new Var(new Func(WazenieRoznicoweLiczbaWazen), Etxt.uniwWazenieRoznicowe, Etxt.uniwLiczbaWazen);
			Vars[333] = new Var(new Func(WazenieRoznicowePomiary), Etxt.uniwWazenieRoznicowe, Etxt.uniwPomiary);
			Vars[334] = new Var(new Func(WazenieRoznicowePomiary), Etxt.uniwWazenieRoznicowe, Etxt.uniwPomiar);

			// Entries 340–342 join the Etxt.uniwZmiennaDodatkowa group started at 151. Slots
			// 335–339 before them and 343–349 after them stay null.
			Vars[340] = new Var(new Func(ZmiennaDodNNazwa), Etxt.uniwZmiennaDodatkowa, Etxt.uniwNazwa);
			Vars[341] = new Var(new Func(ZmiennaDodNWartosc), Etxt.uniwZmiennaDodatkowa, Etxt.uniwWartosc);
			Vars[342] = new Var(new Func(ZmiennaDodNkod), Etxt.uniwZmiennaDodatkowa, Etxt.uniwKod);

			// Entries 350–357 each take a single text, except 352. That entry pairs
			// Etxt.menuWyswietlaczDodatkowy with Etxt.uniwExtDispPUE7, joining 141 and 142 in that
			// group.
			Vars[350] = new Var(new Func(EpsonPapier), Etxt.varEpsonObcieciePapieru);
			Vars[351] = new Var(new Func(EpsonPolskieZnaki), Etxt.varEpsonPolskieZnaki);

			Vars[352] = new Var(new Func(WyswietlaczDodatkowyPUE7), Etxt.menuWyswietlaczDodatkowy, Etxt.uniwExtDispPUE7);
			Vars[353] = new Var(new Func(GetIP), Etxt.paramAdresIP);
			Vars[354] = new Var(new Func(StronaKodowa), Etxt.paramStronaKodowa);

			Vars[355] = new Var(new Func(DzienRoku), Etxt.varDzienRoku);

			Vars[356] = new Var(new Func(LiczbaOpakowan), Etxt.varLiczbaOpakowan);

			Vars[357] = new Var(new Func(MasaDoZadozowania), Etxt.paramMasaDoZadozowania);

			// The SQC report (Var.SqcReport.cs).
			Vars[360] = new Var(new Func(SqcDataRozpoczecia), Etxt.uniwRaportSQC, Etxt.uniwDataRozpoczecia);
			Vars[361] = new Var(new Func(SqcDataZakonczenia), Etxt.uniwRaportSQC, Etxt.uniwDataZakonczenia);
			Vars[362] = new Var(new Func(SqcNrPartii), Etxt.uniwRaportSQC, Etxt.paramNumerPartii);
			Vars[363] = new Var(new Func(SqcOperator), Etxt.uniwRaportSQC, Etxt.uniwOperator);
			Vars[364] = new Var(new Func(SqcTowar), Etxt.uniwRaportSQC, Etxt.enumTowar);
			Vars[365] = new Var(new Func(SqcLicznoscPartii), Etxt.uniwRaportSQC, Etxt.paramLicznoscPartii);
			Vars[366] = new Var(new Func(SqcSrednia), Etxt.uniwRaportSQC, Etxt.enumSrednia);
			Vars[367] = new Var(new Func(SqcOdchStand), Etxt.uniwRaportSQC, Etxt.uniwOdchylenieStandardowe);
			Vars[368] = new Var(new Func(SqcMin), Etxt.uniwRaportSQC, Etxt.uniwMin);
			Vars[369] = new Var(new Func(SqcMax), Etxt.uniwRaportSQC, Etxt.uniwMax);
			// Entries 370–373 share Etxt.uniwRaportSQC and differ only in their second texts.
			// Entry 374 ends this run of 15 entries, which starts at 360.
			Vars[370] = new Var(new Func(SqcLiczbaT2M), Etxt.uniwRaportSQC, Etxt.varLiczbaBleduT2M);
			Vars[371] = new Var(new Func(SqcLiczbaT1M), Etxt.uniwRaportSQC, Etxt.varLiczbaBleduT1M);
			Vars[372] = new Var(new Func(SqcLiczbaT1P), Etxt.uniwRaportSQC, Etxt.varLiczbaBleduT1P);
			Vars[373] = new Var(new Func(SqcLiczbaT2P), Etxt.uniwRaportSQC, Etxt.varLiczbaBleduT2P);
			Vars[374] = new Var(new Func(SqcNrRaportu), Etxt.uniwRaportSQC, Etxt.uniwNrRaportu);

			// The last two slots are filled while 358–359 and 375–397 stay empty. Any growth of the array must
			// keep 398 and 399 where they are, or selections by those numbers would change.
			Vars[398] = new Var(new Func(GetWeight), Etxt.modWazenie);
			// Once this constructor returns, every slot it has not assigned is null.
			Vars[399] = new Var(new Func(ExecuteProcedure), Etxt.varProcedura);
		}
	}
}
