/*
 * Runs a sampling check of goods weighed in containers on the active weighing platform. A
 * StateMachine moves between idle (Postoj), weighing empty containers (ZwazPuste), weighing full
 * ones (ZwazPelne) and summary (Podsumowanie), and each registered transition calls a guard and an
 * action defined here or in a subclass. Kontrola holds the shared path: InicjalizujKontrole sets
 * up a KontrolaKtpRecord and the weighing slots, the subclass weighing actions fill the slots,
 * DodajWazenie updates running statistics after every finished item, and ZakonczKontrole grades
 * and saves the result. KontrolaD and KontrolaN supply sample sizes and qualifying limits, while
 * KontrolaDFE, KontrolaDEF and KontrolaNEF decide whether full or empty containers come first and
 * raise the follow-up events from inside their own actions. The fields wazenia, kontrolaRecord,
 * aktPomiarSzarzy and licznoscSzarzy are shared by these calls, so slot indices depend on
 * liczbaPomiarow rising by one for each completed item.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Elnotia;


namespace Pue7
{
    /// <summary>
    /// Funkcjonalność wspólna dla kontroli T1 i T2.
    /// Odpowiada za wzorcowy przebieg procesu kontroli.
    /// Wymaga, aby klasy dziedziczące uzupełniły implementację liczności próbki i kwalifikatorów kontroli.
    /// </summary>
    internal abstract class Kontrola
    {
        #region Stałe z instrukcji KTP
        public const Double GESTOSC_MAX = 5;
        /// <summary>
        /// Besides its name, KontrolaD uses this 0.1 as the fraction of the lot taken as its
        /// sample.
        /// </summary>
        public const Double GESTOSC_MIN = 0.1;
        /// <summary>
        /// Size of wazenia; KontrolaN's largest first-stage sample, 80, doubles to exactly 160 in
        /// its second stage, so the array fits every sample size the code can produce.
        /// </summary>
        protected const Int32 MAX_L_POMIAROW = 160;
        #endregion

        #region Bieżący pomiar
        /// <summary>
        /// Current reading that the guards test and the weighing actions copy into slots.
        /// </summary>
        public Meas meas = Meas.Empty;
        
        /// <summary>
        /// Identyfikator ostatnio pokazanego polecenia.
        /// </summary>
        public string lastcommand;
        #endregion

        #region Stan kontroli
        /// <summary>
        /// Starts idle; every transition it knows is registered in the constructor.
        /// </summary>
        public StateMachine<EStateKTP, EEventKTP> state = new StateMachine<EStateKTP, EEventKTP>(EStateKTP.Postoj);
        protected WorkModeKTP mode;
        protected KontrolaKtpRecord kontrolaRecord;
        /// <summary>
        /// One slot per sampled item, indexed by kontrolaRecord.liczbaPomiarow plus, while a series
        /// is being weighed, aktPomiarSzarzy.
        /// </summary>
        protected WazenieRecord[] wazenia = new WazenieRecord[MAX_L_POMIAROW];
        /// <summary>
        /// Sample size, filled in by the subclass in ObliczLicznoscProbki and doubled by KontrolaN
        /// for its second stage.
        /// </summary>
        protected Int32 licznoscProbki = 0;
        /// <summary>
        /// Multiplier of the standard deviation subtracted from the nominal mass to give the lowest
        /// acceptable mean (grSredniej); set in ObliczKwalifikatory.
        /// </summary>
        protected Double mnoznikKwalifikujacy = 0;

        /// <summary>
        /// Liczba szarż składających się na jeden pomiar. Pobierana z ustawień towaru.
        /// </summary>
        protected Int32 licznoscSzarzy = 0;

        /// <summary>
        /// Numer bieżacej szarży składającej się na jeden pomiar.
        /// </summary>
        protected Int32 aktPomiarSzarzy = 0;
        #endregion

        #region Zwiazane z obsluga ekranu
        /// <summary>
        /// Bieżące polecenie dla użytkownika, wyświetlane na ekranie.
        /// </summary>
        public string komenda;

        /// <summary>
        /// Tekst bieżących stasystyk wyświetlanych na ekranie.
        /// </summary>
        protected string tekstStatystyki;
        #endregion

        #region Przeliczenia jednostek
        /// <summary>
        /// Mnożnik przeliczenia masy na jednostkę kontroli.
        /// </summary>
        protected Double mnoznikJednostki = 0;
        #endregion

        /// <summary>
        /// Builds the transition table: Start or SredniaTary leave the machine in Postoj and run
        /// InicjalizujKontrole, and the subclass then raises the event that moves into the first
        /// weighing state.
        /// </summary>
        public Kontrola(WorkModeKTP mode)
        {
            this.mode = mode;
            
            state.AddTransition(EStateKTP.Postoj, EStateKTP.Postoj, EEventKTP.Start,
                CzyMoznaRozpoczacKontrole, InicjalizujKontrole);
            state.AddTransition(EStateKTP.Postoj, EStateKTP.Postoj, EEventKTP.SredniaTary,
                CzyMoznaRozpoczacKontrole, InicjalizujKontrole);

            // DodajWazenie is only accepted in the matching weighing state and only when the
            // reading passes that state's mass check.
            state.AddTransition(EStateKTP.ZwazPuste, EStateKTP.ZwazPuste, EEventKTP.DodajWazenie,
                CzyMasaPustePoprawna, ZwazPuste);
            state.AddTransition(EStateKTP.ZwazPelne, EStateKTP.ZwazPelne, EEventKTP.DodajWazenie,
                CzyMasaPelnePoprawna, ZwazPelne);

            // The series events are registered with combined source states so they can be raised
            // from idle at startup and from the other weighing state when a series ends.
            state.AddTransition(EStateKTP.Postoj | EStateKTP.ZwazPuste, EStateKTP.ZwazPelne,
                EEventKTP.RozpocznijWazycSzarzePelne, null, InicjalizujWazenieSzarzyPelne);
            state.AddTransition(EStateKTP.Postoj | EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.ZwazPuste,
                EEventKTP.RozpocznijWazycSzarzePuste, null, InicjalizujWazenieSzarzyPuste);

            state.AddTransition(EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.Podsumowanie,
                EEventKTP.ZakonczKontrole, null, ZakonczKontrole);

            // Stop from a weighing state is guarded by a confirmation that also saves the partial
            // record; from Podsumowanie it has no guard, and ZakonczKontrole raises it itself at
            // its end.
            state.AddTransition(EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.Postoj,
                EEventKTP.Stop, CzyPrzerwacKontrole, PrzerwijKontrole);
            state.AddTransition(EStateKTP.Podsumowanie, EStateKTP.Postoj,
                EEventKTP.Stop, null, PrzerwijKontrole);
            // Idle command text is set right away so GetTextData has something to show before any
            // event.
            PokazPolecenieRozpocznijKontrole();
        }

        /// <summary>
        /// Zwraca prezentację bieżącego stanu kontroli w postaci napisu.
        /// </summary>
        public string GetTextData()
        {
            // Command on the first line, then the multi-line statistics block built by
            // WyswietlBiezacaStatystyke.
            return komenda + "\r\n" + tekstStatystyki;
        }

        public bool InProcess()
        {
            // True in every state but Postoj, Podsumowanie included.
            return !(state.State == EStateKTP.Postoj);   
        }

        #region Akcje i warunki udostępnione w abstrakcyjnej klasie kontroli

        private bool CzyPrzerwacKontrole()
        {
            // On confirmation the weighings collected so far are written with status
            // ErrorInterrupted before the guard lets Stop proceed; cancelling keeps the check
            // running untouched.
            if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacKontrole, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ZapiszKontrole(EStatusKontroliKTP.ErrorInterrupted);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Anuluje kontrolę w trakcie jej trwania.
        /// </summary>
        private void PrzerwijKontrole()
        {
            // Undoes what InicjalizujKontrole and the series setup changed: calibration unit back,
            // tare cleared, platform and unit switching and tare/zero allowed again.
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(MassDisplay.ActivePlatformGlobal.CalibrUnit);
            MassDisplay.ActivePlatformGlobal.SetTare(0.0);
            MassDisplay.AllowGlobalPlatformChanging = true;
            MassDisplay.AllowGlobalUnitChanging = true;
            mode.PermitTarringZeroing = true;
            PokazPolecenieRozpocznijKontrole();
            tekstStatystyki = "";
        }

        /// <summary>
        /// Zwraca true, jeżeli szarża jest poprawna, tzn. stabilna i dodatnia.
        /// </summary>
        private bool CzyWazeniePoprawne()
        {
            // Uses the calibrated net value, so a zero or negative reading, or any unstable one,
            // is refused.
            return meas.IsStab && meas.Mass.NetCal.Value > 0.0;
        }

        /// <summary>
        /// Zwraca true, jeżeli szarża pusta jest poprawna.
        /// </summary>
        protected virtual bool CzyMasaPustePoprawna()
        {
            return CzyWazeniePoprawne();
        }

        /// <summary>
        /// Zwraca true, jeżeli szarża pełna jest poprawna.
        /// </summary>
        protected virtual bool CzyMasaPelnePoprawna()
        {
            return CzyWazeniePoprawne();
        }

        /// <summary>
        /// Zwraca true, jeżeli kontrolę można rozpocząć.
        /// </summary>
        protected virtual bool CzyMoznaRozpoczacKontrole()
        {
            // Checked in order: operator permission, a chosen product, then the batch number edit;
            // the first failure returns false, and cancelling the edit also returns false.
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return false;
            }
            
            if (G.Towar == null)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWybranoTowaru), 3 * 1000);
                return false;
            }
            
            // The edited number is written straight into Config.Ktp.NumerPartii and later copied
            // into the record's name.
            if (FormEdit.EditText(Etxt.paramNumerPartii, ref Config.Ktp.NumerPartii, true, 30, false) != DialogResult.OK)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dodaje kolejne ważenie po poprawnym pomiarze szarży. 
        /// </summary>
        protected virtual void DodajWazenie()
        {
            // Takes the slot the subclass has just filled; liczbaPomiarow is raised right after,
            // so the next item goes into the next slot.
            WazenieRecord p = wazenia[kontrolaRecord.liczbaPomiarow];
            p.time = DateTime.Now;
            
            kontrolaRecord.liczbaPomiarow++;
            // The first item seeds both min and max; later items widen the range.
            if (kontrolaRecord.liczbaPomiarow <= 1)
            {
                kontrolaRecord.min = kontrolaRecord.max = p.Mass.NetAct.Value;
            }
            else
            {
                if (p.Mass.NetAct.Value > kontrolaRecord.max)
                {
                    kontrolaRecord.max = p.Mass.NetAct.Value;
                }

                if (p.Mass.NetAct.Value < kontrolaRecord.min)
                {
                    kontrolaRecord.min = p.Mass.NetAct.Value;
                }
            }

            // Items below nominal minus 2·T1 count only as 2T1, those between that and nominal
            // minus T1 as T1. Example: nominal 500, T1 15 gives 465 counted as 2T1 and 480 as T1,
            // while 490 counts as neither.
            if (p.Mass.NetAct.Value < (G.Towar.masa - 2*kontrolaRecord.T1))
            {
                kontrolaRecord.liczba2T1++;
            }
            else if (p.Mass.NetAct.Value < (G.Towar.masa - kontrolaRecord.T1))
            {
                kontrolaRecord.liczbaT1++;
            }


            kontrolaRecord.suma += p.Mass.NetAct.Value;
            // Mean is recomputed from the running sum, so it covers exactly liczbaPomiarow items.
            kontrolaRecord.srednia = kontrolaRecord.suma / kontrolaRecord.liczbaPomiarow;

            // The deviation needs at least two items and is recomputed over all stored slots each
            // time rather than updated incrementally.
            if (kontrolaRecord.liczbaPomiarow >= 2)
            {
                double s = 0;
                for (int j = 0; j < kontrolaRecord.liczbaPomiarow; j++)
                {
                    double d = kontrolaRecord.srednia - wazenia[j].Mass.NetAct.Value;
                    d *= d;
                    s += d;
                }

                // Divides by n when the whole lot has been weighed, otherwise by n−1. Example: 100
                // and 102 with a larger lot give mean 101, squared sum 2, divided by 1, deviation
                // √2 ≈ 1.414.
                s /= (kontrolaRecord.liczbaPomiarow == kontrolaRecord.licznoscPartii)
                    ? kontrolaRecord.liczbaPomiarow
                    : (kontrolaRecord.liczbaPomiarow - 1);

                kontrolaRecord.odchStand = Math.Sqrt(s);
            }

            // Example: nominal 500, multiplier 0.64 and deviation 1.414 give a lower limit of
            // about 499.1 for the mean.
            kontrolaRecord.grSredniej = G.Towar.masa - mnoznikKwalifikujacy * kontrolaRecord.odchStand;
            WyswietlBiezacaStatystyke();
        }

        /// <summary>
        /// Derives the tolerated shortfall T1 from the nominal mass: bands alternate between a
        /// percentage of the mass and a fixed amount equal to the previous band's percentage at its
        /// upper edge.
        /// </summary>
        protected virtual void ObliczDopuszczalnyBladT1()
        {
            const int M1 = 1000;
            Double m = G.Towar.masa;
            Double t1;
            // Examples: 33 gives 2.97, 75 gives the fixed 4.5, 250 gives the fixed 9, 500 gives
            // 15, 2500 gives 37.5.
            if (m <= 50)
            {
                t1 = 0.09 * m;
            }
            else if (m <= 100)
            {
                t1 = 0.09 * 50;
            }
            else if (m <= 200)
            {
                t1 = 0.045 * m;
            }
            else if (m <= 300)
            {
                t1 = 0.045 * 200;
            }
            else if (m <= 500)
            {
                t1 = 0.03 * m;
            }
            else if (m <= 1 * M1)
            {
                t1 = 0.03 * 500;
            }
            else if (m <= 10 * M1)
            {
                t1 = 0.015 * m;
            }
            else if (m <= 15 * M1)
            {
                t1 = 0.015 * 10 * M1;
            }
            else
            {
                t1 = 0.01f * m;
            }

            // Up to 1000 the value is rounded up to one decimal (2.97 becomes 3.0); above it, up
            // to a whole number (37.5 becomes 38).
            if (m <= 1 * M1)
            {
                t1 = Math.Ceiling(t1 * 10) / 10;
            }
            else
            {
                t1 = Math.Ceiling(t1);
            }

            kontrolaRecord.T1 = t1;
        }

        /// <summary>
        /// Wyświetla obecne staystyki na ekranie.
        /// </summary>
        protected virtual void WyswietlBiezacaStatystyke()
        {
            // Builds four lines with the left part padded to 15 characters: sample progress and
            // nominal, mean and its limit, T1 and 2T1 counts against their limits, and deviation
            // with the current verdict.
            StringBuilder sb = new StringBuilder(256);
            sb.Append(string.Format("{0,-15}", string.Format("P: {0}/{1}", kontrolaRecord.liczbaPomiarow, licznoscProbki)));
            sb.Append(string.Format("NM={0}", G.Towar.masa));
            sb.Append("\r\n");
            if (kontrolaRecord.liczbaPomiarow >= 1)
            {
                sb.Append(string.Format("X={0,-13}", kontrolaRecord.srednia));
                sb.Append(string.Format("DX={0}", kontrolaRecord.grSredniej));
            }
            sb.Append("\r\n");
            sb.Append(string.Format("{0,-15}", string.Format("T1 ({0}) {1}/{2}", kontrolaRecord.T1, kontrolaRecord.liczbaT1, kontrolaRecord.liczbaDyskwalifikujacaT1)));
            // The 2T1 limit is shown as 1 because a single 2T1 item already fails the check, as
            // the verdict below shows.
            sb.Append(string.Format("2T1 ({0}) {1}/1", kontrolaRecord.T1 * 2, kontrolaRecord.liczba2T1));
            sb.Append("\r\n");
            // Blank padding keeps the verdict aligned while fewer than two items give no
            // deviation.
            sb.Append(kontrolaRecord.liczbaPomiarow >= 2 ? string.Format("S={0,-13}", kontrolaRecord.odchStand) : "               ");
            if (kontrolaRecord.liczbaPomiarow >= 1)
            {
                sb.Append(Txt.Get(Etxt.uniwWynik));
                sb.Append(": ");
                // Same three failure rules as ZakonczKontrole: T1 count reaching its limit, any
                // 2T1 item, or mean under grSredniej.
                if (kontrolaRecord.liczbaT1 >= kontrolaRecord.liczbaDyskwalifikujacaT1
                    || kontrolaRecord.liczba2T1 > 0
                    || kontrolaRecord.srednia < kontrolaRecord.grSredniej)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                }
                else
                {
                    sb.Append(Txt.Get(Etxt.uniwPozytywny));
                }
            }
            sb.Append("\r\n");
            tekstStatystyki = sb.ToString();
        }

        /// <summary>
        /// Inicjalizuje kontrolę przed pierwszym pomiarem.
        /// </summary>
        protected virtual void InicjalizujKontrole()
        {
            // Locks platform, unit and tare/zero changes for the whole check; PrzerwijKontrole is
            // where they are released.
            MassDisplay.AllowGlobalPlatformChanging = false;
            MassDisplay.AllowGlobalUnitChanging = false;
            mode.PermitTarringZeroing = false;

            kontrolaRecord = new KontrolaKtpRecord();
            kontrolaRecord.typKontroli = G.Towar.trybKtp;
            kontrolaRecord.ilosc = G.Towar.masa;
            kontrolaRecord.idTowar = G.Wazenie.idTowar;
            kontrolaRecord.idOper = G.Wazenie.idOper;
            kontrolaRecord.licznoscPartii = Config.Ktp.LicznoscPartii;
            kontrolaRecord.name.Text = Config.Ktp.NumerPartii;
            kontrolaRecord.TimeStart = DateTime.Now;

            // Mass mode keeps grams with factor 1; otherwise results go to ml with a factor from
            // the product density. Example: density 1.0 gives 0.99985 / 0.9988 ≈ 1.00105.
            if (G.Towar.unitKtp == EUnitKTP.kg)
            {
                kontrolaRecord.unit = Unit.g;
                mnoznikJednostki = 1;
            }
            else
            {
                kontrolaRecord.unit = Unit.ml;
                mnoznikJednostki = (0.99985f / (G.Towar.gestosc - 0.0012f));
            }

            // Every slot is reset from G.Wazenie before any reading is written, so leftovers from
            // an earlier check are replaced.
            for (int i = 0; i < wazenia.Length; i++)
            {
                wazenia[i] = G.Wazenie.Clone();
            }

            // Order matters: KontrolaN picks its qualifiers by sample size, and the statistics
            // text shows T1, so both must be set before the display.
            ObliczLicznoscProbki();
            ObliczKwalifikatory();
            ObliczDopuszczalnyBladT1();
            WyswietlBiezacaStatystyke();
        }

        /// <summary>
        /// Przeprowadza inicjalizację pomiaru towaru w szarżach.
        /// </summary>
        protected virtual void InicjalizujSzarze()
        {
            // Series length comes from the product setting, is at least 1, and is capped at the
            // items still missing. Example: series 5, sample 20, 18 done gives 2.
            aktPomiarSzarzy = 0;
            licznoscSzarzy = G.Towar.szarza;
            if (licznoscSzarzy < 1)
            {
                licznoscSzarzy = 1;
            }
            if (licznoscSzarzy > licznoscProbki - kontrolaRecord.liczbaPomiarow)
            {
                licznoscSzarzy = licznoscProbki - kontrolaRecord.liczbaPomiarow;
            }
        }

        /// <summary>
        /// Określa jednostkę używaną podczas zliczania szarż z masą w pełnych pojemnikach.
        /// Jest używana po zakończeniu ważenia szarż czystym pojemnikiem. 
        /// </summary>
        protected virtual void UstawJednostkeDlaPelne()
        {
            // Switches to the record's unit with the density factor applied on top of the
            // calibration-to-gram factor, so full readings appear directly in g or ml of content.
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(
                kontrolaRecord.unit, mnoznikJednostki * UnitManager.GetMultiply(
                MassDisplay.ActivePlatformGlobal.CalibrUnit, Unit.g));
        }
        
        /// <summary>
        /// Ustawia tarę na masę pustego pojemnika bieżącego ważenia.
        /// Jest używana podczas ważenia szarż trzymanych w pojemnikach. 
        /// </summary>
        protected virtual void UstawTareDlaPelne()
        {
            // Tares with the empty-container reading stored in the current item's slot, so the
            // full reading that follows is content only.
            MassDisplay.ActivePlatformGlobal.SetTare(wazenia[kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value);
        }

        protected void InicjalizujWazenieSzarzyPelne()
        {
            // InicjalizujSzarze runs first because the command text shows aktPomiarSzarzy and
            // licznoscSzarzy.
            InicjalizujSzarze();
            PokazPoleceniePostawPelne();
            UstawTareDlaPelne();
            UstawJednostkeDlaPelne();
        }

        protected void InicjalizujWazenieSzarzyPuste()
        {
            InicjalizujSzarze();
            PokazPoleceniePostawPuste();
            // Empty containers are weighed without tare and in grams, regardless of the unit used
            // for full ones.
            MassDisplay.ActivePlatformGlobal.SetTare(0.0);
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(Unit.g);
        }

        protected virtual void ZapiszKontrole(EStatusKontroliKTP status)
        {
            kontrolaRecord.status = status;
            kontrolaRecord.TimeStop = DateTime.Now;
            // Takes the next database id before adding rows, so the record points at the first
            // weighing written below.
            kontrolaRecord.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            // Only the liczbaPomiarow completed slots are written; each is tagged with the record
            // id and the database is flushed once at the end.
            for (int i = 0; i < kontrolaRecord.liczbaPomiarow; i++)
            {
                var w = wazenia[i];
                w.idKontrola = kontrolaRecord.id;
                ZENDELIO.Statistics.Z.Add(w.Mass.NetCal.Value, w.Mass.BruttoCal, w.Mass.NetCal.Unit);
                G.dbWazenia.Add(w);
            }
            G.dbWazenia.Flush();
        }

        private void ZakonczKontrole()
        {
            StringBuilder sb = new StringBuilder(128);
            EStatusKontroliKTP statusKontroli = EStatusKontroliKTP.OK;
            sb.Append("X = ");
            sb.Append(kontrolaRecord.srednia);
            sb.Append(" DX = ");
            sb.Append(kontrolaRecord.grSredniej);
            sb.Append(' ');
            // Each failed rule sets its own error flag in the status, so several can combine; the
            // overall verdict is positive only if none is set.
            if (kontrolaRecord.srednia >= kontrolaRecord.grSredniej)
            {
                sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwNegatywny));
                statusKontroli |= EStatusKontroliKTP.ErrorAverage;
            }
            sb.Append("\r\n T = ");
            sb.Append(kontrolaRecord.liczbaT1);
            sb.Append('/');
            sb.Append(kontrolaRecord.liczbaDyskwalifikujacaT1);
            sb.Append(" (");
            sb.Append(kontrolaRecord.T1);
            sb.Append(") ");
            if (kontrolaRecord.liczbaT1 < kontrolaRecord.liczbaDyskwalifikujacaT1)
            {
                sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwNegatywny));
                statusKontroli |= EStatusKontroliKTP.ErrorT1;
            }
            sb.Append("\r\n2T = ");
            sb.Append(kontrolaRecord.liczba2T1);
            sb.Append("/1 (");
            sb.Append(kontrolaRecord.T1*2);
            sb.Append(") ");
            if (kontrolaRecord.liczba2T1 < 1)
            {
                sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwNegatywny));
                statusKontroli |= EStatusKontroliKTP.Error2T1;
            }

            sb.Append("\r\n\r\n");

            sb.Append(Txt.Get(Etxt.uniwWynik));
            sb.Append(": ");
            sb.Append(Txt.Get(statusKontroli == EStatusKontroliKTP.OK ? Etxt.uniwPozytywny : Etxt.uniwNegatywny));

            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.msgCzyWydrukowacRaport));

            // The record is saved before the print question, so cancelling the print keeps the
            // result.
            ZapiszKontrole(statusKontroli);
            if (Pue7MessageBox.Show(sb.ToString(), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
				Printer.Print(kontrolaRecord.PerformPrint(true, Config.Printer[0]), 0);
            }
            // Returns the machine to Postoj through the Podsumowanie Stop transition, which resets
            // the display and releases the locks.
            state.HandleEvent(EEventKTP.Stop);
        }
        #endregion

        #region Pomocnicze akcje udostępnione w abstrakcyjnej klasie
        /// <summary>
        /// Only stores the text; it appears once GetTextData is read.
        /// </summary>
        protected void PokazPolecenie(string command)
        {
            komenda = command;
        }

        protected void PokazPolecenie(Etxt command)
        {
            PokazPolecenie(Txt.Get(command));
        }

        /// <summary>
        /// Wyświetla komunikat o poleceniu ustawienia ważonych towarów w pełnych pojemnikach.
        /// </summary>
        public virtual void PokazPoleceniePostawPelne()
        {
            // Shows the series position counted from 1. Example: second of three items shows "2 /
            // 3".
            PokazPolecenie(Txt.Get(Etxt.msgPostawPelne) + " " + (aktPomiarSzarzy + 1) + " / " + licznoscSzarzy);
            lastcommand = "PostawPelne";
        }

        /// <summary>
        /// Wyświetla komunikat o poleceniu ustawienia ważonych towarów w pustych pojemnikach.
        /// </summary>
        public virtual void PokazPoleceniePostawPuste()
        {
            PokazPolecenie(Txt.Get(Etxt.msgPostawPuste) + " " + (aktPomiarSzarzy + 1) + " / " + licznoscSzarzy);
            lastcommand = "PostawPuste";
        }

        /// <summary>
        /// Wyświetla komunikat poleceniu rozpoczęcia kontroli.
        /// </summary>
        public void PokazPolecenieRozpocznijKontrole()
        {
            PokazPolecenie(Etxt.msgRozpocznijKontrole);
            lastcommand = "RozpocznijKon";
        }
        #endregion

        #region Funkcje klas dziedziczących
        /// <summary>
        /// Wylicza liczność próbki.
        /// </summary>
        protected abstract void ObliczLicznoscProbki();

        protected abstract void ZwazPuste();
        protected abstract void ZwazPelne();

        /// <summary>
        /// Ustala kwalifikatory dla TYPU kontroli.
        /// </summary>
        protected abstract void ObliczKwalifikatory();
        #endregion
    }

    /// <summary>
    /// Sample size and qualifiers for the D variants; the weighing order is left to KontrolaDFE and
    /// KontrolaDEF.
    /// </summary>
    internal abstract class KontrolaD : Kontrola
    {
        public KontrolaD(WorkModeKTP mode) : base(mode){}

        protected override void ObliczLicznoscProbki() {
            Int32 liczba_par = kontrolaRecord.licznoscPartii;

            // Lots of 100 or more take 20 items; smaller lots take 10% rounded up, at least 2 and
            // never more than the lot. Example: 45 gives 5, 8 gives 2, 1 gives 1.
            if (liczba_par >= 100) licznoscProbki = 20;
            else
            {
                licznoscProbki = (Int32)System.Math.Ceiling(liczba_par * GESTOSC_MIN);
                if (licznoscProbki < 2) licznoscProbki = 2;
                if (licznoscProbki > liczba_par) licznoscProbki = liczba_par;
            }
        }

        protected override void ObliczKwalifikatory() {
            // Large lots allow one T1 item and subtract 0.64 deviations from nominal; smaller lots
            // allow no T1 item and use the nominal mass as the mean limit.
            if (kontrolaRecord.licznoscPartii >= 100)
            {
                mnoznikKwalifikujacy = 0.64f;
                kontrolaRecord.liczbaDyskwalifikujacaT1 = 2;
            }
            else
            {
                mnoznikKwalifikujacy = 0;
                kontrolaRecord.liczbaDyskwalifikujacaT1 = 1;
            }
        }

    }

    /// <summary>
    /// Weighs full containers first and empties afterwards, computing each item's content as the
    /// difference.
    /// </summary>
    internal class KontrolaDFE : KontrolaD
    {
        public KontrolaDFE(WorkModeKTP mode) : base(mode){}
        #region Nadpisane akcje
        /// <summary>
        /// Full containers are read in grams without tare here, since content is only known after
        /// the empty is weighed.
        /// </summary>
        protected override void UstawJednostkeDlaPelne()
        {
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(Unit.g);
        }

        protected override void UstawTareDlaPelne()
        {
            MassDisplay.ActivePlatformGlobal.SetTare(0.0);
        }

        protected override void InicjalizujKontrole()
        {
            base.InicjalizujKontrole();
            // Raised from inside the start action, so initialisation runs completely before the
            // first full-container series.
            state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
        }

        protected override bool CzyMasaPustePoprawna()
        {
            if (base.CzyMasaPustePoprawna())
            {
                // An empty container must weigh less than the full reading stored in the same
                // slot, which pairs the k-th empty with the k-th full.
                if (meas.Mass.NetCal.Value < wazenia[kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value)
                {
                    return true;
                }
                else
                {
                    Pue7MessageBox.Show(Etxt.msgMasaZbytDuza, 3000);
                }
            }
            return false;
        }

        protected override void ZwazPelne()
        {
            // Full readings fill the slots ahead of liczbaPomiarow, which does not move until the
            // empties are weighed.
            wazenia[kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Meas = meas;
            aktPomiarSzarzy++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                PokazPoleceniePostawPelne();
            }
            else
            {
                state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
            }
        }

        protected override void ZwazPuste()
        {
            WazenieRecord w = wazenia[kontrolaRecord.liczbaPomiarow];
            // Content is full minus empty in actual units, converted by mnoznikJednostki into the
            // record unit, with the empty reading's precision.
            Net n = new Net((w.Mass.NetAct.Value - meas.Mass.NetAct.Value) * mnoznikJednostki,
                            kontrolaRecord.unit, meas.Mass.NetAct.Precision);
            w.Mass = new Gross((Double)meas.Mass.NetCal, (w.Mass.NetCal - meas.Mass.NetCal), n);

            // DodajWazenie raises liczbaPomiarow, so the next empty is compared with and combined
            // into the next full slot.
            DodajWazenie();

            aktPomiarSzarzy++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                PokazPoleceniePostawPuste();
            }
            else
            {
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                {
                    // The empty series just done had the same length as the full one, because
                    // InicjalizujSzarze ran both times with liczbaPomiarow unchanged.
                    state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
                }
                else
                {
                    state.HandleEvent(EEventKTP.ZakonczKontrole);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Weighs empty containers first, then each full one tared by its own empty reading.
    /// </summary>
    internal class KontrolaDEF : KontrolaD
    {
        public KontrolaDEF(WorkModeKTP mode) : base(mode) {}
        #region Nadpisane akcje
        protected override void InicjalizujKontrole()
        {
            base.InicjalizujKontrole();
            state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
        }

        protected override void ZwazPuste()
        {
            // Empty readings fill the slots ahead of liczbaPomiarow for the whole series.
            wazenia[kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy].Meas = meas;
            aktPomiarSzarzy++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                PokazPoleceniePostawPuste();
            }
            else
            {
                state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
            }
        }

        protected override void ZwazPelne()
        {
            // UstawTareDlaPelne has already read the empty value from this slot, so the full
            // reading overwrites it as the net content.
            wazenia[kontrolaRecord.liczbaPomiarow].Meas = meas;
            DodajWazenie();
            aktPomiarSzarzy++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                // The tare is set again for each item because liczbaPomiarow has moved to the next
                // slot with a different empty mass.
                UstawTareDlaPelne();
                PokazPoleceniePostawPelne();
            }
            else
            {
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                {
                    state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
                }
                else
                {
                    state.HandleEvent(EEventKTP.ZakonczKontrole);
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// Sample sizes and qualifiers for the N variants, with an optional second stage on a doubled
    /// sample when the first is inconclusive.
    /// </summary>
    internal abstract class KontrolaN : Kontrola
    {
        /// <summary>
        /// Liczba maksymalnie kwalifikujących - limit w pierwszej kontroli, jeżeli jest przeprowadzana druga.
        /// </summary>
        protected Int32 liczbaKwalifikujacaT1;

        /// <summary>
        /// Flaga mówi o tym, czy analizowany pomiar jest pierwszym, czy sprawdzającym drugim.
        /// </summary>
        protected bool pierwszyStopienKontroli;

        public KontrolaN(WorkModeKTP mode) : base(mode){}

        protected override void ObliczLicznoscProbki()
        {
            Int32 liczba_par = kontrolaRecord.licznoscPartii;

            // Lots under 100 are weighed completely; larger lots take 30, 50 or 80 items by lot
            // size.
            if (liczba_par < 100)
            {
                licznoscProbki = liczba_par;
            }
            else if (liczba_par <= 500)
            {
                licznoscProbki = 30; 
            }
            else if (liczba_par <= 3200)
            {
                licznoscProbki = 50; 
            }					
            else
            {
                licznoscProbki = 80;
            }		
        }

        protected override void ObliczKwalifikatory()
        {
            mnoznikKwalifikujacy = 0;
            // Cases 30, 50 and 80 are first-stage sizes; 60, 100 and 160 are only reached after
            // doubling. Example: a lot of 150 gives sample 30, multiplier 0.503, one qualifying T1
            // item and three disqualifying.
            switch (licznoscProbki)
            {
                case 30:
                    mnoznikKwalifikujacy = 0.503f;
                    liczbaKwalifikujacaT1 = 1;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 3;
                    break;
                case 60:
                    mnoznikKwalifikujacy = 0.344f;
                    liczbaKwalifikujacaT1 = 4;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 5;
                    break;
                case 50:
                    mnoznikKwalifikujacy = 0.379f;
                    liczbaKwalifikujacaT1 = 2;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 5;
                    break;
                case 100:
                    mnoznikKwalifikujacy = 0.262f;
                    liczbaKwalifikujacaT1 = 6;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 7;
                    break;
                case 80:
                    mnoznikKwalifikujacy = 0.295f;
                    liczbaKwalifikujacaT1 = 3;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 7;
                    break;
                case 160:
                    mnoznikKwalifikujacy = 0.207f;
                    liczbaKwalifikujacaT1 = 8;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 9;
                    break;
            }
            // When the whole lot is weighed, the T1 limit is 2% of it rounded down but at least 1,
            // with no deviation allowance. Example: lot 75 gives limit 1 and no qualifying T1
            // item.
            if (licznoscProbki == kontrolaRecord.licznoscPartii)
            {
                kontrolaRecord.liczbaDyskwalifikujacaT1 = (int)System.Math.Floor(licznoscProbki * 0.02);
                if (kontrolaRecord.liczbaDyskwalifikujacaT1 < 1) 
                {
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 1;
                }
                mnoznikKwalifikujacy = 0;
                liczbaKwalifikujacaT1 = kontrolaRecord.liczbaDyskwalifikujacaT1 - 1;
            }
        }

        #region Nadpisanie akcji
        protected override void InicjalizujKontrole()
        {
            base.InicjalizujKontrole();
            // Set after the base call, so in KontrolaNEF it is already true when the subclass
            // raises the first event.
            pierwszyStopienKontroli = true;
        }
   
        protected override void ZwazPelne()
        {
            wazenia[kontrolaRecord.liczbaPomiarow].Meas = meas;
            DodajWazenie();
            aktPomiarSzarzy++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                UstawTareDlaPelne();
                PokazPoleceniePostawPelne();
            }
            else
            {
                // liczbaPomiarow is not reset for the second stage, so weighing continues from
                // item 31 to 60 when 30 doubles.
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                {
                    state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
                }
                else
                {
                    // może uda się rozpocząć drugi etap kontroli?
                    if (pierwszyStopienKontroli &&
                        kontrolaRecord.liczbaT1 > liczbaKwalifikujacaT1 &&
                        kontrolaRecord.liczbaT1 < kontrolaRecord.liczbaDyskwalifikujacaT1 &&
                        kontrolaRecord.licznoscPartii > licznoscProbki)
                    {
                        pierwszyStopienKontroli = false;
                        licznoscProbki = licznoscProbki * 2;
                        ObliczKwalifikatory();

                        RozpocznijDrugiEtapKontroli();
                    }
                    else
                    {
                        state.HandleEvent(EEventKTP.ZakonczKontrole);
                    }

                }
            }
        }

        protected virtual void RozpocznijDrugiEtapKontroli()
        {
            // Shows the recomputed statistics and a message without changing state; KontrolaNEF
            // supplies the event that continues weighing.
            WyswietlBiezacaStatystyke();
            Pue7MessageBox.Show(Etxt.msgNalezyPrzeprowadzicKontroleProbki2);
        }
        #endregion
    }

    /// <summary>
    /// Empty-first ordering for the N check, matching KontrolaDEF on the empty side and using
    /// KontrolaN's full-side handling.
    /// </summary>
    internal class KontrolaNEF : KontrolaN
    {
        public KontrolaNEF(WorkModeKTP mode) : base(mode){}

        #region Nadpisane akcje
        protected override void InicjalizujKontrole()
        {
            base.InicjalizujKontrole();
            state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
        }

        protected override void ZwazPuste()
        {
            // Empty readings go into the slots ahead of liczbaPomiarow for the whole series.
            WazenieRecord w = wazenia[kontrolaRecord.liczbaPomiarow + aktPomiarSzarzy];
            w.Meas = meas;
            aktPomiarSzarzy ++;
            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                PokazPoleceniePostawPuste();
            }
            else
            {
                state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
            }
        }

        protected override void RozpocznijDrugiEtapKontroli()
        {
            // The event is raised before the base message, so the new series and its command are
            // in place when the statistics are shown.
            state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
            base.RozpocznijDrugiEtapKontroli();
        }
		#endregion
    }

}
