/*
 * Runs one net-content packaging control on a scale. A state machine moves it from idle, through
 * weighing empty and full packages in batches, to a summary. DodajWazenie adds each weighing to a
 * KontrolaKtpNetRecord, updating the running mean, standard deviation, limit counters and status
 * flags. Derived classes supply the sample size, the qualifying multipliers and the
 * ZwazPuste/ZwazPelne steps, while this base handles prompts, tare and unit switching, start
 * checks and database saving. After each weighing the whole state is serialized into a memory
 * buffer, and a background thread writes it to a per-control file that the constructor reloads.
 */
using System.IO;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;
using System.Text;
using System;
using System.Threading;
using System.Windows.Forms;
using Pue7.Pue7Utils;

namespace Pue7
{
    /// <summary>
    /// IndexKontroli selects both the Config.KtpNet entry used for batch number and platform and
    /// the state file name, so controls with different indexes keep separate files.
    /// </summary>
    abstract class KontrolaNet
    {
        public const double GESTOSC_MAX = 5.0;
        public const double GESTOSC_MIN = 0.1;

        /// <summary>
        /// In these path templates {0} is replaced by IndexKontroli. Each snapshot is first written
        /// under the .tmp name and then moved to the .lst name, so it is never written directly
        /// under the .lst name.
        /// </summary>
        private readonly static string FileName = G.InternalPath + "KtpNet1.0{0}.lst";
        private readonly static string FileNameTmp = G.InternalPath + "KtpNet1.0{0}.tmp";
        /// <summary>
        /// Written as the last four bytes of every snapshot. CheckLastStateFile compares the
        /// trailing Int32 with it to tell a complete file from a truncated or foreign one.
        /// </summary>
        private const int CONTROL_VALUE = 1403089913;
        protected const int MAX_L_POMIAROW = 160; //limit liczby pomiarow w kontroli, ze wzgledu na stala dlugosc pomiarow w wykresie

        /// <summary>
        /// Latest measurement handed in from outside; CzyWazeniePoprawne reads only its stability
        /// flag and calibrated net mass.
        /// </summary>
        public MultiDeviceCommunication.Meas meas = MultiDeviceCommunication.Meas.Empty;

        /// <summary>
        /// Name of the last prompt shown. It is persisted, and when it equals "PostawPelne" after a
        /// reload, the display unit for full packages is applied again.
        /// </summary>
        public string lastcommand;
        public int IndexKontroli;

        public const int ROUND = 3; //liczba miejsc po przecinku

        /// <summary>
        /// Starts idle in Postoj. Transitions are registered in the constructor, and the current
        /// state is saved twice in each snapshot.
        /// </summary>
        public StateMachine<EStateKTP, EEventKTP> state = new StateMachine<EStateKTP, EEventKTP>(EStateKTP.Postoj);

        protected WorkModeKTPNet mode;

        /// <summary>
        /// Resized to the number of weighings by allocateResources, which keeps the old leading
        /// entries when it is called again.
        /// </summary>
        public double[] taryG; //taryG nnecesarne przy opakowaniu
        private DataBase.OperRecord oper;
        /// <summary>
        /// Product whose settings drive the control; the initialisers change its szarza from 0 to 1
        /// when it is unset.
        /// </summary>
        public DataBase.TowarRecord Towar;
        protected DataBase.SredniaTaraKTPNetRecord sredniaTaraRecord;
        /// <summary>
        /// Chooses container prompts over empty-package prompts in
        /// InicjalizujWazenieSzarzyPusteOpak; both initialisers set it to false.
        /// </summary>
        protected bool wyznaczanaSredniaTara;
        /// <summary>
        /// Record of the running control. Each initialiser replaces it and publishes it as
        /// G.RaportKontroliKTPNet, and all statistics and counters are accumulated in it.
        /// </summary>
        protected DataBase.KontrolaKtpNetRecord kontrolaRecord;
        /// <summary>
        /// One preallocated record per required weighing; slot liczbaPomiarow is the next one
        /// DodajWazenie completes.
        /// </summary>
        protected Pue7.DataBase.WazenieRecord[] wazenia;
        protected int licznoscProbki; //licznosc probki wazen wymaganych do kontroli
        /// <summary>
        /// Multipliers of the standard deviation set by ObliczKwalifikatory. DodajWazenie subtracts
        /// the first from the nominal mass to get the lower average limit and adds the second to
        /// get the upper one. For internal controls, a value of 0 gives a 0 limit, which the checks
        /// treat as off.
        /// </summary>
        protected double mnoznikKwalifikujacy;
        protected double mnoznikKwalifikujacyPlus;
        protected int licznoscSzarzy; //licznosc szarzy
        protected int aktPomiarSzarzy; //referencja na aktualny pomiar w szarzy
        /// <summary>
        /// Current prompt text; GetTextData joins it with tekstStatystyki for display.
        /// </summary>
        public string komenda;
        protected string tekstStatystyki;
        /// <summary>
        /// Factor applied on top of the calibration-unit conversion when switching to the control
        /// unit. It is 1 for grams; for millilitres it is a fixed constant divided by the product
        /// density less a fixed offset.
        /// </summary>
        protected double mnoznikJednostki;
        /// <summary>
        /// Net masses in the order they were taken. The initialisers size it to twice the required
        /// count for statutory controls, and the graph is initialised with this array.
        /// </summary>
        public double[] pomiary;
        /// <summary>
        /// Stored with a length prefix; a null array is saved as length 0 and comes back as null,
        /// the same as taryG.
        /// </summary>
        public double[] taryNNet;
        /// <summary>
        /// Tare applied for full-package weighing. UstawTareDlaPelne sets it from the stored slot
        /// mass, and it is reset to 0 when empty weighing starts or the control stops.
        /// </summary>
        public double Tara;

        /// <summary>
        /// Current batch number and number of batches, shown as "(NrSzarzy/IloscSzarz)" in prompts.
        /// Both start at 1, and the initialisers recompute IloscSzarz.
        /// </summary>
        protected int _nrSzarzy = 1;
        protected int _iloscSzarz = 1;

        /// <summary>
        /// Counts decimal places by taking the fractional part as a decimal and measuring its
        /// string form, minus the leading zero and separator. For 12.345 the remainder 0.345 prints
        /// as "0.345", length 5, giving 3. For 12 the remainder prints as "0", length 1, giving -1,
        /// which is clamped to 0.
        /// </summary>
        public int GetPrecision(double value)
        {
            int precyzja;
            decimal naukowa;
            naukowa = (decimal)value % 1;
            precyzja = naukowa.ToString().Length - 2;
            if (precyzja < 0)
                precyzja = 0;
            return precyzja;
        }

        /// <summary>
        /// Must be set before a start, because both start checks refuse when it is null.
        /// </summary>
        public DataBase.OperRecord Oper
        {
            get { return this.oper; }
            set { oper = value; }
        }
        public int LicznoscSzarzy
        {
            get { return this.licznoscSzarzy; }
        }
        public int AktPomiarSzarzy
        {
            get { return this.aktPomiarSzarzy; }
        }
        public int NrSzarzy
        {
            get { return _nrSzarzy; }
            set { _nrSzarzy = value; }
        }
        public int IloscSzarz
        {
            get { return _iloscSzarz; }
            set { _iloscSzarz = value; }
        }
        public bool WyznaczanaSredniaTara { get { return this.wyznaczanaSredniaTara; } }
        public DataBase.KontrolaKtpNetRecord KontrolaRecord { get { return this.kontrolaRecord; } }
        /// <summary>
        /// Every assignment, including null, also refreshes the control graphic. ReadBaseVariables
        /// sets it through this property, so a reload refreshes the graphic too.
        /// </summary>
        public DataBase.SredniaTaraKTPNetRecord SredniaTaraRecord { get { return this.sredniaTaraRecord; } 
            set                                                           
            {                               
                sredniaTaraRecord = value;
                FormBase.Instance.RefreshKTPNetGraphic(true);               
            }                                       
        }
        public DataBase.WazenieRecord[] Wazenia { get { return this.wazenia; } }
        public int LicznoscProbki { get { return this.licznoscProbki; } }

        /// <summary>
        /// The initialisers call this first and read kontrolaRecord.LiczbaPomiarowDoWykonania right
        /// after it to size the buffers.
        /// </summary>
        protected abstract void ObliczLicznoscProbki();
        /// <summary>
        /// Called after the buffers are allocated and before ObliczDopuszczalnyBladT1; the
        /// multipliers it sets feed the average limits in DodajWazenie.
        /// </summary>
        protected abstract void ObliczKwalifikatory();

        /// <summary>
        /// Used as the actions of the DodajWazenie transitions in the ZwazPuste and ZwazPelne
        /// states, each paired with CzyMasaPustePoprawna or CzyMasaPelnePoprawna as condition.
        /// </summary>
        protected abstract void ZwazPuste();
        protected abstract void ZwazPelne();

        /// <summary>
        /// _bufInUse is set while a snapshot is held for the background writer, and
        /// SaveToLastStateFile skips new snapshots until threadFunct clears it. _doDelete tells a
        /// pending write to discard its temporary file instead of moving it into place.
        /// </summary>
        private bool _bufInUse;
        private bool _doDelete;
        /// <summary>
        /// Initial buffer; allocateResources replaces it with one sized to the number of weighings
        /// and rebuilds the writer over it.
        /// </summary>
        private byte[] _backupBuf = new byte[100000];
        private BinaryWriter _backupWriter;
        /// <summary>
        /// Template record cloned into every unfilled weighing slot and saved with each snapshot.
        /// </summary>
        protected Pue7.DataBase.WazenieRecord _wzorWazenia;

