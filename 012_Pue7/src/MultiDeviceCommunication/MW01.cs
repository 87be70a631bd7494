/*
 * Drives one MW-01 weighing module for the platform at a given configuration index, over a
 * connection chosen from that platform's port setting (serial, RS485, internal or TCP). A
 * background thread polls a measurement about every 100 ms. It passes each reply, or null, through
 * BasePort.SyncObject to OnNewMeas, which stores it for GetMeas and raises NewMeas. After a run of
 * missed replies the thread reloads the module's parameters. The parameter block lives locally in
 * mStream: getters read it at byte offsets, setters patch it and push the whole block to module
 * RAM, and SaveChanges commits to FRAM and copies the block into par_tab, the baseline that
 * ParamsNotSavedInFRAM compares against. The other methods wrap single protocol commands (zero,
 * tare, calibration, linearity, dosing) and build the menus that edit the block.
 */
using Pue7.DataBase;

using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;

namespace Pue7.MultiDeviceCommunication
{
    /// <summary>
    /// Moduł wagowy serii MW-01.
    /// </summary>
    internal class MW01 : Device, IStoringParametersDevice, ILinearityWeighingModule, ICalibrationWeighingModule, IParametersWeighingModule, IWeighingModule, IByteEditableParametersWeighingModule, IIntEditableParametersWeighingModule, IFloatEditableParametersWeighingModule, IEditableParametersWeighingModule, IZakresDzialka, IImportExport, IDosingModule
    {
        /// <summary>
        /// Byte offsets into the local parameter block, so each offset plus the width of its read
        /// must fit inside the block. DIV_1..DIV_3 are single bytes at 8, 9 and 10. The range and
        /// the two thresholds are 4-byte floats, taking bytes 12–15, 16–19 and 20–23. The
        /// calibration mass is a float at 36–39, the calibration unit a byte at 40, and the factory
        /// number an int at 44–47.
        /// </summary>
        internal const int PARAM_INDEX_JEDN_KALIBR = 40;
        /// <summary>
        /// Read with GetByteParam and cast to EDiv; Div1Double converts the enum through
        /// Pue7WeighingModule.EDzialkaToDouble.
        /// </summary>
        internal const int PARAM_INDEX_DIV_1 = 8;
        internal const int PARAM_INDEX_DIV_2 = 9;
        internal const int PARAM_INDEX_DIV_3 = 10;
        /// <summary>
        /// Read with GetFloatParam, so a value that cannot be read, such as one from an empty
        /// block, comes back as 0. ZakresWagi then prints 0 as the capacity.
        /// </summary>
        internal const int PARAM_INDEX_ZAKRES_WAGI = 12;
        /// <summary>
        /// A threshold of 0 or less means the range is not used: ZakresWagi and DzialkaWagi skip
        /// range 2, and range 3 with it, when this value is not positive.
        /// </summary>
        internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 16;
        internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI = 20;
        internal const int PARAM_INDEX_MASA_KALIBR = 36;
        /// <summary>
        /// Import reads this int before overwriting the block and writes it back afterwards, so
        /// importing parameters from another module keeps this module's own number.
        /// </summary>
        internal const int PARAM_INDEX_FACTORY_NUMBER = 44;

        /// <summary> Czas oczekiwania na ramkę z pomiarem w [ms]. Bardzo ważna wartość, ze względu na wydajność komunikacji! </summary>
        private const int READ_MEAS_TIMEOUT = 100;

        /// <summary>
        /// Minimalna liczba błędów transmisyjnych konieczna do ponownego wczytania parametrów metrologicznych.
        /// </summary>
        private const uint LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY = 5;

        /// <summary>
        /// Target period of the polling loop in ms. ThreadFunc subtracts the time the request took
        /// and sleeps at least 30 ms. Example: a request taking 40 ms leaves 60 ms of sleep, while
        /// one taking 85 ms gives 15, which is raised to 30, so that cycle lasts about 115 ms.
        /// </summary>
        private const int READ_MEAS_INTERVAL  = 100;

        /// <summary> 
        /// Indeks wagi na podstawie której zainicjowany jest obiekt.
        /// </summary>
        private int scaleIndex;

        /// <summary>
        /// Runs ThreadFunc, started at the end of the constructor; it stops when work becomes false
        /// or when an exception escapes the loop.
        /// </summary>
        private Thread thread;

        /// <summary>
        /// Ostatnio wczytana wartość pomiaru.
        /// </summary>
        private Meas meas = Meas.Empty;

        /// <summary>
        /// Checked at the top of each iteration and again after the request, so clearing it stops
        /// the loop before another measurement is dispatched.
        /// </summary>
        private bool work   = true;

        /// <summary>
        /// Port kind last applied by ParametersChanged; comparing it with the configured port
        /// decides whether the connection object is rebuilt or only retargeted.
        /// </summary>
        private EMW01ModulePorts port;

        /// <summary>
        /// Set whenever a linearity table is sent and cleared by SaveChanges and DiscardChanges.
        /// While set, ParamsNotSavedInFRAM reports unsaved changes even if the parameter bytes
        /// match par_tab, because the table is not part of that block.
        /// </summary>
        private bool linearityChanged = false;

        /// <summary>
        /// Oryginalna zawartość zapisu FRAM modułu wagowego.
        /// </summary>
        private byte[] par_tab;

        /// <summary>
        /// Strumień parametrów modułu wagowego.
        /// </summary>
        private MemoryStream mStream;
        
        /// <summary>
        /// Czytnik, nakładka na strumień parametrów modułu wagowego.
        /// </summary>
        private BinaryReader reader;
        
        /// <summary>
        /// Zapisywacz, nakładka na strumień parametrów modułu wagowego.
        /// </summary>
        private BinaryWriter writer;

        /// <summary>
        /// Liczba błędów transmisyjnych.
        /// </summary>
        private uint liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;

        /// <summary>
        /// Event wystapienia nowego pomiaru odebranego od modułu (dotyczy tylko modułów wspierajacych ciągły odczyt pomiaru)
        /// </summary>
        NewMeas sq;

        /// <summary>
        /// Obiekt zarządzający operacjami na jednostkach miary.
        /// </summary>
        private UnitManager unitMgr;

        /// <summary>
        /// Signature for handing a received frame (null when the poll failed) through
        /// BasePort.SyncObject.Invoke to OnNewMeas(RecvFrame).
        /// </summary>
        private delegate void NewMeasDelegate(RecvFrame f);

        /// <summary>
        /// The base device gets the module address from the platform configuration,
        /// READ_MEAS_TIMEOUT as its timeout and 3 repeats. Fields are prepared before
        /// ParametersChanged and the thread start, because the thread immediately uses the
        /// connection and the streams.
        /// </summary>
        public MW01(int ScaleIndex) :
            base((Byte) Config.PlatformConfig[ScaleIndex].ModuleAddress, READ_MEAS_TIMEOUT, (RepeatCount)3)
        {
            // Registers the module in the collection of devices that hold parameters, before any
            // other field is set up.
            StoringParametersDeviceCollection.AddDevice(this);
            scaleIndex = ScaleIndex;

            // Measurements built in OnNewMeas receive this manager, and ZakresWagi and DzialkaWagi
            // use its conversion helpers.
            unitMgr = new UnitManager(this);

            // An empty, writable, publicly visible buffer. Public visibility is needed because
            // WriteChangesToRam and ParamsNotSavedInFRAM call GetBuffer, which MemoryStream
            // refuses otherwise. The stream is fixed in size, so it cannot hold parameters until
            // ReadParams replaces it.
            mStream = new MemoryStream(new byte[0], 0, 0, true, true);
            reader = new BinaryReader(mStream);
            writer = new BinaryWriter(mStream);
            // An empty par_tab makes ParametersReaded false, so the first good poll or the first
            // Get*Param call loads the parameters.
            par_tab = new byte[0];

            // Selects the connection and sets the module address; this must happen before the
            // thread starts sending.
            ParametersChanged();


            thread = new Thread(ThreadFunc);
            thread.Start();
        }

