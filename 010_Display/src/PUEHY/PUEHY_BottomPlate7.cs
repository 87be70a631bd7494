/*
 * Holds the settings of a device module that has four weighing platforms, and converts them to and
 * from a binary block. Top-level settings live in entries of the base class, reached through an
 * indexer keyed by the property's member name. Per-platform settings live in four
 * PUEHY_BottomPlate7_Platform objects that are created once in the constructor. Serialize writes
 * the version string, then the scalar settings as a byte block preceded by its length, then four
 * linearity tables, each preceded by its count. Deserialize reads the same layout in the same
 * order while change reporting is paused, and Verify checks the block length plus the table sizes
 * against an expected total. A change on any platform bumps the Modified counter of that
 * platform's entry, and Version and ModuleName changes are pushed down to every platform.
 */
using MiroVex.Static;
using System;
using System.IO;
using System.Linq;

namespace Display.PUEHY
{
    /// <summary>
    /// Serialize and Deserialize both hard-code the field order. Any field that is added, removed
    /// or retyped must change both methods at the same position, or every later field is read from
    /// the wrong bytes.
    /// </summary>
    public class PUEHY_BottomPlate7 : PUEHY_BottomPlate
    {
        #region Fields

        /// <summary>
        /// Each platform object is created once in the constructor and never replaced, so the event
        /// handlers wired there stay attached for the object's whole life.
        /// </summary>
        private PUEHY_BottomPlate7_Platform _platform1;
        private PUEHY_BottomPlate7_Platform _platform2;
        private PUEHY_BottomPlate7_Platform _platform3;
        private PUEHY_BottomPlate7_Platform _platform4;

        #endregion Fields

        #region Initializations

        /// <summary>
        /// Builds the four platforms with the same module name and version, wires change
        /// propagation in both directions, then writes a typed default into every top-level setting
        /// except Version.
        /// </summary>
        public PUEHY_BottomPlate7(EModuleName name = EModuleName.PUE7, string version = "") : base(name,version)
        {
            // Change reporting is paused while the defaults are written and switched back on at
            // the end of the constructor.
            ReportChanging = false;

            _platform1 = new PUEHY_BottomPlate7_Platform(name, version);
            _platform2 = new PUEHY_BottomPlate7_Platform(name, version);
            _platform3 = new PUEHY_BottomPlate7_Platform(name, version);
            _platform4 = new PUEHY_BottomPlate7_Platform(name, version);

            // Keeps the platforms in step with the parent. When Version or ModuleName changes
            // here, the new value is copied to all four platforms; changes to any other property
            // name are ignored by this handler.
            this.PropertyChanged += (s, e) =>
            {
                // Property names are compared as strings built from the lambda, so renaming the
                // property keeps the comparison correct.
                if (MemberName.GetMemberName(this, x => x.Version) == e.PropertyName)
                {
                    Platform1.Version = Version;
                    Platform2.Version = Version;
                    Platform3.Version = Version;
                    Platform4.Version = Version;
                }
                if (MemberName.GetMemberName(this, x => x.ModuleName) == e.PropertyName)
                {
                    Platform1.ModuleName = ModuleName;
                    Platform2.ModuleName = ModuleName;
                    Platform3.ModuleName = ModuleName;
                    Platform4.ModuleName = ModuleName;
                }
            };


            // A change to any property of a platform increments the Modified counter of the
            // parent's entry for that platform. The parent therefore records that the platform was
            // edited, but not which of its fields changed.
            _platform1.PropertyChanged += (s, e) => this[MemberName.GetMemberName(this, x => x.Platform1)].Modified++;
            _platform2.PropertyChanged += (s, e) => this[MemberName.GetMemberName(this, x => x.Platform2)].Modified++;
            _platform3.PropertyChanged += (s, e) => this[MemberName.GetMemberName(this, x => x.Platform3)].Modified++;
            _platform4.PropertyChanged += (s, e) => this[MemberName.GetMemberName(this, x => x.Platform4)].Modified++;

            // Every numeric setting starts at zero and Legalizowana starts at false.
            Length = 0;
            Gcor = 0;
            Nr_Fabryczny = 0;
            Beep = 0;
            // Zero passes the Liczba_Platform setter's check, which stores only values from 0 to
            // 3.
            Liczba_Platform = 0;
            Legalizowana = false;
            Predkosc_Przetwornika = 0;
            Vibro_Max_Power_1 = 0;
            Vibro_Max_Power_2 = 0;
            Vibro_Max_Power_3 = 0;
            Vibro_Max_Power_4 = 0;
            Vibro_Max_Power_5 = 0;
            Vibro_Max_Power_6 = 0;
            Vibro_Max_Power_7 = 0;
            Vibro_Max_Power_8 = 0;
            Auto_On = 0;



            // Reporting resumes and Modyfied is cleared, so a freshly built object counts as
            // unmodified despite the defaults just written.
            ReportChanging = true;
            Modyfied = false;
        }