        /// <summary>
        /// Registers every transition, then shows the start prompt and tries to restore an earlier
        /// snapshot; when a file exists, the restore overwrites the prompt and the state.
        /// ReadVariables is virtual and runs here, before the derived constructor body, so an
        /// override cannot rely on anything that body sets.
        /// </summary>
        public KontrolaNet(WorkModeKTPNet mode, int idx)
        {
            this.mode = mode;
            this.IndexKontroli = idx;

            // Start and SredniaTary both stay in Postoj: their conditions run the checks and
            // confirmation dialogs, and their actions prepare a new record. Moving into weighing
            // is left to the RozpocznijWazycSzarze events registered below.
            this.state.AddTransition(EStateKTP.Postoj, EStateKTP.Postoj, EEventKTP.Start,
                new StateMachine<EStateKTP, EEventKTP>.Condition(CzyMoznaRozpoczacKontrole),
                new StateMachine<EStateKTP, EEventKTP>.Action(InicjalizujKontrole));
            this.state.AddTransition(EStateKTP.Postoj, EStateKTP.Postoj, EEventKTP.SredniaTary,
                new StateMachine<EStateKTP, EEventKTP>.Condition(CzyMoznaRozpoczacSredniaTare),
                new StateMachine<EStateKTP, EEventKTP>.Action(InicjalizujSredniaTare));
            // A weighing is added without changing state; the condition checks the reading before
            // ZwazPuste or ZwazPelne is used as the action.
            this.state.AddTransition(EStateKTP.ZwazPuste, EStateKTP.ZwazPuste, EEventKTP.DodajWazenie,
                new StateMachine<EStateKTP, EEventKTP>.Condition(CzyMasaPustePoprawna),
                new StateMachine<EStateKTP, EEventKTP>.Action(this.ZwazPuste));
            this.state.AddTransition(EStateKTP.ZwazPelne, EStateKTP.ZwazPelne, EEventKTP.DodajWazenie,
                new StateMachine<EStateKTP, EEventKTP>.Condition(CzyMasaPelnePoprawna),
                new StateMachine<EStateKTP, EEventKTP>.Action(this.ZwazPelne));
            // Source states are combined with |. Full weighing can be entered from idle or from
            // empty weighing, and empty weighing can be entered from idle or from either weighing
            // state.
            this.state.AddTransition(EStateKTP.Postoj | EStateKTP.ZwazPuste, EStateKTP.ZwazPelne, EEventKTP.RozpocznijWazycSzarzePelne,
                null,
                new StateMachine<EStateKTP, EEventKTP>.Action(InicjalizujWazenieSzarzyPelne));
            this.state.AddTransition(EStateKTP.Postoj | EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.ZwazPuste, EEventKTP.RozpocznijWazycSzarzePuste,
                null,
                new StateMachine<EStateKTP, EEventKTP>.Action(InicjalizujWazenieSzarzyPusteOpak));
            this.state.AddTransition(EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.Podsumowanie, EEventKTP.ZakonczKontrole,
                null,
                new StateMachine<EStateKTP, EEventKTP>.Action(ZakonczKontrole));
            // The condition asks the operator and, on OK, stores the control as ErrorInterrupted,
            // so the record is saved before PrzerwijKontrole resets the scale.
            this.state.AddTransition(EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.Postoj, EEventKTP.Stop,
                new StateMachine<EStateKTP, EEventKTP>.Condition(CzyPrzerwacKontrole),
                new StateMachine<EStateKTP, EEventKTP>.Action(PrzerwijKontrole));
            // This Stop is raised at the end of ZakonczKontrole, which has already saved the
            // record, so no condition is attached.
            this.state.AddTransition(EStateKTP.Podsumowanie, EStateKTP.Postoj, EEventKTP.Stop,
                null,
                new StateMachine<EStateKTP, EEventKTP>.Action(PrzerwijKontrole));
            // Its condition saves the partial results as ErrorInterrupted and returns true without
            // asking.
            this.state.AddTransition(EStateKTP.ZwazPelne | EStateKTP.ZwazPuste, EStateKTP.Postoj, EEventKTP.Awaria,
                new StateMachine<EStateKTP, EEventKTP>.Condition(ZapiszPrzedAwaria),
                new StateMachine<EStateKTP, EEventKTP>.Action(PrzerwijKontrole));

            this.PokazPolecenieRozpocznijKontrole();

            // Any failure while reading, including a missing file, deletes the file; the trailer
            // is checked separately by CheckLastStateFile.
            TryLoadFromLastStateFile();
        }

        /// <summary>
        /// Reads the control type from the first byte into typ, then compares the last four bytes
        /// with CONTROL_VALUE. On a mismatch or any read error it deletes the file and returns
        /// false; typ may already be overwritten by then.
        /// </summary>
        public static bool CheckLastStateFile(int idx, ref Pue7.DataBase.ETypKontroliKTP typ)
        {
            try
            {
                using (var br = new BinaryReader(File.Open(string.Format(FileName, idx), FileMode.Open)))
                {
                    typ = (Pue7.DataBase.ETypKontroliKTP)br.ReadByte();
                    br.BaseStream.Seek(-4, SeekOrigin.End);
                    int controlValue = br.ReadInt32();
                    if (controlValue == CONTROL_VALUE)
                        return true;
                    File.Delete(string.Format(FileName, idx));
                    return false;
                }
            }
            catch (Exception)
            {
                File.Delete(string.Format(FileName, idx));
                return false;
            }

        }

        /// <summary>
        /// Reads the base layout and then the derived part, in the same order SaveToLastStateFile
        /// writes them; the trailer is left unread.
        /// </summary>
        public void TryLoadFromLastStateFile()
        {
            try
            {
                using (var br = new BinaryReader(File.Open(string.Format(FileName, this.IndexKontroli), FileMode.Open)))
                {
                    this.ReadBaseVariables(br);
                    this.ReadVariables(br);
                }
            }
            catch (Exception)
            {
                DeleteLastStateFile();
            }
        }

