/*
 * Holds the user-interface strings and the Alt-key character maps for the current language.
 * Assigning Language clears the national map and picks a culture name, a text-file name and a
 * keyboard layout. It then fills the map, applies the layout and culture, reloads the string table
 * from that file and refreshes the forms. Get first looks for a custom translation record, then
 * indexes either the loaded table or, for Etxt values past StringCount, the fixed multilanguage
 * table. AltPressed and AltPressedForQWERTY turn a key into a character from the matching map. The
 * static constructor applies the configured language, so the table is filled before the first Get.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace Pue7
{
	public class Txt
	{
		/// <summary>
		/// Number of lines read from a language file; Etxt values greater than this are served from
		/// multilanguage instead.
		/// </summary>
		private const int StringCount = 1319;

		/// <summary>
		/// Replaced as a whole on every Language assignment; Get and GetEtxt read it directly.
		/// </summary>
		static string[] strings;

		/// <summary>
		/// Key-to-character map for the current language, read by AltPressed; Dictionary.Add throws
		/// on an existing key, so the setter clears it before a filler method runs.
		/// </summary>
		static Dictionary<Keys, char> national = new Dictionary<Keys, char>(16);
        /// <summary>
        /// Map read by AltPressedForQWERTY and filled by UstawRosyjskieZnakiQWERTY; the Language
        /// setter clears only national, not this map.
        /// </summary>
        static Dictionary<Keys, char> qwerty = new Dictionary<Keys, char>(16);

		/// <summary>
		/// Built with CultureInfo.CreateSpecificCulture, so a neutral name such as "en" becomes a
		/// specific culture, while "zh-CN" is used as given.
		/// </summary>
		public static CultureInfo Culture;
		/// <summary>
		/// Starts as "en", but after any Language assignment it holds the file base name such as
		/// "Polski", not a culture code.
		/// </summary>
		public static string LanguageFileName = "en";

        /// <summary>
        /// Runs the full Language setter once with the configured value, which loads the strings
        /// and keyboard map before any member is used.
        /// </summary>
        static Txt()
        {
            Language = Config.Global.Jezyk;

           // When Keyboard.GetKeyState reports 0 for NumLock, two SendInput calls for NumLock are
           // made, with false then true.
           if (Keyboard.GetKeyState((int)Keys.NumLock) == 0)
            {
                Keyboard.SendInput(Keys.NumLock, false);
                Keyboard.SendInput(Keys.NumLock, true);
            }
        }

		/// <summary>
		/// The getter reads Config.Global.Jezyk, and the setter does not store value, so reading
		/// Language returns the config value rather than the last value assigned.
		/// </summary>
		public static ELanguage Language
		{
			get
			{
				return Config.Global.Jezyk;
			}
			set
			{
				String language;
				String culture;
				// English, German, French and Spanish set no layout, so they keep this WestEurope
				// default.
				EKeybLayout layout = EKeybLayout.WestEurope;

				// Needed before the fillers below, because several languages add the same key (for
				// example Keys.E) and Add would throw on a key left from the previous language.
				national.Clear();
				
                switch (value)
                {
                    case ELanguage.LanguageAngielski:
					    culture = "en";
					    language = "Angielski";
					    break;

				    // Any value not listed, including an unknown byte from ELanguageE.Convert,
				    // falls into this branch and loads Polski with the CentralEurope layout.
				    case ELanguage.LanguagePolski:
				    default:
					    culture = "pl";
					    language = "Polski";
					    layout = EKeybLayout.CentralEurope;
					    UstawPolskieZnaki();
					    break;

				    case ELanguage.LanguageNiemiecki:
					    culture = "de";
					    language = "Niemiecki";
					    UstawNiemieckieZnaki();
					    break;

				    case ELanguage.LanguageFrancuski:
					    culture = "fr";
					    language = "Francuski";
					    UstawFrancuskieZnaki();
					    break;
					    
				    case ELanguage.LanguageRosyjski:
					    culture = "ru";
					    language = "Rosyjski";
					    layout = EKeybLayout.Cyrylica;
					    UstawRosyjskieZnaki();
					    break;

				    case ELanguage.LanguageHiszpanski:
					    culture = "es";
					    language = "Hiszpański";
					    UstawHiszpanskieZnaki();
					    break;

				    case ELanguage.LanguageCzeski:
					    culture = "cs";
					    language = "Czeski";
					    layout = EKeybLayout.CentralEurope;
					    UstawCzeskieZnaki();
					    break;

				    case ELanguage.LanguageWegierski:
					    culture = "hu";
					    language = "Węgierski";
					    layout = EKeybLayout.CentralEurope;
					    UstawWegierskieZnaki();
					    break;

				    case ELanguage.LanguageEstonski:
					    culture = "et";
					    language = "Estoński";
					    layout = EKeybLayout.Baltyckie;
					    UstawEstonskieZnaki();
					    break;

				    case ELanguage.LanguageWloski:
					    culture = "it";
					    language = "Włoski";
					    layout = EKeybLayout.WestEurope;
					    UstawWloskieZnaki();
					    break;

				    case ELanguage.LanguageLotewski:
					    culture = "lv";
					    language = "Łotewski";
					    layout = EKeybLayout.Baltyckie;
					    UstawLotewskieZnaki();
					    break;

	                case ELanguage.LanguageGrecki:
                        culture = "el";
                        language = "Grecki";
                        layout = EKeybLayout.GreckaCyrylica;
                        UstawGreckieZnaki();
                        break;

                    case ELanguage.LanguageTurecki:
                        culture = "tr";
                        language = "Turecki";
                        layout = EKeybLayout.WestEurope;
                        UstawTureckieZnaki();
                        break;
    
                    case ELanguage.LanguageTajski:
                        culture = "th";
                        language = "Tajski";
                        layout = EKeybLayout.Tajskie;
                        UstawTajskieZnaki();
                        break;


                    // Chinese and Romanian call no filler, so national stays empty and AltPressed
                    // sends nothing for them.
                    case ELanguage.LanguageChinski:
				        culture = "zh-CN";
				        language = "Chinski";
				        layout = EKeybLayout.CentralEurope;
				        break;

                    case ELanguage.LanguageRumunski:
                        culture = "ro";
                        language = "Rumuński";
                        layout = EKeybLayout.CentralEurope;
                        break;
                        
                }

				// The steps run in this order so that FormPue7.UpdateAllUI sees the new culture
				// and string table when it redraws.
				Keyboard.Layout = layout;
				
				// Every culture name above is a fixed literal; CreateSpecificCulture throws on a
				// name it does not know.
				Txt.Culture = CultureInfo.CreateSpecificCulture(culture);

				// The file name is the Polish-named label from the switch, for example
				// "Hiszpański" gives "Hiszpański.txt".
				strings = readFromFile(language);

				FormPue7.UpdateAllUI();
				
				// Set after the UI refresh, so during UpdateAllUI this still holds the previous
				// file name.
				Txt.LanguageFileName = language;

				// Only when G.HY is true; the flag passed with RMenu is true for every language
				// except Russian.
				if(G.HY) Keyboard.SendInput(Keys.RMenu, value != ELanguage.LanguageRosyjski);
			}
		}

		/// <summary>
		/// Reads the language file as lines into a table of exactly StringCount entries. Missing
		/// lines become "?" plus the Etxt name at that index, and extra lines are ignored. If the
		/// file is absent or unreadable, it returns every Etxt name with a "?" prefix instead.
		/// </summary>
		private static string[] readFromFile(String lang)
		{
			string[] strs = null;
			try
			{
				System.IO.FileStream fs = System.IO.File.OpenRead(Pue7Util.CurrentDirectory + "\\" + lang + ".txt");
				
                // The whole file is read into memory first; the StreamReader below then parses it
                // from a MemoryStream, with StreamReader's default encoding detection.
                byte[] buf = new byte[fs.Length];
                fs.Read(buf, 0, buf.Length);
                fs.Close();
                System.IO.MemoryStream ms = new System.IO.MemoryStream(buf);

                using (System.IO.StreamReader sr = new System.IO.StreamReader(ms))
                {
                    strs = new String[StringCount];
                   for (int i = 0; i < strs.Length; i++)
                    {
                        String str = sr.ReadLine();
                        // A short file still yields a full table, for example a file of 1000 lines
                        // leaves entries 1000 to 1318 as "?" plus the enum name.
                        if (str == null)
                        {
                            strs[i] = "?" + Pue7Util.GetEnumName(typeof(Etxt), i);
                        }
                        else
                        {
                            strs[i] = str;
                        }
                    }
                    sr.Close();
                }
			}
			catch (Exception)
			{
				// In this branch the table length is the number of Etxt names, not StringCount.
				strs = Pue7Util.GetEnumNames(typeof(Etxt));
                for (int i = 0; i < strs.Length; i++)
                {
                    strs[i] = "?" + strs[i];
                }
			}

            return strs;
		}

        /// <summary>
        /// Fixed strings that read the same in every language, such as numbers, units, baud rates,
        /// language names in their own script, date and time formats and currency codes. Get
        /// reaches entry k through Etxt value StringCount + 1 + k, so the order here must match
        /// Etxt.
        /// </summary>
        static String[] multilanguage = new String[]
{

"", "0.25 T1",
"0","0.0000001", "0.0000002", "0.0000005", "0.000001", "0.000002",
"0.000005", "0.00001", "0.00002", "0.00005", "0.0001", 
"0.0002", "0.0005", "0.001", "0.002", "0.005", "0.01", "0.02", "0.05",
    "0.1", "0.2", "0.25", "0.3", "0.4", "0.5", "0.6", "0.8", "1", "1.5", "2", "2.5", "3", "4", "5",
    "6", "6.25", "7", "8", "9", "10",
    "11", "12", "12.5", "15","20","25", "50", "90", "100", "180", "200", "270", "400", "800", "1600",
    "3200", "4800", "9600", "19200", "38400", "57600", "115200",

    "1 d", "2 d", "5 d", "10 d",
"g", "kg", "lb", "", "ml", "g/cm³", "g/l", "kg/m³",
"Arial", "Courier", "PS", "AS", "APP", "XA", "MYA", "WAY",
"1", "1.5", "2",

"RS 232 (1)",
"RS 232 (2)", "Com Internal", "USB", "Ethernet", "Tcp",

"ABBA", "ABA", "MW-01", "ME-01", "Profibus", 
"WD", "WWG", 
"E2R System",
">=", "<", "/", "\\", "", "", "", "", "", "", "", "", "",

"Polski",
"English", "Deutsch", "Français", "Русский" ,

    "Español", "Český", "Magyar",

    "Eesti",
    "Italiano", "Latvijas", "ελληνικά", "PUE7", "Türkçe", "RS 485", "", "", "",

    "DTR", "ATR 1", "ATR 2", "", "",
    "", "", "",

    "MW-04", "ภาษาไทย", "中国的", "10", "80", "", "", "", "",
"DNS", "Print Screen",
	"Enter", "", "", "", "", "", "", "",

    "", "ActionSelectTransakcjeSam", "", "", "", "", "", "",

    "", "---", "REA JET HR",

    "yyyy.MM.dd", "yyyy-MM-dd", "yy-MM-dd", "yyyy-M-dd", "yy-M-dd", "M/d/yyyy", "M/d/yy", "MM/dd/yy", "MM/dd/yyyy", "yy/MM/dd", "dd-MMM-yy", "dd-MM-yy", "dd/MM/yyyy", "dd/MM/yy", "d/M/yy", "d.M.yy", "dd.MM.yyyy", "dd.MMM.yyyy", "dd.MM.yy", "d.M.yyyy", "yyyy.MMMM.dd", "yyyy-MMMM-dd", "MMMM/dd/yyyy", "dd/MMMM/yyyy", "dd MMMM yyyy", "MMMM dd yyyy",

	"HH.mm.ss", "HH:mm:ss", "HH-mm-ss", "H.mm.ss", "H:mm:ss", "H-mm-ss", "HH.mm.ss tt", "HH:mm:ss tt", "HH-mm-ss tt", "H.mm.ss tt", "H:mm:ss tt", "H-mm-ss tt", "hh.mm.ss tt", "hh:mm:ss tt", "hh-mm-ss tt", "h.mm.ss tt", "h:mm:ss tt", "h-mm-ss tt", "", "", "Wifi",
    
    "Român",
    
"1", "2", "3", "4", "5",  "AUD", "BGN", "BRL", "CAD", "CHF", "CNY", "CZK", "DKK", "EUR", "€", "GBP", "£",
 "HKD", "HRK", "HUF", "IDR", "ISK", "JPY", "¥", "KRW", "LTL", "LVL", "MXN", "MYR", "NOK", "NZD", "PHP", "PLN", "RON", "RUB",
 "SEK", "SGD", "THB", "TRY", "UAH", "USD", "$", "ZAR", "", "","∞", "", "Bluetooth", "Explorer", 
 "ADC_Source_Multilanguage_Space", "MW-MH", "AVG", 
 "FIR64", "IIR5", "IIR8", "0,015Cfs", "0,01Kfs", "0,008Rfs", "0,05fs", "0,03fs",
 "0,02fsB","0,015fsB","0,01fsB","0,008fsB","0,007fsB","0,006fsB",
 ""
}; 

        /// <summary>
        /// Returns the custom translation for eindex when a record exists, otherwise the language
        /// string. For example, an Etxt value of 1321 with no custom record gives multilanguage[1],
        /// "0.25 T1".
        /// </summary>
        public static string Get(Etxt eindex)
        {
            // The custom record search runs on every call, before the index check, so custom
            // translations also override multilanguage entries.
            DataBase.CustomTranslations customRecord = G.dbCustomTranslations.FindRecord(delegate(DataBase.CustomTranslations record)
            {
                return record.etxt == eindex;
            });
            if (customRecord != null)
                return customRecord.translation;
            int index = (int)eindex;

            // Values above StringCount are shifted down by StringCount + 1, so 1320 maps to
            // multilanguage[0].
            if (index > StringCount)
            {
                return multilanguage[index - StringCount - 1];
            }

            return strings[index];
        }
        /// <summary>
        /// Same lookup as Get, but the custom translation is returned only when custom is true.
        /// With false, the record search still runs and its result is ignored.
        /// </summary>
        public static string Get(Etxt eindex, bool custom)
        {
            DataBase.CustomTranslations customRecord = G.dbCustomTranslations.FindRecord(delegate(DataBase.CustomTranslations record)
            {
                return record.etxt == eindex;
            });
            if (customRecord != null)
            {
                if (custom)
                {
                    return customRecord.translation;
                }
            }
            int index = (int)eindex;

            if (index > StringCount)
            {
                return multilanguage[index - StringCount - 1];
            }

            return strings[index];
        }
        /// <summary>
        /// Reverse lookup by linear search of the loaded strings, returning the first matching
        /// index. It searches neither multilanguage nor custom translations.
        /// </summary>
        public static Etxt GetEtxt(String str)
        {
            int found = 0;
            for (int i = 0; i < strings.Length; i++)
            {
                if (str == strings[i])
                {
                    found = i;
                    break;
                }
            }

            // When nothing matches, found stays 0, so the result equals a match at index 0 and
            // callers cannot tell the two apart.
            return (Etxt)found;
        }
		
		/// <summary>
		/// Each Ustaw…Znaki filler adds key-to-character pairs to national and is called only from
		/// the Language setter after the map is cleared. Each key appears at most once per filler,
		/// since a repeat would make Add throw.
		/// </summary>
		private static void UstawPolskieZnaki()
		{
			national.Add(Keys.E, 'ę');
			national.Add(Keys.O, 'ó');
			national.Add(Keys.A, 'ą');
			national.Add(Keys.S, 'ś');
			national.Add(Keys.L, 'ł');
			national.Add(Keys.Z, 'ż');
			national.Add(Keys.X, 'ź');
			national.Add(Keys.C, 'ć');
			national.Add(Keys.N, 'ń');
		}

		/// <summary>
		/// Maps the digit row and three punctuation keys, plus Keys.E to the euro sign, as the
		/// German, French, Spanish and Italian fillers also do.
		/// </summary>
		private static void UstawCzeskieZnaki()
		{
			national.Add(Keys.D2, 'ě');
			national.Add(Keys.D3, 'š');
			national.Add(Keys.D4, 'č');
			national.Add(Keys.D5, 'ř');
			national.Add(Keys.D6, 'ž');
			national.Add(Keys.D7, 'ý');
			national.Add(Keys.D8, 'á');
			national.Add(Keys.D9, 'í');
			national.Add(Keys.D0, 'é');
			national.Add(Keys.OemOpenBrackets, 'ú');
			national.Add(Keys.OemSemicolon, 'ů');
			national.Add(Keys.OemQuotes, '§');
            national.Add(Keys.E, '€');
		}

		private static void UstawHiszpanskieZnaki()
		{
			national.Add(Keys.OemSemicolon, 'ñ');
			national.Add(Keys.OemQuotes, 'ç');
            national.Add(Keys.E, '€');
        }

		private static void UstawFrancuskieZnaki()
		{
			national.Add(Keys.D2, 'é');
			national.Add(Keys.D7, 'è');
			national.Add(Keys.D9, 'ç');
			national.Add(Keys.D0, 'à');
			national.Add(Keys.OemSemicolon, 'ù');
            national.Add(Keys.E, '€');
        }

		private static void UstawNiemieckieZnaki()
		{
			national.Add(Keys.OemOpenBrackets, 'ü');
			national.Add(Keys.OemCloseBrackets, 'ß');
			national.Add(Keys.OemSemicolon, 'ö');
			national.Add(Keys.OemQuotes, 'ä');
            national.Add(Keys.E, '€');
        }

		/// <summary>
		/// Here Keys.E gives 'Ä' and the euro sign sits on Keys.U instead.
		/// </summary>
		private static void UstawWegierskieZnaki()
		{
			national.Add(Keys.E, 'Ä');
            national.Add(Keys.U, '€');
            national.Add(Keys.I, 'Í');
			national.Add(Keys.A, 'ä');
			national.Add(Keys.S, 'đ');
			national.Add(Keys.D, 'Đ');
			national.Add(Keys.J, 'í');
			national.Add(Keys.K, 'ł');
			national.Add(Keys.L, 'Ł');
			national.Add(Keys.D0, 'ö');
			national.Add(Keys.OemMinus, 'ü');
			national.Add(Keys.OemOpenBrackets, 'ő');
			national.Add(Keys.OemCloseBrackets, 'ú');
			national.Add(Keys.OemSemicolon, 'é');
			national.Add(Keys.OemQuotes, 'á');
			national.Add(Keys.Oemcomma, 'ű');
			national.Add(Keys.OemPeriod, 'ó');
			national.Add(Keys.OemQuestion, 'ß');
		}

        /// <summary>
        /// Fills qwerty with each letter and punctuation key's own Latin character.
        /// </summary>
        private static void UstawRosyjskieZnakiQWERTY()
        {
            qwerty.Add(Keys.Q, 'q');
            qwerty.Add(Keys.W, 'w');
            qwerty.Add(Keys.E, 'e');
            qwerty.Add(Keys.R, 'r');
            qwerty.Add(Keys.T, 't');
            qwerty.Add(Keys.Y, 'y');
            qwerty.Add(Keys.U, 'u');
            qwerty.Add(Keys.I, 'i');
            qwerty.Add(Keys.O, 'o');
            qwerty.Add(Keys.P, 'p');
            qwerty.Add(Keys.OemOpenBrackets, '[');
            qwerty.Add(Keys.OemCloseBrackets, ']');
            qwerty.Add(Keys.A, 'a');
            qwerty.Add(Keys.S, 's');
            qwerty.Add(Keys.D, 'd');
            qwerty.Add(Keys.F, 'f');
            qwerty.Add(Keys.G, 'g');
            qwerty.Add(Keys.H, 'h');
            qwerty.Add(Keys.J, 'j');
            qwerty.Add(Keys.K, 'k');
            qwerty.Add(Keys.L, 'l');
            qwerty.Add(Keys.OemSemicolon, ';');
            qwerty.Add(Keys.OemQuotes, '\'');
            qwerty.Add(Keys.Z, 'z');
            qwerty.Add(Keys.X, 'x');
            qwerty.Add(Keys.C, 'c');
            qwerty.Add(Keys.V, 'v');
            qwerty.Add(Keys.B, 'b');
            qwerty.Add(Keys.N, 'n');
            qwerty.Add(Keys.M, 'm');
            qwerty.Add(Keys.Oemcomma, ',');
            qwerty.Add(Keys.OemPeriod, '.');
            qwerty.Add(Keys.OemQuestion, '/');
        }

		/// <summary>
		/// Maps the Latin key positions to Cyrillic letters, and also maps Space to a plain space.
		/// </summary>
		private static void UstawRosyjskieZnaki()
		{
			national.Add(Keys.Q, 'й');
			national.Add(Keys.W, 'ц');
			national.Add(Keys.E, 'у');
			national.Add(Keys.R, 'к');
			national.Add(Keys.T, 'е');
			national.Add(Keys.Y, 'н');
			national.Add(Keys.U, 'г');
			national.Add(Keys.I, 'ш');
			national.Add(Keys.O, 'щ');
			national.Add(Keys.P, 'з');
			national.Add(Keys.OemOpenBrackets, 'х');
			national.Add(Keys.OemCloseBrackets, 'ъ');
			national.Add(Keys.A, 'ф');
			national.Add(Keys.S, 'ы');
			national.Add(Keys.D, 'в');
			national.Add(Keys.F, 'а');
			national.Add(Keys.G, 'п');
			national.Add(Keys.H, 'р');
			national.Add(Keys.J, 'о');
			national.Add(Keys.K, 'л');
			national.Add(Keys.L, 'д');
			national.Add(Keys.OemSemicolon, 'ж');
			national.Add(Keys.OemQuotes, 'э');
			national.Add(Keys.Z, 'я');
			national.Add(Keys.X, 'ч');
			national.Add(Keys.C, 'с');
			national.Add(Keys.V, 'м');
			national.Add(Keys.B, 'и');
			national.Add(Keys.N, 'т');
			national.Add(Keys.M, 'ь');
			national.Add(Keys.Oemcomma, 'б');
			national.Add(Keys.OemPeriod, 'ю');
			national.Add(Keys.OemQuestion, 'ё');
			// With this entry, Alt+Space under Russian is handled by AltPressed and sends a space.
			national.Add(Keys.Space, ' ');
		}
		private static void UstawEstonskieZnaki()
		{
			national.Add(Keys.OemOpenBrackets, 'ü');
            national.Add(Keys.OemCloseBrackets, 'õ');
			national.Add(Keys.OemSemicolon, 'ö');
			national.Add(Keys.OemQuotes, 'ä');
			national.Add(Keys.S, 'š');
			national.Add(Keys.Z, 'ž');
		}
		private static void UstawWloskieZnaki()
		{
			national.Add(Keys.OemOpenBrackets, 'è');
			national.Add(Keys.OemCloseBrackets, 'ì');
			national.Add(Keys.OemSemicolon, 'ò');
			national.Add(Keys.OemQuotes, 'à');
			national.Add(Keys.OemQuestion, 'ù');
			national.Add(Keys.OemPeriod, 'é');
            national.Add(Keys.E, '€');
		}
		private static void UstawLotewskieZnaki()
		{
			national.Add(Keys.A, 'ā');
			national.Add(Keys.C, 'č');
			national.Add(Keys.E, 'ē');
			national.Add(Keys.G, 'ģ');
			national.Add(Keys.I, 'ī');
			national.Add(Keys.K, 'ķ');
			national.Add(Keys.L, 'ļ');
			national.Add(Keys.N, 'ņ');
			national.Add(Keys.S, 'š');
			national.Add(Keys.U, 'ū');
			national.Add(Keys.Z, 'ž');
		}
		/// <summary>
		/// Greek letters sit on the letter keys; Q and OemSemicolon both give ';', and the bracket
		/// and punctuation keys give their plain characters.
		/// </summary>
		private static void UstawGreckieZnaki()
		{
            national.Add(Keys.Q, ';');
            national.Add(Keys.W, 'ς');
			national.Add(Keys.E, 'ε');
			national.Add(Keys.R, 'ρ');
			national.Add(Keys.T, 'τ');
			national.Add(Keys.Y, 'υ');
			national.Add(Keys.U, 'θ');
			national.Add(Keys.I, 'ι');
			national.Add(Keys.O, 'ο');
			national.Add(Keys.P, 'π');

            national.Add(Keys.OemOpenBrackets, '[');
			national.Add(Keys.OemCloseBrackets, ']');

			national.Add(Keys.A, 'α');
			national.Add(Keys.S, 'σ');
			national.Add(Keys.D, 'δ');
			national.Add(Keys.F, 'φ');
			national.Add(Keys.G, 'γ');
			national.Add(Keys.H, 'η');
			national.Add(Keys.J, 'ξ');
			national.Add(Keys.K, 'κ');
			national.Add(Keys.L, 'λ');

            national.Add(Keys.OemSemicolon, ';');

			national.Add(Keys.Z, 'ζ');
			national.Add(Keys.X, 'χ');
			national.Add(Keys.C, 'ψ');
			national.Add(Keys.V, 'ω');
			national.Add(Keys.B, 'β');
			national.Add(Keys.N, 'ν');
			national.Add(Keys.M, 'μ');
			national.Add(Keys.Oemcomma, ',');

            national.Add(Keys.OemPeriod, '.');
            national.Add(Keys.OemQuestion, '/');
		}

        private static void UstawTureckieZnaki()
        {
            national.Add(Keys.OemOpenBrackets, 'ğ');
            national.Add(Keys.OemCloseBrackets, 'ü');
            national.Add(Keys.OemSemicolon, 'ş');
            national.Add(Keys.OemQuotes, 'ı');
            national.Add(Keys.Oemcomma, 'ö');
            national.Add(Keys.OemPeriod, 'ç');
            
            national.Add(Keys.A, 'â');
            national.Add(Keys.G, 'ğ');
            national.Add(Keys.I, 'î');
            national.Add(Keys.U, 'û');
        }

        /// <summary>
        /// Thai characters have no case, so the Shift and Caps Lock logic in AltPressed leaves them
        /// unchanged, including the combining marks on H, J, Y, U, B and N.
        /// </summary>
        private static void UstawTajskieZnaki()
        {
            national.Add(Keys.Q, 'ๆ');
            national.Add(Keys.W, 'ไ');
            national.Add(Keys.E, 'ำ');
            national.Add(Keys.R, 'พ');
            national.Add(Keys.T, 'ะ');
            national.Add(Keys.Y, 'ั');
            national.Add(Keys.U, 'ี');
            national.Add(Keys.I, 'ร');
            national.Add(Keys.O, 'น');
            national.Add(Keys.P, 'ย');

            national.Add(Keys.OemOpenBrackets, 'บ');
            national.Add(Keys.OemCloseBrackets, 'ล');

            national.Add(Keys.A, 'ฟ');
            national.Add(Keys.S, 'ห');
            national.Add(Keys.D, 'ก');
            national.Add(Keys.F, 'ด');
            national.Add(Keys.G, 'เ');
            national.Add(Keys.H, '้');
            national.Add(Keys.J, '่');
            national.Add(Keys.K, 'า');
            national.Add(Keys.L, 'ส');

            national.Add(Keys.OemSemicolon, 'ว');

            national.Add(Keys.Z, 'ผ');
            national.Add(Keys.X, 'ป');
            national.Add(Keys.C, 'แ');
            national.Add(Keys.V, 'อ');
            national.Add(Keys.B, 'ิ');
            national.Add(Keys.N, 'ื');
            national.Add(Keys.M, 'ท');
            national.Add(Keys.Oemcomma, 'ม');

            national.Add(Keys.OemPeriod, 'ใ');
            national.Add(Keys.OemQuestion, 'ฝ');

        }

		/// <summary>
		/// When the pressed key is in national, it sends the mapped character and sets KeyHandled
		/// on the main form; otherwise it does nothing and the key is left to other handlers.
		/// </summary>
		public static void AltPressed(KeyEventArgs e)
		{
			char ch;
			if (national.TryGetValue(e.KeyCode, out ch))
			{
                // The case is raised when exactly one of Shift and Caps Lock is active. For
                // example, under Polish, Shift+A with Caps Lock off gives 'Ą', and with Caps Lock
                // on gives 'ą'.
                if (e.Shift ^ (Keyboard.GetKeyState((int)Keys.Capital) != 0)) ch = Char.ToUpper(ch);
				Keyboard.SendChar(ch);
				FormPue7.FormInstance.KeyHandled = true;
			}
		}
        /// <summary>
        /// Same as AltPressed but reads the qwerty map; ToUpper leaves punctuation such as '[' or
        /// '/' unchanged.
        /// </summary>
        public static void AltPressedForQWERTY(KeyEventArgs e)
        {
            char ch;
            if (qwerty.TryGetValue(e.KeyCode, out ch))
            {
                if (e.Shift ^ (Keyboard.GetKeyState((int)Keys.Capital) != 0)) ch = Char.ToUpper(ch);
                Keyboard.SendChar(ch);
                FormPue7.FormInstance.KeyHandled = true;
            }
        }

    }
}