        #endregion Initializations 

        #region Methods

        /// <summary>
        /// Serialize all values to binary writter.
        /// </summary>
        /// <param name="writer">Binary writter.</param>
        public override void Serialize(BinaryWriter writer)
        {
            // The scalar settings go into a separate memory buffer first, so that the buffer's
            // byte count is known and can be written ahead of the bytes themselves; Deserialize
            // reads that count back into Length.
            using (MemoryStream m = new MemoryStream())
            {
                using (BinaryWriter mWriter = new BinaryWriter(m))
                {
                    // The payload is grouped by setting, not by platform: for each setting the
                    // four platforms follow one another, and Deserialize reads them in exactly
                    // this order.
                    mWriter.Write(Gcor);
                    mWriter.Write(Platform1.Wsp_Kalibracji);
                    mWriter.Write(Platform2.Wsp_Kalibracji);
                    mWriter.Write(Platform3.Wsp_Kalibracji);
                    mWriter.Write(Platform4.Wsp_Kalibracji);
                    // Dzialka_Wagi is the exception to that grouping: the three values D1 to D3 of
                    // one platform are written together before moving to the next platform.
                    mWriter.Write(Platform1.Dzialka_Wagi_D1);
                    mWriter.Write(Platform1.Dzialka_Wagi_D2);
                    mWriter.Write(Platform1.Dzialka_Wagi_D3);
                    mWriter.Write(Platform2.Dzialka_Wagi_D1);
                    mWriter.Write(Platform2.Dzialka_Wagi_D2);
                    mWriter.Write(Platform2.Dzialka_Wagi_D3);
                    mWriter.Write(Platform3.Dzialka_Wagi_D1);
                    mWriter.Write(Platform3.Dzialka_Wagi_D2);
                    mWriter.Write(Platform3.Dzialka_Wagi_D3);
                    mWriter.Write(Platform4.Dzialka_Wagi_D1);
                    mWriter.Write(Platform4.Dzialka_Wagi_D2);
                    mWriter.Write(Platform4.Dzialka_Wagi_D3);
                    mWriter.Write(Platform1.Zakres_Wagi);
                    mWriter.Write(Platform2.Zakres_Wagi);
                    mWriter.Write(Platform3.Zakres_Wagi);
                    mWriter.Write(Platform4.Zakres_Wagi);
                    mWriter.Write(Platform1.Prog_Zakresu_2);
                    mWriter.Write(Platform2.Prog_Zakresu_2);
                    mWriter.Write(Platform3.Prog_Zakresu_2);
                    mWriter.Write(Platform4.Prog_Zakresu_2);
                    mWriter.Write(Platform1.Prog_Zakresu_3);
                    mWriter.Write(Platform2.Prog_Zakresu_3);
                    mWriter.Write(Platform3.Prog_Zakresu_3);
                    mWriter.Write(Platform4.Prog_Zakresu_3);
                    mWriter.Write(Platform1.Zakres_Autozera);
                    mWriter.Write(Platform2.Zakres_Autozera);
                    mWriter.Write(Platform3.Zakres_Autozera);
                    mWriter.Write(Platform4.Zakres_Autozera);
                    mWriter.Write(Platform1.Autozerowanie);
                    mWriter.Write(Platform2.Autozerowanie);
                    mWriter.Write(Platform3.Autozerowanie);
                    mWriter.Write(Platform4.Autozerowanie);
                    mWriter.Write(Platform1.Zakres_Stabilnosci);
                    mWriter.Write(Platform2.Zakres_Stabilnosci);
                    mWriter.Write(Platform3.Zakres_Stabilnosci);
                    mWriter.Write(Platform4.Zakres_Stabilnosci);
                    mWriter.Write(Platform1.Czas_Stabilnosci);
                    mWriter.Write(Platform2.Czas_Stabilnosci);
                    mWriter.Write(Platform3.Czas_Stabilnosci);
                    mWriter.Write(Platform4.Czas_Stabilnosci);
                    mWriter.Write(Platform1.Ran);
                    mWriter.Write(Platform2.Ran);
                    mWriter.Write(Platform3.Ran);
                    mWriter.Write(Platform4.Ran);
                    mWriter.Write(Platform1.Masa_Startowa);
                    mWriter.Write(Platform2.Masa_Startowa);
                    mWriter.Write(Platform3.Masa_Startowa);
                    mWriter.Write(Platform4.Masa_Startowa);
                    mWriter.Write(Platform1.Masa_Odwaznika_Kal);
                    mWriter.Write(Platform2.Masa_Odwaznika_Kal);
                    mWriter.Write(Platform3.Masa_Odwaznika_Kal);
                    mWriter.Write(Platform4.Masa_Odwaznika_Kal);
                    // Enum values are written as one byte each, so only the low eight bits of the
                    // underlying value reach the stream.
                    mWriter.Write((byte)Platform1.Jednostka_Kalibracyjna);
                    mWriter.Write((byte)Platform2.Jednostka_Kalibracyjna);
                    mWriter.Write((byte)Platform3.Jednostka_Kalibracyjna);
                    mWriter.Write((byte)Platform4.Jednostka_Kalibracyjna);
                    mWriter.Write(Platform1.Jednostka_Bierzaca);
                    mWriter.Write(Platform2.Jednostka_Bierzaca);
                    mWriter.Write(Platform3.Jednostka_Bierzaca);
                    mWriter.Write(Platform4.Jednostka_Bierzaca);
                    // Nr_Fabryczny sits between the per-platform unit bytes and the filter bytes,
                    // and is written as a four-byte int.
                    mWriter.Write(Nr_Fabryczny);
                    mWriter.Write((byte)Platform1.Filtr_Medianowy);
                    mWriter.Write((byte)Platform2.Filtr_Medianowy);
                    mWriter.Write((byte)Platform3.Filtr_Medianowy);
                    mWriter.Write((byte)Platform4.Filtr_Medianowy);
                    mWriter.Write((byte)Platform1.Zakres_Filtru_Sredniej_Kroczacej);
                    mWriter.Write((byte)Platform2.Zakres_Filtru_Sredniej_Kroczacej);
                    mWriter.Write((byte)Platform3.Zakres_Filtru_Sredniej_Kroczacej);
                    mWriter.Write((byte)Platform4.Zakres_Filtru_Sredniej_Kroczacej);
                    mWriter.Write(Beep);
                    mWriter.Write(Liczba_Platform);
                    mWriter.Write(Legalizowana);
                    // Predkosc_Przetwornika is an int but is stored as one byte. The unchecked
                    // cast keeps only the low eight bits, so 300 is written as 44 and read back as
                    // 44.
                    mWriter.Write((byte)Predkosc_Przetwornika);
                    mWriter.Write(Platform1.Czas_Korekcji);
                    mWriter.Write(Platform2.Czas_Korekcji);
                    mWriter.Write(Platform3.Czas_Korekcji);
                    mWriter.Write(Platform4.Czas_Korekcji);
                    mWriter.Write(Platform1.Zakres_Korekcji);
                    mWriter.Write(Platform2.Zakres_Korekcji);
                    mWriter.Write(Platform3.Zakres_Korekcji);
                    mWriter.Write(Platform4.Zakres_Korekcji);
                    mWriter.Write(Vibro_Max_Power_1);
                    mWriter.Write(Vibro_Max_Power_2);
                    mWriter.Write(Vibro_Max_Power_3);
                    mWriter.Write(Vibro_Max_Power_4);
                    mWriter.Write(Vibro_Max_Power_5);
                    mWriter.Write(Vibro_Max_Power_6);
                    mWriter.Write(Vibro_Max_Power_7);
                    mWriter.Write(Vibro_Max_Power_8);
                    mWriter.Write(Platform1.Znacznik_Cyfry);
                    mWriter.Write(Platform2.Znacznik_Cyfry);
                    mWriter.Write(Platform3.Znacznik_Cyfry);
                    mWriter.Write(Platform4.Znacznik_Cyfry);
                    mWriter.Write(Platform1.Filtr_Wykladniczy);
                    mWriter.Write(Platform2.Filtr_Wykladniczy);
                    mWriter.Write(Platform3.Filtr_Wykladniczy);
                    mWriter.Write(Platform4.Filtr_Wykladniczy);
                    // Auto_On is the last payload field. Anything appended must go after it here
                    // and after its matching read in Deserialize.
                    mWriter.Write(Auto_On);
                }

                // The version string is written ahead of the payload and is not counted in
                // data.Length; BinaryWriter gives it its own length prefix.
                writer.Write(Version);

                // ToArray runs after the inner writer's using block has ended, and disposing the
                // writer flushes it first. MemoryStream.ToArray still works after the stream has
                // been closed.
                byte[] data = m.ToArray();

                // The length is written as a four-byte int, which Deserialize reads into Length.
                writer.Write(data.Length);
                writer.Write(data);

                // Each linearity table is written as its element count followed by its raw bytes,
                // with no separator, so the count alone tells the reader where the table ends. An
                // empty table writes a count of zero and no bytes.
                writer.Write(Platform1.Liniowosc.Count);
                writer.Write(Platform1.Liniowosc.ToArray());

                writer.Write(Platform2.Liniowosc.Count);
                writer.Write(Platform2.Liniowosc.ToArray());

                writer.Write(Platform3.Liniowosc.Count);
                writer.Write(Platform3.Liniowosc.ToArray());

                writer.Write(Platform4.Liniowosc.Count);
                writer.Write(Platform4.Liniowosc.ToArray());
            }
        }


