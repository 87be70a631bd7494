/*
 * Drives one weighing module of a Pue7Device: weighing, zeroing, taring, calibration, linearity,
 * vibrator and dosing control, plus the parameter menus for that module. Each command is a
 * tab-separated text frame of the form "group\tmoduleIndex\tsubcommand\t…" sent through
 * device.Send, and a reply Status of 0 means accepted. Group 4 covers weighing and calibration,
 * group 9 the vibrator and group 10 dosing. Device parameters are addressed as a base index plus
 * 96 × moduleIndex, so each module owns its own block of 96 entries. Measurements arrive through
 * OnNewMeas, are stored for GetMeas and are passed on to NewMeas subscribers, with mass locking
 * applied unless a one-shot cancel flag is set.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

using Pue7.DataBase;

namespace Pue7
{
    namespace MultiDeviceCommunication
    {
        /// <summary>
        /// Obsługa modułu wagi w nowym protokole
        /// </summary>
        public sealed class NewPue7WeighingModule : ILinearityWeighingModule, ICalibrationWeighingModule, IParametersWeighingModule, IWeighingModule, IZakresDzialka, IDosingModule
        {
            /// <summary>
            /// Index (BASE0) parametru Zakres wagi [kg]
            /// </summary>
            internal const int PARAM_INDEX_ZAKRES_WAGI = 7;
            /// <summary>
            /// Index (BASE0) parametru Próg zakresu 2 [kg]
            /// </summary>
            internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 11;
            /// <summary>
            /// Index (BASE0) parametru Próg zakresu 3 [kg]
            /// </summary>
            internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI = 15;
            /// <summary>
            /// Index (BASE0) parametru Dzialka 1 [kg]
            /// </summary>
            internal const int PARAM_INDEX_DIV_1 = 4;
            /// <summary>
            /// Index (BASE0) parametru Dzialka 2 [kg]
            /// </summary>
            internal const int PARAM_INDEX_DIV_2 = 5;
            /// <summary>
            /// Index (BASE0) parametru Dzialka 3 [kg]
            /// </summary>
            internal const int PARAM_INDEX_DIV_3 = 6;
            /// <summary>
            /// Index (BASE0) parametru Jednostka kalibracji
            /// </summary>
            internal const int PARAM_INDEX_JEDN_KALIBR = 32;
            /// <summary>
            /// Index (BASE0) parametru Masa odwazniki kalibracji
            /// </summary>
            internal const int PARAM_INDEX_MASA_KALIBR = 28;
            /// <summary>
            /// Timeout passed to device.Send for the group 4 weighing commands (zeroing, taring,
            /// tare setting, status and division queries); the calibration and dosing commands use
            /// other Send overloads.
            /// </summary>
            private const int READ_MEAS_TIMEOUT = 50;
            /// <summary>
            /// Shared across all instances and only ever incremented, so modules get 0, 1, 2… in
            /// construction order, and that number becomes the moduleIndex sent in every frame.
            /// </summary>
            static private int InstanceCount = 0;
            /// <summary>
            /// Starts as Meas.Empty, so GetMeas returns Empty until the first OnNewMeas call
            /// arrives.
            /// </summary>
            private Meas meas = Meas.Empty;
            /// <summary>
            /// One-shot flag: OnNewMeas reads it and clears it, skipping the mass lock for exactly
            /// one measurement.
            /// </summary>
            private bool _cancelMassLock = false;
            /// <summary>
            /// Maps an EDiv value, used as an index, to a numeric division; EDzialkaToDouble bounds
            /// the index before using it.
            /// </summary>
            private static double[] DzialkiDoubleTab = { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 50.0 };
            /// <summary>
            /// Backing delegate for the NewMeas event; it is invoked directly in OnNewMeas.
            /// </summary>
            private NewMeas NewMeasEvent;
            private UnitManager UnitMgr;

            /// <summary>
            /// Set when the zeroing command is accepted.
            /// </summary>
            public bool ZeroingInProgress = false;
            /// <summary>
            /// Set when the tare command is accepted.
            /// </summary>
            public bool TarringInProgress = false;

            /// <summary> Urządzenie do którego należy moduł </summary>
            Pue7Device device;
            /// <summary> scaleIndex tego modułu </summary>
            private int moduleIndex;
            /// <summary> scaleIndex platformy </summary>
            private int scaleIndex;

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="Device">do którego należy moduł</param>
            internal NewPue7WeighingModule(Pue7Device Device, int ScaleIndex)
            {
                device = Device;
                // The module number comes from the static counter, not from ScaleIndex, so the two
                // can differ; moduleIndex addresses the device frames and parameters, while
                // scaleIndex selects the platform configuration and the catalog action bit.
                moduleIndex = InstanceCount++;
                scaleIndex = ScaleIndex;
                // Each module gets its own UnitManager, which is handed this instance.
                UnitMgr = new UnitManager(this);
            }

            /// <summary>
            /// Pobranie odczytu
            /// </summary>
            /// <returns>odczyt</returns>
            public Meas GetMeas()
            {
                // Returns the last stored measurement and sends no command to the device.
                return meas;
            }

            public void cancelMassLock()
            {
                // Makes OnNewMeas store the next measurement without locking it to the previous
                // one.
                _cancelMassLock = true;
            }

            internal void OnNewMeas(Meas meas)
            {
                // When the cancel flag is set it is consumed and this measurement is stored as
                // received; otherwise, with the global mass latch on and ZENDELIO in weighing
                // mode, setLocked gets the previously stored measurement before the new one
                // replaces it.
                if (_cancelMassLock)
                    _cancelMassLock = false;
                else
                    if (Config.Global.ZatrzaskMasy == ENoYes.Yes && ZENDELIO.Mode == EMode.EModWazenie)
                        meas.setLocked(this.meas);

                // The field is replaced before subscribers run, so a handler that calls GetMeas
                // sees this same measurement.
                this.meas = meas;
                if (NewMeasEvent != null)
                    NewMeasEvent(this, meas);
            }

            /// <summary>
            /// Wystąpił nowy odczyt
            /// UWAGA! Handler jest wykonywany w wątku nasłuchującym i takie operacje jak WaitMeas itp wyzwolą wyjątek
            /// </summary>
            public event NewMeas NewMeas
            {
                // Synchronized accessors lock on the instance, so concurrent subscribe and
                // unsubscribe calls cannot lose a handler from the combined delegate.
                [MethodImpl(MethodImplOptions.Synchronized)]
                 add { NewMeasEvent += value; }
                [MethodImpl(MethodImplOptions.Synchronized)]
                 remove { NewMeasEvent -= value; }
            }

            public UnitManager UnitManager { get { return UnitMgr; } }

            /// <summary>
            /// Zerowanie wagi
            /// </summary>
            public bool Zeroing()
            {
                // Set before sending, so the first measurement after zeroing is not locked to the
                // weight held before zeroing.
                _cancelMassLock = true;
                try
                {
                    // Subcommand 1 starts zeroing; for moduleIndex 1 the frame is "4\t1\t1\t". It
                    // is retried up to 3 times with the read timeout.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t1\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                    if (recv.Status == 0)
                        ZeroingInProgress = true;
                    // An IOException from Send is turned into false below, so callers only see a
                    // success flag.
                    return recv.Status == 0;
                }
                catch (IOException)
                {
                    return false;
                }
            }

            /// <summary>
            /// Tarowanie wagi
            /// </summary>
            public bool Tarring()
            {
                try
                {
                    // Subcommand 3 starts taring. Unlike Zeroing, the mass lock flag is not
                    // cleared here.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t3\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                    if (recv.Status == 0)
                        TarringInProgress = true;
                    return recv.Status == 0;
                }
                catch (IOException)
                {
                    return false;
                }
            }

            /// <summary>
            /// Ustawienie tary na wadze
            /// Powinnna być wykonywana tylko w warunkach pustej wagi bez pojemników
            /// </summary>
            /// <param name="tare">Tara do ustawienia w kg</param>
            /// <returns>true jeśli ustawiono</returns>
            public bool SetTare(double tare)
            {
                try
                {
                    // "F04" gives four decimals with a dot separator: a tare of 1.5 becomes
                    // "1.5000", so module 0 sends "4\t0\t5\t1.5000\t".
                    string tareStr = tare.ToString("F04", CultureInfo.InvariantCulture);
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t5\t" + tareStr + '\t', (RepeatCount)3, READ_MEAS_TIMEOUT);
                    return recv.Status == 0;
                }
                catch (IOException)
                {
                    return false;
                }
            }

            /// <summary>
            /// Sprawdź stan zerowania
            /// </summary>
            public EZerTarStatus ZeroingStatus()
            {
                try
                {
                    // Subcommand 2 asks for the zeroing state, and the reply status is cast
                    // straight to EZerTarStatus. A failed exchange falls through to Error.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t2\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                    return (EZerTarStatus)recv.Status;
                }
                catch (IOException)
                {
                }
                return EZerTarStatus.Error;
            }

            /// <summary>
            /// Starts zeroing and then polls the zeroing state back to back until it is no longer
            /// InProcess. A failed exchange during polling returns Error, which also ends the loop.
            /// A rejected start returns Error without polling.
            /// </summary>
            public EZerTarStatus ZeroingAndCheck()
            {
                if (Zeroing())
                {
                    EZerTarStatus status;
                    do
                        status = ZeroingStatus();
                    while (status == EZerTarStatus.InProcess);
                    return status;
                }
                return EZerTarStatus.Error;
            }

            /// <summary>
            /// Sprawdź stan tarowania
            /// </summary>
            public EZerTarStatus TarringStatus()
            {
                try
                {
                    // Subcommand 4 is the tare counterpart of subcommand 2, with the same status
                    // mapping.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t4\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                    return (EZerTarStatus)recv.Status;
                }
                catch (IOException)
                {
                }
                return EZerTarStatus.Error;
            }

            /// <summary>
            /// Same pattern as ZeroingAndCheck, using the tare command and the tare status query.
            /// </summary>
            public EZerTarStatus TarringAndCheck()
            {
                if (Tarring())
                {
                    EZerTarStatus status;
                    do
                        status = TarringStatus();
                    while (status == EZerTarStatus.InProcess);
                    return status;
                }
                return EZerTarStatus.Error;
            }

            public string GetDivision()
            {
                try
                {
                    // Subcommand 10 returns the division description in field 3 of the reply. A
                    // non-zero status or an IOException yields an empty string.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t10\t", (RepeatCount)3, READ_MEAS_TIMEOUT);
                    if (recv.Status == 0)
                        return recv.AsString(3);
                }
                catch (IOException)
                {
                }
                return "";
            }

            /// <summary>
            /// Kalibracja wagi
            /// </summary>
            public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
            {
                try
                {
                    // Subcommand 7 carries the calibration type as '1' (user) or '0' and the point
                    // number; for module 0, user calibration, point 2 the frame is
                    // "4\t0\t7\t1\t2\t". A non-zero reply ends the call with NieznanyBlad before
                    // any polling.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t7\t" + (userCalibration ? '1' : '0') + '\t' + nrPunktuKalibracji + '\t');
                    if (recv.Status != 0)
                        return ECalibrStatus.NieznanyBlad;
                    ECalibrStatus result;
                    // Subcommand 8 is polled with no delay and no retry count until the status is
                    // no longer Trwa; that final status is returned as the result.
                    do
                    {
                        recv = device.Send("4\t" + moduleIndex + "\t8\t");
                        result = (ECalibrStatus)recv.Status;
                    } while (result == ECalibrStatus.Trwa);
                    return result;
                }
                catch (IOException)
                {
                }
                return ECalibrStatus.NieznanyBlad;
            }

            /// <summary>
            /// Włącza procedurę wyznaczania masy początkowej
            /// </summary>
            /// <param name="userCalibration">false: serwisowa; true: operatorska</param>
            /// <returns>true jeżeli można uruchomić procedurę</returns>
            public bool StartMassAdjust(bool userCalibration)
            {
                try
                {
                    // Subcommand 6 starts the start-mass procedure. Its progress is then polled
                    // with the same subcommand 8 that Calibrate uses.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t6\t" + (userCalibration ? '1' : '0') + '\t');
                    if (recv.Status != 0)
                        return false;
                    int status;
                    // Here the raw status is checked: 1 keeps polling, 0 means success, and any
                    // other value returns false.
                    do
                    {
                        recv = device.Send("4\t" + moduleIndex + "\t8\t");
                        status = recv.Status;
                    }
                    while (status == 1);
                    return status == 0;
                }
                catch (IOException)
                {
                }
                return false;
            }

            public string GetCalibrationMassString()
            {
                try
                {
                    // Subcommand 9 returns the calibration mass text in field 3. Failure gives an
                    // empty string, the same as GetDivision.
                    RecvFrame recv = device.Send("4\t" + moduleIndex + "\t9\t");
                    if (recv.Status == 0)
                        return recv.AsString(3);
                }
                catch (IOException)
                {
                }
                return "";
            }

            public void OperationAbort() {}

            public void UpdateCalibrationRecord(KalibracjaRekord record)
            {
                // Copies the calibration mass parameter, read from the device parameter store,
                // into the record's nominal mass.
                record.MasaNominalna = CalibrMass;
            }

            /// <summary>
            /// Wysyła do wagi punkty wyznaczone w procedurze liniowości
            /// </summary>
            /// <param name="points"></param>
            /// <returns>True jeśli wysłano poprawnie i poprawiono tablicę linearity</returns>
            public bool SetLinearity(LinearPoint[] points)
            {
                try
                {
                    // Each point takes 8 bytes, two 4-byte floats (mass, then correction), so 3
                    // points need a 24-byte buffer. The doubles are narrowed to float here.
                    byte[] buf = new Byte[points.Length * 8];
                    // BinaryWriter writes little-endian into the fixed-size buffer. Writing past
                    // its end would throw, and the catch below turns that into false.
                    using (BinaryWriter bw = new BinaryWriter(new MemoryStream(buf, true)))
                    {
                        for (int i = 0; i < points.Length; i++)
                        {
                            bw.Write((float)points[i].Masa);
                            bw.Write((float)points[i].Poprawka);
                        }
                    }
                    // The packed buffer goes to the device in one call, and its result is the
                    // return value. Any exception during packing or sending also returns false.
                    return device.SetLinearity(moduleIndex, buf);
                }
                catch (Exception)
                {
                }
                return false;
            }

            /// <summary>
            /// Pobiera tablicę liniowości
            /// </summary>
            /// <returns>Tablica lub null w przypadku błędu</returns>
            public LinearPoint[] GetLinearity()
            {
                try
                {
                    byte[] buf = device.GetLinearity(moduleIndex);
                    // Integer division drops any trailing bytes that do not form a full point: a
                    // 20-byte buffer gives 2 points, and the last 4 bytes are ignored.
                    LinearPoint[] points = new LinearPoint[buf.Length / 8];
                    using (BinaryReader br = new BinaryReader(new MemoryStream(buf)))
                    {
                        for (int i = 0; i < points.Length; i++)
                        {
                            // Reads back in the same mass-then-correction float order that
                            // SetLinearity writes.
                            points[i].Masa = br.ReadSingle();
                            points[i].Poprawka = br.ReadSingle();
                        }
                    }
                    return points;
                }
                catch (Exception)
                {
                }
                // Any exception, including a null buffer from the device, ends up here and returns
                // null.
                return null;
            }

            #region IParametersWeighingModule

            /// <summary>
            /// Every property in this group reads the device parameter at base index + 96 ×
            /// moduleIndex; for module 1, Range reads float parameter 7 + 96 = 103.
            /// </summary>
            public Unit CalibrUnit { get { return (Unit)device.GetByteParam(PARAM_INDEX_JEDN_KALIBR + 96 * moduleIndex); } }
            public double Range { get { return device.GetFloatParam(PARAM_INDEX_ZAKRES_WAGI + 96 * moduleIndex); } }
            public double ThresholdRange2 { get { return device.GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 96 * moduleIndex); } }
            public double ThresholdRange3 { get { return device.GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI + 96 * moduleIndex); } }
            public EDiv Div1 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_1 + 96 * moduleIndex); } }
            public EDiv Div2 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_2 + 96 * moduleIndex); } }
            public EDiv Div3 { get { return (EDiv)device.GetByteParam(PARAM_INDEX_DIV_3 + 96 * moduleIndex); } }

            /// <summary>
            /// Turns an EDiv value into a number through DzialkiDoubleTab. Values outside 0…14 fall
            /// back to index 0, so they read as 0.001; index 9 gives 1.0.
            /// </summary>
            internal static double EDzialkaToDouble(EDiv div)
            {
                int divIdx = (int)div;
                if (divIdx < 0 || divIdx >= DzialkiDoubleTab.Length)
                    divIdx = 0;
                return DzialkiDoubleTab[divIdx];
            }

            public double Div1Double { get { return EDzialkaToDouble(Div1); } }
            public double Div2Double { get { return EDzialkaToDouble(Div2); } }
            public double Div3Double { get { return EDzialkaToDouble(Div3); } }


            /// <summary>
            /// Unlike the other thresholds, this value comes from the platform configuration
            /// selected by scaleIndex, not from the device parameters.
            /// </summary>
            public double ThresholdLO {
                get { return Config.PlatformConfig[scaleIndex].ProgLO; } 
            }

            public double CalibrMass { get { return device.GetFloatParam(PARAM_INDEX_MASA_KALIBR + 96 * moduleIndex); } }

            public void SetGCor(double Gcor)
            {
                // Writes the gravity correction at the fixed address 384, the same entry the menu
                // edits.
                device.SetFloatParam(384, (float)Gcor);
            }

            public int PlatformIndex { get { return scaleIndex; } }

            #endregion

            #region Parameters

            /// <summary>
            /// Adds only the calibration submenu, the same one built for the factory menu.
            /// </summary>
            public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
            {
                catalog.Add(PrepareCalibrationParameters());
            }

            /// <summary>
            /// Factory menu order: metrology, calibration, linearity, information, and finally the
            /// restore-defaults record. The catalog is bound to this device and uses big images.
            /// </summary>
            public void PrepareFabricParameters(ParametersCatalog catalog)
            {
                catalog.Device = device;
                catalog.ImagesSize = EItemSize.Big;
                catalog.Add(PrepareMetrologyParameters());
                catalog.Add(PrepareCalibrationParameters());
                catalog.Add(PreparePlatformLinearity());
                catalog.Add(PrepareInformationParameters());
                StdRecord record = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open);
                // Restores defaults only after the user confirms with OK, and returns true only
                // then. Cancel returns false and changes nothing.
                record.ActionEvent += delegate(ERecordActions a, int i)
                {
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The defaults are restored through Pue7Device.Instance for this
                        // moduleIndex, not through the device field.
                        Pue7Device.Instance.SetDefault(moduleIndex);
                        return true;
                    }
                    return false;
                };
                catalog.Add(record);
            }

            #region Metrologia
            private StdCatalog PrepareMetrologyParameters()
            {
                // The action mask shifts 8 left by the platform number: scaleIndex 0 gives 8 and
                // scaleIndex 1 gives 16. Every catalog in this class uses the same mask.
                StdCatalog catalog = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)(8 << scaleIndex));
                // Records are added inside the PerformRecordList handler, so their parameter
                // addresses are computed from moduleIndex when the list is built.
                catalog.PerformRecordList += delegate(StdCatalog catalog1)
                {
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramDiv1, (IByteEditableParametersWeighingModule)device, typeof(EDiv), PARAM_INDEX_DIV_1 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramDiv2, (IByteEditableParametersWeighingModule)device, typeof(EDiv), PARAM_INDEX_DIV_2 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramDiv3, (IByteEditableParametersWeighingModule)device, typeof(EDiv), PARAM_INDEX_DIV_3 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, device, PARAM_INDEX_ZAKRES_WAGI + 96 * moduleIndex));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, device, PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 96 * moduleIndex));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramProgZakresu3, device, PARAM_INDEX_PROG_ZAKRESU_3_WAGI + 96 * moduleIndex));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, device, PARAM_INDEX_MASA_KALIBR + 96 * moduleIndex));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, (IByteEditableParametersWeighingModule)device, typeof(ECalibrUnit), PARAM_INDEX_JEDN_KALIBR + 96 * moduleIndex, EPermission.Normal));
                    // The gravity correction record uses fixed address 384 with no module offset,
                    // matching SetGCor.
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramGcor, device, 384));
                    // Addresses 19 to 23 and 36 have no named constant; they are offset per module
                    // like the named ones. Address 21 reuses the EZakrAutozera enum for its
                    // values.
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, (IByteEditableParametersWeighingModule)device, typeof(EZakrAutozera), 19 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, (IByteEditableParametersWeighingModule)device, typeof(EZakrAutozera), 21 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, (IByteEditableParametersWeighingModule)device, typeof(ECzasStabil), 22 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramRan, (IByteEditableParametersWeighingModule)device, typeof(ERan), 23 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordEnum(Etxt.paramZnacznikCyfry, (IByteEditableParametersWeighingModule)device, typeof(ENoYes), 36 + 96 * moduleIndex, EPermission.Normal));
                };
                return catalog;
            }
            #endregion
            #region Kalibracja
            private StdCatalog PrepareCalibrationParameters()
            {
                // Shared by the factory menu and PrepareCalibrationParametersCatalog. Each call
                // builds a new catalog instance.
                StdCatalog catalog = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)(8 << scaleIndex), Etxt.imgBigKalibracja);
                catalog.PerformRecordList += delegate(StdCatalog catalog1)
                {
                    StdRecord record = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open);
                    // Both calibration records create a CalibrateDialogOperation for this module.
                    // The second constructor argument separates the start-mass record (true) from
                    // full calibration (false).
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        new CalibrateDialogOperation(this, true, false);
                        // After the dialog, device.ReadParams is called so the parameter values
                        // are read back after calibration.
                        device.ReadParams();
                        return true;
                    };
                    catalog1.Add(record);
                    record = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open);
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        new CalibrateDialogOperation(this, false, false);
                        device.ReadParams();
                        return true;
                    };
                    catalog1.Add(record);
                    // Start mass is an integer parameter at 24 + 96 × moduleIndex. The calibration
                    // coefficient sits at the start of the module's block (offset 0).
                    catalog1.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, (IIntEditableParametersWeighingModule)device, 24 + 96 * moduleIndex, EPermission.Normal));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramWspKal, device, 0 + 96 * moduleIndex));
                    catalog1.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, device, PARAM_INDEX_MASA_KALIBR + 96 * moduleIndex));
                };
                return catalog;
            }
            #endregion
            #region Liniowość
            private StdCatalog PreparePlatformLinearity()
            {
                StdCatalog catPlatf = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)(8 << scaleIndex));
                catPlatf.PerformRecordList += delegate(StdCatalog catalog)
                {
                    // If Linearity cannot be set up for this module and platform, the handler
                    // returns without adding any records, so the submenu stays empty.
                    if (!Linearity.Instance.Initialize(this, scaleIndex))
                        return;
                    StdRecord record = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open);
                    record.ActionEvent += delegate(ERecordActions a, int f)
                    {
                        // The three linearity actions all run through the shared
                        // Linearity.Instance. Each returns false after its action.
                        Linearity.Instance.PerformLinearity();
                        return false;
                    };
                    catalog.Add(record);
                    record = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open);
                    record.ActionEvent += delegate(ERecordActions a, int f)
                    {
                        Linearity.Instance.ClearLinearity();
                        return false;
                    };
                    catalog.Add(record);
                    record = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open);
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        FormParMenu.OpenMenu(Linearity.Instance);
                        return false;
                    };
                    catalog.Add(record);
                };
                // Clears the records when the catalog is exited, so records from this visit are
                // not kept. Other actions are left alone, and the handler always returns false.
                catPlatf.ActionEvent += delegate(ECatalogActions action)
                {
                    if (action == ECatalogActions.CatActionExit)
                        catPlatf.Clear();
                    return false;
                };
                return catPlatf;
            }
            #endregion
            #region Informacje
            private StdCatalog PrepareInformationParameters()
            {
                StdCatalog catPar = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)(8 << scaleIndex), Etxt.paramInfo);
                catPar.PerformRecordList += delegate(StdCatalog catalog)
                {
                    // The scale name is edited directly in the global configuration field through
                    // a ref argument, with a limit of 100.
                    catalog.Add(new RecordString(Etxt.uniwNazwa, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref Config.Global.NazwaWagi); }, EPermission.Normal, 100));
                    // The serial number sits at fixed address 140, not offset per module. This
                    // record and the division and range entries below need God permission, unlike
                    // their Normal-permission copies in the metrology menu.
                    catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, device, 140, EPermission.God));
                    catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, (IByteEditableParametersWeighingModule)device, typeof(EDiv), PARAM_INDEX_DIV_1 + 96 * moduleIndex, EPermission.God));
                    catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, (IByteEditableParametersWeighingModule)device, typeof(EDiv), PARAM_INDEX_DIV_2 + 96 * moduleIndex, EPermission.God));
                    catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, device, PARAM_INDEX_ZAKRES_WAGI + 96 * moduleIndex, EPermission.God));
                    catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, device, PARAM_INDEX_PROG_ZAKRESU_2_WAGI + 96 * moduleIndex, EPermission.God));
                    // The version is read once when the list is built and captured by the
                    // delegate, so the record shows that same string until the list is rebuilt.
                    string ver = device.ReadVersion();
                    catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, delegate(string d, bool w) { return ver; }, EPermission.God));
                    StdRecord record = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open);
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        // The view gets a delegate rather than a string, so GetDivision is called
                        // by the view, not when the record is created.
                        FormView.Show(Etxt.paramDzialki, delegate() { return GetDivision(); });
                        return false;
                    };
                    catalog.Add(record);
                };
                return catPar;
            }
            #endregion
            #region Inne
            private StdCatalog PrepareOtherParameters()
            {
                StdCatalog catPar = new StdCatalog(Etxt.menuInne, (ECatalogActions)(8 << scaleIndex));
                catPar.PerformRecordList += delegate(StdCatalog catalog)
                {
                    // Vibrator power bytes are spaced 2 apart per module: module 0 uses 189
                    // (upper) and 188 (lower), and module 1 uses 191 and 190.
                    catalog.Add(new ParametersRecordByte(Etxt.paramMaxMocWibratoraGornego, (IByteEditableParametersWeighingModule)device, 189 + 2 * moduleIndex));
                    catalog.Add(new ParametersRecordByte(Etxt.paramMaxMocWibratoraDolnego, (IByteEditableParametersWeighingModule)device, 188 + 2 * moduleIndex));
                };
                return catPar;
            }
            #endregion
            #endregion

            #region Parameters

            public void PrepareWeighingParameters(ParametersCatalog catalog)
            {
                // Filter and autozero records need NormalFabric permission. Their addresses 34, 35
                // and 20 are offset per module.
                catalog.Device = device;
                catalog.Add(new ParametersRecordEnum2<EFiltrMediany>(Etxt.paramFiltrMediany, (IByteEditableParametersWeighingModule)device, EFiltrMedianyE.I, 34 + 96 * moduleIndex, EPermission.NormalFabric));
                catalog.Add(new ParametersRecordEnum2<EFiltrKroczacy>(Etxt.paramFiltr, (IByteEditableParametersWeighingModule)device, EFiltrKroczacyE.I, 35 + 96 * moduleIndex, EPermission.NormalFabric));
                catalog.Add(new ParametersRecordEnum2<ENoYes>(Etxt.paramAutozero, (IByteEditableParametersWeighingModule)device, ENoYesE.I, 20 + 96 * moduleIndex, EPermission.NormalFabric));
            }

            public void PrepareUserCalibration(ParametersCatalog catalog)
            {
                // On a legalized device nothing is added, so no user calibration entries appear.
                // Otherwise both records require Service permission.
                if (!device.Legalized)
                {
                    catalog.Device = device;
                    StdRecord record = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open, EPermission.Service);
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        // The third argument is true here and false in the factory calibration
                        // menu, which is the only difference between the two menus' dialogs.
                        new CalibrateDialogOperation(this, true, true);
                        device.ReadParams();
                        return true;
                    };
                    catalog.Add(record);
                    record = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open, EPermission.Service);
                    record.ActionEvent += delegate(ERecordActions a, int i)
                    {
                        new CalibrateDialogOperation(this, false, true);
                        device.ReadParams();
                        return true;
                    };
                    catalog.Add(record);
                }
            }
            #endregion

            #region IZakresDzialka

            public string ZakresWagi
            {
                get
                {
                    // The factor converts from the calibration unit to kg, so the text is always
                    // in kg. Thresholds come before the range, e.g. thresholds 6 and 15 with range
                    // 30 give the parts 6/15/30 followed by " kg".
                    StringBuilder sb = new StringBuilder(16);
                    double multi = UnitManager.GetMultiply(CalibrUnit, Unit.kg);
                    double z = Range;
                    double zp2 = ThresholdRange2;
                    // Threshold 3 is considered only when threshold 2 is positive; a zero or
                    // negative threshold 2 leaves just the range.
                    if (zp2 > 0.0)
                    {
                        sb.Append(UnitManager.RoundToSignificantDigits(zp2 * multi, 2));
                        sb.Append('/');
                        double zp3 = ThresholdRange3;
                        if (zp3 > 0.0)
                        {
                            sb.Append(UnitManager.RoundToSignificantDigits(zp3 * multi, 2));
                            sb.Append('/');
                        }
                    }
                    sb.Append(UnitManager.RoundToSignificantDigits(z * multi, 2));
                    sb.Append(" kg");
                    return sb.ToString();
                }
            }

            public string DzialkaWagi
            {
                get
                {
                    StringBuilder sb = new StringBuilder(16);
                    // The divisions are shown in grams, rounded to one significant digit. For Div1
                    // index 3 the table gives 0.01, which is then scaled by the factor from the
                    // calibration unit to grams.
                    double multi = UnitManager.GetMultiply(CalibrUnit, Unit.g);
                    sb.Append(UnitManager.RoundToSignificantDigits(Div1Double * multi, 1));
                    // Division 2 is shown only with a positive threshold 2, and division 3 only
                    // when threshold 3 is positive as well, so the number of divisions matches the
                    // number of ranges in ZakresWagi.
                    if (ThresholdRange2 > 0.0)
                    {
                        sb.Append('/');
                        sb.Append(UnitManager.RoundToSignificantDigits(Div2Double * multi, 1));
                        if (ThresholdRange3 > 0.0)
                        {
                            sb.Append('/');
                            sb.Append(UnitManager.RoundToSignificantDigits(Div3Double * multi, 1));
                        }
                    }
                    sb.Append(" g");
                    return sb.ToString();
                }
            }
            #endregion
            #region IDosingModule

            /// <summary>
            /// Uruchamia proces dozowania.
            /// </summary>
            /// <param name="prog">progProgu dozowania</param>
            /// <param name="mocWolne">poziom wibracji wolnej (w procentach)</param>
            /// <param name="progSzybkie">próg dozowania</param>
            /// <param name="mocSzybkie">poziom wibracji szybkiej (w procentach)</param>
            internal bool WibrDozuj(double prog, int mocWolne, double progSzybkie, int mocSzybkie)
            {
                // The thresholds are formatted with the invariant culture, so the decimal
                // separator is always a dot. Power levels are sent as percentages.
                string s = "9\t" + moduleIndex + "\t0\t" + prog.ToString(CultureInfo.InvariantCulture) + '\t' + mocWolne + '\t' + progSzybkie.ToString(CultureInfo.InvariantCulture) + '\t' + mocSzybkie + '\t';
                try
                {
                    // Group 9 subcommand 0 starts the vibrator. Only status 0 returns true; a
                    // rejected start or an IOException returns false.
                    RecvFrame recv = device.Send(s, (RepeatCount)3);
                    if (recv.Status == 0)
                        return true;
                }
                catch (IOException)
                {
                }
                return false;
            }

            /// <summary>
            /// Zatrzymuje proces dozowania.
            /// </summary>
            internal void WibrZatrzymaj()
            {
                try
                {
                    // Subcommand 1 stops the vibrator. The reply is ignored and an IOException is
                    // swallowed, so the caller gets no confirmation.
                    device.Send("9\t" + moduleIndex + "\t1\t", (RepeatCount)3);
                }
                catch (IOException)
                {
                }
            }

            /// <summary>
            /// Wysyła żądanie pobrania statusu i odczytuje odpowiedź.
            /// </summary>
            /// <returns>readError: błąd odczytu wibratora; commError: błąd komunikacji; dosingFinish: dozowanie zakończone; dosingNotReady: dozownik nie jest w ready; dosingProcess: dozowanie w toku; dosingWaitTare: oczekuje na ustabilizowanie tary</returns>
            internal EDosingStatus WibrGetStatus()
            {
                try
                {
                    // The dosing state is read from field FieldCount − 2 of the reply, and only
                    // when the status is 0. Anything else gives readError, not commError.
                    RecvFrame recv = device.Send("9\t" + moduleIndex + "\t2\t", (RepeatCount)3);
                    if (recv.Status == 0)
                        return (EDosingStatus)recv.AsInt(recv.FieldCount - 2);
                }
                catch (IOException)
                {
                }
                return EDosingStatus.readError;
            }

            /// <summary>
            /// Uruchamianie zsypu
            /// </summary>
            /// <param name="timeMs">czas zsypu w ms</param>
            internal bool WibrZsyp(int timeMs)
            {
                try
                {
                    // Subcommand 4 with mode 0 starts the discharge for the given milliseconds,
                    // e.g. "9\t0\t4\t0\t500\t". Unlike the other vibrator commands, it uses the
                    // Send overload with no repeat count.
                    RecvFrame recv = device.Send("9\t" + moduleIndex + "\t4\t0\t" + timeMs + '\t');
                    if (recv.Status == 0)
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
                    // Mode 2 of subcommand 4 reads the discharge state from field FieldCount − 2.
                    // A non-zero status or an IOException gives commError.
                    RecvFrame recv = device.Send("9\t" + moduleIndex + "\t4\t2\t");
                    if (recv.Status == 0)
                        return (EZsypStatus)recv.AsInt(recv.FieldCount - 2);
                }
                catch (IOException)
                {
                }
                return EZsypStatus.commError;
            }

            public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
            {
                // Options are sent as a byte and the thresholds use invariant-culture formatting;
                // success requires that both setup and the start command (sub-command 2) return
                // status 0.
                string s = "10\t" + moduleIndex + "\t0\t" + (byte)options + '\t' + threshold.ToString(CultureInfo.InvariantCulture) + '\t' + thresholdOutsMask + '\t' + thresholdFast.ToString(CultureInfo.InvariantCulture) + '\t' + thresholdFastOutsMask + '\t';
                try
                {
                    // DosingStartDosing runs only after setup returns status 0. If it fails, the
                    // setup is left in place and no stop command is sent.
                    RecvFrame recv = device.Send(s, (RepeatCount)3);
                    if (recv.Status == 0)
                        if (DosingStartDosing())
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
                    // Group 10 subcommand 3 stops dosing. As with WibrZatrzymaj, the reply and any
                    // IOException are ignored.
                    device.Send("10\t" + moduleIndex + "\t3\t", (RepeatCount)3);
                }
                catch (IOException)
                {
                }
            }

            public bool DosingStartDosing()
            {
                try
                {
                    // Subcommand 2 starts dosing with the thresholds already sent by DosingStart.
                    // It can also be called on its own.
                    RecvFrame recv = device.Send("10\t" + moduleIndex + "\t2\t", (RepeatCount)3);
                    if (recv.Status == 0)
                        return true;
                }
                catch (IOException)
                {
                }
                return false;
            }

            public EDosingStatus DosingStatus()
            {
                try
                {
                    // Subcommand 4 reads the dosing state the same way WibrGetStatus does, from
                    // field FieldCount − 2, and falls back to readError.
                    RecvFrame recv = device.Send("10\t" + moduleIndex + "\t4\t", (RepeatCount)3);
                    if (recv.Status == 0)
                        return (EDosingStatus)recv.AsInt(recv.FieldCount - 2);
                }
                catch (IOException)
                {
                }
                return EDosingStatus.readError;
            }
            #endregion
        }
    }
}
