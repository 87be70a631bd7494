/*
 * Runs the simple-recipe work mode. WorkModeRecepturyProste binds operator actions to handlers and
 * passes process work to one RecepturaProstaState. Start builds one RecepturaProstaPlatformyState
 * for each recipe platform that has ingredients and runs platform.Execute for each on the thread
 * pool. Workers report weighings through AddSkladnik, which moves them onto the form's thread.
 * UpdateTextData polls UpdateState, which saves the cycle's report and weighings once every
 * platform state is Completed and then starts the next cycle or closes the collective report.
 * MasaSkladnikaProstego carries one ingredient's mass into a weighing record, and Statistics pairs
 * two SingleStatistic accumulators, Z and ZZ, with a per-product store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Threading;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// Work mode for simple recipes. It holds no process data itself; every button, bargraph and
    /// InProcess query is forwarded to the single RecepturaProstaState in state.
    /// </summary>
    class WorkModeRecepturyProste : WorkMode
    {
        static public double Max;
        static public double Min;
        static public double MnoznikPrzewazki;

        /// <summary>
        /// The only process coordinator this mode uses; InProcess and SubModInProcess both read it.
        /// </summary>
        public RecepturaProstaState state = new RecepturaProstaState();
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed mode instance.
        /// </summary>
        static public WorkModeRecepturyProste Instance;
         /// <summary>
         /// ActionPauza is bound to Stop, so it takes the same confirm-then-abort path as
         /// ActionStop. The three selection actions differ only in the ESelectType passed to the
         /// recipe menu.
         /// </summary>
         public WorkModeRecepturyProste(FormBase form) : base(form, Etxt.enumReceptury)
        {
            Instance = this;

            AddAction(EAction.ActionStart, Start);
            AddAction(EAction.ActionStop, Stop);
            AddAction(EAction.ActionAwaria, Awaria);
            AddAction(EAction.ASelectReceptura, () => { SelectRecepture(ESelectType.Standard); });
            AddAction(EAction.ASelectRecepturaByName, () => { SelectRecepture(ESelectType.ByName); });
            AddAction(EAction.ASelectRecepturaByCode, () => { SelectRecepture(ESelectType.ByCode); });
            AddAction(EAction.APrintSticker, () => { state.PrintPressed(); });
            AddAction(EAction.ActionPauza, Stop);
            AddAction(EAction.NawazkaReczna, () => { state.NawazkaRecznaPressed(); });
            AddAction(EAction.SkladnikDoPrzodu, () => { state.SkladnikDoPrzoduPressed(); });
            AddAction(EAction.SkladnikDoTylu, () => { state.SkladnikDoTyluPressed(); });
            AddAction(EAction.SelectSkladnik, () => { SelectSkladnik(); });
        }

        public override Pue7.EAction GetAction(EActionSource source)
        {
            return base.GetAction(source);
        }

        /// <summary>
        /// Does nothing in this mode; weighings here are recorded through
        /// RecepturaProstaState.AddSkladnik and AddSkladnikDoWazen.
        /// </summary>
        protected override void CalculateNewWeight()
        {
            
        }

        /// <summary>
        /// Forwarded to the active platform's ScannerUsed delegate, and ignored when no process is
        /// running.
        /// </summary>
        public void UseScanner()
        {
            state.ScannerUsed();
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersRecepturyProste();
        }

        /// <summary>
        /// Both limits count as OK. With min=10 and max=12, a value of 10 or 12 sets OkNoStab, and
        /// 9.9 sets MinNoStab. The Stab variants also need a stable reading. The mask and state
        /// arguments are not touched here.
        /// </summary>
        protected override void UpdateOutStates(ref BargrafData data, ref int mask, ref int state)
        {
            // wartosc min/max sa zdefinowane wewnatrz receptury proste
            bool stab = G.Pomiar.IsStab;
            bool min = data.value < data.min;
            bool ok = (data.value >= data.min) && (data.value <= data.max);
            bool max = data.value > data.max;
            SetOutFuncState(EOutFunc.MinNoStab, min);
            SetOutFuncState(EOutFunc.MinStab, min && stab);

            SetOutFuncState(EOutFunc.OkNoStab, ok);
            SetOutFuncState(EOutFunc.OkStab, ok && stab);

            SetOutFuncState(EOutFunc.MaxNoStab, max);
            SetOutFuncState(EOutFunc.MaxStab, max && stab);
        }

        protected override void PrepareBargrafData(out BargrafData data)
        {
            this.state.PrepareBargrafData(out data);
        }

        /// <summary>
        /// One reused buffer; UpdateTextData empties it with Length = 0 on every refresh.
        /// </summary>
        StringBuilder str = new StringBuilder(256);
        /// <summary>
        /// Besides refreshing the display, this call drives process completion, because UpdateState
        /// runs here. Side 1 shows a status message followed by pattern [1]; sides 0 and 2 show
        /// only their formatted patterns.
        /// </summary>
        protected override void UpdateTextData()
        {
            // Runs before InProcess is read, so a process that has just completed already shows
            // the start prompt on this same refresh.
            state.UpdateState();
            
            str.Length = 0;
            if (InProcess)
            {
                str.Append(Txt.Get(Etxt.msgProcesWRealizacji));
            }
            else
            {
                str.Append(Txt.Get(Etxt.msgRozpocznijProcesRecept));
            }
            str.Append(Var.Format(Config.Display.WzorzecWyswietlaniaRecepturyProste[1]));
            form.UpdateTextDataSides(str.ToString(), 1);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaRecepturyProste[0]), 0);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaRecepturyProste[2]), 2);
            
            FormBase.Instance.RefreshLabels();
        }

        /// <summary>
        /// True while at least one platform state is still listed, from StartPojedynczegoCyklu
        /// until UpdateState clears the list.
        /// </summary>
        public override bool InProcess
        {
            get { return state.InProcess;  }
        }
        
        /// <summary>
        /// Czy jakiś tryb używa aktualnie zważonej masy
        /// </summary>
        /// <param name="smIdx">na którym trybie zważenie się skończyło</param>
        /// <returns></returns>
        public override bool SubModInProcess(int smIdx)
        {
            // smIdx is ignored; any running recipe process counts as using the weighed mass.
            return state.InProcess;
        }

        private void Start()
        {
            // Starting requires operator permission; without it a short message is shown and
            // nothing changes.
            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);                
                return;
            }
            state.Start();
        }

        private void Stop()
        {
            // Outside a process there is nothing to stop, so no confirmation is asked.
            if (!InProcess)
            {
                return;
            }

            if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                Awaria();                
            }
        }

        /// <summary>
        /// Sets Abort on every worker, then lowers liczbaCykli to the current cycle so no further
        /// cycle starts. Example: aborting cycle 2 of 5 sets liczbaCykli to 2. When the workers
        /// complete, UpdateState finds numerCyklu &lt; liczbaCykli false and takes the final
        /// branch, which closes the collective report.
        /// </summary>
        private void Awaria()
        {
            state.Stop();   
            RecepturaProstaState.liczbaCykli = RecepturaProstaState.numerCyklu;
        }

        /// <summary>
        /// Only sets Pauza on each worker. When such a process completes, UpdateState keeps the
        /// weighing buffer and the current report instead of saving them.
        /// </summary>
        private void Pause()
        {
            state.Pause();   
        }       
        
        #region Wybór receptury
        /// <summary>
        /// Stores the chosen record in the global that Start and StartPojedynczegoCyklu read.
        /// </summary>
        private void RecepturaSelected(RecepturaProstaRecord record)
        {
            G.RecepturaProsta = record;
        }

        /// <summary>
        /// Selection is refused while running, so the recipe that the platform workers use cannot
        /// be replaced underneath them.
        /// </summary>
        private void SelectRecepture(ESelectType type)
        {
            if (InProcess)
            {
                return;
            }

            if (!G.CheckPermission(Config.Permission.SelectBazaReceptur))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);                
                return;
            }

            G.dbReceptury.OpenMenuForSelect(record => { RecepturaSelected(record); }, type);            
        }        
        #endregion

        #region Wybór składnika
        /// <summary>
        /// Opens the first platform of the running recipe in the parameter menu with editing
        /// disabled; outside a process it does nothing.
        /// </summary>
        private void SelectSkladnik()
        {
            if (!InProcess)
            {
                return;
            }
            var record = G.RecepturaProsta.platformy[0];
            record.AllowEdit = false;
            FormParMenu.OpenMenu(record);
        }

        /// <summary>
        /// Builds a menu entry whose Open action replaces the form's mode with a new mode of the
        /// given kind and closes the menu. When the logged-in operator has automatModeNOYES set to
        /// Yes, that mode is also saved as the operator's automatMode.
        /// </summary>
        protected IRecord CreateSkladnik(Etxt modeName, EMode mode)
        {
            var record = new StdRecord(modeName, ERecordActions.Open);
            record.ActionEvent += (action, index) =>
            {
                var m = WorkMode.CreateMode(mode, form);
                form.Mod = m;
                if (G.Oper != null && G.Oper.automatModeNOYES == ENoYes.Yes)
                {
                    G.Oper.automatMode = mode;
                    G.dbOper.SaveChanges();
                }
                FormParMenu.CloseMenu();
                return false;
            };

            return record;
        }
        #endregion
    }


    /// <summary>
    /// Coordinates one recipe run across platforms. The cycle counters and the weighing buffer are
    /// static, so they are shared by every instance.
    /// </summary>
    public class RecepturaProstaState
    {
        public double nawazkareczna;
        /// <summary>
        /// Set by Start from the operator dialog, or to 1 when PytajOMnoznik is not Yes; also
        /// copied to the recipe as MnozkikReceptury.
        /// </summary>
        private double mnoznik;
        /// <summary>
        /// Number of cycles to run, at least 1. Awaria lowers it to stop the cycle loop early.
        /// </summary>
        public static int liczbaCykli = 0;
        /// <summary>
        /// 1-based number of the current cycle; UpdateState raises it until it reaches liczbaCykli.
        /// </summary>
        public static int numerCyklu = 0;
        public static int numerSzarzy = 0;

        public int outputs = 0; //maska bitowa przypisana do wyjść
        int flags = 0;          //maska bitowa przypisana do flag

        /// <summary>
        /// One entry for each recipe platform with ingredients, in platform order. A non-empty list
        /// is what InProcess reports as a running process.
        /// </summary>
        List<RecepturaProstaPlatformyState> statesList = new List<RecepturaProstaPlatformyState>(4);
        /// <summary>
        /// Weighing records of the current cycle. They are written to dbWazenia only when
        /// UpdateState saves the cycle report.
        /// </summary>
        public static List<WazenieRecord> wazenia = new List<WazenieRecord>();

        /// <summary>
        /// Binds the delegate that AddSkladnik passes to form.Invoke to re-run itself on the form's
        /// thread.
        /// </summary>
        public RecepturaProstaState()
        {
            this.AddSkladnikFunc = AddSkladnik;
        }

        public bool InProcess
        {
            get { return statesList.Count > 0; }
        }

        /// <summary>
        /// The button handlers below all follow one pattern: ignore the call when idle, otherwise
        /// call the active platform's delegate if the worker has assigned one.
        /// </summary>
        public void NawazkaRecznaPressed()
        {
            if (!InProcess)
            {
                return;
            }

            RecepturaProstaPlatformyState state =  GetStateForActivePlatform();
            // The delegate is null until the platform worker assigns it, so a press before that is
            // dropped.
            if (state.NawazkaPressed != null)
            {
                state.NawazkaPressed();
            }
        }

        public void ScannerUsed()
        {
            if (!InProcess)
            {
                return;
            }

            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            if (state.ScannerUsed != null)
            {
                state.ScannerUsed();
            }
        }

        public void SkladnikDoPrzoduPressed()
        {
            if (!InProcess)
            {
                return;
            }

            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            if (state.SkladnikDoPrzoduPressed != null)
            {
                state.SkladnikDoPrzoduPressed();
            }
        }

        public void SkladnikDoTyluPressed()
        {
            if (!InProcess)
            {
                return;
            }

            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            if (state.SkladnikDoTyluPressed != null)
            {
                state.SkladnikDoTyluPressed();
            }
        }

        /// <summary>
        /// Writes the new ingredient index into the first platform, then calls the active worker's
        /// PrzerwijSkladnik so the ingredient in progress is interrupted after the index has
        /// changed.
        /// </summary>
        public void UstawSkladnik(int index)
        {
            if (!InProcess)
            {
                return;
            }
            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            G.RecepturaProsta.platformy[0].SkladnikAktualny = index;
            if(state.PrzerwijSkladnik != null)
                state.PrzerwijSkladnik();
        }
        public void SkladnikResetNawazkaPressed()
        {
            if (!InProcess)
            {
                return; 
            }
            
            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            if (state.SkladnikResetNawazkaPressed != null)
            {
                state.SkladnikResetNawazkaPressed();
            }
        }
        public void PrintPressed()
        {
            if (!InProcess)
            {
                return;
            }

            RecepturaProstaPlatformyState state = GetStateForActivePlatform();
            if (state.PrintPressed != null)
            {
                state.PrintPressed();
            }
        }


        /// <summary>
        /// Uses the worker's bargraph data when it supplies some. Otherwise, when idle or when the
        /// delegate is unset, it returns cleared data with only stability and the active platform's
        /// range filled in.
        /// </summary>
        public void PrepareBargrafData(out BargrafData data)
        {
            if (InProcess)
            {
                RecepturaProstaPlatformyState state = GetStateForActivePlatform();
                if (state.UpdateBargrafData != null)
                {
                    state.UpdateBargrafData.Invoke(out data);
                    return;
                }
            }

            BargrafData.Clear(out data);
            data.stab = G.Pomiar.IsStab;
            data.range = MassDisplay.ActivePlatformGlobal.Range;
        }

        /// <summary>
        /// Returns statesList[0], the state of the lowest-index platform with ingredients. An empty
        /// list throws on the index, which is why every caller checks InProcess first.
        /// </summary>
        private RecepturaProstaPlatformyState GetStateForActivePlatform()
        {
            RecepturaProstaPlatformyState activePlatformState = this.statesList[0];
            return activePlatformState;
        }
        public double Multiply { get { return this.mnoznik; } }
        public double NawazkaReczna { get { return this.nawazkareczna; } }
        public int NumerCyklu { get { return numerCyklu; } }

        /// <summary>
        /// Bits set in mask take their value from state; all other bits stay as they are. Example:
        /// outputs=1010b, mask=0110b, state=0100b. The OR gives 1110b, and clearing mask &amp;
        /// ~state (0010b) gives 1100b.
        /// </summary>
        public void SetOutputs(int mask, int state)
        {
            // The lock serialises concurrent SetOutputs and SetFlags calls on this instance, which
            // may come from several platform threads.
            lock (this)
            {
                int outs = this.outputs;
                outs |= mask & state;
                outs &= ~(mask & ~state);
                this.outputs = outs;
            }
        }

        public int Outputs
        {
            get { return outputs;  }
        }

        /// <summary>
        /// Same masked update as SetOutputs, applied to the flag mask; the local variable shadows
        /// the field.
        /// </summary>
        public void SetFlags(int mask, int state)
        {
            lock (this)
            {
                int flags = this.flags;
                flags |= mask & state;
                flags &= ~(mask & ~state);
                this.flags = flags;
            }
        }
        public int Flags
        {
            get { return flags; }
        }
        
        /// <summary>
        /// Ignored while running or when no recipe is selected. Cancelling either dialog returns
        /// before any platform starts, although the recipe totals have already been zeroed by then.
        /// </summary>
        public void Start()
        {
            if (InProcess)
            {
                return;
            }
            
            if(G.RecepturaProsta == null)
            {
                Pue7MessageBox.Show(Etxt.msgNieWybranoReceptury);
                return;
            }
            //zerowanie salda receptury
            G.RecepturaProsta.MasaCalkowitareceptury = 0;
            G.RecepturaProsta.MasaAktualnaReceptury = 0;
            //mnożnik
            if (Config.RecepturyProste.PytajOMnoznik == ENoYes.Yes)
            {
                if (FormEdit.EditDouble(Etxt.uniwMnoznik, ref this.mnoznik, EViewFormat.None, double.Epsilon, null) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            else mnoznik = 1;
            //liczba cykli
            G.RecepturaProsta.MnozkikReceptury = mnoznik;
            // When PytajOLiczbeCykli is Yes, the operator enters the cycle count, with 1 passed as
            // the lower value; otherwise a single cycle runs.
            if (Config.RecepturyProste.PytajOLiczbeCykli == ENoYes.Yes)
            {
                if (FormEdit.EditInt(Etxt.uniwLiczbaCykli, ref liczbaCykli, false, 1, null) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            else liczbaCykli = 1;
            //liczba szarż
            G.RecepturaProsta.LiczbaCykli = liczbaCykli;
            // pętla szarż
            numerCyklu = 1;
            numerSzarzy = 1;            
            G.RecepturaProsta.NumerAktualnyCykl = numerCyklu;           
            //jeżeli mamy seryjną recepturę
            if (numerCyklu == 1 && liczbaCykli > 1 && Config.RecepturyProste.PytajOLiczbeCykli == ENoYes.Yes)
            {
                // A collective report is created only for more than one cycle entered through the
                // dialog. Its ids are reserved from the next ids of the report and weighing
                // stores; idPierwszejReceptury and idReceptury both take the next simple-recipe
                // report id.
                G.RaportRecepturyZbiorczej = new RaportRecepturyZbiorczej();
                G.RaportRecepturyZbiorczej.id = G.dbRaportyRecepturZbiorczych.GetNextId();
                G.RaportRecepturyZbiorczej.idPierwszegoWazenia = G.dbWazenia.GetNextId();
                G.RaportRecepturyZbiorczej.idPierwszejReceptury = G.dbRaportyRecepturProstych.GetNextId();
                G.RaportRecepturyZbiorczej.liczbaReceptur = liczbaCykli;
                G.RaportRecepturyZbiorczej.idReceptury = G.dbRaportyRecepturProstych.GetNextId();
                G.RaportRecepturyZbiorczej.TimeStart = DateTime.Now;
            }
            //dla pojedynczego cyklu
            StartPojedynczegoCyklu();
        }
        /// <summary>
        /// Starts one cycle: a new per-cycle report, an empty weighing buffer, cleared outputs and
        /// flags, then one worker per platform with ingredients.
        /// </summary>
        private void StartPojedynczegoCyklu()
        {
            RaportRecepturyProstej raport = new RaportRecepturyProstej();
            raport.TimeStart = DateTime.Now;
            raport.idOper = G.Wazenie.idOper;
            raport.idKontrah = G.Wazenie.idKontrah;
            raport.idReceptury = G.RecepturaProsta.id;
            // dbWazenia is flushed before its next id is read into idPierwszegoWazenia.
            G.dbWazenia.Flush();
            raport.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            G.RaportRecepturyProstej = raport;
            wazenia.Clear();
            outputs = 0;
            flags = 0;
                       
            RecepturaProstaRecord receptura = G.RecepturaProsta;
            // Example: three platforms with counts 5, 0 and 2 produce states with Index 0 and 2.
            // Index is therefore the platform position, not the list position, and platform 0's
            // state is the active one.
            for (int i = 0; i < receptura.platformy.Length; i++)
            {
                RecepturaProstaPlatformy platform = receptura.platformy[i];
                if (platform.Count > 0)
                {                    
                    RecepturaProstaPlatformyState state = new RecepturaProstaPlatformyState(i,this);
                    statesList.Add(state);
                    // Each platform runs its own Execute on a thread-pool thread, receiving its
                    // state object. The workers report back through the state's flags and
                    // delegates, and through AddSkladnik.
                    ThreadPool.QueueUserWorkItem(platform.Execute, state);
                }
            }
        }

        /// <summary>
        /// Only asks the workers to stop. The states stay listed until each worker sets Completed
        /// and UpdateState clears the list. The current report is marked Przerwany.
        /// </summary>
        public void Stop()
        {
            foreach (RecepturaProstaPlatformyState state in statesList)
            {
                state.Abort = true;
            }

            if (G.RaportRecepturyProstej != null)
                G.RaportRecepturyProstej.status |= EStatusRecepturyProstej.Przerwany;
        }

        public void Pause()
        {
            foreach (RecepturaProstaPlatformyState state in statesList)
            {
                state.Pauza = true;
            }
        }

        /// <summary>
        /// Polled from UpdateTextData. Nothing happens until every listed platform state is
        /// Completed. After that, a cycle that has weighings and was not paused is saved, and then
        /// either the next cycle is offered or the run is closed.
        /// </summary>
        public void UpdateState()
        {
            if (statesList.Count > 0)
            { // trwa proces ważenia
                bool completed = true;
                bool pause = false;
                bool abort = false;
                foreach (RecepturaProstaPlatformyState state in statesList)
                {
                    completed &= state.Completed;
                    if (state.Pauza)
                    {
                        pause = true;
                    }
                    if (state.Abort)
                    {
                        abort = true;
                    }
                }

                if (completed)
                { // proces zakończony
                    var raport = G.RaportRecepturyProstej;
                    raport.TimeStop = DateTime.Now;
                    // A paused or empty cycle writes nothing to the databases.
                    if (wazenia.Count > 0 & !pause)
                    {
                        if (G.RaportRecepturyZbiorczej != null)
                        {
                            G.RaportRecepturyZbiorczej.liczbaWazen += wazenia.Count;
                            G.RaportRecepturyZbiorczej.suma += G.RaportRecepturyProstej.suma;
                        }
                        
                        //przepisanie raportu do listy raportów receptur prostych
                        G.dbRaportyRecepturProstych.Add(raport);

                        //przepisanie zżarzonych ważeń do listy ważeń
                        foreach (WazenieRecord record in wazenia)
                        {
                            // Each buffered weighing is linked to the report before it is stored,
                            // so it is stored with raport.id.
                            record.idRaportuReceptProstej = raport.id;
                            G.dbWazenia.Add(record);
                        }

                        G.dbRaportyRecepturProstych.Flush();
                        G.dbWazenia.Flush();
                        // drukowanie raportu receptur prostych wg ustawień
                        if (Config.RecepturyProste.DrukujRaport == ENoYes.Yes)
                        {
                            for (int printerIdx = 0; printerIdx < 3; printerIdx++)
                            {
                                // IndexDrukarki holds one byte per printer index 0 to 2. For
                                // printerIdx 1 the byte is (IndexDrukarki >> 8) & 0xFF, and the
                                // report prints there only when that byte equals EPrinter.Zebra.
                                if (((raport.IndexDrukarki >> (printerIdx * 8)) & 0xFF) == (int)EPrinter.Zebra)
                                {                                    
                                    Printer.Print(
                                    raport.PerformPrint(false, Config.Printer[printerIdx]), printerIdx);
                                }                                
                            }
                        }
                    }
                    // After a pause the buffered weighings and the current report are kept, while
                    // the platform states are always cleared.
                    if (!pause)
                    {
                        wazenia.Clear();
                        G.RaportRecepturyProstej = null;
                    }
                    statesList.Clear();
                    outputs = 0;
                    flags = 0;

                    //zwiekszenie aktualnej szarży oraz wyświetlenie komunikatu o jej zakończeniu
                    if (numerCyklu < liczbaCykli)
                    {
                        numerCyklu++;
                        G.RecepturaProsta.NumerAktualnyCykl = numerCyklu;
                        string msg = string.Format("{0}:  {1} / {2}", Txt.Get(Etxt.uniwNumerCyklu), numerCyklu, liczbaCykli);
                        if (Pue7MessageBox.Show(msg, MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                        {
                            StartPojedynczegoCyklu();
                        }
                    }
                    else
                    {
                        // The completion message is skipped when any platform was aborted. A
                        // collective report, if one exists, gets its stop time and is saved.
                        if (!abort)
                            Pue7MessageBox.Show(Txt.Get(Etxt.msgProcesZakonczony), 5000);
                        if (G.RaportRecepturyZbiorczej != null)
                        { // zakończenie pętli
                            G.RaportRecepturyZbiorczej.TimeStop = DateTime.Now;
                            G.dbRaportyRecepturZbiorczych.Add(G.RaportRecepturyZbiorczej);
                            G.dbRaportyRecepturZbiorczych.Flush();
                            G.RaportRecepturyZbiorczej = null;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Appends each platform's recipe and ingredient text, in list order.
        /// </summary>
        public void ToStringBuilder(StringBuilder str)
        {
            foreach (RecepturaProstaPlatformyState state in statesList)
            {
                str.Append(state.ToString());
            }
        }

        delegate void AddSkladnikDelegate(MasaSkladnikaProstego masa);
        /// <summary>
        /// Runs on the caller's thread with a record supplied by the caller. It adds the mass to
        /// the current report's suma and weighing count, then buffers the record.
        /// </summary>
        public void AddSkladnikDoWazen(MasaSkladnikaProstego masa, WazenieRecord record)
        {
            FormBase form = FormBase.Instance;
            masa.UpdateWazenie(record, ref G.RaportRecepturyProstej.suma);

            G.RaportRecepturyProstej.liczbaWazen++;
            wazenia.Add(record);
        }

        AddSkladnikDelegate AddSkladnikFunc;

        /// <summary>
        /// Called from worker threads. Off the form's thread it re-enters itself synchronously
        /// through form.Invoke. On that thread it clones G.Wazenie as the base record, updates the
        /// report totals and buffers the record.
        /// </summary>
        public void AddSkladnik(MasaSkladnikaProstego masa)
        {
            FormBase form = FormBase.Instance;
            if (form.InvokeRequired)
            {
                form.Invoke(this.AddSkladnikFunc, masa);
            }
            else
            {
                WazenieRecord record = G.Wazenie.Clone();
                masa.UpdateWazenie(record, ref G.RaportRecepturyProstej.suma);

                G.RaportRecepturyProstej.liczbaWazen++;
                wazenia.Add(record);
            }
        }
    }

    /// <summary>
    /// Shared between one platform worker and the form. The worker fills in the delegates and sets
    /// Completed, while the form side sets Pauza and Abort.
    /// </summary>
    public class RecepturaProstaPlatformyState
    {       
        public IWeighingModule module;
        public readonly RecepturaProstaState RecepturaProstaState;
        public bool Completed;
        public bool Pauza;
        public bool Abort;
        public SkladnikProsty SkladnikAktualny;
        public int Index;

        public RecepturaProstaPlatformyState(int index, RecepturaProstaState state)
        {
            Index = index;
            this.RecepturaProstaState = state;
            // The platform index is also used as the device index in Pue7Device.Instance.
            this.module = Pue7Device.Instance[index];
        }

        #region Delegaty
        public delegate void UpdateBargrafDataDelegate(out BargrafData data);
        public UpdateBargrafDataDelegate UpdateBargrafData;
        public VoidVoidDelegate PrintPressed; // drukowanie etykiety
        public VoidVoidDelegate NawazkaPressed; // wysłanie NawazkaReczna
        public VoidVoidDelegate ScannerUsed;
        public VoidVoidDelegate SkladnikDoPrzoduPressed;
        public VoidVoidDelegate SkladnikDoTyluPressed;
        public VoidVoidDelegate PrzerwijSkladnik;       
        public VoidVoidDelegate SkladnikResetNawazkaPressed;
        #endregion

        string textReceptura = "";
        public void UpdateTextReceptura(string text)
        {
            // The text is stored formatted through "{0}"; ToString puts it before the ingredient
            // text.
            textReceptura = string.Format("{0}", text);
        }

        string textSkladnik = "";
        public void UpdateTextSkladnik(string text)
        {
            textSkladnik = text;
        }

        public override string ToString()
        {
            string txt = textReceptura + textSkladnik;
            return txt;
        }

        /// <summary>
        /// Resets only the bargraph and print delegates; the other handlers stay assigned.
        /// </summary>
        public void ClearDelegates()
        {
            UpdateBargrafData = null;
            PrintPressed = null;
        }
    }

    /// <summary>
    /// Holds one weighed ingredient: its mass, target, product, platform, position, code and the
    /// masaNawazki value. UpdateWazenie writes these into a weighing record.
    /// </summary>
    public class MasaSkladnikaProstego
    {
        public readonly Gross Masa; 
        double masaZadana;
        uint idTowaru;
        byte nrPlatformy;
        int nrSkladnika;
        String16 kodSkladnika;
        double masaNawazki;

        public MasaSkladnikaProstego(ref Gross mass, double masaZadana,uint idTowaru,
            byte nrPlatformy, int nrSkladnika, string kodSkladnika, double masaNawazki)
        {
            this.Masa = mass;
            this.masaZadana = masaZadana;
            this.idTowaru = idTowaru;
            this.nrPlatformy = nrPlatformy;
            this.nrSkladnika = nrSkladnika;
            this.kodSkladnika.Text = kodSkladnika;
            this.masaNawazki = masaNawazki;
        }
        /// <summary>
        /// Adds the net calibrated value to suma after converting it to the calibration unit of
        /// device 0, so sums from every platform share one unit. Example: if GetMultiply returns
        /// 0.001 for a net value of 500, suma grows by 0.5.
        /// </summary>
        public void UpdateWazenie(WazenieRecord record, ref double suma)
        {
            suma += Masa.NetCal.Value * UnitManager.GetMultiply(Masa.NetCal.Unit, Pue7Device.Instance[0].CalibrUnit);
            record.Mass = Masa;
            record.idTowar = this.idTowaru;
            record.NrPlatformy = this.nrPlatformy;
            record.MasaZadana = masaZadana;
            record.numerSkladnika = nrSkladnika;            
            record.kodSkladnika = kodSkladnika;
            record.masaNawazki = masaNawazki;
        }               
    }
    
    public class EStatystykiTrybE : EnumEdit<EStatystykiTryb>
    {
        public static EStatystykiTrybE I = new EStatystykiTrybE();

        public EStatystykiTrybE()
            : base(new Etxt[] 
            {
                Etxt.enumGlobalne,
                Etxt.enumTowar
            })
        {
        }
        public override EStatystykiTryb Convert(uint value)
        {
            return (EStatystykiTryb)value;
        }
        public override uint Convert(EStatystykiTryb value)
        {
            return (byte)value;
        }
    }
    
    /// <summary>
    /// Holds a Z and ZZ accumulator pair. In Towar mode, the static dictionary keeps one pair per
    /// product id.
    /// </summary>
    public class Statistics
    {
        private static uint idTowaru = 0;
        public static uint IdTowar
        {
            get { return idTowaru; }
            // Only in Towar mode: the live ZENDELIO.Statistics is stored under the old id,
            // replacing any earlier entry, and then the entry for the new id is loaded or created.
            // Example: switching from 5 to 7 saves the current pair under 5 and loads 7's pair if
            // one exists. A new id of 0 gives a detached clone.
            set
            {
                if (Config.StatystykiTryb == EStatystykiTryb.Towar)
                {
                    if (idTowaru > 0)
                    {
                        if (StatystykiTowarow.ContainsKey(idTowaru))
                        {
                            StatystykiTowarow.Remove(idTowaru);
                        }
                        StatystykiTowarow.Add(idTowaru, ZENDELIO.Statistics);
                    }

                    if (value > 0)
                    {
                        // When the key is missing, TryGetValue sets the out target to null, so a
                        // fresh Statistics is assigned right after.
                        if (!StatystykiTowarow.TryGetValue(value, out ZENDELIO.Statistics))
                        {
                            ZENDELIO.Statistics = new Statistics();
                        }
                    }
                    else
                    {
                        ZENDELIO.Statistics = ZENDELIO.Statistics.Clone();
                    }
                }
                idTowaru = value;

            }
        }
        /// <summary>
        /// The id is set directly first, so the following IdTowar = 0 stores ZENDELIO.Statistics under
        /// this id and then switches to a detached copy.
        /// </summary>
        public static void InitializeIdTowar(uint id)
        {
            idTowaru = id;
            IdTowar = 0;
        }

        /// <summary>
        /// Z is built with ZZ as its statZZ, so each Z.Clear rolls Z's totals into ZZ.
        /// </summary>
        public readonly SingleStatistic Z;
        public readonly SingleStatistic ZZ;

        public Statistics()
        {
            this.ZZ = new SingleStatistic();
            this.Z = new SingleStatistic(ZZ);
        }
       
        /// <summary>
        /// The copy's Z is already linked to the copy's ZZ by the constructor; Copy then moves only
        /// the values.
        /// </summary>
        public Statistics Clone()
        {
            Statistics copy = new Statistics();
            this.Z.Copy(copy.Z);
            this.ZZ.Copy(copy.ZZ);
            return copy;
        }

        static Dictionary<uint, Statistics> StatystykiTowarow = new Dictionary<uint, Statistics>();
    }

    public class SingleStatistic : ICloneable
    {
        /// <summary>
        /// Suma wszystkich zliczonych
        /// </summary>
        private double sum;
        /// <summary>
        /// Suma wszystkich zliczonych kwadratów
        /// </summary>
        private double sumOfSquares;
        /// <summary>
        /// Najmniejszy
        /// </summary>
        private double min;
        /// <summary>
        /// Najwiekszy
        /// </summary>
        private double max;
        /// <summary>
        /// Ilość zliczeń
        /// </summary>
        private int count;
        /// <summary>
        /// zliczeń dla global
        /// </summary>
        public int globalcount; 
        /// <summary>
        /// Jeżeli <> null, to na to konto również zostanie doliczone
        /// </summary>
        private SingleStatistic statZZ;

        /// <summary>
        /// Jednostka w jakiej podana jest suma
        /// </summary>
        private Unit unit = Unit.NoUnit;

        /// <summary>
        /// Suma brutto
        /// </summary>
        private double sumBrutto;
        /// <summary>
        /// Suma wszystkich zliczonych kwadratów brutto
        /// </summary>
        private double sumOfSquaresBrutto;
        
        /// <summary>
        /// Liczniki dla progów kontroli
        /// </summary>
        private int[] licznikProgowKontroli = new int[12];

        /// <summary>
        /// Liczba ważeń
        /// </summary>
        private int _overallCount;

        public SingleStatistic()
        {
        }

        public SingleStatistic(SingleStatistic statZZ)
        {
            this.statZZ = statZZ;
        }

        /// <summary>
        /// Kopiuje dane statystyki do podanego obiektu
        /// </summary>
        /// <param name="copy"></param>
        public void Copy(SingleStatistic copy)
        {
            copy.sum = this.sum;
            copy.sumOfSquares = this.sumOfSquares;
            copy.min = this.min;
            copy.max = this.max;
            copy.count = this.count;
            copy.unit = this.unit;
            copy.globalcount = this.globalcount;
            copy.licznikProgowKontroli = this.licznikProgowKontroli;
            copy._overallCount = this._overallCount;
            
            copy.sumBrutto = this.sumBrutto;
            copy.sumOfSquaresBrutto = this.sumOfSquaresBrutto ;
        }

        /// <summary>
        /// A change to a different unit clears the statistic, rolling it into ZZ, unless no unit
        /// was set yet. Example: adding 2 and then 5 gives min 2, max 5, sum 7, sumOfSquares 29 and
        /// count 2. Every Add also raises the global counter.
        /// </summary>
        public void Add(double value, double valueBrutto, Unit unit)
        {
            if (this.unit != unit)
            {
                if (this.unit != Unit.NoUnit)
                {
                    this.Clear(); // jeżeli jednostka się zmieniła, to wyczyść statystykę
                }
                this.unit = unit;
            }
            if (count == 0)
            { // pierwszy element
                min = max = value;
            }
            else
            { // nie pierwszy
                if (value < min)
                {
                    min = value;
                }
                if (value > max)
                {
                    max = value;
                }
            }
            sum += value;
            sumOfSquares += (value * value);
            
            sumBrutto += valueBrutto;
            sumOfSquaresBrutto += (valueBrutto * valueBrutto);

            count++;
            ZENDELIO.Licznik.LicznikGlobalny++;
        }

        /// <summary>
        /// Czyści bez wykonania wydruku i doliczeń
        /// </summary>
        public void Clear()
        {
            int globalcount = ZENDELIO.Licznik.LicznikGlobalny;
            if (statZZ != null)
            {
                statZZ.Add(sum, sumBrutto, unit);
                statZZ._overallCount += count;
            }
            sum = 0;
            sumOfSquares = 0;
            min = 0;
            max = 0;
            count = 0;
            _overallCount = 0;
            
            sumBrutto = 0;
            sumOfSquaresBrutto = 0;

            ZENDELIO.Licznik.LicznikGlobalny = globalcount;
            
            for (int i = 0; i < licznikProgowKontroli.Length; ++i)
            {
                licznikProgowKontroli[i] = 0;
            }
        }

        /// <summary>
        /// For each of three printers this picks the Z template if statZZ is set, otherwise the ZZ
        /// template; a label from G.Etykiety takes precedence over the printer config. It prints
        /// liczbaEtykiet copies when that label's printer byte is Zebra or, without a label, when
        /// the config assigns the pattern.
        /// </summary>
        public void Print()
        {
            for (int printerIndex = 0; printerIndex < 3; printerIndex++)
            {
                String wzorzec;
                int liczbaEtykiet;
                bool print = false;

                if (statZZ != null)
                { //stat z
                    wzorzec = Var.Format((G.Etykiety[1] == null) 
                        ? Config.Printer[printerIndex].WzorzecWydrukuStatystykZ
                        : G.Etykiety[1].wzorzec);
                    liczbaEtykiet = Config.Ewidencja.LiczbaEtykiet[(int)EStickerType.Statystyka_Z];

                    if (G.Etykiety[(int)EStickerType.Statystyka_Z] != null)
                    {
                        print = ((G.Etykiety[(int)EStickerType.Statystyka_Z].IndexDrukarki >> (printerIndex * 8)) & 0xFF) == (int)EPrinter.Zebra;

                    }
                    else if (Config.Printer[printerIndex].PrzydzialWzorcow[(int)EWzorzecWydruku.StatystykaZ] == ENoYes.Yes)
                    {
                        print = true;
                    }
                }
                else
                { // stat zz
                    wzorzec = Var.Format((G.Etykiety[2] == null) 
                        ? Config.Printer[printerIndex].WzorzecWydrukuStatystykZZ
                        : G.Etykiety[2].wzorzec);
                    liczbaEtykiet = Config.Ewidencja.LiczbaEtykiet[(int)EStickerType.Statystyka_ZZ];
                    if (G.Etykiety[(int)EStickerType.Statystyka_ZZ] != null)
                    {
                        print = ((G.Etykiety[(int)EStickerType.Statystyka_ZZ].IndexDrukarki >> (printerIndex * 8)) & 0xFF) == (int)EPrinter.Zebra;
                    }
                    else if (Config.Printer[printerIndex].PrzydzialWzorcow[(int)EWzorzecWydruku.StatystykaZZ] == ENoYes.Yes)
                    {
                        print = true;
                    }
                }

                // wg ustawień
                for (int n = 0; n < liczbaEtykiet; n++)
                {
                    if (print)
                    {
                        Printer.Print(wzorzec, printerIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Print runs before Clear, so a combined request prints the values from before the reset.
        /// </summary>
        public void Action(EStatisticActionType type)
        {
            if ((type & EStatisticActionType.Print) != 0)
            {
                this.Print();
            }
            if ((type & EStatisticActionType.Clear) != 0)
            {
                this.Clear();
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the counter array and the statZZ link with
        /// the original.
        /// </summary>
        public object Clone()
        {
           return MemberwiseClone();
        }

        #region Właściwości

        public double Sum { get { return this.sum; } }
        public double SumBrutto { get { return this.sumBrutto; } }
        
        /// <summary>
        /// Writes sum directly, without touching count, min, max or the sums of squares that Add
        /// keeps in step.
        /// </summary>
        public double SumD { 
            get { return this.sum; }
            set { this.sum = value;  }
        }

        public double SumDBrutto
        {
            get { return this.sumBrutto; }
            set { this.sumBrutto = value; }
        }
        
        public double Min { get { return this.min; } set { this.min = value;  } }
        public double Max { get { return this.max; } set { this.max = value; } }
        public int Count { get { return this.count; } set { this.count = value;  } }
        public int OverallCount { get { return this._overallCount; } set { this._overallCount = value; } }
        /// <summary>
        /// Returns 0 for an empty statistic instead of dividing by zero.
        /// </summary>
        public double Average
        {
            get 
            { 
                if (this.count > 0) return this.sum / this.count;
                else return 0; 
            }
        }

        /// <summary>
        /// Population deviation: sqrt(mean of squares minus square of mean). Example: values 2 and
        /// 4 give 20/2 = 10 and 3² = 9, so the result is sqrt(1) = 1. An empty statistic returns 0.
        /// </summary>
        public double StandardDeviation
        {
            get
            {
                if (count > 0)
                {
                    double sumOfSquares = this.sumOfSquares / this.count;
                    double sum2 = this.sum / this.count;
                    sum2 *= sum2;
                    sumOfSquares -= sum2;
                    return Math.Sqrt(sumOfSquares);
                }
                return 0;
            }
        }

        public Unit Unit { get { return this.unit; } set { this.unit = value; } }
        public double SumOfSquares { get { return sumOfSquares; } set { sumOfSquares = value; } }
        public double SumOfSquaresBrutto { get { return sumOfSquaresBrutto; } set { sumOfSquaresBrutto = value; } }
        
        public int[] LicznikProgowKontroli { get { return this.licznikProgowKontroli; } set { licznikProgowKontroli = value; } }
        #endregion
    }
}