        /// <summary>
        /// Deserialize all values to binary reader.
        /// </summary>
        /// <param name="reader">Binary reader.</param>
        public override void Deserialize(BinaryReader reader)
        {
            // Change reporting is paused for the whole read and restored in finally, even when a
            // read throws partway through. In that case the fields read so far keep their new
            // values and the rest keep their old ones.
            ReportChanging = false;

            try
            {
                // Version is read first because Serialize writes it before the length-prefixed
                // payload.
                Version = reader.ReadString();
                // Length receives the payload byte count that Serialize wrote. It does not limit
                // the reads below, which follow the fixed field order, but Verify uses it
                // afterwards.
                Length = reader.ReadInt32();
                Gcor = reader.ReadSingle();
                Platform1.Wsp_Kalibracji = reader.ReadSingle();
                Platform2.Wsp_Kalibracji = reader.ReadSingle();
                Platform3.Wsp_Kalibracji = reader.ReadSingle();
                Platform4.Wsp_Kalibracji = reader.ReadSingle();
                Platform1.Dzialka_Wagi_D1 = reader.ReadByte();
                Platform1.Dzialka_Wagi_D2 = reader.ReadByte();
                Platform1.Dzialka_Wagi_D3 = reader.ReadByte();
                Platform2.Dzialka_Wagi_D1 = reader.ReadByte();
                Platform2.Dzialka_Wagi_D2 = reader.ReadByte();
                Platform2.Dzialka_Wagi_D3 = reader.ReadByte();
                Platform3.Dzialka_Wagi_D1 = reader.ReadByte();
                Platform3.Dzialka_Wagi_D2 = reader.ReadByte();
                Platform3.Dzialka_Wagi_D3 = reader.ReadByte();
                Platform4.Dzialka_Wagi_D1 = reader.ReadByte();
                Platform4.Dzialka_Wagi_D2 = reader.ReadByte();
                Platform4.Dzialka_Wagi_D3 = reader.ReadByte();
                Platform1.Zakres_Wagi = reader.ReadSingle();
                Platform2.Zakres_Wagi = reader.ReadSingle();
                Platform3.Zakres_Wagi = reader.ReadSingle();
                Platform4.Zakres_Wagi = reader.ReadSingle();
                Platform1.Prog_Zakresu_2 = reader.ReadSingle();
                Platform2.Prog_Zakresu_2 = reader.ReadSingle();
                Platform3.Prog_Zakresu_2 = reader.ReadSingle();
                Platform4.Prog_Zakresu_2 = reader.ReadSingle();
                Platform1.Prog_Zakresu_3 = reader.ReadSingle();
                Platform2.Prog_Zakresu_3 = reader.ReadSingle();
                Platform3.Prog_Zakresu_3 = reader.ReadSingle();
                Platform4.Prog_Zakresu_3 = reader.ReadSingle();
                Platform1.Zakres_Autozera = reader.ReadByte();
                Platform2.Zakres_Autozera = reader.ReadByte();
                Platform3.Zakres_Autozera = reader.ReadByte();
                Platform4.Zakres_Autozera = reader.ReadByte();
                Platform1.Autozerowanie = reader.ReadBoolean();
                Platform2.Autozerowanie = reader.ReadBoolean();
                Platform3.Autozerowanie = reader.ReadBoolean();
                Platform4.Autozerowanie = reader.ReadBoolean();
                Platform1.Zakres_Stabilnosci = reader.ReadByte();
                Platform2.Zakres_Stabilnosci = reader.ReadByte();
                Platform3.Zakres_Stabilnosci = reader.ReadByte();
                Platform4.Zakres_Stabilnosci = reader.ReadByte();
                Platform1.Czas_Stabilnosci = reader.ReadByte();
                Platform2.Czas_Stabilnosci = reader.ReadByte();
                Platform3.Czas_Stabilnosci = reader.ReadByte();
                Platform4.Czas_Stabilnosci = reader.ReadByte();
                Platform1.Ran = reader.ReadByte();
                Platform2.Ran = reader.ReadByte();
                Platform3.Ran = reader.ReadByte();
                Platform4.Ran = reader.ReadByte();
                Platform1.Masa_Startowa = reader.ReadInt32();
                Platform2.Masa_Startowa = reader.ReadInt32();
                Platform3.Masa_Startowa = reader.ReadInt32();
                Platform4.Masa_Startowa = reader.ReadInt32();
                Platform1.Masa_Odwaznika_Kal = reader.ReadSingle();
                Platform2.Masa_Odwaznika_Kal = reader.ReadSingle();
                Platform3.Masa_Odwaznika_Kal = reader.ReadSingle();
                Platform4.Masa_Odwaznika_Kal = reader.ReadSingle();

                //Jednost po to bo mogliśmy robić modyfikację bez tej zmiennej!
                try
                {   // 2014-05-29 Error jednostki mogły wyjść poza zakres jeśli wcześniej wykorzystana była modyfikacja bez tej zmiennej! Przypadek nieukałdadówki.
                    // A cast from byte to an enum never throws in C#, so these catches only
                    // swallow failures of ReadByte itself, such as reaching the end of the stream.
                    // The property then keeps its previous value and reading continues with the
                    // next statement.
                    Platform1.Jednostka_Kalibracyjna = (EUnit)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform2.Jednostka_Kalibracyjna = (EUnit)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform3.Jednostka_Kalibracyjna = (EUnit)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform4.Jednostka_Kalibracyjna = (EUnit)reader.ReadByte();
                }
                catch { }

                // The current unit is taken as a plain byte, with no enum cast and no try block
                // around it.
                Platform1.Jednostka_Bierzaca = reader.ReadByte();
                Platform2.Jednostka_Bierzaca = reader.ReadByte();
                Platform3.Jednostka_Bierzaca = reader.ReadByte();
                Platform4.Jednostka_Bierzaca = reader.ReadByte();
                Nr_Fabryczny = reader.ReadInt32();

                // Same guarded pattern as the units. Each filter byte is cast to its enum with no
                // range check, so a byte that matches no named member is still kept as that
                // numeric enum value.
                try
                {
                Platform1.Filtr_Medianowy = (EFiltrMediany)reader.ReadByte();
                }
                catch { }

                try
                {
                    Platform2.Filtr_Medianowy = (EFiltrMediany)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform3.Filtr_Medianowy = (EFiltrMediany)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform4.Filtr_Medianowy = (EFiltrMediany)reader.ReadByte();
                }
                catch { }

                try
                {
                    Platform1.Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform2.Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform3.Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)reader.ReadByte();
                }
                catch { }
                try
                {
                    Platform4.Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)reader.ReadByte();
                }
                catch { }
                
