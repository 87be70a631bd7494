/*
 * Drives one weighing module of a Pue7 controller, talking to it through the shared Pue7Device.
 * Commands go out as tab-separated text frames, with a reply Status of 0 meaning accepted, and
 * parameters are read and written at per-module addresses. The controller pushes new measurements
 * through OnNewMeas, which may lock the value and then raises NewMeas. Zeroing, tarring,
 * calibration and dosing each send a start command and then repeatedly send a status command until
 * the reply leaves its in-progress value. The Prepare methods fill menu catalogs whose records are
 * created lazily and read or write the same device addresses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using Pue7.DataBase;

namespace Pue7.MultiDeviceCommunication
{
    /// <summary>
    /// Klasa reprezentuje urządzenie typu wagowego (ELAPI - ELectronic API interface) 
    /// i dostarcza metod umożliwiających jego sterowanie
    /// 
    /// Dostarcza też odpowiedzi w postaci stringów zrozumiałych dla użytkownika
    /// </summary>
    public sealed class Pue7WeighingModule : ILinearityWeighingModule, ICalibrationWeighingModule, IParametersWeighingModule, IWeighingModule, IZakresDzialka, IDosingModule
    {
        //adresy w parametrach:
        internal const int PARAM_INDEX_ZAKRES_WAGI = 32;//float //wartości jako masa w kg
        /// <summary>
        /// Float parameters take 4 bytes per module and byte parameters 1 byte, so each address is
        /// the base plus 4 or 1 times moduleIndex. The three division bytes (20, 21, 22) use a
        /// stride of 3 instead, as in Div1 to Div3 below.
        /// </summary>
        internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 48;//float //wartości jako masa w kg
        internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI = 64;//float //wartości jako masa w kg
        internal const int PARAM_INDEX_DIV_1 = 20; //byte
        internal const int PARAM_INDEX_DIV_2 = 21; //byte
        internal const int PARAM_INDEX_DIV_3 = 22; //byte
        internal const int PARAM_INDEX_JEDN_KALIBR = 132; //byte
        internal const int PARAM_INDEX_MASA_KALIBR = 116; //float //wartości jako masa w jednostce kalibracyjnej

        /// <summary>
        /// Czas oczekiwania po wysłaniu ramki, podawany w milisekundach
        /// </summary>
        private const int READ_MEAS_TIMEOUT = 50;
        /// <summary>
        /// Zmienna używana by nie zachaczyć o procedury java-owe z zablokowaniem wyniku
        /// kiedy na wagę ma trafić wynik nieblokowany
        /// </summary>
        private bool _cancelMassLock;
        /// <summary>
        /// Sama instancja pomiaru, bo VariaGraph chce IWeighingModule, a ja chce dostarczać
        /// wewnętrznie dodatkowe informacje a przecież każda taka dodatkowa to by wymagała aktualizowania
        /// wewnętrznej struktury... Mniej błędów gdy po prostu ktoś przechowa sobie obiekt...
        /// </summary>
        private Meas meas = Meas.Empty;

        /// <summary>
        /// Backing delegate for the NewMeas event. OnNewMeas invokes it with this module and the
        /// new measurement; it stays null while nothing is subscribed.
        /// </summary>
        private NewMeas newMeasHandler;
        /// <summary>
        /// Mechanizm zarządzający jednostkami
        /// </summary>
        private UnitManager UnitMgr;
        /// <summary>
        /// Zmienne używane tylko w interfejsie ZerTara, ustawiane tylko wtedy gdy
        /// została wykonana właśnie akcja
        /// </summary>
        public bool ZeroingInProgress, TarringInProgress;
        /// <summary>
        /// Uchwyt do urządzenia będącego kontrolerem wag.
        /// </summary>
        private Pue7Device device;
        /// <summary>
        /// Index modułu na urządzeniu do adresowania go w komendach
        /// </summary>
        private int moduleIndex;
        /// <summary>
        /// Index modułu w tablicy wewnętrznej,
        /// tzn. ten, który moduł z  kolej w systemie Pue7
        /// </summary>
        private int scaleIndex;

        /// <summary>
        /// Konstruktor wewnętrzny, używany przez Pue7Device
        /// </summary>
        /// <param name="Device">Wskaźnik na urządzenie</param>
        /// <param name="ScaleIndex">Index modułu wewnątrz systemu "PUE7"</param>
        internal Pue7WeighingModule(Pue7Device Device, int ScaleIndex)
        {
            // Every command and parameter address below uses moduleIndex, while configuration
            // entries, catalog action bits and Pue7Device.measDevices use scaleIndex.
            this.device = Device;
            // moduleIndex comes from a static counter that is only incremented here, so the first
            // module constructed gets 0 and the next gets 1, whatever ScaleIndex is passed.
            moduleIndex = InstanceCount++;
            scaleIndex = ScaleIndex;

            // The unit manager is created with this module as its owner, and the UnitManager
            // property returns it.
            UnitMgr = new UnitManager(this);
        }

        // *** IWeighingModule ***
        public Meas GetMeas()
        {
            // Returns the last measurement stored by OnNewMeas, or Meas.Empty until the first one
            // arrives.
            return meas;
        }

        public void cancelMassLock()
        {
            // Only raises the flag. The next OnNewMeas consumes it and skips locking for that one
            // measurement.
            _cancelMassLock = true;
        }

		// *** IWeighingModule ***
		internal void OnNewMeas(Meas meas)
		{
            // --- mechanizm estetycznego resetu
            if (_cancelMassLock)
            {
                // The flag is cleared here, so it suppresses locking for exactly one incoming
                // measurement.
                _cancelMassLock = false;
            }
            else if (Config.Global.ZatrzaskMasy == Pue7.ENoYes.Yes && ZENDELIO.Mode == EMode.EModWazenie) // read as ZENDELIO.ENVG.ZENDELIO_OFF, which stands nowhere: taken as the plain weighing mode
            {
                // Locking happens before this.meas is replaced, so setLocked gets the previous
                // measurement as its reference.
                meas.setLocked(this.meas);
            }

			// The new measurement is stored before handlers run, so a handler that calls GetMeas
			// already sees it.
			this.meas = meas;
			if (newMeasHandler != null) newMeasHandler(this, meas);
		}
		// *** IWeighingModule ***
		private static int InstanceCount = 0; //Zlicza ewentualne instancje istniejace (gdyby jednak ktos zrobal dwie takie)
		/// <summary>
		/// Explicit accessors forward subscriptions to newMeasHandler, which OnNewMeas invokes.
		/// </summary>
		public event NewMeas NewMeas
		{
			add
			{
				newMeasHandler += value;
			}
			remove
			{
				newMeasHandler -= value;
			}
		}
		// *** IWeighingModule ***
		public UnitManager UnitManager
		{
			// Returns the manager created in the constructor, which lives as long as the module.
			get
			{
				return UnitMgr;
			}
		}

		// *** IZerTar ***
		public bool Zeroing()
		{
            // The lock-suppress flag is set before the command goes out, even if it then fails.
            // This keeps the first measurement after zeroing from being locked to the pre-zero
            // value.
            _cancelMassLock = true;
            try
            {
                // Frame fields are 4, the module index and sub-command 1, each followed by a tab;
                // for module 0 this is "4\t0\t1\t". The frame is sent with up to three repeats and
                // a 50 ms timeout.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t1\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
                // ZeroingInProgress is only ever set to true in this file. A rejected command
                // leaves it as it was.
                if (r.Status == 0)
                    ZeroingInProgress = true;
                // Only an IOException is caught. Any other exception from Send reaches the caller.
                return r.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }
		// *** IZerTar ***
		public bool Tarring()
		{
			try
			{
                // Tarring uses sub-command 3. Unlike Zeroing, it leaves the mass-lock flag
                // untouched.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t3\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
                if (r.Status == 0)
                    TarringInProgress = true;
                return r.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        // *** IZerTar ***
        public bool SetTare(double tare)
        {
            try
            {
                // The tare is formatted with four decimals and a point decimal separator whatever
                // the UI culture is; for example 12.3 becomes "12.3000".
                string s = tare.ToString("F04", CultureInfo.InvariantCulture);
                // The value goes in an extra field after sub-command 5, so tare 12.3 on module 1
                // sends "4\t1\t5\t12.3000\t".
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t5\t" + s + '\t', RepeatCount.Three, READ_MEAS_TIMEOUT);
                return r.Status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        // *** IZerTar ***
        public EZerTarStatus ZeroingStatus()
        {
            try
            {
                // Sub-command 2 queries the zeroing state. The reply status is cast straight to
                // EZerTarStatus, so the numbering of the device statuses and of the enum must
                // match.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t2\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)r.Status;
            }
            catch (IOException)
            {
            }
            // A communication failure is reported as Error, which also stops the polling loop in
            // ZeroingAndCheck.
            return EZerTarStatus.Error;
        }
		// *** IZerTar ***
		public EZerTarStatus ZeroingAndCheck()
		{
            // The status loop runs only if the start command returned status 0; otherwise Error is
            // returned at once.
            if (Zeroing())
            {
                EZerTarStatus status;

                // Polls with no delay between queries, each poll being a full Send with retries.
                // The loop ends on any status other than InProcess, including Error after an
                // IOException.
                do
                {
                    status = ZeroingStatus();
                } while (status == EZerTarStatus.InProcess);
                return status;
            }
            return EZerTarStatus.Error;
		}

		// *** IZerTar ***
		public EZerTarStatus TarringStatus()
		{
            try
            {
                // Sub-command 4 is the tarring counterpart of the zeroing status query.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t4\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
                return (EZerTarStatus)r.Status;
            }
            catch (IOException)
            {
            }
            return EZerTarStatus.Error;
		}
		// *** IZerTar ***
		public EZerTarStatus TarringAndCheck()
		{
            if (Tarring())
            {
                EZerTarStatus status;

                // Polls the same way as ZeroingAndCheck: no pause between queries, and it stops on
                // the first status that is not InProcess.
                do
                {
                    status = TarringStatus();
                } while (status == EZerTarStatus.InProcess);
                return status;
            }
            return EZerTarStatus.Error;
        }

        // *** IDzialka ***
        public string GetDivision()
        {
            try
            {
                // Sub-command 10 returns the division description, and the text is taken from
                // reply field 3.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t10\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
                if (r.Status == 0)
                {
                    return r.AsString(3);
                }
            }
            catch (IOException)
            {
            }
            // An empty string stands for both a rejected command and a communication error.
            return "";
        }

        // *** ICalibrateable ***
        public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
        {
            try
            {
                // Builds the start frame with the user-calibration flag as '1' or '0' and then the
                // point number; for module 0, user calibration and point 2 this is
                // "4\t0\t7\t1\t2\t".
                string s = "4\t" + moduleIndex + "\t7\t" + (userCalibration ? '1' : '0') + '\t' + nrPunktuKalibracji + '\t';
                // Sent without explicit repeat count or timeout, so Send's defaults apply here and
                // in the polling below.
                RecvFrame r = device.Send(s);
                // A rejected start is reported as NieznanyBlad, without polling.
                if (r.Status != 0)
                    return ECalibrStatus.NieznanyBlad;
                ECalibrStatus status;

                // Sub-command 8 is polled back to back until its status, cast to ECalibrStatus, is
                // no longer Trwa; that final status is returned.
                do
                {
                    r = device.Send("4\t" + moduleIndex + "\t8\t");
                    status = (ECalibrStatus)r.Status;
                } while (status == ECalibrStatus.Trwa);
                return status;
            }
            catch (IOException)
            {
            }
            return ECalibrStatus.NieznanyBlad;
        }

        // *** ICalibrateable ***
        public bool StartMassAdjust(bool userCalibration)
        {
            try
            {
                // Sub-command 6 starts the adjustment, with the same '1' or '0' user flag as
                // Calibrate.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t6\t" + (userCalibration ? '1' : '0') + '\t');
                if (r.Status != 0)
                    return false;
                int status;

                // Polls the same sub-command 8 as Calibrate, but compares raw integers: it keeps
                // polling while the status is 1, and only a final 0 counts as success.
                do
                {
                    r = device.Send("4\t" + moduleIndex + "\t8\t");
                    status = r.Status;
                } while (status == 1);
                return status == 0;
            }
            catch (IOException)
            {
            }
            return false;
        }

        // *** ICalibrateable ***
        public string GetCalibrationMassString()
        {
            try
            {
                // Sub-command 9 returns the calibration mass as text in reply field 3. On a
                // rejected reply or an IOException the method returns an empty string.
                RecvFrame r = device.Send("4\t" + moduleIndex + "\t9\t");
                if (r.Status == 0)
                {
                    return r.AsString(3);
                }
            }
            catch (IOException)
            {
            }
            return "";
        }

        // *** ICalibrateable ***
        public void OperationAbort()
        {
        }

        public void UpdateCalibrationRecord(KalibracjaRekord record)
        {
            // CalibrMass reads the float parameter at 116 + 4 * moduleIndex from the device each
            // time it is accessed.
            record.MasaNominalna = CalibrMass;
        }

        /// <summary>
        /// Metoda wysyłająca do modułu punkty korekcyjne niezależności od obciążenia
        /// </summary>
        /// <param name="points">Tablica struktur, zawieracjąca punkty korekcji</param>
        public bool SetLinearity(LinearPoint[] points)
        {
            try
            {
                // Each point takes 8 bytes, two 4-byte floats, so 3 points give a 24-byte buffer;
                // an empty array gives an empty buffer.
                byte[] bytes = new byte[points.Length * 8];

                // The MemoryStream wraps the pre-sized buffer, so the writer fills bytes in place.
                // BinaryWriter writes the floats little-endian, mass first and correction second.
                using (BinaryWriter bw = new BinaryWriter(new MemoryStream(bytes, true)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        // Mass and correction are narrowed from double to float, so precision
                        // beyond single precision is lost before sending.
                        bw.Write((float)points[i].Masa);
                        bw.Write((float)points[i].Poprawka);
                    }
                }
                // The device call receives the raw byte image, and its result is returned as is.
                return device.SetLinearity(moduleIndex, bytes);
            }
            catch (Exception)
            {
            }
            // Any exception, including a null points array, ends up here as false.
            return false;
        }

        public LinearPoint[] GetLinearity()
        {
            try
            {
                byte[] arr = device.GetLinearity(moduleIndex);
                // Integer division drops a trailing partial record: 20 bytes give 2 points, and
                // the last 4 bytes are never read.
                LinearPoint[] points = new LinearPoint[arr.Length / 8];

                // Reads floats in the same little-endian mass-then-correction order that
                // SetLinearity writes.
                using (BinaryReader br = new BinaryReader(new MemoryStream(arr)))
                {
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i].Masa = br.ReadSingle();
                        points[i].Poprawka = br.ReadSingle();
                    }
                }
                return points;
            }
            catch (Exception)
            {
            }
            // null, not an empty array, signals that reading or decoding failed.
            return null;
        }

        /// <summary>
        /// The calibration unit is a single byte per module, at 132 + moduleIndex, cast to Unit.
        /// </summary>
        public Unit CalibrUnit { get { return (Unit)device.GetByteParam(PARAM_INDEX_JEDN_KALIBR + moduleIndex); } }
        /// <summary>
        /// Float addresses step by 4 bytes per module, so module 2 reads the range at 32 + 8 = 40.
        /// </summary>
        public double Range { get { return device.GetFloatParam(PARAM_INDEX_ZAKRES_WAGI + 4 * moduleIndex); } }
        public double ThresholdRange2 { get { return device.GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 4 * moduleIndex); } }
        public double ThresholdRange3 { get { return device.GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI + 4 * moduleIndex); } }
        /// <summary>
        /// Division bytes step by 3, so module 1 reads Div1, Div2 and Div3 at 23, 24 and 25.
        /// </summary>
        public EDiv Div1 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_1 + 3 * moduleIndex); } }
        public EDiv Div2 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_2 + 3 * moduleIndex); } }
        public EDiv Div3 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_3 + 3 * moduleIndex); } }

        /// <summary>
        /// Indexed by the numeric EDiv value: index 0 is 0.001 and index 9 is 1.
        /// </summary>
        private static double[] DzialkiDoubleTab = { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 50 };

        internal static double EDzialkaToDouble(EDiv div)
        {
            int ediv = (int)div;
            // Any value outside 0..14 is treated as index 0. For example (EDiv)15 yields 0.001
            // rather than throwing.
            if (ediv < 0 || ediv >= DzialkiDoubleTab.Length)
                ediv = 0;
            return DzialkiDoubleTab[ediv];
        }

        public double Div1Double { get { return EDzialkaToDouble(Div1); } }
        public double Div2Double { get { return EDzialkaToDouble(Div2); } }
        public double Div3Double { get { return EDzialkaToDouble(Div3); } }

        /// <summary>
        /// Read from configuration by scaleIndex, not from the device.
        /// </summary>
        public double ThresholdLO { get { return Config.PlatformConfig[scaleIndex].ProgLO; } }
        public double CalibrMass { get { return device.GetFloatParam(PARAM_INDEX_MASA_KALIBR + 4 * moduleIndex); } }

        public void SetGCor(double Gcor)
        {
            // gCor sits at address 0 with no module offset, the same address the metrology gCor
            // record edits, so every module writes the same parameter.
            device.SetFloatParam(0, (float)Gcor);
        }

        /// <summary>
        /// Zwraca index modułu w systemie złożonym z kilku PUE7
        /// </summary>
        public int PlatformIndex
        {
            get
            {
                // Returns the constructor's ScaleIndex, not the counter-based moduleIndex used in
                // commands.
                return scaleIndex;
            }
        }

        // *** IParameters ***
        public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
        {
            // Adds the same calibration sub-catalog that PrepareFabricParameters includes.
            catalog.Add(PrepareCalibrationParameters());
        }
        /// <summary>
        /// Metoda przygotowuje parametry wagi używając podanego katalogu.
        /// </summary>
        /// <param name="catalog">Katalog do którego wstawione zostaną parametry</param>
        public void PrepareFabricParameters(ParametersCatalog catalog)
        {
            // The catalog is bound to this device and switched to big images before the
            // sub-catalogs are added.
            catalog.Device = device;
            catalog.ImagesSize = EItemSize.Big;

            //FABRYKA:
            catalog.Add(PrepareMetrologyParameters());
            catalog.Add(PrepareCalibrationParameters());
            catalog.Add(PreparePlatformLinearity());
            catalog.Add(PrepareInformationParameters());
            // Restores defaults only after the user confirms with OK. The action returns false on
            // Cancel and true after the reset.
            StdRecord record = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open);
            record.ActionEvent += delegate(ERecordActions action, int index)
            {
                if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The reset goes through the static Pue7Device.Instance rather than the device
                    // field, and passes moduleIndex.
                    Pue7Device.Instance.SetDefault(moduleIndex);
                    return true;
                }
                return false;
            };
            catalog.Add(record);
        }

        private StdCatalog PrepareMetrologyParameters()
        {
            // The catalog action is Wagi1's value shifted left by scaleIndex, so scaleIndex 1 gets
            // twice Wagi1's numeric value.
            StdCatalog catalog = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex));
            // Records are created only when the catalog raises PerformRecordList, not when this
            // method builds the catalog.
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                // div1/2/3
                _catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, device, typeof(EDiv),
                    PARAM_INDEX_DIV_1 + 3 * moduleIndex, Pue7.DataBase.EPermission.None));
                // The three division records use the stride-3 addresses that Div1 to Div3 read.
                _catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, device, typeof(EDiv),
                    PARAM_INDEX_DIV_2 + 3 * moduleIndex, Pue7.DataBase.EPermission.None));
                _catalog.Add(new ParametersRecordEnum(Etxt.paramDiv3, device, typeof(EDiv),
                    PARAM_INDEX_DIV_3 + 3 * moduleIndex, Pue7.DataBase.EPermission.None));
                // zakres, prog zakresu 2, prog zakresu 3
                _catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, device,
                    PARAM_INDEX_ZAKRES_WAGI + 4 * moduleIndex, EPermission.None));
                // Range and threshold records use float addresses with a stride of 4, matching the
                // Range and ThresholdRange properties.
                _catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, device,
                    PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 4 * moduleIndex, EPermission.None));
                _catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu3, device,
                    PARAM_INDEX_PROG_ZAKRESU_3_WAGI + 4 * moduleIndex, EPermission.None));
                // masa odwazn. kalibr.
                _catalog.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, device,
                    PARAM_INDEX_MASA_KALIBR + 4 * moduleIndex, EPermission.None));
                // jednostka W2
                _catalog.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, device, typeof(ECalibrUnit),
                    PARAM_INDEX_JEDN_KALIBR + moduleIndex, Pue7.DataBase.EPermission.None));
                // gCor
                _catalog.Add(new ParametersRecordFloat(Etxt.paramGcor, device, 0, EPermission.None));
                // zakres autozera
                _catalog.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, device, typeof(EZakrAutozera),
                     80 + moduleIndex, Pue7.DataBase.EPermission.None));
                // zakres stabilności
                _catalog.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, device, typeof(EZakrAutozera),
                     88 + moduleIndex, Pue7.DataBase.EPermission.None));
                // czas stabilności	
                _catalog.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, device, typeof(ECzasStabil),
                     92+moduleIndex, Pue7.DataBase.EPermission.None));
                // czas korekcji
                _catalog.Add(new ParametersRecordFloat(Etxt.paramCzasKorekcji, device,
    156+ 4 * moduleIndex, EPermission.None));
                // zakres korekcji
                _catalog.Add(new ParametersRecordFloat(Etxt.paramZakresKorekcji, device,
                    172 + 4 * moduleIndex, EPermission.None));
                // RAN
                _catalog.Add(new ParametersRecordEnum(Etxt.paramRan, device, typeof(ERan),
                     96 + moduleIndex, Pue7.DataBase.EPermission.None));
                // Znacznik cyfry zerowej 
                _catalog.Add(new ParametersRecordEnum(Etxt.paramZnacznikCyfry, device, typeof(ENoYes),
                      196+moduleIndex, Pue7.DataBase.EPermission.None));
            };
            return catalog;
        }

        private StdCatalog PrepareCalibrationManuallyParameters()
        {
            // Manual calibration computes values from data typed in by the user, kept in
            // Config.ManualCalibration, instead of measuring with a weight.
            StdCatalog catalog = new StdCatalog(Etxt.paramKalibracjaWirtualna, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex), Etxt.imgBigKalibracja);
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                StdRecord record;

                record = new StdRecord(Etxt.paramKalibracja, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    // The coefficient is the mean bridge sensitivity times 5, divided by 19.5,
                    // times 2^23, then divided by (unit multiplier × max load) and by the beam
                    // count. With 2 beams of sensitivity 2.0, multiplier 1 and max load 100, this
                    // gives 10 / 19.5 × 8388608 = 4301850.26, then 43018.50, then 21509.25.
                    double czuloscMostka = 0;
                    for (int i = 0; i < Config.ManualCalibration.liczbaBelek; i++)
                    {
                        czuloscMostka += Config.ManualCalibration.czuloscMostka[i].Value;
                    }
                    czuloscMostka = czuloscMostka / Config.ManualCalibration.liczbaBelek;
                    double wspKalibrDouble = czuloscMostka * 5;
                    wspKalibrDouble /= 19.5;
                    wspKalibrDouble *= Math.Pow(2, 23);
                    // Converts from the unit chosen for manual calibration to the scale's own
                    // calibration unit, looked up by scaleIndex.
                    double multipler = UnitManager.GetMultiply(Config.ManualCalibration.unit, Pue7Device.measDevices[scaleIndex].CalibrUnit);
                    double multiple = multipler * Config.ManualCalibration.maxUdzwig;
                    wspKalibrDouble /= multiple; 
                    wspKalibrDouble /= Config.ManualCalibration.liczbaBelek;
                    // The computed value is shown first and written only if the user presses OK.
                    // The action returns true either way.
                    if (Pue7MessageBox.Show(Txt.Get(Etxt.paramWspKal), wspKalibrDouble.ToString(), MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Written as a float at 4 + 4 * moduleIndex, the same address the
                        // calibration and information catalogs show as the calibration
                        // coefficient.
                        device.SetFloatParam(4 + 4 * moduleIndex, (float)wspKalibrDouble);
                    }
                    return true;
                };
                _catalog.Add(record);

                // Changing the beam count rebuilds the per-beam data.
                _catalog.Add(new RecordInt(Etxt.paramLiczbaBelekTensometrycznych, Txt.Get(_catalog.name),
                    delegate(int value, bool write)
                    {
                        Record<int>.Edit(value, write, ref Config.ManualCalibration.liczbaBelek);
                        if (write)//rebuild
                        {
                            // Both per-beam arrays are reallocated to the new count with fresh
                            // items, so all previously entered sensitivities and zero balances are
                            // lost on every write.
                            Config.ManualCalibration.czuloscMostka = new ManualCalibrationConfig.CzuloscMostka[Config.ManualCalibration.liczbaBelek];
                            Config.ManualCalibration.balansZera = new ManualCalibrationConfig.BalansZera[Config.ManualCalibration.liczbaBelek];
                            for (int i = 0; i < Config.ManualCalibration.liczbaBelek; i++)
                            {
                                Config.ManualCalibration.czuloscMostka[i] = new ManualCalibrationConfig.CzuloscMostka();
                                Config.ManualCalibration.balansZera[i] = new ManualCalibrationConfig.BalansZera();
                            }
                            // Rebuild recreates the records, so the per-beam sensitivity list
                            // added at the end matches the new count.
                            _catalog.Rebuild();
                            return (int)Config.ManualCalibration.liczbaBelek;
                        }
                        else//read
                            return (int)Config.ManualCalibration.liczbaBelek;
                    },
                    EPermission.None, new int?(1), new int?(10)));
                // The max-load record's unit label is taken when the record is built, which is why
                // unit changes below call Rebuild.
                _catalog.Add(new RecordDouble(Etxt.paramMaxUdzwigBelki, delegate(double value, bool write)
                {   return Record<double>.Edit(value, write, ref Config.ManualCalibration.maxUdzwig);
                }, EPermission.None, new double?(0), null, Txt.Get(_catalog.name), UnitManager.GetUnitAsString(Config.ManualCalibration.unit)));


                record = new StdRecord(Etxt.uniwJednostka, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    // Only kg, g, mg and mikrog are offered. The dialog's returned index maps back
                    // into the same order.
                    List<Unit> arr = new List<Unit>();
                    arr.Add(Unit.kg); arr.Add(Unit.g);
                    arr.Add(Unit.mg); arr.Add(Unit.mikrog);

                    Unit[] unitArr = arr.ToArray();
                    string[] unitValues = new string[unitArr.Length];
                    for (int i = 0; i < unitValues.Length; i++)
                        unitValues[i] = UnitManager.GetUnitAsString(unitArr[i]);
                    int value;
                    if (FormEnum.Edit(Etxt.uniwJednostka, unitValues, out value) == DialogResult.OK)
                    {
                        // The choice is stored only on OK, and Rebuild refreshes labels that show
                        // the unit.
                        Config.ManualCalibration.unit = unitArr[value];
                        _catalog.Rebuild();
                    }
                    return true;
                };
                record.ValueEvent += delegate(int index)
                {
                    // The displayed value is read from the configuration on each request.
                    return UnitManager.GetUnitAsString(Config.ManualCalibration.unit);
                };
                _catalog.Add(record);

                // The start-mass sub-catalog is nested here, ahead of the per-beam records.
                _catalog.Add(PrepareStartMassManuallyParameters());
                
                // One sensitivity record is added per beam, labelled from 1 upward.
                for(int i=0; i < Config.ManualCalibration.liczbaBelek; i++)
                    _catalog.Add(new RecordDoubleItem(Config.ManualCalibration.czuloscMostka[i], (i+1).ToString(), EPermission.None));
            };
            return catalog;
        }

        private StdCatalog PrepareStartMassManuallyParameters()
        {
            // Computes and writes the start mass from the same beam data as the manual
            // calibration.
            StdCatalog catalog = new StdCatalog(Etxt.paramWirtualnaMasaStartowa, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex), Etxt.enumNone);
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                StdRecord record;
                record = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    double czuloscMostka = 0;
                    double balansZera = 0;
                    for (int i = 0; i < Config.ManualCalibration.liczbaBelek; i++)
                    {
                        // When balance is in percent, each beam's value is scaled by its own
                        // sensitivity; for example 10 with sensitivity 2 contributes 0.2.
                        // Otherwise the value is added as entered.
                        if (Config.ManualCalibration.BalansZeraWProcentach == ENoYes.Yes)
                        //wskazanie procentowe dlabelki
                            balansZera += Config.ManualCalibration.balansZera[i].Value * Config.ManualCalibration.czuloscMostka[i].Value / 100;
                        else
                        //wskazanie w metrach na drucie
                            balansZera += Config.ManualCalibration.balansZera[i].Value;

                        czuloscMostka += Config.ManualCalibration.czuloscMostka[i].Value;
                    }
                    balansZera = balansZera / Config.ManualCalibration.liczbaBelek;
                    czuloscMostka = czuloscMostka / Config.ManualCalibration.liczbaBelek;
                    double multipler = UnitManager.GetMultiply(Config.ManualCalibration.unit, Pue7Device.measDevices[scaleIndex].CalibrUnit);
                    double multiple = multipler * Config.ManualCalibration.maxUdzwig;

                    // With 1 beam, preload 50, max load 100 and multiplier 1: 50 / 100 / 1 = 0.5,
                    // times sensitivity 2 = 1.0, plus balance 0.2 = 1.2.
                    double masaStartowa = Config.ManualCalibration.obciazenieWstepneCzujnikow / multiple / Config.ManualCalibration.liczbaBelek;
                    masaStartowa *= czuloscMostka;
                    masaStartowa += balansZera;

                    // Same 5 / 19.5 × 2^23 scaling as the coefficient: 1.2 × 5 = 6, 6 / 19.5 =
                    // 0.3077, × 8388608 ≈ 2581110.15.
                    masaStartowa *= 5;
                    masaStartowa /= 19.5;
                    masaStartowa *= Math.Pow(2, 23);
                    if (Pue7MessageBox.Show(Txt.Get(Etxt.paramMasaStartowa), masaStartowa.ToString(), MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The start mass is written as an integer at 100 + 4 * moduleIndex, as
                        // the Calibration menu shows it through ParametersRecordInt.
                        device.SetIntParam(100 + 4 * moduleIndex, (int)Math.Round(masaStartowa));
                    }
                    return true;
                };
                _catalog.Add(record);
                // The preload is labelled in the scale's calibration unit, not in the unit chosen
                // for the beam data.
                _catalog.Add(new RecordDouble(Etxt.paramObciazenieWstepneCzujnikow, delegate(double value, bool write)
                {
                    return Record<double>.Edit(value, write, ref Config.ManualCalibration.obciazenieWstepneCzujnikow);
                }, EPermission.None, new double?(0), null, Txt.Get(_catalog.name), UnitManager.GetUnitAsString(Pue7Device.measDevices[scaleIndex].CalibrUnit)));


                // Switching between percent and absolute zero-balance entry needs Manager
                // permission.
                _catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramJednostkaBalansuZeraWProcentach, ENoYesE.I,
                    delegate(ENoYes value, bool write)
                    {
                        return Record<ENoYes>.Edit(value, write, ref Config.ManualCalibration.BalansZeraWProcentach);
                    }, EPermission.Manager));
                
                // One zero-balance record per beam. It uses the arrays rebuilt when the beam count
                // changes.
                for (int i = 0; i < Config.ManualCalibration.liczbaBelek; i++)
                    _catalog.Add(new RecordDoubleItem(Config.ManualCalibration.balansZera[i], (i + 1).ToString(), EPermission.None));
            };
            return catalog;
        }


        private StdCatalog PrepareCalibrationParameters()
        {
            // Holds the calibration records used both in the factory menu and in
            // PrepareCalibrationParametersCatalog.
            StdCatalog catalog = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex), Etxt.imgBigKalibracja);
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                StdRecord record;

                record = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    // Passing true starts start-mass determination and false starts calibration;
                    // the third argument is false in this factory path.
                    new CalibrateDialogOperation(this, true, false);
                    // Called after the dialog object is created, before the action returns.
                    device.ReadParams();
                    return true;
                };
                _catalog.Add(record);
                record = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    new CalibrateDialogOperation(this, false, false);
                    device.ReadParams();
                    return true;
                };
                _catalog.Add(record);
                // The start mass is shown as an integer record, as the manual path writes it.
                _catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, device, 100 + 4 * moduleIndex, Pue7.DataBase.EPermission.None));
                // Shows the same float address that the manual calibration writes.
                _catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, device,
     4 + 4 * moduleIndex, EPermission.None));
                _catalog.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, device,
                    PARAM_INDEX_MASA_KALIBR + 4 * moduleIndex, EPermission.None));
            };
            return catalog;
        }

        private StdCatalog PreparePlatformLinearity()
        {
            StdCatalog catPlatf = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex));
            catPlatf.PerformRecordList += delegate(StdCatalog catalog)
            {
                // If initialization fails, the catalog gets no records at all.
                if (!Linearity.Instance.Initialize(this, scaleIndex))
                    return;
                StdRecord record;
                record = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    Linearity.Instance.PerformLinearity();
                    // These actions return false, unlike the calibration actions, which return
                    // true.
                    return false;
                };
                catalog.Add(record);
                record = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    Linearity.Instance.ClearLinearity();
                    return false;
                };
                catalog.Add(record);
                record = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    FormParMenu.OpenMenu(Linearity.Instance);
                    return false;
                };
                catalog.Add(record);
            };
            catPlatf.ActionEvent += delegate(ECatalogActions action)
            {
                // The records are cleared when the catalog is exited.
                if (action == ECatalogActions.CatActionExit)
                    catPlatf.Clear();
                return false;
            };
            return catPlatf;
        }

        private StdCatalog PrepareInformationParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex), Etxt.paramInfo);
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                // The scale name is kept in the global configuration rather than on the device.
                _catalog.Add(new RecordString(Etxt.uniwNazwa, delegate(string value, bool write)
                {   return Record<string>.Edit(value, write, ref Config.Global.NazwaWagi);
                }, EPermission.None, new Int32?(100)));
                // The factory number is at fixed address 140 with no module offset, so every
                // module shows the same value.
                _catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, device, 140, EPermission.God));
                _catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, device,
     4 + 4 * moduleIndex, EPermission.God));
                _catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, device, typeof(EDiv),
                    PARAM_INDEX_DIV_1 + 3 * moduleIndex, Pue7.DataBase.EPermission.God));
                _catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, device, typeof(EDiv),
                    PARAM_INDEX_DIV_2 + 3 * moduleIndex, Pue7.DataBase.EPermission.God));
                _catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, device,
                    PARAM_INDEX_ZAKRES_WAGI + 4 * moduleIndex, EPermission.God));
                _catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, device, 
                    PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 4 * moduleIndex, EPermission.God));
                // The version is read once each time the list is built, and the closure returns
                // that stored string.
                string Ver = device.ReadVersion();
                _catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, 
                    delegate(string o, bool write) { return Ver; }, EPermission.God));
                StdRecord record;
                record = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {   FormView.Show(Etxt.paramDzialki, delegate { return this.GetDivision(); });
                    return false;
                };
                _catalog.Add(record);
            };
            return catalog;
        }

        private StdCatalog PrepareOtherParameters()
        {
            // Vibrator power bytes step by 2 per module, upper at 189 and lower at 188, so module
            // 1 uses 191 and 190.
            StdCatalog catalog = new StdCatalog(Etxt.menuInne, (ECatalogActions)((int)ECatalogActions.Wagi1 << scaleIndex));
            catalog.PerformRecordList += delegate(StdCatalog _catalog)
            {
                _catalog.Add(new ParametersRecordByte(Etxt.paramMaxMocWibratoraGornego, device,
                     189 + 2 * moduleIndex, Pue7.DataBase.EPermission.None));
                _catalog.Add(new ParametersRecordByte(Etxt.paramMaxMocWibratoraDolnego, device,
                     188 + 2 * moduleIndex, Pue7.DataBase.EPermission.None));
            };
            return catalog;
        }
        /// <summary>
        /// Dodanie parametrow zwiazanych z obsluga wagi do katalogu
        /// </summary>
        /// <param name="catalog">Katalog do którego wstawione zostaną parametry</param>
        public void PrepareWeighingParameters(ParametersCatalog catalog)
        {
            // The three records are byte-stride parameters at 144, 148 and 84 plus moduleIndex,
            // and all require Technician permission.
            catalog.Device = device;

            catalog.Add(new ParametersRecordEnum2<EFiltrMediany>(Etxt.paramFiltrMediany, device, EFiltrMedianyE.I, 144 + moduleIndex, EPermission.Technician));
            catalog.Add(new ParametersRecordEnum2<EFiltrKroczacy>(Etxt.paramFiltr, device, EFiltrKroczacyE.I, 148 + moduleIndex, EPermission.Technician));
            catalog.Add(new ParametersRecordEnum2<ENoYes>(Etxt.paramAutozero, device, ENoYesE.I, 84 + moduleIndex, EPermission.Technician));
        }
        /// <summary>
        /// Dodanie do katalogu parametrów użytkownika odpowiednich parametrów
        /// </summary>
        /// <param name="catalog">Katalog do którego wstawione zostaną parametry</param>
        public void PrepareUserCalibration(ParametersCatalog catalog)
        {
            // On a legalized device nothing is added and the catalog's Device is left unset.
            if (!device.Legalized) // legaliz
            {
                catalog.Device = device;

                StdRecord record;

                record = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open, EPermission.GodManager);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    // The third argument is true here, unlike the factory catalog, and these
                    // records require GodManager permission.
                    new CalibrateDialogOperation(this, true, true);
                    device.ReadParams();
                    return true;
                };
                catalog.Add(record);
                record = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open, EPermission.GodManager);
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    new CalibrateDialogOperation(this, false, true);
                    device.ReadParams();
                    return true;
                };
                catalog.Add(record);
            }
        }

        public string ZakresWagi
        {
            get
            {
                // Joins range values with '/', thresholds first and the full range last, then adds
                // " kg". Range 30 with thresholds 6 and 15 gives "6/15/30 kg".
                StringBuilder str = new StringBuilder(16);
                // Multiplier from the calibration unit to kg; each value goes through
                // RoundToSignificantDigits with 2 digits.
                double multipler = UnitManager.GetMultiply(CalibrUnit, Pue7.MultiDeviceCommunication.Unit.kg);

                double progZakresu1 = Range; //zasadniczo zawsze niezerowy

                double progZakresu2 = ThresholdRange2; //jeszcze niewiadomo czy nie zerowy
                if (progZakresu2 > 0)
                {
                    str.Append(UnitManager.RoundToSignificantDigits(progZakresu2 * multipler, 2));
                    str.Append('/');

                    // The third threshold is only read when the second one is positive.
                    double progZakresu3 = ThresholdRange3;
                    if (progZakresu3 > 0)
                    {
                        str.Append(UnitManager.RoundToSignificantDigits(progZakresu3 * multipler, 2));
                        str.Append('/');
                    }
                }
                str.Append(UnitManager.RoundToSignificantDigits(progZakresu1 * multipler, 2));
                str.Append(" kg");
                return str.ToString();
            }
        }

        /// <summary>
        /// Pobiera z wagi ustawianą działkę PUE, to znaczy 1/2/5 * 10^k z przedziału -3..3
        /// Wraz z przecinkiem max 5 organków, bez jednostki.
        /// </summary>
        public string DzialkaWagi
        {
            get
            {
                // Div1 is always shown, Div2 only if ThresholdRange2 > 0 and Div3 only if
                // ThresholdRange3 > 0 as well; with a multiplier of 1 and divisions 0.01 and 0.02
                // this gives "0.01/0.02 g".
                StringBuilder str = new StringBuilder(16);
                double multipler = UnitManager.GetMultiply(CalibrUnit, Unit.g);

                str.Append(UnitManager.RoundToSignificantDigits(Div1Double * multipler, 1));
                double progZakresu = ThresholdRange2; //jeszcze niewiadomo czy nie zerowy
                if (progZakresu > 0)
                {
                    str.Append('/');
                    str.Append(UnitManager.RoundToSignificantDigits(Div2Double * multipler, 1));
                    progZakresu = ThresholdRange3;
                    if (progZakresu > 0)
                    {
                        str.Append('/');
                        str.Append(UnitManager.RoundToSignificantDigits(Div3Double * multipler, 1));
                    }
                }
                str.Append(" g");
                return str.ToString();
            }
        }

        #region IDosingModule Members

        /// <summary>
        /// Sends command 9, sub-command 0, with the threshold and power for each of the two stages.
        /// It returns true only when the reply status is 0.
        /// </summary>
        internal bool WibrDozuj(double prog, int mocWolne, double progSzybkie, int mocSzybkie)
        {
            // Threshold values use double.ToString() with the invariant culture, while powers are
            // integers.
            string message = "9\t" + moduleIndex + "\t0\t" + prog.ToString(CultureInfo.InvariantCulture) + '\t' +
                    mocWolne + '\t' + progSzybkie.ToString(CultureInfo.InvariantCulture) + '\t' + mocSzybkie + '\t';
            try
            {
                // Sent with three repeats and the default timeout.
                RecvFrame r = device.Send(message, RepeatCount.Three);
                if (r.Status == 0)
                    return true;
            }
            catch (IOException)
            {
            }
            return false;
        }

        internal void WibrZatrzymaj()
        {
            try
            {
                // The reply and any IOException are ignored, so the caller gets no sign of whether
                // the stop was accepted.
                RecvFrame r = device.Send("9\t" + moduleIndex + "\t1\t", RepeatCount.Three);
            }
            catch (IOException)
            {
            }
        }

        internal EDosingStatus WibrGetStatus()
        {
            try
            {
                RecvFrame r = device.Send("9\t" + moduleIndex + "\t2\t", RepeatCount.Three);
                if (r.Status == 0)
                {
                    // The status value is taken from the second-to-last reply field; with 5 fields
                    // that is field 3.
                    return (EDosingStatus)(r.AsInt(r.FieldCount - 2));
                }
            }
            catch (IOException)
            {
            }
            return EDosingStatus.readError;
        }

        internal bool WibrZsyp(int timeMs)
        {
            try
            {
                // Field 0 after sub-command 4 starts the timed emptying, with the time in
                // milliseconds. This frame is sent without a repeat count.
                RecvFrame r = device.Send("9\t" + moduleIndex + "\t4\t0\t" + timeMs + '\t');
                if (r.Status == 0)
                    return true;
            }
            catch (IOException)
            {
            }
            return false;
        }

        internal EZsypStatus WibrZsypStatus()
        {
            try
            {
                // Field 2 after sub-command 4 queries the emptying state. A rejected reply or an
                // IOException gives commError.
                RecvFrame r = device.Send("9\t" + moduleIndex + "\t4\t2\t");
                if (r.Status == 0)
                {
                    return (EZsypStatus)(r.AsInt(r.FieldCount - 2));
                }
            }
            catch (IOException)
            {
            }
            return EZsypStatus.commError;
        }

        public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
        {
            // Options are sent as their byte value. Thresholds use the invariant culture, so 1.5
            // is always sent as "1.5", never "1,5"; the output masks are plain integers.
            string message = "10\t" + moduleIndex + "\t0\t" + (byte)options + '\t' +
                threshold.ToString(CultureInfo.InvariantCulture) + '\t' + thresholdOutsMask + '\t' + thresholdFast.ToString(CultureInfo.InvariantCulture) + '\t' + thresholdFastOutsMask + '\t';
            try
            {
                // Returns true only for reply status 0. A rejected reply and an IOException both
                // give false.
                RecvFrame r = device.Send(message, RepeatCount.Three);
                if (r.Status == 0)
                    return true;
            }
            catch (IOException)
            {
            }
            return false;
        }

        public void DosingStop()
        {
            try
            {
                // As with WibrZatrzymaj, the reply and communication errors are ignored.
                RecvFrame r = device.Send("10\t" + moduleIndex + "\t1\t", RepeatCount.Three);
            }
            catch (IOException)
            {
            }
        }

        public EDosingStatus DosingStatus()
        {
            try
            {
                // Uses the same second-to-last-field rule as WibrGetStatus, under command 10.
                // readError covers both a rejected reply and an IOException.
                RecvFrame r = device.Send("10\t" + moduleIndex + "\t2\t", RepeatCount.Three);
                if (r.Status == 0)
                {
                    return (EDosingStatus)(r.AsInt(r.FieldCount - 2));
                }
            }
            catch (IOException)
            {
            }
            return EDosingStatus.readError;
        }
        #endregion
    }
}
