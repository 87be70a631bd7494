/*
 * Drives an external weighing module over a port with a CRLF-terminated ASCII protocol. Incoming
 * lines and ticks of a WinForms timer drive a small state machine. PrzejdzDoNastepnejOperacji
 * picks the next command: pending zeroing first, then taring, then set-tare, and otherwise a mass
 * request spaced at least 80 ms apart. NewLineReceived reads each reply according to the current
 * state, and timer_Tick turns a missing reply into a failure. Zeroing, Tarring and SetTare raise a
 * request flag and spin in Wait until that flag is cleared. Each measurement is stored and passed
 * to NewMeas subscribers, and dosing runs on its own thread against the stored mass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Pue7.MultiDeviceCommunication;
using System.Windows.Forms;

namespace Pue7
{
    public class ExtWeightModuleDevice : BaseDevice, Pue7.MultiDeviceCommunication.IParametersWeighingModule, IWeighingModule, IDisposable, IDosingModule
    {
        /// <summary>
        /// Starts as BasePort.NullObject, so ParametersChanged can call
        /// UnregisterDeviceForReceiveData before any real port has been chosen.
        /// </summary>
        BasePort port = BasePort.NullObject;

        public const int MAX_LENGTH = 64;

        /// <summary>
        /// Every constructed device is added here, and Dispose does not remove it.
        /// </summary>
        private static List<ExtWeightModuleDevice> instances = new List<ExtWeightModuleDevice>();
        private EExtModulePorts portEnum;
        /// <summary>
        /// buf holds the bytes of a line still being received; length counts the valid bytes,
        /// starting at index 0.
        /// </summary>
        private byte[] buf = new byte[MAX_LENGTH];
        private int length;
        /// <summary>
        /// Its Interval serves two purposes: it is the reply timeout set by SendCommand and the
        /// idle wait set by PrzejdzDoNastepnejOperacji.
        /// </summary>
        private Timer timer = new Timer();
        private EExtWeightModuleState state;
        private Meas meas = Meas.Empty;
        private int scaleIndex;
        /// <summary>
        /// Environment.TickCount at the last mass request, used to keep mass requests at least 80
        /// ms apart.
        /// </summary>
        private int czasOstatniegoPoboruMasy;
        private NewMeas bma;
        private UnitManager unitMgr;
        /// <summary>
        /// Both statuses stay Error until an operation reports otherwise.
        /// </summary>
        private EZerTarStatus zerStatus = EZerTarStatus.Error;
        private EZerTarStatus tarStatus = EZerTarStatus.Error;
        /// <summary>
        /// This list adds RS485 to the Pue7 list; PrepareFabricParameters chooses between the two
        /// lists.
        /// </summary>
        public static readonly EnumPartEdit<EExtModulePorts> ExtModulePortsHY = new EnumPartEdit<EExtModulePorts>(EExtModulePortsE.I, EExtModulePorts.None, EExtModulePorts.Com1, EExtModulePorts.Com2, EExtModulePorts.RS485);
        public static readonly EnumPartEdit<EExtModulePorts> ExtModulePortsPue7 = new EnumPartEdit<EExtModulePorts>(EExtModulePortsE.I, EExtModulePorts.None, EExtModulePorts.Com1, EExtModulePorts.Com2);
            
        /// <summary>
        /// Request flags are set by the public blocking calls and cleared by the state machine,
        /// either on a reply or on a timeout.
        /// </summary>
        private bool rozpocznijZerowanie;
        private bool rozpocznijTarowanie;
        private bool ustawTare;
        private bool ustawTareStatus;
        private double ustawTareWart;
        /// <summary>
        /// dosing is true from DosingStart until DosingThread ends; it makes a second start return
        /// false.
        /// </summary>
        private bool dosing;
        private bool stop;
        private EDosingStatus dosageStatus;

        /// <summary>
        /// The receive delegate is assigned before ParametersChanged registers the device on a
        /// port, so data arriving right after registration has a handler.
        /// </summary>
        public ExtWeightModuleDevice(int scaleIndex)
        {
            unitMgr = new UnitManager(this);
            DataReceived = new DataReceivedDelegate(Received);
            this.scaleIndex = scaleIndex;

            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;

            ParametersChanged();

            instances.Add(this);
        }

        protected override void ParametersChanged()
        {
            EExtModulePorts newPort = Config.PlatformConfig[scaleIndex].Port;
            // The port is swapped only when the configured port differs from the current one: the
            // old registration is dropped, the new port is picked, and the device registers with
            // it.
            if (portEnum != newPort)
            {
                port.UnregisterDeviceForReceiveData(this);
                switch (newPort)
                {
                    case EExtModulePorts.Com1:
                        port = BasePort.Com1;
                        break;
                    case EExtModulePorts.Com2:
                        port = BasePort.Com2;
                        break;
                    case EExtModulePorts.RS485:
                        port = BasePort.RS485;
                        break;
                    default:
                        port = BasePort.NullObject;
                        break;
                }
                port.RegisterDeviceForReceiveData(this);
                portEnum = newPort;
            }
        }

        public static IList<ExtWeightModuleDevice> GetInstances()
        {
            return instances.AsReadOnly();
        }

        public EExtModulePorts ActualPort
        {
            get { return portEnum; }
        }

        /// <summary>
        /// Reads bytes into buf and cuts them into lines at each CR LF. Example: with "Z A\r\nN" in
        /// the buffer, the CR LF ends at i=4, so "Z A\r\n" is handed on, length drops from 6 to 1,
        /// and 'N' moves to buf[0]. Exceptions thrown while handling a line are swallowed.
        /// </summary>
        private void Received(BasePort port)
        {
            while (port.Available > 0)
            {
                // A read is capped at the free space left in buf.
                int count = Math.Min(buf.Length - length, port.Available);
                count = port.Read(buf, length, count);
                length += count;
                // The scan starts at the first new byte, but the i-1 check can still look at older
                // data. This catches a CR that arrived at the end of the previous read, followed
                // by an LF at the start of this one.
                for (int i = length - count; i < length; i++)
                {
                    if ((i > 0) && (buf[i] == '\n') && (buf[i - 1] == '\r'))
                    {
                        try
                        {
                            NewLineReceived(Encoding.ASCII.GetString(buf, 0, i + 1));
                        }
                        catch (Exception)
                        {
                        }
                        length -= i + 1;
                        Array.Copy(buf, i + 1, buf, 0, length);
                        // After the shift, i becomes 0, so the scan continues from index 1 of the
                        // remaining data.
                        i = 0;
                    }
                }
                // If 64 bytes arrive without a CR LF, the whole buffer is dropped.
                if (length == buf.Length)
                {
                    length = 0;
                }
            }
        }

        /// <summary>
        /// Pending input is discarded before writing, so a late reply to an earlier command is not
        /// taken as the answer to this one.
        /// </summary>
        private void SendCommand(string cmd, int timeout)
        {
            timer.Interval = timeout;
            port.DiscardData();
            port.Write(cmd);
        }

        /// <summary>
        /// Chooses the next step whenever a reply finishes or the timer fires. Requests are served
        /// in a fixed order, zeroing, then taring, then set-tare, and only when none is pending is
        /// the mass requested.
        /// </summary>
        void PrzejdzDoNastepnejOperacji()
        {
            // wykonac zerowanie i inne rzeczy
            if (rozpocznijZerowanie)
            {
                Zeruj();
                return;
            }

            if (rozpocznijTarowanie)
            {
                Taruj();
                return;
            }

            if (ustawTare)
            {
                UstawTare(ustawTareWart);
                return;
            }

            // sprawdzić, czy czas upłynał
            if (Environment.TickCount - czasOstatniegoPoboruMasy >= 80)
            {
                // czas od ostatniego poboru przekracza 80 ms
                PobierzMase();
                return;
            }

            // timer interval
            timer.Interval = czasOstatniegoPoboruMasy + 80 - Environment.TickCount;
            state = EExtWeightModuleState.Postoj;
        }

        void PobierzMase()
        {
            state = EExtWeightModuleState.PobierzMase;
            SendCommand("NT\r\n", 500);
            // The timestamp is taken after the command is written, so the 80 ms spacing counts
            // from the send.
            czasOstatniegoPoboruMasy = Environment.TickCount;     // czas ostatniego poboru masy
            // oczekiwanie na odebranie wyniku pomiaru
        }

        void Zeruj()
        {
            state = EExtWeightModuleState.Zeruj;
            SendCommand("Z\r\n", 500);
            // An empty measurement is published so that consumers do not keep using the last mass
            // while zeroing is under way.
            OnNewMeas(Meas.Empty);
        }

        void Taruj()
        {
            state = EExtWeightModuleState.Taruj;
            SendCommand("T\r\n", 500);
            OnNewMeas(Meas.Empty);
        }

        void UstawTare(double tara)
        {
            state = EExtWeightModuleState.UstawTare;
            // string.Format uses the current culture, so the decimal separator of the tare follows
            // that culture.
            SendCommand(string.Format("UT {0}\r\n", tara), 500);
            OnNewMeas(Meas.Empty);
        }

        /// <summary>
        /// Interprets a reply according to the command in progress. A line that matches none of the
        /// expected prefixes is ignored, and the timer then runs out and handles it as a timeout.
        /// </summary>
        void NewLineReceived(string rcp)
        {
            switch (state)
            {
                case EExtWeightModuleState.PobierzMase:
                    Meas m = Meas.Empty;

                    // interpretacja odebranej ramki
                    if (rcp.StartsWith("NT ") && rcp.Length >= 39)
                    {
                        try
                        {
                            string unit = rcp.Substring(8, 10);
                            string unitReceived = rcp.Substring(19, 3).Trim();
                            EWeighingStatus par = EWeighingStatus.Unknown;
                            // A unit that differs from the calibration unit marks ParErr. That
                            // status is used only in the non-mass branch below.
                            if (unitReceived != UnitManager.GetUnitAsString(CalibrUnit))
                            {
                                par = EWeighingStatus.ParErr;
                            }
                            Net n = new Net(unit, CalibrUnit);
                            // double.Parse uses the current culture. A frame that fails to parse
                            // leaves m as Meas.Empty.
                            double gross = double.Parse(rcp.Substring(23, 9));
                            if (n.IsMass)
                            {
                                bool stable = rcp[3] == ' ';
                                bool zero = rcp[4] == 'Z';
                                ERange range = ERange.Range1;
                                switch (rcp[5])
                                {
                                    case '2':
                                        range = ERange.Range2;
                                        break;
                                    case '3':
                                        range = ERange.Range3;
                                        break;
                                }
                                double net = n.Value;
                                m = new Meas(scaleIndex, new Gross(gross, n, unitMgr.Calculate(n, net)),
                                    net, stable, gross > 0d, zero, range, 0, false);
                            }
                            else
                            {
                                m = new Meas(par, gross);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Every mass reply, including a failed parse, is published. The next operation
                    // is then chosen at once instead of waiting for the timer.
                    OnNewMeas(m);
                    PrzejdzDoNastepnejOperacji();

                    break;

                case EExtWeightModuleState.Zeruj:
                    // odbior ramki dotyczącej zerowania
                    if (rcp.StartsWith("Z A"))
                    {
                        timer.Interval = 15000;      // timeout 15 s
                        zerStatus = EZerTarStatus.InProcess;
                        rozpocznijZerowanie = false;
                        state = EExtWeightModuleState.TrwaZerowanie;
                    }
                    else if (rcp.StartsWith("Z I"))
                    {
                        zerStatus = EZerTarStatus.Error;
                        rozpocznijZerowanie = false;
                        PrzejdzDoNastepnejOperacji();
                    }
                    break;

                case EExtWeightModuleState.TrwaZerowanie:
                    // Completion codes: "Z D" gives OK, "Z ^" gives ExceededRange, and "Z E" gives
                    // ExceededTime.
                    if (rcp.StartsWith("Z D"))
                    {
                        zerStatus = EZerTarStatus.OK;
                        PrzejdzDoNastepnejOperacji();
                    }
                    else if (rcp.StartsWith("Z ^"))
                    {
                        zerStatus = EZerTarStatus.ExceededRange;
                        PrzejdzDoNastepnejOperacji();
                    }
                    else if (rcp.StartsWith("Z E"))
                    {
                        zerStatus = EZerTarStatus.ExceededTime;
                        PrzejdzDoNastepnejOperacji();
                    }
                    break;

                case EExtWeightModuleState.Taruj:
                    // Only the acceptance line "T A" is handled here. Any other line leaves the
                    // 500 ms timeout to clear the request as Error.
                    if (rcp.StartsWith("T A"))
                    {
                        timer.Interval = 15000;      // timeout 15 s
                        tarStatus = EZerTarStatus.InProcess;
                        rozpocznijTarowanie = false;
                        state = EExtWeightModuleState.TrwaTarowanie;
                    }
                    break;

                case EExtWeightModuleState.TrwaTarowanie:
                    // Completion codes: "T D" gives OK, "T v" gives ExceededRange, and "T E" gives
                    // ExceededTime.
                    if (rcp.StartsWith("T D"))
                    {
                        tarStatus = EZerTarStatus.OK;
                        PrzejdzDoNastepnejOperacji();
                    }
                    else if (rcp.StartsWith("T v"))
                    {
                        tarStatus = EZerTarStatus.ExceededRange;
                        PrzejdzDoNastepnejOperacji();
                    }
                    else if (rcp.StartsWith("T E"))
                    {
                        tarStatus = EZerTarStatus.ExceededTime;
                        PrzejdzDoNastepnejOperacji();
                    }
                    break;

                case EExtWeightModuleState.UstawTare:
                    // Only "UT OK" counts as success. Without it, the timeout reports failure to
                    // SetTare.
                    if (rcp.StartsWith("UT OK"))
                    {
                        ustawTareStatus = true;
                        ustawTare = false;
                        PrzejdzDoNastepnejOperacji();
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs when a reply did not arrive in time or the idle wait ended. It marks the pending
        /// operation as failed and clears its request flag so the blocked caller returns, then
        /// always picks the next operation.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            switch (state)
            {
                case EExtWeightModuleState.PobierzMase:
                    // timeout na pobranie masy
                    OnNewMeas(Meas.Empty);
                    break;

                case EExtWeightModuleState.Zeruj:
                    zerStatus = EZerTarStatus.Error;
                    rozpocznijZerowanie = false;
                    break;

                // The request flag was already cleared when the command was accepted, so only the
                // status changes here.
                case EExtWeightModuleState.TrwaZerowanie:
                    zerStatus = EZerTarStatus.Error;
                    break;

                case EExtWeightModuleState.Taruj:
                    tarStatus = EZerTarStatus.Error;
                    rozpocznijTarowanie = false;
                    break;

                case EExtWeightModuleState.TrwaTarowanie:
                    tarStatus = EZerTarStatus.Error;
                    break;

                case EExtWeightModuleState.UstawTare:
                    ustawTareStatus = false;
                    ustawTare = false;
                    break;

                // Postoj is the idle wait between mass requests, so nothing failed.
                case EExtWeightModuleState.Postoj:
                    // mamy przedział czasu, w ktorym nie trzeba robić nowego poboru masy
                    break;
            }
            PrzejdzDoNastepnejOperacji();
        }

        /// <summary>
        /// Stores the measurement that GetMeas and the dosing thread read, then notifies
        /// subscribers.
        /// </summary>
        public void OnNewMeas(Meas meas)
        {
            this.meas = meas;

            if (bma != null)
            {
                bma(this, meas);
            }
        }

        public event NewMeas NewMeas
        {
            // Subscribing and unsubscribing lock on the instance, so concurrent changes to the
            // handler list do not interleave.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bma += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bma -= value; }
        }

        public Meas GetMeas()
        {
            return meas;
        }

        public UnitManager UnitManager
        {
            get { return unitMgr; }
        }

        public Unit CalibrUnit
        {
            get { return (Unit)Config.PlatformConfig[scaleIndex].Unit; }
        }

        public double Range
        {
            get { return Config.PlatformConfig[scaleIndex].Range; }
        }

        public double ThresholdRange2
        {
            get { return Config.PlatformConfig[scaleIndex].Range; }
        }

        public double ThresholdRange3
        {
            get { return Config.PlatformConfig[scaleIndex].Range; }
        }

        public EDiv Div1
        {
            get { return Config.PlatformConfig[scaleIndex].Div1; }
        }

        public EDiv Div2
        {
            get { return Config.PlatformConfig[scaleIndex].Div1; }
        }

        public EDiv Div3
        {
            get { return Config.PlatformConfig[scaleIndex].Div1; }
        }

        public double Div1Double
        {
            get { return Pue7WeighingModule.EDzialkaToDouble(Div1); }
        }

        public double Div2Double
        {
            get { return Pue7WeighingModule.EDzialkaToDouble(Div1); }
        }

        public double Div3Double
        {
            get { return Pue7WeighingModule.EDzialkaToDouble(Div1); }
        }

        public double ThresholdLO
        {
            get { return Config.PlatformConfig[scaleIndex].ProgLO; }
        }

        public int PlatformIndex 
        {
            get { return scaleIndex; }
        }

        public void SetGCor(double Gcor)
        {
        }

        public static IEnumEdit<EExtModulePorts> ExtMPortsE
        {
            get { return EExtModulePortsE.I; }
        }

        /// <summary>
        /// Offers the port list with or without RS485, depending on modulers485. When RS485 is not
        /// allowed, a stored RS485 port is reset to None first. The local portEnum hides the field
        /// of the same name, and the field is not changed here.
        /// </summary>
        public void PrepareFabricParameters(ParametersCatalog catalog)
        {
            IEnumEdit<EExtModulePorts> portEnum = ExtMPortsE;
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
            {
                portEnum = ExtModulePortsHY;
            }
            else
            {
                portEnum = ExtModulePortsPue7;
                // zabezpieczenie niewłaściwego parametru
                if (Config.PlatformConfig[scaleIndex].Port == EExtModulePorts.RS485)
                {
                    Config.PlatformConfig[scaleIndex].Port = EExtModulePorts.None;
                }
            }

            // Each record edits this platform's config entry by reference through its delegate,
            // which reads scaleIndex when it runs.
            catalog.Add(new RecordEnum2<EExtModulePorts>(Etxt.paramPort, portEnum, delegate(EExtModulePorts d, bool w)
            {
                return Record<EExtModulePorts>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].Port);
            }));
            catalog.Add(new RecordEnum2<EDiv>(Etxt.paramDiv1, EDivE.I, delegate(EDiv d, bool w)
            {
                return Record<EDiv>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].Div1);
            }));
            catalog.Add(new RecordFloat(Etxt.paramZakresWagi, delegate(float d, bool w)
            {
                return Record<float>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].Range);
            }));
            catalog.Add(new RecordEnum2<ECalibrUnit>(Etxt.paramJednKalibr, ECalibrUnitE.I, delegate(ECalibrUnit d, bool w)
            {
                return Record<ECalibrUnit>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].Unit);
            }));
        }

        public void PrepareWeighingParameters(ParametersCatalog catalog)
        {

        }

        public void PrepareUserCalibration(ParametersCatalog catalog)
        {

        }

        public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
        {

        }

        // zerowanie
        public bool Zeroing()
        {
            rozpocznijZerowanie = true;

            while (rozpocznijZerowanie)
            {
                Wait();
            }

            return zerStatus != EZerTarStatus.Error;
        }

        // tarowanie
        public bool Tarring()
        {
            // Works like Zeroing: true means "T A" was received, and false means the 500 ms
            // timeout cleared the request.
            rozpocznijTarowanie = true;

            while (rozpocznijTarowanie)
            {
                Wait();
            }

            return tarStatus != EZerTarStatus.Error;
        }

        // ustawienie tary
        public bool SetTare(double tara)
        {
            // Blocks until "UT OK" sets the status to true or the timeout sets it to false.
            ustawTare = true;
            ustawTareWart = tara;

            while (ustawTare)
            {
                Wait();
            }

            return ustawTareStatus;
        }

        // status zerowania
        public EZerTarStatus ZeroingStatus()
        {
            return zerStatus;
        }

        // status tarowania
        public EZerTarStatus TarringStatus()
        {
            return tarStatus;
        }

        // Zerowanie z oczekiwaniem na zakończenie
        public EZerTarStatus ZeroingAndCheck()
        {
            // After acceptance, polls until the status leaves InProcess. The result is OK,
            // ExceededRange or ExceededTime from the module, or Error after the 15 s timeout.
            if (Zeroing())
            {
                EZerTarStatus status;
                do
                {
                    Wait();
                    status = ZeroingStatus();
                }
                while (status == EZerTarStatus.InProcess);
                return status;
            }
            return EZerTarStatus.Error;
        }

        public EZerTarStatus TarringAndCheck()
        {
            // Same as ZeroingAndCheck, applied to taring and the tare status.
            if (Tarring())
            {
                EZerTarStatus status;
                do
                {
                    Wait();
                    status = TarringStatus();
                }
                while (status == EZerTarStatus.InProcess);
                return status;
            }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Sleeps 5 ms, then pumps the calling thread's message queue so a WinForms timer owned by
        /// that thread can still tick while the caller waits.
        /// </summary>
        private void Wait()
        {
            System.Threading.Thread.Sleep(5);
            Application.DoEvents();
        }

        #region IDisposable Members

        /// <summary>
        /// Stops and releases the timer. The port registration and the entry in instances remain.
        /// </summary>
        public void Dispose()
        {
            timer.Enabled = false;
            timer.Dispose();
        }

        #endregion

        #region IDosingModule Members

        /// <summary>
        /// Runs on its own thread. It switches outputs on, then polls the stored mass every 50 ms
        /// until the threshold is reached or a stop is requested, and finally clears the outputs.
        /// </summary>
        private void DosingThread(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
        {
            stop = false;
            dosageStatus = EDosingStatus.dosage;
            // Zbudowanie maski wyjśc
            int mask = 0;
            // The mask covers the first 20 outputs configured as Outs. Example: outputs 0 and 3
            // set to Outs give mask 1 | 8 = 9.
            for (int i = 0; i < 20; i++)
            {
                EOutFunc o = Config.Outputs[i];
                if (o == EOutFunc.Outs)
                {
                    int value = 1 << i;
                    mask |= value;
                }
            }
            bool useFast = false;
            // A fast phase is used only when both the fast threshold and its output mask are
            // non-zero. Otherwise the slow outputs start at once.
            if ((thresholdFast != 0d) && (thresholdFastOutsMask != 0))
            {
                useFast = true;
                Pue7Device.Instance.WriteOutputsAsync(mask, thresholdFastOutsMask, null);
            }
            else
            {
                Pue7Device.Instance.WriteOutputsAsync(mask, thresholdOutsMask, null);
            }

            while (true)
            {
                // DosingAtMinus ends when gross falls to the threshold; any other option ends when
                // gross rises to it. Example: dosing up with a fast threshold of 9 and a threshold
                // of 10 uses the fast outputs up to 9 and the slow ones up to 10.
                if(options == EDosingOptions.DosingAtMinus)
                {
                    // The end check runs before the fast-to-slow switch, so a single sample past
                    // both thresholds ends dosing directly.
                    if(meas.Mass.BruttoCal <= threshold)
                    {
                        dosageStatus = EDosingStatus.finished;
                        break;
                    }

                    // zwalniamy z dozowaniem w minusie
                    if (useFast && (meas.Mass.BruttoCal <= thresholdFast))
                    {
                        useFast = false;
                        Pue7Device.Instance.WriteOutputsAsync(mask, thresholdOutsMask, null);
                    }
                }
                else
                {
                    if (meas.Mass.BruttoCal >= threshold)
                    {
                        dosageStatus = EDosingStatus.finished;
                        break;
                    }

                    // zwalniamy z dozowaniem w plusie
                    if (useFast && (meas.Mass.BruttoCal >= thresholdFast))
                    {
                        useFast = false;
                        Pue7Device.Instance.WriteOutputsAsync(mask, thresholdOutsMask, null);
                    }
                }

                // A stop is noticed within one 50 ms poll, unless the threshold is reached in the
                // same pass first.
                if (stop)
                {
                    dosageStatus = EDosingStatus.stop;
                    break;
                }

                System.Threading.Thread.Sleep(50);
            }
            // Only outputs inside the mask are written to 0. Clearing dosing afterwards allows the
            // next DosingStart.
            Pue7Device.Instance.WriteOutputsAsync(mask, 0, null);
            dosing = false;
        }

        /// <summary>
        /// Returns false while dosing is already running. The flag is set before the thread starts,
        /// and the thread clears it when it ends.
        /// </summary>
        public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
        {
            if(dosing)
            {
                return false;
            }
            dosing = true;
            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ThreadStart(delegate()
                    {
                        DosingThread(options, threshold, thresholdOutsMask, thresholdFast, thresholdFastOutsMask);
                    }));
            th.Start();

            return true;
        }

        public void DosingStop()
        {
            try
            {
                stop = true;
            }
            catch (System.IO.IOException)
            {
            }
        }

        public EDosingStatus DosingStatus()
        {
            return dosageStatus;
        }

        #endregion
    }
}