                // These top-level settings sit between the filter bytes and the correction times,
                // in the same order Serialize writes them.
                Beep = reader.ReadByte();
                // The value goes through the Liczba_Platform setter, so a stored count of 4 or
                // more is not kept and the earlier value remains.
                Liczba_Platform = reader.ReadByte();
                Legalizowana = reader.ReadBoolean();
                // One byte is read and widened to int, so after a load this property always lies
                // between 0 and 255.
                Predkosc_Przetwornika = reader.ReadByte();
                Platform1.Czas_Korekcji = reader.ReadSingle();
                Platform2.Czas_Korekcji = reader.ReadSingle();
                Platform3.Czas_Korekcji = reader.ReadSingle();
                Platform4.Czas_Korekcji = reader.ReadSingle();
                Platform1.Zakres_Korekcji = reader.ReadSingle();
                Platform2.Zakres_Korekcji = reader.ReadSingle();
                Platform3.Zakres_Korekcji = reader.ReadSingle();
                Platform4.Zakres_Korekcji = reader.ReadSingle();
                Vibro_Max_Power_1 = reader.ReadByte();
                Vibro_Max_Power_2 = reader.ReadByte();
                Vibro_Max_Power_3 = reader.ReadByte();
                Vibro_Max_Power_4 = reader.ReadByte();
                Vibro_Max_Power_5 = reader.ReadByte();
                Vibro_Max_Power_6 = reader.ReadByte();
                Vibro_Max_Power_7 = reader.ReadByte();
                Vibro_Max_Power_8 = reader.ReadByte();
                Platform1.Znacznik_Cyfry = reader.ReadByte();
                Platform2.Znacznik_Cyfry = reader.ReadByte();
                Platform3.Znacznik_Cyfry = reader.ReadByte();
                Platform4.Znacznik_Cyfry = reader.ReadByte();
                Platform1.Filtr_Wykladniczy = (byte)reader.ReadByte();
                Platform2.Filtr_Wykladniczy = (byte)reader.ReadByte();
                Platform3.Filtr_Wykladniczy = (byte)reader.ReadByte();
                Platform4.Filtr_Wykladniczy = (byte)reader.ReadByte();
                Auto_On = reader.ReadByte();


