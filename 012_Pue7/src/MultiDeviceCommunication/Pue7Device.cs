/*
 * Runs the internal device reached through BaseDevice.ComInternal, sending tab-separated text
 * commands with the base class's Send and SendAsync and checking each reply's Status. The
 * constructor reads the parameter block into a memory stream, keeps a snapshot of it in par_tab,
 * creates four weighing-module slots based on the platform-count parameter, and starts a polling
 * thread. The thread reads the version once, then about every 100 ms sends one poll command and
 * passes the reply to OnNewMeas through BasePort.SyncObject. OnNewMeas updates the I/O state,
 * raises NewIOStateReaded and gives each Pue7WeighingModule its measurement. The parameter getters
 * and setters seek into the stream, the setters push the whole block to RAM, and SaveChanges,
 * DiscardChanges and ParamsNotSavedInFRAM compare the block with or reset it from the snapshot.
 */
using System;
using System.IO;
using System.Threading;
using System.Reflection;
using Microsoft.WindowsCE.Forms;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Pue7.MultiDeviceCommunication
{
    public sealed class Pue7Device : Device, IStoringParametersDevice, IDisposable, IByteEditableParametersWeighingModule, IIntEditableParametersWeighingModule, IFloatEditableParametersWeighingModule, IEditableParametersWeighingModule, IImportExport
    {
        //constants
        internal const int PARAM_INDEX_LICZBA_PLATFORM = 153;
        /// <summary>
        /// These parameter indexes are byte offsets into the block held in mStream, and the Get and
        /// Set methods seek straight to them.
        /// </summary>
        internal const int PARAM_INDEX_LEGALIZOWANA = 154;
        public const int PARAM_INDEX_NUMER_FABRYCZNY = 140;
        internal const int PARAM_INDEX_PREDKOSC_PRZETWORNIKA = 155;
        const int DEFAULT_TIMEOUT = 50;
        /// <summary>
        /// The number of fields each module takes up in the poll reply.
        /// </summary>
        const int MEAS_FIELD_COUNT = 5;
        /// <summary>
        /// The poll period in ms that ThreadFunc aims for.
        /// </summary>
        const int READ_MEAS_INTERVAL = 100;
        /// <summary>
        /// A longer reply timeout used for commands that move the parameter block, linearity data
        /// or FRAM contents.
        /// </summary>
        const int FRAM_TIMEOUT = 200;
        /// <summary>
        /// Static, and set only by the polling thread from the version string. Until then it stays
        /// Standard.
        /// </summary>
        static ESoftwareType softType = ESoftwareType.Standard;

        private delegate void NewMeasDelegate(RecvFrame f);

        /// <summary>
        /// Set by SetLinearity and cleared by SaveChanges and DiscardChanges. While set,
        /// ParamsNotSavedInFRAM reports unsaved changes.
        /// </summary>
        internal bool linearityChanged;
        /// <summary>
        /// The snapshot of the parameter block as last loaded or saved, which ParamsNotSavedInFRAM
        /// compares against.
        /// </summary>
        byte[] par_tab;
        /// <summary>
        /// The stream, reader and writer are replaced together by ReadParams. The reader and writer
        /// share the stream's position, so every accessor seeks before it reads or writes.
        /// </summary>
        MemoryStream mStream;
        BinaryReader reader;
        BinaryWriter writer;

        /// <summary>
        /// Built when the type is first used. Building it talks to the device and starts the
        /// polling thread.
        /// </summary>
        public static readonly Pue7Device Instance = new Pue7Device(BaseDevice.ComInternal);

        private Pue7Device(MultiDeviceConnection conn)
            : base(255, conn, DEFAULT_TIMEOUT, RepeatCount.thrice)
        {
            //registration
            StoringParametersDeviceCollection.AddDevice(this);

            // The parameter block must be loaded first, because the platform count below is read
            // from it.
            ReadParams();
            par_tab = mStream.ToArray();
            // Static and always four slots. The indexer and OnNewMeas index into it.
            measDevices = new IParametersWeighingModule[4];

            // The parameter holds the platform count minus one: with n = 1, slots 0 and 1 take
            // their type from Config.PlatformConfig, and slots 2 and 3 get a plain
            // Pue7WeighingModule.
            int n = this.GetByteParam(PARAM_INDEX_LICZBA_PLATFORM);
            for (int i = 0; i<measDevices.Length; i++)
            {
                IParametersWeighingModule dev;
                // Slots beyond the configured count always get a Pue7WeighingModule.
                if (n >= i)
                {
                    switch (Config.PlatformConfig[i].Type)
                    {
                        case EModuleType.WagaZKomendaNT:
                            dev = new ExtWeightModuleDevice(i);
                            break;
                        case EModuleType.MW01:
                            dev = new MW01(i);
                            break;
                        case EModuleType.MW04:
                            dev = new MW04(i);
                            break;
                        case EModuleType.GALNOTIA:
                            dev = new GALNOTIA(i);
                            break;
                        default:
                            dev = new Pue7WeighingModule(this, i);
                            break;
                    }
                }
                else
                    dev = new Pue7WeighingModule(this, i);
                
                measDevices[i] = dev;
            }
            // The polling thread starts at the end of the constructor, after every slot is filled.
            thread = new Thread(new ThreadStart(ThreadFunc));
            thread.Start(); //start thread witch reading data
        }

        [DllImport("RWKeybdu.dll")]
        private static extern int RWK_SetBrightnes(int dwData);


        /// <summary>
        /// The loop flag for ThreadFunc. Dispose clears it, and the thread stops at its next check.
        /// </summary>
        bool work = true;

        //methods
        internal static ESoftwareType SoftwareType { get { return Pue7Device.softType; } }

        //IDisposable interface implementing
        public void Dispose()
        {
            // A second Dispose call returns at once. The first one stops polling and closes the
            // reader, writer and stream.
            if (!work)
                return;
            work = false;

            reader.Close();
            writer.Close();
            mStream.Close();
            GC.SuppressFinalize(this);
        }

        //---------------------------------------------------------------
        Thread thread;

        //---------------------------------------------------------------
        NewIOStateDelegate newIOStateHandler;

        //---------------------------------------------------------------
        IOState ioStateOld, ioState;

        //---------------------------------------------------------------
        public event NewIOStateDelegate NewIOStateReaded
        {
            // Both accessors are synchronized, so subscribers can be added or removed from any
            // thread.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { newIOStateHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { newIOStateHandler -= value; }
        }

        //---------------------------------------------------------------
        public IParametersWeighingModule this[int index]
        {
            get 
            {
                // An index out of range returns null instead of throwing.
                if (index < 0 || index >= measDevices.Length) 
                    return null;
                return measDevices[index]; 
            }
        }

        //---------------------------------------------------------------
        public int WeighingModuleCount
        {
            // The stored value is the count minus one, capped at four slots: a stored 1 gives 2,
            // and a stored 7 gives 4.
            get { return Math.Min(this.GetByteParam(PARAM_INDEX_LICZBA_PLATFORM) + 1, measDevices.Length); }
        }

        /// <summary>
        /// Filled from the poll reply only when the software type is WagaWieloprzetwornikowa.
        /// </summary>
        internal string[] WagaWielomodulowaWynikiModulow = new string[4];

        public static IParametersWeighingModule[] measDevices;

        //---------------------------------------------------------------
        public int FactoryNumber
        {
            get { return this.GetIntParam(PARAM_INDEX_NUMER_FABRYCZNY); }
        }

        //---------------------------------------------------------------
        internal bool Legalized
        {
            get { return this.GetByteParam(PARAM_INDEX_LEGALIZOWANA) > 0; }
        }

        private void ThreadFunc()
        {
            try
            {
                //wait for form initialize
                Thread.Sleep(5000);
                // 'M' is checked first, so a version holding both letters counts as
                // WagaWieloprzetwornikowa.
                string ver = ReadVersion();
                if (ver.IndexOf('M') >= 0)
                    Pue7Device.softType = ESoftwareType.WagaWieloprzetwornikowa;
                else if (ver.IndexOf('W') >= 0)
                    Pue7Device.softType = ESoftwareType.DozowWibr;

                // Takes the starting I/O state into ioStateOld before polling begins.
                ReadInputs(out ioStateOld);

                NewMeasDelegate deleg = new NewMeasDelegate(OnNewMeas);
                // A single argument array, reused on every cycle.
                object[] o = new object[1];
                while (work) //petla odczytu ramki z modulu
                {
                    // Outside normal work mode the thread only sleeps in 500 ms steps and sends
                    // nothing.
                    if (!isNormalWorkMode()) //oczekiwanie na tryb kontroli wag
                    {
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }

                    // The start time of this cycle, used to keep the period close to
                    // READ_MEAS_INTERVAL.
                    int tic = Environment.TickCount;
                    RecvFrame frame = null;
                    try
                    {
                        // A null reply jumps back to the loop test and skips both OnNewMeas and
                        // the sleep, so the next poll follows at once.
                        RecvFrame setBri = Send("8\t2\t"); //pozwala tu wyslac inne komendy
                        if (setBri == null)
                            continue;
                        // A non-zero status or an IOException leaves frame null, and OnNewMeas
                        // then blanks every module's measurement.
                        if (setBri.Status == 0)
                            frame = setBri;
                    }
                    catch (IOException)
                    { }
                    if (!work)
                        break;
                    try
                    {
                        o[0] = frame;
                        // The frame is handed to OnNewMeas through BasePort.SyncObject and not
                        // called directly from this thread.
                        BasePort.SyncObject.Invoke(deleg, o);
                    }
                    catch (ObjectDisposedException) { }    //wyjatek kiedy sie zamyka program
                    // The sleep fills the rest of the 100 ms period, with at least 30 ms: a 40 ms
                    // cycle sleeps 60 ms, and a 90 ms cycle sleeps 30 ms instead of 10.
                    int delay = Environment.TickCount - tic;
                    delay = Pue7Device.READ_MEAS_INTERVAL - delay;
                    if (delay < 30)
                        delay = 30;
                    Thread.Sleep(delay);
                }
            }
            catch (Exception e)
            {
                // Any exception other than those caught inside the loop is logged and ends the
                // thread.
                Pue7Util.AddExceptionToErrorLog(e);
            }
        }

        //---------------------------------------------------------------
        public IOState IOState
        { 
            get { return ioState; }
        }

        //---------------------------------------------------------------
        private void CheckTarringZeroing(int index, Pue7WeighingModule dev)
        {
            // The status is checked only while an operation is in progress. Any status other than
            // InProcess clears the flag, and only OK triggers the matching output.
            if (dev.TarringInProgress)
            {
                EZerTarStatus status = dev.TarringStatus();
                if (status != EZerTarStatus.InProcess)
                {
                    dev.TarringInProgress = false;
                    if (status == EZerTarStatus.OK)
                        this.ActivateOutput(EOutFunc.TarringOK);
                }
            }
            if (dev.ZeroingInProgress)
            {
                EZerTarStatus status = dev.ZeroingStatus();
                if (status != EZerTarStatus.InProcess)
                {
                    dev.ZeroingInProgress = false;
                    if (status == EZerTarStatus.OK)
                        this.ActivateOutput(EOutFunc.ZeroingOK);
                }
            }
        }

        //---------------------------------------------------------------
        private void ActivateOutput(EOutFunc func)
        {
            // Builds a mask of every one of the 20 outputs configured for func: if outputs 0 and 3
            // match, the state is 0b1001, which is 9.
            int state = 0;
            int mask = 0;
            for (int i = 0; i<20; ++i)
            {
                if (Config.Outputs[i] == func) 
                {
                    mask = 1 << i;
                    state |= mask;
                }
            }
            // The mask goes out through FormBase.Instance.mod with the values 500 and 0.
            FormBase.Instance.mod.WriteOutputs(state, 500, 0);
        }

        //---------------------------------------------------------------
        private void OnNewMeas(RecvFrame f)
        {
            try
            {
                // A null reply or one with fewer than six fields goes to the catch below, which
                // sends Meas.Empty to every module.
                if (f != null && f.FieldCount >= 6)
                {
                    // Holds the previous state for the handler before fields 2 to 5 overwrite
                    // ioState.
                    IOState oldState = ioState;
                    //pobranie stanu wejscia/wyjsc
                    ioState.Inputs = f.AsInt(2);
                    ioState.InputsOR = f.AsInt(3);
                    ioState.InputsAND = f.AsInt(4);
                    ioState.Outputs = f.AsInt(5);

                    //delegat od poziomu okna
                    NewIOStateDelegate d = newIOStateHandler;
                    if (d != null)
                    {
                        d(ref ioState, ref oldState);
                    }

                    int count;
                    // In WagaWieloprzetwornikowa mode only module 0 gets a measurement. Otherwise
                    // count is the number of five-field groups after six leading fields and one
                    // trailing field, so a 22-field reply gives (22 − 7) / 5 = 3.
                    if (Pue7Device.softType == ESoftwareType.WagaWieloprzetwornikowa)
                        count = 1;
                    else
                        count = (f.FieldCount - 7) / MEAS_FIELD_COUNT;

                    // k points at the current module's first field. It moves on by five only for
                    // slots holding a Pue7WeighingModule.
                    int k = 6;
                    for (int i = 0; i < measDevices.Length; ++i)
                    {
                        Pue7WeighingModule dev = measDevices[i] as Pue7WeighingModule;

                        if (dev != null)
                        {
                            //podtrzymanie funkcji odwazania i tarowania
                            CheckTarringZeroing(i, dev);

                            Meas m;
                            if (i < count)
                            {
                                try
                                {
                                    // The five fields are two strings, a number, a unit byte and
                                    // an integer, passed in that order to CreatePue7Meas.
                                    m = Meas.CreatePue7Meas(i, f.AsString(k), f.AsString(k + 1), f.AsDouble(k + 2), (Unit)(byte)f.AsInt(k + 3), f.AsInt(k + 4), dev.UnitManager);

                                }
                                catch (Exception)
                                {
                                    // A group that fails to parse gives that module an empty
                                    // measurement instead of stopping the cycle.
                                    m = Meas.Empty;
                                }

                                if (Pue7Device.softType == ESoftwareType.WagaWieloprzetwornikowa)
                                {
                                    try
                                    {
                                        // The four per-transducer results follow the module's own
                                        // five fields. A parse failure leaves the rest of the
                                        // array as it was.
                                        for (int wprz = 0; wprz < WagaWielomodulowaWynikiModulow.Length; wprz++)
                                        {
                                            WagaWielomodulowaWynikiModulow[wprz] = f.AsString(k + 5 + wprz);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                            else
                                m = Meas.Empty;

                            //wyslanie komunikatu z pomiarem do platformy podleglej
                            dev.OnNewMeas(m);

                            // A module with no data still gets Meas.Empty through OnNewMeas on
                            // every cycle, so its value is cleared.
                            k += Pue7Device.MEAS_FIELD_COUNT;
                        }
                    }
                }
                else
                    throw new IOException();
            }
            catch (IOException)
            {
                // On a failed poll every Pue7WeighingModule gets an empty measurement.
                for (int i = 0; i < measDevices.Length; ++i)
                {
                    Pue7WeighingModule dev = measDevices[i] as Pue7WeighingModule;
                    if (dev != null)
                    {
                        dev.OnNewMeas(Meas.Empty);
                    }
                }
            }
        }

        //---------------------------------------------------------------
        public bool SaveChanges()
        {
            try
            {
                RecvFrame f = Send("3\t1\t");
                if (f != null && f.Status == 0)
                {
                    // A new snapshot after a successful save makes ParamsNotSavedInFRAM return
                    // false until the next change.
                    par_tab = mStream.ToArray();
                    linearityChanged = false;
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public bool DiscardChanges()
        {
            try
            {
                RecvFrame f = Send("3\t0\t");
                if (f.Status == 0)
                {
                    // Reloads the block from the device so the stream drops the local edits, then
                    // takes a new snapshot.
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

        //---------------------------------------------------------------
        public bool ParamsNotSavedInFRAM()
        {
            if (linearityChanged)
                return true;
            // GetBuffer returns the whole backing array. A length different from the snapshot
            // counts as unsaved, and equal lengths are compared byte by byte.
            byte[] b = mStream.GetBuffer();
            if (par_tab.Length == b.Length)
            {
                bool eq = true;
                for (int i = 0; i < par_tab.Length; i++)
                    if (par_tab[i] != b[i])
                    {
                        eq = false;
                        break;
                    }
                if (eq)
                    return false;
            }
            return true;
        }

        //---------------------------------------------------------------
        public void ParametersChanged()
        { }

        //---------------------------------------------------------------
        public bool UnlockFabric()
        {
            try
            {
                RecvFrame f = Send("3\t6\t286341\t");
                if (f.Status == 0)
                {
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public bool LockFabric()
        {
            try
            {
                RecvFrame f = Send("3\t7\t876486\t");
                if (f.Status == 0)
                {
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        internal bool SetDefault(int platformIndex)
        {
            try
            {
                string cmd = "3\t5\t";
                // The platform index is added only when it is between 0 and 3. Otherwise the
                // command is sent without it.
                if (platformIndex >= 0 && platformIndex < measDevices.Length)
                    cmd += platformIndex + "\t";
                RecvFrame f = Send(cmd);
                if (f.Status == 0)
                {
                    // The block is reloaded, but par_tab is not refreshed, so later comparisons
                    // still use the old snapshot.
                    ReadParams();
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        public bool CheckParams(out int offset)
        {
            try
            {
                RecvFrame f = Send("3\t4\t");
                if (f.Status == 0)
                {
                    offset = 0;
                    return true;
                }
                // When the device reports a failure, field 2 is returned as the offset.
                offset = f.AsInt(2);
                return false;
            }
            catch (IOException)
            { }

            // −1 means no usable reply, 0 means the check passed, and any other value comes from
            // the device.
            offset = -1;
            return false;
        }

        internal void ReadParams()
        {
            byte[] tab = null;
            try
            {
                // Up to ten attempts with the longer timeout. Field 2 holds the block as a hex
                // string.
                RecvFrame f = Send("3\t2\t", RepeatCount.ten, FRAM_TIMEOUT);
                if (f != null && f.Status == 0)
                   tab = Pue7Util.HexStringToByteArray(f.AsString(2));
            }
            catch (IOException)
            { }
            // With no reply the block is empty, so every Get method fails its read and returns 0,
            // and every Set method fails its write.
            if (tab == null)
                tab = new byte[0];

            // The old reader, writer and stream are closed before new ones are made over the new
            // block.
            if (reader != null)
                reader.Close();
            if (writer != null)
                writer.Close();
            if (mStream != null)
                mStream.Close();

            // The stream is writable and publicly visible, so GetBuffer works. Its size is fixed
            // to the block, so a write past the end throws.
            this.mStream = new MemoryStream(tab, 0, tab.Length, true, true);
            this.reader = new BinaryReader(mStream);
            this.writer = new BinaryWriter(mStream);
        }

        //---------------------------------------------------------------
        internal bool WriteChangesToRam()
        {
            try
            {

                // The whole buffer is sent as hex. Only a failed reply with exactly four fields
                // counts as a failure: the block is then reloaded so the stream matches the device
                // again, and false is returned. Any other reply returns true.
                RecvFrame f = Send("3\t3\t" + Pue7Util.ByteArrayToHexString(this.mStream.GetBuffer()) + '\t', FRAM_TIMEOUT);
                //czasami zwraca blad, ale w FRAM parametry zapisywane sa prawidlowo
                if (f.Status != 0 && f.FieldCount == 4)
                    ReadParams();
                else
                    return true;
            }
            catch (IOException e)
            {
                Pue7MessageBox.Show("??? Błąd w funkcji WriteChangesToRam: " + e);
                // A send error also reloads the block, dropping the local edit.
                ReadParams();
            }

            return false;
        }

        //---------------------------------------------------------------
        public float GetFloatParam(int index)
        {
            try
            {
                // Reads four bytes at the byte offset, in the little-endian order BinaryReader
                // uses. An offset past the end throws, and the catch returns 0.
                this.mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadSingle();
            }
            catch (Exception) { }
            return 0;
        }

        //---------------------------------------------------------------
        public bool SetFloatParam(int index, float data)
        {
            try
            {
                // The value is written into the local block first. The whole block then goes to
                // RAM, and the result of that transfer is returned.
                this.mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return this.WriteChangesToRam();
            }
            catch (Exception e)
            {
                Pue7MessageBox.Show("??? Błąd w funkcji SetFloatParam: " + e);
            }
            return false;
        }

        //---------------------------------------------------------------
        public int GetIntParam(int index)
        {
            try
            {
                this.mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadInt32();
            }
            catch (Exception) { }
            return 0;
        }

        //---------------------------------------------------------------
        public bool SetIntParam(int index, int data)
        {
            try
            {
                this.mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return this.WriteChangesToRam();
            }
            catch (Exception e)
            {
                Pue7MessageBox.Show("??? Błąd w funkcji SetIntParam: " + e);
            }
            return false;
        }

        private void SetMacAdress(int nrSeryjny)
        {
            // The folder holding the running assembly, used for both the temporary file and the
            // tool it starts.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);

            try
            {
                //tworzenie pliku tymczasowego z numerem seryjnym
                string fileName = path + "\\setmacadress.txt";

                if (File.Exists(fileName))
                    File.Delete(fileName);

                // Keeps only the low 24 bits of the serial number.
                int MAC = nrSeryjny & 0x00FFFFFF;

                StreamWriter writer = null;
                try
                {
                    // The text file holds three config commands: the first is a fixed line, and
                    // the second carries the masked serial.
                    writer = File.AppendText(fileName);

                    writer.WriteLine("setconfig mac.tid 0x00001659");
                    writer.WriteLine("setconfig mac.cid " + MAC);
                    writer.WriteLine("saveconfig mac");
                }
                catch (Exception)
                { }
                finally
                {
                    if (writer != null)
                        writer.Close();
                }

                // Starts ConfigBlockEditor.exe from the same folder, with the file path as its
                // argument.
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = path + "\\ConfigBlockEditor.exe";
                si.Arguments = path + "\\setmacadress.txt";

                Process proc = new Process();
                proc.StartInfo = si;

                proc.Start();
            }
            catch
            {
                MessageBox.Show("Error:" + path);
            }
        }

        //---------------------------------------------------------------
        public byte GetByteParam(int index)
        {
            try
            {
                this.mStream.Seek(index, SeekOrigin.Begin);
                return reader.ReadByte();
            }
            catch (Exception) { }
            return 0;
        }

        //---------------------------------------------------------------
        public bool SetByteParam(int index, byte data)
        {
            try
            {
                this.mStream.Seek(index, SeekOrigin.Begin);
                writer.Write(data);
                return this.WriteChangesToRam();
            }
            catch (Exception e)
            {
                Pue7MessageBox.Show("??? Błąd w funkcji SetByteParam: " + e);
            }
            return false;
        }

        //---------------------------------------------------------------
        private bool WriteParameter(int index, int size, string data)
        {
            try
            {
                // Sends the index, size and data as separate fields. Status 0 means success.
                RecvFrame f = Send("3\t7\t" + index + '\t' + size + '\t' + data + '\t');
                if (f.Status == 0)
                {
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        internal bool IsFabricAvailable()
        {
            try
            {
                RecvFrame f = Send("3\t6\t");
                // Available only when the reply has exactly four fields and field 2 is positive.
                if (f.Status == 0 && f.FieldCount == 4)
                {
                    return f.AsInt(2) > 0;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public bool ReadInputs(out int inputs)
        {
            try
            {
                RecvFrame f = Send("7\t0\t");
                // This overload needs only five fields and returns 0 in inputs on failure.
                if (f.Status == 0 && f.FieldCount >= 5)
                {
                    inputs = f.AsInt(2);
                    return true;
                }
            }
            catch (IOException)
            { }
            inputs = 0;
            return false;
        }

        //---------------------------------------------------------------
        public bool ReadInputs(out IOState state)
        {
            // On failure the out state stays a new, empty IOState.
            state = new IOState();
            try
            {
                RecvFrame f = Send("7\t0\t");
                if (f.Status == 0 && f.FieldCount >= 6)
                {
                    state.Inputs = f.AsInt(2);
                    state.InputsOR = f.AsInt(3);
                    state.InputsAND = f.AsInt(4);
                    state.Outputs = f.AsInt(5);
                    return true;
                }
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public bool WriteOutputs(int mask, int state)
        {
            try
            {
                // Sends the mask and the new state, with up to three attempts.
                RecvFrame f = Send("7\t1\t" + mask + '\t' + state + '\t', RepeatCount.thrice);
                if (f.Status == 0)
                    return true;
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        internal void WriteOutputsAsync(int mask, int state, EventHandler<AsyncResponseEventArgs> Callback = null)
        {
            // Fire-and-forget with one attempt. The callback is optional.
            this.SendAsync("7\t1\t" + mask + '\t' + state + '\t', Callback, RepeatCount.once);
        }

        //---------------------------------------------------------------
        public bool WriteOutputs(int mask, int t1, int t2)
        {
            try
            {
                // Sends the mask, both times and a constant 1, with a single attempt.
                RecvFrame f = Send("7\t2\t" + mask + '\t' + t1 + '\t' + t2 + '\t' + 1 + '\t', RepeatCount.once);
                if (f.Status == 0)
                    return true;
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public bool StopOutputs()
        {
            try
            {
                // A single attempt. Status 0 means the outputs were stopped.
                RecvFrame f = Send("7\t4\t", RepeatCount.once);
                if (f.Status == 0)
                    return true;
            }
            catch (IOException)
            { }
            return false;
        }

        //---------------------------------------------------------------
        public void Beep()
        {
            this.SendAsync("11\t0\t", null);
        }

        //---------------------------------------------------------------
        public void Beep(int timeMs)
        {
            this.SendAsync("11\t0\t" + timeMs + '\t', null);
        }

        //---------------------------------------------------------------
        public void Beep(params ushort[] tab)
        {
            StringBuilder b = new StringBuilder(64);
            b.Append("11\t1\t");
            for (int i = 0; i < tab.Length; ++i)
            {
                // Each value goes out as two hex digits for its low byte, then two for its high
                // byte, so 0x1234 becomes "3412". All values share one field.
                int v = tab[i] & 0xFF;
                b.Append(v.ToString("X2"));
                v = tab[i] >> 8;
                b.Append(v.ToString("X2"));
            }
            b.Append('\t');

            this.SendAsync(b.ToString(), null);
        }

        //---------------------------------------------------------------
        internal byte[] ReadFRAM(int startAdressFRAM, int length)
        {
            try
            {
                // Up to three attempts with the longer timeout. A failed or short reply returns
                // null.
                RecvFrame f = Send("5\t0\t" + startAdressFRAM + '\t' + length + '\t', RepeatCount.thrice, FRAM_TIMEOUT);
                if (f.Status == 0 && f.FieldCount >= 4)
                {
                    return Pue7Util.HexStringToByteArray(f.AsString(2));
                }
            }
            catch (IOException)
            { }
            return null;
        }

        //---------------------------------------------------------------
        internal void WriteFRAMAsync(byte[] tab)
        {
            // Starts writing at address 0.
            this.WriteFRAMAsync(0, tab);
        }

        //---------------------------------------------------------------
        internal void WriteFRAMAsync(int startAdressFRAM, byte[] tab)
        {
            try
            {
                // The capacity covers two hex characters per byte plus room for the command
                // header.
                StringBuilder b = new StringBuilder(tab.Length * 2 + 16);
                b.Append("5\t1\t");
                b.Append(startAdressFRAM);
                b.Append('\t');
                b.Append(tab.Length);
                b.Append('\t');
                b.Append(Pue7Util.ByteArrayToHexString(tab));
                b.Append('\t');

                this.SendAsync(b.ToString(), null, RepeatCount.once, FRAM_TIMEOUT);
            }
            catch (IOException e) { e.Message.ToString(); }
        }

        //---------------------------------------------------------------
        //set linearity
        internal bool SetLinearity(int moduleIndex, byte[] tab)
        {        
            // The flag is set before sending, so even a failed send leaves ParamsNotSavedInFRAM
            // returning true.
            linearityChanged = true;
            // There is no catch here, so an exception from Send reaches the caller.
            RecvFrame f = Send("4\t" + moduleIndex + "\t12\t1\t" +
                Pue7Util.ByteArrayToHexString(tab) + '\t', RepeatCount.thrice, FRAM_TIMEOUT);
                if (f.Status == 0)
                    return true;

            return false;
        }

        //---------------------------------------------------------------
        //get linearity
        internal byte[] GetLinearity(int moduleIndex)
        {
            // The points come back as a hex string in field 3.
            RecvFrame f = Send("4\t" + moduleIndex + "\t12\t0\t", RepeatCount.thrice, FRAM_TIMEOUT);
            if (f.Status == 0 && f.FieldCount >= 5)
            {
                return Pue7Util.HexStringToByteArray(f.AsString(3));
            }
            // A failed or short reply throws, and Export catches this to write an empty array.
            throw new IOException();
        }

        //---------------------------------------------------------------
        public void Export(BinaryWriter wr)
        {
            // The layout is the version string, the block length and the block, then the length
            // and bytes for each of the four modules, then the Config variables. Import reads them
            // back in this same order.
            wr.Write(ReadVersion());

            byte[] b = this.mStream.ToArray();
            // An empty block throws after the version string has already been written.
            if (b.Length <= 0)
                throw new IOException();
            wr.Write(b.Length);
            wr.Write(b);

            // A module whose linearity cannot be read is written as length 0 with no bytes.
            for (int i = 0; i < 4; ++i)
            {
                byte[] a = new byte[0];
                try
                {
                    a = GetLinearity(i);
                }
                catch { }

                wr.Write(a.Length);
                wr.Write(a);
            }
            Config.WriteVariables(wr);
        }

        //---------------------------------------------------------------
        public bool Import(BinaryReader rd)
        {
            bool result;
            // The unit's own factory number is saved before the block is overwritten and put back
            // afterwards, so an import never changes it.
            int factoryNumber = this.GetIntParam(Pue7Device.PARAM_INDEX_NUMER_FABRYCZNY);
            string ver = rd.ReadString(); //idetyfikator wersji 
            int count = rd.ReadInt32(); //ilosc parametrów
            byte[] tab = rd.ReadBytes(count);
            mStream.Seek(0, SeekOrigin.Begin);
            // At most the current block length is copied: a longer imported block is cut short,
            // and a shorter one leaves the tail unchanged.
            count = Math.Min(tab.Length, (int)mStream.Length);
            writer.Write(tab, 0, count);
            // SetIntParam already pushes the whole block to RAM. WriteChangesToRam at the end
            // pushes it again, after the linearity and Config steps.
            this.SetIntParam(Pue7Device.PARAM_INDEX_NUMER_FABRYCZNY, factoryNumber);

            for (int i = 0; i < 4; ++i)
            {
                int cnt = rd.ReadInt32();
                byte[] a = rd.ReadBytes(cnt);
                // Each module's linearity is sent as read, and the result of each send is ignored.
                SetLinearity(i, a);
            }
            try
            {
                // Config variables that fail to read are skipped without failing the import.
                Config.ReadVariables(rd);
            }
            catch (Exception) { }
            // The import's result comes only from this final push of the block to RAM.
            result = WriteChangesToRam();
            return result;
        }

        //---------------------------------------------------------------
        public void Brightness(int value)
        {
            SendAsync("6\t1\t" + value + "\t", null);
        }

        //---------------------------------------------------------------
        public void LEDBeaconOn()
        {
            SendAsync("6\t2\t" + 1 + "\t", null);
        }

        //---------------------------------------------------------------
        public void LEDBeaconOn(int interval)
        {
            // The same interval value is sent for both timing fields.
            SendAsync("6\t2\t" + 1 + "\t" + interval + "\t" + interval + "\t", null);
        }

        //---------------------------------------------------------------
        public void LEDBeaconOff()
        {
            SendAsync("6\t2\t" + 0 + "\t", null);
        }

        //---------------------------------------------------------------
        public void ResetProcesora()
        {
            try
            {
                // Up to ten attempts with a 10 ms timeout. The reply is not checked, and send
                // errors are swallowed.
                RecvFrame f = Send("255\t0\tBOOT41\t", RepeatCount.ten, 10);
                if (f.Status == 0)
                {

                }
            }
            catch (IOException e)
            {
                e.ToString();
            }
        }
        //---------------------------------------------------------------
        public void Bootloader()
        {
            try
            {
                // Up to ten attempts with a 1000 ms timeout. As with ResetProcesora, the result is
                // ignored.
                RecvFrame f = Send("100\t0\tBOOT_REQ\t", RepeatCount.ten, 1000);
                if (f.Status == 0)
                {

                }
            }
            catch (IOException e)
            {
                e.ToString();
            }
        }
        //---------------------------------------------------------------
        public void ZwiekszenieDokladnosci(int index)
        {
            try
            {
                // Sends the module index with the longer timeout. The result is ignored.
                RecvFrame f = Send("4\t" + index + "\t15\t", RepeatCount.thrice, FRAM_TIMEOUT);
                if (f.Status == 0)
                {

                }
            }
            catch (IOException e)
            {
                e.ToString();
            }
        }

        //---------------------------------------------------------------
        public double Bateria(int index)
        {
            try
            {
                RecvFrame f = Send("12\t0\t", RepeatCount.thrice);
                if (f.Status == 0)
                {
                    // index picks a raw field of the reply. A field that cannot be converted, or
                    // an index out of range, is caught and returns NaN.
                    double d = Convert.ToDouble(f.resp[index]);
                    return  d;
                }
                return Double.NaN;
            }
            catch 
            {
                return Double.NaN;
            }
        }

        /// <summary>
        /// A byte from the battery reply is cast straight to this enum, so values not listed here
        /// pass through unchanged.
        /// </summary>
        public enum AcuState:byte
        {
            ACU_STATE_IDLE = 0,
            ACU_STATE_CHARGE = 1,
            ACU_STATE_FAULT = 2,
            ACU_STATE_BAT_SUPPLY = 4,
        };

        public AcuState GetBatteryState()
        {
            try
            {
                RecvFrame f = Send("12\t0\t", RepeatCount.thrice);
                if (f.Status == 0)
                {
                    // Uses the same command as Bateria and reads field 2. Any failure is reported
                    // as ACU_STATE_FAULT.
                    return (AcuState)Convert.ToByte(f.resp[2]);
                }
                return AcuState.ACU_STATE_FAULT;
            }
            catch
            {
                return AcuState.ACU_STATE_FAULT;
            }
        }
    }
}
