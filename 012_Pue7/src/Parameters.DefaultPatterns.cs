/*
 * Replaces configuration display and print patterns that hold the literal marker \default with
 * built-in templates, so a reset configuration gets usable layouts again. One loop over printer
 * indexes 0 to 2 checks each per-printer pattern in Config.Printer[i]. The same loop also checks
 * the shared Display, Komparator and Ktp patterns; these are filled at most once, because after
 * the first assignment they no longer match the marker. Each template combines numbered brace
 * placeholders, dash separator lines and labels read from Txt.Get at the moment of the call.
 * Nothing is returned: results are written back into the static Config.
 */
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace Pue7
{
    /// <summary>Klasa konfiguracji urządzenia.</summary>
    public partial class Parameters
    {
        /// <summary>Ustawia domyślne wzorce wyświetlania i wydruków
        /// w konfiguracji jeśli zostały zresetowane do "\\default".</summary>
        public static void checkfordefaultpatterns()
        {
            #region set default display patterns

            // because of three printers three loops run consequently
            for (int i = 0; i < 3; i++)
            {
                // dispaly pattern for weighing
                if (Config.Display.WzorzecWyswietlania == "\\default")
                {
                    // Only the exact marker triggers a reset here, so an empty display pattern is
                    // kept as it is, unlike most report patterns below. Config.Display is shared
                    // and not indexed by i, so this block can assign only once. For example, with
                    // the marker set, i = 0 assigns the text, and at i = 1 and i = 2 the
                    // comparison is false. Each label line starts with a space and uses the ,-15
                    // suffix, and the closing extra \r\n leaves a blank line after the block.
                    Config.Display.WzorzecWyswietlania = " " +
                        "{40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " " +
                        "{40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                        " " +
                        "{40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}\r\n" +
                        " " +
                        "{40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                        " " +
                        "{40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}\r\n" +
                        "\r\n";
                }

                // print density check for main printer
                if (Config.Printer[i].WzorzecWydrukuGestosci == "\\default" | Config.Printer[i].WzorzecWydrukuGestosci == "")
                {
                    // The | operator is the non-short-circuit OR, so both comparisons always run,
                    // which is harmless for string equality. A null pattern equals neither
                    // \default nor the empty string, so null is left untouched rather than
                    // replaced. Indexing Config.Printer with i = 0, 1 and 2 needs at least three
                    // printer entries. The labels are captured from Txt.Get now, so a later
                    // language switch does not change this stored text unless it is set back to
                    // \default and this method runs again.
                    Config.Printer[i].WzorzecWydrukuGestosci = "" +
                    "--------------------------------------------\r\n" +
                    Txt.Get(Etxt.modGestosc) + "\r\n" +
                    "--------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-25}" +
                    "{75}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}" +
                    "{155}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}" +
                    "{156}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramCieczWzorcowa) + ":,-25}" +
                    "{158}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMetoda) + ":,-25}" +
                    "{157}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWazenie1) + ":,-25}" +
                    "{165}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWazenie2) + ":,-25}" +
                    "{166}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwGestosc) + ":,-25}" +
                    "{162}{163}\r\n" +
                    "--------------------------------------------\r\n" +
                    "\r\n";
                }

                // raport pattern for dosing
                if (Config.Printer[i].WzorzecWydrukuRaportuDozownik == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuDozownik == "")
                {
                    // The part from {185: up to the } after the third dash line is a nested block.
                    // Placeholders inside it are written with parentheses, such as (7) and (11),
                    // rather than braces, so the only closing brace is the one that ends the
                    // block. Turning any inner parenthesis into a brace would end the block early.
                    // After the block, an ordinary braced label line with {184}{11} follows
                    // outside it. The pattern is refilled when it holds the marker or is empty.
                    Config.Printer[i].WzorzecWydrukuRaportuDozownik = "" +
                    "----------------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwDozownik) + "\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}" + "{180}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}" + "{181}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNazwa) + ":,-25}" + "{175}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwKod) + ":,-25}" + "{176}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwStatus) + ":,-25}" + "{182}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{185:(50,-20)  (7)(11)\r\n" +
                    "(40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25)(186)(11)\r\n" +
                    "(40:" + Txt.Get(Etxt.uniwRoznica) + ":,-25)(187)(11)\r\n" +
                    "----------------------------------------------\r\n}" +
                    "{40:"+Txt.Get(Etxt.enumMasa)+":,-25}" + "{184}{11}\r\n" +
                    "----------------------------------------------\r\n" +
                    "\r\n";
                }

                // SQC report pattern
                if (Config.Printer[i].WzorzecWydrukuRaportuSqc == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuSqc == "")
                {
                    // Flat report with no nested block: each line is a label with the ,-25 suffix
                    // followed by one numbered placeholder, and the mean, deviation, minimum and
                    // maximum lines add {11} after the value. The placeholders span 360 to 374,
                    // but 374 is printed first. Line order in the text, not the numbers, decides
                    // print order. The pattern is refilled per printer on the marker or an empty
                    // string.
                    Config.Printer[i].WzorzecWydrukuRaportuSqc = "" +
                    "----------------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwRaportSQC) + "\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNrRaportu) + ":,-25}" + "{374}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}" + "{360}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}" + "{361}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerPartii) + ":,-25}" + "{362}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-25}" + "{363}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumTowar) + ":,-25}" + "{364}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramLicznoscPartii) + ":,-25}" + "{365}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumSrednia) + ":,-25}" + "{366}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-25}" + "{367}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMin) + ":,-25}" + "{368}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-25}" + "{369}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBleduT2M) + ":,-25}" + "{370}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBleduT1M) + ":,-25}" + "{371}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBleduT1P) + ":,-25}" + "{372}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBleduT2P) + ":,-25}" + "{373}\r\n" +
                    "----------------------------------------------\r\n" +
                    "\r\n";
                }

                // comparator raport pattern
                if (Config.Komparator.WzorzecWydrukuRaportuKomparatora == "\\default" | Config.Komparator.WzorzecWydrukuRaportuKomparatora == "")
                {
                    // Config.Komparator is shared, not per printer, so, like the display pattern,
                    // it is written at most once across the three iterations even though the check
                    // repeats each time. Unlike the display pattern, an empty string is also
                    // replaced here. The doubled \r\n after the method line and after {196} puts a
                    // blank line before the measurements and before the summary lines.
                    Config.Komparator.WzorzecWydrukuRaportuKomparatora = "" +
                        "------------------------------------------------\r\n" +
                        Txt.Get(Etxt.enumKomparator) + "\r\n" +
                        "------------------------------------------------\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}" + "{191}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}" + "{192}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwLiczbaCykli) + ":,-25}" + "{199}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMetoda) + ":,-25}" + "{200}\r\n\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n" +
                        "{196}\r\n\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwSredniaRoznica) + ":,-25}" + "{197}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-25}" + "{198}\r\n" +
                        "------------------------------------------------\r\n" +
                        "\r\n";
                }

                // calibration print pattern
                if (Config.Printer[i].WzorzecWydrukuKalibracji == "\\default" | Config.Printer[i].WzorzecWydrukuKalibracji == "")
                {
                    // Short per-printer template with five label lines. {75} also appears in the
                    // density template above, which shows that one numbered placeholder can be
                    // used in several templates. The pattern is refilled on the marker or an empty
                    // string.
                    Config.Printer[i].WzorzecWydrukuKalibracji = "" +
                        "-----------------------------------------------\r\n" +
                        Txt.Get(Etxt.paramKalibracja) + "\r\n" +
                        "-----------------------------------------------\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwData) + ":,-25}" + "{2}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwCzas) + ":,-25}" + "{3}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-25}" + "{75}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25}" + "{205}{11}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwNrPlatformy) + ":,-25}" + "{206}\r\n" +
                        "-----------------------------------------------\r\n" +
                        "\r\n";
                }

                // ktp raport pattern
                if (Config.Ktp.WzorzecWydrukuRaportu == "\\default" | Config.Ktp.WzorzecWydrukuRaportu == "")
                {
                    // Stored in the shared Config.Ktp rather than per printer, so it is written at
                    // most once. The title line joins a localized label, a space and {119} without
                    // any label suffix. The type line prints fixed text, whereas the per-printer
                    // KTPNet variant below uses {44` there. Label lines use ,-20, except the
                    // result line, which uses ,0. Several values are followed by {118}, while the
                    // tare line appends a literal g and a space. The template ends with a dotted
                    // line, a dash line and {143:0c}.
                    Config.Ktp.WzorzecWydrukuRaportu = "" +
                        Txt.Get(Etxt.varRaportKtp) + " " + "{119}\r\n" +
                        "---------------------------------------\r\n" +
                        "\r\n" +
                        "RENDATRO Wagi Elektroniczne\r\n" +
                        "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}" + "WPY KTP\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}" + "{34}\r\n" +
                        "{40:d=e:,-20}" + "{33}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}" + "{32}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}" + "{101}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}" + "{102}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-20}" + "{75}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}" + "{50}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerPartii) + ":,-20}" + "{100}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-20}" + "{53}" + "{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}" + "{54}" + "g \r\n" +
                        "{40:" + Txt.Get(Etxt.varWartoscBleduT1) + ":,-20}" + "{106}" + "{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.varWartoscBledu2T1) + ":,-20}" + "{107}" + "{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramLicznoscPartii) + ":,-20}" + "{104}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}" + "{105}\r\n" +
                        "{40:" + Txt.Get(Etxt.varLiczbaBledowT1) + ":,-20}{108}\r\n" +
                        "{40:" + Txt.Get(Etxt.varLiczbaBledow2T1) + ":,-20}{110}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMin) + ":,-20}{112}{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{113}{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumSrednia) + ":,-20}{114}{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwSuma) + ":,-20}{111}{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwGranicaSredniej) + ":,-20}{115}{118}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}{116}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTrybKTP) + ":,-20}\r\n{58}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}" + "{103}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}" + "\r\n" +
                        "{117}" + "\r\n" +
                        "\r\n" +
                        ".......................................\r\n" +
                        "---------------------------------------\r\n" +
                        "{143:0c}" + "\r\n" +
                        "\r\n";
                }

                // ktp sred tary raport pattern
                if (Config.Ktp.WzorzecWydrukuSredniejTary == "\\default" | Config.Ktp.WzorzecWydrukuSredniejTary == "")
                {
                    // Follows the same layout as the KTP report above and is also kept in the
                    // shared Config.Ktp, so it is written at most once. The 0.25T1 label is built
                    // by appending fixed text to a localized word inside the label part, so the
                    // colon before ,-20 still closes the label. The standard-deviation label ends
                    // its line, and {122} prints on the next line. The g units are literal text
                    // after the placeholders, not part of them.
                    Config.Ktp.WzorzecWydrukuSredniejTary = "" +
                        Txt.Get(Etxt.varRaportSredniaTara) + " " + "{126}\r\n" +
                        "---------------------------------------\r\n" +
                        "\r\n" +
                        "RENDATRO Wagi Elektroniczne\r\n" +
                        "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}" + "WPY KTP\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}" + "{34}\r\n" +
                        "{40:d=e:,-20}" + "{33}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}" + "{32}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}" + "{120}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}" + "{50}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}" + "{54} g\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWartosc) + " 0.25T1:,-20}" + "{123} g\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}" + "{124}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n" + "{122}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}" + "{121}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}" + "\r\n" +
                        "{125}\r\n" +
                        "\r\n" +
                        ".......................................\r\n" +
                        "---------------------------------------\r\n" +
                        "{143:0c}" + "\r\n" +
                        "\r\n";
                }

                // recipe raport pattern
                if (Config.Printer[i].WzorzecWydrukuRaportuRecepturProstych == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuRecepturProstych == "")
                {
                    // Mirrors the dosing template with its own placeholder numbers. The nested
                    // block opened by {245: again uses parentheses for its inner placeholders, so
                    // its final } stays the only brace that ends it. Unlike the dosing template,
                    // that } is followed by \r\n and a second dash line, and the total line after
                    // {244} has no {11}. The pattern is refilled on the marker or an empty string.
                    Config.Printer[i].WzorzecWydrukuRaportuRecepturProstych = "" +
                    "----------------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwReceptura) + "\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}" + "{240}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}" + "{241}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNazwa) + ":,-25}" + "{220}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwKod) + ":,-25}" + "{221}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwStatus) + ":,-25}" + "{242}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{245:(50,-20)  (7)(11)\r\n" +
                    "(40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25)(246)(11)\r\n" +
                    "(40:" + Txt.Get(Etxt.uniwRoznica) + ":,-25)(247)(11)\r\n" +
                    "----------------------------------------------\r\n}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:"+Txt.Get(Etxt.enumMasa)+":,-25}" + "{244}\r\n" +
                    "----------------------------------------------\r\n" +
                    "\r\n";
                }
                
               // car transaction pattern
                if (Config.Printer[i].WzorzecWydrukuSamochodu == "\\default")
                {
                    // From here down to the environmental pattern, the short templates are reset
                    // only on the exact marker, so an empty string set on purpose survives. For
                    // example, an empty WzorzecWydrukuTowaru stays empty, while an empty density
                    // pattern above is refilled on the same pass.
                    Config.Printer[i].WzorzecWydrukuSamochodu = "{210}\r\n{211}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuTransakcjiSam == "\\default")
                {
                    // This two-line template ends with a single \r\n, while the neighbouring short
                    // templates end with a blank line. {210} also appears in the car ticket and
                    // car report templates below.
                    Config.Printer[i].WzorzecWydrukuTransakcjiSam = "{4}\r\n{6}{10}\r\n{210}\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuWazenia == "\\default")
                {
                    // The weighing template is a single placeholder with no line break of its own.
                    Config.Printer[i].WzorzecWydrukuWazenia = "{0}";
                }
                if (Config.Printer[i].WzorzecWydrukuStatystykZ == "\\default")
                {
                    // The labels N= and SUM= are fixed text written into the pattern, not fetched
                    // through Txt.Get, so they do not follow the interface language.
                    Config.Printer[i].WzorzecWydrukuStatystykZ = "N={15} SUM={16}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuStatystykZZ == "\\default")
                {
                    // Second statistics template, built like the first: fixed N2= and SUM2=
                    // labels, placeholders 20 and 21, and a trailing blank line.
                    Config.Printer[i].WzorzecWydrukuStatystykZZ = "N2={20} SUM2={21}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuTowaru == "\\default")
                {
                    // Like the operator, contractor and warehouse templates below, it prints two
                    // placeholders on separate lines and then a blank line.
                    Config.Printer[i].WzorzecWydrukuTowaru = "{50}\r\n{51}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuOperatora == "\\default")
                {
                    Config.Printer[i].WzorzecWydrukuOperatora = "{75}\r\n{76}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuKontrahenta == "\\default")
                {
                    Config.Printer[i].WzorzecWydrukuKontrahenta = "{85}\r\n{86}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuMagazynu == "\\default")
                {
                    Config.Printer[i].WzorzecWydrukuMagazynu = "{130}\r\n{131}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuOpakowania == "\\default")
                {
                    // The packaging template is the only short one here with three placeholder
                    // lines before the blank line.
                    Config.Printer[i].WzorzecWydrukuOpakowania = "{80}\r\n{81}\r\n{82}\r\n\r\n";
                }
                if (Config.Printer[i].WzorzecWydrukuWarunkowSrodowiskowych == "\\default")
                {
                    // The marker is replaced by an empty string, so this pattern resets to no
                    // output rather than to a template. Because only the marker is checked, the
                    // empty value stays unchanged on later runs.
                    Config.Printer[i].WzorzecWydrukuWarunkowSrodowiskowych = "";
                }
                
                // ktpnet raport pattern
                if (Config.Printer[i].WzorzecWydrukuKTPNetRaportu == "\\default" | Config.Printer[i].WzorzecWydrukuKTPNetRaportu == "")
                {
                    // Per-printer counterpart of the shared KTP report. It keeps {32}, {33}, {34},
                    // {50}, {53}, {54}, {58}, {75} and {143:0c} from that template but uses its
                    // own range 260 to 279 for the report values. {278} takes the place of {118}
                    // after the values, and the type line uses {44} instead of fixed text. Here
                    // the standard-deviation value sits on its own line below the label.
                    Config.Printer[i].WzorzecWydrukuKTPNetRaportu = "" +
                        Txt.Get(Etxt.varRaportKtp) + " " + "{279}\r\n" +
                        "----------------------------------------\r\n" +
                        "\r\n" +
                        "RENDATRO Wagi Elektroniczne\r\n" +
                        "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}" + "{44}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}" + "{34}\r\n" +
                        "{40:d=e:,-20}" + "{33}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}" + "{32}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}" + "{261}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}" + "{262}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-20}" + "{75}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}" + "{50}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerPartii) + ":,-20}" + "{260}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-20}" + "{53}" + "{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}" + "{54}" + "g \r\n" +
                        "{40:" + Txt.Get(Etxt.varWartoscBleduT1) + ":,-20}" + "{266}" + "{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.varWartoscBledu2T1) + ":,-20}" + "{267}" + "{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramLicznoscPartii) + ":,-20}" + "{264}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}" + "{265}\r\n" +
                        "{40:" + Txt.Get(Etxt.varLiczbaBledowT1) + ":,-20}{268}\r\n" +
                        "{40:" + Txt.Get(Etxt.varLiczbaBledow2T1) + ":,-20}{270}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMin) + ":,-20}{272}{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{273}{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumSrednia) + ":,-20}{274}{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwSuma) + ":,-20}{271}{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwGranicaSredniej) + ":,-20}{275}{278}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n{276}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTrybKTP) + ":,-20}\r\n{58}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}" + "{263}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}" + "\r\n" +
                        "{277}" + "\r\n" +
                        "\r\n" +
                        "........................................\r\n" +
                        "----------------------------------------\r\n" +
                        "{143:0c}" + "\r\n" +
                        "\r\n";
                }

                // ktp net sred tary raport pattern
                if (Config.Printer[i].WzorzecWydrukuKTPNetSredniejTary == "\\default" | Config.Printer[i].WzorzecWydrukuKTPNetSredniejTary == "")
                {
                    // Per-printer counterpart of the shared average-tare template. The report
                    // values use 295 to 301 where that template uses 120 to 126, and the type line
                    // uses {44}. As in the shared version, the 0.25T1 label is a localized word
                    // with fixed text appended inside the label part.
                    Config.Printer[i].WzorzecWydrukuKTPNetSredniejTary = "" +
                        Txt.Get(Etxt.varRaportSredniaTara) + " " + "{301}\r\n" +
                        "---------------------------------------\r\n" +
                        "\r\n" +
                        "RENDATRO Wagi Elektroniczne\r\n" +
                        "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}" + "{44}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}" + "{34}\r\n" +
                        "{40:d=e:,-20}" + "{33}\r\n" +
                        "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}" + "{32}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}" + "{295}\r\n" +
                        "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}" + "{50}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}" + "{54} g\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWartosc) + " 0.25T1:,-20}" + "{298} g\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}" + "{299}\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n" + "{297}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}" + "{296}\r\n" +
                        "\r\n" +
                        "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}" + "\r\n" +
                        "{300}\r\n" +
                        "\r\n" +
                        "........................................\r\n" +
                        "---------------------------------------\r\n" +
                        "{143:0c}" + "\r\n" +
                        "\r\n";
                }

                // carpatterns:
                if (Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWjazdowego == "\\default" | Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWjazdowego == "")
                {
                    // The three ticket templates share one layout and differ only in the title
                    // label and the label of the mass line. All three print {7}{11} on that line
                    // and {4} and {210} for the date and car lines. Each ends with a signature
                    // line of dots and a dash line, with no trailing blank line. Each is refilled
                    // on the marker or an empty string.
                    Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWjazdowego = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwBiletWjazdowy) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwData)+":,-20}" + "{4}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwSamochod)+":,-20}" + "{210}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwMasaWjazdu)+":,-20}" + "{7}{11}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                        "----------------------------------------\r\n";
                }
                // Exit ticket: the same lines as the entry ticket, with the exit title and exit
                // mass label.
                if (Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWyjazdowego == "\\default" | Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWyjazdowego == "")
                {
                    Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWyjazdowego = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwBiletWyjazdowy) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwData)+":,-20}" + "{4}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwSamochod)+":,-20}" + "{210}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwMasaWyjazdu)+":,-20}" + "{7}{11}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                        "----------------------------------------\r\n";
                }
                // Control-weighing ticket: the same layout again, with its own title and the
                // enumMasowa label on the mass line.
                if (Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia == "\\default" | Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia == "")
                {
                    Config.Printer[i].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwBiletWazeniaKontrolnego) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwData)+":,-20}" + "{4}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwSamochod)+":,-20}" + "{210}\r\n" +
                        "{40:"+Txt.Get(Etxt.enumMasowa)+":,-20}" + "{7}{11}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                        "----------------------------------------\r\n";
                }
                // The car report uses its own placeholders 213 to 217 for the dates and masses,
                // keeps {210} for the car, and adds {11} after each of the three masses.
                if (Config.Printer[i].WzorzecWydrukuRaportuSamochodowki == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuSamochodowki == "")
                {
                    Config.Printer[i].WzorzecWydrukuRaportuSamochodowki = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwRaportSamochodowki) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataRozpoczecia)+":,-20}" + "{213}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataZakonczenia)+":,-20}" + "{214}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwSamochod)+":,-20}" + "{210}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwMasaWjazdu)+":,-20}" + "{215}{11}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwMasaWyjazdu)+":,-20}" + "{216}{11}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwMasaLadunku)+":,-20}" + "{217}{11}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                        "----------------------------------------\r\n";
                }

                // weighings raport pattern
                if (Config.Printer[i].WzorzecWydrukuRaportuWazen == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuWazen == "")
                {
                    // The block opened by {100: starts with a line break and indents each inner
                    // line by three spaces. Its inner placeholders use parentheses, so the }
                    // before the dash line is the one that closes it. Outside the block, the
                    // numbers 101, 102, 115 and 116 also appear in the KTP template above, and
                    // {100} appears there as a plain value rather than as a block opener.
                    Config.Printer[i].WzorzecWydrukuRaportuWazen = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwRaportWazen) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataRozpoczecia)+":,-20}" + "{101}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataZakonczenia)+":,-20}" + "{102}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.menuBazaWazen) + "\r\n{100:\r\n   " +
                        "(40:" + Txt.Get(Etxt.uniwData) + ":,-10)(4)\r\n   " +
                        "(40:" + Txt.Get(Etxt.enumMasowa) + ":,-10)(6) (10)\r\n}" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwLiczbaWazen)+":,-20}" + "{115}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwSumaWazen)+":,-20}" + "{116}{11}\r\n" +
                        "\r\n";
                }
                // The nested block {333: (7)(11)\r\n} holds a single inner line, and its closing
                // brace is followed directly by the dash line. Like the other report patterns, it
                // is refilled per printer on the marker or an empty string, and the loop ends
                // after this check for i = 2.
                if (Config.Printer[i].WzorzecWydrukuRaportuWazenRoznicowych == "\\default" | Config.Printer[i].WzorzecWydrukuRaportuWazenRoznicowych == "")
                {
                    Config.Printer[i].WzorzecWydrukuRaportuWazenRoznicowych = "" +
                        "----------------------------------------\r\n" +
                        Txt.Get(Etxt.uniwWazenieRoznicowe) + "\r\n" +
                        "----------------------------------------\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataRozpoczecia)+":,-20}" + "{330}\r\n" +
                        "{40:"+Txt.Get(Etxt.uniwDataZakonczenia)+":,-20}" + "{331}\r\n" +
                        "\r\n" +
                        Txt.Get(Etxt.menuBazaWazen) + "\r\n{333: (7)(11)\r\n}" +
                        "----------------------------------------\r\n" +
                        "\r\n";
                }
            }
            #endregion
        }
    }
}