        /// <summary>
        /// _doDelete is set after the file is removed, so a snapshot still being written by
        /// threadFunct deletes its temporary file instead of recreating the removed state file.
        /// </summary>
        private void DeleteLastStateFile()
        {
            try
            {
                File.Delete(string.Format(FileName, this.IndexKontroli));
                _doDelete = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Serializes the whole state synchronously into _backupBuf from offset 0, then hands the
        /// file work to a below-normal-priority background thread. Because the buffer is shared, a
        /// call made while _bufInUse is set returns at once and takes no snapshot; the next call
        /// after threadFunct finishes writes the full state again. Clearing _doDelete lets a new
        /// snapshot survive an earlier delete.
        /// </summary>
        private void SaveToLastStateFile()
        {
            try
            {
                if (_bufInUse)
                    return;
                _bufInUse = true;
                _doDelete = false;
                if(_backupWriter == null)
                    _backupWriter = new BinaryWriter(new MemoryStream(_backupBuf, true));

                int totalTime = Environment.TickCount;
                // threadFunct writes only the bytes up to the writer's position, so leftover bytes
                // past the new end never reach the file.
                _backupWriter.Seek(0, SeekOrigin.Begin);

                this.WriteBaseVariables(_backupWriter);
                this.WriteVariables(_backupWriter);

                // Trailer that CheckLastStateFile reads back from the last four bytes.
                _backupWriter.Write(CONTROL_VALUE);
                int time = Environment.TickCount - totalTime;


                var thread = new Thread(threadFunct) { Priority = ThreadPriority.BelowNormal };
                thread.Start();
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Writes the buffer up to the writer's position into the temporary file and deletes the
        /// old state file. It then renames the temporary file into place, or deletes it if
        /// DeleteLastStateFile ran in the meantime. Between the delete and the move no .lst file
        /// exists. _bufInUse is cleared only at the end, which allows the next snapshot.
        /// </summary>
        private void threadFunct()
        {
            int totalTime = Environment.TickCount;
            using(var f = File.Create(string.Format(FileNameTmp, IndexKontroli)))
                using (var br = new BinaryWriter(f))
                    br.Write(_backupBuf, 0, (int)_backupWriter.Seek(0, SeekOrigin.Current));

            try
            {
                File.Delete(string.Format(FileName, this.IndexKontroli));
            }
            catch (Exception)
            {
            }
            try
            {
                if (_doDelete)
                    File.Delete(string.Format(FileNameTmp, IndexKontroli));
                else
                    File.Move(string.Format(FileNameTmp, IndexKontroli), string.Format(FileName, this.IndexKontroli));
            }
            catch (Exception)
            {
            }
            int time = Environment.TickCount - totalTime;
            _bufInUse = false;
        }

        protected virtual void ReadVariables(BinaryReader br)
        {

        }
        /// <summary>
        /// Mirrors WriteBaseVariables field for field; a change on one side must be made on the
        /// other, or every later field is misread. Oper and the average-tare record are read into
        /// locals and assigned only at the end.
        /// </summary>
        private void ReadBaseVariables(BinaryReader br)
        {
            // The type byte is read into a local that is not used further here.
            var typKtp = (DataBase.ETypKontroliKTP)br.ReadByte();
            // The state is stored twice; this byte value is replaced by the Int32 read near the
            // end.
            this.state.FastSwitchTo((EStateKTP)br.ReadByte());

            byte existsOper = br.ReadByte();
            DataBase.OperRecord oper = null;
            if (existsOper == 1)
            {
                oper = new DataBase.OperRecord();
                oper.InitializeFromBinaryReader(br, 100);
            }

            this.Towar = new DataBase.TowarRecord();
            this.Towar.InitializeFromBinaryReader(br, 100);

            this.kontrolaRecord = new DataBase.KontrolaKtpNetRecord();
            this.kontrolaRecord.InitializeFromBinaryReader(br);

            // Each slot is a clone of G.Wazenie overwritten from the stream, so the array length
            // equals the saved count.
            int len = br.ReadInt32();
            this.wazenia = new DataBase.WazenieRecord[len];
            for (int i = 0; i < this.wazenia.Length; i++)
            {
                this.wazenia[i] = G.Wazenie.Clone();
                if (i < len)
                    this.wazenia[i].InitializeFromBinaryReader(br);
            }
            _wzorWazenia = new Pue7.DataBase.WazenieRecord();
            _wzorWazenia.InitializeFromBinaryReader(br);

            this.licznoscProbki = br.ReadInt32();
            this.mnoznikKwalifikujacy = br.ReadDouble();
            this.mnoznikKwalifikujacyPlus = br.ReadDouble();
            this.licznoscSzarzy = br.ReadInt32();
            // The stored value is aktPomiarSzarzy + 1 and is read back unchanged, so a restored
            // control continues one position after the one current when saved.
            this.aktPomiarSzarzy = br.ReadInt32();
            this.lastcommand = br.ReadString();
            this.komenda = br.ReadString();
            this.tekstStatystyki = br.ReadString();
            this.mnoznikJednostki = br.ReadDouble();

            // Runs after kontrolaRecord and mnoznikJednostki are read because
            // UstawJednostkeDlaPelne uses both. It restores the control unit for a control
            // interrupted while full packages were expected.
            if (this.lastcommand == "PostawPelne")
                this.UstawJednostkeDlaPelne();

            len = br.ReadInt32();
            this.pomiary = new double[len];
            for (int i = 0; i < this.pomiary.Length; i++)
                this.pomiary[i] = br.ReadDouble();

            len = br.ReadInt32();
            // A zero length means null for taryNNet and taryG, whereas pomiary always comes back
            // as an array, possibly empty.
            if (len == 0)
                this.taryNNet = null;
            else
            {
                this.taryNNet = new double[len];
                for (int i = 0; i < this.taryNNet.Length; i++)
                    this.taryNNet[i] = br.ReadDouble();
            }
            len = br.ReadInt32();
            if (len == 0)
                this.taryG = null;
            else
            {
                this.taryG = new double[len];
                for (int i = 0; i < this.taryG.Length; i++)
                    this.taryG[i] = br.ReadDouble();
            }

            this.Tara = br.ReadDouble();

            byte existsSredniaTara = br.ReadByte();
            DataBase.SredniaTaraKTPNetRecord srednia = null;
            if (existsSredniaTara == 1)
            {
                srednia = new DataBase.SredniaTaraKTPNetRecord();
                srednia.InitializeFromBinaryReader(br);
            }

            // Goes through the virtual property; the base setter ignores the value, so only an
            // overriding class keeps it.
            this.PierwszyStopienKontroli = br.ReadBoolean();
            // This Int32 copy of the state replaces the byte read at the start.
            this.state.FastSwitchTo((EStateKTP)br.ReadInt32());
            this.NrSzarzy = br.ReadInt32();
            this.IloscSzarz = br.ReadInt32();

            if (existsOper == 1)
                this.Oper = oper;
            else
                this.Oper = null;

            // Setting the property refreshes the graphic, and the restored record is also
            // published as the global average-tare report.
            if (existsSredniaTara == 1)
            {
                this.SredniaTaraRecord = srednia;
                G.RaportSrednieTaryKTPNet = this.SredniaTaraRecord;
            }
            else
                this.SredniaTaraRecord = null;

        }



        /// <summary>
        /// Hook for derived state, written after the base layout and before the trailer;
        /// ReadVariables must read back exactly the same bytes.
        /// </summary>
        protected virtual void WriteVariables(BinaryWriter wr)
        {

        }
        /// <summary>
        /// Resizes the weighing and taryG arrays to wazeniaCnt, keeps the leading entries of the
        /// previous arrays, and fills the rest with clones of the template weighing. The snapshot
        /// buffer is recreated at 50000 bytes plus 180 per weighing: 125 weighings give 72500
        /// bytes.
        /// </summary>
        protected void allocateResources(int wazeniaCnt)
        {
            Pue7.DataBase.WazenieRecord[] oldWazenia = wazenia;
            double[] oldTaryG = taryG;

            int len = 50000 + wazeniaCnt * 180;
            // The writer is rebuilt over the new buffer, so later snapshots fill the array that
            // threadFunct writes out.
            _backupBuf = new byte[len];
            _backupWriter = new BinaryWriter(new MemoryStream(_backupBuf, true));
            wazenia = new Pue7.DataBase.WazenieRecord[wazeniaCnt];
            taryG = new double[wazeniaCnt];

            int i = 0;
            if (oldWazenia != null)
            {
                // The copy count is bounded by both old arrays and the new size; shrinking from
                // 200 to 125 keeps entries 0 to 124.
                int cnt = Math.Min(Math.Min(oldWazenia.Length, wazeniaCnt), oldTaryG.Length);
                for (int q = 0; q < cnt; q++)
                {
                    wazenia[q] = oldWazenia[q];
                    taryG[q] = oldTaryG[q];
                }
                i = cnt;
            }
            // The template is taken from G.Wazenie only when none exists; after a reload it is the
            // one read from the file.
            if (_wzorWazenia == null)
                _wzorWazenia = G.Wazenie.Clone();
            for (int q = i; q < wazeniaCnt; q++) //alokacja reszty
            {
                wazenia[q] = _wzorWazenia.Clone();
            }
        }
        /// <summary>
        /// Writes the layout ReadBaseVariables expects: type and state bytes, optional operator,
        /// product, control record, weighings and template, then counters and strings. Measurement
        /// arrays, tare, optional average-tare record, first-stage flag, the state again and the
        /// batch numbers follow. Towar, kontrolaRecord, wazenia, _wzorWazenia and pomiary are used
        /// without checks, and BinaryWriter.Write(string) throws on null, so a snapshot needs an
        /// initialised control; SaveToLastStateFile swallows such exceptions.
        /// </summary>
        private void WriteBaseVariables(BinaryWriter wr)
        {
            int len = this.wazenia.Length;



            // The first byte is the product's control type, which CheckLastStateFile returns
            // before the object is built.
            DataBase.ETypKontroliKTP typKontroli = this.Towar.trybKtp;
            wr.Write((byte)typKontroli);
            wr.Write((byte)this.state.State);

            // Presence flags of 1 or 0 come before the optional operator and average-tare records.
            wr.Write((byte)((this.Oper == null) ? 0 : 1));
            if (this.Oper != null)
                this.Oper.WriteToBinaryWriter(wr);
            this.Towar.WriteToBinaryWriter(wr);

            this.kontrolaRecord.WriteToBinaryWriter(wr);

            wr.Write(len);
            for (int i = 0; i < len; i++)
                this.wazenia[i].WriteToBinaryWriter(wr);
            _wzorWazenia.WriteToBinaryWriter(wr);

            wr.Write(this.licznoscProbki);
            wr.Write(this.mnoznikKwalifikujacy);
            wr.Write(this.mnoznikKwalifikujacyPlus);
            wr.Write(this.licznoscSzarzy);
            // Stored one ahead of the value in memory; ReadBaseVariables does not subtract it.
            wr.Write(this.aktPomiarSzarzy + 1);
            wr.Write(this.lastcommand);
            wr.Write(this.komenda);
            wr.Write(this.tekstStatystyki);
            wr.Write(this.mnoznikJednostki);

            wr.Write(this.pomiary.Length);
            for (int i = 0; i < this.pomiary.Length; i++)
                wr.Write(this.pomiary[i]);

            if (taryNNet == null)
                wr.Write(0);
            else
            {
                wr.Write(this.taryNNet.Length);
                for (int i = 0; i < this.taryNNet.Length; i++)
                    wr.Write(this.taryNNet[i]);
            }
            if (this.taryG == null)
                wr.Write(0);
            else
            {
                wr.Write(this.taryG.Length);
                for (int i = 0; i < this.taryG.Length; i++)
                    wr.Write(this.taryG[i]);
            }

            wr.Write(this.Tara);

            wr.Write((byte)((this.SredniaTaraRecord == null) ? 0 : 1));
            if (this.SredniaTaraRecord != null)
                this.SredniaTaraRecord.WriteToBinaryWriter(wr);

            wr.Write(this.PierwszyStopienKontroli);

            wr.Write((int)this.state.State);
            wr.Write(this.NrSzarzy);
            wr.Write(this.IloscSzarz);
        }

        public string GetTextData()
        {
            return this.komenda + "\r\n" + this.tekstStatystyki;
        }

        /// <summary>
        /// Any state other than Postoj, including Podsumowanie, counts as running.
        /// </summary>
        public bool InProcess()
        {
            return this.state.State != EStateKTP.Postoj;
        }
        /// <summary>
        /// Condition of the Stop transition during weighing. On OK it saves the control as
        /// ErrorInterrupted and returns true so PrzerwijKontrole runs; on Cancel nothing is saved.
        /// </summary>
        private bool CzyPrzerwacKontrole()
        {
            if (Pue7MessageBox.Show(Etxt.askCzyPrzerwacKontrole, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                ZapiszKontrole(EStatusKontroliKTPNet.ErrorInterrupted);
                return true;
            }
            return false;
        }
        private bool ZapiszPrzedAwaria()
        {
            ZapiszKontrole(EStatusKontroliKTPNet.ErrorInterrupted);
            return true;
        }
        /// <summary>
        /// Restores the scale after any stop. The unit goes back to the calibration unit, and the
        /// virtual tare is cleared, as is the platform tare unless ForceBrutto is set in the first
        /// KtpNet entry. Platform and unit changes are enabled again and tarring is permitted. It
        /// also shows the start prompt, clears the statistics text and the global control report,
        /// and turns average-tare mode off.
        /// </summary>
        private void PrzerwijKontrole()
        {
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(MassDisplay.ActivePlatformGlobal.CalibrUnit);
            WorkModeKTPNet.Instance.SetVirtualTare(0);
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                MassDisplay.ActivePlatformGlobal.SetTare(0);

            this.Tara = 0;
            MassDisplay.AllowGlobalPlatformChanging = true;
            MassDisplay.AllowGlobalUnitChanging = true;
            this.mode.PermitTarringZeroing = true;
            this.PokazPolecenieRozpocznijKontrole();
            this.tekstStatystyki = "";
            G.RaportKontroliKTPNet = null;
            this.wyznaczanaSredniaTara = false;

            Parameters.forceParametersChanged();
        }

        /// <summary>
        /// A reading passes only when it is stable and its calibrated net mass is above 0; an empty
        /// pan or a negative reading after tare fails.
        /// </summary>
        private bool CzyWazeniePoprawne()
        {
              return this.meas.IsStab && this.meas.Mass.NetCal.Value > 0; 
        }
        /// <summary>
        /// Both default to the common check; overrides replace the condition used by the
        /// DodajWazenie transitions.
        /// </summary>
        protected virtual bool CzyMasaPustePoprawna()
        {
            return CzyWazeniePoprawne();
        }
        protected virtual bool CzyMasaPelnePoprawna()
        {
            return CzyWazeniePoprawne();
        }

        /// <summary>
        /// The base class has a single stage: reading gives true and writing is ignored, so prompts
        /// use first-stage counters unless a derived class overrides this.
        /// </summary>
        protected virtual bool PierwszyStopienKontroli { get { return true; } set { } }


        /// <summary>
        /// Runs the start checks in order and stops at the first failure with a message. Every
        /// weighing module must be calibrated in grams, the operator must have Oper permission and
        /// a product must be selected. A batch number must be entered now or already present, and
        /// the lot size (statutory) or sample size (internal) must be non-zero. It then forces the
        /// configured platform, zeroes it, and returns true only if zeroing succeeds and ShowInfo
        /// is confirmed.
        /// </summary>
        protected virtual bool CzyMoznaRozpoczacKontrole()
        {
            Pue7Device device = Pue7Device.Instance;
            int cnt = device.WeighingModuleCount;
            for (int i = 0; i < cnt; i++)
            {
                if (device[i].CalibrUnit != Pue7.MultiDeviceCommunication.Unit.g)
                {
                    device.Beep(new ushort[] { 200, 200, 200 });
                    Pue7MessageBox.Show(Etxt.msgError, Etxt.msgWagaNieprawidłowoWykalibrowana, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                    return false;
                }
            }

            if ((this.oper == null) || (!G.CheckPermission(Pue7.DataBase.EPermission.Oper)))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return false;
            }
            if (this.Towar == null)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWybranoTowaru), 3000);
                return false;
            }
            else
            {
                if (Config.KtpNet[0].PytajONrPartii == ENoYes.Yes)
                {
                    // Edits the batch number in place in this control's config entry; cancelling
                    // the editor aborts the start.
                    if (FormEdit.EditText(Etxt.paramNumerPartii, ref Config.KtpNet[IndexKontroli]
.NumerPartii, true, 30) != DialogResult.OK)
                        return false;
                }
                else
                {
                    if (Config.KtpNet[IndexKontroli].NumerPartii.Length == 0)
                    {
                        Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWpisanoNumeruPartii), 3000);
                        return false;
                    }
                }

                // Which count is required depends on the control type: lot size for statutory
                // controls, sample size for internal ones.
                if (this.Towar.LicznoscPartii == 0 && Towar.KontrolaWewnetrzna == ENoYes.No)
                {
                    Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWpisanoLicznosciPartii), 3000);
                    return false;
                }
                if (this.Towar.LicznoscProbki == 0 && Towar.KontrolaWewnetrzna == ENoYes.Yes)
                {
                    Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWpisanoLicznosciProbki), 3000);
                    return false;
                }

                // The configured platform is selected before zeroing, so the zero check runs on
                // the platform the control will use.
                MassDisplay.ActiveDisplay.ForceChangePlatform((byte)Config.KtpNet[IndexKontroli].PlatformaKontroli);
                if (MassDisplay.ActivePlatformGlobal != null)
                {
                    if (MassDisplay.ActivePlatformGlobal.ZeroingAndCheck() == EZerTarStatus.OK
                        && ShowInfo(true))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same calibration and product checks as a control start, but it requires Admin permission
        /// and asks for no batch number or counts; confirmation comes from ShowInfoSredniaTara.
        /// </summary>
        protected virtual bool CzyMoznaRozpoczacSredniaTare()
        {
            Pue7Device device = Pue7Device.Instance;
            int cnt = device.WeighingModuleCount;
            for (int i = 0; i < cnt; i++)
            {
                if (device[i].CalibrUnit != Pue7.MultiDeviceCommunication.Unit.g)
                {
                    device.Beep(new ushort[] { 200, 200, 200 });
                    Pue7MessageBox.Show(Etxt.msgError, Etxt.msgWagaNieprawidłowoWykalibrowana, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                    return false;
                }
            }
            var wormkekt = WorkModeKTPNet.Instance;
            wormkekt.GetAktywnySubMod();
            if ((this.oper == null) || (!G.CheckPermission(Pue7.DataBase.EPermission.Admin)))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
                return false;
            }
            if (this.Towar == null)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWybranoTowaru), 3000);
                return false;
            }
            else
            {
                MassDisplay.ActiveDisplay.ForceChangePlatform((byte)Config.KtpNet[IndexKontroli].PlatformaKontroli);
                if (MassDisplay.ActivePlatformGlobal != null)
                {
                    if (MassDisplay.ActivePlatformGlobal.ZeroingAndCheck() == EZerTarStatus.OK
                        && ShowInfoSredniaTara(true))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Builds a summary of control type, mode, product, nominal quantity, batch number, lot or
        /// sample size, tare or batch size, and density for millilitre products, then shows it.
        /// During a running control with no measurements yet, an OK-only box comes first, and OK
        /// there returns false. Otherwise the OK/Cancel box decides, OK giving true; at a start the
        /// state is Postoj, so only that box appears.
        /// </summary>
        public bool ShowInfo(bool startKontroli)
        {
            StringBuilder sb = new StringBuilder(512);

            if (this.Towar.KontrolaWewnetrzna == ENoYes.Yes)
            {
                sb.Append(Txt.Get(Etxt.uniwTyp) + ": " + Txt.Get(Etxt.paramKontrolaWewnetrzna));
                sb.Append("\r\n");
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwTyp) + ": " + Txt.Get(Etxt.paramKontrolaUstawowa));
                sb.Append("\r\n");
            }

            Pue7Device device = Pue7Device.Instance;

            string mode = "";
            // A control type not listed here leaves the mode line empty.
            switch (this.Towar.trybKtp)
            {
                case Pue7.DataBase.ETypKontroliKTP.NieniszczPustePelne: mode = Txt.Get(Etxt.enumNieniszczPustePelne); break;
                case Pue7.DataBase.ETypKontroliKTP.NieniszczSredniaTara: mode = Txt.Get(Etxt.enumNieniszczSredniaTara); break;
                case Pue7.DataBase.ETypKontroliKTP.NiszczPelnePuste: mode = Txt.Get(Etxt.enumNiszczPelnePuste); break;
                case Pue7.DataBase.ETypKontroliKTP.NiszczPustePelne: mode = Txt.Get(Etxt.enumNiszczPustePelne); break;
            }
            sb.Append(mode);
            sb.Append("\r\n");

            sb.Append(Txt.Get(Etxt.enumTowar) + ": " + Towar.Name);
            sb.Append("\r\n");
            sb.Append("Qn: " + this.Towar.masa + " " + this.Towar.unitKtp.ToString());
            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.paramNumerPartii) + ": " + Config.KtpNet[IndexKontroli].NumerPartii);
            sb.Append("\r\n");
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                sb.Append(Txt.Get(Etxt.paramLicznoscPartii) + ": " + Towar.LicznoscPartii);
                sb.Append("\r\n");
            }
            else
            {
                sb.Append(Txt.Get(Etxt.paramLicznoscProbki) + ": " + Towar.LicznoscProbki);
                sb.Append("\r\n");
            }
            // The non-destructive empty-then-full mode shows the product tare in the first
            // module's calibration unit; every other mode shows the batch size.
            if (Towar.trybKtp == Pue7.DataBase.ETypKontroliKTP.NieniszczPustePelne)
            {
                sb.Append(Txt.Get(Etxt.uniwTara) + ": " + Towar.tara + " " + device[0].CalibrUnit.ToString());
                sb.Append("\r\n");
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwSzarza) + ": " + Towar.szarza);
                sb.Append("\r\n");
            }

            if (Towar.unitKtp == Pue7.DataBase.EUnitKTP.ml)
            {
                sb.Append(Txt.Get(Etxt.uniwGestosc) + ": " + Towar.gestosc);
                sb.Append("\r\n");
            }

            if (startKontroli)
            {
                sb.Append(Txt.Get(Etxt.msgRozpocznijKontrole));
                sb.Append("\r\n");
            }
            else
            {
                // When called during a control, the question about showing measurements is added
                // only if some were already taken.
                if (this.InProcess() && this.KontrolaRecord != null && this.KontrolaRecord.liczbaPomiarow != 0)
                {
                    sb.Append(Txt.Get(Etxt.msgKTPNetPokazacPomiary));
                    sb.Append("\r\n");
                }
            }
            if (this.InProcess() && this.KontrolaRecord != null && this.KontrolaRecord.liczbaPomiarow == 0)
            {
                if (Pue7MessageBox.Show(WorkModeKTPNet.Instance.AdditionalName, sb.ToString(), MessageBoxButtons.OK,
                                                            EControlSize.Large) == DialogResult.OK)
                {
                    return false;
                }
            }
            if (Pue7MessageBox.Show(WorkModeKTPNet.Instance.AdditionalName, sb.ToString(), MessageBoxButtons.OKCancel,
                                                            EControlSize.Large) == DialogResult.OK)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Same dialog rules as ShowInfo, but it lists package count and tare instead of mode,
        /// batch number and counts.
        /// </summary>
        public bool ShowInfoSredniaTara(bool startKontroli)
        {
            StringBuilder sb = new StringBuilder(512);

            sb.Append(Txt.Get(Etxt.uniwTyp) + ": " + Txt.Get(Etxt.paramCzyWyznaczacSredniaTare));
            sb.Append("\r\n");


            Pue7Device device = Pue7Device.Instance;
            
            sb.Append(Txt.Get(Etxt.enumTowar) + ": " + Towar.Name);
            sb.Append("\r\n");
            sb.Append("Qn: " + this.Towar.masa + " " + this.Towar.unitKtp.ToString());
            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.paramKTPNetIloscOpakowan) + ": " + Towar.PackageCount);
            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.uniwTara) + ": " + Towar.tara + " " + device[0].CalibrUnit.ToString());
            sb.Append("\r\n");
            if (startKontroli)
            {
                sb.Append(Txt.Get(Etxt.msgRozpocznijKontrole));
                sb.Append("\r\n");
            }
            else
            {
                if (this.InProcess() && this.KontrolaRecord != null && this.KontrolaRecord.liczbaPomiarow != 0)
                {
                    sb.Append(Txt.Get(Etxt.msgKTPNetPokazacPomiary));
                    sb.Append("\r\n");
                }
            }

            if (this.InProcess() && this.KontrolaRecord != null && this.KontrolaRecord.liczbaPomiarow == 0)
            {
                if (Pue7MessageBox.Show(WorkModeKTPNet.Instance.AdditionalName, sb.ToString(), MessageBoxButtons.OK,
                                                            EControlSize.Large) == DialogResult.OK)
                {
                    return false;
                }
            }

            if (Pue7MessageBox.Show(WorkModeKTPNet.Instance.AdditionalName, sb.ToString(), MessageBoxButtons.OKCancel,
                                                            EControlSize.Large) == DialogResult.OK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Completes the weighing in slot liczbaPomiarow, whose mass must already be set, and
        /// stores its net mass in pomiary. It updates count, min, max, sum, mean, standard
        /// deviation and average limits, then classifies the weighing against the average and T1
        /// limits. Afterwards it repaints the graph, rebuilds the statistics text, recomputes the
        /// control status and takes a snapshot. liczbaPomiarow must be below wazenia.Length.
        /// </summary>
        protected virtual void DodajWazenie()
        {
            DataBase.WazenieRecord saw = this.wazenia[this.kontrolaRecord.liczbaPomiarow];
            saw.time = DateTime.Now;
            // With a serial-number pattern configured, G.Wazenie's number text is regenerated
            // first and then assigned to this weighing.
            if (Config.Global.WzorzecNumeruSerii != string.Empty)
            {
                G.Wazenie.NrSerii.Text = Var.Format(Config.Global.WzorzecNumeruSerii);
            }
            saw.NrSerii = G.Wazenie.NrSerii;
            saw.NrPartii = this.kontrolaRecord.name;
            saw.Precision = (byte)GetPrecision(saw.Mass.Tare);
            saw.KTPNetPierwszyStopienKontroli = PierwszyStopienKontroli;
            // LicznikZ is 1-based: the first weighing gets 1.
            saw.LicznikZ = this.kontrolaRecord.liczbaPomiarow + 1;

            this.pomiary[this.kontrolaRecord.liczbaPomiarow] = saw.Mass.NetAct.Value;
            this.kontrolaRecord.liczbaPomiarow += 1;
            this.kontrolaRecord.towarTara = this.Towar.tara;

            // The first weighing sets both min and max; later ones only widen the range.
            if (this.kontrolaRecord.liczbaPomiarow <= 1)
            {
                this.kontrolaRecord.min = this.kontrolaRecord.max = saw.Mass.NetAct.Value;
            }
            else
            {
                if (saw.Mass.NetAct.Value > this.kontrolaRecord.max)
                    this.kontrolaRecord.max = saw.Mass.NetAct.Value;

                if (saw.Mass.NetAct.Value < this.kontrolaRecord.min)
                    this.kontrolaRecord.min = saw.Mass.NetAct.Value;
            }

            DataBase.EStatusWazenieKTPNet statusWazenia = DataBase.EStatusWazenieKTPNet.OK;


            this.kontrolaRecord.suma += saw.Mass.NetAct.Value;
            this.kontrolaRecord.srednia = this.kontrolaRecord.suma / this.kontrolaRecord.liczbaPomiarow;

            // The deviation is recomputed over all weighings each time. It divides by n when n
            // equals the lot size and by n - 1 otherwise. For 10 and 12 the mean is 11 and the
            // squared deviations add to 2, so with a larger lot the result is sqrt(2/1) ≈ 1.414.
            if (this.kontrolaRecord.liczbaPomiarow >= 2)
            {
                double suma = 0;
                for (int i = 0; i < this.kontrolaRecord.liczbaPomiarow; i++)
                {
                    double temp = this.kontrolaRecord.srednia - wazenia[i].Mass.NetAct.Value;
                    temp = temp * temp;
                    suma += temp;
                }
                suma = suma / ((kontrolaRecord.liczbaPomiarow == kontrolaRecord.licznoscPartii) ? kontrolaRecord.liczbaPomiarow : (kontrolaRecord.liczbaPomiarow - 1));
                this.kontrolaRecord.odchStand = Math.Sqrt(suma);
            }

            // Statutory controls have only a lower limit: nominal minus multiplier times
            // deviation, so 500 with multiplier 0.5 and deviation 2 gives 499. Internal controls
            // either use that formula plus an upper limit, where a zero multiplier gives a 0
            // limit, or take the product's fixed limits.
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                this.kontrolaRecord.grSredniej = Towar.masa - this.mnoznikKwalifikujacy * this.kontrolaRecord.odchStand;
            }
            else
            {
                if (Towar.WyliczanieSredniej == ESrednia.wyliczanaZwk)
                {
                    this.kontrolaRecord.grSredniej = this.mnoznikKwalifikujacy==0 ? 0 : Towar.masa - this.mnoznikKwalifikujacy * this.kontrolaRecord.odchStand;
                    this.kontrolaRecord.grSredniejPlus = this.mnoznikKwalifikujacyPlus==0 ? 0 : Towar.masa + this.mnoznikKwalifikujacyPlus * this.kontrolaRecord.odchStand;
                }
                else
                {
                    this.kontrolaRecord.grSredniej = Towar.AverageMin;
                    this.kontrolaRecord.grSredniejPlus = Towar.AverageMax;
                }
            }

            // Average errors are checked first and may be overwritten. A 2T1 hit replaces them, a
            // lower T1 hit adds its flags to them, and an upper T1 hit replaces them. A limit of 0
            // disables its check.
            if (this.kontrolaRecord.grSredniej > saw.Mass.NetAct.Value && this.kontrolaRecord.grSredniej != 0)
            {
                statusWazenia = DataBase.EStatusWazenieKTPNet.ErrorAvg;
            }
            else
                if (Towar.KontrolaWewnetrzna == ENoYes.Yes && this.kontrolaRecord.grSredniejPlus < saw.Mass.NetAct.Value && this.kontrolaRecord.grSredniejPlus != 0)
            {
                statusWazenia = DataBase.EStatusWazenieKTPNet.ErrorAvgPlus;
            }
            // With nominal 500 and T1 15, a reading of 465 is below 470 and counts as 2T1 only. A
            // reading of 480 is below 485 but not below 470, so it counts as T1. No reading
            // increments both counters.
            if (saw.Mass.NetAct.Value < Towar.masa - 2 * kontrolaRecord.T1 && this.kontrolaRecord.T1 != 0)
            {
                this.kontrolaRecord.liczba2T1++;
                statusWazenia = DataBase.EStatusWazenieKTPNet.ErrorT2;
            }
            else if (Towar.KontrolaWewnetrzna == ENoYes.Yes && saw.Mass.NetAct.Value > Towar.masa + 2 * kontrolaRecord.T1Plus && this.kontrolaRecord.T1Plus != 0)
            {
                this.kontrolaRecord.liczba2T1Plus++;
                statusWazenia = Pue7.DataBase.EStatusWazenieKTPNet.ErrorT2Plus;
            }
            else 
            {
                if (saw.Mass.NetAct.Value < Towar.masa - kontrolaRecord.T1 && this.kontrolaRecord.T1 != 0)
                {
                    this.kontrolaRecord.liczbaT1++;
                    statusWazenia |= DataBase.EStatusWazenieKTPNet.ErrorT1 | DataBase.EStatusWazenieKTPNet.ErrorT1Rs;
                }
                else
                    if (Towar.KontrolaWewnetrzna == ENoYes.Yes && saw.Mass.NetAct.Value > Towar.masa + kontrolaRecord.T1Plus && this.kontrolaRecord.T1Plus != 0)
                    {
                        this.kontrolaRecord.liczbaT1Plus++;
                        statusWazenia = Pue7.DataBase.EStatusWazenieKTPNet.ErrorT1Plus;
                    }
            } 

            saw.KTPNetStatus = statusWazenia;

            // The graph gets the status of the global control report, or of the average-tare
            // report if there is none; in average-tare graph mode it gets OK.
            Pue7.Pue7Utils.BaseGraph graph = FormBase.Instance.getGraph();
            if (graph is Pue7.Pue7Utils.KTPNetGraph)
            {
                DataBase.EStatusKontroliKTPNet S = Pue7.DataBase.EStatusKontroliKTPNet.OK;
                if (!(graph as Pue7.Pue7Utils.KTPNetGraph).SredniaTara)
                {
                    if (G.RaportKontroliKTPNet != null)
                        S = G.RaportKontroliKTPNet.status;
                    else
                        if (G.RaportSrednieTaryKTPNet != null)
                            S = G.RaportSrednieTaryKTPNet.status;
                }
                (graph as Pue7.Pue7Utils.KTPNetGraph).repaint(this.kontrolaRecord.liczbaPomiarow, S);
            }
            WyswietlBiezacaStatystyke();

            CheckStatus(); //sprawdzamy i aktualizujemy flagi statusu kontroli - zalezne od aktualnie przekroczonego parametru

            FormBase.Instance.RefreshKTPNetGraphic(true);

            // The snapshot is taken after status and statistics are updated, so a reload restores
            // them together with the new measurement.
            SaveToLastStateFile();
            #region EWIDENCJA
            WorkModeEwidencja.ShowSaveInfo();
            #endregion
        }
        /// <summary>
        /// For statutory controls T1 follows a piecewise rule on the nominal quantity. Bands up to
        /// 50, 100, 200, 300, 500, 1000, 10000 and 15000 alternate between a factor of the quantity
        /// and a fixed value, and a factor applies above that. Up to 1000 the result is rounded up
        /// to 0.1, above that to a whole number: 40 gives 3.6, 150 gives 6.75 rounded to 6.8, 2000
        /// gives 30. Internal controls take T1 and T1Plus from the product.
        /// </summary>
        protected virtual void ObliczDopuszczalnyBladT1()
        {
            double m = Towar.masa;
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                double dopuszczalnyBladT1;
                if (m <= 50)
                    dopuszczalnyBladT1 = m * 0.09;
                else if (m <= 100)
                    dopuszczalnyBladT1 = 4.5;
                else if (m <= 200)
                    dopuszczalnyBladT1 = m * 0.045;
                else if (m <= 300)
                    dopuszczalnyBladT1 = 9;
                else if (m <= 500)
                    dopuszczalnyBladT1 = m * 0.03;
                else if (m <= 1000)
                    dopuszczalnyBladT1 = 15;
                else if (m <= 10000)
                    dopuszczalnyBladT1 = m * 0.015;
                else if (m <= 15000)
                    dopuszczalnyBladT1 = 150;
                else
                    dopuszczalnyBladT1 = m * 0.009999999776482582;
                if (m <= 1000)
                {
                    dopuszczalnyBladT1 = (Math.Ceiling(dopuszczalnyBladT1 * 10.0) / 10.0);
                }
                else
                {
                    dopuszczalnyBladT1 = (Math.Ceiling(dopuszczalnyBladT1));
                }
                this.kontrolaRecord.T1 = dopuszczalnyBladT1;
            }
            else
            {
                this.kontrolaRecord.T1 = this.Towar.T1Min;
                this.kontrolaRecord.T1Plus = this.Towar.T1Max;
            }
        }

        /// <summary>
        /// Builds the text kept in tekstStatystyki: measurement count against sample size with the
        /// nominal mass, and the mean and average limits once a measurement exists. Then come the
        /// T1 and 2T1 counters against their disqualifying counts, and finally the deviation and
        /// the overall result. The {0,-15} and {0,-13} formats pad fields to fixed columns, and
        /// blanks replace the deviation before two measurements.
        /// </summary>
        protected virtual void WyswietlBiezacaStatystyke()
        {
            StringBuilder sb = new StringBuilder(256);
            sb.Append(string.Format("{0,-15}", string.Format("P: {0}/{1}"
                , this.kontrolaRecord.liczbaPomiarow, this.licznoscProbki)));
            sb.Append(string.Format("NM={0}", Towar.masa));
            sb.Append("\r\n");
            if (this.kontrolaRecord.liczbaPomiarow >= 1)
            {
                sb.Append(string.Format("X={0,-13}", this.kontrolaRecord.srednia));
                if (Towar.KontrolaWewnetrzna == ENoYes.No)
                    sb.Append(string.Format("DX={0}", this.kontrolaRecord.grSredniej));
                else
                {
                    sb.Append(string.Format("DX- ={0,-13}", this.kontrolaRecord.grSredniej));
                    sb.Append(string.Format("DX+ ={0}", this.kontrolaRecord.grSredniejPlus));
                }
            }
            sb.Append("\r\n");
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                sb.Append(string.Format("{0,-15}", string.Format("T1 ({0}) {1}/{2}"
                    , this.kontrolaRecord.T1, this.kontrolaRecord.liczbaT1, this.kontrolaRecord.liczbaDyskwalifikujacaT1)));
                // For statutory controls the allowed 2T1 count is always shown as /1.
                sb.Append(string.Format("2T1 ({0}) {1}/1"
                    , this.kontrolaRecord.T1 * 2, this.kontrolaRecord.liczba2T1));
                sb.Append("\r\n");
            }
            else
            {
                sb.Append(string.Format("{0,-15}", string.Format("T1- ({0}) {1}/{2}"
                    , this.kontrolaRecord.T1, this.kontrolaRecord.liczbaT1, this.kontrolaRecord.liczbaDyskwalifikujacaT1)));
                sb.Append(string.Format("{0,-15}", string.Format("T1+ ({0}) {1}/{2}"
                    , this.kontrolaRecord.T1Plus, this.kontrolaRecord.liczbaT1Plus, this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus)));
                sb.Append("\r\n");
                sb.Append(string.Format("2T1- ({0}) {1}/{2}"
                    , this.kontrolaRecord.T1 * 2, this.kontrolaRecord.liczba2T1, this.kontrolaRecord.liczbaDyskwalifikujaca2T1));
                sb.Append(string.Format("  2T1+ ({0}) {1}/{2}"
                    , this.kontrolaRecord.T1Plus * 2, this.kontrolaRecord.liczba2T1Plus, this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus));
                sb.Append("\r\n");
            }
            sb.Append(this.kontrolaRecord.liczbaPomiarow >= 2 ? string.Format("S={0,-13}", this.kontrolaRecord.odchStand) : "               ");
            if (this.kontrolaRecord.liczbaPomiarow >= 1)
            {
                sb.Append(Txt.Get(Etxt.uniwWynik));
                sb.Append(": ");

                // The result is negative once a disqualifying count is reached or the mean is
                // below the lower limit. For internal controls it is also negative on the upper
                // counters or a mean above the upper limit.
                if (this.kontrolaRecord.liczbaT1 >= this.kontrolaRecord.liczbaDyskwalifikujacaT1 || this.kontrolaRecord.liczba2T1 >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1
                    || kontrolaRecord.srednia < kontrolaRecord.grSredniej)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                }
                else
                {
                    if (Towar.KontrolaWewnetrzna == ENoYes.Yes &&
                        (this.kontrolaRecord.liczbaT1Plus >= this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus || this.kontrolaRecord.liczba2T1Plus >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus
                    || kontrolaRecord.srednia > kontrolaRecord.grSredniejPlus))
                    {
                        sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    }
                    else
                        sb.Append(Txt.Get(Etxt.uniwPozytywny));
                }
            }
            sb.Append("\r\n");
            this.tekstStatystyki = sb.ToString();
        }
        /// <summary>
        /// Recomputes status and warning flags from scratch after every weighing, ignoring any
        /// threshold or limit that is 0. A status flag is set when a counter reaches its
        /// disqualifying count, or for ErrorT1Rs exceeds the qualifying count; a warning is set
        /// when it is exactly one below. With a disqualifying T1 count of 3, two hits give
        /// WarningT1 and three give ErrorT1Ds. Upper flags are evaluated only for internal
        /// controls.
        /// </summary>
        private void CheckStatus()
        {
            DataBase.EStatusKontroliKTPNet stat = DataBase.EStatusKontroliKTPNet.OK;
            if (this.kontrolaRecord.liczbaT1 >= this.kontrolaRecord.liczbaDyskwalifikujacaT1
                && this.kontrolaRecord.liczbaDyskwalifikujacaT1 != 0)
            {
                stat |= DataBase.EStatusKontroliKTPNet.ErrorT1Ds;
            }

            if (this.kontrolaRecord.liczbaT1 > this.kontrolaRecord.liczbaKwalifikujacaT1
                && this.kontrolaRecord.liczbaKwalifikujacaT1 != 0)
            {
                stat |= DataBase.EStatusKontroliKTPNet.ErrorT1Rs;
            }

            if (this.kontrolaRecord.liczba2T1 >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1
                && this.kontrolaRecord.liczbaDyskwalifikujaca2T1 != 0)
            {
                stat |= DataBase.EStatusKontroliKTPNet.Error2T1;
            }

            if (kontrolaRecord.srednia < kontrolaRecord.grSredniej && kontrolaRecord.grSredniej != 0)
            {
                stat |= DataBase.EStatusKontroliKTPNet.ErrorAverage;
            }
            if (Towar.KontrolaWewnetrzna == ENoYes.Yes)
            {
                if (this.kontrolaRecord.liczbaT1Plus >= this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus
                    && this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus != 0)
                {
                    stat |= DataBase.EStatusKontroliKTPNet.ErrorT1PlusDs;
                }

                if (this.kontrolaRecord.liczba2T1Plus >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus
                    && this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus != 0)
                {
                    stat |= DataBase.EStatusKontroliKTPNet.Error2T1Plus;
                }

                if (kontrolaRecord.srednia > kontrolaRecord.grSredniejPlus && kontrolaRecord.grSredniejPlus != 0)
                {
                    stat |= DataBase.EStatusKontroliKTPNet.ErrorAveragePlus;
                }
            }
            this.kontrolaRecord.status = stat;

            DataBase.EWarningStatusKTPNet warningStat = DataBase.EWarningStatusKTPNet.OK;
            // The test on count minus 1 being non-zero means a disqualifying count of 1 never
            // warns, because the first hit already sets the error flag.
            if (this.kontrolaRecord.liczbaT1 == this.kontrolaRecord.liczbaDyskwalifikujacaT1 - 1
                && this.kontrolaRecord.liczbaDyskwalifikujacaT1 - 1 != 0)
            {
                warningStat |= DataBase.EWarningStatusKTPNet.WarningT1;
            }

            if (this.kontrolaRecord.liczba2T1 == this.kontrolaRecord.liczbaDyskwalifikujaca2T1 - 1
                && this.kontrolaRecord.liczbaDyskwalifikujaca2T1 - 1 != 0)
            {
                warningStat |= DataBase.EWarningStatusKTPNet.Warning2T1;
            }

            // A mean below the lower limit sets both the ErrorAverage status above and this
            // warning.
            if (kontrolaRecord.srednia < kontrolaRecord.grSredniej && kontrolaRecord.grSredniej != 0)
            {
                warningStat |= DataBase.EWarningStatusKTPNet.WarningAverage;
            }
            if (Towar.KontrolaWewnetrzna == ENoYes.Yes)
            {
                if (this.kontrolaRecord.liczbaT1Plus == this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus - 1
                    && this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus - 1 != 0)
                {
                    warningStat |= DataBase.EWarningStatusKTPNet.WarningT1Plus;
                }

                if (this.kontrolaRecord.liczba2T1Plus == this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus - 1
                    && this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus - 1 != 0)
                {
                    warningStat |= DataBase.EWarningStatusKTPNet.Warning2T1Plus;
                }

                if (kontrolaRecord.srednia > kontrolaRecord.grSredniejPlus && kontrolaRecord.grSredniejPlus != 0)
                {
                    warningStat |= DataBase.EWarningStatusKTPNet.WarningAveragePlus;
                }
            }
            this.kontrolaRecord.warningStatus = warningStat;
        }

        /// <summary>
        /// Prepares a fresh record. It saves the configuration, resets batch numbering and locks
        /// unit changes and tarring. It then publishes a new KontrolaKtpNetRecord as the global
        /// control report and fills it from the product and this control's config entry.
        /// </summary>
        protected virtual void InicjalizujSredniaTare()
        {
            
            Config.Save();
            NrSzarzy = 1;
            this.wyznaczanaSredniaTara = false;
            FormBase.Instance.KTPNetGraphicSetSredniaTaraMode(this.wyznaczanaSredniaTara);

            MassDisplay.AllowGlobalUnitChanging = false;
            this.mode.PermitTarring = false;

            this.kontrolaRecord = new DataBase.KontrolaKtpNetRecord();
            G.RaportKontroliKTPNet = this.kontrolaRecord;

            this.kontrolaRecord.indexPlatformy = (byte)Config.KtpNet[IndexKontroli].PlatformaKontroli;
            this.kontrolaRecord.idOper = this.Oper.id;
            this.kontrolaRecord.typKontroli = this.Towar.trybKtp;
            this.kontrolaRecord.KontrolaWewnetrzna = this.Towar.KontrolaWewnetrzna;
            this.kontrolaRecord.ilosc = this.Towar.masa;
            this.kontrolaRecord.idTowar = this.Towar.id;
            this.kontrolaRecord.gestoscTowaru = this.Towar.gestosc;
            // idOper is set again here from G.Wazenie, replacing the operator id set a few lines
            // above.
            this.kontrolaRecord.idOper = G.Wazenie.idOper;
            this.kontrolaRecord.licznoscPartii = Towar.LicznoscPartii;

            this.kontrolaRecord.name.Text = Config.KtpNet[IndexKontroli].NumerPartii;
            // A configured batch-number pattern overrides the number taken from the config entry.
            if (Config.Global.WzorzecNumeruPartii != string.Empty)
            {
                this.kontrolaRecord.name.Text = Var.Format(Config.Global.WzorzecNumeruPartii);
            }
            this.kontrolaRecord.TimeStart = DateTime.Now;

            // Gram products use factor 1; millilitre products get a factor derived from the
            // product density.
            if (this.Towar.unitKtp == DataBase.EUnitKTP.g)
            {
                this.kontrolaRecord.unit = Unit.g;
                this.mnoznikJednostki = 1;
            }
            else
            {
                this.kontrolaRecord.unit = Unit.ml;
                this.mnoznikJednostki = 0.9998499751091003 / (Towar.gestosc - 0.0012000000569969416);
            }

            // The sample size from ObliczLicznoscProbki sizes the buffers, then the qualifiers and
            // T1 fill the limits that the statistics text and graph read.
            this.ObliczLicznoscProbki();

            int ln = kontrolaRecord.LiczbaPomiarowDoWykonania;
            int tmp = ln;


            if (this.kontrolaRecord.KontrolaWewnetrzna == ENoYes.No)
            {
                // Statutory controls get a measurement buffer twice the required count: 125
                // weighings give 250 entries in pomiary, while wazenia holds 125.
                tmp *= 2;
            }

            this.allocateResources(ln);

            this.pomiary = new double[tmp];

            this.ObliczKwalifikatory();
            this.ObliczDopuszczalnyBladT1();

            WyswietlBiezacaStatystyke();

            this.InicjalizujWykres();

            this.mode.HideGraphShowText();
            FormBase.Instance.RefreshKTPNetGraphic(true);
            // A zero batch size is replaced by 1 on the product itself. IloscSzarz is then the
            // sample size divided by the batch size, rounded up: 50 with batches of 8 gives 6,
            // plus 1 for the remainder, so 7.
            if (Towar.szarza == 0)
                Towar.szarza = 1;
            IloscSzarz = Towar.szarza == 0 ? 0 : (LicznoscProbki / Towar.szarza) + ((LicznoscProbki % Towar.szarza) > 0 ? 1 : 0);
        }
        /// <summary>
        /// Action of the Start transition, run after CzyMoznaRozpoczacKontrole passed, so Oper and
        /// Towar are set. Its body is the same as InicjalizujSredniaTare line for line.
        /// </summary>
        protected virtual void InicjalizujKontrole()
        {
            Config.Save();
            NrSzarzy = 1;
            this.wyznaczanaSredniaTara = false;
            FormBase.Instance.KTPNetGraphicSetSredniaTaraMode(this.wyznaczanaSredniaTara);

            MassDisplay.AllowGlobalUnitChanging = false;
            this.mode.PermitTarring = false;

            this.kontrolaRecord = new DataBase.KontrolaKtpNetRecord();
            G.RaportKontroliKTPNet = this.kontrolaRecord;

            this.kontrolaRecord.indexPlatformy = (byte)Config.KtpNet[IndexKontroli].PlatformaKontroli;
            this.kontrolaRecord.idOper = this.Oper.id;
            this.kontrolaRecord.typKontroli = this.Towar.trybKtp;
            this.kontrolaRecord.KontrolaWewnetrzna = this.Towar.KontrolaWewnetrzna;
            this.kontrolaRecord.ilosc = this.Towar.masa;
            this.kontrolaRecord.idTowar = this.Towar.id;
            this.kontrolaRecord.gestoscTowaru = this.Towar.gestosc;
            this.kontrolaRecord.idOper = G.Wazenie.idOper;
            this.kontrolaRecord.licznoscPartii = Towar.LicznoscPartii;

            this.kontrolaRecord.name.Text = Config.KtpNet[IndexKontroli].NumerPartii;
            if (Config.Global.WzorzecNumeruPartii != string.Empty)
            {
                this.kontrolaRecord.name.Text = Var.Format(Config.Global.WzorzecNumeruPartii);
            }
            this.kontrolaRecord.TimeStart = DateTime.Now;

            if (this.Towar.unitKtp == DataBase.EUnitKTP.g)
            {
                this.kontrolaRecord.unit = Unit.g;
                this.mnoznikJednostki = 1;
            }
            else
            {
                this.kontrolaRecord.unit = Unit.ml;
                this.mnoznikJednostki = 0.9998499751091003 / (Towar.gestosc - 0.0012000000569969416);
            }

            this.ObliczLicznoscProbki();

            int ln = kontrolaRecord.LiczbaPomiarowDoWykonania;
            int tmp = ln;


            if (this.kontrolaRecord.KontrolaWewnetrzna == ENoYes.No)
            {
                tmp *= 2;
            }

            this.allocateResources(ln);

            this.pomiary = new double[tmp];

            this.ObliczKwalifikatory();
            this.ObliczDopuszczalnyBladT1();

            WyswietlBiezacaStatystyke();

            this.InicjalizujWykres();

            this.mode.HideGraphShowText();
            FormBase.Instance.RefreshKTPNetGraphic(true);
            if (Towar.szarza == 0)
                Towar.szarza = 1;
            IloscSzarz = Towar.szarza == 0 ? 0 : (LicznoscProbki / Towar.szarza) + ((LicznoscProbki % Towar.szarza) > 0 ? 1 : 0);
        }
        /// <summary>
        /// Initialises the graph with sample size, both average limits, nominal mass, both T1
        /// values and the pomiary array. It repaints the graph with the current count and status,
        /// then selects bar or line mode from the display configuration. Nothing happens when the
        /// graph is not a KTPNetGraph or no control record exists.
        /// </summary>
        public void InicjalizujWykres()
        {
            Pue7.Pue7Utils.BaseGraph graph = FormBase.Instance.getGraph();
            if (graph is Pue7.Pue7Utils.KTPNetGraph)
            {
                if (this.kontrolaRecord == null) return;

                (graph as Pue7.Pue7Utils.KTPNetGraph).init(this.licznoscProbki, this.kontrolaRecord.grSredniejPlus, this.kontrolaRecord.grSredniej
                        , Towar.masa, this.kontrolaRecord.T1Plus, this.kontrolaRecord.T1, this.pomiary, Towar.KontrolaWewnetrzna == ENoYes.No);

                DataBase.EStatusKontroliKTPNet S = Pue7.DataBase.EStatusKontroliKTPNet.OK;
                if (!(graph as Pue7.Pue7Utils.KTPNetGraph).SredniaTara)
                {
                    if(G.RaportKontroliKTPNet != null)
                        S = G.RaportKontroliKTPNet.status;
                    else
                        if (G.RaportSrednieTaryKTPNet != null)
                            S = G.RaportSrednieTaryKTPNet.status;
                }
                (graph as Pue7.Pue7Utils.KTPNetGraph).repaint(this.kontrolaRecord.liczbaPomiarow, S);

                EGraphType mode = this.mode.getDisplayElementsConfig().GraphType;
                if (mode == EGraphType.Bars)
                {
                    (graph as Pue7.Pue7Utils.KTPNetGraph).setModeBars();
                }
                else
                {
                    (graph as Pue7.Pue7Utils.KTPNetGraph).setModeLinear();
                }
            }
        }

        /// <summary>
        /// Restarts the position within the batch and takes the batch size from the product, at
        /// least 1 and at most the weighings still needed. With a sample of 20, 18 done and batches
        /// of 5, the batch shrinks to 2. With none left it becomes 0, because the upper clamp is
        /// applied last.
        /// </summary>
        protected virtual void InicjalizujSzarze()
        {
            this.aktPomiarSzarzy = 0;
            this.licznoscSzarzy = this.Towar.szarza;
            if (this.licznoscSzarzy < 1)
                this.licznoscSzarzy = 1;
            if (this.licznoscSzarzy > this.licznoscProbki - this.kontrolaRecord.liczbaPomiarow)
                this.licznoscSzarzy = this.licznoscProbki - this.kontrolaRecord.liczbaPomiarow;
        }
        /// <summary>
        /// Switches the display to the control unit, with the unit factor scaled by the conversion
        /// from the calibration unit to grams.
        /// </summary>
        public virtual void UstawJednostkeDlaPelne()
        {
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(this.kontrolaRecord.unit, this.mnoznikJednostki * UnitManager.GetMultiply(MassDisplay.ActivePlatformGlobal.CalibrUnit, Unit.g));
        }
        /// <summary>
        /// Uses the calibrated net mass held in the slot that the next DodajWazenie fills as the
        /// virtual tare, as the platform tare unless ForceBrutto is set, and as Tara.
        /// </summary>
        protected virtual void UstawTareDlaPelne()
        {
            WorkModeKTPNet.Instance.SetVirtualTare(this.wazenia[this.kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value);
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                MassDisplay.ActivePlatformGlobal.SetTare(this.wazenia[this.kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value);
            this.Tara = this.wazenia[this.kontrolaRecord.liczbaPomiarow].Mass.NetCal.Value;
        }
        /// <summary>
        /// The batch counters are reset before the prompt is built from them; the tare and unit for
        /// full packages are applied after.
        /// </summary>
        protected void InicjalizujWazenieSzarzyPelne()
        {
            this.InicjalizujSzarze();
            PokazPoleceniePostawPelne("");
            this.UstawTareDlaPelne();
            this.UstawJednostkeDlaPelne();
        }
        /// <summary>
        /// Serves both empty packages and containers in average-tare mode; it clears both tares and
        /// returns the display to grams.
        /// </summary>
        protected void InicjalizujWazenieSzarzyPusteOpak()
        {
            this.InicjalizujSzarze();
            if (this.wyznaczanaSredniaTara)
                PokazPoleceniePostawOpakowanie("");
            else
               PokazPoleceniePostawPuste("");

            WorkModeKTPNet.Instance.SetVirtualTare(0);
            if (Config.KtpNet[0].ForceBrutto == ENoYes.No)
                MassDisplay.ActivePlatformGlobal.SetTare(0);

            this.Tara = 0;
            MassDisplay.ActivePlatformGlobal.UnitManager.ChangeUnit(Unit.g);
        }
        /// <summary>
        /// Stores a finished or interrupted control. It sets status and stop time, records the next
        /// weighing id as idPierwszegoWazenia, and adds the control record. Then every taken
        /// weighing is linked to it, fed into the statistics and added, and the method flushes and
        /// removes the state file. Only the first liczbaPomiarow slots are saved.
        /// </summary>
        protected virtual void ZapiszKontrole(DataBase.EStatusKontroliKTPNet status)
        {
            Watchdog.Instance.Stop();

            kontrolaRecord.status = status;
            kontrolaRecord.TimeStop = DateTime.Now;
            kontrolaRecord.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            if (G.Notatka != null)
            {
                kontrolaRecord.idNotatki = G.Notatka.id;
            }
            // The control record is added before the weighings, whose idKontrolaNet is then copied
            // from kontrolaRecord.id.
            G.dbKontrolaKTPNet.Add( this.kontrolaRecord );
            int i;
            for (i = 0; i < this.kontrolaRecord.liczbaPomiarow; i++)
            {
                Pue7.DataBase.WazenieRecord saw;
                saw = this.wazenia[i];
                saw.idKontrolaNet = this.kontrolaRecord.id;
                ZENDELIO.Statistics.Z.Add( saw.Mass.NetCal.Value, saw.Mass.BruttoCal, saw.Mass.NetCal.Unit);
                G.dbWazenia.Add( saw );
            }
            G.dbWazenia.Flush();
            // Removing the state file also sets _doDelete, so a snapshot still being written is
            // discarded.
            this.DeleteLastStateFile();
        }
        /// <summary>
        /// Builds the summary text and a final status of its own from the record: the mean against
        /// each average limit, the T1 counts against the allowed maximum (disqualifying count minus
        /// 1), and the 2T1 counts. It saves the control with that status and offers printing or
        /// just shows the summary. It then clears the graph and raises Stop, registered from
        /// Podsumowanie to Postoj with PrzerwijKontrole.
        /// </summary>
        private void ZakonczKontrole()
        {
            StringBuilder sb = new StringBuilder(512);
            DataBase.EStatusKontroliKTPNet status = DataBase.EStatusKontroliKTPNet.OK;

            sb.Append("X = ");
            sb.Append(Math.Round(this.kontrolaRecord.srednia, 3));
            sb.Append(this.kontrolaRecord.unit);
            sb.Append(" DX = ");
            sb.Append(Math.Round(this.kontrolaRecord.grSredniej, 3));
            sb.Append(this.kontrolaRecord.unit);
            sb.Append(' ');
            if (kontrolaRecord.srednia < kontrolaRecord.grSredniej && kontrolaRecord.grSredniej != 0)
            {
                sb.Append(Txt.Get(Etxt.uniwNegatywny));
                status |= DataBase.EStatusKontroliKTPNet.ErrorAverage;
            }
            else
            {
                sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            if (Towar.KontrolaWewnetrzna == ENoYes.Yes)
            {
                sb.Append("\r\n X = ");
                sb.Append(Math.Round(this.kontrolaRecord.srednia, 3));
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(" DX+ = ");
                sb.Append(Math.Round(this.kontrolaRecord.grSredniejPlus, 3));
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(' ');
                if (kontrolaRecord.srednia > kontrolaRecord.grSredniejPlus && kontrolaRecord.grSredniejPlus != 0)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    status |= DataBase.EStatusKontroliKTPNet.ErrorAveragePlus;
                }
                else
                {
                    sb.Append(Txt.Get(Etxt.uniwPozytywny));
                }
            }

            sb.Append("\r\n T = ");
            sb.Append(this.kontrolaRecord.liczbaT1);
            sb.Append('/');
            sb.Append((this.kontrolaRecord.liczbaDyskwalifikujacaT1 - 1));
            sb.Append(" (");
            sb.Append(this.kontrolaRecord.T1);
            sb.Append(this.kontrolaRecord.unit);
            sb.Append(") ");
            if (this.kontrolaRecord.liczbaT1 >= this.kontrolaRecord.liczbaDyskwalifikujacaT1 && this.kontrolaRecord.liczbaDyskwalifikujacaT1 != 0)
            {
                sb.Append(Txt.Get(Etxt.uniwNegatywny));
                status |= DataBase.EStatusKontroliKTPNet.ErrorT1Ds;
            }
            else sb.Append(Txt.Get(Etxt.uniwPozytywny));
            if (Towar.KontrolaWewnetrzna == ENoYes.Yes)
            {
                sb.Append("\r\n T+ = ");
                sb.Append(this.kontrolaRecord.liczbaT1Plus);
                sb.Append('/');
                sb.Append((this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus - 1));
                sb.Append(" (");
                sb.Append(this.kontrolaRecord.T1Plus);
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(") ");
                if (this.kontrolaRecord.liczbaT1Plus >= this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus && this.kontrolaRecord.liczbaDyskwalifikujacaT1Plus != 0)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    status |= DataBase.EStatusKontroliKTPNet.ErrorT1PlusDs;
                }
                else sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                // In statutory controls any single 2T1 weighing fails the control, so the allowed
                // count is printed as 0 whatever the record's thresholds are.
                sb.Append("\r\n2T = ");
                sb.Append(this.kontrolaRecord.liczba2T1);
                sb.Append("/0 (");
                sb.Append(this.kontrolaRecord.T1 * 2);
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(") ");
                if (this.kontrolaRecord.liczba2T1 >= 1)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    status |= DataBase.EStatusKontroliKTPNet.Error2T1;
                }
                else
                    sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            else
            {
                sb.Append("\r\n2T- = ");
                sb.Append(this.kontrolaRecord.liczba2T1);
                sb.Append('/');
                sb.Append((this.kontrolaRecord.liczbaDyskwalifikujaca2T1 - 1));
                sb.Append(" (");
                sb.Append(this.kontrolaRecord.T1 * 2);
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(") ");
                if (this.kontrolaRecord.liczba2T1 >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1 && this.kontrolaRecord.liczbaDyskwalifikujaca2T1 != 0)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    status |= DataBase.EStatusKontroliKTPNet.Error2T1;
                }
                else
                    sb.Append(Txt.Get(Etxt.uniwPozytywny));

                sb.Append("\r\n2T+ = ");
                sb.Append(this.kontrolaRecord.liczba2T1Plus);
                sb.Append('/');
                sb.Append((this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus - 1));
                sb.Append(" (");
                sb.Append(this.kontrolaRecord.T1Plus * 2);
                sb.Append(this.kontrolaRecord.unit);
                sb.Append(") ");
                if (this.kontrolaRecord.liczba2T1Plus >= this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus && this.kontrolaRecord.liczbaDyskwalifikujaca2T1Plus != 0)
                {
                    sb.Append(Txt.Get(Etxt.uniwNegatywny));
                    status |= DataBase.EStatusKontroliKTPNet.Error2T1Plus;
                }
                else
                    sb.Append(Txt.Get(Etxt.uniwPozytywny));
            }
            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.uniwWynik));
            sb.Append(": ");
            sb.Append(Txt.Get((status == DataBase.EStatusKontroliKTPNet.OK) ?
                Etxt.uniwPozytywny : Etxt.uniwNegatywny));
            sb.Append("\r\n");
            // The escaped slashes put literal / between day, month, two-digit year, hour, minute
            // and second, whatever the culture's date separator. The stamp is prefixed with Z for
            // an interrupted status and U otherwise.
            sb.Append(string.Format("{0}/{1:dd\\/MM\\/yy\\/HH\\/mm\\/ss}",
                (status == Pue7.DataBase.EStatusKontroliKTPNet.ErrorInterrupted) ? 'Z' : 'U', DateTime.Now));
            sb.Append("\r\n");

            ZapiszKontrole(status);

            // Printing is offered only when E2rEnabled is No; otherwise the summary is shown with
            // OK alone.
            if (Config.Pc.E2rEnabled == ENoYes.No)
            {
                sb.Append(Txt.Get(Etxt.msgCzyWydrukowacRaport));
                if(Pue7MessageBox.Show(sb.ToString(), MessageBoxButtons.OKCancel, EControlSize.Large) == DialogResult.OK)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // IndexDrukarki holds one byte per printer for printers 0 to 2, and a byte
                        // equal to 1 selects that printer: 0x000101 prints on printers 0 and 1.
                        if ((this.kontrolaRecord.IndexDrukarki >> i * 8 & 0xFF) == (byte)1)
                            Printer.Print(this.kontrolaRecord.PerformPrint(false, Config.Printer[i]), i);
                    }
                }
            }
            else
            {
                Pue7MessageBox.Show(sb.ToString(), MessageBoxButtons.OK, EControlSize.Large);
            }
            
            
            Pue7.Pue7Utils.BaseGraph graph = FormBase.Instance.getGraph();
            if (graph is Pue7.Pue7Utils.KTPNetGraph)
            {
                (graph as Pue7.Pue7Utils.KTPNetGraph).clean();
            }
            this.state.HandleEvent(EEventKTP.Stop);
            
        }
                    

        /// <summary>
        /// Only stores the text; it reaches the screen through GetTextData.
        /// </summary>
        protected void PokazPolecenie(string command)
        {
            this.komenda = command;
        }
        protected void PokazPolecenie(Etxt command)
        {
            PokazPolecenie(Txt.Get(command));
        }


        /// <summary>
        /// Shows a counter within the current batch. In the first stage it is aktPomiarSzarzy + 1
        /// of licznoscSzarzy; in the second it is shifted by one batch out of two, so a batch of 5
        /// at position 2 reads 8/10. Every class except KontrolaNATNet adds (NrSzarzy/IloscSzarz).
        /// lastcommand is saved and drives unit restoration on reload.
        /// </summary>
        public virtual void PokazPoleceniePostawPelne(string additionalText)
        {
            string addit = "";
            if(!(this is KontrolaNATNet))
                addit = " (" + NrSzarzy + "/"+IloscSzarz+")";
            if (this.PierwszyStopienKontroli)
                PokazPolecenie(Txt.Get(Etxt.msgPostawPelne) + " " + (this.aktPomiarSzarzy + 1) + "/" + this.licznoscSzarzy + addit);
            else
                PokazPolecenie(Txt.Get(Etxt.msgPostawPelne) + " " + (this.aktPomiarSzarzy + 1 + this.licznoscSzarzy) + "/" + (this.licznoscSzarzy + this.licznoscSzarzy) + addit);
            
            lastcommand = "PostawPelne";
            Pue7Util.PlayString("Postaw pełne");

        }
        /// <summary>
        /// Same counters as the full-package prompt. additionalText is prefixed directly in the
        /// first stage and followed by ": " in the second.
        /// </summary>
        public virtual void PokazPoleceniePostawPuste(string additionalText)
        {
            string addit = "";
            if (!(this is KontrolaNATNet))
                addit = " (" + NrSzarzy + "/" + IloscSzarz + ")";
            if (this.PierwszyStopienKontroli)
                PokazPolecenie(additionalText + Txt.Get(Etxt.msgPostawPuste) + " " + (this.aktPomiarSzarzy + 1) + "/" + this.licznoscSzarzy + addit);
            else
                PokazPolecenie(additionalText+": "+Txt.Get(Etxt.msgPostawPuste) + " " + (this.aktPomiarSzarzy + 1 + this.licznoscSzarzy) + "/" + (this.licznoscSzarzy + this.licznoscSzarzy) + addit);

            lastcommand = "PostawPuste";
            Pue7Util.PlayString("Postaw puste");
        }
        /// <summary>
        /// Prompt for containers while the average tare is determined, chosen by
        /// InicjalizujWazenieSzarzyPusteOpak when wyznaczanaSredniaTara is set.
        /// </summary>
        public virtual void PokazPoleceniePostawOpakowanie(string additionalText)
        {
            string addit = "";
            if (!(this is KontrolaNATNet))
                addit = " (" + NrSzarzy + "/" + IloscSzarz + ")";
            if (this.PierwszyStopienKontroli)
                PokazPolecenie(additionalText + Txt.Get(Etxt.msgPostawOpakowanie) + " " + (this.aktPomiarSzarzy + 1) + "/" + this.licznoscSzarzy + addit);
            else
                PokazPolecenie(additionalText + ": " + Txt.Get(Etxt.msgPostawOpakowanie) + " " + (this.aktPomiarSzarzy + 1 + this.licznoscSzarzy) + "/" + (this.licznoscSzarzy + this.licznoscSzarzy) + addit);

            lastcommand = "PostawOpakowanie";
            Pue7Util.PlayString("Postaw opakowanie");
        }
        /// <summary>
        /// Idle prompt, set by the constructor and by PrzerwijKontrole after any stop.
        /// </summary>
        public void PokazPolecenieRozpocznijKontrole()
        {
            PokazPolecenie(Etxt.msgRozpocznijKontrole);
            lastcommand = "RozpocznijKon";
            Pue7Util.PlayString("Rozpocznij kontrole");
        }
    }
}
