/*
 * Drives a weighing module for one configured platform over a tab-separated command protocol. A
 * background thread polls for a measurement, hands the reply to the port's synchronizing object,
 * and that call stores the measurement and raises NewMeas. The module's whole parameter block is
 * cached in a MemoryStream. Getters read that cache at a base offset plus 83 times platformIndex,
 * and each setter patches the cache and then uploads the entire block. SaveChanges and
 * DiscardChanges commit or reload the module's stored copy and snapshot the cache into par_tab.
 * Menu builders bind catalog records to these offsets, and ParametersChanged chooses the serial or
 * shared TCP connection from the configuration.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;
using System.Globalization;
namespace Pue7.MultiDeviceCommunication
{
    /// <summary>
    /// Moduł wagowy MW04 sterujący konkretnymi platformami (w Pue7 i HY)
    /// </summary>
    internal class MW04 : Device, IStoringParametersDevice,
        ILinearityWeighingModule, ICalibrationWeighingModule,
        IParametersWeighingModule, IWeighingModule,
        Pue7.IByteEditableParametersWeighingModule,
        Pue7.IIntEditableParametersWeighingModule,
        Pue7.IFloatEditableParametersWeighingModule,
        Pue7.IEditableParametersWeighingModule, IZakresDzialka, IImportExport
    {
        /// <summary>
        /// Signature used to marshal a received frame, or null on no reply, onto the port's
        /// synchronizing object.
        /// </summary>
        private delegate void NewMeasDelegate(RecvFrame f);

        #region Indeksy parametrów

        /// <summary>
        /// Offsets are per-platform bases: the platform's block starts 83 bytes times platformIndex
        /// further into the cache, so platform 2 reads this unit byte at 44 + 166 = 210.
        /// </summary>
        internal const int PARAM_INDEX_JEDN_KALIBR = 44;
        internal const int PARAM_INDEX_DIV_1 = 4;
        internal const int PARAM_INDEX_DIV_2 = 5;
        internal const int PARAM_INDEX_DIV_3 = 6;
        internal const int PARAM_INDEX_ZAKRES_WAGI = 7; // float
        internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 11; // float
        internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI = 15; // float
        internal const int PARAM_INDEX_MASA_KALIBR = 40; // float
        internal const int PARAM_INDEX_FACTORY_NUMBER = 44; // int

        #endregion

        /// <summary>
        /// Częstotliwość odpytywania czy są nowe pomiary
        /// </summary>
        private const int READ_MEAS_TIMEOUT = 100;
        /// <summary>
        /// Number of consecutive polls without a valid reply after which the next good reply forces
        /// a full parameter reload.
        /// </summary>
        private const uint LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY = 5;
        /// <summary>
        /// Index into Config.PlatformConfig; selects the configuration entry, not the platform
        /// inside the module.
        /// </summary>
        private int scaleIndex;
        /// <summary>
        /// Platforma w module - wysyłana w zapytaniach
        /// </summary>
        private int platformIndex;
        /// <summary>
        /// Polling thread started by the constructor; it runs ThreadFunc for as long as work stays
        /// true.
        /// </summary>
        private Thread thread;

        /// <summary>
        /// Target period of one polling cycle in milliseconds; ThreadFunc subtracts the time the
        /// command took and never sleeps less than 30 ms.
        /// </summary>
        private const int READ_MEAS_INTERVAL = 100;
        /// <summary>
        /// Last measurement delivered by OnNewMeas(Meas); GetMeas returns it, and it is Meas.Empty
        /// until the first reply or after a failed poll.
        /// </summary>
        private Meas meas = Meas.Empty;
        private bool work = true;

        /// <summary>
        /// Starts at the threshold so the first successful poll triggers ReadParamsAndInit and
        /// loads the parameter block.
        /// </summary>
        private uint liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;

        /// <summary>
        /// Port kind currently in use; ParametersChanged compares it with the configuration to
        /// decide whether to rebuild the connection.
        /// </summary>
        private EMW04ModulePorts port;
        /// <summary>
        /// Set when a linearity table is sent, cleared by SaveChanges or DiscardChanges; while set,
        /// ParamsNotSavedInFRAM reports unsaved changes.
        /// </summary>
        private bool linearityChanged;
        /// <summary>
        /// Snapshot of the parameter block as last loaded or committed; its length doubles as the
        /// "parameters read" flag and it is the baseline for the unsaved-changes check.
        /// </summary>
        private byte[] par_tab;
        /// <summary>
        /// Live cache of the module's parameter block; reader and writer wrap it and all three are
        /// replaced together by ReadParams.
        /// </summary>
        private MemoryStream mStream;
        private BinaryReader reader;
        private BinaryWriter writer;

        /// <summary>
        /// Multicast NewMeas handlers, invoked by OnNewMeas(Meas).
        /// </summary>
        private NewMeas bqr;
        /// <summary>
        /// Unit manager bound to this module; it is passed into every Meas built from a reply.
        /// </summary>
        private UnitManager unitMgr;

        #region enum-y

        /// <summary>
        /// Port choices offered in the communication menu when the extension module's RS485 option
        /// is enabled.
        /// </summary>
        public static readonly EnumPartEdit<EMW04ModulePorts> MW04PortsHY = new EnumPartEdit<EMW04ModulePorts>(
            EMW04ModulePortsE.I, EMW04ModulePorts.None, EMW04ModulePorts.Com1, EMW04ModulePorts.Com2, EMW04ModulePorts.TCP);

        /// <summary>
        /// Platform numbers selectable for this configuration entry; the chosen value is written to
        /// Config and copied into platformIndex.
        /// </summary>
        public static readonly EnumPartEdit<EANModulePlatform> ModulePlatform = new EnumPartEdit<EANModulePlatform>(
            EANModulePlatformE.I, EANModulePlatform.Platrofma1, EANModulePlatform.Platrofma2, EANModulePlatform.Platrofma3,
            EANModulePlatform.Platrofma4);

        /// <summary>
        /// Port choices offered when the RS485 option is disabled;
        /// PreparePue7CommunicationParameters also clears an RS485 port setting in that case.
        /// </summary>
        public static readonly EnumPartEdit<EMW04ModulePorts> MW04PortsPue7 = new EnumPartEdit<EMW04ModulePorts>(
            EMW04ModulePortsE.I, EMW04ModulePorts.None, EMW04ModulePorts.Com1, EMW04ModulePorts.Com2, EMW04ModulePorts.TCP);

        #endregion

        #region Konstruktory i zdarzenie pomiaru

        /// <summary>
        /// One TCP connection shared by all instances; ParametersChanged reuses it when another
        /// instance already points at the same IP endpoint.
        /// </summary>
        private static MultiDeviceConnection tcpConn = null;

        /// <summary>
        /// The base device gets the module address from configuration, a 100 ms reply timeout and
        /// three repeats.
        /// </summary>
        public MW04(int ScaleIndex)
            : base((byte)Config.PlatformConfig[ScaleIndex].ModuleAddress, READ_MEAS_TIMEOUT, (RepeatCount)3)
        {
            // Registration in the storing-parameters collection happens before any state is
            // initialised.
            StoringParametersDeviceCollection.AddDevice(this);
            scaleIndex = ScaleIndex;
            platformIndex = (byte)Config.PlatformConfig[ScaleIndex].Platforma;
            // The cache starts as an empty non-expandable stream, so ParametersReaded is false and
            // the first parameter access or good poll loads the real block.
            unitMgr = new UnitManager(this);
            mStream = new MemoryStream(new byte[0], 0, 0, true, true);
            reader = new BinaryReader(mStream);
            writer = new BinaryWriter(mStream);
            par_tab = new byte[0];
            // Picks the connection and address from configuration; this must come before the
            // thread starts, because the thread sends at once.
            ParametersChanged();
            thread = new Thread(ThreadFunc);
            thread.Start();
        }

        /// <summary>
        /// Returns the latest stored measurement without querying the module.
        /// </summary>
        public Meas GetMeas()
        { return meas; }

        /// <summary>
        /// Add and remove are synchronized so subscribers can attach from any thread while
        /// OnNewMeas reads bqr.
        /// </summary>
        public event Pue7.MultiDeviceCommunication.NewMeas NewMeas
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { bqr += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { bqr -= value; }
        }


        /// <summary>
        /// Funkcja wątku:
        /// - wykonywanie pomiarów
        /// </summary>
        private void ThreadFunc()
        {
            try
            {
                NewMeasDelegate del = new NewMeasDelegate(OnNewMeas);
                object[] par = new object[1];
                while (work)
                {
                    // Polling is suspended in 500 ms steps while the device is not in normal work
                    // mode.
                    while (!isNormalWorkMode())
                        System.Threading.Thread.Sleep(500);

                    int tm = Environment.TickCount;

                    RecvFrame pom = null;
                    try
                    {
                        RecvFrame frm = Send("4\t0\t" + platformIndex + "\t");
                        if (frm.Status == 0)
                            pom = frm;
                    }
                    catch (IOException)
                    {
                    }

                    if (pom != null)
                    {
                        // A reload after a run of misses covers a module that was restarted or
                        // replaced, as well as the first contact.
                        if ((liczbaBrakowOdpowiedzi >= LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY) ||
                            !this.ParametersReaded)
                        {
                            ReadParamsAndInit();
                        }
                        liczbaBrakowOdpowiedzi = 0;
                    }
                    else
                        ++liczbaBrakowOdpowiedzi;

                    // Checked before the invoke so a stopping device does not deliver a late
                    // measurement.
                    if (!work) return;

                    try
                    {
                        par[0] = pom;
                        // ObjectDisposedException from the invoke is swallowed, so the loop keeps
                        // going when the synchronizing object has been disposed.
                        BasePort.SyncObject.Invoke(del, par);
                    }
                    catch (ObjectDisposedException)
                    {
                    }

                    // Cycle timing: a command taking 40 ms leads to a 60 ms sleep, while one
                    // taking 85 ms would give 15 ms and is raised to 30 ms.
                    int sztm = Environment.TickCount - tm; // czas wykonywania polecenia
                    int tms = READ_MEAS_INTERVAL - sztm; // do wyliczenia należy uwzględnić czas wykonywania programu
                    if (tms < 30)
                    {
                        tms = 30;
                    }
                    System.Threading.Thread.Sleep(tms);
                }
            }
            catch (Exception e)
            {
                Pue7Util.AddExceptionToErrorLog(e);
            }
        }

        /// <summary>
        /// Builds a Meas from reply fields 3 to 7: two strings, a double value, the unit byte and
        /// an int, tagged with platformIndex. A null frame or an IOException while parsing yields
        /// Meas.Empty, so subscribers see an empty measurement whenever a poll fails.
        /// </summary>
        private void OnNewMeas(RecvFrame f)
        {
            Meas meas = Meas.Empty;
            try
            {
                if (f != null)
                {
                    f.AsString(3);
                    meas = Meas.CreatePue7Meas(
                            platformIndex, f.AsString(3), f.AsString(4), f.AsDouble(5), (Unit)(byte)f.AsInt(6),
                            f.AsInt(7), unitMgr);
                }
            }
            catch (System.IO.IOException)
            {
            }
            OnNewMeas(meas);
        }

        /// <summary>
        /// Runs on the synchronizing object's thread; it stores the measurement before notifying so
        /// handlers calling GetMeas see the same value.
        /// </summary>
        private void OnNewMeas(Meas meas)
        {
            this.meas = meas;
            if (bqr != null)
            {
                bqr(this, meas);
            }
        }

        public UnitManager UnitManager
        { get { return this.unitMgr; } }
        #endregion

        #region Funkcje operacji wagowych

        /// <summary>
        /// Sends command 4/1 for this platform with 3 repeats and the 100 ms timeout; true only for
        /// status 0. IOException yields false.
        /// </summary>
        public bool Zeroing()
        {
            try
            {
                RecvFrame rframe = Send("4\t1\t" + platformIndex + "\t", 3, READ_MEAS_TIMEOUT);
                return rframe.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        /// <summary>
        /// Same pattern as Zeroing with command 4/3.
        /// </summary>
        public bool Tarring()
        {
            try
            {
                RecvFrame rframe = Send("4\t3\t" + platformIndex + "\t", 3, READ_MEAS_TIMEOUT);
                return rframe.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        /// <summary>
        /// Sends command 4/5 with the tare formatted with four decimals in invariant culture, so
        /// 1.5 becomes "1.5000" with a period whatever the system locale.
        /// </summary>
        public bool SetTare(double tare)
        {
            try
            {
                string tarestr = tare.ToString("F04", CultureInfo.InvariantCulture);
                RecvFrame rframe = Send("4\t5\t" + this.platformIndex + "\t" +
                    tarestr + '\t', 3, READ_MEAS_TIMEOUT);
                return rframe.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        /// <summary>
        /// Command 4/2; the reply status is cast directly to EZerTarStatus, and an IOException maps
        /// to Error.
        /// </summary>
        public EZerTarStatus ZeroingStatus()
        {
            try
            {
                RecvFrame rframe = Send("4\t2\t" + platformIndex + "\t", 3, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)rframe.Status;
            }
            catch (IOException)
            {
            }
            return EZerTarStatus.Error;
        }
        /// <summary>
        /// Starts zeroing and then polls ZeroingStatus back to back until the status is no longer
        /// InProcess. Since communication errors map to Error, a lost reply also ends the loop.
        /// Error is returned when the start command fails.
        /// </summary>
        public EZerTarStatus ZeroingAndCheck()
        {
            if (Zeroing())
            {
                EZerTarStatus st;
                do
                {
                    st = ZeroingStatus();
                }
                while (st == EZerTarStatus.InProcess);
                return st;
            }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Command 4/4; the reply status is cast to EZerTarStatus, and an IOException maps to
        /// Error.
        /// </summary>
        public EZerTarStatus TarringStatus()
        {
            try
            {
                RecvFrame rframe = Send("4\t4\t" + platformIndex + "\t", 3, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)rframe.Status;
            }
            catch (IOException)
            {
            }
            return EZerTarStatus.Error;
        }
        /// <summary>
        /// Same polling scheme as ZeroingAndCheck, using Tarring and TarringStatus.
        /// </summary>
        public EZerTarStatus TarringAndCheck()
        {
            if (Tarring())
            {
                EZerTarStatus st;
                do
                {
                    st = TarringStatus();
                }
                while (st == EZerTarStatus.InProcess);
                return st;
            }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Command 4/10; returns reply field 3 on status 0 and an empty string on any failure.
        /// </summary>
        public string GetDivision()
        {
            try
            {
                RecvFrame rframe = Send("4\t10\t" + platformIndex + "\t", 3, READ_MEAS_TIMEOUT);
                if (rframe.Status == 0)
                {
                    return rframe.AsString(3);
                }
            }
            catch (IOException)
            {
            }
            return "";
        }

        /// <summary>
        /// The frame is built by string concatenation, so the char and int pieces append as text.
        /// For a user calibration of point 2 on platform 1 the frame is 4, 7, 1, 1, 2,
        /// tab-separated. After a successful start, command 4/8 is polled until the status stops
        /// being Trwa. A failed start or an IOException returns NieznanyBlad.
        /// </summary>
        public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
        {
            try
            {
                RecvFrame rframe = Send("4" + '\t' + 7 + '\t' + platformIndex + '\t' + (userCalibration ? '1' : '0') + '\t' + nrPunktuKalibracji + '\t');
                if (rframe.Status != 0)
                    return ECalibrStatus.NieznanyBlad;
                ECalibrStatus st;
                do
                {
                    rframe = Send("4\t8\t" + platformIndex + '\t');
                    st = (ECalibrStatus)rframe.Status;
                } while (st == ECalibrStatus.Trwa);
                return st;
            }
            catch (IOException)
            {
            }
            return ECalibrStatus.NieznanyBlad;
        }

        /// <summary>
        /// Starts command 4/6 with the user flag and platform, then polls 4/8 until the status is
        /// no longer Trwa. Only a final Poprawny counts as success; a start error, any other final
        /// status or an IOException gives false.
        /// </summary>
        public bool StartMassAdjust(bool userCalibration)
        {
            try
            {
                RecvFrame rframe = Send("4" + '\t' + 6 + '\t' + (userCalibration ? '1' : '0') + '\t' + platformIndex + '\t');
                if (rframe.Status != 0) return false;
                int st;
                do
                {
                    rframe = Send("4\t8\t" + platformIndex + '\t');
                    st = rframe.Status;
                } while (st == (int)ECalibrStatus.Trwa);
                return st == (int)ECalibrStatus.Poprawny;
            }
            catch (IOException)
            {
            }
            return false;
        }

        /// <summary>
        /// Command 4/9 carries no platform number; on status 0 the mass text is taken from field 2,
        /// otherwise an empty string is returned.
        /// </summary>
        public string GetCalibrationMassString()
        {
            try
            {
                RecvFrame rfrm = Send("4\t9\t");
                if (rfrm.Status == 0)
                {
                    return rfrm.AsString(2);
                }
            }
            catch (IOException)
            {
            }
            return "";
        }

        public void OperationAbort()
        { }

        /// <summary>
        /// Takes the nominal mass from the cached parameter block of this platform, not from a
        /// fresh module query.
        /// </summary>
        public void UpdateCalibrationRecord(KalibracjaRekord record)
        {
            record.MasaNominalna = CalibrMass;
        }

        #endregion

        #region Funkcje IWeighingModule

        /// <summary>
        /// Writes the value as a float at offset 0 of the cached block and uploads the whole block;
        /// the success flag is discarded.
        /// </summary>
        public void SetGCor(double Gcor)
        {
            SetFloatParam(0, (float)Gcor);
        }

        #endregion

        #region Parametry wagowe

        public Unit CalibrUnit
        {
            // All per-platform getters use base + 83 * platformIndex; for platformIndex 2, Range
            // reads the float at 7 + 166 = 173.
            get { return (Unit)GetByteParam(PARAM_INDEX_JEDN_KALIBR + 83 * platformIndex); }
        }

        public double Range
        {
            get { return (double)GetFloatParam(PARAM_INDEX_ZAKRES_WAGI + 83 * platformIndex); }
        }

        public double ThresholdRange2
        {
            get { return (double)GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 83 * platformIndex); }
        }

        public double ThresholdRange3
        {
            get { return (double)GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI + 83 * platformIndex); }
        }

        public EDiv Div1
        {
            get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_1 + 83 * platformIndex); }
        }

        public EDiv Div2
        {
            get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_2 + 83 * platformIndex); }
        }

        public EDiv Div3
        {
            get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_3 + 83 * platformIndex); }
        }

        public double Div1Double
        {
            // Converts the division enum to its numeric size through
            // Pue7WeighingModule.EDzialkaToDouble; the same applies to Div2Double and Div3Double.
            get { return Pue7WeighingModule.EDzialkaToDouble(Div1); }
        }
        public double Div2Double
        {
            get { return Pue7WeighingModule.EDzialkaToDouble(Div2); }
        }
        public double Div3Double
        {
            get { return Pue7WeighingModule.EDzialkaToDouble(Div3); }
        }
        public double ThresholdLO
        {
            // Comes from the local platform configuration, not from the module's block.
            get { return Config.PlatformConfig[scaleIndex].ProgLO; }
        }

        #endregion

        #region IParametersWeighingModule Members

        public int PlatformIndex
        {
            // Returns the configuration index scaleIndex, not the module-side platformIndex used
            // in commands and offsets.
            get { return scaleIndex; }
        }

        public double CalibrMass
        {
            // Reads the float at offset 40 within this platform's 83-byte section; it returns 0
            // when the block cannot be read.
            get { return GetFloatParam(PARAM_INDEX_MASA_KALIBR + 83 * platformIndex); }
        }

        #endregion

        #region Parametry

        /// <summary>
        /// UnlockFabric is sent first, then IsFabricAvailable asks the module. The calibration and
        /// module-communication catalogs are added only when a block is loaded and the module
        /// reports a positive value. The "other" catalog is always added.
        /// </summary>
        public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
        {
            catalog.Device = this;
            catalog.ImagesSize = EItemSize.Big;
            StdCatalog catOther = PrepareOtherParameters();

            UnlockFabric();
            bool fabric = ParametersReaded && IsFabricAvailable();
            if (fabric)
            {
                catalog.Add(PrepareCalibrationParameters());
                catOther.Add(PrepareMW04CommunicationParameters()); 
            }

            catalog.Add(catOther);
        }

        /// <summary>
        /// Same gating as PrepareCalibrationParametersCatalog, but the factory view adds metrology,
        /// calibration, linearity and information catalogs. It also adds a reset-to-defaults record
        /// that asks for confirmation before calling SetDefault.
        /// </summary>
        public void PrepareFabricParameters(ParametersCatalog catalog)
        {
            catalog.Device = this;
            catalog.ImagesSize = EItemSize.Big;
            StdCatalog catOther = PrepareOtherParameters();

            UnlockFabric();
            bool fabric = ParametersReaded && IsFabricAvailable();
            if (fabric)
            {
                catalog.Add(PrepareMetrologyParameters());
                catalog.Add(PrepareCalibrationParameters());
                catalog.Add(PreparePlatformLinearity());
                catalog.Add(PrepareInformationParameters());
                catOther.Add(PrepareMW04CommunicationParameters());
            }

            catalog.Add(catOther);

            // Ustaw domyślne
            if (fabric)
            {
                // Returning true from the handler only after a confirmed SetDefault tells the
                // catalog the action took effect; cancelling returns false.
                StdRecord rec = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        SetDefault();
                        return true;
                    }
                    return false;
                };
                catalog.Add(rec);
            }
        }

        public static IEnumEdit<EMW04ModulePorts> EMW04PortsE
        {
            get { return EMW04ModulePortsE.I; }
        }

        /// <summary>
        /// Wygeneruj parametry komunikacji - zazwyczaj wywoływana z PrepareOtherParameters
        /// </summary>
        /// <returns></returns>
        private StdCatalog PreparePue7CommunicationParameters()
        {
            // The catalog action flag is shifted by scaleIndex so each configuration entry gets
            // its own view bit.
            StdCatalog catPlatf = new StdCatalog("Pue Y: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex), Etxt.enumCom1);
            var MW04Ports = EMW04PortsE as IEnumEdit<EMW04ModulePorts>;
            // Choosing the set without RS485 also clears a stored RS485 port, so the saved
            // configuration never keeps a port the menu cannot show.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                MW04Ports = MW04PortsHY;
            else
            {
                MW04Ports = MW04PortsPue7;
                if (Config.PlatformConfig[scaleIndex].Port == EExtModulePorts.RS485)
                    Config.PlatformConfig[scaleIndex].Port = EExtModulePorts.None;
            }
            // Records are built lazily each time the catalog is opened. They edit
            // Config.PlatformConfig directly, so ParametersChanged must run afterwards for port,
            // IP or address changes to take effect.
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EMW04ModulePorts>(Etxt.paramPort,
                    MW04Ports, delegate(EMW04ModulePorts d, bool w)
                    {
                        if (w) Config.PlatformConfig[scaleIndex].Port = (EExtModulePorts)d;
                        return (EMW04ModulePorts)Config.PlatformConfig[scaleIndex].Port;
                    }, EPermission.LocalVisible, Etxt.enumCom1));
                catalog.Add(new RecordInt(Etxt.uniwAdres,
                    delegate(int d, bool w) { return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].ModuleAddress); },
                    EPermission.LocalVisible, 0, 255));
                catalog.Add(new RecordIP(Etxt.paramAdresIP, delegate(uint d, bool w) { return Record<uint>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].AddressIP); }, EPermission.LocalVisible, Etxt.enumEthernet));
                catalog.Add(new RecordInt(Txt.Get(Etxt.paramPort) + " IP",
                    delegate(int d, bool w) { return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].PortIP); },
                    EPermission.LocalVisible, 0, 65535, Etxt.paramPort));
                catalog.Add(new RecordEnum2<EANModulePlatform>(Etxt.menuPlatforma,
                    ModulePlatform, delegate(EANModulePlatform d, bool w)
                    {
                        // platformIndex is updated immediately, so the next poll and every offset
                        // computation use the new platform.
                        if (w)
                        { Config.PlatformConfig[scaleIndex].Platforma = d; platformIndex = (byte)Config.PlatformConfig[scaleIndex].Platforma; }
                        return Config.PlatformConfig[scaleIndex].Platforma;
                    }, EPermission.LocalVisible, Etxt.enumCom1));
            };
            // Clearing on exit discards the records so PerformRecordList rebuilds them with
            // current values next time.
            catPlatf.ActionEvent += delegate(ECatalogActions action)
            {
                if (action == ECatalogActions.CatActionExit)
                    catPlatf.Clear();
                return false;
            };
            return catPlatf;
        }

        /// <summary>
        /// Wygeneruj parametry komunikacji modułu MW-04 - zazwyczaj wywoływana z PrepareOtherParameters
        /// </summary>
        /// <returns></returns>
        private StdCatalog PrepareMW04CommunicationParameters()
        {
            // Unlike the metrology records, these offsets have no per-platform term, so they
            // address the same bytes of the block whichever platform this instance drives.
            StdCatalog catPlatf = new StdCatalog("MW-04: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex), Etxt.enumCom1);
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new ParametersRecordByte(Etxt.uniwAdres, this, 346, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordIP(Etxt.paramAdresIP, this, 84, EPermission.LocalVisible, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordIP(Etxt.paramMaskaPodsieci, this, 80, EPermission.LocalVisible, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordIP(Etxt.paramBramaDomyslna, this, 76, EPermission.LocalVisible, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordInt(Etxt.paramPort, this, 88, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordInt(Etxt.paramTimeout, this, 72, EPermission.LocalVisible));
            };
            catPlatf.ActionEvent += delegate(ECatalogActions action)
            {
                if (action == ECatalogActions.CatActionExit)
                    catPlatf.Clear();
                return false;
            };
            return catPlatf;
        }

        /// <summary>
        /// Wygeneruj parametry metrologiczne
        /// </summary>
        private StdCatalog PrepareMetrologyParameters()
        {
            // Every record here is bound to base + 83 * platformIndex, evaluated when the catalog
            // opens. Float records use EPermission.None, while the enum records are LocalVisible.
            StdCatalog catPlatf = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex));

            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                const int parametersSize = 83;
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, this, typeof(EDiv), 4 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, this, typeof(EDiv), 5 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv3, this, typeof(EDiv), 6 + parametersSize * platformIndex, EPermission.LocalVisible));

                catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, this, 7 + parametersSize * platformIndex, EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, this, PARAM_INDEX_PROG_ZAKRESU_2_WAGI + parametersSize * platformIndex, EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu3, this, PARAM_INDEX_PROG_ZAKRESU_3_WAGI + parametersSize * platformIndex, EPermission.None));

                catalog.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, this, PARAM_INDEX_MASA_KALIBR + parametersSize * platformIndex, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, this, typeof(ECalibrUnit), PARAM_INDEX_JEDN_KALIBR + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordFloat(Etxt.paramGcor, this, 333 + parametersSize * platformIndex, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, this, typeof(EZakrAutozera), 16 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, this, typeof(EZakrAutozera), 18 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, this, typeof(ECzasStabil), 19 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramRan, this, typeof(ERan), 20 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZnacznikCyfry, this, typeof(ENoYes), 45 + parametersSize * platformIndex, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordEnum(Etxt.paramPredkoscPrzetwornika, this, typeof(EConverterSpeedMW04), 68 + parametersSize * platformIndex, EPermission.LocalVisible));
            };
            return catPlatf;
        }

        /// <summary>
        /// Wygeneruj parametry kalibracji z linearyzacją - zazwyczaj wywoływana z PrepareFabricParameters
        /// </summary>
        /// <returns></returns>
        private StdCatalog PrepareCalibrationParameters()
        {
            // Both dialog records reload the block with ReadParams after the dialog, so values the
            // module changed during calibration show up in the cache.
            StdCatalog catPlatf = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex), Etxt.imgBigKalibracja);
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                StdRecord rec;
                // Najpierw dodajemy wyznaczanie masy startowej
                rec = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    new CalibrateDialogOperation(this, true, false);
                    ReadParams();
                    return true;
                };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    new CalibrateDialogOperation(this, false, false);
                    ReadParams();
                    return true;
                };
                catalog.Add(rec);

                // Offsets 32 and 4 here carry no platform term.
                catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, this, 32, EPermission.LocalVisible));
                catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, this, 4, EPermission.None));
            };
            return catPlatf;
        }

        /// <summary>
        /// If Linearity.Instance.Initialize fails for this module and configuration index, the
        /// catalog opens empty. Each action returns false after running.
        /// </summary>
        private StdCatalog PreparePlatformLinearity()
        {
            StdCatalog catPlatf = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex));
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                if (!Linearity.Instance.Initialize(this, scaleIndex)) return;
                StdRecord rec = null;

                rec = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i) { Linearity.Instance.PerformLinearity(); return false; };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i) { Linearity.Instance.ClearLinearity(); return false; };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open);
                rec.ActionEvent += delegate(ERecordActions a, int i) { FormParMenu.OpenMenu(Linearity.Instance); return false; };
                catalog.Add(rec);
            };
            catPlatf.ActionEvent += delegate(ECatalogActions action)
            {
                if (action == ECatalogActions.CatActionExit)
                    catPlatf.Clear();
                return false;
            };
            return catPlatf;
        }

        /// <summary>
        /// Wygeneruj parametry informacyjne
        /// </summary>
        /// <returns></returns>
        private StdCatalog PrepareInformationParameters()
        {
            // The version is read once when the list is built and captured in the closure, so the
            // record shows that value until the catalog is rebuilt.
            StdCatalog catPlatf = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex), Etxt.paramInfo);
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, this, PARAM_INDEX_FACTORY_NUMBER, EPermission.ReadOnly));
                String s = ReadVersion();
                catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, delegate(String strt, bool w) { return s; }, EPermission.FactoryVisibleChange));
                StdRecord action = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open);
                action.ActionEvent += delegate(ERecordActions a, int i)
                {
                    // The division view gets a delegate, so it can query GetDivision itself
                    // instead of receiving a fixed string.
                    FormView.Show(Etxt.paramDzialki, delegate() { return GetDivision(); });
                    return false;
                };
                catalog.Add(action);
            };
            return catPlatf;
        }

        /// <summary>
        /// Holds the import/export records under the "MW04par" name plus the Pue-side communication
        /// settings; both factory and calibration views start from it.
        /// </summary>
        private StdCatalog PrepareOtherParameters()
        {
            StdCatalog catPlatf = new StdCatalog(Etxt.menuInne, (ECatalogActions)((int)ECatalogActions.ViewTopFirst << scaleIndex));
            ParametersImportExportRecord.AddImportExportRecords(catPlatf, this, "MW04par", scaleIndex);
            catPlatf.Add(PreparePue7CommunicationParameters());
            return catPlatf;
        }

        /// <summary>
        /// Adds nothing until a parameter block has been loaded, so the records never point into an
        /// empty cache.
        /// </summary>
        public void PrepareWeighingParameters(ParametersCatalog catalog)
        {
            if (!ParametersReaded)
                return;
            catalog.Device = this;
            // The same 83-byte stride and platformIndex offset as the metrology menu.
            const int parametersSize = 83;
            catalog.Add(new ParametersRecordEnum(Etxt.paramFiltrMediany, this, typeof(EFiltrMediany), 46 + parametersSize * platformIndex, EPermission.ViewPrint));
            catalog.Add(new ParametersRecordEnum(Etxt.paramFiltr, this, typeof(EFiltrKroczacy), 47 + parametersSize * platformIndex, EPermission.ViewPrint));
            catalog.Add(new ParametersRecordEnum(Etxt.paramAutozero, this, typeof(ENoYes), 17 + parametersSize * platformIndex, EPermission.ViewPrint));
        }

        /// <summary>
        /// Only assigns the device, and only when the instrument is not legalized; no records are
        /// added.
        /// </summary>
        public void PrepareUserCalibration(ParametersCatalog catalog)
        {
            if (!Pue7Device.Instance.Legalized)
            {
                catalog.Device = this;
            }
        }

        #endregion

        #region Interfejs IZakresDzialka

        /// <summary>
        /// Values are converted from the calibration unit to kilograms and rounded to two
        /// significant digits. The thresholds are prepended only when positive, and threshold 3
        /// only when threshold 2 is. With a multiplier of 1, thresholds 6 and 15 and range 30 give
        /// 6/15/30 kg; with both thresholds 0 only the range appears.
        /// </summary>
        public string ZakresWagi
        {
            get
            {
                StringBuilder sb = new StringBuilder(16);
                double multiply = UnitManager.GetMultiply(CalibrUnit, Unit.kg);
                double zakres = Range;
                double progZakresu_2 = ThresholdRange2;

                if (progZakresu_2 > 0.0)
                {
                    sb.Append(UnitManager.RoundToSignificantDigits(progZakresu_2 * multiply, 2));
                    sb.Append('/');
                    double progZakresu_3 = ThresholdRange3;
                    if (progZakresu_3 > 0.0)
                    {
                        sb.Append(UnitManager.RoundToSignificantDigits(progZakresu_3 * multiply, 2));
                        sb.Append('/');
                    }
                }
                sb.Append(UnitManager.RoundToSignificantDigits(zakres * multiply, 2));
                sb.Append(" kg");
                return sb.ToString();
            }
        }

        /// <summary>
        /// Division sizes are converted to grams and rounded to one significant digit. Div2 appears
        /// only when threshold 2 is positive, and Div3 only when threshold 3 is positive as well,
        /// matching the ranges listed by ZakresWagi.
        /// </summary>
        public string DzialkaWagi
        {
            get
            {
                StringBuilder sb = new StringBuilder(16);
                double multiply = UnitManager.GetMultiply(CalibrUnit, Unit.g);
                sb.Append(UnitManager.RoundToSignificantDigits(Div1Double * multiply, 1));
                if (ThresholdRange2 > 0.0)
                {
                    sb.Append('/');
                    sb.Append(UnitManager.RoundToSignificantDigits(Div2Double * multiply, 1));
                    if (ThresholdRange3 > 0.0)
                    {
                        sb.Append('/');
                        sb.Append(UnitManager.RoundToSignificantDigits(Div3Double * multiply, 1));
                    }
                }
                sb.Append(" g");
                return sb.ToString();
            }
        }

        #endregion

        #region Linearyzacja

        /// <summary>
        /// The changed flag is set before sending, so even a failed upload is reported as unsaved
        /// by ParamsNotSavedInFRAM. Command 4/12 uses subcommand 1 with the hex table and a 200 ms
        /// timeout. IOException propagates to the caller.
        /// </summary>
        private bool SetLinearity(byte[] tab)
        {
            linearityChanged = true;
            RecvFrame rframe = Send("4\t12\t" + scaleIndex + "\t1\t" + Pue7Util.ByteArrayToHexString(tab) + '\t', 3, 200);
            if (rframe.Status == 0) return true;
            return false;
        }

        public bool SetLinearity(LinearPoint[] points)
        {
            try
            {
                // Each point takes 8 bytes, the mass then the correction as floats, so 3 points
                // make a 24-byte table.
                byte[] tab = new byte[points.Length * 8];
                using (BinaryWriter wr = new BinaryWriter(new MemoryStream(tab, true)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        wr.Write((float)points[i].Masa);
                        wr.Write((float)points[i].Poprawka);
                    }
                }
                return SetLinearity(tab);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Subcommand 0 of 4/12 reads the table. A reply that is not status 0 or has fewer than 4
        /// fields is turned into an IOException, so callers see a single failure path.
        /// </summary>
        private byte[] GetLinearityAsTab()
        {
            RecvFrame rframe = Send("4\t12\t" + scaleIndex + "\t0\t", 3, 200);
            if ((rframe.Status == 0) && (rframe.FieldCount >= 4))
            {
                return Pue7Util.HexStringToByteArray(rframe.AsString(2));
            }
            throw new IOException();
        }

        public LinearPoint[] GetLinearity()
        {
            try
            {
                byte[] tab = GetLinearityAsTab();
                // Integer division drops a partial trailing point, so a 20-byte table yields 2
                // points and the last 4 bytes are ignored.
                LinearPoint[] points = new LinearPoint[tab.Length / 8];
                using (BinaryReader rd = new BinaryReader(new MemoryStream(tab)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i].Masa = rd.ReadSingle();
                        points[i].Poprawka = rd.ReadSingle();
                    }
                }
                return points;
            }
            catch (Exception)
            {
            }
            // Any error while reading or decoding gives null, not an empty array.
            return null;
        }

        #endregion

        #region Obsługa zmiany w parametrach

        /// <summary>
        /// Zapisz parametry do FRAM modułu
        /// </summary>
        /// <returns></returns>
        public bool SaveChanges()
        {
            // Command 3/1. On success the live cache becomes the new par_tab baseline and the
            // linearity flag clears, so ParamsNotSavedInFRAM returns false afterwards.
            // Communication errors show a message; a non-zero status only returns false.
            try
            {
                RecvFrame rframe = Send("3\t1\t");
                if (rframe.Status == 0)
                {
                    par_tab = mStream.ToArray();
                    linearityChanged = false;
                    return true;
                }
            }
            catch (IOException)
            {
                Pue7MessageBox.Show(Etxt.msgBladOperacji);
            }
            return false;
        }

        /// <summary>
        /// Wczytaj parametry z FRAM modułu
        /// </summary>
        public bool DiscardChanges()
        {
            // Command 3/0 is followed by ReadParams, so the local cache reloads from the module
            // before the baseline is re-snapshotted. A failed command leaves the cache and
            // baseline untouched.
            try
            {
                RecvFrame rframe = Send("3\t0\t");
                if (rframe.Status == 0)
                {
                    ReadParams();
                    par_tab = mStream.ToArray();
                    linearityChanged = false;
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        /// <summary>
        /// Parametry z Pue7 zostały zmienione - edytuj MW04 jeżeli zmienił się port, adres itp.
        /// </summary>
        public void ParametersChanged()
        {
            EMW04ModulePorts tmpPort = (EMW04ModulePorts)Config.PlatformConfig[scaleIndex].Port;
            if (this.port != tmpPort)
            {
                this.port = tmpPort;
                MultiDeviceConnection newConnection = null;
                switch (port)
                {
                    case EMW04ModulePorts.Com1: ConnectionObj = BaseDevice.Com1; break;
                    case EMW04ModulePorts.Com2: ConnectionObj = BaseDevice.Com2; break;
                    case EMW04ModulePorts.TCP:
                        System.Net.IPAddress ip = new System.Net.IPAddress(Config.PlatformConfig[scaleIndex].AddressIP);
                        // With no shared connection yet, a new one is created with the same queue
                        // and buffer sizes as elsewhere.
                        if (tcpConn == null)
                        {
                            ConnectionObj = newConnection = new MultiDeviceConnection(16, 8192, new PortTcpClient(new System.Net.IPEndPoint(ip, Config.PlatformConfig[scaleIndex].PortIP)));                           
                        }
                        else if (tcpConn.Port is PortTcpClient)
                        {
                            PortTcpClient tcpPort = tcpConn.Port as PortTcpClient;
                            // A different IP or port means the shared connection cannot serve this
                            // module, so a separate one is built for this instance.
                            if ((!tcpPort.EndPoint.Address.Equals(ip)) || (tcpPort.EndPoint.Port != Config.PlatformConfig[scaleIndex].PortIP))
                            {
                                ConnectionObj = newConnection = new MultiDeviceConnection(16, 8192, new PortTcpClient(new System.Net.IPEndPoint(ip, Config.PlatformConfig[scaleIndex].PortIP)));
                            }
                            else
                                ConnectionObj = newConnection = tcpConn;
                        }
                        break;
                    default: ConnectionObj = BaseDevice.NullObject; break;

                }
                // The static TCP connection is shared by every MW04 instance; the old client is
                // disposed only when a different connection replaces it and no other instance
                // still uses it, so instances pointing at the same endpoint reuse one socket.
                if ((newConnection != null) && (newConnection != tcpConn))
                {
                    if (tcpConn != null && (tcpConn.Port is PortTcpClient) &&
                        !Array.Exists(Pue7Device.measDevices, d => d is MW04 && (d as MW04).ConnectionObj == tcpConn))
                    {
                        (tcpConn.Port as PortTcpClient).Dispose();
                    }
                    tcpConn = newConnection;
                }
                // Forces the parameter block to be reloaded through the new connection.
                liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
            }
            else if (ConnectionObj.Port is PortTcpClient)
            {
                (ConnectionObj.Port as PortTcpClient).EndPoint = new System.Net.IPEndPoint(new System.Net.IPAddress(Config.PlatformConfig[scaleIndex].AddressIP), Config.PlatformConfig[scaleIndex].PortIP);
                liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
            }
            // Applied on every call, so an address edited in the menu takes effect even when the
            // port is unchanged.
            Adress = (byte)Config.PlatformConfig[scaleIndex].ModuleAddress;
        }

        /// <summary>
        /// Reports unsaved changes when a linearity table was sent or when the live cache differs
        /// from the par_tab baseline in length or any byte. GetBuffer works here because every
        /// cache stream is created publicly visible.
        /// </summary>
        public bool ParamsNotSavedInFRAM()
        {
            if (linearityChanged) return true;
            byte[] onFram = this.mStream.GetBuffer();
            bool rowne = (par_tab.Length == onFram.Length);
            if (rowne)
                for (int i = 0; i < par_tab.Length; i++)
                    if (par_tab[i] != onFram[i])
                    {
                        rowne = false; break;
                    }
            return !rowne;
        }

        /// <summary>
        /// Sends command 3/6 with a fixed argument; true only for status 0, false on error or
        /// IOException.
        /// </summary>
        public bool UnlockFabric()
        {
            try
            {
                RecvFrame wynik = Send("3\t6\t286341\t");
                if (wynik.Status == 0)
                    return true;
            }
            catch (IOException)
            {
            }
            return false;
        }

        public bool LockFabric()
        {
            try
            {
                return true;
            }
            catch (IOException)
            {
            }
            return false;
        }

        /// <summary>
        /// Command 3/5; on success the block is reloaded into the cache. The par_tab baseline is
        /// not updated, so the result counts as unsaved until SaveChanges.
        /// </summary>
        private bool SetDefault()
        {
            try
            {
                RecvFrame wynik = Send("3\t5\t");
                if (wynik.Status == 0)
                {
                    ReadParams();
                    return true;
                }
            }
            catch (IOException)
            {

            }
            return false;
        }

        /// <summary>
        /// The command goes through Pue7Device.Instance rather than this module's connection.
        /// Status 0 gives offset 0 and true; otherwise field 2 is returned as the offset. An
        /// IOException gives -1.
        /// </summary>
        public bool CheckParams(out int offset)
        {
            try
            {
                Pue7Device device = Pue7Device.Instance;
                RecvFrame wynik = device.Send("3\t4\t");
                if (wynik.Status == 0)
                {
                    offset = 0;
                    return true;
                }
                else
                {
                    offset = wynik.AsInt(2);
                    return false;
                }
            }
            catch (IOException)
            {
            }
            offset = -1;
            return false;
        }
        #endregion

        #region obsługa struktury parametrów

        /// <summary>
        /// Fetches the block as hex with command 3/2. Any IOException, FormatException or non-zero
        /// status leaves an empty block. The stream and its reader and writer are swapped under the
        /// same lock the getters use, so a getter never sees a half-replaced set.
        /// </summary>
        private void ReadParams()
        {
            byte[] pomoc = null;
            try
            {
                RecvFrame wynik = Send("3\t2\t", 3, 200);
                if (wynik.Status == 0)
                {
                    pomoc = Pue7Util.HexStringToByteArray(wynik.AsString(2));
                }
            }
            catch (IOException)
            {
            }
            catch (FormatException)
            {
            }

            lock (this)
            {
                if (pomoc == null)
                    pomoc = new byte[0];
                if (reader != null)
                    reader.Close();
                if (writer != null)
                    writer.Close();
                if (mStream != null)
                    mStream.Close();
                // This constructor makes a writable, publicly visible stream that cannot grow:
                // writing past the block length throws, which Set*Param catches.
                mStream = new MemoryStream(pomoc, 0, pomoc.Length, true, true);
                reader = new BinaryReader(mStream);
                writer = new BinaryWriter(mStream);
            }
        }

        /// <summary>
        /// True once the par_tab snapshot is non-empty; the live stream alone does not count.
        /// </summary>
        private bool ParametersReaded
        {
            get { return this.par_tab.Length > 0; }
        }

        /// <summary>
        /// DiscardChanges may fail and leave par_tab as it was, so the snapshot is taken again from
        /// whatever is now cached. If the block is still empty, the next getter call retries the
        /// load.
        /// </summary>
        private void ReadParamsAndInit()
        {
            DiscardChanges();
            par_tab = mStream.ToArray();
        }

        /// <summary>
        /// Uploads the entire cached block with command 3/3. A non-zero status with 4 fields
        /// reloads the block from the module, so the local edit is dropped and false is returned.
        /// An IOException also reloads before being rethrown to the setter.
        /// </summary>
        private bool WriteChangesToRam()
        {
            try
            {
                RecvFrame wynik = Send("3\t3\t" + Pue7Util.ByteArrayToHexString(mStream.GetBuffer()) + '\t', 200);
                if ((wynik.Status != 0) && (wynik.FieldCount == 4))
                {
                    ReadParams();
                }
                else if (wynik.Status == 0)
                {
                    return true;
                }
            }
            catch (IOException e)
            {
                ReadParams();
                throw e;
            }
            return false;
        }

        /// <summary>
        /// Odczytaj parametr typu float z modułu wagowego
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <returns></returns>
        public float GetFloatParam(int index)
        {
            // Lazy load: the first read triggers ReadParamsAndInit. After that, a read beyond the
            // block or on an empty block is caught and returns 0. The same applies to GetIntParam
            // and GetByteParam.
            if (!ParametersReaded)
                ReadParamsAndInit();

            try
            {
                lock (this)
                {
                    mStream.Seek(index, SeekOrigin.Begin);
                    return reader.ReadSingle();
                }
            }
            catch (Exception)
            {
            }
            return 0f;
        }

        /// <summary>
        /// Zapisz parametr typu float w module wagowym
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <param name="data">Wartość parametru</param>
        /// <returns></returns>
        public bool SetFloatParam(int index, Single data)
        {
            // The value is written into the local cache first, then the whole block is uploaded.
            // An upload rejected by the module reverts the cache via ReadParams. Any exception,
            // including a write past the block end, shows an error message and returns false.
            // SetIntParam and SetByteParam behave the same way.
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return WriteChangesToRam();
            }
            catch (Exception)
            {
                Pue7MessageBox.Show(Etxt.msgBladOperacji);
            }
            return false;
        }


        /// <summary>
        /// Odczytaj parametr typu int w module wagowym
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <returns></returns>
        public int GetIntParam(int index)
        {
            if (!ParametersReaded)
                ReadParamsAndInit();

            try
            {
                lock (this)
                {
                    mStream.Seek(index, SeekOrigin.Begin);
                    return reader.ReadInt32();
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Zapisz parametr typu int w module wagowym
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <param name="data">Wartość parametru</param>
        /// <returns></returns>
        public bool SetIntParam(int index, int data)
        {
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return WriteChangesToRam();
            }
            catch (Exception)
            {
                Pue7MessageBox.Show(Etxt.msgBladOperacji);
            }
            return false;
        }

        /// <summary>
        /// Odczytaj parametr typu byte w module wagowym
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <returns></returns>
        public byte GetByteParam(int index)
        {
            if (!ParametersReaded)
                ReadParamsAndInit();

            try
            {
                lock (this)
                {
                    mStream.Seek(index, SeekOrigin.Begin);
                    return reader.ReadByte();
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Zapisz parametr typu byte w module wagowym
        /// </summary>
        /// <param name="index">Numer parametru</param>
        /// <param name="data">Wartość parametru</param>
        /// <returns></returns>
        public bool SetByteParam(int index, byte data)
        {
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return WriteChangesToRam();
            }
            catch (Exception)
            {
                Pue7MessageBox.Show(Etxt.msgBladOperacji);
            }
            return false;
        }

        /// <summary>
        /// Command 3/6 without an argument. Factory access is reported only for status 0, exactly 4
        /// fields and a positive value in field 2.
        /// </summary>
        private bool IsFabricAvailable()
        {
            try
            {
                RecvFrame wynik = Send("3\t6\t");
                if (wynik.Status == 0 && wynik.FieldCount == 4)
                {
                    int resp = wynik.AsInt(2);
                    return resp > 0;
                }
            }
            catch (IOException) { }
            return false;
        }
        #endregion

        #region Import/export

        /// <summary>
        /// Eksportuj parametry wagowe do pliku
        /// </summary>
        /// <param name="wr"></param>
        public void Export(System.IO.BinaryWriter wr)
        {
            wr.Write(ReadVersion());
            if (!ParametersReaded)
                throw new System.IO.IOException();
            byte[] tab = mStream.ToArray();
            if (tab.Length <= 0) throw new System.IO.IOException();
            wr.Write(tab.Length);
            wr.Write(tab);
            tab = GetLinearityAsTab();
            wr.Write(tab.Length);
            wr.Write(tab);
        }

        /// <summary>
        /// Importuj parametry modułu wagowego z pliku
        /// </summary>
        /// <param name="rd"></param>
        /// <returns></returns>
        public bool Import(System.IO.BinaryReader rd)
        {
            // The calibration unit byte is saved before the block is overwritten and restored
            // afterwards, so an import keeps the current unit setting.
            byte jednKalibr = GetByteParam(PARAM_INDEX_JEDN_KALIBR);
            rd.ReadString();
            int len = rd.ReadInt32();
            byte[] tab = rd.ReadBytes(len);
            mStream.Seek(0, SeekOrigin.Begin);
            // Only the overlap is copied: a 500-byte file block into a 400-byte cache writes the
            // first 400 bytes, and a shorter file leaves the remaining bytes unchanged.
            len = Math.Min(tab.Length, (int)mStream.Length);
            writer.Write(tab, 0, len);
            SetByteParam(PARAM_INDEX_JEDN_KALIBR, jednKalibr);
            // The result reflects only the block upload; the linearity upload that follows does
            // not affect the return value.
            bool ok = WriteChangesToRam();

            len = rd.ReadInt32();
            tab = rd.ReadBytes(len);
            SetLinearity(tab);
            return ok;
        }
        #endregion

    }
}
