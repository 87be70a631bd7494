/*
 * Runs the weighing-and-save cycle shared by the record-keeping work modes: it decides on each new
 * reading whether to store it, and how tare is built and cleared. CalculateNewWeight is driven by
 * the base class with G.Pomiar holding the current reading, and it tracks the last active
 * platform, the print key (printPressed) and the static wazenieSaved flag. Once a weighing is to
 * be saved, PrepareNewWeight stamps the counters and calls OnNewWeight. OnNewWeight checks
 * permissions, stores the record in the database or the traceability action, and then updates
 * statistics and prints. WazenieRoznicowe groups saved weighings into differential reports keyed
 * by GetValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using MD = Pue7.MultiDeviceCommunication;




namespace Pue7
{
    /// <summary>
    /// wszystkie tryby robocze które realizuja podstawowy sposob dzialania (unikalny pomiar, tara itd.)
    /// </summary>
    public abstract class WorkModeEwidencja : WorkMode
    {

        /// <summary>
        /// Static, so it is shared by every mode built on this class. True means the current load
        /// is already saved or must not be auto-saved. PrepareNewWeight and a platform change set
        /// it; a mass below ThresholdLO clears it and re-arms the save-once modes.
        /// </summary>
        public static bool wazenieSaved = true;
        /// <summary>
        /// Static fill flag of the Wartosc differential buffer: set once the temporary table
        /// reaches WazenieRoznicoweWartosc entries and cleared only when it drains to zero, so a
        /// full buffer empties completely before it refills.
        /// </summary>
        public static bool listaZapelniona = false;

        /// <summary>
        /// When true, OnNewWeight returns without saving and CalculateMeas does not negate readings
        /// for the Odwazanie option.
        /// </summary>
        protected bool nieZapisujWazen;

        //ostatnia aktywna platforma
        IWeighingModule lastActivePlatform;
        //czy ostatnio wciśnieto w tym trybie wydruk
        bool printPressed;
        //czy został pobrany dzisiejszy 0. pierwszy stabilny pomiar?

        WazenieRecord wazenieToSave;

		/// <summary>
		/// Constructor - z argumentami
		/// </summary>
		/// <param name="form">wskaznik do okna bazowego tego trybu roboczego</param>
        public WorkModeEwidencja(FormBase form, Etxt modeName)
            : base(form, modeName)
        {
            // Binds the print key to ActionPrint, which only raises printPressed; the save itself
            // happens on the next CalculateNewWeight pass.
            AddAction(EAction.ActionPrint, new Action(ActionPrint));
        }


        protected void ActionPrint()
        {
            printPressed = true;            
        }


        bool firstStab;

		/// <summary>
		/// Ustawia progi wyświetlania na wszystkich platformach jednostką użytkownika
		/// </summary>
        public void SetUserUnitForAllPlatforms(Pue7.MultiDeviceCommunication.Unit unit,
            double platf1Mnoznik, int dotPosition)
        {
            // Relies on at least one weighing module, since dev[0] supplies the reference
            // calibration unit.
            MD.Pue7Device dev = MD.Pue7Device.Instance;
            int devIndex, devCount = dev.WeighingModuleCount;

            MD.Unit mainPlatfromCalibrUnit = dev[0].CalibrUnit;

            for (devIndex = 0; devIndex < devCount; devIndex ++)
            {
                MD.Unit calibrUnit = dev[devIndex].CalibrUnit;
                //pobieram mnoznik przelicznika - jednostka bazowa 1 platformy jednostka bazowa Ntej
                double mnTemp = MD.UnitManager.GetMultiply(calibrUnit, mainPlatfromCalibrUnit) * platf1Mnoznik;

                dev[devIndex].UnitManager.ChangeUnit(unit, mnTemp);
            }
        }


        protected virtual ETrybTary TrybTary { get { return Config.Ewidencja.TrybTary; } }
        /// <summary>
        /// Applies a requested tare to the global active platform according to TrybTary; the
        /// requested value may be replaced, added to or ignored.
        /// </summary>
        protected override void SetTare(double tare, ETareSource source)
        {
            IWeighingModule activePlatform = MassDisplay.ActivePlatformGlobal;
            switch (TrybTary)
            {
                case ETrybTary.Pojedyncza:
                    // A zero tare is applied only when entered manually, so a zero from an
                    // automatic source cannot clear an existing tare.
                    if (tare > 0 || source == ETareSource.Reczne)
                        activePlatform.SetTare(tare);
                    break;
                case ETrybTary.SumaAktualnych:
                    // In this mode the tare is rebuilt from the selected product and packaging,
                    // and only a manual value is kept as a base. Example: automatic source,
                    // product tara 0.5, packaging masa 0.2 with OpakowanieLiczba 3 gives 0 + 0.5 +
                    // 0.6 = 1.1.
                    if (source != ETareSource.Reczne)
                        tare = 0;
                    if (G.Towar != null && G.Towar.tara > 0) tare += G.Towar.tara;
                    if (G.Opakowanie != null && G.Opakowanie.masa > 0) tare += G.Opakowanie.masa * G.OpakowanieLiczba;
                    activePlatform.SetTare(tare);
                    break;
                case ETrybTary.SumaWszystkich:
                case ETrybTary.AutotaraSumaWszystkich:
                case ETrybTary.DrukujiTaruj:
                    // These modes accumulate: a positive value is added to the platform's current
                    // tare, and zero or negative requests are ignored.
                    if (tare > 0)
                        activePlatform.SetTare(activePlatform.GetMeas().Mass.Tare + tare);
                    break;
            }
        }
        protected virtual ETrybZapisu TrybZapisu { get { return Config.Ewidencja.TrybZapisu; } }



        protected override void CalculateMeas(ref MD.Meas meas)
        {
            // nie uwzględniamy odważania bo i tak nic sensownego nie zapiszemy, więc szkoda naprzód prawić

            if (Config.Ewidencja.Odwazanie == ENoYes.Yes && nieZapisujWazen == false)
            {
                // Odwazanie (weighing out) flips the sign of the reading so that removed mass
                // counts as positive.
                meas = meas.Negative();

            }
        }


        /// <summary>
        /// Called for each new reading. It saves at most as the configured save mode allows, and it
        /// uses the gross/net drop below ThresholdLO as the end of a load.
        /// </summary>
        protected override void CalculateNewWeight()
        {
            // pobieram pomiar
            IWeighingModule activePlatform =  MassDisplay.ActivePlatformGlobal;

            //jezeli platformy sa takie same to mozna automatycznie zapisywac
            //jezeli nie to nie - czekaj obsluga wcisnie przycisk drukuj
            if (lastActivePlatform == activePlatform)
            {
                //czy jest w bazie
                if (CheckPlatformMinMax(activePlatform))
                {                    
                    // Only a valid mass inside the normal range is considered; other readings skip
                    // straight to the platform-level auto-tare check.
                    if ((G.Pomiar.Mass.NetCal).IsMass && 
                        G.Pomiar.ExtendedRange == false)
                    {
                        double nettoForThreshold = G.Pomiar.Mass.NetCal.Value;

                        // ThresholdLO separates "load present" from "platform empty"; at or below
                        // it the load is treated as removed.
                        if (nettoForThreshold > activePlatform.ThresholdLO)
                        {
                            // The two unstable save modes let an unstable reading through; all
                            // other modes wait for stability.
                            if (G.Pomiar.IsStab == true ||
                                TrybZapisu == ETrybZapisu.RecznyKazdyNiestabilny ||
                                TrybZapisu == ETrybZapisu.RecznyPierwszyNiestabilny)
                            {
                                // Auto-tare on an untared platform takes the first qualifying net
                                // as tare instead of saving it, so the next load is weighed net of
                                // it.
                                if (TrybTary == ETrybTary.AutotaraSumaWszystkich && G.Pomiar.Mass.Tare == 0)
                                {
                                    activePlatform.SetTare(nettoForThreshold);
                                }
                                else
                                {
                                    if (SprawdzMinMax())
                                    {
                                        int sprExpiryDate = 0;
                                        if (ZENDELIO.Mode == EMode.EModUniwersalny ||
                                            ZENDELIO.Mode == EMode.EModLiczenieSztuk ||
                                            ZENDELIO.Mode == EMode.EModOdchylki)
                                        {
                                            
                                            // For these three modes the weighing interval check
                                            // may block the save; a nonzero result returns early
                                            // and keeps printPressed, so the request is retried on
                                            // a later reading.
                                            sprExpiryDate = G.SprOdstWazen.doCheck(G.Oper != null ? G.Oper.id : 0);
                                        }

                                        if (sprExpiryDate != 0)
                                        {
                                            return;
                                        }
                                        
                                        switch (TrybZapisu)
                                        {
                                            // Every-reading modes save only on a pressed print
                                            // key; PrepareNewWeight clears printPressed, so each
                                            // press saves once.
                                            case ETrybZapisu.ReczneKazdyStabilny:
                                            case ETrybZapisu.PolAutomatycznyKazdyStabilny:
                                            case ETrybZapisu.RecznyKazdyNiestabilny:
                                                if (printPressed)
                                                {
                                                    PrepareNewWeight(null);

                                                    // gdy seria ważeń funkcjonuje razem z trybem roboczym autotara, po zapisie następuje tarowanie
                                                    // (gdyż utrata stabilności po zdjęciu ważonego towaru mogłaby zakłócać proces ważenia następnego)
                                                    if ((int)Config.Ewidencja.TrybTary == (int)ETrybTary.DrukujiTaruj)
                                                    {
                                                        // With DrukujiTaruj the save is followed by tarring,
                                                        // so the next load is weighed from the current
                                                        // gross.
                                                        FormBase.Instance.mod.ActionTarring();
                                                        
                                                    }
                                                }
                                                break;
                                            case ETrybZapisu.RecznePierwszyStabilny:
                                            case ETrybZapisu.RecznyPierwszyNiestabilny:
                                                //wcisniecie przycisku drukuj
                                                if (wazenieSaved == false)
                                                    goto case ETrybZapisu.ReczneKazdyStabilny;

                                                printPressed = false;

                                                break;
                                            case ETrybZapisu.AutomatPierwszyStabilny:
                                                if (wazenieSaved == false)
                                                {
                                                    // With DrukujiTaruj an untared reading is not saved
                                                    // but is tared, leaving wazenieSaved false, so the
                                                    // next tared stable reading is the one stored.
                                                    if (G.Pomiar.IsTare || TrybTary != ETrybTary.DrukujiTaruj)
                                                        PrepareNewWeight(null);
                                                    if ((int)Config.Ewidencja.TrybTary == (int)ETrybTary.DrukujiTaruj)
                                                        FormBase.Instance.mod.ActionTarring();
                                                }
                                                break;
                                            case ETrybZapisu.AutomatOstatniStabilny:
                                                if (wazenieSaved == false)
                                                {
                                                    // Keeps overwriting a copy of the latest stable
                                                    // weighing while the load stays on; it is saved only
                                                    // when the mass falls below LO.
                                                    wazenieToSave = G.Wazenie.Clone();

                                                    if ((int)Config.Ewidencja.TrybTary == (int)ETrybTary.DrukujiTaruj)
                                                        FormBase.Instance.mod.ActionTarring();
                                                }
                                                break;
                                            case ETrybZapisu.PolAtomatycznyPierwszyStabilny:
                                                // Semi-automatic first-stable saves on the print
                                                // key, but only once per load.
                                                if (wazenieSaved == false)
                                                    goto case ETrybZapisu.ReczneKazdyStabilny;
                                                break;
                                        }//switch (Config.Ewidencja.TrybZapisu)
                                    }
                                    else
                                        printPressed = false;
                                }
                            }
                            else if (printPressed)
                            {
                                // komunikat pomiary niestabilne (tylko w trybie wypisywania reczenego pomiaru - i w stab. pozniej)
                                if (TrybZapisu == ETrybZapisu.RecznePierwszyStabilny ||
                                    TrybZapisu == ETrybZapisu.ReczneKazdyStabilny)
                                {
                                    // An unstable reading with the print key pressed in a
                                    // stable-only manual mode shows an error for 2000 and drops
                                    // the press.
                                    Pue7MessageBox.Show(Etxt.msgError, Etxt.msgPomiaryNiestabilne,
                                     MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
                                    printPressed = false; //reset if manual finished
                                }
                            }
                            
                        }
                        else//poniżej kwoty ograniczenia LO
                        {
                            //wypisanie komunikatu o tym ze kwota ponizej LO je¿eli wciœniêto przycisk drukuj
                            if (printPressed)
                            {
                                if (TrybZapisu == ETrybZapisu.RecznePierwszyStabilny ||
                                    TrybZapisu == ETrybZapisu.ReczneKazdyStabilny)
                                {
                                    Pue7MessageBox.Show(Etxt.msgError, Etxt.msgMasaPonizejProguLO,
                                    MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
                                }
                            }
                            // Leaving the load flushes the held last-stable copy through
                            // PrepareNewWeight before the state is reset.
                            if (TrybZapisu == ETrybZapisu.AutomatOstatniStabilny && wazenieToSave != null)
                            {
                                PrepareNewWeight(wazenieToSave);
                            }
                            printPressed = false;
                            // Resetting here arms the save-once modes for the next load and
                            // discards any pending copy or key press.
                            wazenieSaved = false;
                            wazenieToSave = null;
                        }


                        // Auto-tare modes clear the tare once the gross drops below ThresholdLO,
                        // so an empty platform starts the next cycle untared.
                        if ((TrybTary == ETrybTary.AutotaraSumaWszystkich || TrybTary == ETrybTary.DrukujiTaruj) &&
                            G.Pomiar.Mass.Tare > 0 && G.Pomiar.Mass.BruttoCal < activePlatform.ThresholdLO)
                        {
                            activePlatform.SetTare(0);
                        }
                    }//activePlatform_meas[0].IsMass
                }
                else//platforma niema w bazie
                {
                    //mozliwe ze gdy handlowa nie jest masa to ta jest onutz
                    if (G.Pomiar.Mass.BruttoCal < platformMin(activePlatform) && printPressed)
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgWagaPonizejMin,
                            MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
                    }
                    else if (G.Pomiar.Mass.BruttoCal > platformMax(activePlatform) && printPressed)
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgWagaPowyzejMax,
                            MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
                    }
                    else if (printPressed)
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgMasaPonizejProguLO,
                            MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
                    }
                    // Same end-of-load handling as below LO: flush the held copy, then reset the
                    // print, saved and pending state.
                    if (TrybZapisu == ETrybZapisu.AutomatOstatniStabilny && wazenieToSave != null)
                    {
                        PrepareNewWeight(wazenieToSave);
                    }
                    printPressed = false;
                    wazenieSaved = false;
                    wazenieToSave = null;
                }


                // Repeats the auto-tare release for readings that did not pass the mass checks
                // above, for example a non-mass or extended-range reading.
                if ((TrybTary == ETrybTary.AutotaraSumaWszystkich || TrybTary == ETrybTary.DrukujiTaruj) && 
                    G.Pomiar.Mass.Tare > 0 && G.Pomiar.Mass.BruttoCal < activePlatform.ThresholdLO)
                {
                    activePlatform.SetTare(0);
                }
            }
            else
            {
                // A platform switch stores the new platform and marks the load as saved, so what
                // is already on it is not auto-saved; saving resumes after it goes below LO.
                lastActivePlatform = activePlatform;                
                printPressed = false;
                wazenieSaved = true; //sa inne rzeczy na platformie                
                wazenieToSave = null;
            }
        }


        /// <summary>
        /// Always accepts the platform, so CalculateNewWeight always takes the min/max branch.
        /// </summary>
        bool CheckPlatformMinMax(IWeighingModule platform)
        {

            return true;

        }


        /// <summary>
        /// Minimum load in calibration units, derived from the scale divisions; returns 0 for a
        /// null platform.
        /// </summary>
        double platformMin(IWeighingModule platform)
        {

            if (platform == null) return 0;


            double div1 = (double)platform.Div1Double;

            double range1;


            double m = 0;

         
            // High-resolution platforms, with at least 60000 first-range divisions, use a
            // threshold based on ten divisions converted with GetMultiply toward grams: 50
            // divisions if that value is at least 0.1, otherwise 20. Example: Range 30000 and div1
            // 0.5 gives 60000, so this branch is taken.
            if (platform.Range/div1 >= 60000)
            {
                m = MD.UnitManager.GetMultiply(platform.CalibrUnit, MD.Unit.g) * (div1 * 10);

                if (m >= 0.1)
                    return div1 * 50;
                else
                    return div1 * 20;
            }
            else
            {
                // Otherwise the threshold is 20 divisions of the range the current reading falls
                // in. Example: Range2 division 0.002 gives 0.04.
                switch (G.Pomiar.Range)
                {
                    case ERange.Range2: range1 = platform.Div2Double; break;
                    case ERange.Range3: range1 = platform.Div3Double; break;
                    default: range1 = platform.Div1Double; break;
                }

                return range1 * 20;
            }
        }


        double platformMax(IWeighingModule platform)
        {

            if (platform == null) return 0;

            // The maximum is the platform range rounded to two significant digits; a null platform
            // gives 0.
            return MD.UnitManager.RoundToSignificantDigits(platform.Range, 2);
           
        }



		/// <summary>
		/// Sprawdzenie czy mse miesci sie w odpowiednim przedziale 
		/// </summary>
        protected virtual bool SprawdzMinMax()
        {
            // When result checking is off, every weighing passes.
            if (Config.Ewidencja.KontrolaWyniku != ENoYes.Yes)
                return true;
            
            
            if (FormBase.Instance != null && FormBase.Instance.mod != null)
            {

                // The truck-scale mode is exempt from the result check.
                if (FormBase.Instance.mod is WorkModeSamochodowka) 
                    return true;
            }           

            // Otherwise the weighing passes only when its landrynki result is Ok.
            return G.Wazenie.landrynki == ELandrynki.Ok;
        }


        protected virtual void PrepareNewWeight(WazenieRecord wazenie)
        {
            // The counters are stamped with the next values: the current count + 1. They are
            // stamped on the record passed in, or on the live G.Wazenie when none is given.
            WazenieRecord stamped = wazenie != null ? wazenie : G.Wazenie;
            // Counters are stamped with the values the weighing will have after it is stored:
            // current Z count + 1 and current global counter + 1.
            stamped.LicznikZ = ZENDELIO.Statistics.Z.Count + 1;
            stamped.LicznikGlobalny = ZENDELIO.Licznik.LicznikGlobalny + 1;
            // The flags are set before OnNewWeight runs, so a save that OnNewWeight refuses still
            // counts as done for the save-once modes.
            wazenieSaved = true;
            printPressed = false;

            WazenieRecord oldWazenie = null;
            MD.Meas oldMeas = null;
            // A held record, as in AutomatOstatniStabilny, is swapped into G.Wazenie and G.Pomiar
            // for the duration of OnNewWeight, because that method and its helpers read only the
            // globals. The live values are restored afterwards.
            if (wazenie != null)
            {
                oldWazenie = G.Wazenie;
                oldMeas = G.Pomiar;

                G.Wazenie = wazenie;
                G.Pomiar = wazenie.Meas;
            }
            // Always requests printing; the return value of OnNewWeight is not involved.
            OnNewWeight(true);
            if (wazenie != null)
            {
                G.Wazenie = oldWazenie;
                G.Pomiar = oldMeas;
            }
        }



		/// <summary>
		/// Informacja na wyjœciach ze komunikat zapisano
		/// </summary>
        public static void ShowSaveInfo()
        {
            // Builds a bit mask over outputs 0 to 19, with one bit for each output configured as
            // ZapisanoPomiar. Example: outputs 0 and 3 give 1 | 8 = 9.
            int mask = 0;
            int bit = 0;

            // formuje maske zalaczenia wyjsc na czas komunikatu o zapisaniu wazenia 
            for (int i = 0; i < 20; i++)
                if (Config.Outputs[i] == EOutFunc.ZapisanoPomiar)
                {
                    bit = 1 << i;
                    mask |= bit;
                }

            // Drives the masked outputs with a duration of 500, then optionally shows the "saved"
            // message for the configured error display time.
            FormBase.Instance.mod.WriteOutputs(mask, 500);

            if (Config.Global.InformacjaZapisanoPomiar == ENoYes.Yes)
            {
                Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgZapisanoPomiar, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Info,
                    Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
            }            
        }


		/// <summary>
		/// Metoda zapisu pomiaru 
		/// </summary>
        protected virtual void OnNewWeight(bool print)
        {
            // The checks run in order and any failure returns before anything is stored: saving
            // disabled, missing operator permission, then, with E2r enabled outside truck mode, no
            // logged operator or no selected product.
            if (nieZapisujWazen)
                return;

            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }

            if (Config.Pc.E2rEnabled != ENoYes.No && !(FormBase.Instance.mod is WorkModeSamochodowka))
            {
                if (G.Oper == null)
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgOperatorNiezalogowany, 3000);
                    return;
                }
                if (G.Towar == null)
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgNieWybranoTowaru, 3000);
                    return;
                }
            }


            // 5.40.06
            if (Config.Global.WzorzecNumeruSerii != string.Empty)
                G.Wazenie.NrSerii.Text = Var.Format(Config.Global.WzorzecNumeruSerii);
            if (Config.Global.WzorzecNumeruPartii != string.Empty)
                G.Wazenie.NrPartii.Text = Var.Format(Config.Global.WzorzecNumeruPartii);

            // The save notification is shown before the record is actually stored.
            ShowSaveInfo();

            // With an active traceability process the weighing goes into the current action
            // instead of the weighings database; differential weighing and auto-export run only in
            // the database path.
            if (G.Traceability != null)
            {
                WazenieTraceability();
            }
            else
            {
                G.dbWazenia.Add(G.Wazenie);
                WazenieRoznicowe();
                if (Config.ExportWeightingToFile.Automat == ENoYes.Yes)
                    G.Wazenie.ExportToFileAuto();
            }

            //oblsluga statystyk i wydruków
            AddToStatistics();

            if (print)
            {
                if (ZENDELIO.Mode != EMode.EModSamochodowka)
                {
                    // IndexDrukarki packs one byte per label printer for printers 0 to 2, and a
                    // byte equal to 1 enables that printer. Example: 0x010001 prints on printers 0
                    // and 2.
                    for (int etykietaNr = 0; etykietaNr < 3; etykietaNr++)
                    {
                        if (((G.Wazenie.IndexDrukarki >> (etykietaNr * 8)) & 0xFF) == 1)
                        {
                            string napis = G.Wazenie.PerformPrint(false, Config.Printer[etykietaNr]);
                            // Each enabled printer gets the same rendered label, printed
                            // LiczbaEtykiet[PrintWZ] times.
                            for (int i = 0; i < Config.Ewidencja.LiczbaEtykiet[(int)EPrintCopyAction.PrintWZ]; i++)
                            {
                                Printer.Print(napis, etykietaNr);
                            }
                        }
                    }
                }
                // drukowanie kwitu na PC
                
				Pc.Print();
                // wyzwalanie etykiety Z
                WyzwalanieEtykiet wyzwalanieEtykietyZ = Config.Ewidencja.WyzwalanieEtykietyZ;
                // Once the Z statistic reaches its threshold, by summed mass or by count, it is
                // printed and cleared. The counter was already updated by AddToStatistics above.
                switch (wyzwalanieEtykietyZ.Tryb)
                {
                    case ETrybWyzwalaniaEtykiet.Masa:
                        if (ZENDELIO.Statistics.Z.Sum >= wyzwalanieEtykietyZ.Prog)
                            this.OnAction(EAction.ActionStatisticsZPrintClear);
                        break;
                    case ETrybWyzwalaniaEtykiet.Liczba:
                        if (ZENDELIO.Statistics.Z.Count >= (int)wyzwalanieEtykietyZ.Prog)
                            this.OnAction(EAction.ActionStatisticsZPrintClear);
                        break;
                }

                // wyzwalanie etykiety ZZ
                WyzwalanieEtykiet wyzwalanieEtykietyZZ = Config.Ewidencja.WyzwalanieEtykietyZZ;
                // The same threshold rule applies to the ZZ statistic, with its own configuration.
                switch (wyzwalanieEtykietyZZ.Tryb)
                {
                    case ETrybWyzwalaniaEtykiet.Masa:
                        if (ZENDELIO.Statistics.ZZ.Sum >= wyzwalanieEtykietyZZ.Prog)
                            this.OnAction(EAction.ActionStatisticsZZPrintClear);
                        break;
                    case ETrybWyzwalaniaEtykiet.Liczba:
                        if (ZENDELIO.Statistics.ZZ.Count >= (int)wyzwalanieEtykietyZZ.Prog)
                            this.OnAction(EAction.ActionStatisticsZZPrintClear);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the weighing into the current AkcjaWykonajWazenia and keeps masaNawazona equal to
        /// the sum of its nets; other action types are ignored.
        /// </summary>
        private void WazenieTraceability()
        {
            AkcjaWykonajWazenia akcja = WorkMode.traceabilityEngine.State.AkcjaAktualna as AkcjaWykonajWazenia;
            if (akcja == null)
                return;
            int licznik = akcja.idxAktWazenia;
            
            // A cursor inside the list re-weighs an existing slot: that slot's old net is
            // subtracted before the new one is added below. Example: masaNawazona 10, old net 3,
            // new net 4 gives 11.
            if (licznik < akcja.wazenia.Count)
            {
                akcja.masaNawazona -= akcja.wazenia[akcja.idxAktWazenia].Mass.NetCal.Value;
                akcja.wazenia[akcja.idxAktWazenia] = (WazenieRecord)G.Wazenie.Clone();
                akcja.idxAktWazenia = akcja.idxAktWazenia + 1;
            }
            else
            {
                // A cursor at or past the end appends, and the cursor then points past the last
                // entry.
                akcja.wazenia.Add((WazenieRecord)G.Wazenie.Clone());
                akcja.idxAktWazenia = akcja.wazenia.Count;
            }

            akcja.masaNawazona += G.Wazenie.Mass.NetCal.Value;
        }

        /// <summary>
        /// Links saved weighings that share a GetValue key into differential reports, either as
        /// rolling pairs (Wartosc) or as groups of WazenieRoznicoweWartosc equal keys.
        /// </summary>
        private void WazenieRoznicowe()
        {
            if (Config.BazyDanych.WazenieRoznicoweAktywne == ENoYes.No)
                return;

            uint value = GetValue();

            if (Config.BazyDanych.WazenieRoznicoweTypSzarzy == EWazenieRoznicoweTypSzarzy.Wartosc)
            {
                // Rolling mode fills a buffer of up to WazenieRoznicoweWartosc weighings and then
                // pairs each new one with the oldest buffered one. Example: N = 3 buffers 1, 2, 3,
                // then pairs 4 with 1, 5 with 2 and 6 with 3, after which the empty buffer refills
                // from 7. The key value is stored but not compared in this mode.
                if (G.dbWazeniaRoznicoweTMP.Count < Config.BazyDanych.WazenieRoznicoweWartosc && listaZapelniona == false)
                {
                    // dodaj element do listy (w której mog¹ byæ ju¿ elementy)
                    WazenieRoznicoweTMPRecord nowe = new WazenieRoznicoweTMPRecord();
                    nowe.value = value;
                    nowe.idWazenia = G.Wazenie.id;
                    G.dbWazeniaRoznicoweTMP.Add(nowe);
                }
                else
                {
                    // usuñ najstarszy element z listy
                    WazenieRoznicoweTMPRecord old = G.dbWazeniaRoznicoweTMP.Get(0);

                    // wykonaj porównanie z najstarszym elementem z listy 
                    WazeniaRoznicoweRaport raport = new WazeniaRoznicoweRaport();
                    G.WazenieRoznicoweRaport = raport;

                    // The report records the id the next differential row will get, counts two
                    // weighings, and is added before its rows so that raport.id can be referenced.
                    raport.id_wazenieOstatnie = G.dbWazeniaRoznicowe.GetNextId();
                    raport.liczbaWazen = 2;
                    G.dbRaportWazenRoznicowych.Add(raport);

                    WazeniaRoznicowe wazenie = new WazeniaRoznicowe();
                    wazenie.id_wazenia = G.Wazenie.id;
                    wazenie.id_raportu = raport.id;
                    // The same row object is added twice, first with the current weighing's id and
                    // then with the oldest buffered id, both under one report.
                    G.dbWazeniaRoznicowe.Add(wazenie);
                    wazenie.id_wazenia = old.idWazenia;
                    G.dbWazeniaRoznicowe.Add(wazenie);

                    G.dbWazeniaRoznicoweTMP.Remove(old);

                    for (int etykietaNr = 0; etykietaNr < 3; etykietaNr++)
                    {
                        // Printing uses the same per-printer byte selection as OnNewWeight, here
                        // on the report's IndexDrukarki, and the global report is cleared
                        // afterwards.
                        if (((G.WazenieRoznicoweRaport.IndexDrukarki >> (etykietaNr * 8)) & 0xFF) == 1)
                        {
                            Printer.Print(G.WazenieRoznicoweRaport.PerformPrint(false, Config.Printer[etykietaNr]), etykietaNr);
                        }
                    }
                    G.WazenieRoznicoweRaport = null;
                }

                if (G.dbWazeniaRoznicoweTMP.Count >= Config.BazyDanych.WazenieRoznicoweWartosc)
                    listaZapelniona = true;

                if (G.dbWazeniaRoznicoweTMP.Count == 0)
                    listaZapelniona = false;
            }
            else
            {
                // znajdŸ ju¿ istniej¹ce w wartoœci w tabeli tymczasowej
                WazenieRoznicoweTMPRecord tmp = G.dbWazeniaRoznicoweTMP.FindRecord(delegate(WazenieRoznicoweTMPRecord rec) { return rec.value == value; });

                // Group mode adds the weighing to the temporary table while the matched record's
                // index is below N, numbering it one above that record, or 0 for a new key.
                if (tmp == null || tmp.index < Config.BazyDanych.WazenieRoznicoweWartosc)
                {
                    // dodaj pomiar do tabeli tymczasowej

                    // utwórz rekord
                    WazenieRoznicoweTMPRecord record = new WazenieRoznicoweTMPRecord();
                    record.value = value;
                    record.idWazenia = G.Wazenie.id;
                    record.index = tmp != null ? tmp.index + 1 : 0;

                    // dodaj rekord
                    G.dbWazeniaRoznicoweTMP.Add(record);
                    G.dbWazeniaRoznicoweTMP.SaveChanges();
                }

                // jeœli ka¿dy z rekordów by³ ró¿ny, wykonaj raport
                if (tmp != null && tmp.index == Config.BazyDanych.WazenieRoznicoweWartosc - 2)
                {
                    // utwórz raport
                    WazeniaRoznicoweRaport raport = new WazeniaRoznicoweRaport();
                    G.WazenieRoznicoweRaport = raport;

                    raport.id_wazenieOstatnie = G.dbWazeniaRoznicowe.GetNextId();
                    raport.liczbaWazen = tmp.index + 2;
                    G.dbRaportWazenRoznicowych.Add(raport);

                    // powi¹ hasz rekord TMP z wynikami
                    for (int i = 0; i < raport.liczbaWazen; i++)
                    {
                        // Each pass finds one remaining record with this key, links it to the
                        // report and removes it, so the loop consumes the whole group.
                        WazenieRoznicoweTMPRecord record = G.dbWazeniaRoznicoweTMP.FindRecord(delegate(WazenieRoznicoweTMPRecord rec) { return rec.value == value; });
                        WazeniaRoznicowe wazenie = new WazeniaRoznicowe();
                        if (record != null)
                        {
                            wazenie.id_wazenia = record.idWazenia;
                            wazenie.id_raportu = raport.id;
                            G.dbWazeniaRoznicowe.Add(wazenie);

                            G.dbWazeniaRoznicoweTMP.Remove(record);
                        }
                    }
                    G.dbWazeniaRoznicoweTMP.SaveChanges();

                    for (int etykietaNr = 0; etykietaNr < 3; etykietaNr++)
                    {
                        if (((G.WazenieRoznicoweRaport.IndexDrukarki >> (etykietaNr * 8)) & 0xFF) == 1)
                        {
                            Printer.Print(G.WazenieRoznicoweRaport.PerformPrint(false, Config.Printer[etykietaNr]), etykietaNr);
                        }
                    }
                    G.WazenieRoznicoweRaport = null;
                }
            }
        }

        /// <summary>
        /// Returns the pairing key for the configured mode. Batch and serial numbers use their hash
        /// codes cast to uint, and an unknown mode gives 0, so all such weighings share one key.
        /// </summary>
        private uint GetValue()
        {
            switch (Config.BazyDanych.WazenieRoznicoweTryb)
            {
                case EWazenieRoznicoweParowanie.enumTowar:
                    return G.Wazenie.idTowar;

                case EWazenieRoznicoweParowanie.uniwKontrahent:
                    return G.Wazenie.idKontrah;

                case EWazenieRoznicoweParowanie.uniwMagazynZrodlowy:
                    return G.Wazenie.idMagazSource;

                case EWazenieRoznicoweParowanie.uniwMagazynDocelowy:
                    return G.Wazenie.idMagazDest;

                case EWazenieRoznicoweParowanie.uniwNrPartii:
                    return (uint)G.Wazenie.NrPartii.GetHashCode();

                case EWazenieRoznicoweParowanie.uniwNrSerii:
                    return (uint)G.Wazenie.NrSerii.GetHashCode();

                case EWazenieRoznicoweParowanie.uniwOpakowanie:
                    return G.Wazenie.idOpak;

                default:
                    return 0;
            }
        }


        protected virtual void AddToStatistics()
        {

            // Adds the saved net, gross and net unit to the Z statistic, which is the count and
            // sum that OnNewWeight's label thresholds check.
            ZENDELIO.Statistics.Z.Add(G.Wazenie.Mass.NetCal.Value, G.Wazenie.Mass.BruttoCal, G.Wazenie.Mass.NetCal.Unit);

        }

    }//koniec klasy
}
