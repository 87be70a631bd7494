/*
 * Provides the abstract base for the scale's operating modes. Each mode binds operator actions to
 * handlers through a byte-indexed delegate table. It reacts to barcode and card input by looking
 * up database records and copying the selection into the shared G state. It turns each new
 * measurement into bargraph data, display text and digital output states. CreateMode picks the
 * concrete mode from the program type and the requested mode, and sets ZENDELIO.Mode first so that
 * the constructor's display pattern lookup sees it. A single static traceability engine, shared by
 * every mode instance, runs a traceability process on the thread pool; while a record is selected,
 * the engine's output word is what NewMeasOnActiveDisplayReceived writes, with outputs configured
 * to measurement functions merged over it by UpdateFuncStates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using InTheHand.Net.Bluetooth;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Elnotia;

namespace Pue7
{
    /// <summary>
    /// Subclasses must implement CalculateNewWeight. It is called once per measurement, after the
    /// bargraph data and the optional continuous PC transmission and before the throttled text
    /// refresh.
    /// </summary>
    public abstract class WorkMode : IDisposable
    {
        /// <summary>
        /// Dosing settings held by value inside the Dozownik field, which lets the menu editors
        /// pass single fields by ref and change them in place. masa and masaFast are relative
        /// amounts that StartDosing turns into absolute gross targets. maska and maskaFast are
        /// output bit masks handed to the dosing module.
        /// </summary>
        public struct DozowanieParameters
        {
            public double masa;
            public double masaFast;
            public int maska;
            public int maskaFast;
            public ENoYes odwazanie;
            public ENoYes pytajOMase;
        }

        /// <summary>
        /// Filled from the selected product in TowarSelected and editable through
        /// PrepareDosingParametr. CheckDosingParams requires maska to be non-zero before Dose or
        /// the menu's start record may run.
        /// </summary>
        public DozowanieParameters Dozownik = new DozowanieParameters();        

        public readonly Etxt Name;

        protected FormBase form;
        protected int aktSubMod;
        public int ActualDisplay = 1;

        protected abstract void CalculateNewWeight();
        /// <summary>
        /// Both menu masks start at uint.MaxValue, every bit set, in the constructor. They change
        /// only through SetAccessMainMenu, which also rebuilds the menu views.
        /// </summary>
        protected uint _maskVisibleMainMenu;
        protected uint _maskAccessMainMenu;

        /// <summary>
        /// Environment.TickCount taken by OnAction just before a handler runs. It is set only when
        /// a handler is registered for the action, so actions with no handler leave it unchanged.
        /// </summary>
        public int lastOnActionTime = 0;
        /// <summary>
        /// BarCodeReaded sets this to false at its start, and any lookup that finds and applies a
        /// record sets it to true. After all SearchBarCode calls it tells whether the scan matched
        /// anything.
        /// </summary>
        public bool wybranorekord;

        private bool permitTarring = true;
        private bool permitZeroing = true;
        /// <summary>
        /// Handler table indexed by the byte value of EAction. It has 127 slots, so every action
        /// registered through AddAction must have a value below 127; OnAction ignores values at or
        /// above the length and slots left null.
        /// </summary>
        private Action[] tabActions = new Action[127];
        /// <summary>
        /// One remembered tare per weighing module, written by ActionRemoveTare and read by
        /// ActionRestoreTare. Entries are only replaced, never removed, so a saved tare can be
        /// restored more than once.
        /// </summary>
        private Dictionary<IWeighingModule, double> savedTaresDict = new Dictionary<IWeighingModule, double>();

        public WorkMode(FormBase form, Etxt name)
        {
            // The steps below run in this order: form flags, menu masks, unit reset, display
            // pattern, then the action table. UstawWzorzecEkranu reads ZENDELIO.Mode, which
            // CreateMode sets before it calls this constructor.
            this.form = form;
            this.Name = name;
            // Every new mode starts with platform forcing and platform-change blocking switched
            // off on the form.
            form.ForceShowOnePlatform = false;
            form.ForceBlockPlatformChanging = false;

            _maskAccessMainMenu = uint.MaxValue;
            _maskVisibleMainMenu = uint.MaxValue;
            Pue7Device device = Pue7Device.Instance;
            int count = device.WeighingModuleCount;
            // JednostkaStartowa is one-based, and zero or less means none. A value of 0 gives
            // null, so each module falls back to its calibration unit; a value of 3 gives the Unit
            // with byte value 2.
            Unit? unit = (Config.Units.JednostkaStartowa <= 0) ? (Unit?)null : (Unit?)((byte)(Config.Units.JednostkaStartowa - 1));
            for (int i = 0; i < count; i++)
            {
                device[i].UnitManager.ChangeUnit(unit ?? device[i].CalibrUnit);
            }
            // Unit changes made from the display are allowed globally again whenever a mode is
            // created.
            MassDisplay.AllowGlobalUnitChanging = true;

            // Clears the dosing recipe that RecepSelected stores globally, so a new mode starts
            // without one.
            G.Dozownik = null;

            UstawWzorzecEkranu(1);
            InitializeActions();
        }

        /// <summary>
        /// Toggle used by NewMeasOnActiveDisplayReceived to refresh the text data on every second
        /// measurement. It starts true, so the first measurement with ShiftX at zero triggers a
        /// refresh.
        /// </summary>
        private bool skip = true;

        /// <summary>
        /// Static, so one engine and its running state survive mode switches. TraceabilityEngine
        /// returns this same object from every instance.
        /// </summary>
        public static TraceabilityStateEngine traceabilityEngine = new TraceabilityStateEngine();
        public TraceabilityStateEngine TraceabilityEngine => traceabilityEngine;

        /// <summary>
        /// Start checks the selected record and the mode and launches one run. UpdateState checks
        /// for completion and then either starts another cycle or resets the counters. Stop asks
        /// the running state to abort. InProcess is true from StartProcesu until UpdateState sees
        /// Completed.
        /// </summary>
        public class TraceabilityStateEngine
        {
            TraceabilityState state = null;

            public TraceabilityState State => state;

            public TraceabilityStateEngine() { }

            public bool InProcess { get { return state != null; } }

            /// <summary>
            /// Forwards a print key press to the callback the running state has set. Nothing
            /// happens when no run is active or no callback is assigned.
            /// </summary>
            public void PrintPressed()
            {
                if (!InProcess) return;
                if (state != null)
                {
                    if (state.PrintPressed != null) state.PrintPressed();
                }
            }

            public double Multiply => 1;

            /// <summary>
            /// Static cycle counters shared by all engines. Start sets both to 1, and UpdateState
            /// starts another cycle only while numerCyklu is below liczbaCykli.
            /// </summary>
            public static int liczbaCykli = 0;
            public static int numerCyklu = 0;

            private int outputs = 0;
            /// <summary>
            /// Sets the bits of outputs selected by mask to the matching bits of state and leaves
            /// the other bits alone. Example: outputs 0011, mask 0110, state 0100. The OR adds 0100
            /// and gives 0111; mask &amp; ~state is 0010, and clearing it gives 0101. The lock
            /// serialises this read-modify-write with SetFlags on the same engine.
            /// </summary>
            public void SetOutputs(int mask, int state)
            {
                lock (this)
                {
                    int o = outputs;
                    o |= mask & state;
                    o &= ~(mask & ~state);
                    outputs = o;
                }
            }
            public int Outputs => outputs;

            private int flags = 0;
            /// <summary>
            /// Same masked update as SetOutputs, applied to flags. UpdateState clears both words to
            /// zero when a run finishes.
            /// </summary>
            public void SetFlags(int mask, int state)
            {
                lock (this)
                {
                    int f = flags;
                    f |= mask & state;
                    f &= ~(mask & ~state);
                    flags = f;
                }
            }
            public int Flags => flags;

            /// <summary>
            /// Does nothing when no traceability record is selected. In any mode other than the
            /// three listed, it discards the record instead of running it, so TowarSelected,
            /// OperUpdate and TraceabilitySelected can call Start without checking the mode first.
            /// </summary>
            public void Start()
            {
                if (G.Traceability == null) return;
                if (ZENDELIO.Mode != EMode.EModWazenie && ZENDELIO.Mode != EMode.EModLiczenieSztuk && ZENDELIO.Mode != EMode.EModOdchylki)
                {
                    G.Traceability = null;
                    return;
                }

                liczbaCykli = 1;
                numerCyklu = 1;
                StartProcesu();
            }

            /// <summary>
            /// state is assigned before the work item is queued, so InProcess is already true when
            /// trace.Execute begins on a thread-pool thread with the new state as its argument.
            /// Each cycle gets a new state object.
            /// </summary>
            private void StartProcesu()
            {
                TraceabilityRecord record = G.Traceability;
                Traceability trace = record.traceability;
                TraceabilityState objPom = new TraceabilityState(this);
                state = objPom;
                System.Threading.ThreadPool.QueueUserWorkItem(trace.Execute, objPom);
            }

            /// <summary>
            /// Only sets the Abort flag on the current state and needs a running state. The run
            /// ends for the engine only when UpdateState later sees Completed.
            /// </summary>
            public void Stop()
            {
                state.Abort = true;
            }

            /// <summary>
            /// Once the state reports Completed, this clears the state, outputs and flags. It then
            /// either shows the cycle counter for 3000 ms and starts the next cycle, or resets both
            /// counters to zero. Example: with liczbaCykli 3 and numerCyklu 1, the message reads 2
            /// / 3 and a new run starts. With both at 1, as Start leaves them, the run simply ends.
            /// </summary>
            public void UpdateState()
            {
                if (state != null)
                {
                    bool finished = true;
                    finished = finished && state.Completed;

                    if (finished)
                    {
                        state = null;
                        outputs = 0;
                        flags = 0;
                        if (numerCyklu < liczbaCykli)
                        {
                            numerCyklu++;
                            Pue7MessageBox.ShowSingle($"{Txt.Get(Etxt.uniwNumerCyklu)}:  {numerCyklu} / {liczbaCykli}", 3000);
                            StartProcesu();
                        }
                        else
                        {
                            liczbaCykli = 0;
                            numerCyklu = 0;
                        }
                    }
                }
            }

            /// <summary>
            /// Appends the state text followed by CRLF. It requires an active state.
            /// </summary>
            public void ToStringBuilder(StringBuilder str)
            {
                str.Append(state.ToString());
                str.Append("\r\n");
            }
        }

        /// <summary>
        /// Per-run object passed to trace.Execute as its argument. UpdateState treats Completed as
        /// the end of the run, and Stop sets Abort on it.
        /// </summary>
        public class TraceabilityState
        {
            public delegate void UpdateBargrafDataDelegate(out BargrafData data);

            public IWeighingModule module;
            public readonly TraceabilityStateEngine traceabilityState = null;
            public bool Completed = false;
            public bool Abort = false;
            public Akcja AkcjaAktualna;
            public readonly int Index;
            public UpdateBargrafDataDelegate UpdateBargrafData;

            public VoidVoidDelegate PrintPressed;
            public List<AkcjaDodajZmienna> ListaZmiennychSpecjalnych;
            private string textReceptura = "";
            private string textSkladnik = "";

            public TraceabilityState(TraceabilityStateEngine traceability)
            {
                // Index is always 0 here, so UpdateTextReceptura prefixes its texts with P1.
                Index = 0;
                traceabilityState = traceability;
            }

            public void UpdateTextReceptura(string text)
            {
                // Example: the text "Mix" gives "P1 Mix". ToString then appends the current
                // component text directly, with no separator.
                textReceptura = $"P{(Index + 1)} {text}";
            }

            public void UpdateTextSkladnik(string text)
            {
                textSkladnik = text;
            }

            public override string ToString()
            {
                return textReceptura + textSkladnik;
            }

            public void ClearDelegates()
            {
                // Drops the bargraph and print callbacks, which makes the engine's PrintPressed do
                // nothing for this state.
                UpdateBargrafData = null;
                PrintPressed = null;
            }
        }

        /// <summary>
        /// Funkcja zwraca konfigurację ekranu. Każdy tryb pracy musi zwracać własną konfigurację wyświetlacza, tak by wyekranowanie danego trybu odpowiednio się zmieniało.
        /// </summary>
        public virtual DisplayElementsConfig getDisplayElementsConfig()
        {
            // In the base class every mode shares the standard configuration. GetAction and
            // SwitchGraphAndText read the result through this virtual, and GetAction treats a null
            // result as no action.
            return Config.DisplayElementsStd;
        }

        /// <summary>
        /// Funkcja zmienia konfigurację wyświetlacza. 
        /// </summary>
        public virtual void setDisplayElementsConfig(DisplayElementsConfig config)
        {
            // Writes into the shared standard configuration. In the base class the change
            // therefore affects every mode that does not override these two methods.
            Config.DisplayElementsStd = config;
        }

        public virtual string CommandText() => string.Empty;

        /// <summary>
        /// Stores the masks and immediately rebuilds the parameter menu and the list panel so the
        /// change takes effect. The argument order is access mask first, visible mask second, the
        /// reverse of the assignment order below.
        /// </summary>
        public void SetAccessMainMenu(uint accessMask, uint visibleMask)
        {
            _maskVisibleMainMenu = visibleMask;
            _maskAccessMainMenu = accessMask;
            FormParMenu.Instance.RebuildContent();
            FormBase.Instance.ListPanelRebuild();
        }
        public uint GetMaskVisibleMainMenu() => _maskVisibleMainMenu;
        public uint GetMaskAccessMainMenu() => _maskAccessMainMenu;

        /// <summary>
        /// Funkcja zwraca tablice konfigracji ekranów trybu pracy.
        /// </summary>
        public virtual DisplayElementsConfig[] getDisplayElementsConfigsArray()
        {
            // The base mode exposes exactly one screen configuration, named by the display menu
            // text in getDisplayElementsConfigsNamesArray, and one button group.
            return new DisplayElementsConfig[1] { Config.DisplayElementsStd };
        }
        /// <summary>
        /// Funkcja zwraca tablice nazw konfiguracji ekranów trybu pracy.
        /// </summary>
        public virtual string[] getDisplayElementsConfigsNamesArray()
        {
            return new string[1] { Txt.Get(Etxt.menuWyswietlacz) };
        }
        /// <summary>
        /// Funkcja zwraca tablice nazw grup przycisków każdego trybu pracy.
        /// </summary>
        public virtual string[] getButtonsConfigsNamesArray()
        {
            return new string[1] { Txt.Get(Etxt.menuAkcje) };
        }
        public int GetAktywnySubMod() => aktSubMod;

        /// <summary>
        /// Four flags, all false in the base mode.
        /// </summary>
        public virtual bool[] InUse => new bool[] { false, false, false, false };

        public virtual TowarRecord getTowar() => G.Towar;

        public virtual OperRecord getOper() => G.Oper;

        public virtual void LoginClick()
        {
            // Goes through the action table, so whatever handler currently sits in the
            // ActionSelectOperator slot runs, including one rebound by a subclass.
            OnAction(EAction.ActionSelectOperator);
        }

        public void UstawWzorzecEkranu(int side)
        {
            // Copies the display pattern for the given side from the current mode's table into
            // Config.Display.WzorzecWyswietlania; side indexes those arrays, and UpdateTextData
            // uses 0, 1 and 2. For a mode not listed, the pattern keeps its previous value.
            // Because all sides share one field, the pattern left behind is the one for the last
            // side set.
            if (ZENDELIO.Mode == EMode.EModDozowWibr)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaDozowWibr[side];
            }
            else if (ZENDELIO.Mode == EMode.EModGestosc)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaGestosc[side];
            }
            else if (ZENDELIO.Mode == EMode.EModKomparator)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaKomparator[side];
            }
            else if (ZENDELIO.Mode == EMode.EModKTP)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaKTP[side];
            }
            else if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaLiczenieSztuk[side];
            }
            else if (ZENDELIO.Mode == EMode.EModOdchylki)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaOdchylki[side];
            }
            else if (ZENDELIO.Mode == EMode.EModProcDozownika)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaDozownik[side];
            }
            else if (ZENDELIO.Mode == EMode.EModSamochodowka)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaSamochodowka[side];
            }
            else if (ZENDELIO.Mode == EMode.EModWazenie)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaWazenie[side];
            }
            else if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaWazenieZwierzat[side];
            }
            else if (ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaRecepturyProste[side];
            }
            else if (ZENDELIO.Mode == EMode.EModKTPNET)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaKTPNet[side];
            }
            else if (ZENDELIO.Mode == EMode.EModSQC)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaSQC[side];
            }
            else if (ZENDELIO.Mode == EMode.EModTransakcje)
            {
                Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlaniaTransakcje[side];
            }
        }

        public virtual void Dispose()
        {
        }

        public virtual bool ForceBruttoOnDisplay => false;
        public virtual bool InProcess => false;
        public virtual bool SubModInProcess(int smIdx) => false;
        public virtual string AdditionalName => string.Empty;
        public FormBase Form => form;
        public virtual EBargrafType BargrafType => Config.Display.GlobalBargrafType;

        protected virtual void ShowMenu()
        {
            // Ignored silently while the mode is busy. When a traceability record is selected, it
            // reports an unfinished process and asks the engine to abort instead of opening the
            // menu, so pressing setup during a run acts as a cancel request.
            if (InProcess)
                return;
            if (G.Traceability != null)
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgProcesNieZakonczony, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                traceabilityEngine.Stop();
                return;
            }

            FormParMenu.OpenMenu(Parameters.PrepareParametersMenuTree());
        }

        public virtual void ParametersChanged()
        {
            // The chain runs through two private steps and ends at form.ParametersChanged; nothing
            // else is notified in the base class.
            PrivateParametersChanged();
        }
        private void PrivateParametersChanged()
        {
            DisplayParametersChanged();
        }

        private void DisplayParametersChanged()
        {
            form.ParametersChanged();
        }

        public bool PermitZeroing { get { return permitZeroing; } set { permitZeroing = value; } }

        public bool PermitTarring { get { return permitTarring; } set { permitTarring = value; } }

        /// <summary>
        /// Reads true only when both tarring and zeroing are permitted. Assigning a value sets both
        /// flags to it.
        /// </summary>
        public bool PermitTarringZeroing { get { return permitTarring && permitZeroing; } set { permitTarring = permitZeroing = value; } }

        /// <summary>
        /// A local parameterless delegate. Inside this class and its subclasses it takes precedence
        /// over System.Action, so tabActions and AddAction use this type.
        /// </summary>
        protected delegate void Action();

        protected void AddAction(EAction action, Action func)
        {
            // Overwrites any handler already in the slot, so a subclass can rebind an action after
            // the base constructor has run InitializeActions. The byte cast requires the enum
            // value to be below 127.
            tabActions[(byte)action] = func;
        }

        private void InitializeActions()
        {
            // Runs once, from the base constructor. The method groups
            // MassDisplay.ActiveDisplay.ChangeUnitByAction and form.ChangePlatform are bound to
            // the display and form objects present at that moment. The lambdas read
            // ZENDELIO.Statistics, Config and the other globals only when they are invoked.
            AddAction(EAction.ActionZeroing, ActionZeroing);
            AddAction(EAction.ActionTarring, ActionTarring);
            AddAction(EAction.ActionSetTare, ActionSetTare);
            AddAction(EAction.ActionSetup, ShowMenu);
            AddAction(EAction.ActionSetupLocal, ShowMenuLocal);
            AddAction(EAction.ActionSetMinMax, SetMinMax);
            AddAction(EAction.ActionZClear, () => ZENDELIO.Statistics.Z.Action(EStatisticActionType.Clear));
            AddAction(EAction.ActionZPrint, () => ZENDELIO.Statistics.Z.Action(EStatisticActionType.Print));
            AddAction(EAction.ActionZZero, () => ZENDELIO.Statistics.Z.Action(EStatisticActionType.Zero));
            AddAction(EAction.ActionZZClear, () => ZENDELIO.Statistics.ZZ.Action(EStatisticActionType.Clear));
            AddAction(EAction.ActionZZPrint, () => ZENDELIO.Statistics.ZZ.Action(EStatisticActionType.Print));
            AddAction(EAction.ActionZZZero, () => ZENDELIO.Statistics.ZZ.Action(EStatisticActionType.Zero));
            AddAction(EAction.ActionEditNrSerii, EditNrSerii);
            AddAction(EAction.ActionSelectOperator, () => Login(GetLoginType));
            AddAction(EAction.ActionSelectOperatorByName, () => Login(ESelectType.ByName));
            AddAction(EAction.ActionSelectOperatorByCode, () => Login(ESelectType.ByCode));
            AddAction(EAction.ActionSelectTowar, () => SelectTowar(ESelectType.Standard));
            AddAction(EAction.ActionSelectTowarByName, () => SelectTowar(ESelectType.ByName));
            AddAction(EAction.ActionSelectTowarByCode, () => SelectTowar(ESelectType.ByCode));
            AddAction(EAction.ActionSelectOpak, () => SelectOpak(ESelectType.Standard));
            AddAction(EAction.ActionSelectOpakByName, () => SelectOpak(ESelectType.ByName));
            AddAction(EAction.ActionSelectOpakByCode, () => SelectOpak(ESelectType.ByCode));
            AddAction(EAction.ActionSelectKontrah, () => SelectKontrah(ESelectType.Standard));
            AddAction(EAction.ActionSelectKontrahByName, () => SelectKontrah(ESelectType.ByName));
            AddAction(EAction.ActionSelectKontrahByCode, () => SelectKontrah(ESelectType.ByCode));
            AddAction(EAction.ActionSelectMagazZrodlo, () => SelectMagazyn(ESelectType.Standard, true));
            AddAction(EAction.ActionSelectMagazZrodloByName, () => SelectMagazyn(ESelectType.ByName, true));
            AddAction(EAction.ActionSelectMagazZrodloByCode, () => SelectMagazyn(ESelectType.ByCode, true));
            AddAction(EAction.ActionSelectMagazCel, () => SelectMagazyn(ESelectType.Standard, false));
            AddAction(EAction.ActionSelectMagazCelByName, () => SelectMagazyn(ESelectType.ByName, false));
            AddAction(EAction.ActionSelectMagazCelByCode, () => SelectMagazyn(ESelectType.ByCode, false));
            AddAction(EAction.ActionChangeMod, ChangeMode);
            AddAction(EAction.ActionRemoveTare, ActionRemoveTare);
            AddAction(EAction.ActionRestoreTare, ActionRestoreTare);
            AddAction(EAction.ActionChangeUnit, MassDisplay.ActiveDisplay.ChangeUnitByAction);
            AddAction(EAction.ActionChangePlatform, form.ChangePlatform);
            AddAction(EAction.ActionEditUniwVar1, () => EditUniwVar(1));
            AddAction(EAction.ActionEditUniwVar2, () => EditUniwVar(2));
            AddAction(EAction.ActionEditUniwVar3, () => EditUniwVar(3));
            AddAction(EAction.ActionLeftDoor, ActionLeftDoor);
            AddAction(EAction.ActionRightDoor, ActionRightDoor);
            AddAction(EAction.ActionCalibrationInternal, ActionCalibrationInternal);
            AddAction(EAction.ActionEditNrPartii, EditNrPartii);
            AddAction(EAction.ActionScreenShot, () => Pue7Util.CaptureForm());
            AddAction(EAction.ActionSwitchGraphToText, SwitchGraphAndText);
            // The label counts for the three print levels live in slots 0, 1 and 2 of
            // LiczbaEtykiet and are edited in the range 1 to 100. Config.Save runs after the
            // dialog whether or not it was confirmed.
            AddAction(EAction.ActionEditLiczbaEtykiet, () => { FormEdit.EditInt(Etxt.paramLiczbaEtykiet, ref Config.Ewidencja.LiczbaEtykiet[0], true, 1, 100); Config.Save(); });
            AddAction(EAction.ActionEditLiczbaEtykietZ, () => { FormEdit.EditInt(Etxt.paramLiczbaEtykietZ, ref Config.Ewidencja.LiczbaEtykiet[1], true, 1, 100); Config.Save(); });
            AddAction(EAction.ActionEditLiczbaEtykietZZ, () => { FormEdit.EditInt(Etxt.paramLiczbaEtykietZZ, ref Config.Ewidencja.LiczbaEtykiet[2], true, 1, 100); Config.Save(); });
            AddAction(EAction.ActionSelectTraceability, () => SelectTraceability(ESelectType.Standard));
            AddAction(EAction.ActionSelectTraceabilityByName, () => SelectTraceability(ESelectType.ByName));
            AddAction(EAction.ActionSelectTraceabilityByCode, () => SelectTraceability(ESelectType.ByCode));
            AddAction(EAction.ActionSelectPlatform1, () => form.ChangePlatform(0));
            AddAction(EAction.ActionSelectPlatform2, () => form.ChangePlatform(1));
            AddAction(EAction.ActionSelectPlatform3, () => form.ChangePlatform(2));
            AddAction(EAction.ActionSelectPlatform4, () => form.ChangePlatform(3));
            AddAction(EAction.ActionSelectZmDod1, () => SelectZmiennaDodatkowa(ESelectType.Standard, 0));
            AddAction(EAction.ActionSelectZmDod2, () => SelectZmiennaDodatkowa(ESelectType.Standard, 1));
            AddAction(EAction.ActionSelectZmDod3, () => SelectZmiennaDodatkowa(ESelectType.Standard, 2));
            AddAction(EAction.ActionSelectZmDod4, () => SelectZmiennaDodatkowa(ESelectType.Standard, 3));
            AddAction(EAction.ActionSelectZmDod5, () => SelectZmiennaDodatkowa(ESelectType.Standard, 4));
            // The numbered zeroing and tarring actions address platforms by zero-based index 0 to
            // 3 in Pue7Device.measDevices, independent of which platform is active.
            AddAction(EAction.ActionZeroing1, () => ActionZeroing(0));
            AddAction(EAction.ActionZeroing2, () => ActionZeroing(1));
            AddAction(EAction.ActionZeroing3, () => ActionZeroing(2));
            AddAction(EAction.ActionZeroing4, () => ActionZeroing(3));
            AddAction(EAction.ActionTarring1, () => ActionTarring(0));
            AddAction(EAction.ActionTarring2, () => ActionTarring(1));
            AddAction(EAction.ActionTarring3, () => ActionTarring(2));
            AddAction(EAction.ActionTarring4, () => ActionTarring(3));
            AddAction(EAction.ActionSelectDosage, ShowDosingParametr);
            AddAction(EAction.ActionStart, Dose);
            AddAction(EAction.ActionStop, Stop);
            AddAction(EAction.ActionAwaria, Awaria);
            AddAction(EAction.ActionZwiekszenieDokladnosci, ZwiekszDokladnosc);
        }

        protected Action[] TabActions => tabActions;

        //bezparametrowa funkcja wywolaywana przez akcje, ustawiana z zewnatrz
        public void OnAction(EAction action)
        {
            // Actions whose byte value falls outside the table, or whose slot is empty, are
            // ignored without a message. Otherwise the time is recorded and the handler runs
            // synchronously on the caller's thread.
            byte _action = (byte)action;
            if (_action < tabActions.Length)
            {
                Action onActionDelegate = tabActions[_action];
                if (onActionDelegate != null)
                {
                    lastOnActionTime = Environment.TickCount;
                    onActionDelegate();
                }
            }
        }

        /// <summary>
        /// Maps an input source to the action configured for it. Sources whose enum name contains
        /// "Input" always use the common Actions table. Other sources use the table of the current
        /// ZENDELIO.Mode and fall back to the common table for modes not listed. The byte value of
        /// source is the index into every table.
        /// </summary>
        public virtual EAction GetAction(EActionSource source)
        {
            if (source.ToString().IndexOf("Input") >= 0) //I1..I8
            {
                return Config.Display.Actions[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModDozowWibr)
            {
                return Config.Display.ActionsDozowWibr[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModGestosc)
            {
                return Config.Display.ActionsGestosc[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModKomparator)
            {
                return Config.Display.ActionsKomparator[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModKTP)
            {
                return Config.Display.ActionsKTP[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
            {
                return Config.Display.ActionsLiczenieSztuk[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModOdchylki)
            {
                return Config.Display.ActionsOdchylki[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModProcDozownika)
            {
                return Config.Display.ActionsDozownik[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModSamochodowka)
            {
                return Config.Display.ActionsSamochodowka[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModWazenie)
            {
                return Config.Display.ActionsWazenie[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
            {
                return Config.Display.ActionsWazenieZwierzat[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                return Config.Display.ActionsRecepturyProste[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModKTPNET)
            {
                // These two modes take the action table from the current form's mode configuration
                // instead of Config.Display, and return None when that mode has no configuration.
                DisplayElementsConfig tempdisplayconfig = FormBase.Instance.mod.getDisplayElementsConfig();
                if (tempdisplayconfig == null) return EAction.None;
                return tempdisplayconfig.Actions[(byte)source];
            }
            else if (ZENDELIO.Mode == EMode.EModSQC)
            {
                return Config.Display.ActionsSQC[(byte)source];
            }
            else if(ZENDELIO.Mode == EMode.EModTransakcje)
            {
                DisplayElementsConfig tempdisplayconfig = FormBase.Instance.mod.getDisplayElementsConfig();
                if (tempdisplayconfig == null) return EAction.None;
                return tempdisplayconfig.Actions[(byte)source];
            }
            else
            {
                return Config.Display.Actions[(byte)source];
            }
        }

        private void EditNrSerii()
        {
            // Requires the series-number permission. The dialog title is the configured custom
            // name, or the default text when that name is empty, and the series-number barcode
            // offset and length are passed to the editor. The stored value changes only on OK.
            if (!G.CheckPermission(Config.Permission.NrSerii))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }

            string nrSerii = (string)G.Wazenie.NrSerii;

            if (FormEdit.EditTextWithBarcode(Config.Global.NazwaNumerSerii == "" ? Txt.Get(Etxt.uniwNrSerii) : Config.Global.NazwaNumerSerii, ref nrSerii, 30, Config.BarCode.OffsetNrSerii, Config.BarCode.LengthNrSerii, true, false) == DialogResult.OK)
            {
                G.Wazenie.NrSerii.Text = nrSerii;
            }
        }

        private void EditNrPartii()
        {
            // Same flow as EditNrSerii, applied to the batch number with its own permission, name
            // and barcode settings.
            if (!G.CheckPermission(Config.Permission.NrPartii))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }

            string nrPartii = (string)G.Wazenie.NrPartii;

            if (FormEdit.EditTextWithBarcode(Config.Global.NazwaNumerPartii == "" ? Txt.Get(Etxt.uniwNrPartii) : Config.Global.NazwaNumerPartii, ref nrPartii, 30, Config.BarCode.OffsetNrPartii, Config.BarCode.LengthNrPartii, true, false) == DialogResult.OK)
            {
                G.Wazenie.NrPartii.Text = nrPartii;
            }
        }

        private void SetMinMax()
        {
            // Edits the active platform's thresholds in place through ref. Max is offered only
            // after Min is confirmed, and whatever its dialog returns, both values are then copied
            // into the global ZENDELIO.Progi used by the bargraph and output logic. Cancelling Min
            // leaves both untouched.
            if (InProcess) return;
            if (FormEdit.EditDouble(Etxt.uniwMin, ref ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Min) == DialogResult.OK)
            {
                FormEdit.EditDouble(Etxt.uniwMax, ref ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Max);
                ZENDELIO.Progi.Min = ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Min;
                ZENDELIO.Progi.Max = ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Max;
            }
        }

        private void ShowMenuLocal()
        {
            // Unlike ShowMenu, this does not abort a running traceability process. The base
            // PrepareLocalParameters returns null, so in the base mode the action ends there. A
            // returned catalog gets a save action attached and is opened at index 0.
            if (InProcess)
                return;
            if (G.Traceability != null)
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgProcesNieZakonczony, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                return;
            }
            StdCatalog catalog = PrepareLocalParameters();
            if (catalog == null)
                return;
            Parameters.AddSaveAction(catalog);
            catalog.Action(ERecordActions.Open, 0);
        }

        /// <summary>
        /// Funkcja tworzy strukturę katalogów odpowiadającą specyficznym funkcjom dla aktywnego trybu pracy "P"
        /// </summary>
        public virtual StdCatalog PrepareLocalParameters()
        {
            return null;
        }

        /// <summary>
        /// Funkcja drugorzędnego katalogu specyficznych funkcji dla aktywnego trybu pracy "P"
        /// </summary>
        public virtual StdCatalog PrepareAlternateLocalParameters()
        {
            return null;
        }

        private void ChangeMode()
        {
            // Refused silently while busy or while a traceability record is selected. Only modes
            // that the display configuration reports as available appear, in the fixed order
            // below. Dosing-vibration, comparator, plain KTP, SQC and transaction modes are not
            // part of this list.
            if (InProcess)
                return;
            if (G.Traceability != null)
                return;

            StdCatalog catalog = new StdCatalog(Etxt.menuModyPracy);

            DisplayConfig c = Config.Display;
            if (c.IsModAvaible((int)EMode.EModWazenie))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.modWazenie, EMode.EModWazenie));
            }
            if (c.IsModAvaible((int)EMode.EModLiczenieSztuk))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.modLiczenieSztuk, EMode.EModLiczenieSztuk));
            }
            if (c.IsModAvaible((int)EMode.EModOdchylki))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.modOdchylki, EMode.EModOdchylki));
            }
            if (c.IsModAvaible((int)EMode.EModProcDozownika))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.enumDozownik, EMode.EModProcDozownika));
            }
            if (c.IsModAvaible((int)EMode.EModRecepturyProste))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.enumReceptury, EMode.EModRecepturyProste));
            }
            if (c.IsModAvaible((int)EMode.EModKTPNET))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.enumKTP, EMode.EModKTPNET));
            }
            if (c.IsModAvaible((int)EMode.EModGestosc))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.modGestosc, EMode.EModGestosc));
            }
            if (c.IsModAvaible((int)EMode.EModWazenieZwierzat))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.modWazenieZwierzat, EMode.EModWazenieZwierzat));
            }
            if (c.IsModAvaible((int)EMode.EModSamochodowka))
            {
                catalog.Add(CreateWorkModeRecord(Etxt.enumSamochodowa, EMode.EModSamochodowka));
            }
                        
            FormParMenu.OpenMenu(catalog);
        }

        protected IRecord CreateWorkModeRecord(Etxt modeName, EMode mode)
        {
            // The record's handler replaces the form's mode with a newly created one. When the
            // logged-in operator has automatic mode enabled, it also stores the choice as that
            // operator's automatic mode and saves the operator database. It then closes the menu
            // and returns false to the menu.
            StdRecord record = new StdRecord(modeName, ERecordActions.Open);
            record.ActionEvent += (action, index) =>
            {
                WorkMode mod = CreateMode(mode, form);
                form.Mod = mod;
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

        public static void SetMode(EMode mode, FormBase form)
        {
            // Same steps as the record handler in CreateWorkModeRecord, without any menu handling.
            WorkMode mod = CreateMode(mode, form);
            form.Mod = mod;
            if (G.Oper != null && G.Oper.automatModeNOYES == ENoYes.Yes)
            {
                G.Oper.automatMode = mode;
                G.dbOper.SaveChanges();
            }
        }

        public static WorkMode CreateMode(EMode mode, FormBase form)
        {
            // ZENDELIO.Mode is set before any constructor runs, because the constructor's display
            // pattern lookup reads it. Program types DozowWibr and Samochodowa force their own
            // mode whatever was requested. Komparator and KTP produce their modes only when asked
            // for them; otherwise they fall through to the general switch. Any mode not listed
            // there, including Komparator or KTP under another program type, becomes plain
            // weighing, and ZENDELIO.Mode is corrected to match.
            ZENDELIO.Mode = mode;

            switch (Config.Global.ProgramType)
            {
                case EProgramType.DozowWibr:
                    ZENDELIO.Mode = EMode.EModDozowWibr;
                    return new WorkModeDozowWibr(form);
                case EProgramType.Samochodowa:
                    ZENDELIO.Mode = EMode.EModSamochodowka;
                    return new WorkModeSamochodowka(form);
                case EProgramType.Komparator:
                    if (mode == EMode.EModKomparator)
                    {
                        return new WorkModeKomparator(form);
                    }
                    break;
                case EProgramType.KTP:
                    if (mode == EMode.EModKTP)
                    {
                        return new WorkModeKTP(form);
                    }
                    break;
            }

            switch (mode)
            {
                case EMode.EModLiczenieSztuk:
                    return new WorkModeLiczenieSztuk(form);
                case EMode.EModOdchylki:
                    return new WorkModeOdchylki(form);
                case EMode.EModProcDozownika:
                    return new WorkModeReceptury(form);
                case EMode.EModRecepturyProste:
                    return new WorkModeRecepturyProste(form);
                case EMode.EModGestosc:
                    return new WorkModeGestosc(form);
                case EMode.EModWazenieZwierzat:
                    return new WorkModeWazenieZwierzat(form);
                case EMode.EModInteraktywny:
                    return new WorkModeInteraktywny(form);
                case EMode.EModKTPNET:
                    return new WorkModeKTPNet(form);
                case EMode.EModSQC:
                    return new WorkModeSQC(form);
                case EMode.EModTabletkarka:
                    return new WorkModeTabletki(form);
                case EMode.EModTransakcje:
                    return new WorkModeTransakcje(form);
                case EMode.EModSamochodowka:
                    return new WorkModeSamochodowka(form);
                default:
                    ZENDELIO.Mode = EMode.EModWazenie;
                    return new WorkModeWazenie(form);
            }
        }

        public virtual void BarCodeReaded(string code)
        {
            // While busy, a scan only reaches the simple-recipe mode's UseScanner and is then
            // dropped. Otherwise the same code is tried against every database in turn, each with
            // its own offset, length and markers, so one scan can select several records. The
            // optional groups are tried only when enabled, and the not-found message appears only
            // if no lookup succeeded.
            if ((InProcess) && ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                WorkModeRecepturyProste.Instance.UseScanner();
            }
            if (InProcess) return;
            // When E2R is enabled with product entry locked, scans are blocked as well, just as
            // SelectTowar blocks manual selection.
            if ((Config.Pc.E2rEnabled != ENoYes.No) && (Config.Pc.E2rBlokujTowar != ENoYes.No))
            {//blokada wprowadzania reczne blokuje tez skaner
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            wybranorekord = false;
            SearchBarCode(code, Config.BarCode.OffsetTowar, Config.BarCode.LengthTowar, Config.BarCode.ZnacznikPoczTowar, Config.BarCode.ZnacznikKoniecTowar, 0);
            SearchBarCode(code, Config.BarCode.OffsetKontrahent, Config.BarCode.LengthKontrahent, Config.BarCode.ZnacznikPoczKontrahent, Config.BarCode.ZnacznikKoniecKontrahent, 1);
            SearchBarCode(code, Config.BarCode.OffsetOpakowanie, Config.BarCode.LengthOpakowanie, Config.BarCode.ZnacznikPoczOpakowanie, Config.BarCode.ZnacznikKoniecOpakowanie, 2);
            SearchBarCode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.ZnacznikPoczMagazynSource, Config.BarCode.ZnacznikKoniecMagazynSource, 3);
            SearchBarCode(code, Config.BarCode.OffsetMagazyn, Config.BarCode.LengthMagazyn, Config.BarCode.ZnacznikPoczMagazynDest, Config.BarCode.ZnacznikKoniecMagazynDest, 4);
            SearchBarCode(code, Config.BarCode.OffsetDozownik, Config.BarCode.LengthDozownik, Config.BarCode.ZnacznikPoczDozownik, Config.BarCode.ZnacznikKoniecDozownik, 5);
            SearchBarCode(code, Config.BarCode.OffsetSamochod, Config.BarCode.LengthSamochod, Config.BarCode.ZnacznikPoczSamochod, Config.BarCode.ZnacznikKoniecSamochod, 6);
            if (Config.BarCode.WyborZmienneUniw == EBarCodeReaderWybor.Kod)
            {
                SearchBarCode(code, Config.BarCode.OffsetZmienneUniw1, Config.BarCode.LengthZmienneUniw1, Config.BarCode.ZnacznikPoczZmienneUniw1, Config.BarCode.ZnacznikKoniecZmienneUniw1, 7);
                SearchBarCode(code, Config.BarCode.OffsetZmienneUniw2, Config.BarCode.LengthZmienneUniw2, Config.BarCode.ZnacznikPoczZmienneUniw2, Config.BarCode.ZnacznikKoniecZmienneUniw2, 11);
                SearchBarCode(code, Config.BarCode.OffsetZmienneUniw3, Config.BarCode.LengthZmienneUniw3, Config.BarCode.ZnacznikPoczZmienneUniw3, Config.BarCode.ZnacznikKoniecZmienneUniw3, 12);
            }
            if (Config.BarCode.WyborNumerSerii == ENoYes.Yes)
            {
                SearchBarCode(code, Config.BarCode.OffsetNrSerii, Config.BarCode.LengthNrSerii, Config.BarCode.ZnacznikPoczNrSerii, Config.BarCode.ZnacznikKoniecNrSerii, 8);
            }
            if (Config.BarCode.WyborNumerPartii == ENoYes.Yes)
            {
                SearchBarCode(code, Config.BarCode.OffsetNrPartii, Config.BarCode.LengthNrPartii, Config.BarCode.ZnacznikPoczNrPartii, Config.BarCode.ZnacznikKoniecNrPartii, 9);
            }
            SearchBarCode(code, Config.BarCode.OffsetRecepturaProsta, Config.BarCode.LengthRecepturaProsta, Config.BarCode.ZnacznikPoczRecepturaProsta, Config.BarCode.ZnacznikKoniecRecepturaProsta, 10);

            if (!wybranorekord)
                Pue7MessageBox.Show(Etxt.uniwNieZnalezionoRekordu, 3000);
        }

        public void SearchBarCode(string code, int offset, int lenght, string znacznikPocz, string znacznikKonca, int bazaDanych)
        {
            // Cuts the scanned code down to the configured field and, if it passes the marker
            // test, hands it to the lookup chosen by bazaDanych. The offset is applied first, and
            // the length caps what remains: "ABC123XYZ" with offset 3 and length 3 gives "123".
            // Any exception, such as an offset beyond the code's length, is swallowed before
            // acceptance is set, so the lookup is skipped.
            bool udanasprawdzenie = false;
            try
            {
                code = code.Substring(offset, (code.Length - offset));

                if (lenght > 0 && code.Length > lenght)
                {
                    code = code.Substring(0, lenght);
                }
                // This chain decides acceptance on the trimmed code only. The marker blocks after
                // it can still accept a code whose markers sit inside it, and then shrink the code
                // to the marked part.
                if (znacznikPocz == string.Empty && znacznikKonca == string.Empty)
                {
                    udanasprawdzenie = true;
                }
                else if (znacznikPocz == string.Empty && code.EndsWith(znacznikKonca))
                {
                    udanasprawdzenie = true;
                }
                else if (code.StartsWith(znacznikPocz) && znacznikKonca == string.Empty)
                {
                    udanasprawdzenie = true;
                }
                else if (code.StartsWith(znacznikPocz) && code.EndsWith(znacznikKonca))
                {
                    udanasprawdzenie = true;
                }
                if (znacznikPocz != string.Empty)
                {
                    int index = code.IndexOf(znacznikPocz);
                    if (index >= 0)
                    {
                        // Markers stay in the result: with start "#" and end "$", "xx#456$yy"
                        // gives index 2, poz2 6 and the substring "#456$".
                        if (znacznikKonca != string.Empty) //wystapil zPocz i koszKoniec - wiec ucinam wszystko co jest przed i po nich
                        {
                            int poz2 = code.IndexOf(znacznikKonca, index);
                            if (poz2 >= 0)
                            {
                                code = code.Substring(index, poz2 - index + 1);
                                udanasprawdzenie = true;
                            }
                        }
                        else //jest tylko zPocz wiec ucinam wszystko co jest przed
                        {
                            code = code.Substring(index);
                            udanasprawdzenie = true;
                        }
                    }
                }
                else if (znacznikKonca != string.Empty) //jest tylko znacznik konca wiec dostaje sam kod
                {
                    // Example: "456$abc" with end marker "$" gives poz 3 and the result "456$".
                    int poz = code.IndexOf(znacznikKonca);
                    if (poz >= 0)
                    {
                        code = code.Substring(0, poz + 1);
                        udanasprawdzenie = true;
                    }
                }
            }
            catch { }
            if (udanasprawdzenie)
            {
                // Slots 0 to 12 are the fixed numbers passed by BarCodeReaded. Record lookups set
                // wybranorekord only when they find a match, while the universal variables, series
                // number and batch number are always accepted and set it directly.
                switch (bazaDanych)
                {
                    case 0: SzukajTowaru(code, Config.BarCode.WyborTowar); break;
                    case 1: SzukajKontrahenta(code, Config.BarCode.WyborKontrahent); break;
                    case 2: SzukajOpakowanie(code, Config.BarCode.WyborOpakowanie); break;
                    case 3: SzukajMagazynu(code, Config.BarCode.WyborMagazynSource, true); break;
                    case 4: SzukajMagazynu(code, Config.BarCode.WyborMagazynDest, false); break;
                    case 5: SzukajReceptury(code, Config.BarCode.WyborDozownik); break;
                    case 6: SzukajSamochodu(code, Config.BarCode.WyborSamochod); break;
                    case 7: EditBarcodeUniwVar(code, 1); wybranorekord = true; break;
                    case 11: EditBarcodeUniwVar(code, 2); wybranorekord = true; break;
                    case 12: EditBarcodeUniwVar(code, 3); wybranorekord = true; break;
                    case 8: G.Wazenie.NrSerii.Text = code; wybranorekord = true; break;
                    case 9: G.Wazenie.NrPartii.Text = code; wybranorekord = true; break;
                    case 10: SzukajRecepturyProstej(code, Config.BarCode.WyborRecepturaProsta); break;
                }
            }
        }

        private void EditBarcodeUniwVar(string value, int numer)
        {
            // Finds the universal variable by number using a template record. When Get returns
            // null for the search result, the template itself is added as the new record. The
            // value is marked changed and, for numbers 1 to 3, mirrored into the current weighing
            // record.
            ZmUniwRecord wzorzec = new ZmUniwRecord();
            wzorzec.numer = numer;
            ZmUniwRecord ZmUniw = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(wzorzec));
            if (ZmUniw == null)
            {
                ZmUniw = wzorzec;
                G.dbZmUniw.Add(ZmUniw);
            }
            ZmUniw.wartosc = value;
            G.dbZmUniw.AssignChanged();

            switch (numer)
            {
                case 1: G.Wazenie.ZmUniwWart1.Text = ZmUniw.wartosc; break;
                case 2: G.Wazenie.ZmUniwWart2.Text = ZmUniw.wartosc; break;
                case 3: G.Wazenie.ZmUniwWart3.Text = ZmUniw.wartosc; break;
            }
        }

        private void SzukajTowaru(string code, EBarCodeReaderWybor wybor)
        {
            // Matches by name unless the configured choice is code or EAN-13. For EAN the scanned
            // text must parse as an unsigned number; a parse failure thrown inside the predicate
            // ends the search through the empty catch, and nothing is selected. A match goes
            // through TowarSelected, so tare, thresholds, labels and dosing values follow the
            // product.
            try
            {
                string codekod = code;
                TowarRecord Towar = G.dbTowary.FindRecord(delegate (TowarRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                        case EBarCodeReaderWybor.KodEAN:
                            ulong result = ulong.Parse(code);
                            return rec.codeEan13 == result;
                    }
                });
                if (Towar != null)
                {
                    TowarSelected(Towar);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajKontrahenta(string code, EBarCodeReaderWybor wybor)
        {
            // Same lookup as SzukajTowaru without the EAN option: it matches by code when
            // configured and by name otherwise, and applies a match through the virtual selection
            // method.
            try
            {
                string codekod = code;
                KontrahentRecord Kontrahent = G.dbKontrah.FindRecord(delegate (KontrahentRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (Kontrahent != null)
                {
                    KontrahSelected(Kontrahent);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajOpakowanie(string code, EBarCodeReaderWybor wybor)
        {
            try
            {
                string codekod = code;
                OpakowanieRecord Opakowanie = G.dbOpak.FindRecord(delegate (OpakowanieRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (Opakowanie != null)
                {
                    OpakSelected(Opakowanie);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajMagazynu(string code, EBarCodeReaderWybor wybor, bool zrodlowy)
        {
            // zrodlowy selects the source warehouse (true) or the destination warehouse (false).
            // BarCodeReaded passes true for slot 3 and false for slot 4.
            try
            {
                string codekod = code;
                MagazynRecord Magazyn = G.dbMagazyn.FindRecord(delegate (MagazynRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (Magazyn != null)
                {
                    MagazynSelected(Magazyn, zrodlowy);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajRecepturyProstej(string code, EBarCodeReaderWybor wybor)
        {
            try
            {
                string codekod = code;
                RecepturaProstaRecord receptura = G.dbReceptury.FindRecord(delegate (RecepturaProstaRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (receptura != null)
                {
                    RecepProstaSelected(receptura);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajReceptury(string code, EBarCodeReaderWybor wybor)
        {
            // Searches the dosing database by name or code and stores a match through
            // RecepSelected into G.Dozownik.
            try
            {
                string codekod = code;
                DozownikRecord Dozownik = G.dbDozownik.FindRecord(delegate (DozownikRecord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (Dozownik != null)
                {
                    RecepSelected(Dozownik);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SzukajSamochodu(string code, EBarCodeReaderWybor wybor)
        {
            // A match is passed to SamochodSelected, which stores the vehicle and its id through
            // SelectSamochod.
            try
            {
                string codekod = code;
                SamochodRekord Samochod = G.dbSamochod.FindRecord(delegate (SamochodRekord rec)
                {
                    switch (wybor)
                    {
                        default:
                            return rec.name == codekod;
                        case EBarCodeReaderWybor.Kod:
                            return rec.code == codekod;
                    }
                });
                if (Samochod != null)
                {
                    SamochodSelected(Samochod, false);
                    wybranorekord = true;
                }
            }
            catch (Exception)
            {
            }
        }
        public void zmiennapokodzie(string code)
        {
            // Writes a scanned code into the {39:...} placeholder of the current display pattern:
            // "A{39:old}B" first becomes "A{39:}B", then "A{39:X}B" for code X. The code is then
            // looked up as the number of an additional variable, and if no record is found the
            // pattern is put back as it was. Exceptions are swallowed, leaving the pattern in
            // whatever state it had reached.
            try
            {
                string szablon = Config.Display.WzorzecWyswietlania;

                string backup = szablon;
                szablon = szablon.Remove((szablon.IndexOf("{39:") + 4), (szablon.IndexOf("}", (szablon.IndexOf("{39:") + 4)) - (szablon.IndexOf("{39:") + 4)));
                Config.Display.WzorzecWyswietlania = szablon;
                if (szablon.IndexOf("{39:}") != -1)
                {
                    Config.Display.WzorzecWyswietlania = Config.Display.WzorzecWyswietlania.Insert((Config.Display.WzorzecWyswietlania.IndexOf("{39:}") + 4), code);
                    wybranorekord = true;
                }

                wzorcowyRekorZmUniw.numer = code;
                ZmBazRecord Zmienna = G.dbZmDod.Get(G.dbZmDod.BinarySearch(wzorcowyRekorZmUniw));
                if (Zmienna == null)
                {
                    Config.Display.WzorzecWyswietlania = backup;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Static search template shared by all instances; zmiennapokodzie overwrites its numer
        /// before each lookup.
        /// </summary>
        private static ZmBazRecord wzorcowyRekorZmUniw = new ZmBazRecord();

        public virtual void CardIdReaded(string cardId)
        {
            // Ignored while busy. A card belonging to the operator already logged in logs that
            // operator out. Any other registered card logs its operator in directly, with no
            // password prompt. An unknown card shows an error for the configured error display
            // time.
            if (InProcess) return;
            try
            {
                OperRecord oper = G.dbOper.FindRecord(delegate (OperRecord rec) { return rec.cardIdString == cardId; });
                if (oper != null && oper == G.Oper)
                {
                    OperUpdate(null);
                }
                else if (oper != null)
                {
                    OperUpdate(oper);
                }
                else
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Txt.Get(Etxt.msgKartaNiezarejestrowana), Pue7MessageBox.MessagoBoxImage.Error, Pue7Util.ECzasWyswietlania2Time(Config.Global.CzasWyswietlaniaBledow));
                }
            }
            catch (Exception)
            {
            }
        }

        public virtual ESelectType GetAsortSelectType => ESelectType.Standard;

        public virtual void TowarSelected(TowarRecord asort)
        {
            // Both this overload and the SubMod overload end in the two-argument version, which
            // does not use its index argument.
            TowarSelected(asort, -1);
        }

        public virtual void TowarSelected(TowarRecord asort, int index)
        {
            // Applies a product, or clears it when null, in this order: global and per-platform
            // product for the active platform, weighing ids and prices, the three label slots,
            // thresholds, tare, statistics id, traceability, then dosing values. Thresholds are
            // copied only when Min or Max is non-zero, so a product with 0/0 keeps the previous
            // limits. A null product also keeps the dosing values.
            G.Towar = asort;
            G.TowarPlatform[MassDisplay.ActiveDisplay.ActivePlatformIndex] = asort;
            bool selectedValid = asort != null;

            G.Wazenie.idTowar = selectedValid ? asort.id : 0;
            SetAdditionalTowarValues(asort);
            G.Etykiety[0] = selectedValid ? G.dbEtyk.FindRecordByID(asort.idEtyk) : null;
            G.Etykiety[1] = selectedValid ? G.dbEtyk.FindRecordByID(asort.idEtykZ) : null;
            G.Etykiety[2] = selectedValid ? G.dbEtyk.FindRecordByID(asort.idEtykZZ) : null;
            if (selectedValid)
            {
                if (asort.Progi.Min != 0 || asort.Progi.Max != 0)//progi
                {
                    ZENDELIO.Progi = asort.Progi;
                    ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex] = asort.Progi;
                }
            }

            // The tare goes through the virtual SetTare with source Towar. The base SetTare
            // applies only manual tare, so here the tare has effect only in a mode that overrides
            // it.
            SetTare(selectedValid ? asort.tara : 0, ETareSource.Towar);

            Statistics.IdTowar = G.Wazenie.idTowar;

            // A product sets a traceability record only when none is selected. Start then runs it
            // or, outside the supported modes, clears it again.
            if (G.Traceability == null)
            {
                G.Traceability = selectedValid ? G.dbTraceability.FindRecordByID(asort.idTraceability) : null;
                traceabilityEngine.Start();
            }
            if (asort != null)
            {
                Dozownik.masa = asort.masa;
                Dozownik.masaFast = asort.massFast;
                Dozownik.maska = asort.maskaWyjscDozowania;
                Dozownik.maskaFast = asort.maskaWyjscDozowaniaSzybkiego;
            }
        }
        public void SetAdditionalTowarValues(TowarRecord towar)
        {
            // Copies nominal mass, price, VAT and currency into the current weighing record, or
            // sets them to zero with no currency for null.
            if (towar != null)
            {
                G.Wazenie.MasaNominalna = towar.masa;
                G.Wazenie.Cena = towar.cena;
                G.Wazenie.Vat = towar.vat;
                G.Wazenie.Waluta = towar.waluta;
            }
            else
            {
                G.Wazenie.MasaNominalna = 0;
                G.Wazenie.Cena = 0;
                G.Wazenie.Vat = 0;
                G.Wazenie.Waluta = EWaluta.None;
            }
        }

        public virtual void TowarSelected(TowarRecord asort, int index, int SubMod)
        {
            TowarSelected(asort, -1);
        }

        public void SelectTowar(ESelectType type)
        {
            // Blocked while busy, when E2R locks product entry, or when the operator lacks the
            // product-database permission. The selection callback calls the virtual TowarSelected,
            // so mode overrides apply.
            if (InProcess) return;
            if ((Config.Pc.E2rEnabled != ENoYes.No) && (Config.Pc.E2rBlokujTowar != ENoYes.No) || (!G.CheckPermission(Config.Permission.SelectBazaTowarow)))
            {//blokada wprowadzania reczne
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbTowary.OpenMenuForSelect(delegate (TowarRecord asort)
            {
                TowarSelected(asort);
            }, type);
        }

        public virtual void KontrahSelected(KontrahentRecord rec)
        {
            // Stores the contractor, its id and its discount. The first label slot is replaced
            // only when the contractor has its own label id, and clearing the contractor leaves
            // the labels unchanged.
            G.Kontrahent = rec;
            bool selectedValid = rec != null;
            G.Wazenie.idKontrah = selectedValid ? rec.id : 0;
            G.Wazenie.Rabat = selectedValid ? rec.rabat : 0;
            if (selectedValid && rec.idEtyk != 0)
                G.Etykiety[0] = G.dbEtyk.FindRecordByID(rec.idEtyk);
        }

        public void SelectKontrah(ESelectType type)
        {
            if (InProcess) return;
            if (!G.CheckPermission(Config.Permission.SelectBazaKontrahentow))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbKontrah.OpenMenuForSelect(delegate (KontrahentRecord rec)
            {
                KontrahSelected(rec);
            }, type);
        }

        public virtual void RecepSelected(DozownikRecord rcp)
        {
            G.Dozownik = rcp;
        }

        public virtual void RecepProstaSelected(RecepturaProstaRecord rcp)
        {
            G.RecepturaProsta = rcp;
        }

        private void SelectRecep(ESelectType type)
        {
            // Requires the dosing-database permission; the chosen record goes through the virtual
            // RecepSelected.
            if (InProcess) return;
            if (!G.CheckPermission(Config.Permission.SelectBazaDozownika))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbDozownik.OpenMenuForSelect(delegate (DozownikRecord rcp)
            {
                RecepSelected(rcp);
            }, type);
        }

        public virtual void OpakSelected(OpakowanieRecord opak)
        {
            // When the configuration asks for a package count, the count dialog (1 to 100000) must
            // be confirmed. Cancelling restores the previous package and returns before the id and
            // tare are touched. The tare is the package mass times the count, for example 0.25 × 4
            // = 1.0. It is passed with source Opakowanie, which the base SetTare ignores.
            var oldOpak = G.Opakowanie;
            G.Opakowanie = opak;
            bool selectedValid = opak != null;
            int opakliczba = 1;
            if (selectedValid && Config.Global.PytajOLiczbeOpakowan == ENoYes.Yes)
            {
                if (FormEdit.EditInt(Etxt.msgPodajLiczbeOpakowan, ref opakliczba, true, 1, 100000) == DialogResult.OK)
                {
                    G.OpakowanieLiczba = opakliczba;
                }
                else
                {
                    G.Opakowanie = oldOpak;
                    return;
                }
            }
            else
            {
                G.OpakowanieLiczba = opakliczba;
            }

            G.Wazenie.idOpak = selectedValid ? opak.id : 0;
            SetTare(selectedValid ? opak.masa * opakliczba : 0, ETareSource.Opakowanie);
        }

        public void SelectOpak(ESelectType type)
        {
            if (InProcess) return;
            if (!G.CheckPermission(Config.Permission.SelectBazaOpakowan))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbOpak.OpenMenuForSelect(delegate (OpakowanieRecord opak)
            {
                OpakSelected(opak);
            }, type);
        }

        public virtual void MagazynSelected(MagazynRecord rec, bool zrodlowy)
        {
            // A null record clears the chosen side and stores id 0.
            uint id = rec != null ? rec.id : 0;
            if (zrodlowy)
            {
                G.MagazynSource = rec;
                G.Wazenie.idMagazSource = id;
            }
            else
            {
                G.MagazynDest = rec;
                G.Wazenie.idMagazDest = id;
            }
        }

        public void SelectMagazyn(ESelectType type, bool zrodlowy)
        {
            if (InProcess) return;
            if (!G.CheckPermission(Config.Permission.SelectBazaMagazynow))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbMagazyn.OpenMenuForSelect(delegate (MagazynRecord rec)
            {
                MagazynSelected(rec, zrodlowy);
            }, type);
        }

        private void SelectSamochod(SamochodRekord sam)
        {
            // Stores the vehicle and its id, or id 0 for null.
            G.Samochod = sam;
            bool selectedValid = sam != null;

            G.Wazenie.idSamochod = selectedValid ? sam.id : 0;
        }

        private void SelectSamochod(ESelectType type)
        {
            if (InProcess) return;
            if (!G.CheckPermission(Config.Permission.SelectBazaSamochodow))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }
            G.dbSamochod.OpenMenuForSelect(delegate (SamochodRekord sam)
            {
                SamochodSelected(sam, true);
            }, type);
        }

        private void SamochodSelected(SamochodRekord sam, bool askIfCarRelated)
        {
            SelectSamochod(sam);
        }


        public virtual void ActionZeroing()
        {
            // Zeroes the globally active platform when zeroing is permitted and a platform exists.
            // Otherwise nothing happens and no message is shown, unlike the tarring actions.
            if (PermitZeroing)
            {
                if (MassDisplay.ActivePlatformGlobal != null)
                    MassDisplay.ActivePlatformGlobal.Zeroing();
            }
        }
        public virtual void ActionZeroing(int platformIndex)
        {
            // The index form used by the numbered actions. A null entry in measDevices is skipped;
            // an index beyond the array length throws.
            if (PermitZeroing)
            {
                IWeighingModule module = Pue7Device.measDevices[platformIndex];
                if (module != null) module.Zeroing();
            }
        }

        public void ActionTarring()
        {
            // Needs permission, an active platform and the tare lock set to No. If any of these
            // fails, the tarring-unavailable error is shown for 2000 ms.
            if ((PermitTarring) && (MassDisplay.ActivePlatformGlobal != null) && (Config.Global.BlokadaTary == ENoYes.No))
                MassDisplay.ActivePlatformGlobal.Tarring();
            else
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgTarowanieNiedostepne, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
            }
        }
        public void ActionTarring(int platformIndex)
        {
            if ((PermitTarring) && (Pue7Device.measDevices[platformIndex] != null) && (Config.Global.BlokadaTary == ENoYes.No))
                Pue7Device.measDevices[platformIndex].Tarring();
            else
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgTarowanieNiedostepne, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
            }
        }

        private void ActionSetTare()
        {
            // Manual tare entry limited to 0 through the active platform's range. It obeys the
            // same three conditions as ActionTarring and is ignored while busy.
            if (InProcess) return;
            if ((PermitTarring) && (MassDisplay.ActivePlatformGlobal != null) && (Config.Global.BlokadaTary == ENoYes.No))
            {
                double tara = 0;
                if (FormEdit.EditDouble(Etxt.uniwTara, ref tara, EViewFormat.None, 0, MassDisplay.ActivePlatformGlobal.Range) == DialogResult.OK)
                {
                    SetTare(tara, ETareSource.Reczne);
                }
            }
            else
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgTarowanieNiedostepne, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error, 2000);
            }
        }

        public void SetTare(double tare)
        {
            // Public entry for manual tare. It checks permission and an active platform, but not
            // the tare lock, and does nothing without a message when a check fails.
            if ((PermitTarring) && (MassDisplay.ActivePlatformGlobal != null))
                SetTare(tare, ETareSource.Reczne);
        }

        protected virtual void SetTare(double tare, ETareSource source) //izomorficzne
        {
            // The base behaviour applies only manual tare, to the active platform. Product and
            // package tares reach this method but are dropped unless a mode overrides it. Callers
            // must ensure an active platform exists.
            if (source == ETareSource.Reczne)
            {
                MassDisplay.ActivePlatformGlobal.SetTare(tare);
            }
        }

        private void ActionRemoveTare() //izomorficzne
        {
            // Saves the current tare of the active platform when it is positive, replacing any
            // earlier saved value, then sets the tare to zero. A zero tare is not saved, so an
            // older saved value survives for ActionRestoreTare.
            IWeighingModule measDevice = MassDisplay.ActivePlatformGlobal;
            if ((PermitTarring) && (measDevice != null))
            {
                double tare = measDevice.GetMeas().Mass.Tare;
                if (tare > 0)
                {
                    savedTaresDict.Remove(measDevice);
                    savedTaresDict.Add(measDevice, tare);
                }
                measDevice.SetTare(0);
            }
        }

        private void ActionRestoreTare()
        {
            // Does nothing when no tare was ever saved for this platform. The saved entry stays in
            // place, so the restore can be repeated after later tare changes.
            IWeighingModule measDevice = MassDisplay.ActivePlatformGlobal;
            double tara;
            if ((PermitTarring) && (measDevice != null) && (savedTaresDict.TryGetValue(measDevice, out tara)))
            {
                measDevice.SetTare(tara);
            }
        }

        public virtual ESelectType GetLoginType => ESelectType.Standard;

        public void OperSelected(OperRecord oper)
        {
            // A null selection logs out. An operator with an empty password is accepted at once.
            // Otherwise the typed text is first compared with fixed service passwords, each of
            // which logs in a generated operator with the matching permission via OperUpdateEkstra
            // instead of the chosen one. Only after that is it compared with the operator's own
            // password. A wrong password shows a message for 3000 ms and leaves the current login
            // unchanged.
            if (oper != null)
            {
                string pass = "";
                if (oper.password == "")
                {
                    OperUpdate(oper);
                }
                else
                {
                    if (FormEdit.EditText(Txt.Get(Etxt.msgPodajHaslo) + " [" + oper.Name + "]", ref pass, true, null, true) == DialogResult.OK)
                    {
                        if (pass == "<ADMIN_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Admin);
                        }
                        else if (pass == "<PRODUCTION_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Production);
                        }
                        else if (pass == "<SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Service);
                        }
                        else if (pass == "<SUPERVISOR_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Supervisor);
                        }
                        else if (pass == "<CALIBRATION_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Calibration);
                        }
                        else if (pass == "<GLOBAL_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.Global);
                        }
                        else if (pass == "<E2R_SERVICE_PASSWORD>")
                        {
                            OperUpdateEkstra(Pue7.DataBase.EPermission.E2RSystem);
                        }
                        else
                        {
                            if (pass == oper.password)
                            {
                                OperUpdate(oper);
                            }
                            else
                            {
                                Pue7MessageBox.Show(Etxt.msgBledneHaslo, 3000);
                            }
                        }

                    }
                }
            }
            else
            {
                OperUpdate(null);
            }
        }

        public virtual void Login(ESelectType type)
        {
            // Ignored while busy. The type chosen by the action is passed to OpenMenuForSelect.
            if (InProcess) return;
            G.dbOper.OpenMenuForSelect(delegate (OperRecord oper)
            {
                OperSelected(oper);
            }, type);
        }

        public void OperUpdateEkstra(EPermission permission)
        {
            // Permissions with byte value 251 or more, and Calibration, unlock the factory
            // parameters of all storing devices; OperUpdate uses the same threshold when deciding
            // whether to lock them. The operator record is built in memory, with name and code set
            // to the permission's enum name.
            if ((byte)permission >= 251 || permission == EPermission.Calibration)
            {
                StoringParametersDeviceCollection.UnlockFabricAll();
            }

            OperRecord oper = new OperRecord();
            oper.permission = permission;
            oper.name = oper.code = permission.ToString();
            OperUpdate(oper);
        }

        public virtual void OperUpdate(OperRecord oper)
        {
            // Locks factory parameters on logout and for permissions below 251 other than
            // Calibration. It then updates the weighing id, the form and G.Oper, in that order. An
            // operator with automatic mode enabled and a stored automatic mode switches to that
            // mode; one with it disabled and a stored mode switches to that mode. Each switch
            // replaces form.Mod. Last, the operator's traceability record is applied if none is
            // selected.
            if (oper == null || (byte)oper.permission < 251 && oper.permission != EPermission.Calibration)
            {
                StoringParametersDeviceCollection.LockFabricAll();
            }

            G.Wazenie.idOper = oper != null ? oper.id : 0;
            form.OperUpdate(oper);
            G.Oper = oper;
            if (G.Oper != null && G.Oper.automatMode != EMode.None && G.Oper.automatModeNOYES == ENoYes.Yes)
            {
                WorkMode mod = CreateMode(G.Oper.automatMode, form);
                form.Mod = mod;
            }
            else if (G.Oper != null && G.Oper.mode != EMode.None && G.Oper.automatModeNOYES == ENoYes.No)
            {
                WorkMode mod = CreateMode(G.Oper.mode, form);
                form.Mod = mod;
            }
            bool selectedValid = oper != null;
            if (G.Traceability == null)
            {
                G.Traceability = selectedValid ? G.dbTraceability.FindRecordByID(oper.idTraceability) : null;
                traceabilityEngine.Start();
            }
        }

        private void EditUniwVar(int numer)
        {
            // Creates the numbered variable on first use. If its name is empty, the user is first
            // asked for a name prefilled with the default text; cancelling that leaves the name
            // empty, but the value dialog still follows. The value is edited in place through ref,
            // and it is marked changed and mirrored into the weighing record only on OK.
            if (InProcess) return;
            ZmUniwRecord wzorzec = new ZmUniwRecord();
            wzorzec.numer = numer;
            ZmUniwRecord ZmUniw = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(wzorzec));
            if (ZmUniw == null)
            {
                ZmUniw = wzorzec;
                G.dbZmUniw.Add(ZmUniw);
            }

            if (ZmUniw.name.Length == 0)
            {
                string name = Txt.Get(Etxt.uniwNazwa);
                if (FormEdit.EditText(Etxt.uniwNazwa, ref name, true, null, false) == DialogResult.OK)
                {
                    ZmUniw.name = name;
                    G.dbZmUniw.AssignChanged();
                }
            }

            if (FormEdit.EditText(ZmUniw.numer + ". " + ZmUniw.name, ref ZmUniw.wartosc, true, null, false) == DialogResult.OK)
            {
                G.dbZmUniw.AssignChanged();
                switch (numer)
                {
                    case 1: G.Wazenie.ZmUniwWart1.Text = ZmUniw.wartosc; break;
                    case 2: G.Wazenie.ZmUniwWart2.Text = ZmUniw.wartosc; break;
                    case 3: G.Wazenie.ZmUniwWart3.Text = ZmUniw.wartosc; break;
                }
            }
        }

        public virtual void ZmiennaDodSelected(ZmBazRecord zmienna, int index)
        {
            // index is 1-based here. Slot index-1 of G.ZmienneDodatkowe receives the record, and
            // the matching idZmDod field receives its id, or 0 for null.
            G.ZmienneDodatkowe[index - 1] = zmienna;
            bool selectedValid = zmienna != null;

            switch (index)
            {
                case 1: G.Wazenie.idZmDod1 = selectedValid ? zmienna.id : 0; break;
                case 2: G.Wazenie.idZmDod2 = selectedValid ? zmienna.id : 0; break;
                case 3: G.Wazenie.idZmDod3 = selectedValid ? zmienna.id : 0; break;
                case 4: G.Wazenie.idZmDod4 = selectedValid ? zmienna.id : 0; break;
                case 5: G.Wazenie.idZmDod5 = selectedValid ? zmienna.id : 0; break;
            }
        }

        public void SelectZmiennaDodatkowa(ESelectType type, int index)
        {
            // index is 0-based, 0 to 4 from the actions. An empty configured name passes null
            // instead of the name. The callback goes through FormBase.Instance.Mod, the mode
            // current when the selection finishes, and adds 1 to the index.
            if (InProcess)
                return;
            G.dbZmDod.OpenMenuForSelect(
                Config.BazyDanych.ZmiennaDodNazwa[index] != string.Empty ? Config.BazyDanych.ZmiennaDodNazwa[index] : null,
                delegate (ZmBazRecord zmienna) { FormBase.Instance.Mod.ZmiennaDodSelected(zmienna, index + 1); }, type);
        }

        public virtual void TraceabilitySelected(TraceabilityRecord traceability)
        {
            // Start may discard the record again when the current mode does not support
            // traceability.
            G.Traceability = traceability;
            traceabilityEngine.Start();
        }

        public void SelectTraceability(ESelectType type)
        {
            if (InProcess) return;
            G.dbTraceability.OpenMenuForSelect(delegate (TraceabilityRecord traceability)
            {
                TraceabilitySelected(traceability);
            }, type);
        }

        public virtual void NewMeasOnActiveDisplayReceived(IWeighingModule sender, Meas meas)
        {
            // Per-measurement pipeline for the active display: mode-specific correction, global
            // measurement copy, bargraph data, optional continuous PC transmission, the abstract
            // CalculateNewWeight, throttled text refresh, bargraph repaint, then outputs. The
            // order matters because PrepareBargrafData and the output logic read the G.Pomiar that
            // UpdateGlobalMeasVar writes.
            CalculateMeas(ref meas);
            UpdateGlobalMeasVar(meas);
            PrepareBargrafData(out G.BargrafData);
            if (Config.Pc.TransmisjaCiagla == ENoYes.Yes) Pc.Print();
            CalculateNewWeight();

            // The text refreshes on every second measurement while ShiftX is 0: with skip true a
            // refresh runs and skip becomes false, and the next call only sets skip back to true.
            // While ShiftX is not 0 and skip is true, no refresh happens at all.
            if(FormBase.Instance.ShiftX == 0 && skip)
            {
                UpdateTextData();
                form.RepaintNettoOnKTPNetGraphic();
                skip = false;
            }
            else if(!skip) { skip = true; }

            form.UpdateBargrafData(ref G.BargrafData);

            int outMaskTmp = 0, outStateTmp = 0;
            UpdateOutStates(ref G.BargrafData, ref outMaskTmp, ref outStateTmp);
            // With a traceability record selected, the engine's output word replaces the mode's
            // result and the mask becomes -1, all bits. UpdateFuncStates inside WriteOutputs still
            // overrides the outputs configured to measurement functions.
            if (G.Traceability != null)
            {
                outMaskTmp = -1;
                outStateTmp = traceabilityEngine.Outputs;
            }
            WriteOutputs(outMaskTmp, outStateTmp);
        }
        /// <summary>
        /// Runs the full text refresh directly, outside the every-second-measurement throttle.
        /// </summary>
        public void UpdateText()
        {
            UpdateTextData();
        }
        /// <summary>
        /// Hook that may adjust the measurement before it is copied into G.Pomiar; empty in the
        /// base class.
        /// </summary>
        protected virtual void CalculateMeas(ref Meas meas) { }
        private void UpdateMeasVarForAllPlatforms(Meas meas)
        {
            G.PomiarPlatform[meas.PlatformIndex] = meas;
        }
        private void UpdateGlobalMeasVar(Meas meas)
        {
            // Stamps the weighing record with the local time and the mass, and records the active
            // display's platform index as a byte.
            G.Pomiar = meas;
            G.Wazenie.time = DateTime.Now;
            G.Wazenie.Mass = meas.Mass;
            G.Wazenie.NrPlatformy = (byte)MassDisplay.ActiveDisplay.ActivePlatformIndex;
        }

        

        protected virtual void PrepareBargrafData(out BargrafData data)
        {
            // The default bargraph uses the active platform's range and the calibrated net value,
            // compared against the global thresholds.
            PrepareBargrafData(MassDisplay.ActivePlatformGlobal.Range, G.Pomiar.Mass.NetCal.Value, out data);
        }

        protected void PrepareBargrafData(double Range, double Value, out BargrafData data)
        {
            // Builds the bargraph data and sets the weighing result class. A value below the LO
            // threshold, or NaN, gives None. Otherwise, with min 10 and max 20, 9.9 gives Min,
            // both 10 and 20 give Ok, and 20.1 gives Max. belowLO is true only for a mass reading
            // under the platform's LO threshold.
            data = new BargrafData();
            data.zero = 0;
            Net net = G.Pomiar.Mass.NetCal;
            data.belowLO = net.IsMass && (net.Value < MassDisplay.ActivePlatformGlobal.ThresholdLO);
            data.range = Range;
            data.stab = G.Pomiar.IsStab;
            data.min = ZENDELIO.Progi.Min;
            data.max = ZENDELIO.Progi.Max;
            data.value = Value;
            if (!data.belowLO && !Double.IsNaN(data.value))
            {
                if (data.value < data.min) G.Wazenie.landrynki = ELandrynki.Min;
                else if (data.value <= data.max) G.Wazenie.landrynki = ELandrynki.Ok;
                else G.Wazenie.landrynki = ELandrynki.Max;
            }
            else G.Wazenie.landrynki = ELandrynki.None;
        }

        protected void PrepareBargrafData(double Min, double Max, double T2Min, double T2Max, double Target, double Range, double Value, out BargrafData data)
        {
            // Variant with a target and a second tolerance band. The result class still uses only
            // Min and Max; the target and T2 values only go into the data.
            data = new BargrafData();
            data.zero = 0;
            Net net = G.Pomiar.Mass.NetCal;
            data.belowLO = net.IsMass && (net.Value < MassDisplay.ActivePlatformGlobal.ThresholdLO);
            data.range = Range;
            data.stab = G.Pomiar.IsStab;
            data.min = Min;
            data.max = Max;
            data.value = Value;
            data.target = Target;
            data.T2Minus = T2Min;
            data.T2Plus = T2Max;
            if (!data.belowLO && !Double.IsNaN(data.value))
            {
                if (data.value < data.min) G.Wazenie.landrynki = ELandrynki.Min;
                else if (data.value <= data.max) G.Wazenie.landrynki = ELandrynki.Ok;
                else G.Wazenie.landrynki = ELandrynki.Max;
            }
            else G.Wazenie.landrynki = ELandrynki.None;
        }

        protected void PrepareBargrafData(double prog2Min, double progMin, double progOk, double progMax, double prog2Max, bool onlyMin, double zero, double Range, double Value, double Min, double Max, out BargrafData data)
        {
            // Variant carrying five threshold positions, an only-min flag and a zero offset. The
            // result class is still decided by Min and Max alone.
            data = new BargrafData();
            data.zero = zero;
            Net net = G.Pomiar.Mass.NetCal;
            data.belowLO = net.IsMass && (net.Value < MassDisplay.ActivePlatformGlobal.ThresholdLO);
            data.range = Range;
            data.stab = G.Pomiar.IsStab;
            data.min = Min;
            data.max = Max;
            data.value = Value;
            if (!data.belowLO && !Double.IsNaN(data.value))
            {
                if (data.value < data.min) G.Wazenie.landrynki = ELandrynki.Min;
                else if (data.value <= data.max) G.Wazenie.landrynki = ELandrynki.Ok;
                else G.Wazenie.landrynki = ELandrynki.Max;
            }
            else G.Wazenie.landrynki = ELandrynki.None;
            data.Prog2Min = prog2Min;
            data.ProgMin = progMin;
            data.ProgOk = progOk;
            data.ProgMax = progMax;
            data.Prog2Max = prog2Max;
            data.OnlyMin = onlyMin;
        }
        /// <summary>
        /// Reused buffer for the differential weighing header, cleared with Length = 0 on each use.
        /// </summary>
        StringBuilder str = new StringBuilder(256);

        protected virtual void UpdateTextData()
        {
            // Renders side 1 first, then sides 0 and 2, switching the shared display pattern
            // before each Var.Format call. When this returns, the pattern holds side 2's template.
            // Labels are refreshed last.
            UstawWzorzecEkranu(1);
            if (Config.BazyDanych.WazenieRoznicoweAktywne == ENoYes.Yes)
            {
                str.Length = 0;
                str.Append(" ");
                str.Append(Txt.Get(Etxt.uniwWazenieRoznicowe));
                str.Append(": ");
                // Header example with WazenieRoznicoweWartosc 10 and three temporary entries:
                // before the list is full it shows "4 / 10 [I]", and afterwards 10 - 3 + 1 gives
                // "8 / 10 [II]". With the other batch type, the header shows the text for the
                // configured mode from the pairing enum's strings.
                if (Config.BazyDanych.WazenieRoznicoweTypSzarzy == EWazenieRoznicoweTypSzarzy.Wartosc)
                {
                    if (!WorkModeEwidencja.listaZapelniona)
                    {
                        str.Append(G.dbWazeniaRoznicoweTMP.Count + 1);
                        str.Append(" / ");
                        str.Append(Config.BazyDanych.WazenieRoznicoweWartosc);
                        str.Append("    [I]");
                    }
                    else
                    {
                        str.Append(Config.BazyDanych.WazenieRoznicoweWartosc - G.dbWazeniaRoznicoweTMP.Count + 1);
                        str.Append(" / ");
                        str.Append(Config.BazyDanych.WazenieRoznicoweWartosc);
                        str.Append("    [II]");
                    }
                }
                else
                {
                    str.Append(EWazenieRoznicoweParowanieE.I.GetStrings()[(byte)Config.BazyDanych.WazenieRoznicoweTryb]);
                }
                str.Append("\r\n");
                str.Append(Var.Format(Config.Display.WzorzecWyswietlania));
                form.UpdateTextDataSides(str.ToString(), 1);
            }
            else
            {
                form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlania), 1);
            }

            UstawWzorzecEkranu(0);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlania), 0);
            UstawWzorzecEkranu(2);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlania), 2);
            FormBase.Instance.RefreshLabels();
        }

        /// <summary>
        /// OutFuncStates holds one bit per EOutFunc, 1 &lt;&lt; its byte value, so function values
        /// must stay below 32. oldMask keeps the mask used by the previous WriteOutputs, for
        /// UpdateFuncStates and WriteOutputsFromPc.
        /// </summary>
        int oldMask = 0;
        int OutFuncStates = 0;

        protected virtual void UpdateOutStates(ref BargrafData data, ref int mask, ref int state)
        {
            // Computes function states for the combined measurement with the global thresholds,
            // and for platforms 1 and 2 with their own thresholds. In the base class it only sets
            // OutFuncStates and leaves mask and state untouched. Indexes 0 and 1 of
            // PomiarPlatform, ProgiPlatform and measDevices are read unconditionally.
            IParametersWeighingModule[] measDevices = Pue7Device.measDevices;
            UpdateOuts(G.Pomiar, ZENDELIO.Progi,
                EOutFunc.Stab,
                EOutFunc.MinNoStab,
                EOutFunc.MinStab,
                EOutFunc.OkNoStab,
                EOutFunc.OkStab,
                EOutFunc.MaxNoStab,
                EOutFunc.MaxStab,
                EOutFunc.NettoZero,
                EOutFunc.MinOrMax, EOutFunc.MinOrMaxStab, ((double)G.Pomiar.Mass.NetCal > measDevices[0].ThresholdLO));

            UpdateOuts(G.PomiarPlatform[0], ZENDELIO.ProgiPlatform[0],
                EOutFunc.Stab_Platform_1,
                EOutFunc.MinNoStab_Platform_1,
                EOutFunc.MinStab_Platform_1,
                EOutFunc.OkNoStab_Platform_1,
                EOutFunc.OkStab_Platform_1,
                EOutFunc.MaxNoStab_Platform_1,
                EOutFunc.MaxStab_Platform_1,
                EOutFunc.NettoZero_Platform_1,
                EOutFunc.MinOrMax_Platform_1,
                EOutFunc.MinOrMaxStab_Platform_1,
                ((double)G.PomiarPlatform[0].Mass.NetCal > measDevices[0].ThresholdLO));
            UpdateOuts(G.PomiarPlatform[1], ZENDELIO.ProgiPlatform[1],
                EOutFunc.Stab_Platform_2,
                EOutFunc.MinNoStab_Platform_2,
                EOutFunc.MinStab_Platform_2,
                EOutFunc.OkNoStab_Platform_2,
                EOutFunc.OkStab_Platform_2,
                EOutFunc.MaxNoStab_Platform_2,
                EOutFunc.MaxStab_Platform_2,
                EOutFunc.NettoZero_Platform_2,
                EOutFunc.MinOrMax_Platform_2,
                EOutFunc.MinOrMaxStab_Platform_2,
                ((double)G.PomiarPlatform[1].Mass.NetCal > measDevices[1].ThresholdLO));
        }

        private void UpdateOuts(Meas meas, MinMax progi, EOutFunc Stab, EOutFunc MinNoStab, EOutFunc MinStab, EOutFunc OkNoStab, EOutFunc OkStab, EOutFunc MaxNoStab, EOutFunc MaxStab, EOutFunc NettoZero, EOutFunc MinOrMax, EOutFunc MinOrMaxStab, bool ThresholdLO)
        {
            bool stab, min, max, ok;
            // Rounds the active net value to its precision; NaN leaves every function state as it
            // was. With Min 10 and Max 20, 15 is Ok, 20 is still Ok and 20.01 is Max. The Min, Ok
            // and Max functions and their combinations are on only when ThresholdLO is true, and
            // the Stab variants also need a stable reading. Stab and NettoZero ignore ThresholdLO.
            double value = Math.Round(meas.Mass.NetAct.Value, (int)meas.Mass.NetAct.Precision);

            if (double.IsNaN(value))
                return;

            stab = meas.IsStab;

            min = false; max = false; ok = false;
            if (value < progi.Min) min = true;
            else if (value <= progi.Max) ok = true;
            else max = true;

            SetOutFuncState(Stab, stab);
            SetOutFuncState(MinNoStab, min ? ThresholdLO : false);
            SetOutFuncState(MinStab, min && stab ? ThresholdLO : false);
            SetOutFuncState(OkNoStab, ok ? ThresholdLO : false);
            SetOutFuncState(OkStab, ok && stab ? ThresholdLO : false);
            SetOutFuncState(MaxNoStab, max ? ThresholdLO : false);
            SetOutFuncState(MaxStab, max && stab ? ThresholdLO : false);
            SetOutFuncState(MinOrMax, (max || min) ? ThresholdLO : false);
            SetOutFuncState(MinOrMaxStab, (max || min) && stab ? ThresholdLO : false);

            SetOutFuncState(NettoZero, value == 0.0);
        }

        protected bool GetOutFuncState(EOutFunc outFunc)
        {
            // Bit test on OutFuncStates; a function with byte value 5 checks bit 32.
            return (OutFuncStates & (1 << (byte)outFunc)) != 0;
        }
        protected void SetOutFuncState(EOutFunc outFunc, bool state)
        {
            int mask = (1 << (byte)outFunc);
            if (state)
                OutFuncStates |= mask;
            else
                OutFuncStates &= ~mask;
        }

        private void UpdateFuncStates(ref int mask, ref int state)
        {
            // For each of the 20 physical outputs configured to a measurement function, adds the
            // output's bit to mask and copies the function state into that bit of state,
            // overriding the caller's bit. None and the event-style functions are skipped. The
            // returned mask also includes the previous call's mask, so an output whose function
            // was just reconfigured away is written once more with the caller's bit. oldMask then
            // keeps this call's mask before that union, including any bits the caller passed.
            EOutFunc outType;
            int tempmask;

            for (int i = 0; i < 20; i++)
            {
                outType = Config.Outputs[i];

                switch (outType)
                {
                    case EOutFunc.None:
                    case EOutFunc.ZapisanoPomiar:
                    case EOutFunc.TarringOK:
                    case EOutFunc.ZeroingOK:
                        continue;
                }

                tempmask = 1 << i;
                mask |= tempmask;

                if (GetOutFuncState(outType))
                    state = (state | tempmask);
                else
                    state = (state & ~tempmask);
            }
            int tempoldmask = mask;
            mask = mask | oldMask;
            oldMask = tempoldmask;

        }

        public bool WriteOutputsFromPc(int maskPc, int statePc)
        {
            // Refused in service mode, and when any requested bit was in the mask of the previous
            // WriteOutputs. Otherwise it writes asynchronously only if the masked bits differ, and
            // returns true even when nothing needed writing.
            if (FormSerwis.SerwisMode)
                return false;

            if ((oldMask & maskPc) != 0) //operacja zablokowana, wyjścia zajęte przez kombinator
                return false;

            if ((statePc & maskPc) != (Pue7Device.Instance.IOState.Outputs & maskPc))
            {
                Pue7Device.Instance.WriteOutputsAsync(maskPc, statePc);
            }

            return true;

        }

        public void WriteOutputs(int mask, int state)
        {
            // Skipped entirely in service mode and while any external weighing module is dosing.
            // After merging the function outputs it writes only when the masked bits differ from
            // the current outputs. Example: mask 1010, state 1000 and current outputs 0010 differ,
            // so the write is queued.
            if (FormSerwis.SerwisMode)
                return;

            Pue7Device device = Pue7Device.Instance;
            int count = device.WeighingModuleCount;
            for(int i = 0; i < count; ++i)
                if (device[i] is ExtWeightModuleDevice && (device[i] as ExtWeightModuleDevice).DosingStatus() == EDosingStatus.dosage )//blokada przy dozowaiu na wazniku zewnetrznym
                    return;           

            UpdateFuncStates(ref mask, ref state);
            
            if ((state & mask) != (Pue7Device.Instance.IOState.Outputs & mask))
            {
                Pue7Device.Instance.WriteOutputsAsync(mask, state);
            }
        }

        /// <summary>
        /// Timed-output overload passed straight to the device. It skips the service-mode, dosing
        /// and function-output checks made by the two-argument WriteOutputs.
        /// </summary>
        public bool WriteOutputs(int mask, int t1, int t2) => Pue7Device.Instance.WriteOutputs(mask, t1, t2);

        public bool StopOutputs() => Pue7Device.Instance.StopOutputs();

        ///<summary>
        ///Funkcja służy do generowania przycisków w zależności od złożenia funkcji modu. Ten obiekt zostanie dodany na listę przycisków.
        ///<param name="OnClickDelegate">FocrmBase.Instance.OnDigitButtonClick Podany callback</param>
        ///<returns>Zwraca listę kontrolek. (MwFlatButton)</returns>
        ///</summary>
        public virtual System.Collections.Generic.List<System.Windows.Forms.Control> GetExtraControls(EventHandler OnClickDelegate)
        {
            // The base mode returns null, not an empty list.
            return null;
        }

        ///<summary>
        ///Funkcja służy do generowania przycisków w zależności od złożenia funkcji modu. Ten obiekt zostanie dodany na listę przycisków.
        ///<param name="OnMouseDown">FocrmBase.Instance.OnDigitButtonClick Podany callback</param>
        ///<returns>Zwraca listę kontrolek. (MwFlatButton)</returns>
        ///</summary>
        public virtual System.Collections.Generic.List<System.Windows.Forms.Control> GetExtraControlsOnMouseDown(System.Windows.Forms.MouseEventArgs OnMouseDown)
        {
            return null;
        }

        private void ActionLeftDoor()
        {
            // The door actions work only when the active platform implements IAutomaticDoors;
            // otherwise they are ignored.
            IAutomaticDoors doors = MassDisplay.ActivePlatformGlobal as IAutomaticDoors;
            if (doors != null)
                doors.LeftDoor();
        }

        private void ActionRightDoor()
        {
            IAutomaticDoors doors = MassDisplay.ActivePlatformGlobal as IAutomaticDoors;
            if (doors != null)
                doors.RightDoor();
        }

        private void ActionCalibrationInternal()
        {
            // Allowed for laboratory scales or non-legalized devices, and only when the active
            // platform supports internal calibration. After the dialog operation object is
            // created, the parameters are saved if the device stores them.
            if (InProcess)
                return;

            if (Config.Global.TypWagi == ETypWagi.Laboratoryjna || !Pue7Device.Instance.Legalized)
            {
                ICalibrationInternalWeighingModule measDevice = MassDisplay.ActivePlatformGlobal as ICalibrationInternalWeighingModule;
                if (measDevice != null)
                {
                    CalibrateInternalDialogOperation operation = new CalibrateInternalDialogOperation(measDevice, ECalibrationInternalType.User);
                    IStoringParametersDevice saveDevice = measDevice as IStoringParametersDevice;
                    if (saveDevice != null)
                    {
                        saveDevice.SaveChanges();
                    }
                }
            }
        }

        protected void SwitchGraphAndText()
        {
            // Toggles only when the configuration holds exactly one graphic element. A chart
            // switches to the KTPNet graphic. A KTPNet graphic switches back to the chart unless
            // the KTPNet mode reports it cannot, in which case a message is shown. With both
            // elements or neither, nothing happens.
            DisplayElementsConfig tempdisplayconfig = getDisplayElementsConfig();
            if (tempdisplayconfig == null) return;
            bool Wykres = false;
            bool ElementWagaWirtualna = false;
            bool ElementKTP = false;
            for (int i = 0; i < tempdisplayconfig.DisplayElements.Length; i++)
            {
                if (tempdisplayconfig.DisplayElements[i] == EKontrolki.Wykres) Wykres = true;
                else if (tempdisplayconfig.DisplayElements[i] == EKontrolki.KTPNetGraphicPanel) ElementKTP = true;

            }
            int countGraph = 0;
            if (Wykres) countGraph++;
            if (ElementWagaWirtualna) countGraph++;
            if (ElementKTP) countGraph++;
            if (countGraph != 1) return;

            if (Wykres) form.SwitchGraphToKTPNetGraphicWithResize();
            else if (ElementKTP)
            {
                if (this is WorkModeKTPNet && !((WorkModeKTPNet)this).canSwitchToGraph())
                {
                    Pue7MessageBox.Show(Txt.Get(Etxt.msgWykresNiedostepny), 3000);
                    return;
                }
                form.SwitchKTPNetGraphicToGraphWithResize();
            }
        }

        private void Dose()
        {
            // Validates the parameters, which may prompt for the mass, then starts dosing downward
            // when weighing-out is on and normally otherwise. A false result shows an operation
            // error.
            if (!CheckDosingParams())
                return;

            if (Dozownik.odwazanie == ENoYes.Yes)
            {
                if (!StartDosing(Dozownik.masa, Dozownik.maska, Dozownik.masaFast, Dozownik.maskaFast, EDosingOptions.DosingAtMinus))
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladOperacji, Pue7MessageBox.MessagoBoxImage.Error);
            }
            else
            {
                if (!StartDosing(Dozownik.masa, Dozownik.maska, Dozownik.masaFast, Dozownik.maskaFast, EDosingOptions.None))
                    Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladOperacji, Pue7MessageBox.MessagoBoxImage.Error);
            }
        }

        private bool CheckDosingParams()
        {
            // Rules: the main output mask must be non-zero, and a non-zero fast mass needs a fast
            // mask. A zero mass, or the ask-for-mass option, opens a mass dialog limited to 0
            // through the active platform's range; cancelling it fails the check. The dialog
            // writes straight into Dozownik.masa.
            if (Dozownik.maska == 0)
            {
                Pue7MessageBox.ShowSingle(Etxt.msgError, Txt.Get(Etxt.msgBladWParametrze) + ": " + Txt.Get(Etxt.paramWyjsciaDozowania), Pue7MessageBox.MessagoBoxImage.Error);
                return false;
            }
            if (Dozownik.maskaFast == 0 && Dozownik.masaFast != 0)
            {
                Pue7MessageBox.ShowSingle(Etxt.msgError, Txt.Get(Etxt.msgBladWParametrze) + ": " + Txt.Get(Etxt.paramWyjsciaDozowaniaSzybkiego), Pue7MessageBox.MessagoBoxImage.Error);
                return false;
            }
            if (Dozownik.masa == 0 || Dozownik.pytajOMase == ENoYes.Yes)
            {
                if (FormEdit.EditDouble(Etxt.enumMasa, ref Dozownik.masa, EViewFormat.Default, 0, MassDisplay.ActiveDisplay.ActivePlatform.Range) != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        private void ShowDosingParametr()
        {
            // Same guards as ShowMenu, except that a running traceability process is reported but
            // not aborted.
            if (InProcess)
                return;
            if (G.Traceability != null)
            {
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgProcesNieZakonczony, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                return;
            }

            StdCatalog catalog = PrepareDosingParametr();
            if (catalog == null)
                return;
            Parameters.AddSaveAction(catalog);
            catalog.Action(ERecordActions.Open, 0);
        }

        public StdCatalog PrepareDosingParametr()
        {
            // The records are created each time the catalog builds its list, so their ranges use
            // the active platform's range at that moment. The start record validates and starts
            // like Dose, and closes the menu only on success. The product record reselects a
            // product through TowarSelected, which copies its dosing values, then rebuilds the
            // catalog so the shown values update.
            StdCatalog catalog = new StdCatalog(Etxt.uniwDozownik);
            catalog.PerformRecordList += delegate (StdCatalog cat)
            {
                StdRecord rec = new StdRecord(Txt.Get(Etxt.enumActionStart), ERecordActions.Open, ERecordActions.Open, EPermission.View, "ActionStart");
                rec.ActionEvent += (action, index) =>
                {
                    if (!CheckDosingParams())
                    {
                        return false;
                    }

                    bool ret;
                    if (Dozownik.odwazanie == ENoYes.Yes)
                    {
                        ret = StartDosing(Dozownik.masa, Dozownik.maska, Dozownik.masaFast, Dozownik.maskaFast, EDosingOptions.DosingAtMinus);
                    }
                    else
                    {
                        ret = StartDosing(Dozownik.masa, Dozownik.maska, Dozownik.masaFast, Dozownik.maskaFast, EDosingOptions.None);
                    }

                    if (ret)
                    {
                        FormParMenu.CloseMenu();
                    }
                    else
                    {
                        Pue7MessageBox.ShowSingle(Etxt.msgError, Etxt.msgBladOperacji, Pue7MessageBox.MessagoBoxImage.Error);
                    }
                    return ret;
                };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.enumTowar, ERecordActions.Open, ERecordActions.Open, EPermission.View);
                rec.ActionEvent += delegate (ERecordActions action, int index)
                {
                    G.dbTowary.OpenMenuForSelect(delegate (TowarRecord asort)
                    {
                        TowarSelected(asort);
                        catalog.Rebuild();
                    }, ESelectType.Standard);
                    return true;
                };
                rec.ValueEvent += index => G.Towar != null ? G.Towar.name : "";
                catalog.Add(rec);

                catalog.Add(new RecordDouble(Etxt.enumMasa, (d, w) => Record<double>.Edit(d, w, ref Dozownik.masa), EPermission.View, 0, MassDisplay.ActiveDisplay.ActivePlatform.Range, catalog.nameString));
                catalog.Add(new RecordDouble(Etxt.paramMasaDozowSzybkiego, (d, w) => Record<double>.Edit(d, w, ref Dozownik.masaFast), EPermission.View, 0, MassDisplay.ActiveDisplay.ActivePlatform.Range, catalog.nameString));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramOdwazanie, catalog.nameString, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Dozownik.odwazanie), EPermission.View));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwPytajoMase, catalog.nameString, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Dozownik.pytajOMase), EPermission.View));
                catalog.Add(OutsMask.CreateForEdit(Etxt.paramWyjsciaDozowania, Dozownik.maska, d => Dozownik.maska = d, EPermission.Oper));
                catalog.Add(OutsMask.CreateForEdit(Etxt.paramWyjsciaDozowaniaSzybkiego, Dozownik.maskaFast, d => Dozownik.maskaFast = d, EPermission.Oper));
            };
            return catalog;
        }

        private bool StartDosing(double masa, int maska)
        {
            masa = masa + G.Pomiar.Mass.BruttoCal;
            IDosingModule measDevice = MassDisplay.ActiveDisplay.ActivePlatform as IDosingModule;
            if (measDevice == null)
                return false;
            DosingStarted = measDevice.DosingStart(EDosingOptions.None, masa, maska, 0, 0);
            return DosingStarted;
        }

        private bool StartDosing(double masa, int maska, double masaFast, int maskaFast, EDosingOptions options)
        {
            // Turns the amounts into absolute gross targets based on the last measurement. Normal
            // dosing at gross 2.0 with masa 0.5 and masaFast 0.4 gives targets 2.5 and 2.4.
            // Weighing out negates both amounts first and needs a successful tare of the active
            // platform, so masa 0.5 at gross 2.0 gives a target of 1.5. Returns false when tarring
            // fails or the platform cannot dose; the result is kept in DosingStarted.
            if (options == EDosingOptions.DosingAtMinus)
            {
                masa = -masa;
                masaFast = -masaFast;
                if (MassDisplay.ActiveDisplay.ActivePlatform.TarringAndCheck() != EZerTarStatus.OK)
                    return false;
            }
            masa = masa + G.Pomiar.Mass.BruttoCal;
            masaFast = masaFast + G.Pomiar.Mass.BruttoCal;
            IDosingModule measDevice = MassDisplay.ActiveDisplay.ActivePlatform as IDosingModule;
            if (measDevice == null)
                return false;
            DosingStarted = measDevice.DosingStart(options, masa, maska, masaFast, maskaFast);
            return DosingStarted;
        }

        private void Stop()
        {
            // Asks for confirmation, then takes the same path as the emergency action.
            if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, MessageBoxButtons.OKCancel) == DialogResult.OK)
                Awaria();
        }

        private void Awaria()
        {
            // Stops the outputs through the form's current mode first, then stops dosing on the
            // active platform if it supports dosing. The output stop happens even when there is no
            // dosing module.
            FormBase.Instance.mod.StopOutputs();
            IDosingModule measDevice = MassDisplay.ActiveDisplay.ActivePlatform as IDosingModule;
            if (measDevice == null)
                return;
            measDevice.DosingStop();
        }

        public bool DosingStarted = false;

        public void ZwiekszDokladnosc()
        {
            // Admin only, and not while busy. It acts on the index of the globally active
            // platform.
            if (InProcess) return;
            if (!G.CheckPermission(Pue7.DataBase.EPermission.Admin))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return;
            }

            Pue7.MultiDeviceCommunication.Pue7Device.Instance.ZwiekszenieDokladnosci(MassDisplay.ActivePlatformGlobal.PlatformIndex);
        }

        public enum Pue7MessageBoxButtons : byte
        {
            /// <summary>
            /// ok is an alias with the same value as Ok, so both names convert to 0.
            /// </summary>
            Ok = 0,
            OkCancel = 1,
            /// <summary>Names under which the callers read these members.</summary>
            ok = Ok
        }

        public class Pue7MessageBoxButtonsE : EnumEdit<Pue7MessageBoxButtons>
        {
            /// <summary>
            /// Shared instance of the edit adapter. The constructor lists the texts in value order,
            /// and both Convert methods are plain casts.
            /// </summary>
            public static Pue7MessageBoxButtonsE I = new Pue7MessageBoxButtonsE();

            public Pue7MessageBoxButtonsE() : base(Etxt.enumOk, Etxt.enumOKCancel) { }

            public override Pue7MessageBoxButtons Convert(uint value) => (Pue7MessageBoxButtons)value;

            public override uint Convert(Pue7MessageBoxButtons value) => (uint)value;
        }
    }
}
