/*
 * Builds the tree of parameter menus for a device that weighs, prints and keeps databases, and
 * supports it with helpers that scan folders for video files and their preview pictures.
 * PrepareParametersMenuTree puts together the top-level catalog from sub-catalogs. The operator's
 * permission, device state and global configuration decide which sub-catalogs appear. The Info and
 * database catalogs fill themselves only when their PerformRecordList event fires, so their
 * records reflect state at that moment rather than at tree build time.
 * checkfordefaultpatternslanguage is separate and stands alone: it swaps stored print and display
 * templates that exactly equal their current-language default text for a marker or empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InTheHand.Net.Sockets;
using System.Drawing;
using System.Drawing.Design;
using Microsoft.WindowsCE.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Drawing.Imaging;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
	public partial class Parameters
	{
        /// <summary>
        /// Compares each stored template with the default text built from the labels of the
        /// currently active language, and replaces it only on an exact, character-for-character
        /// match. A template the user edited, or one saved while another language was active,
        /// therefore keeps its text. Most matches become the marker string \default, but several
        /// printer templates are set to an empty string instead.
        /// </summary>
        public static void checkfordefaultpatternslanguage()
        {
            // Indexes Config.Printer with 0, 1 and 2, so the printer array must hold at least
            // three entries or the first access past its end throws. Display, Komparator and Ktp
            // templates do not depend on n, so they are checked on every pass, but once one is
            // replaced its comparison fails on later passes.
            for (int n = 0; n < 3; n++)
            {
                // Labels come from Txt.Get at call time. For example, if the display template was
                // saved with labels in one language and the language has since changed, the
                // rebuilt string differs and the stored template is kept.
                if (Config.Display.WzorzecWyswietlania ==
                " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                " {40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}\r\n" +
                " {40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                " {40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}\r\n\r\n"
                ) { Config.Display.WzorzecWyswietlania = "\\default"; }

                // Only the Printer[n] copy is compared, and a match resets that printer's own
                // template; Config.Gestosc.WzorzecWydrukuGestosci is a separate setting that no
                // loop index touches.
                if (Config.Printer[n].WzorzecWydrukuGestosci ==
                    "--------------------------------------------\r\n" +
                    Txt.Get(Etxt.modGestosc) + "\r\n" +
                    "--------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-25}{75}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}{155}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}{156}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramCieczWzorcowa) + ":,-25}{158}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMetoda) + ":,-25}{157}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWazenie1) + ":,-25}{165}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWazenie2) + ":,-25}{166}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwGestosc) + ":,-25}{162}{163}\r\n" +
                    "--------------------------------------------\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuGestosci = "\\default"; }

                // The {185:...} block holds an inner template whose fields use parentheses instead
                // of braces. The whole block must still match exactly, including the separator
                // line inside it, for the reset to happen.
                if (Config.Printer[n].WzorzecWydrukuRaportuDozownik ==
                    "----------------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwDozownik) + "\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}{180}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}{181}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNazwa) + ":,-25}{175}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwKod) + ":,-25}{176}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwStatus) + ":,-25}{182}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{185:" +
                        "(50,-20)  (7)(11)\r\n" +
                        "(40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25)(186)(11)\r\n" +
                        "(40:" + Txt.Get(Etxt.uniwRoznica) + ":,-25)(187)(11)\r\n" +
                    "----------------------------------------------\r\n" +
                    "}{40:" + Txt.Get(Etxt.enumMasa) + ":,-25}{184}{11}\r\n" +
                    "----------------------------------------------\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuRaportuDozownik = "\\default"; }

                // Comparator template is a single shared setting, not one per printer, so n plays
                // no part in this check.
                if (Config.Komparator.WzorzecWydrukuRaportuKomparatora ==
                    "------------------------------------------------\r\n" +
                    Txt.Get(Etxt.enumKomparator) + "\r\n" +
                    "------------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}{191}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}{192}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaCykli) + ":,-25}{199}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMetoda) + ":,-25}{200}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n{196}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSredniaRoznica) + ":,-25}{197}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-25}{198}\r\n" +
                    "------------------------------------------------\r\n\r\n"
                    ) { Config.Komparator.WzorzecWydrukuRaportuKomparatora = "\\default"; }

                // Calibration printout template for printer n, reset to the \default marker on an
                // exact match.
                if (Config.Printer[n].WzorzecWydrukuKalibracji ==
                    "-----------------------------------------------\r\n" +
                    Txt.Get(Etxt.paramKalibracja) + "\r\n" +
                    "-----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-25}{2}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwCzas) + ":,-25}{3}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-25}{75}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25}{205}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNrPlatformy) + ":,-25}{206}\r\n" +
                    "-----------------------------------------------\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuKalibracji = "\\default"; }

                //KTP
                if (Config.Ktp.WzorzecWydrukuRaportu ==
                    Txt.Get(Etxt.varRaportKtp) + " {119}\r\n" +
                    "---------------------------------------\r\n" +
                    "\r\n" +
                    "RENDATRO Wagi Elektroniczne\r\n" +
                    "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}WPY KTP\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{34}\r\n" +
                    "{40:d=e:,-20}{33}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}{32}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}{101}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}{102}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-20}{75}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}{50}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerPartii) + ":,-20}{100}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-20}{53}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}{54}g \r\n" +
                    "{40:" + Txt.Get(Etxt.varWartoscBleduT1) + ":,-20}{106}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.varWartoscBledu2T1) + ":,-20}{107}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramLicznoscPartii) + ":,-20}{104}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}{105}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBledowT1) + ":,-20}{108}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBledow2T1) + ":,-20}{110}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMin) + ":,-20}{112}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{113}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumSrednia) + ":,-20}{114}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSuma) + ":,-20}{111}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwGranicaSredniej) + ":,-20}{115}{118}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}{116}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTrybKTP) + ":,-20}\r\n" +
                    "{58}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}{103}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}\r\n" +
                    "{117}\r\n\r\n" +
                    ".............................................\r\n" +
                    "---------------------------------------\r\n{143:0c}\r\n\r\n"
                    ) { Config.Ktp.WzorzecWydrukuRaportu = "\\default"; }

                // Average-tare KTP template lives in Config.Ktp, like the KTP report above, so it
                // is checked once per loop pass and is independent of the printer index.
                if (Config.Ktp.WzorzecWydrukuSredniejTary ==
                    Txt.Get(Etxt.varRaportSredniaTara) + " {126}\r\n" +
                    "---------------------------------------\r\n" +
                    "\r\n" +
                    "RENDATRO Wagi Elektroniczne\r\n" +
                    "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}WPY KTP\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{34}\r\n" +
                    "{40:d=e:,-20}{33}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}{32}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}{120}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}{50}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}{54} g\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWartosc) + " 0.25T1:,-20}{123} g\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}{124}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n{122}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}{121}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}\r\n" +
                    "{125}\r\n\r\n" +
                    ".......................................\r\n" +
                    "---------------------------------------\r\n{143:0c}\r\n\r\n"
                    ) { Config.Ktp.WzorzecWydrukuSredniejTary = "\\default"; }

                // Simple-recipe report for printer n; like the dispenser report, it embeds a
                // repeated {245:...} section whose text is part of the exact comparison.
                if (Config.Printer[n].WzorzecWydrukuRaportuRecepturProstych ==
                    "----------------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwReceptura) + "\r\n----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-25}{240}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-25}{241}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwNazwa) + ":,-25}{220}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwKod) + ":,-25}{221}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwStatus) + ":,-25}{242}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-25}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{245:" +
                        "(50,-20)  (7)(11)\r\n" +
                        "(40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-25)(246)(11)\r\n" +
                        "(40:" + Txt.Get(Etxt.uniwRoznica) + ":,-25)(247)(11)\r\n" +
                    "----------------------------------------------\r\n" +
                    "}\r\n" +
                    "----------------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.enumMasa) + ":,-25}{244}\r\n" +
                    "----------------------------------------------\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuRaportuRecepturProstych = "\\default"; }

                // Per-printer KTP report; it has the same layout as the Config.Ktp report but
                // different field numbers, so the two are matched and reset independently.
                if (Config.Printer[n].WzorzecWydrukuKTPNetRaportu ==
                    Txt.Get(Etxt.varRaportKtp) + " {279}\r\n" +
                    "----------------------------------------\r\n" +
                    "\r\n" +
                    "RENDATRO Wagi Elektroniczne\r\n" +
                    "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}{44}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{34}\r\n" +
                    "{40:d=e:,-20}{33}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}{32}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}{261}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}{262}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOperator) + ":,-20}{75}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}{50}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerPartii) + ":,-20}{260}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaNominalna) + ":,-20}{53}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}{54}g \r\n" +
                    "{40:" + Txt.Get(Etxt.varWartoscBleduT1) + ":,-20}{266}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.varWartoscBledu2T1) + ":,-20}{267}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramLicznoscPartii) + ":,-20}{264}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}{265}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBledowT1) + ":,-20}{268}\r\n" +
                    "{40:" + Txt.Get(Etxt.varLiczbaBledow2T1) + ":,-20}{270}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMin) + ":,-20}{272}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{273}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumSrednia) + ":,-20}{274}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSuma) + ":,-20}{271}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwGranicaSredniej) + ":,-20}{275}{278}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n" +
                    "{276}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTrybKTP) + ":,-20}\r\n" +
                    "{58}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}{263}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}\r\n" +
                    "{277}\r\n\r\n" +
                    "........................................\r\n" +
                    "----------------------------------------\r\n{143:0c}\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuKTPNetRaportu = "\\default"; }

                // On a match this template is cleared to an empty string rather than set to the
                // \default marker. The same holds for every check from here to the end of the
                // loop.
                if (Config.Printer[n].WzorzecWydrukuKTPNetSredniejTary ==
                    Txt.Get(Etxt.varRaportSredniaTara) + " {301}\r\n" +
                    "---------------------------------------\r\n" +
                    "\r\n" +
                    "RENDATRO Wagi Elektroniczne\r\n" +
                    "{40:" + Txt.Get(Etxt.paramTypWagi) + ":,-20}{44}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMax) + ":,-20}{34}\r\n" +
                    "{40:d=e:,-20}{33}\r\n" +
                    "{40:" + Txt.Get(Etxt.paramNumerFabryczny) + ":,-20}{32}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}{295}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumTowar) + ":,-20}{50}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwTara) + ":,-20}{54} g\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWartosc) + " 0.25T1:,-20}{298} g\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaPomiarow) + ":,-20}{299}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwOdchylenieStandardowe) + ":,-20}\r\n{297}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwWynik) + ":,0}{296}\r\n\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwPomiary) + ":,-20}\r\n" +
                    "{300}\r\n\r\n" +
                    "........................................\r\n" +
                    "---------------------------------------\r\n{143:0c}\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuKTPNetSredniejTary = ""; }
                //SAMOCHODOWA
                if (Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWjazdowego ==
                    "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwBiletWjazdowy) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}{4}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSamochod) + ":,-20}{210}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaWjazdu) + ":,-20}{7}{11}\r\n\r\n" +
                    Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                    "----------------------------------------\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWjazdowego = ""; }

                // Exit ticket template for printer n; it differs from the entry ticket only in its
                // title and mass labels.
                if (Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWyjazdowego ==
                    "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwBiletWyjazdowy) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}{4}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSamochod) + ":,-20}{210}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaWyjazdu) + ":,-20}{7}{11}\r\n\r\n" +
                    Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                    "----------------------------------------\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWyjazdowego = ""; }

                // Control weighing ticket template for printer n; it is cleared to an empty string
                // when it matches.
                if (Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia ==
                    "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwBiletWazeniaKontrolnego) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwData) + ":,-20}{4}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSamochod) + ":,-20}{210}\r\n" +
                    "{40:" + Txt.Get(Etxt.enumMasowa) + ":,-20}{7}{11}\r\n\r\n" +
                    Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                    "----------------------------------------\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia = ""; }

                // Vehicle report template with entry, exit and load masses, checked per printer.
                if (Config.Printer[n].WzorzecWydrukuRaportuSamochodowki ==
                    "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwRaportSamochodowki) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}{213}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}{214}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSamochod) + ":,-20}{210}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaWjazdu) + ":,-20}{215}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaWyjazdu) + ":,-20}{216}{11}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwMasaLadunku) + ":,-20}{217}{11}\r\n\r\n" +
                    Txt.Get(Etxt.uniwPodpis) + ".............................\r\n" +
                    "----------------------------------------\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuRaportuSamochodowki = ""; }

                // Weighing report with a nested {100:...} section for the listed records; the
                // lines inside use parenthesised fields and must match exactly.
                if (Config.Printer[n].WzorzecWydrukuRaportuWazen == "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwRaportWazen) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}{101}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}{102}\r\n\r\n" +
                    Txt.Get(Etxt.menuBazaWazen) + "\r\n{100:" +
                    "\r\n   (40:" + Txt.Get(Etxt.uniwData) + ":,-10)(4)" +
                    "\r\n   (40:" + Txt.Get(Etxt.enumMasowa) + ":,-10)(6) (10)\r\n" +
                    "}----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwLiczbaWazen) + ":,-20}{115}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwSumaWazen) + ":,-20}{116}{11}\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuRaportuWazen = ""; }


                // Differential weighing report for printer n; this is the last template the loop
                // body checks.
                if (Config.Printer[n].WzorzecWydrukuRaportuWazenRoznicowych == "----------------------------------------\r\n" +
                    Txt.Get(Etxt.uniwWazenieRoznicowe) + "\r\n" +
                    "----------------------------------------\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":,-20}{330}\r\n" +
                    "{40:" + Txt.Get(Etxt.uniwDataZakonczenia) + ":,-20}{331}\r\n\r\n" +
                    Txt.Get(Etxt.menuBazaWazen) + "\r\n{333:" +
                    " (7)(11)\r\n" +
                    "}----------------------------------------\r\n\r\n"
                    ) { Config.Printer[n].WzorzecWydrukuRaportuWazenRoznicowych = ""; }
            }
        }
        /// <summary>
        /// Returns a new root catalog each call. Sub-catalogs are added in a fixed order, and that
        /// order is the order they appear in the menu. The Global, Fabric, MiniGlobal, Permission,
        /// Units and UserCalibration entries are conditional.
        /// </summary>
        public static StdCatalog PrepareParametersMenuTree()
		{
            // Device singleton, queried below for factory availability and legalization state.
            Pue7Device device = Pue7Device.Instance;
            StdCatalog menu = new StdCatalog(Etxt.menuParametry);
            // Big item images for the root level only; sub-catalogs set their own size.
            menu.ImagesSize = EItemSize.Big;

			// Save action is attached before any sub-catalog is added.
			AddSaveAction(menu);
			// Alias of menu; adding through menuTmp fills the same catalog that is returned.
			StdCatalog menuTmp = menu;
            // Calls checkfordefaultpatterns, not the language check defined above, before any
            // sub-catalog is built.
            checkfordefaultpatterns();

                // Global and factory parameters appear only when the device reports factory access
                // as available.
                if (device.IsFabricAvailable())
                {
                    // Global parameters are hidden only for a logged-in operator with Calibration
                    // permission. With no operator (G.Oper null), they are shown.
                    if ((G.Oper == null) || (G.Oper != null && G.Oper.permission != EPermission.Calibration))
                    {
                        menuTmp.Add(PrepareGlobalParameters());
                    }
                    // With no operator logged in, the factory catalog is built for
                    // EPermission.None.
                    menuTmp.Add(PrepareFabricParameters((G.Oper == null) ? EPermission.None : G.Oper.permission));
                }
                // Reduced global parameters appear only for an operator whose permission is
                // exactly Global.
                if (G.Oper != null && G.Oper.permission == EPermission.Global)
                {
                    menuTmp.Add(PrepareMiniGlobalParameters());
                }
                // These seven catalogs are added unconditionally, in this order, between the
                // conditional global entries and the display entry.
                menuTmp.Add(PrepareWeightParameters());
                menuTmp.Add(PrepareDBaseParameters());
                menuTmp.Add(PrepareRaportBaseParameters());
                menuTmp.Add(PrepareWorkModesParameters());
                menuTmp.Add(PrepareCommunicationParameters());
                menuTmp.Add(PrepareDevicesParameters());

                // Only the first catalog of the returned display array is placed in the tree here.
                StdCatalog[] menuArr = PrepareDisplayParametersArray();
                menuTmp.Add(menuArr[0]);
                menuTmp.Add(PrepareInputsOutputs());
                // CheckPermission decides this one.
                if (G.CheckPermission(EPermission.Admin))
                {
                    menuTmp.Add(PreparePermissionParameters());
                }
                // Units menu exists only when unit selection is switched on in the global
                // configuration.
                if (Config.Global.WyborJednostek == ENoYes.Yes)
                {
                    menuTmp.Add(PrepareUnitsParameters());
                }
                menuTmp.Add(PrepareOthersParameters());
                // User calibration is offered unless the scale type is Laboratoryjna or the device
                // is legalized; either condition alone hides it.
                if ((Config.Global.TypWagi != ETypWagi.Laboratoryjna) && !device.Legalized)
                {
                    menuTmp.Add(PrepareUserCalibration());
                }
                menuTmp.Add(PrepareInfo());

            // Supervisor-only entry that launches the system's control.exe, placed just before the
            // update catalog.
            if (G.CheckPermission(EPermission.Supervisor))
            {
                // Title is a literal English string, not a Txt lookup, so it does not follow the
                // selected language.
                StdRecord rec = new StdRecord("System parameters", ERecordActions.Open, ERecordActions.Open, EPermission.Supervisor);
                // The handler fires for the Open action and starts the process without waiting for
                // it. Returning false is the value this record delegate gives back after acting,
                // as in the other records here.
                rec.ActionEvent += new RecordActionDelegate(delegate(ERecordActions action, int index)
                {
                    Process process = new Process();
                    ProcessStartInfo psi = new ProcessStartInfo();
                    // Only the bare file name is given, so the process start resolves control.exe
                    // through the system's normal lookup.
                    psi.FileName = "control.exe";
                    psi.Arguments = "";
                    process.StartInfo = psi;
                    process.Start();
                    return false;
                });
                menuTmp.Add(rec);
            }
            // Update parameters are always the final entry of the root catalog.
            menuTmp.Add(PrepareUpdateParameters());
			return menu;
		}

        /// <summary>
        /// Info record that opens FormIE as a modal dialog each time it is activated.
        /// </summary>
        private static StdRecord PrepareIE()
        {
            StdRecord rec = new StdRecord(Etxt.paramInfo, ERecordActions.Open, ERecordActions.Open, EPermission.None);
            rec.ActionEvent += new RecordActionDelegate(delegate(ERecordActions a, int i)
            {
                // A new form is created per activation and disposed once ShowDialog returns, so no
                // form instance outlives the click.
                FormIE form = new FormIE();
                form.ShowDialog();
                form.Dispose();
                return false;
            });
            return rec;
        }

        /// <summary>
        /// Catalog records are created inside PerformRecordList, so they are built when the catalog
        /// is populated rather than when the tree is built.
        /// </summary>
        private static StdCatalog PrepareInfo()
        {
            StdCatalog info = new StdCatalog(Etxt.paramInfo);

            // Every getter below ignores its input and write flag and only returns a value, which
            // makes these entries display-only.
            info.PerformRecordList += new CatalogPerformRecordsList(delegate(StdCatalog catalog)
            {
                Pue7Device device = Pue7Device.Instance;

                // Factory number is read from the device each time the getter runs.
                catalog.Add(new RecordInt(Etxt.paramNumerFabryczny, new GetSetData<int>(
                    delegate(int d, bool w)
                    {
                        return device.FactoryNumber;
                    }
                    ), EPermission.Global));

                // A trailing space is appended to the program version string.
                catalog.Add(new RecordString(Etxt.paramWersjaProgramu, "", new GetSetData<string>(
                    delegate(string s, bool w)
                    {
                        return G.ProgramVersion + " ";
                    }
                    ), EPermission.Global, null, Etxt.paramWersjaAktualizacji));

                // Board version is read once per population of the catalog and captured by the
                // getter below. Later reads by the getter return this cached string without asking
                // the device again.
                string verDolnejPlytki = device.ReadVersion();
                catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, new GetSetData<string>(
                    delegate(string s, bool w)
                    {
                        return verDolnejPlytki;
                    }
                    ), EPermission.Global, null, Etxt.paramWersjaAktualizacji));

                // Memory usage is recomputed on every getter call, so the shown percentage
                // reflects the moment of display.
                catalog.Add(new RecordString(Etxt.uniwZajetoscPamieci, "", new GetSetData<string>(
                    delegate(string d, bool w)
                    {
                        // Percentage comes from Pue7Util.GetFlashMemoryUsage and is formatted with
                        // a "FLASH: " prefix and " %" suffix.
                        string s = string.Format("FLASH: {0} %", Pue7Util.GetFlashMemoryUsage());
                        return s;
                    }
                    ), EPermission.Global));
            });

            return info;
        }

		/// <summary>
		/// Collects direct subdirectories of dir that contain at least one .wmv or .avi file, along
		/// with their names and any picture named after the folder. Returns true when at least one
		/// such folder is found. The image array holds zero, one or two bitmaps per folder, so its
		/// indices need not line up with the folder arrays.
		/// </summary>
		private static bool GetMovieDirs(DirectoryInfo dir, out DirectoryInfo[] outMovieDirs, out string[] outMovieDirsNames, out Image[] outImagesDir)
		{
			// Only one level is scanned; movies in deeper subfolders do not qualify a folder.
			DirectoryInfo[] movieDirs = dir.GetDirectories();
			List<string> dirnames = new List<string>();
			List<DirectoryInfo> Resultdirs = new List<DirectoryInfo>();
			List<Image> images = new List<Image>();

			// For each subfolder, files are listed and the extension is compared exactly. A file
			// ending in ".AVI" does not count, because the comparison is case-sensitive.
			foreach (DirectoryInfo sdir in movieDirs)
			{
				FileInfo[] movies = sdir.GetFiles();
				foreach (FileInfo file in movies)
				{
					if ((file.Extension == ".wmv") || (file.Extension == ".avi"))
					{
						dirnames.Add(sdir.Name);
						Resultdirs.Add(sdir);
						// Break after the first movie so a folder with several movies is added to
						// the lists once.
						break;
					}
				}
				// This check tells whether the loop above accepted the folder; folders without a
				// movie get no image lookup.
				if (Resultdirs.Contains(sdir))
				{
					// Picture sits inside the folder and bears the folder's name. For example,
					// folder \Movies\Intro looks for \Movies\Intro\Intro.jpg and
					// \Movies\Intro\Intro.png.
					string pathImage = sdir.FullName + "\\" + sdir.Name;
					if (File.Exists(pathImage + ".jpg"))
					{
						images.Add(new Bitmap(pathImage + ".jpg"));
					}
					// Not an else branch: when both .jpg and .png exist, two bitmaps are added for
					// one folder.
					if (File.Exists(pathImage + ".png"))
					{
						images.Add(new Bitmap(pathImage + ".png"));
					}
				}
			}

			// Bitmaps are created here and passed out unreleased; the caller receives them through
			// outImagesDir.
			outMovieDirs = Resultdirs.ToArray();
			outMovieDirsNames = dirnames.ToArray();
			outImagesDir = images.ToArray();
			// Result depends only on the folders found; a folder list with no images still returns
			// true.
			if (outMovieDirs.Length > 0) { return true; } else { return false; }
		}

		/// <summary>
		/// Lists the .wmv and .avi files directly in dir, with their file names and any same-named
		/// .jpg or .png picture beside each. Returns true when at least one movie is found. As with
		/// folders, the image array may be shorter or longer than the movie array.
		/// </summary>
		private static bool GetMoviesFromDir(DirectoryInfo dir, out FileInfo[] outMovie, out string[] outMovieNames, out Image[] outImagesMovies)
		{
			// Only the top level of dir is read; subfolders are not searched.
			FileInfo[] movies = dir.GetFiles();
			List<FileInfo> Resultmovies = new List<FileInfo>();
			List<string> movieNames = new List<string>();
			List<Image> images = new List<Image>();

			foreach (FileInfo file in movies)
			{
				// Extension check is exact and case-sensitive, as in GetMovieDirs.
				if ((file.Extension == ".wmv") || (file.Extension == ".avi"))
				{
					Resultmovies.Add(file);
					movieNames.Add(file.Name);
				}
				// True only for the file just accepted above, so non-movie files get no picture
				// lookup.
				if (Resultmovies.Contains(file))
				{
					// Builds the picture path by cutting the extension out of the full path. For
					// example, \Movies\Demo.wmv becomes \Movies\Demo, and the code then checks
					// \Movies\Demo.jpg and \Movies\Demo.png.
					string pathImage = file.FullName.Replace(file.Extension, "");
					// Both picture formats are checked independently, so one movie can contribute
					// two bitmaps.
					if (File.Exists(pathImage + ".jpg"))
					{
						images.Add(new Bitmap(pathImage + ".jpg"));
					}
					if (File.Exists(pathImage + ".png"))
					{
						images.Add(new Bitmap(pathImage + ".png"));
					}
				}
			}
			// All three arrays are filled from the lists built during the single pass over the
			// files.
			outMovie = Resultmovies.ToArray();
			outMovieNames = movieNames.ToArray();
			outImagesMovies = images.ToArray();
			// Returns true exactly when the movie array is non-empty.
			if (outMovie.Length > 0) { return true; } else { return false; }
		}

		/// <summary>
		/// Database catalog whose entries are created when PerformRecordList fires. Each table
		/// entry depends on the table being visible in the database configuration, and on the
		/// program type for the recipe tables.
		/// </summary>
		private static StdCatalog PrepareDBaseParameters()
		{
			StdCatalog menu = new StdCatalog(Etxt.menuBazyDanych);
			menu.ImagesSize = EItemSize.Big;

			// Entries are built fresh on each population, so visibility and permission changes
			// apply the next time the catalog is listed.
			menu.PerformRecordList += new CatalogPerformRecordsList(delegate(StdCatalog catalog)
			{
				// Visibility is looked up by name taken from ListDataBaseNames at fixed positions
				// 0 to 12 and 14. That list must be at least 15 long, or the index read throws
				// before the check runs.
				DataBaseConfig dbCfg = Config.BazyDanych;

				#region Bazy danych
				// Each table's edit flag comes from its own permission setting in
				// Config.Permission, passed through CheckDataBaseEditPermission.
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[0]))
				{
					catalog.Add(G.dbTowary.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaTowarow)));
				}
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[1]))
				{
					// Operator table editing is tied to the fixed Admin level, not to a
					// configurable setting.
					catalog.Add(G.dbOper.CreateForMenu(G.CheckDataBaseEditPermission(EPermission.Admin)));
				}
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[2]))
				{
					catalog.Add(G.dbKontrah.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaKontrahentow)));
				}
				// Dispenser and recipe tables are skipped entirely for the Samochodowa and
				// DozowWibr program types, whatever their visibility says.
				if ((Config.Global.ProgramType != EProgramType.Samochodowa) &&
					(Config.Global.ProgramType != EProgramType.DozowWibr))
				{
					if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[3]))
					{
						catalog.Add(G.dbDozownik.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaReceptur)));
					}
					if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[4]))
					{
						catalog.Add(G.dbReceptury.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaReceptur)));
					}
				}
				// Menu order is not list order: positions 9 and 11 are added before 5 to 8.
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[9]))
				{
					catalog.Add(G.dbSamochod.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaSamochodow)));
				}
                // Traceability table entry, shown when position 11 of the name list is marked
                // visible.
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[11]))
                {
                    catalog.Add(G.dbTraceability.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaTraceability)));
                }

				// Packaging table entry, gated on position 5 and its own edit permission.
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[5]))
				{
					catalog.Add(G.dbOpak.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaOpakowan)));
				}
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[6]))
				{
					catalog.Add(G.dbMagazyn.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaMagazynow)));
				}
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[7]))
				{
					catalog.Add(G.dbEtyk.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaEtykiet)));
				}
				// Variable tables at positions 8 and 12 use CheckPermission with Oper rather than
				// a database edit permission.
				if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[8]))
				{
					// Universal variables table entry; its editability follows the Oper level.
					catalog.Add(G.dbZmUniw.CreateForMenu(G.CheckPermission(EPermission.Oper)));
				}
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[12]))
                {
                    catalog.Add(G.dbZmDod.CreateForMenu(G.CheckPermission(EPermission.Oper)));
                }
                // Custom images table at position 10 is listed after the variable tables.
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[10]))
				{
					catalog.Add(G.dbCustomImages.CreateForMenu(G.CheckDataBaseEditPermission(Config.Permission.BazaGrafik)));
				}
                // Position 13 is never checked; custom translations use position 14 and need Admin
                // to edit.
                if (dbCfg.isTableVisible(dbCfg.ListDataBaseNames[14]))
                {
                    catalog.Add(G.dbCustomTranslations.CreateForMenu(G.CheckDataBaseEditPermission(EPermission.Admin)));
                }
                #endregion

                #region Ustawienia baz danych
                // The database settings entry is always added last and receives the catalog being
                // filled.
                catalog.Add(PrepareCfgListBazDanychParameters(catalog));
				#endregion Ustawienia baz danych
			});

			// Returned catalog is empty until its PerformRecordList event runs.
			return menu;
		}
	}
}