        /// <summary>
        /// Zwraca obiekt zawierający ostatni pomiar z modułu.
        /// </summary>
        /// <returns>pomiar</returns>
        public Meas GetMeas()
        {
            // Returns the value stored by the last OnNewMeas: Meas.Empty before the first poll and
            // after any poll whose reply failed or could not be parsed.
            return meas;
        }

        /// <summary>
        /// Event wystąpienia nowego pomiaru odebranego od modułu (dotyczy tylko modułów wspierajacych ciągły odczyt pomiaru)
        /// </summary>
        public event NewMeas NewMeas
        {
            // Synchronized on an instance accessor takes the instance's own monitor, the same one
            // ReadParams locks with lock(this), so subscribing and unsubscribing are serialized
            // with each other and with buffer replacement.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                sq += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                sq -= value;
            }
        }


        /// <summary>
        /// Funkcja wątku dla modułów, które wspierają kontynuowany odczyt pomiaru.
        /// </summary>
        private void ThreadFunc()
        {
            // Exceptions not handled inside the loop end the thread; they are logged and polling
            // does not restart on its own.
            try
            {
                NewMeasDelegate measDel = OnNewMeas;
                while (work)
                {
                    // Outside normal work mode nothing is sent and nothing is dispatched, so meas
                    // keeps its last value; the mode is rechecked every 500 ms.
                    if (!isNormalWorkMode())
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    // The tick count is taken before the request so that the time spent waiting
                    // for the reply counts toward the polling period.
                    int time = Environment.TickCount;
                    RecvFrame recvFrame = null;
                    try
                    {
                        // An IOException from Send and a nonzero status both leave recvFrame null,
                        // and both count as a missing reply below.
                        RecvFrame frame = Send("4\t14\t");
                        if (frame.Status == 0) recvFrame = frame;
                    }
                    catch (IOException) { }
                    if (recvFrame != null)
                    {
                        // Parameters are reloaded when the module answers after at least 5
                        // consecutive failures, or when none have been read yet. The counter
                        // starts at 5, and ParametersChanged sets it back to 5 on a port or
                        // endpoint change. The first good reply on a new connection therefore
                        // always triggers a reload. Example: five failed polls bring the count to
                        // 5, so the next good reply reloads.
                        if (liczbaBrakowOdpowiedzi >= LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY || !ParametersReaded)
                        {
                            //ustawiamy moduł wagowy i czytamy z niego parametry
                            this.ReadParamsAndInit();
                        }
                        // A good reply resets the count, so isolated failures below the limit
                        // never cause a reload.
                        liczbaBrakowOdpowiedzi = 0;
                    }
                    else
                    {
                        // The count keeps growing past the limit; only the >= comparison matters,
                        // so any value from 5 upward behaves the same.
                        liczbaBrakowOdpowiedzi++;
                    }

                    // Checked again because the request and a possible parameter reload can take a
                    // while, and a stop requested meanwhile should not publish another
                    // measurement.
                    if (!work) break;

                    // A null frame is dispatched too, so subscribers get Meas.Empty after a failed
                    // poll. An ObjectDisposedException from the sync object is ignored and the
                    // loop carries on.
                    try { BasePort.SyncObject.Invoke(measDel, new object[] { recvFrame }); }
                    catch (ObjectDisposedException) { }

                    // Environment.TickCount can wrap, but the subtraction of two ticks still gives
                    // the elapsed milliseconds as long as the interval is short.
                    int diff = Environment.TickCount - time;
                    int sleepTime = READ_MEAS_INTERVAL - diff;
                    if (sleepTime < 30) sleepTime = 30;
                    Thread.Sleep(sleepTime);
                }
            }
            catch (System.Exception ex)
            {
                Pue7Util.AddExceptionToErrorLog(ex);
            }
        }

        /// <summary>
        /// Builds the measurement from reply fields 2 to 6: two strings, a double, the unit as an
        /// int cast to Unit, and another int, plus the platform index and unit manager. A null
        /// frame or an IOException while parsing produces Meas.Empty.
        /// </summary>
        private void OnNewMeas(RecvFrame f)
        {
            Meas meas = Meas.Empty;
            try
            {
                if (f != null)
                {
                    meas = Meas.CreatePue7Meas(scaleIndex, f.AsString(2), f.AsString(3), f.AsDouble(4), (Unit)f.AsInt(5), f.AsInt(6), unitMgr);
                }
            }
            catch (System.IO.IOException) { }
            OnNewMeas(meas);
        }

        /// <summary>
        /// Stores the value before raising the event, so a handler that calls GetMeas already sees
        /// the new measurement.
        /// </summary>
        private void OnNewMeas(Meas meas)
        {
            this.meas = meas;
            if (sq != null)
            {
                sq(this, meas);
            }
        }

