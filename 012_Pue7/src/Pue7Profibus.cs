/*
 * Links a Profibus slave to the weighing terminal in both directions. A background thread in
 * ProfibusThreaded polls the bus about every 300 ms and compares each incoming block with the
 * previous one. When the basic or parameter command field changes, it raises an event on the UI
 * thread through Control.Invoke, and Pue7Profibus runs the matching terminal action or sets the
 * matching parameter. Going the other way, each new measurement on the active display builds an
 * output block from four platforms and the current selections. That block is queued with Write,
 * and the loop sends it until the bus accepts it. CreateProfibus must run before measurements
 * arrive, because the measurement handler uses the static profibusThreaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    /// <summary>
    /// Snapshot of one input block read from the bus master. Platform is 1-based: the handlers
    /// subtract one before indexing, so Platform 1 addresses device or config entry 0.
    /// </summary>
    public struct ProfibusInData
    {
        public EProfibusCommandBasic CommandBasic;
        public EProfibusCommandParam CommandParam;

        public short Platform;
        public float Tare;
        public float LO;
        public short wejscia;
        public float min;
        public float max;
        public float n0;
        public float n1;

        public int numerSerii;
        public short Operator;
        public short Towar;
        public short Kontrahent;
        public short Opakowanie;
        public short MagazynSource;
        public short MagazynDest;

        /// <summary>
        /// Compares only CommandBasic, so changes in the other fields never raise the basic event.
        /// The same command sent twice in a row does not fire again; the master must change the
        /// value in between.
        /// </summary>
        public bool CheckComandBasicChanged(ref ProfibusInData other)
        {
            return (CommandBasic != other.CommandBasic);
        }

        /// <summary>
        /// Same rule as above, but for CommandParam: a SetTare repeated with a new Tare value
        /// raises nothing unless CommandParam itself changes first.
        /// </summary>
        public bool CheckComandParamChanged(ref ProfibusInData other)
        {
            return (CommandParam != other.CommandParam);
        }
    }

    public class ProfibusEventArgs : EventArgs
    {
        public ProfibusInData InData;


        public ProfibusEventArgs(ref ProfibusInData inData)
        {
            // Struct assignment copies the block, so the handler sees the values from the moment
            // of the change even after the worker stores newer reads.
            InData = inData;
        }

    }

    public class Pue7Profibus
    {

        /// <summary>
        /// Set only by CreateProfibus and shared by all the static handlers below; it is null until
        /// that call.
        /// </summary>
        public static ProfibusThreaded profibusThreaded;


        public static void CreateProfibus(int address, Control syncObject)
        {
            profibusThreaded = new ProfibusThreaded(address, syncObject);
            profibusThreaded.InDataChanged_CommandBasic += new EventHandler<ProfibusEventArgs>(profibusThreaded_InDataChanged_CommandBasic);
            profibusThreaded.InDataChanged_CommandParam += new EventHandler<ProfibusEventArgs>(profibusThreaded_InDataChanged_CommandParam);
            MassDisplay.NewMeasOnActiveDisplay += new MultiDeviceCommunication.NewMeas(MassDisplay_NewMeasOnActiveDisplay);
            // The loop in Run uses its own fixed 300 ms period and does not read this property.
            profibusThreaded.RefreshInterval = 300;
        }

        static void MassDisplay_NewMeasOnActiveDisplay(MultiDeviceCommunication.IWeighingModule sender, MultiDeviceCommunication.Meas meas)
        {
            // Fires on every new measurement; each call replaces any block still waiting to be
            // sent.
            ProfibusOutData outData = OutData();
            profibusThreaded.Write(ref outData);
        }

        /// <summary>
        /// The terminal's block as it stands now; the Modbus slave reads the same data.
        /// </summary>
        internal static ProfibusOutData OutData()
        {
            ProfibusOutData outData = new ProfibusOutData();

            // Indexes 0 to 3 are read without a length check, so at least four measuring devices
            // must exist.
            outData.mass1 = (float)Pue7Device.measDevices[0].GetMeas().Mass.NetAct.Value;
            outData.tare1 = (float)Pue7Device.measDevices[0].GetMeas().Mass.Tare;
            outData.unit1 = SetUnit(0);
            outData.status1 = SetDataStatus(0);
            outData.progLO1 = (float)Pue7Device.measDevices[0].ThresholdLO;

            outData.mass2 = (float)Pue7Device.measDevices[1].GetMeas().Mass.NetAct.Value;
            outData.tare2 = (float)Pue7Device.measDevices[1].GetMeas().Mass.Tare;
            outData.unit2 = SetUnit(1);
            outData.status2 = SetDataStatus(1);
            outData.progLO2 = (float)Pue7Device.measDevices[1].ThresholdLO;

            outData.mass3 = (float)Pue7Device.measDevices[2].GetMeas().Mass.NetAct.Value;
            outData.tare3 = (float)Pue7Device.measDevices[2].GetMeas().Mass.Tare;
            outData.unit3 = SetUnit(2);
            outData.status3 = SetDataStatus(2);
            outData.progLO3 = (float)Pue7Device.measDevices[2].ThresholdLO;

            outData.mass4 = (float)Pue7Device.measDevices[3].GetMeas().Mass.NetAct.Value;
            outData.tare4 = (float)Pue7Device.measDevices[3].GetMeas().Mass.Tare;
            outData.unit4 = SetUnit(3);
            outData.status4 = SetDataStatus(3);
            outData.progLO4 = (float)Pue7Device.measDevices[3].ThresholdLO;

            outData.proceStatus = FormBase.Instance.mod.InProcess ? ProfibusProcesStatus.Start : ProfibusProcesStatus.Nieaktywny;
            outData.wejscia = (short)Pue7Device.Instance.IOState.Inputs;

            outData.min = (float)ZENDELIO.Progi.Min;
            outData.max = (float)ZENDELIO.Progi.Max;
            // n0 and n1 are always sent as zero.
            outData.n1 = 0;
            outData.n0 = 0;

            // Each selection code below follows the same rule: a negative value, or any conversion
            // that throws (bad format, too large for the target type), is sent as -1. For example,
            // "12" gives 12, "-5" gives -1 and "abc" gives -1.
            try
            {
                outData.numerSerii = Convert.ToInt32(G.Wazenie.NrSerii.Text);
                if (outData.numerSerii < 0)
                    outData.numerSerii = -1;
            }
            catch { outData.numerSerii = -1; }

            try
            {
                outData.Operator = Convert.ToInt16(G.Oper.code);
                if (outData.Operator < 0)
                    outData.Operator = -1;
            }
            catch { outData.Operator = -1; }

            try
            {
                outData.Towar = Convert.ToInt16(G.Towar.code);
                if (outData.Towar < 0)
                    outData.Towar = -1;
            }
            catch { outData.Towar = -1; }

            try
            {
                outData.Kontrahent = Convert.ToInt16(G.Kontrahent.code);
                if (outData.Kontrahent < 0)
                    outData.Kontrahent = -1;
            }
            catch { outData.Kontrahent = -1; }

            try
            {
                outData.Opakowanie = Convert.ToInt16(G.Opakowanie.code);
                if (outData.Opakowanie < 0)
                    outData.Opakowanie = -1;
            }
            catch { outData.Opakowanie = -1; }

            try
            {
                outData.MagazynSource = Convert.ToInt16(G.MagazynSource.code);
                if (outData.MagazynSource < 0)
                    outData.MagazynSource = -1;
            }
            catch { outData.MagazynSource = -1; }


            try
            {
                outData.MagazynDest = Convert.ToInt16(G.MagazynDest.code);
                if (outData.MagazynDest < 0)
                    outData.MagazynDest = -1;
            }
            catch { outData.MagazynDest = -1; }

            try
            {
                outData.Receptura = Convert.ToInt16(G.Dozownik.code);
                if (outData.Receptura < 0)
                    outData.Receptura = -1;
            }
            catch { outData.Receptura = -1; }

            return outData;
        }

        private static ProfibusUnit SetUnit(int i)
        {
            // Starts from the enum's zero value, so any unit not listed in the switch is reported
            // as that value.
            ProfibusUnit ret = new ProfibusUnit();
            switch (Pue7Device.measDevices[i].GetMeas().Mass.NetAct.Unit)
            {
                case MultiDeviceCommunication.Unit.g:
                    ret = ProfibusUnit.g;
                    break;
                case MultiDeviceCommunication.Unit.kg:
                    ret = ProfibusUnit.kg;
                    break;
                case MultiDeviceCommunication.Unit.ct:
                    ret = ProfibusUnit.ct;
                    break;
                case MultiDeviceCommunication.Unit.lb:
                    ret = ProfibusUnit.lb;
                    break;
                case MultiDeviceCommunication.Unit.oz:
                    ret = ProfibusUnit.oz;
                    break;
                case MultiDeviceCommunication.Unit.N:
                    ret = ProfibusUnit.N;
                    break;
            }
            return ret;
        }

        private static ProfibusWeightStatus SetDataStatus(int i)
        {
            // Builds a bit set starting from no flags. The two Range checks are exclusive, and so
            // are the three WeighingStatus checks, because each compares one value.
            ProfibusWeightStatus ret = new ProfibusWeightStatus();


            if (Pue7Device.measDevices[i].GetMeas().Mass.NetCal.IsMass)
            {
                ret |= ProfibusWeightStatus.IsMass;
                // Stab is reported only together with IsMass; a stable reading that is not a mass
                // leaves both flags clear.
                if (Pue7Device.measDevices[i].GetMeas().IsStab)
                    ret |= ProfibusWeightStatus.Stab;
            }

            if (Pue7Device.measDevices[i].GetMeas().IsZero)
                ret |= ProfibusWeightStatus.Zero;

            if (Pue7Device.measDevices[i].GetMeas().IsTare)
                ret |= ProfibusWeightStatus.Tare;

            if (Pue7Device.measDevices[i].GetMeas().Range == ERange.Range2)
                ret |= ProfibusWeightStatus.Range2;

            if (Pue7Device.measDevices[i].GetMeas().Range == ERange.Range3)
                ret |= ProfibusWeightStatus.Range3;

            if (Pue7Device.measDevices[i].GetMeas().WeighingStatus == MultiDeviceCommunication.EWeighingStatus.NULL)
                ret |= ProfibusWeightStatus.Null;

            if (Pue7Device.measDevices[i].GetMeas().WeighingStatus == MultiDeviceCommunication.EWeighingStatus.LH)
                ret |= ProfibusWeightStatus.LH;

            if (Pue7Device.measDevices[i].GetMeas().WeighingStatus == MultiDeviceCommunication.EWeighingStatus.FULL)
                ret |= ProfibusWeightStatus.Full;

            return ret;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Any exception from the action is swallowed, so the
        /// worker thread keeps polling and the master gets no error report. Command values without
        /// a case do nothing.
        /// </summary>
        internal static void profibusThreaded_InDataChanged_CommandBasic(object sender, ProfibusEventArgs e)
        {
            try
            {
                switch (e.InData.CommandBasic)
                {

                    case EProfibusCommandBasic.Zeroing: FormBase.Instance.Mod.ActionZeroing(); break;
                    case EProfibusCommandBasic.Tarring: FormBase.Instance.Mod.ActionTarring(); break;
                    case EProfibusCommandBasic.DelStatistics: FormBase.Instance.Mod.OnAction(EAction.ActionStatisticsZClear); break;
                    case EProfibusCommandBasic.Print: FormBase.Instance.Mod.OnAction(EAction.ActionPrint); break;
                    case EProfibusCommandBasic.Start: FormBase.Instance.Mod.OnAction(EAction.ActionStart); break;
                    case EProfibusCommandBasic.Stop: FormBase.Instance.Mod.OnAction(EAction.ActionStop); break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Parameter commands work on the UI thread too, and any failure is swallowed. Out-of-range
        /// platform numbers and failed conversions are dropped without a trace.
        /// </summary>
        internal static void profibusThreaded_InDataChanged_CommandParam(object sender, ProfibusEventArgs e)
        {
            Pue7Device pd = Pue7Device.Instance;
            try
            {
              
                switch (e.InData.CommandParam)
                {
                    case EProfibusCommandParam.SetTare: pd[e.InData.Platform-1].SetTare(e.InData.Tare); break;
                    // Setting LO updates the platform config and saves it at once, so the new
                    // threshold outlasts a restart.
                    case EProfibusCommandParam.SetLO: Config.PlatformConfig[e.InData.Platform-1].ProgLO = e.InData.LO; Config.Save(); break;
                    case EProfibusCommandParam.SetOuts:
                        // Builds an output mask with bit i set for each of the first 20 outputs
                        // whose configured function is Heap. For example, Heap on outputs 0 and 3
                        // gives 1 + 8 = 9.
                        int Outputs = 0;
                        for (int i = 0; i < 20; i++)
                        {
                            EOutFunc outfunc = Config.Outputs[i];
                            if (outfunc == EOutFunc.Heap)
                            {
                                int v = 1 << i;
                                Outputs |= v;
                            }
                        }
                        // The mask is passed together with the master's wejscia word, and the
                        // write runs asynchronously without a callback.
                        MultiDeviceCommunication.Pue7Device.Instance.WriteOutputsAsync(Outputs, e.InData.wejscia, null);
                        break;
                    case EProfibusCommandParam.SetMax:
                        {
                            // Going through decimal keeps the float's 7 significant digits. So
                            // 0.1f becomes 0.1, not 0.100000001490116 as a direct float-to-double
                            // cast would give.
                            decimal val = Convert.ToDecimal(e.InData.max);
                            ZENDELIO.Progi.Max = Convert.ToDouble(val);
                            // Both the global threshold and the active platform's own threshold
                            // get the same value.
                            ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Max = Convert.ToDouble(val);
                        }
                        break;
                    case EProfibusCommandParam.SetMin:
                        {
                            decimal val = Convert.ToDecimal(e.InData.min);
                            ZENDELIO.Progi.Min = Convert.ToDouble(val);
                            ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex].Min = Convert.ToDouble(val);
                        }
                        break;

                }
            }
            catch { }
        }


    }



    /// <summary>
    /// Owns the bus object and one worker thread. The inData and outData fields are shared with
    /// callers and guarded by lock(this). Events are raised on the thread that owns syncObject.
    /// </summary>
    public class ProfibusThreaded
    {
        public event EventHandler<ProfibusEventArgs> InDataChanged_CommandBasic;
        public event EventHandler<ProfibusEventArgs> InDataChanged_CommandParam;

        private Control syncObject;
        private Profibus profibus;
        private Thread thread;

        private ProfibusInData inData = new ProfibusInData();
        /// <summary>
        /// A null value means nothing is waiting to be sent. Write fills it, and the worker takes
        /// it and clears it.
        /// </summary>
        private ProfibusOutData? outData = null;
        private int refreshInterval;

        public Profibus Profibus
        {
            get { return profibus; }
        }

        public int RefreshInterval
        {
            get { return refreshInterval; }
            set { refreshInterval = value; }
        }


        public ProfibusThreaded(int address, Control syncObject)
        {
            // The bus object is created before the null check, so it exists even when the
            // constructor throws.
            profibus = new Profibus(address);

            // A null syncObject throws here, before the worker thread is started.
            if (syncObject == null) throw new ArgumentNullException();
            this.syncObject = syncObject;

            thread = new Thread(new ThreadStart(Run));
            // A background thread does not keep the process alive; the loop has no other exit.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Returns the last block the worker read successfully. Before the first read it returns
        /// the default block.
        /// </summary>
        public void Read(out ProfibusInData inData)
        {
            lock (this)
            {
                inData = this.inData;
            }
        }

        /// <summary>
        /// Only the latest block is kept; an earlier block not yet taken by the worker is
        /// overwritten.
        /// </summary>
        public void Write(ref ProfibusOutData outData)
        {
            lock (this)
            {
                this.outData = outData;
            }
        }

        private void Run()
        {
            OnInDataChangedDelegate OnInDataChangedDelegate = new OnInDataChangedDelegate(OnInDataChanged_CommandBasic);
            OnInDataChangedDelegate OnInDataChangedDelegate2 = new OnInDataChangedDelegate(OnInDataChanged_CommandParam);

            object[] args = new object[1];
            object[] args2 = new object[1];
            // Holds the block being sent across iterations. If the bus refuses it, it is retried
            // on every later pass until it succeeds or a newer block replaces it.
            ProfibusOutData outData = new ProfibusOutData();
            bool outDataChanged = false;

            while (true)
            {
                int tickCount = Environment.TickCount;

                // Read
                {
                    ProfibusInData inData = new ProfibusInData();
                    // A failed read skips the event checks and leaves the stored snapshot
                    // unchanged.
                    if (profibus.Read(ref inData))
                    {
                        // InDataChanged event
                        ProfibusEventArgs e = null;
                        // The starting snapshot has default commands, so the first successful read
                        // raises an event only if a command differs from the default.
                        if (this.inData.CheckComandBasicChanged(ref inData))
                        {
                            e = new ProfibusEventArgs(ref inData);
                        }

                        ProfibusEventArgs e1 = null;
                        if (this.inData.CheckComandParamChanged(ref inData))
                        {
                            e1 = new ProfibusEventArgs(ref inData);
                        }

                        // The snapshot is stored before the handlers run and outside the lock they
                        // run under. Read callers are therefore not blocked while the UI works.
                        lock (this)
                        {
                            this.inData = inData;
                        }

                        if (e != null)
                        {
                            args[0] = e;
                            // Invoke is synchronous: polling and sending stop until the UI thread
                            // finishes the handler. That is also why the args arrays can be reused
                            // on every pass.
                            syncObject.Invoke(OnInDataChangedDelegate, args);
                        }

                        if (e1 != null)
                        {
                            args2[0] = e1;
                            // The basic event is dispatched before the parameter event when both
                            // change in the same read.
                            syncObject.Invoke(OnInDataChangedDelegate2, args2);
                        }
                    }
                }

                // Write
                if (this.outData != null)
                {
                    lock (this)
                    {
                        outData = this.outData.Value;
                        this.outData = null;
                    }
                    outDataChanged = true;
                }
                if (outDataChanged)
                {
                    if (profibus.Write(ref outData))
                    {
                        outDataChanged = false;
                    }
                }

                // Refresh interval
                int time = Environment.TickCount - tickCount;
                // Keeps the pass period near 300 ms. A pass taking 120 ms sleeps 180 ms, and one
                // taking 400 ms sleeps only 5 ms. Integer subtraction still gives the right
                // elapsed time when TickCount wraps.
                Thread.Sleep(Math.Max(300 - time, 5));
            }
        }

        private delegate void OnInDataChangedDelegate(ProfibusEventArgs e);
        private delegate void OnInDataChangedDelegate2(ProfibusEventArgs e);
        /// <summary>
        /// Runs on the UI thread. Subscribers are called only when at least one is attached.
        /// </summary>
        protected virtual void OnInDataChanged_CommandBasic(ProfibusEventArgs e)
        {
            if (InDataChanged_CommandBasic != null) InDataChanged_CommandBasic(this, e);
        }

        protected virtual void OnInDataChanged_CommandParam(ProfibusEventArgs e)
        {
            if (InDataChanged_CommandParam != null) InDataChanged_CommandParam(this, e);
        }
    }
}
