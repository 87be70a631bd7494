/*
 * Loads the user-interface texts for a chosen language and returns them by Etxt index, with a
 * built-in table for language-independent texts above Etxt.Last. The static constructor sets
 * Language from the global configuration. The Language setter picks a culture name, a text file
 * name and a table of national characters, then reloads the strings array. Get reads strings for
 * ordinary indices and the fixed multilanguage table for higher ones, so strings is filled before
 * any Get call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using Pue7;

namespace Pue7
{
    public class Txt
    {
        /// <summary>
        /// One entry per Etxt value below Etxt.Last; replaced as a whole each time Language
        /// changes.
        /// </summary>
        static private string[] strings;
        /// <summary>
        /// Maps a key to the national character of the current language; cleared and refilled by
        /// the Language setter, starting with room for 16 entries.
        /// </summary>
        static private Dictionary<Keys, char> national = new Dictionary<Keys, char>(16);
        /// <summary>
        /// Culture of the chosen language, or the invariant culture when the specific one cannot be
        /// created.
        /// </summary>
        static public CultureInfo Culture;

        /// <summary>
        /// Static field initialisers, including language = 255 and the empty national table, run
        /// before this body, so the assignment below goes through the setter with those starting
        /// values.
        /// </summary>
        static Txt()
        {
            Language = Pue7.ConfigSingleton.Config.Instnce.Global.Jezyk;
        }

        /// <summary>
        /// Starts at 255 so the first assignment is not skipped by the setter's equality check,
        /// unless the configured value is itself 255.
        /// </summary>
        static private ELanguage language = (ELanguage)255;
        static public ELanguage Language
        {
            get
            {
                return language;
            }
            set
            {
                // Setting the current language again returns at once and leaves strings, Culture
                // and the national table as they are.
                if (language == value) return;
                language = value;

                string lang;
                string languagee;
                EKeybLayout keyb = EKeybLayout.WestEurope;
                // Clearing comes first because the helpers use Dictionary.Add, which throws on a
                // key already present; switching from Polish to Czech without it would fail on
                // Keys.E, which both tables add.
                national.Clear();

                // Each case sets the culture name, the file's base name and, for some languages,
                // the national characters; any value not listed, including 255, falls to the
                // Polish branch.
                switch (value)
                {
                    case ELanguage.Angielski: languagee = "en"; lang = "Angielski"; break;
                    case ELanguage.Niemiecki: languagee = "de"; lang = "Niemiecki"; UstawNiemieckieZnaki(); break;
                    case ELanguage.Francuski: languagee = "fr"; lang = "Francuski"; UstawFrancuskieZnaki(); break;
                    case ELanguage.Hiszpanski: languagee = "es"; lang = "Hiszpański"; UstawHiszpanskieZnaki(); break;
                    case ELanguage.Koreanski: languagee = "ko"; lang = "Koreański"; break;
                    case ELanguage.Turecki: languagee = "tr"; lang = "Turecki"; keyb = EKeybLayout.Turkish; break;
                    case ELanguage.Chinski: languagee = "zh-CHS"; lang = "Chiński"; break;
                    case ELanguage.Wloski: languagee = "it"; lang = "Włoski"; keyb = EKeybLayout.WestEurope; UstawWloskieZnaki(); break;
                    case ELanguage.Czeski: languagee = "cs"; lang = "Czeski"; keyb = EKeybLayout.CentralEurope; UstawCzeskieZnaki(); break;
                    case ELanguage.Rumunski: languagee = "ro"; lang = "Rumuński"; keyb = EKeybLayout.CentralEurope; break;
                    case ELanguage.Rosyjski: languagee = "ru"; lang = "Rosyjski"; keyb = EKeybLayout.Cyrylica; UstawRosyjskieZnaki(); break;
                    case ELanguage.Wegierski: languagee = "hu"; lang = "Węgierski"; keyb = EKeybLayout.CentralEurope; UstawWegierskieZnaki(); break;
                    case ELanguage.Polski:
                    default: languagee = "pl"; lang = "Polski"; keyb = EKeybLayout.CentralEurope; UstawPolskieZnaki(); break;
                }

                // CreateSpecificCulture throws for a name it does not recognise; falling back to
                // the invariant culture keeps Culture non-null.
                try
                {
                    Culture = CultureInfo.CreateSpecificCulture(languagee);
                }
                catch (Exception)
                {
                    Culture = CultureInfo.InvariantCulture;
                }

                // The base name chosen above becomes the file name, so Niemiecki reads
                // Langs\Niemiecki.txt.
                strings = readFromFile(lang);
            }
        }

        /// <summary>
        /// Reads the chosen language file and the English file line by line in step, one line per
        /// Etxt index. An empty or missing line takes the English line at the same position, and if
        /// that is missing too the entry becomes '?' plus the Etxt name, for example "?modWazenie".
        /// Any exception, such as a missing file, fills every entry with that placeholder form.
        /// </summary>
        static string[] readFromFile(string lang)
        {
            string[] values = new string[(int)Etxt.Last];
            int i;

            try
            {
                // Both paths hang off the current working directory, so the Langs folder must be
                // found there, not beside the executable.
                using (StreamReader sr = File.OpenText(Environment.CurrentDirectory + "\\Langs\\" + lang + ".txt"))
                using (StreamReader srAng = File.OpenText(Environment.CurrentDirectory + "\\Langs\\angielski.txt"))
                    for (i = 0; i < values.Length; i++)
                    {
                        string s = sr.ReadLine();
                        string sEng = srAng.ReadLine();

                        if (s != null && s.Length > 0) values[i] = s;
                        else if (sEng != null) values[i] = sEng;
                        else values[i] = '?' + ((Etxt)i).ToString();
                    }
            }
            catch (Exception)
            {
                // Also reached when reading fails partway, so entries already read are overwritten
                // with placeholders too.
                for (i = 0; i < values.Length; i++) values[i] = '?' + ((Etxt)i).ToString();
            }

            return values;
        }

        /// <summary>
        /// Indices above Etxt.Last are read from multilanguage, offset so that Etxt.Last + 1 maps
        /// to element 0 and Etxt.Last + 2 to "0.25 T1"; lower indices come from strings.
        /// </summary>
        static public string Get(Etxt eindex)
        {
            int index = (int)eindex;
            
            // These texts do not depend on the loaded language, so they stay the same after
            // Language changes.
            if(index > (int)Etxt.Last)  return multilanguage[index-(int)Etxt.Last-1];

            return strings[index];
        }

        /// <summary>
        /// Fills the table added to by the Polish branch, which also serves any unlisted language;
        /// each key appears once because Add throws on a duplicate.
        /// </summary>
        static void UstawPolskieZnaki()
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
        /// Czech letters sit on the digit row and on punctuation keys, and E gives the euro sign.
        /// </summary>
        static void UstawCzeskieZnaki()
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


        /// <summary>
        /// Only three keys: two punctuation keys for letters and E for the euro sign.
        /// </summary>
        static void UstawHiszpanskieZnaki()
        {
            national.Add(Keys.OemSemicolon, 'ñ');
            national.Add(Keys.OemQuotes, 'ç');
            national.Add(Keys.E, '€');
        }

        /// <summary>
        /// French accents use the digit-row keys 2, 7, 9 and 0.
        /// </summary>
        static void UstawFrancuskieZnaki()
        {
            national.Add(Keys.D2, 'é');
            national.Add(Keys.D7, 'è');
            national.Add(Keys.D9, 'ç');
            national.Add(Keys.D0, 'à');
            national.Add(Keys.OemSemicolon, 'ù');
            national.Add(Keys.E, '€');
        }

        static void UstawNiemieckieZnaki()
        {
            national.Add(Keys.OemOpenBrackets, 'ü');
            national.Add(Keys.OemCloseBrackets, 'ß');
            national.Add(Keys.OemSemicolon, 'ö');
            national.Add(Keys.OemQuotes, 'ä');
            national.Add(Keys.E, '€');
        }

        /// <summary>
        /// Hungarian uses both letter and punctuation keys; here the euro sign is on U, not E.
        /// </summary>
        static void UstawWegierskieZnaki()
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
        /// Covers the letter and punctuation area with Cyrillic letters in the positions of the
        /// standard Russian layout, starting with Q to й.
        /// </summary>
        static void UstawRosyjskieZnaki()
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
        }

        /// <summary>
        /// Adds Estonian letters on the bracket, semicolon and quote keys and on S and Z.
        /// </summary>
        static void UstawEstonskieZnaki()
        {
            national.Add(Keys.OemOpenBrackets, 'ü');
            national.Add(Keys.OemCloseBrackets, 'õ');
            national.Add(Keys.OemSemicolon, 'ö');
            national.Add(Keys.OemQuotes, 'ä');
            national.Add(Keys.S, 'š');
            national.Add(Keys.Z, 'ž');
        }

        /// <summary>
        /// Italian letters sit on punctuation keys, and E gives the euro sign.
        /// </summary>
        static void UstawWloskieZnaki()
        {
            national.Add(Keys.OemOpenBrackets, 'è');
            national.Add(Keys.OemCloseBrackets, 'ì');
            national.Add(Keys.OemSemicolon, 'ò');
            national.Add(Keys.OemQuotes, 'à');
            national.Add(Keys.OemQuestion, 'ù');
            national.Add(Keys.OemPeriod, 'é');
            national.Add(Keys.E, '€');
        }

        /// <summary>
        /// Texts that are the same in every language: numbers, units, baud rates, time spans,
        /// device and interface names, symbols, language names in their own script, statistic
        /// labels, and .NET date and time format patterns. The position of each entry plus
        /// Etxt.Last + 1 is the Etxt value that Get resolves to it, so inserting or removing an
        /// entry shifts every later one.
        /// </summary>
        static string[] multilanguage = { "", 
		"0.25 T1","0","0.0000001","0.0000002","0.0000005","0.000001","0.000002","0.000005","0.00001",
		"0.00002","0.00005","0.0001","0.0002","0.0005","0.001","0.002","0.005","0.01","0.02","0.05",
		"0.1","0.2","0.25","0.3","0.4","0.5","0.6","0.7","0.8","0.9","1","1.5","2","2.5","3",
		"3.5","4","5","6","6.25","7","8","9","10","11","12","12.5","15","20","25","30","45",
		"50","60","90","100","180","200","270","400","800","1600","2400","3200","4800","9600",
		"19200","38400","57600","115200",
		"1 d","2 d","5 d","10 d","1 h","2 h","3 h","4 h","5 h","6 h","7 h","8 h",
		"9 h","10 h","11 h","12 h",
		"g","kg","lb","","ml","g/cm³","g/l","kg/m³",
		"%M","%D","%R","%FP","%FB","Arial","Courier",
		
		"3Y", "4Y", 
		
		"UYA", "MYA", "XA","UYA KO", "WAY KO", "APY KO", "XAY KB", "PSY KB", "APY KB", "APY C.KO",

		"PS-2P", "PS-4", "AS-2P", "AS-4", "APP","MYA P", "MYA F","MYA KO", "MA NH","MA WH","MA NP","MA NS",

        "PS 3Y","AS 3Y","APP 3Y","UYA 3Y","MYA 3Y","MYA 3Y.P","MYA 3Y.F","XA 3Y","UYA 3Y.KO","MYA 3Y.KO","WAY 3Y.KO","APY 3Y.KO",
        "XAY 3Y.KB","PSY 3Y.KB","APY 3Y.KB","MA 3Y.NH","MA 3Y.WH","MA 3Y.NP","MA 3Y.NS","APY 3Y.C.KO",

        "AET-5", "AET-4", "PET", "ILT", "HRP 3Y",

        "HRP16", "HRP32", "HRP62", "HRP150", "HRP300", "HRP500", "HRP1000", "MAS", "MPS",

		"MWM","1","1.5","2",
		"COM 1","COM 2","Com Internal","USB","Ethernet","Tcp","Tcp Client","ABBA" , "ABA" , "AB","MW-01","ME-01","MI-01",
		
		"HRP","Profibus","WD","WWG","E2R System",
       
        ">=","<","/","\\" ,"-","+","=","?",":",";","_","#","[","]","(",")","{","}","%","!",
        "","","","","","","","","","",
        
        "Polski","English","Deutsch","Français","Русский","Español","Český","Magyar",
        "Eesti","Italiano","한국의 (Korean)","Türk","中国的 (Chinese)","Român",

        "E1","E2","F1","F2","M1","M2","M3","ACAI",

        "I1","I2","I3","I4","I5","I6","I7","I8",

        "F1","F2","F3","F4","F5","F6","F7","F8","Offset span factor",

        "Unipolar", "Bipolar",

        "N",    //Ilość - zwykłe ważenie
        "SUM",  //Suma
        "X",    //praca z przelicznikiem
        "MIN",  //minimum
        "MAX",  //maksymalna wartosc
        "D",    //delta
        "SDV",  //odchylenie standardowe
        "RDV",  //odchylenie względne
        "A",    //srednia arytmetycza
        "D1", "D2", "Predef",

        "d.M.yy", "d/M/yy", "d.M.yyyy", "dd.MM.yy", "dd/MM/yy", "dd-MM-yy",
        "dd.MM.yyyy", "dd/MM/yyyy", "dd-MMM-yy", "dd.MMM.yyyy",
        "M/d/yy", "M/d/yyyy", "MM/dd/yy", "MM/dd/yyyy",
        "yy-M-dd", "yy/MM/dd", "yy-MM-dd", "yyyy-M-dd", "yyyy.MM.dd", "yyyy-MM-dd",
        
        "H.mm.ss", "H:mm:ss", "H-mm-ss",
        "HH.mm.ss", "HH:mm:ss", "HH-mm-ss",
        "H.mm.ss tt", "H:mm:ss tt", "H-mm-ss tt",
        "HH.mm.ss tt", "HH:mm:ss tt", "HH-mm-ss tt",
        "h.mm.ss tt", "h:mm:ss tt", "h-mm-ss tt",
        "hh.mm.ss tt", "hh:mm:ss tt", "hh-mm-ss tt",

	};
    }

}