                // The platforms' own reporting is paused only around the table rebuild below. The
                // scalar platform fields above were assigned while their reporting was still on.
                Platform1.ReportChanging = false;
                Platform2.ReportChanging = false;
                Platform3.ReportChanging = false;
                Platform4.ReportChanging = false;

                // Each table is read as an int count followed by that many bytes. ReadBytes
                // returns fewer bytes if the stream ends early, so a short stream yields a shorter
                // table instead of an exception. A count of zero leaves the table empty after
                // Clear.
                int length = reader.ReadInt32();
                byte[] data = reader.ReadBytes(length);
                // Clearing before adding replaces the old table instead of appending to it.
                Platform1.Liniowosc.Clear();
                foreach (byte liniowosc in data)
                    Platform1.Liniowosc.Add(liniowosc);

                length = reader.ReadInt32();
                data = reader.ReadBytes(length);
                Platform2.Liniowosc.Clear();
                foreach (byte liniowosc in data)
                    Platform2.Liniowosc.Add(liniowosc);

                length = reader.ReadInt32();
                data = reader.ReadBytes(length);
                Platform3.Liniowosc.Clear();
                foreach (byte liniowosc in data)
                    Platform3.Liniowosc.Add(liniowosc);

                length = reader.ReadInt32();
                data = reader.ReadBytes(length);
                Platform4.Liniowosc.Clear();
                foreach (byte liniowosc in data)
                    Platform4.Liniowosc.Add(liniowosc);

            }
            finally
            {
                // Reporting is restored on the parent and on every platform before the
                // notifications below are raised.
                ReportChanging = true;
                Platform1.ReportChanging = true;
                Platform2.ReportChanging = true;
                Platform3.ReportChanging = true;
                Platform4.ReportChanging = true;
                // One notification per top-level property stands in for all the changes made while
                // reporting was paused. Platforms are announced as whole objects, not field by
                // field.
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Version));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Length));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Gcor));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Platform1));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Platform2));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Platform3));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Platform4));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Nr_Fabryczny));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Beep));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Liczba_Platform));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Legalizowana));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Predkosc_Przetwornika));
                
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_1));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_2));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_3));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_4));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_5));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_6));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_7));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Vibro_Max_Power_8));
                NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Auto_On));
            }
        }

        /// <summary>
        /// Verify state.
        /// </summary>
        /// <param name="length">Length to compare with.</param>
        /// <returns>Return true if values in class are correct.</returns>
        public override bool Verify(int length)
        {
            // Adds the payload length read from the stream to the sizes of the four tables. For
            // example, a payload of 200 bytes and tables of 10, 10, 0 and 5 entries give 225, so
            // Verify(225) returns true. Before any Deserialize, Length is 0 from the constructor,
            // so only the table sizes count.
            return Length + Platform1.Liniowosc.Count + Platform2.Liniowosc.Count + Platform3.Liniowosc.Count + Platform4.Liniowosc.Count == length;
        }

        #endregion Methods 

        #region Properties

        /// <summary>
        /// Read-only, so the platform instance that carries the constructor's event handlers cannot
        /// be swapped out; callers change its fields in place.
        /// </summary>
        public PUEHY_BottomPlate7_Platform Platform1
        {
            get { return _platform1; }
        }
        public PUEHY_BottomPlate7_Platform Platform2
        {
            get { return _platform2; }
        }
        public PUEHY_BottomPlate7_Platform Platform3
        {
            get { return _platform3; }
        }
        public PUEHY_BottomPlate7_Platform Platform4
        {
            get { return _platform4; }
        }
        /// <summary>
        /// Top-level values are stored in the base entry named after the property. This getter
        /// calls ToString, so it returns the text of whatever value is stored there.
        /// </summary>
        public string Version
        {
            get { return (this[MemberName.GetMemberName(this, x => x.Version)].Value.ToString()); }
            set { (this[MemberName.GetMemberName(this, x => x.Version)].Value) = value; }
        }
        /// <summary>
        /// Each getter unboxes with an exact cast, so the stored value must be boxed as exactly
        /// that type. These setters ensure this because their value parameter already has the
        /// property's type.
        /// </summary>
        public int Length
        {
            get { return (int)this[MemberName.GetMemberName(this, x => x.Length)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Length)].Value = value; }
        }
        public float Gcor
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Gcor)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Gcor)].Value = value; }
        }
        public int Nr_Fabryczny
        {
            get { return (int)this[MemberName.GetMemberName(this, x => x.Nr_Fabryczny)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Nr_Fabryczny)].Value = value; }
        }
        public byte Beep
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Beep)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Beep)].Value = value; }
        }
        /// <summary>
        /// Stored as a byte and written to the stream unchanged.
        /// </summary>
        public byte Liczba_Platform
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Liczba_Platform)].Value; }
            set
            {   //Chyba to celowo nie pamietam 2014-06-27
                // Only values from 0 to 3 are stored. For anything higher, such as 4, the stored
                // value stays as it was and a change notification is raised for that unchanged
                // value.
                if(value<0 || value>=4)
                    NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Liczba_Platform));
                else
                    this[MemberName.GetMemberName(this, x => x.Liczba_Platform)].Value = value; 
            }
        }
        public bool Legalizowana
        {
            get { return (bool)this[MemberName.GetMemberName(this, x => x.Legalizowana)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Legalizowana)].Value = value; }
        }
        /// <summary>
        /// Held as an int, although only one byte of it travels through Serialize and Deserialize.
        /// </summary>
        public int Predkosc_Przetwornika
        {
            get { return (int)this[MemberName.GetMemberName(this, x => x.Predkosc_Przetwornika)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Predkosc_Przetwornika)].Value = value; }
        }
        public byte Vibro_Max_Power_1
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_1)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_1)].Value = value; }
        }
        public byte Vibro_Max_Power_2
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_2)].Value = value; }
        }
        public byte Vibro_Max_Power_3
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_3)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_3)].Value = value; }
        }
        public byte Vibro_Max_Power_4
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_4)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_4)].Value = value; }
        }
        public byte Vibro_Max_Power_5
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_5)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_5)].Value = value; }
        }
        public byte Vibro_Max_Power_6
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_6)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_6)].Value = value; }
        }
        public byte Vibro_Max_Power_7
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_7)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_7)].Value = value; }
        }
        public byte Vibro_Max_Power_8
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_8)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Vibro_Max_Power_8)].Value = value; }
        }
        /// <summary>
        /// Auto_On is written last in Serialize, read last in the payload part of Deserialize, and
        /// notified last in its finally block.
        /// </summary>
        public byte Auto_On
        {
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Auto_On)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Auto_On)].Value = value; }
        }

        #endregion Properties

        
    }
}
