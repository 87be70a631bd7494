/*
 * Holds the ingredient list of a simple recipe for one platform, lists it in the menu through
 * ICatalog and IRecord, stores it in binary form, and runs its dosing over one or more batches.
 * Execute reads and writes shared state in G.RecepturaProsta and WorkModeRecepturyProste. For each
 * batch it sums the total mass, checks each ingredient's tolerance window against the platform
 * range, then hands one unfinished ingredient at a time to its own Execute until all are
 * completed. Pausing keeps the completed flags and the current index so a later call resumes where
 * it stopped. Aborting ends all batches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    public class RecepturaProstaPlatformy : ICatalog, IRecord
    {
        /// <summary>
        /// Stored and compared by Equals, but not written by WriteToBinaryWriter; the owner
        /// supplies it to the constructor.
        /// </summary>
        public int platformIndex;
        public List<SkladnikProsty> skladniki = new List<SkladnikProsty>();
        private bool allowEdit;

        /// <summary>
        /// Index into skladniki of the ingredient being dosed. It is not reset when a run is
        /// paused, so the next Execute call carries on from the same ingredient.
        /// </summary>
        public int SkladnikAktualny;
        /// <summary>
        /// Zero-based batch counter for Execute's outer loop; non-ByRow modes and Abort push it to
        /// the last batch so the loop ends.
        /// </summary>
        public int AktualnaSzarza;
        public bool Scan;
        /// <summary>
        /// The state object from the latest Execute call.
        /// </summary>
        public RecepturaProstaPlatformyState SkladnikState;

        public RecepturaProstaPlatformy(int platformIndex)
        {
            this.platformIndex = platformIndex;
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }

        #region Basic 

        /// <summary>
        /// The shallow copy shares the ingredient list, so a new list is built. Each ingredient is
        /// cloned with the clone as its parent, so edits to the copy leave this instance unchanged.
        /// </summary>
        public RecepturaProstaPlatformy Clone()
        {
            var clone = this.MemberwiseClone() as RecepturaProstaPlatformy;
            clone.skladniki = new List<SkladnikProsty>(skladniki.Count);
            foreach (SkladnikProsty r in this.skladniki)
            {
                clone.skladniki.Add(r.Clone(clone));
            }

            return clone;
        }

        /// <summary>
        /// Equal when platformIndex matches and the ingredients match pairwise in the same order.
        /// allowEdit and the runtime progress fields are not compared.
        /// </summary>
        public bool Equals(RecepturaProstaPlatformy other)
        {
            if (other == null)
                return false;

            if (this.platformIndex != other.platformIndex)
                return false;

            int cnt = skladniki.Count;
            if (cnt != other.skladniki.Count)
                return false;

            for (int i = 0; i < cnt; ++i)
            {
                if (!skladniki[i].Equals(other.skladniki[i]))
                    return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Layout is a ushort count followed by each ingredient's own record;
        /// InitializeFromBinaryReader reads the same order back.
        /// </summary>
        public void WriteToBinaryWriter(System.IO.BinaryWriter writer)
        {
            ushort cnt = (ushort)skladniki.Count;
            writer.Write(cnt);

            if (cnt == 0)
                return;

            foreach (SkladnikProsty skl in this.skladniki)
                skl.WriteSkladnikToBinaryWriter(writer);
        }

        /// <summary>
        /// readedVersion is passed to each ingredient so it can read older layouts. The list is
        /// cleared first, so a count of 0 leaves it empty.
        /// </summary>
        public void InitializeFromBinaryReader(System.IO.BinaryReader reader, int readedVersion)
        {
            int cnt = reader.ReadUInt16();

            skladniki.Clear();
            skladniki.Capacity = cnt;

            while (cnt-- > 0)
            {
                skladniki.Add(SkladnikProsty.CreateFromBinaryReader(reader, readedVersion, this));
            }
        }

        #region ICatalog Members

        /// <summary>
        /// Out-of-range indexes return null instead of throwing, so the menu can probe past the
        /// end.
        /// </summary>
        public IRecord this[int index]
        {
            get
            {
                if (index < 0 || index >= skladniki.Count)
                    return null;

                return skladniki[index];
            }
        }

        public int Count
        {
            get { return skladniki.Count; }
        }

        /// <summary>
        /// Add appends an ingredient, opens it for editing, then moves the menu selection relative
        /// to the new count and returns false. DeleteAll asks for confirmation; Cancel falls
        /// through to return false, while OK empties the list and returns true.
        /// </summary>
        public bool Action(ECatalogActions action)
        {
            switch (action)
            {
                case ECatalogActions.CatActionAdd:
                    AddNewSkladnik(this.skladniki.Count); // Add at the end of the list
                    FormParMenu.Instance.SetIndex(this.skladniki.Count - 5, 0);
                    return false;
                case ECatalogActions.CatActionDeleteAll:
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) != DialogResult.OK)
                        break;

                    skladniki.Clear();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Exit is always offered; Add and DeleteAll appear only while editing is allowed.
        /// </summary>
        public ECatalogActions CatalogActions
        {
            get
            {
                ECatalogActions ret = ECatalogActions.CatActionExit;
                if (allowEdit)
                    ret |= ECatalogActions.CatActionAdd | ECatalogActions.CatActionDeleteAll;

                return ret;
            }
        }

        public EItemSize ImagesSize
        {
            get { return EItemSize.Small; }
        }

        /// <summary>
        /// Negative or past-the-end indexes give id 0; other ids come from the ingredient itself.
        /// </summary>
        public uint GetId(int index)
        {
            if (index < 0)
                return 0;

            if (index < skladniki.Count)
            {
                return skladniki[index].GetId(index);
            }
            return 0;
        }

        public string GetIndexName(int index)
        {
            return null;
        }

        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        public Color ItemColor
        {
            get { return Color.Empty; }
            set { }
        }

        #endregion

        #region IRecord Members

        /// <summary>
        /// A negative index asks for the list header, so the localized title is returned; past the
        /// end gives an empty string.
        /// </summary>
        public string GetName(int index)
        {
            if (index < 0)
                return Txt.Get(Etxt.uniwSkladniki);     //"Składniki"

            if (index < skladniki.Count)
                return skladniki[index].GetName(index);
            return "";
        }

        public string GetValue(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return null;

            return skladniki[index].GetValue(index);
        }

        public System.Drawing.Image GetImage(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return null;

            return skladniki[index].GetImage(index);
        }

        public System.Drawing.Image GetImageValue(int index)
        {
            return null;
        }

        public bool Action(ERecordActions action, int index)
        {
            return false;
        }

        /// <summary>
        /// Read-only lists offer only Open; editable lists offer Edit and Remove, and Edit is the
        /// default action below.
        /// </summary>
        public ERecordActions RecordActions
        {
            get
            {
                if (!allowEdit)
                    return ERecordActions.Open;

                return ERecordActions.Edit | ERecordActions.Remove;
            }
        }

        public ERecordActions DefaultRecordAction
        {
            get
            {
                if (!allowEdit)
                    return ERecordActions.Open;

                return ERecordActions.Edit;
            }
        }

        public bool IsEnabled
        {
            get { return true; }
            set { }
        }

        #endregion

        /// <summary>
        /// New ingredients are always of the manual-dosing type. The index is clamped to 0..Count,
        /// so -3 inserts at the front and Count+4 appends. The new item's edit action opens right
        /// away. Returns false only when Create yields null.
        /// </summary>
        public bool AddNewSkladnik(int index)
        {
            SkladnikProstyTyp sklTyp = SkladnikProstyTyp.DozujRecznie;
            SkladnikProsty skl = SkladnikProsty.Create(sklTyp, this);//Instancja
            if (skl != null)
            {
                if (index < 0)
                    index = 0;
                else if (index > skladniki.Count)
                    index = skladniki.Count;
                this.skladniki.Insert(index, skl);

                skl.Action(ERecordActions.Edit, index);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Invalid indexes are ignored silently.
        /// </summary>
        public void DeleteSkladnik(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return;

            skladniki.RemoveAt(index);
        }

        //To oblicza całkowitą masę dla pojedynczej szarży zwiększa wartośc MasaCalkowitareceptury
        public void CheckTotalProgress()
        {
            // Reset first, so an exception below leaves the total at 0 and not at a partial sum.
            G.RecepturaProsta.MasaCalkowitareceptury = 0d;
            try
            {
                var dev = Pue7Device.Instance;
                double total = 0d;

                for (int i = 0; i < skladniki.Count; i++)
                {
                    // Each nominal mass is converted from its target platform's calibration unit
                    // into platform 0's unit before summing. For example, a factor of 0.001 turns
                    // 500 into 0.5.
                    double sklMult = UnitManager.GetMultiply(this.GetUnitForPlatform(skladniki[i].PlatformaDocelowa), dev[0].CalibrUnit);
                    total += skladniki[i].MasaNominalna * sklMult;
                }

                G.RecepturaProsta.MasaCalkowitareceptury = total;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Platforma1..4 map to devices 0..3; any other value falls back to device 0.
        /// </summary>
        private Unit GetUnitForPlatform(ESkladnikPlatform platformaDocelowa)
        {
            var dev = Pue7Device.Instance;
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1:
                    return dev[0].CalibrUnit;
                case ESkladnikPlatform.Platforma2:
                    return dev[1].CalibrUnit;
                case ESkladnikPlatform.Platforma3:
                    return dev[2].CalibrUnit;
                case ESkladnikPlatform.Platforma4:
                    return dev[3].CalibrUnit;
                default:
                    return dev[0].CalibrUnit;
            }
        }

        //Method returns platform's range in proper unit 
        private double GetMaxWeightForPlatform(ESkladnikPlatform platformaDocelowa)
        {
            var dev = Pue7Device.Instance;
            switch (platformaDocelowa)
            {
                case ESkladnikPlatform.Platforma1:
                    return dev[0].Range;
                case ESkladnikPlatform.Platforma2:
                    return dev[1].Range;
                case ESkladnikPlatform.Platforma3:
                    return dev[2].Range;
                case ESkladnikPlatform.Platforma4:
                    return dev[3].Range;
                default:
                    return dev[0].Range;
            }
        }

        //Ustalam zgrubne "granice", niestety musze ominac ustawienia jednostek z modutu wagowego ze względu na multiply.
        //Wejsciem jest nominalna dla skladnika, jednostka skladnika, platforma docelowa.
        //Uzywam wlasnego sposobu przeliczania jednostek i wag na ta potrzebe w tej funkcji.
        //By uniknac zacięcia, zaokrąglam wage w górę o zakres takty (o połowę w jedną i w drugą stronę). 
        //Powoduje to, że algorytm szuka wagi w całym zakresie i w przypadku braku zacięcia lecą komunikaty inforacyjne w kodzie.
        private void SprawdzMinMaxNominalna(RecepturaProstaPlatformyState state, double min, double max, double masaNominalna, ESkladnikPlatform platformaDocelowa, ETypOdchylki typOdchylki)
        {
            // Per-batch target mass is nominal × recipe multiplier ÷ batch count × overweight
            // multiplier. A batch count of 0 is treated as 1 to avoid dividing by zero.
            double mnoznik = state.RecepturaProstaState.Multiply;
            int sz = G.RecepturaProsta.Szarza;
            if (sz == 0)
                sz = 1;
            double masa = masaNominalna * mnoznik / sz * WorkModeRecepturyProste.MnoznikPrzewazki;
            // Margin of half a scale division, added on each side of the window after the raw
            // limits are stored.
            double margines = state.module.Div1Double / 2;
            // By default min and max are percentages of the nominal; with Jednostkowa they are
            // absolute amounts. Example: nominal 100, min 2 %, all multipliers 1 gives 98; with
            // Jednostkowa and min 5 it gives 95.
            var minimalna = (masaNominalna - masaNominalna * (min / 100)) * mnoznik / sz * WorkModeRecepturyProste.MnoznikPrzewazki;
            if (typOdchylki == ETypOdchylki.Jednostkowa)
                minimalna = (masaNominalna - min) * mnoznik / sz * WorkModeRecepturyProste.MnoznikPrzewazki;
            // The unwidened limit is published; only the local copy gets the margin. With a
            // division of 0.01, 98 becomes 97.995 locally.
            WorkModeRecepturyProste.Min = minimalna;
            if (minimalna > 0)
            {
                minimalna -= margines;
            }
            // Example: nominal 100, max 3 % gives 103; the margin from the example above widens it
            // to 103.005.
            var maksymalna = (masaNominalna + masaNominalna * (max / 100)) * mnoznik / sz * WorkModeRecepturyProste.MnoznikPrzewazki;
            if (typOdchylki == ETypOdchylki.Jednostkowa)
                maksymalna = (masaNominalna + max) * mnoznik / sz * WorkModeRecepturyProste.MnoznikPrzewazki;
            WorkModeRecepturyProste.Max = maksymalna;
            if (maksymalna > 0)
            {
                maksymalna += margines;
            }

            // The first failed check below raises the fault action and shows its error on the UI
            // thread, then returns, so only one message appears. Limits equal to 0 skip the
            // comparisons that involve them.
            G.RecepturaProsta.MasaNominalna = masa;

            //pomijam zabezpieczenie dla skladnika podwojnego
            if (masa > GetMaxWeightForPlatform(platformaDocelowa) && (byte)Config.RecepturyProste.Nawazka == (byte)ESkladnikPreload.Inactive)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMasaWiekszaOdPlatformy, Pue7MessageBox.MessagoBoxImage.Error);
                }));

                return;
            }
            // A negative tolerance can put the lower limit above the target itself.
            if (minimalna > masa && minimalna != 0)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMinZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));

                return;
            } if (minimalna > maksymalna && maksymalna != 0)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMinZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));

                return;
            }

            // A lower limit of 0 or less is never widened, so a tolerance over 100 % shows up here
            // as a negative value.
            if (minimalna < 0)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMinZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));

                return;
            }

            if (maksymalna < masa && maksymalna != 0)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMaxZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));
                return;
            }

            if (maksymalna < minimalna && minimalna != 0)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMaxZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));
                return;
            }

            // The last check has no return because nothing follows it.
            if (maksymalna > GetMaxWeightForPlatform(platformaDocelowa) && (byte)Config.RecepturyProste.Nawazka == (byte)ESkladnikPreload.Inactive)
            {
                FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
                FormBase.Instance.Invoke(new InvokeDelegate(() =>
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgWarningMaxZaDuze, Pue7MessageBox.MessagoBoxImage.Error);
                }));
            }

        }

        public void Execute(object obj)
        {
            // Platform switching is locked for the whole run and unlocked at the end, including
            // after a pause breaks the loop.
            MassDisplay.AllowGlobalPlatformChanging = false;
            G.RecepturaProstaSkladnik = skladniki;
            G.RaportRecepturyProstej.liczbaSkladnikow = skladniki.Count;
            if(G.RaportRecepturyZbiorczej != null)
            {
                G.RaportRecepturyZbiorczej.liczbaSkladnikow = skladniki.Count;
            }

            // The configured batch count is saved because ByAK forces it to 1 for the run; it is
            // restored after each pass.
            int astmp = G.RecepturaProsta.Szarza;
            if (G.RecepturaProsta.typSzarzy == RecepturaProstaRecord.ESzarzaType.ByAK)
            {
                G.RecepturaProsta.Szarza = 1; //Sprawdzenie czy minimalna szarża jest nie mniejsza niż specyfikacja składników
            }
            int ileWykonac = G.RecepturaProsta.Szarza;
            WorkModeRecepturyProste.MnoznikPrzewazki = 1;

            // A batch count of 0 still runs one pass.
            if (ileWykonac == 0)
                ileWykonac = 1;

            AktualnaSzarza = 0;

            while (AktualnaSzarza < ileWykonac)
            {
                // In every mode except ByRow the counter jumps to the batch count, so after the
                // increment at the bottom the loop ends after a single pass.
                if (G.RecepturaProsta.typSzarzy != RecepturaProstaRecord.ESzarzaType.ByRow)
                {
                    AktualnaSzarza = G.RecepturaProsta.Szarza;
                }
                if (G.RecepturaProsta.TypSzarzy == RecepturaProstaRecord.ESzarzaType.ByRow)
                {
                    // ByRow shows a one-based batch number. With 3 batches the passes show 1 / 3,
                    // 2 / 3 and 3 / 3.
                    G.RecepturaProsta.NumerAktualnejSzarzy = AktualnaSzarza + 1;
                    if (G.RecepturaProsta.Szarza != 0)
                    {
                        // The message box must be created on the UI thread, so it goes through
                        // Invoke; the returned bool only satisfies the delegate type.
                        bool temp = (bool)FormBase.Instance.Invoke(new TextBoxDelegate(() =>
                        {
                            Pue7MessageBox.ShowSingle($"{Txt.Get(Etxt.paramSzarza)}:  {AktualnaSzarza + 1} / {G.RecepturaProsta.Szarza}", 3000);
                            return true;
                        }));
                    }
                }
                else if (G.RecepturaProsta.typSzarzy == RecepturaProstaRecord.ESzarzaType.ByAK)
                {
                    AktualnaSzarza = G.RecepturaProsta.Szarza;
                }

                RecepturaProstaPlatformyState state = null;
                try
                {
                    // A null or wrong-type argument makes the first use of state throw. The catch
                    // below logs it, and the after-pass block is skipped.
                    state = obj as RecepturaProstaPlatformyState;
                    this.SkladnikState = state;
                    int skladniki_cnt = skladniki.Count;
                    //SKALIBRUJ WSZYSTKIE DLA SZARŻY
                    CheckTotalProgress();

                    for (int i = 0; i < skladniki_cnt; i++)
                    {

                        // Ingredients with zero nominal mass are marked done up front, so the
                        // dosing loop never selects them.
                        if (skladniki[i].MasaNominalna == 0)
                        {
                            skladniki[i].completed = true; //Pominięcie skladników o masie 0
                        }
                        else
                        {
                            // The check returns nothing, so this loop goes on to the next
                            // ingredient whatever it reports.
                            SprawdzMinMaxNominalna(state, skladniki[i].Min, skladniki[i].Max, skladniki[i].MasaNominalna, skladniki[i].PlatformaDocelowa, skladniki[i].TypOdchylki);
                        }
                    }
                    // Each round doses one ingredient and repeats until every ingredient is done,
                    // or until Abort or Pauza is set.
                    do
                    {
                        if (state.Abort)
                            break;

                        if (state.Pauza)
                            break;

                        // Steps over completed ingredients in the direction set by
                        // NastepnySkladnik, wrapping at both ends. At most one full lap is taken,
                        // so the loop ends even when all are done. An empty list makes this index
                        // throw, and the catch logs it.
                        int kroki = 0;
                        while (skladniki[SkladnikAktualny].completed && kroki++ < skladniki_cnt)
                        {
                            if (G.RecepturaProsta.NastepnySkladnik)
                                ++SkladnikAktualny;
                            else
                                --SkladnikAktualny;

                            if (SkladnikAktualny < 0)
                                SkladnikAktualny = skladniki_cnt - 1;

                            if (SkladnikAktualny >= skladniki_cnt)
                                SkladnikAktualny = 0;
                        }

                        // After a full lap without finding work, every ingredient is done.
                        if (skladniki[SkladnikAktualny].completed)
                            break;

                        state.SkladnikAktualny = skladniki[SkladnikAktualny];

                        // Shows the one-based position, for example "3/5" for index 2 of five
                        // ingredients.
                        state.UpdateTextReceptura(string.Format("{0}/{1}", SkladnikAktualny + 1, skladniki_cnt, state.SkladnikAktualny.ShortName));

                        if (!state.SkladnikAktualny.completed)
                            state.SkladnikAktualny.Execute(state);

                        // Delegates and ingredient text left over from the finished ingredient are
                        // cleared before the next one is chosen.
                        state.ClearDelegates();
                        state.UpdateTextSkladnik("");

                        //przewaga: składnik, który powoduje nie wykonywania żadnego innego powinien przerwać sekwencję/
                        // Wystąpiono przewagę dla składnika, należy zresetować wszystkie oprócz składnika.
                        if (skladniki[SkladnikAktualny].Przewazka == true)
                        {
                            // After an overweight, all other ingredients are marked unfinished, so
                            // they are dosed again. The flag is then cleared so this reset happens
                            // only once.
                            for (int i = 0; i < this.skladniki.Count; i++)
                            {
                                if (i != SkladnikAktualny)
                                {
                                    skladniki[i].completed = false;
                                }
                                
                            }
                            
                            skladniki[SkladnikAktualny].Przewazka = false;
                        }
                        bool isAllCompleted = true;
                        for (int i = 0; i < skladniki_cnt; i++)
                        {
                            if (skladniki[i].completed == false)
                            {
                                // While any ingredient is still open, later selection goes
                                // forward.
                                G.RecepturaProsta.NastepnySkladnik = true;
                                isAllCompleted = false;
                            }
                        }

                        if (isAllCompleted)
                            break;

                    } while (true);
                }
                catch (Exception exc)
                {
                    Pue7Util.AddExceptionToErrorLog(exc);
                }

                if (state != null)
                {
                    state.UpdateTextReceptura(Txt.Get(Etxt.msgZakonczona));

                    // Abort moves the counter to the batch count, so no further batch runs.
                    if (state.Abort)
                    {
                        AktualnaSzarza = G.RecepturaProsta.Szarza;
                    }

                    // After a pause, the progress flags and Nawazka are kept so the next call
                    // resumes; otherwise every ingredient is reset for the next batch or run.
                    if (state.Pauza == false)
                    {
                        int skladniki_cnt = skladniki.Count;
                        for (int i = 0; i < skladniki_cnt; i++)
                        {
                            skladniki[i].completed = false;
                            skladniki[i].Nawazka = 0;
                            skladniki[i].ActualSzarza = 1;
                        }
                    }
                    WorkModeRecepturyProste.MnoznikPrzewazki = 1;
                    // The state is flagged completed when paused or when this pass reached the last batch.
                    if (state.Pauza || AktualnaSzarza + 1 >= G.RecepturaProsta.Szarza)
                    {
                        state.Completed = true;
                    }
                    state.SkladnikAktualny = null;
                    G.Wazenie.skladnikRecznie = ENoYes.No;
                    // Restored on each pass, so the ByAK override of 1 never outlives the run.
                    G.RecepturaProsta.Szarza = astmp; //Sprawdzenie czy minimalna szarża jest nie mniejsza niż specyfikacja składników
                    // A pause ends the batch loop with SkladnikAktualny unchanged; otherwise the
                    // next batch starts from the first ingredient.
                    if (state.Pauza)
                        break;
                    SkladnikAktualny = 0;
                }

                AktualnaSzarza++;
            }
            MassDisplay.AllowGlobalPlatformChanging = true;
        }



        /// <summary>
        /// Returns bool so the result of FormBase.Instance.Invoke can be cast when a message box is
        /// shown from the dosing thread.
        /// </summary>
        private delegate bool TextBoxDelegate();
        /// <summary>
        /// Used to run the error message boxes in SprawdzMinMaxNominalna through
        /// FormBase.Instance.Invoke.
        /// </summary>
        private delegate void InvokeDelegate();
    }
}