        /// <summary>
        /// Exposes the manager created in the constructor; ZakresWagi and DzialkaWagi use it for
        /// unit multipliers and rounding.
        /// </summary>
        public UnitManager UnitManager { get { return unitMgr; } }
        /// <summary>
        /// Funkcja pomocnicza wysyłająca żądanie zerowania wagi.
        /// </summary>
        public bool Zeroing()
        {
            // Starts the zeroing operation but does not wait for its result. It returns true only
            // when the reply status is 0; an IOException gives false. ZeroingStatus or
            // ZeroingAndCheck reports the outcome.
            try
            {
                RecvFrame frame = Send("4\t1\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                return frame.Status == 0;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Funkcja pomocnicza wysyłająca żądanie tarowania wagi.
        /// </summary>
        public bool Tarring()
        {
            // Same pattern as Zeroing with the tare start command; the result of the operation is
            // read with TarringStatus.
            try
            {
                RecvFrame frame = Send("4\t3\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                return frame.Status == 0;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Funkcja pomocnicza zmieniająca wartość tary.
        /// </summary>
        public bool SetTare(double tare)
        {
            try
            {
                // Fixed four decimals with the invariant culture always gives a dot separator
                // whatever the system locale. Example: 1.5 becomes "1.5000" and 0.12345 becomes
                // "0.1235".
                string tareStr = tare.ToString("F04", CultureInfo.InvariantCulture);
                RecvFrame frame = Send("4\t5\t" + tareStr + '\t', (RepeatCount)3, READ_MEAS_TIMEOUT);
                return frame.Status == 0;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Funkcja pomocnicza zwracająca wynik operacji zerowania wagi.
        /// </summary>
        public EZerTarStatus ZeroingStatus()
        {
            try
            {
                // The reply status is cast directly to EZerTarStatus, so the status numbers from
                // the module must match that enum's values; an IOException gives Error.
                RecvFrame frame = Send("4\t2\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)frame.Status;
            }
            catch (IOException) { }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Funkcja pomocnicza wysyłająca żądanie zerowania i czekająca na jego wynik.
        /// </summary>
        public EZerTarStatus ZeroingAndCheck()
        {
            // Queries the status again with no pause for as long as the module reports InProcess;
            // each query can take up to the timeout times the repeat count. A failed start returns
            // Error without any query.
            if (Zeroing())
            {
                EZerTarStatus zerStatus;
                do
                {
                    zerStatus = ZeroingStatus();
                } while (zerStatus == EZerTarStatus.InProcess);
                return zerStatus;
            }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Funkcja pomocnicza zwracająca wynik operacji tarowania wagi.
        /// </summary>
        public EZerTarStatus TarringStatus()
        {
            try
            {
                RecvFrame frame = Send("4\t4\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)frame.Status;
            }
            catch (IOException) { }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Funkcja pomocnicza wysyłająca żądanie tarowania i czekająca na jego wynik.
        /// </summary>
        public EZerTarStatus TarringAndCheck()
        {
            // Same sequence as ZeroingAndCheck using the tare start and tare status commands.
            if (Tarring())
            {
                EZerTarStatus zerStatus;
                do
                {
                    zerStatus = TarringStatus();
                } while (zerStatus == EZerTarStatus.InProcess);
                return zerStatus;
            }
            return EZerTarStatus.Error;
        }

        /// <summary>
        /// Funkcja pomocnicza zwracajaca działke modułu jako string
        /// </summary>
        public string GetDivision()
        {
            // Returns reply field 2 as the module sends it. An empty string means the reply had a
            // nonzero status or an IOException occurred; PrepareInformationParameters shows this
            // text in a view.
            try
            {
                RecvFrame frame = Send("4\t10\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                if (frame.Status == 0)
                {
                    return frame.AsString(2);
                }
            }
            catch (IOException) { }
            return "";
        }

        /// <summary>
        /// Funkcja inicjująca kalibrację wagi.
        /// </summary>
        /// <param name="userCalibration">Czy waga na ciężarkach kalibracyjnych użytkownika (masa kalibracyjna), stałe ciężarki kalibracyjne fabryczne (masa testowa).</param>
        /// <param name="nrPunktuKalibracji">Bity: 0 kalibracja pierwszego zakresu, 1 kalibracja drugiego zakresu, 2 kalibracja trzeciego zakresu.</param>
        /// <param name="userMass">kontrola masy kalibracyjnej</param>
        /// <returns>Status kalibracji</returns>
        public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
        {
            // Starts calibration, then repeats the status command until the status is no longer
            // Trwa, and returns the last status. The start command is sent with Send's plain
            // overload, without an explicit repeat count or timeout. A nonzero start status or an
            // IOException gives NieznanyBlad.
            try
            {
                // The flag is sent as the character '1' or '0' and the point mask as a decimal
                // number. Example: user calibration of ranges 1 and 2 (bits 0 and 1, value 3)
                // sends "4\t7\t1\t3\t".
                RecvFrame frame = Send("4\t7\t" + (userCalibration ? '1' : '0') + '\t' + nrPunktuKalibracji + '\t');
                if (frame.Status != 0) return ECalibrStatus.NieznanyBlad;
                ECalibrStatus status;
                do
                {
                    frame = Send("4\t8\t");
                    // The status loop has no pause and no upper bound; it ends on the first status
                    // other than Trwa.
                    status = (ECalibrStatus)frame.Status;
                } while (status == ECalibrStatus.Trwa);
                return status;
            }
            catch (IOException) { }
            return ECalibrStatus.NieznanyBlad;
        }

        /// <summary>
        /// Rozpoczęcie calibracji automatycznej modułu MW01 
        /// </summary>
        /// <param name="userCalibration">calibracja uzytkownika</param>
        public bool StartMassAdjust(bool userCalibration)
        {
            try
            {
                // Starts the mass adjustment, then polls the same status command as Calibrate
                // while the status is 1. It returns true only when the final status is 0.
                RecvFrame frame = Send("4\t6\t" + (userCalibration ? '1' : '0') + '\t');
                if (frame.Status != 0) return false;
                int status;
                do
                {
                    frame = Send("4\t8\t");
                    status = frame.Status;
                } while (status == 1/*Trwa*/);
                return status == 0;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Funkcja zwracająca masę kalibracyjną modułu wagowego w formie tekstu.
        /// </summary>
        public string GetCalibrationMassString()
        {
            try
            {
                // Reply field 2 as text; an empty string on a nonzero status or an IOException.
                RecvFrame recv = Send("4\t9\t");
                if (recv.Status == 0)
                {
                    return recv.AsString(2);
                }
            }
            catch (IOException) { }
            return "";
        }

        /// <summary>
        /// Funkcja przerywająca operację.
        /// </summary>
        public void OperationAbort()
        {
        }
        #region ICalibrationWeighingModule Members
        /// <summary>
        /// Funkcja modyfikująca obiekt z informacjami o obecnym pomiarze wagi.
        /// </summary>
        public void UpdateCalibrationRecord(Pue7.DataBase.KalibracjaRekord record)
        {
            // CalibrMass reads the float at offset 36 of the local block, loading the parameters
            // first if none have been read, and gives 0 if the value cannot be read.
            record.MasaNominalna = CalibrMass;
        }
        #endregion
        #region IWeighingModule Members
        /// <summary>
        /// Jednostka w jakiej wprowadzane są dane bezpośrednio z wagi
        /// </summary>
        public Unit CalibrUnit { get { return (Unit)GetByteParam(PARAM_INDEX_JEDN_KALIBR); } }
        /// <summary>
        /// Maksymalny udźwig wagi
        /// </summary>
        public double Range { get { return GetFloatParam(PARAM_INDEX_ZAKRES_WAGI); } }
        /// <summary>
        /// Maksymalny udźwig wagi na 2 zakresie
        /// </summary>
        public double ThresholdRange2 { get { return GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI); } }
        /// <summary>
        /// Maksymalny udźwig wagi na 3 zakresie
        /// </summary>
        public double ThresholdRange3 { get { return GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI); } }
        /// <summary>
        /// Działka wagi na 1 zakresie, w zaprogramowanych jednostkach
        /// </summary>
        public EDiv Div1 { get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_1); } }
        /// <summary>
        /// Działka wagi na 2 zakresie, w zaprogramowanych jednostkach
        /// </summary>
        public EDiv Div2 { get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_2); } }
        /// <summary>
        /// Działka wagi na 3 zakresie, w zaprogramowanych jednostkach
        /// </summary>
        public EDiv Div3 { get { return (EDiv)GetByteParam(PARAM_INDEX_DIV_3); } }
        /// <summary>
        /// Działka wagi na 1 zakresie, w kilogramach
        /// </summary>
        public double Div1Double { get { return Pue7WeighingModule.EDzialkaToDouble(Div1); } }
        /// <summary>
        /// Działka wagi na 2 zakresie, w kilogramach
        /// </summary>
        public double Div2Double { get { return Pue7WeighingModule.EDzialkaToDouble(Div2); } }
        /// <summary>
        /// Działka wagi na 3 zakresie, w kilogramach
        /// </summary>
        public double Div3Double { get { return Pue7WeighingModule.EDzialkaToDouble(Div3); } }
        /// <summary>
        /// Wartość granicy LegalOverload dla wagi.
        /// </summary>
        public double ThresholdLO { get { return Config.PlatformConfig[scaleIndex].ProgLO; } }
        /// <summary>
        /// Indeks wagi w Config
        /// </summary>
        public int PlatformIndex { get { return scaleIndex; } }
        /// <summary>
        /// Masa kalibracyjna w jednostkach bezpośrednio z wagi (CalibrUnit)
        /// </summary>
        public double CalibrMass { get { return GetFloatParam(PARAM_INDEX_MASA_KALIBR); } }

        /// <summary>
        /// Ustawia poprawkę central gravity wagi
        /// </summary>
        /// <param name="Gcor">poprawka</param>
        public void SetGCor(double Gcor)
        {
            // Offset 0 holds the float shown as the Gcor parameter in the metrology menu. The
            // double is narrowed to float, written locally and pushed to module RAM. It reaches
            // FRAM only after SaveChanges.
            this.SetFloatParam(0, (float)Gcor);
        }
        #endregion
        #region IParametersWeighingModule Members
        /// <summary>
        /// Na podstawie katalogu robi katalog/drzewo do prezentacji.
        /// </summary>
        /// <param name="catalog">katalog dla którego tworzone jest drzewo</param>
        public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
        {
            // The Other catalog is always added. The calibration catalog and the module-side
            // communication catalog are added only when parameters have been read and the module
            // reports factory access.
            catalog.Device = this;
            catalog.ImagesSize = EItemSize.Big;


            // Dane elemantarze
            StdCatalog other = PrepareOtherParameters();

            // Unlocking comes before the availability check, so that check sees the unlocked
            // state; IsFabricAvailable, not the unlock result, decides what is shown.
            UnlockFabric();
            bool fabricAvailable = (this.ParametersReaded && this.IsFabricAvailable());

            // jeżeli nie zostały wczytane wszystkie dane nie można dodawać elementów
            // z informacjami o module
            if (fabricAvailable)
            {
                catalog.Add(PrepareCalibrationParameters());
                other.Add(PrepareMW01CommunicationParameters());
            }
            catalog.Add(other);
        }

        /// <summary>
        /// Uses the same access gate as PrepareCalibrationParametersCatalog, but with access
        /// granted it adds metrology, calibration, linearity and information catalogs and a record
        /// that restores the module's defaults.
        /// </summary>
        public void PrepareFabricParameters(ParametersCatalog catalog)
        {
            catalog.Device = this;
            catalog.ImagesSize = EItemSize.Big;

            // Dane elemantarze
            StdCatalog other = PrepareOtherParameters();

            UnlockFabric();
            bool fabricAvailable = (this.ParametersReaded && this.IsFabricAvailable());

            // jeżeli nie zostały wczytane wszystkie dane nie można dodawać elementów
            // z informacjami o module
            if (fabricAvailable)
            {
                catalog.Add(PrepareMetrologyParameters());
                catalog.Add(PrepareCalibrationParameters());
                catalog.Add(PreparePlatformLinearity());
                catalog.Add(PrepareInformationParameters());
                other.Add(PrepareMW01CommunicationParameters());
            }
            catalog.Add(other);
            // operacje na modułach
            if (fabricAvailable)
            {
                StdRecord rec = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open);
                // Restores defaults only after the user confirms. The handler returns true once
                // confirmed and false on cancel, without checking SetDefault's result.
                rec.ActionEvent += (ERecordActions a, int i) =>
                    {
                        if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            this.SetDefault();
                            return true;
                        }
                        return false;
                    };
                catalog.Add(rec);
            }
        }

        /// <summary>
        /// Editor for the whole port enumeration; the two lists below limit which values the menu
        /// offers.
        /// </summary>
        public static IEnumEdit<EMW01ModulePorts> EMW01PortsE { get { return EMW01ModulePortsE.I; } }
        /// <summary>
        /// Port choices including RS485, used when the external module configuration has RS485
        /// enabled.
        /// </summary>
        public static readonly EnumPartEdit<EMW01ModulePorts> MW01PortsHY =
            new EnumPartEdit<EMW01ModulePorts>(EMW01ModulePortsE.I, new EMW01ModulePorts[] { EMW01ModulePorts.None, EMW01ModulePorts.Com1, EMW01ModulePorts.Com2, EMW01ModulePorts.ComInternal, EMW01ModulePorts.TCP, EMW01ModulePorts.RS485 });
        /// <summary>
        /// The same list without RS485, used otherwise. A configured RS485 port is then reset to
        /// None so the menu never holds a value missing from the list.
        /// </summary>
        public static readonly EnumPartEdit<EMW01ModulePorts> MW01PortsPue7 =
            new EnumPartEdit<EMW01ModulePorts>(EMW01ModulePortsE.I, new EMW01ModulePorts[] { EMW01ModulePorts.None, EMW01ModulePorts.Com1, EMW01ModulePorts.Com2, EMW01ModulePorts.ComInternal, EMW01ModulePorts.TCP });

        /// <summary>
        /// Metoda przygotowuje katalog z parametrami komunikacji modułu wagowego z komputerem.
        /// </summary>
        private StdCatalog PreparePue7CommunicationParameters()
        {
            // Edits the platform configuration for how this computer reaches the module, not the
            // module's own parameters. Each catalog's action value is CatActionExtra1 shifted left
            // by the platform index, so platform 2 uses CatActionExtra1 << 2 and catalogs of
            // different platforms stay distinct.
            StdCatalog catPlatf = new StdCatalog("Pue Y: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex), Etxt.enumCom1);
            IEnumEdit<EMW01ModulePorts> MW01Ports;
            // The RS485 choice is checked each time the catalog is built, so a change to the
            // external module setting takes effect the next time the menu opens.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
            {
                MW01Ports = MW01PortsHY;
            }
            else
            {
                MW01Ports = MW01PortsPue7;
                if (Config.PlatformConfig[scaleIndex].Port == EExtModulePorts.RS485)
                {
                    Config.PlatformConfig[scaleIndex].Port = EExtModulePorts.None;
                }
            }
            // Records are created only when the list is built and bind by ref to the configuration
            // fields, so edits change the configuration directly. The address is limited to 0–255
            // and the TCP port to 0–65535.
            catPlatf.PerformRecordList += (StdCatalog catalog) =>
            {
                catalog.Add(new RecordEnum2<EMW01ModulePorts>(Etxt.paramPort, MW01Ports, (EMW01ModulePorts d, bool w) =>
                {
                    // Converts between the two port enums by numeric value, so their shared
                    // members must keep the same numbers.
                    if (w) Config.PlatformConfig[scaleIndex].Port = (EExtModulePorts)d;
                    return (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port;
                }, EPermission.None, Etxt.enumCom1));
                catalog.Add(new RecordInt(Etxt.uniwAdres, (int d, bool w) => Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].ModuleAddress), Pue7.DataBase.EPermission.None, 0, 255));
                catalog.Add(new RecordIP(Etxt.paramAdresIP, (uint d, bool w) => Record<uint>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].AddressIP), Pue7.DataBase.EPermission.None, Etxt.enumEthernet));
                catalog.Add(new RecordInt(Txt.Get(Etxt.paramPort) + " IP", (int d, bool w) => Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].PortIP), Pue7.DataBase.EPermission.None, 0, 0xFFFF, Etxt.paramPort));
            };
            catPlatf.ActionEvent += (ECatalogActions action) =>
            {
                if (action == ECatalogActions.CatActionExit)
                {
                    // przy wchodzeniu odświeżamy wszystkie pozycje, żeby odzwierciedlić
                    // w menu wszelkie zmiany, które mogły zajść
                    catPlatf.Clear();
                }
                return false;
            };
            return catPlatf;
        }
        /// <summary>
        /// Metoda przygotowuje katalog z parametrami komunikacji modułu wagowego z komputerem.
        /// </summary>
        private StdCatalog PrepareMW01CommunicationParameters()
        {
            // Unlike the computer-side catalog, these records edit the module's own parameter
            // block: the address byte at 56, IPv4 values at 84, 80 and 76, the port int at 88 and
            // the timeout int at 72. Each edit goes through the Set*Param methods and so straight
            // to module RAM.
            StdCatalog catPlatf = new StdCatalog("MW-01: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex), Etxt.enumCom1);
            catPlatf.PerformRecordList += (StdCatalog catalog) =>
            {
                catalog.Add(new ParametersRecordByte(Etxt.uniwAdres, this, 56, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordIP(Etxt.paramAdresIP, this, 84, Pue7.DataBase.EPermission.None, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordIP(Etxt.paramMaskaPodsieci, this, 80, Pue7.DataBase.EPermission.None, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordIP(Etxt.paramBramaDomyslna, this, 76, Pue7.DataBase.EPermission.None, Etxt.enumEthernet));
                catalog.Add(new ParametersRecordInt(Etxt.paramPort, this, 88, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordInt(Etxt.paramTimeout, this, 72, Pue7.DataBase.EPermission.None));
            };
            catPlatf.ActionEvent += (ECatalogActions action) =>
            {
                if (action == ECatalogActions.CatActionExit)
                {
                    // przy wchodzeniu odświeżamy wszystkie pozycje, żeby odzwierciedlić
                    // w menu wszelkie zmiany, które mogły zajść
                    catPlatf.Clear();
                }
                return false;
            };
            return catPlatf;
        }

        /// <summary>
        /// Tworzy katalog parametrów metrologicznych.
        /// </summary>
        private StdCatalog PrepareMetrologyParameters()
        {
            // Lists the metrology fields by offset: division bytes 8–10, floats at 12, 16, 20, 36
            // and 0, the calibration unit byte at 40, and enum bytes at 24 and 26–28, 57 and 68.
            // Offsets 24 and 26 both use EZakrAutozera values.
            StdCatalog catGlowny = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex));

            catGlowny.PerformRecordList += (StdCatalog catalog) =>
            {
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, this, typeof(EDiv), PARAM_INDEX_DIV_1, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, this, typeof(EDiv), PARAM_INDEX_DIV_2, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramDiv3, this, typeof(EDiv), PARAM_INDEX_DIV_3, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, this, Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_ZAKRES_WAGI, Pue7.DataBase.EPermission.None));

                catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, this, PARAM_INDEX_PROG_ZAKRESU_2_WAGI, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu3, this, PARAM_INDEX_PROG_ZAKRESU_3_WAGI, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, this, Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_MASA_KALIBR, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, this, typeof(ECalibrUnit), Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_JEDN_KALIBR, EPermission.None));
                catalog.Add(new ParametersRecordFloat(Etxt.paramGcor, this, 0, Pue7.DataBase.EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, this, typeof(EZakrAutozera), 24, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, this, typeof(EZakrAutozera), 26, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, this, typeof(ECzasStabil), 27, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramRan, this, typeof(ERan), 28, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramZnacznikCyfry, this, typeof(ENoYes), 57, EPermission.None));
                catalog.Add(new ParametersRecordEnum(Etxt.paramPredkoscPrzetwornika, this, typeof(EConverterSpeedMW01), 68, EPermission.None));
            };

            return catGlowny;
        }
        /// <summary>
        /// Metoda przygotowuje katalog kalibracji modułu wagowego.
        /// </summary>
        private StdCatalog PrepareCalibrationParameters()
        {
            // Both actions run a CalibrateDialogOperation, differing only in its first flag, then
            // reload the local buffer so the menu shows what calibration changed. ReadParams does
            // not touch par_tab, so reloaded values that differ from FRAM count as unsaved until
            // SaveChanges.
            StdCatalog catInforms = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex), Etxt.imgBigKalibracja);

            catInforms.PerformRecordList += (StdCatalog catalog) =>
                {
                    StdRecord stdRec = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open);
                    stdRec.ActionEvent += (ERecordActions a, int i) =>
                        {
                            new CalibrateDialogOperation(this, true, false);
                            this.ReadParams();
                            return true;
                        };
                    catalog.Add(stdRec);
                    stdRec = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open);
                    stdRec.ActionEvent += (ERecordActions a, int i) =>
                    {
                        new CalibrateDialogOperation(this, false, false);
                        this.ReadParams();
                        return true;
                    };
                    catalog.Add(stdRec);

                    // Offset 32 is read as a 4-byte int and offset 4 as a float, so the two fields
                    // occupy bytes 32–35 and 4–7.
                    catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, this, 32, Pue7.DataBase.EPermission.None));

                    catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, this, 4, Pue7.DataBase.EPermission.None));
                };

            return catInforms;
        }
        /// <summary>
        /// Metoda przygotowuje katalog do poprawki liniowości modułu wagowego.
        /// </summary>
        private StdCatalog PreparePlatformLinearity()
        {
            // Records are added only if Linearity.Instance initializes for this module and
            // platform; otherwise the catalog stays empty. The three actions return false after
            // starting their operation.
            StdCatalog catPlatf = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex));
            catPlatf.PerformRecordList += (StdCatalog catalog) =>
                {
                    if (Linearity.Instance.Initialize(this, scaleIndex))
                    {
                        StdRecord stdRec = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open);
                        stdRec.ActionEvent += (ERecordActions a, int i) =>
                            {
                                Linearity.Instance.PerformLinearity();
                                return false;
                            };
                        catalog.Add(stdRec);
                        stdRec = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open);
                        stdRec.ActionEvent += (ERecordActions a, int i) =>
                            {
                                Linearity.Instance.ClearLinearity();
                                return false;
                            };
                        catalog.Add(stdRec);
                        stdRec = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open);
                        stdRec.ActionEvent += (ERecordActions a, int i) =>
                            {
                                FormParMenu.OpenMenu(Linearity.Instance);
                                return false;
                            };
                        catalog.Add(stdRec);
                    }
                };
            catPlatf.ActionEvent += (ECatalogActions action) =>
            {
                if (action == ECatalogActions.CatActionExit)
                {
                    // przy wchodzeniu odświeżamy wszystkie pozycje, żeby odzwierciedlić
                    // w menu wszelkie zmiany, które mogły zajść
                    catPlatf.Clear();
                }
                return false;
            };
            return catPlatf;
        }
        /// <summary>
        /// Metoda przygotowuje katalog informacji o module wagowym.
        /// </summary>
        private StdCatalog PrepareInformationParameters()
        {
            // The factory number at offset 44 requires Control permission. The program version is
            // read from the module once, each time the list is built, and the read-only record
            // returns that captured text.
            StdCatalog catInforms = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex), Etxt.paramInfo);
            catInforms.PerformRecordList += (StdCatalog catalog) =>
            {
                catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, this, Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_FACTORY_NUMBER, Pue7.DataBase.EPermission.Control));

                string ver = this.ReadVersion();
                catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, (string s, bool w) => ver, Pue7.DataBase.EPermission.Full));

                StdRecord stdRec = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open);
                stdRec.ActionEvent += (ERecordActions a, int i) =>
                    {
                        // The view receives a callback rather than a value, so GetDivision queries
                        // the module again whenever the view asks.
                        FormView.Show(Etxt.paramDzialki, () => { return this.GetDivision(); });

                        return false;
                    };
                catalog.Add(stdRec);
            };

            return catInforms;
        }
        /// <summary>
        /// Metoda tworzy katalog innych parametrów moduły wagowego.
        /// </summary>
        private StdCatalog PrepareOtherParameters()
        {
            // Import/export records are tagged "MW01par" and the platform index, and the
            // computer-side communication catalog is placed inside this one.
            StdCatalog catInforms = new StdCatalog(Etxt.menuInne, (ECatalogActions)((int)ECatalogActions.CatActionExtra1 << scaleIndex));
            ParametersImportExportRecord.AddImportExportRecords(catInforms, this, "MW01par", scaleIndex);
            catInforms.Add(PreparePue7CommunicationParameters());
            return catInforms;
        }
        /// <summary>
        /// Metoda przygotowuje katalog z parametrami wagowymi wagi.
        /// </summary>
        public void PrepareWeighingParameters(ParametersCatalog catalog)
        {
            // Adds nothing until parameters have been read. The median filter, moving filter and
            // autozero settings are bytes at 48, 49 and 25, editable with Normal permission.
            if (!this.ParametersReaded) return;
            catalog.Device = this;
            catalog.Add(new ParametersRecordEnum(Etxt.paramFiltrMediany, this, typeof(EFiltrMediany), 48, Pue7.DataBase.EPermission.Normal));
            catalog.Add(new ParametersRecordEnum(Etxt.paramFiltr, this, typeof(EFiltrKroczacy), 49, Pue7.DataBase.EPermission.Normal));
            catalog.Add(new ParametersRecordEnum(Etxt.paramAutozero, this, typeof(ENoYes), 25, Pue7.DataBase.EPermission.Normal));
        }
        /// <summary>
        /// Metoda przygotowuje katalog z parametrami kalibracji użytkownika z wagi.
        /// </summary>
        public void PrepareUserCalibration(ParametersCatalog catalog)
        {
            // Adds no records; when the device is not legalized it only assigns this module as the
            // catalog's device.
            if (!Pue7Device.Instance.Legalized)
            {
                catalog.Device = this;
            }
        }
        #endregion
        #region IZakresDzialka Members
        /// <summary>
        /// Informacje tekstowe o zakresach wagi
        /// </summary>
        public string ZakresWagi
        {
            // Builds "threshold2/threshold3/capacity kg" with values converted from CalibrUnit to
            // kg and rounded to 2 significant digits; threshold 3 is printed only when threshold 2
            // is also positive. Example with a multiplier of 1: thresholds 15 and 30 and capacity
            // 60 give "15/30/60 kg", while threshold 2 at 0 gives "60 kg". The StringBuilder
            // argument only sets the initial capacity.
            get
            {
                StringBuilder str = new StringBuilder(Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_PROG_ZAKRESU_2_WAGI);

                double mPUE = UnitManager.GetMultiply(CalibrUnit, Unit.kg);
                double range = Range;
                if (ThresholdRange2 > 0)
                {
                    str.Append(UnitManager.RoundToSignificantDigits(ThresholdRange2 * mPUE, 2));
                    str.Append('/');
                    if (ThresholdRange3 > 0)
                    {
                        str.Append(UnitManager.RoundToSignificantDigits(ThresholdRange3 * mPUE, 2));
                        str.Append('/');
                    }
                }
                str.Append(UnitManager.RoundToSignificantDigits(range * mPUE, 2));
                str.Append(" kg");
                return str.ToString();
            }
        }
        /// <summary>
        /// Informacje tekstowe o działkach wagi
        /// </summary>
        public string DzialkaWagi
        {
            // Builds the divisions in g with 1 significant digit, adding division 2 only when
            // threshold 2 is positive and division 3 only when threshold 3 is also positive.
            // Example: converted divisions of 5 and 10 with threshold 3 at 0 give "5/10 g".
            get
            {
                StringBuilder str = new StringBuilder(Pue7.MultiDeviceCommunication.MW01.PARAM_INDEX_PROG_ZAKRESU_2_WAGI);

                double mPUE = UnitManager.GetMultiply(CalibrUnit, Unit.g);

                str.Append(UnitManager.RoundToSignificantDigits(Div1Double * mPUE, 1));
                if (ThresholdRange2 > 0)
                {
                    str.Append('/');
                    str.Append(UnitManager.RoundToSignificantDigits(Div2Double * mPUE, 1));
                    if (ThresholdRange3 > 0)
                    {
                        str.Append('/');
                        str.Append(UnitManager.RoundToSignificantDigits(Div3Double * mPUE, 1));
                    }
                }
                str.Append(" g");
                return str.ToString();
            }
        }
        #endregion
        #region ILinearityWeighingModule Members
        /// <summary>
        /// Ustawienie tablicy poprawek liniowości w module
        /// </summary>
        /// <param name="tab">tablica poprawek liniowości</param>
        /// <returns>wynik operacji</returns>
        private bool SetLinearity(byte[] tab)
        {
            // Marks the table as changed before sending, so a failed send still counts as unsaved.
            // The table goes out as hex with sub-command 1 and a 200 ms timeout; an IOException is
            // not caught here and reaches the caller.
            linearityChanged = true;
            RecvFrame frame = Send("4\t12\t1\t" + Pue7Util.ByteArrayToHexString(tab) + '\t', (RepeatCount)3, 200);
            if (frame == null) return false;
            if (frame.Status == 0) return true;
            return false;		
        }

        /// <summary>
        /// Ustawienie tablicy poprawek liniowości w module
        /// </summary>
        /// <param name="points">tablica punktów poprawek liniowości</param>
        /// <returns>wynik operacji</returns>
        public bool SetLinearity(LinearPoint[] points)
        {
            // Each point takes 8 bytes: mass then correction, both narrowed to Single and written
            // little-endian by BinaryWriter. Example: three points give a 24-byte table. Any
            // exception, including a failed send, returns false.
            try
            {
                byte[] tab = new byte[points.Length * 8];
                // The stream wraps the array at its fixed size, so the writes fill it exactly.
                using (BinaryWriter w = new BinaryWriter(new MemoryStream(tab, true)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        w.Write((Single)points[i].Masa);
                        w.Write((Single)points[i].Poprawka);
                    }
                }

                return SetLinearity(tab);
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Pobranie tablicy poprawek liniowości z modułu w postaci tablicy.
        /// </summary>
        /// <returns>tablica poprawek liniowości</returns>
        private byte[] GetLinearityAsTab()
        {
            // Sub-command 0 reads the table, which comes back hex-encoded in field 2. A null
            // frame, a nonzero status or fewer than 4 fields all throw IOException, so callers
            // handle every failure the same way.
            RecvFrame frame = Send("4\t12\t0\t", (RepeatCount)3, 200);
            if (frame == null) throw new System.IO.IOException();
            if (frame.Status == 0 && frame.FieldCount >= 4)
            {
                return Pue7Util.HexStringToByteArray(frame.AsString(2));
            }
            throw new System.IO.IOException();
        }

        /// <summary>
        /// Pobranie tablicy poprawek liniowości z modułu w postaci tablicy.
        /// </summary>
        /// <returns>tablica poprawek liniowości</returns>
        public LinearPoint[] GetLinearity()
        {
            // The point count is the byte count divided by 8, so trailing bytes that do not make a
            // whole point are ignored. Example: 20 bytes give 2 points and the last 4 bytes are
            // not read. Any exception, including a bad hex string, returns null.
            try
            {
                byte[] bytes = GetLinearityAsTab();
                LinearPoint[] points = new LinearPoint[bytes.Length / 8];
                using (BinaryReader r = new BinaryReader(new MemoryStream(bytes)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i].Masa = r.ReadSingle();
                        points[i].Poprawka = r.ReadSingle();
                    }
                }
                return points;
            }
            catch (Exception) { }
            return null;
        }
        #endregion
        #region IParametersWeighingModule Ogólna funkcjonalność
        /// <summary>
        /// Zapisuje zmiany w parametrach modułu wagowego. 
        /// Kopiuje bufor RAM do bufora FRAM.
        /// </summary>
        /// <returns>Czy operacja zapisu się powiodła.</returns>
        public bool SaveChanges()
        {
            // The module's save command copies its RAM buffer to FRAM. On success the local block
            // becomes the new par_tab baseline and the linearity flag is cleared. A nonzero status
            // returns false without a message; an IOException also shows an error box.
            try
            {
                RecvFrame frame = Send("3\t1\t");
                if (frame.Status == 0)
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
        /// Czyta nieutrwalone parametry modułu wagowego.
        /// </summary>
        /// <returns>Czy operacja zapisu się powiodła.</returns>
        public bool DiscardChanges()
        {
            // Asks the module to drop unsaved RAM changes, reloads the block from it and makes
            // that block the new baseline. This runs on every reconnection through
            // ReadParamsAndInit, so edits not yet saved to FRAM are dropped then as well.
            try
            {
                RecvFrame frame = Send("3\t0\t");
                if (frame.Status == 0)
                {
                    ReadParams();
                    par_tab = mStream.ToArray();
                    linearityChanged = false;
                    return true;
                }
            }
            catch (IOException) { }
            return false;
        }


        /// <summary>
        /// Parametru uległy zmianie
        /// </summary>
        public void ParametersChanged()
        {
            // A change of port kind rebuilds the connection: a TCP client in use is disposed
            // first, and the new TCP connection uses the configured IP and port. With the same
            // kind over TCP, only the endpoint is retargeted. Either case sets the miss counter to
            // its limit, so the next good poll reloads parameters from whatever module answers.
            EMW01ModulePorts newPort = (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port;
            if (port != newPort)
            {
                port = newPort;

                if (ConnectionObj.Port is PortTcpClient)
                {
                    (ConnectionObj.Port as PortTcpClient).Dispose();
                }

                switch (port)
                {
                    case EMW01ModulePorts.Com1:
                        ConnectionObj = BaseDevice.Com1;
                        break;
                    case EMW01ModulePorts.Com2:
                        ConnectionObj = BaseDevice.Com2;
                        break;
                    case EMW01ModulePorts.RS485:
                        ConnectionObj = BaseDevice.RS485;
                        break;                    case EMW01ModulePorts.ComInternal:                        ConnectionObj = BaseDevice.ComInternal;                        break;
                    case EMW01ModulePorts.TCP:
                        // A fresh connection object is built for TCP, while the serial and RS485
                        // choices reuse shared BaseDevice connections.
                        ConnectionObj = new MultiDeviceConnection(16, 0x2000, new PortTcpClient(new IPEndPoint(new IPAddress(Config.PlatformConfig[scaleIndex].AddressIP), Config.PlatformConfig[scaleIndex].PortIP)));
                        break;
                    default:
                        ConnectionObj = BaseDevice.NullObject;
                        break;
                }
                liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
            }
            else
            {
                if (ConnectionObj.Port is PortTcpClient)
                {
                    (ConnectionObj.Port as PortTcpClient).EndPoint = new IPEndPoint(new IPAddress(Config.PlatformConfig[scaleIndex].AddressIP), Config.PlatformConfig[scaleIndex].PortIP);
                    liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
                }
            }

            // Runs on every call, even without a port change, so editing only the module address
            // in the configuration takes effect here.
            Adress = (byte)Config.PlatformConfig[scaleIndex].ModuleAddress;
        }
        /// <summary>
        /// Sprawdza czy parametry w FRAM modułu wagowego nie uległy zmianie.
        /// </summary>
        public bool ParamsNotSavedInFRAM()
        {
            // GetBuffer returns the whole array behind the stream. ReadParams always builds a
            // fixed-size stream over exactly the bytes it read, so that array has the block's
            // length and can be compared with par_tab directly. Equal lengths and equal bytes mean
            // nothing is unsaved. Example: an empty buffer and an empty par_tab compare equal and
            // return false.
            if (linearityChanged) return true;
            byte[] dat = mStream.GetBuffer();
            if (par_tab.Length == dat.Length)
            {
                bool czyTakieSame = true;
                for (int i = 0; i < par_tab.Length; i++)
                {
                    if (par_tab[i] != dat[i])
                    {
                        czyTakieSame = false;
                        break;
                    }
                }
                if (czyTakieSame) return false;
            }
            return true;
        }

        /// <summary>
        /// The integer is appended to the command in decimal by string concatenation. True only
        /// when the reply status is 0.
        /// </summary>
        public bool UnlockFabric()
        {
            try
            {
                RecvFrame frame = Send("3\t6\t" + 0x45E85 + '\t');
                if (frame.Status == 0)
                {
                    return true;
                }
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Sends no command and always returns true.
        /// </summary>
        public bool LockFabric()
        {
            try
            {
                return true;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// The module's default command resets its parameters, and the block is reloaded on
        /// success. par_tab is not updated, so the defaults appear as unsaved until SaveChanges.
        /// </summary>
        private bool SetDefault()
        {
            try
            {
                RecvFrame frame = Send("3\t5\t");
                if (frame.Status == 0)
                {
                    ReadParams();
                    return true;
                }
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// Sends the check command through Pue7Device.Instance, not through this module's own
        /// connection. Status 0 gives true with offset 0; another status gives false with offset
        /// taken from field 2; an IOException gives false with offset -1.
        /// </summary>
        public bool CheckParams(out int offset)
        {
            try
            {

                Pue7Device wag = Pue7Device.Instance;
                RecvFrame frame = wag.Send("3\t4\t");
                if (frame.Status == 0)
                {
                    offset = 0;
                    return true;
                }
                else
                {
                    offset = frame.AsInt(2);
                    return false;
                }
            }
            catch (IOException) { }
            offset = -1;
            return false;
        }
        #endregion
        #region IByteEditableParametersWeighingModule Members
        /// <summary>
        /// Wczytuje z modułu wagowego bufor parametrów i odtwarza na nim strumień, czytnik i zapisywacz.
        /// </summary>
        private void ReadParams()
        {
            // Any failure leaves tab null, and the stream is rebuilt empty. Reads then fail and
            // give 0, and writes throw and are reported by the setters. The old reader, writer and
            // stream are closed and replaced under the instance lock.
            byte[] tab = null;
            try
            {
                RecvFrame frame = Send("3\t2\t", (RepeatCount)3, 200);
                if (frame.Status == 0)
                {
                    tab = Pue7Util.HexStringToByteArray(frame.AsString(2));
                }
            }
            catch (IOException) { }
            catch (FormatException) { }

            lock (this)
            {
                if (tab == null) tab = new byte[0];
                if (reader != null) reader.Close();
                if (writer != null) writer.Close();
                if (mStream != null) mStream.Close();
                mStream = new MemoryStream(tab, 0, tab.Length, true, true);
                reader = new BinaryReader(mStream);
                writer = new BinaryWriter(mStream);
            }
            
        }
        /// <summary>
        /// Czy parametry modułu wagowego zostały już wczytane.
        /// </summary>
        private bool ParametersReaded { get { return par_tab.Length > 0; } }

        /// <summary>
        /// DiscardChanges already sets par_tab when it succeeds. The second copy also runs after a
        /// failure, taking whatever the stream holds. If that is still empty, ParametersReaded
        /// stays false and the next getter or good poll tries again.
        /// </summary>
        private void ReadParamsAndInit()
        {
            this.DiscardChanges();
            par_tab = mStream.ToArray();
        }

        /// <summary>
        /// Zapisuje zmiany w parametrach modułu wagowego. 
        /// Kopiuje bufor RAM do modułu wagowego.
        /// </summary>
        /// <returns>Czy operacja zapisu się powiodła.</returns>
        private bool WriteChangesToRam()
        {
            try
            {
                // Sends the whole block, not just the changed bytes, hex-encoded with a 200 ms
                // timeout.
                RecvFrame frame = Send("3\t3\t" + Pue7Util.ByteArrayToHexString(mStream.GetBuffer()) + '\t', 200);

                // The call is treated as failed when the status is nonzero. On failure the local
                // buffer is reloaded from the module so both sides agree.
                if (frame.Status != 0)
                {
                    ReadParams();
                    return false;
                }

                return true;
            }
            catch (IOException ex)
            {
                // Wczytujemy bufory a błąd i tak jest zwracany....
                ReadParams();
                // The buffer is reloaded before the exception is rethrown, so the local block
                // matches the module again; the Set*Param callers catch it and show the error box.
                throw ex;
            }
        }




        /// <summary>
        /// Loads the parameters first if none have been read, then reads 4 bytes little-endian at
        /// the offset. Any exception returns 0. Example: in a 40-byte block, offset 40 hits end of
        /// stream and gives 0.
        /// </summary>
        public float GetFloatParam(int index)
        {
            if (!ParametersReaded)
            {
                ReadParamsAndInit();
            }
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadSingle();
            }
            catch (Exception) { }
            return 0;
        }
        /// <summary>
        /// Overwrites 4 bytes locally, then pushes the block to module RAM. A nonzero status
        /// reloads the block and returns false, and an exception shows an error box. There is no
        /// load first, so on an empty block the write to the fixed-size stream throws and is
        /// reported.
        /// </summary>
        public bool SetFloatParam(int index, float data)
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
        /// Same as GetFloatParam but reads a 4-byte little-endian int; unreadable offsets give 0.
        /// </summary>
        public int GetIntParam(int index)
        {
            if (!ParametersReaded)
            {
                ReadParamsAndInit();
            }
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadInt32();
            }
            catch (Exception) { }
            return 0;
        }
        /// <summary>
        /// Same flow as SetFloatParam with a 4-byte int.
        /// </summary>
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
        /// Same as GetFloatParam but reads a single byte, so an offset equal to the block length
        /// gives 0.
        /// </summary>
        public byte GetByteParam(int index)
        {
            if (!ParametersReaded)
            {
                ReadParamsAndInit();
            }
            try
            {
                mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadByte();
            }
            catch (Exception) { }
            return 0;
        }
        /// <summary>
        /// Same flow as SetFloatParam with one byte; enum records cast their value to a byte
        /// through this method.
        /// </summary>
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
        #endregion
        #region Secondary
        /// <summary>
        /// Sprawdza czy odblokowano dostęp do parametrów fabrycznych modułu.
        /// </summary>
        private bool IsFabricAvailable()
        {
            // The same command as UnlockFabric but without an argument. Access counts as available
            // only with status 0, exactly 4 fields and a positive field 2.
            try
            {
                RecvFrame frame = Send("3\t6\t");
                if (frame.Status == 0 && frame.FieldCount == 4)
                {
                    return frame.AsInt(2) > 0;
                }
            }
            catch (IOException) { }
            return false;
        }
        #endregion

        #region IImportExport Members
        /// <summary>
        /// Funkcja eksportuje zawartość modułu wagowego do strumienia danych.
        /// </summary>
        public void Export(BinaryWriter wr)
        {
            // Layout: version string, int length and parameter bytes, int length and linearity
            // bytes; Import reads in the same order. The version is written before the checks, so
            // a failure after it leaves a partly written stream.
            wr.Write(ReadVersion());
            if (!ParametersReaded) throw new IOException();
            byte[] data = mStream.ToArray();
            if (data.Length <= 0) throw new IOException();

            wr.Write(data.Length);
            wr.Write(data);
            data = GetLinearityAsTab();
            wr.Write(data.Length);
            wr.Write(data);
        }
        /// <summary>
        /// Funkcja importuje zawartość modułu wagowego ze strumienia danych.
        /// </summary>
        public bool Import(BinaryReader rd)
        {
            // Odczyt aktualnego numeru fabrycznego
            int nrFab = GetIntParam(PARAM_INDEX_FACTORY_NUMBER);


            // Reading the factory number above runs GetIntParam first, which also loads the block
            // if needed, before any bytes are overwritten.
            rd.ReadString();    // ignorujemy odczyt wersji modułu

            // Copies as many imported bytes as fit, from the start of the block. Example: 100
            // imported bytes into a 96-byte block write only the first 96; 80 bytes into 96 leave
            // bytes 80–95 unchanged.
            int iRecLength = rd.ReadInt32();
            byte[] arrData = rd.ReadBytes(iRecLength);
            mStream.Seek(0, SeekOrigin.Begin);
            iRecLength = Math.Min(arrData.Length, (int)mStream.Length);
            writer.Write(arrData, 0, iRecLength);

            // odtworzenie aktualnego numeru fabrycznego
            SetIntParam(PARAM_INDEX_FACTORY_NUMBER, nrFab);
             // SetIntParam has already pushed the block once; this push decides the method's
             // result.
             bool fSave=WriteChangesToRam();

            
            // The linearity table is sent without changing the result, and an IOException from
            // sending it propagates to the caller.
            iRecLength = rd.ReadInt32();
            arrData = rd.ReadBytes(iRecLength);
            SetLinearity(arrData);
            return fSave;
        }
        #endregion

        #region IDosingModule Members
        /// <summary>
        /// Thresholds are sent relative to the tare of the last polled measurement, in invariant
        /// culture. Example: threshold 10 with tare 2 sends 8. The options go out as a byte number.
        /// After a zero status the second command is sent, its reply is not checked, and the method
        /// returns true.
        /// </summary>
        public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
        {
            string str1 = "8\t0\t" + (byte)(options) + '\t' + (threshold - meas.Mass.Tare).ToString(CultureInfo.InvariantCulture) + '\t' + thresholdOutsMask + '\t' + (thresholdFast - meas.Mass.Tare).ToString(CultureInfo.InvariantCulture) + '\t' + thresholdFastOutsMask + '\t';
            try
            {
                RecvFrame frame = Send(str1, (RepeatCount)(3));
                if (frame.Status != 0) return false;
                Send("8\t2\t", (RepeatCount)(3));
                return true;
            }
            catch (IOException) { }
            return false;
        }

        /// <summary>
        /// The stop command's reply is not checked, and an IOException is ignored.
        /// </summary>
        public void DosingStop()
        {
            try
            {
                Send("8\t3\t", (RepeatCount)(3));
            }
            catch (IOException) { }
        }

        /// <summary>
        /// The status is taken from the second-to-last field of the reply. Example: a 5-field reply
        /// uses field 3. A nonzero status or an IOException gives readError.
        /// </summary>
        public EDosingStatus DosingStatus()
        {
            try
            {
                RecvFrame frame = Send("8\t4\t", (RepeatCount)(3));
                if (frame.Status == 0) return (EDosingStatus)frame.AsInt(frame.FieldCount - 2);
            }
            catch (IOException) { }
            return EDosingStatus.readError;
        }

        #endregion
    }
}
