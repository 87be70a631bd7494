/*
 * Keeps a bottom plate's parameters as named, change-tracked entries and converts them to and from
 * a binary stream. The constructor creates four platform objects. Whenever this object's Version
 * or ModuleName changes, it copies the new value to all four platforms. It also counts every
 * platform change against this object's entry for that platform, and the Modyfied getter reads
 * those counts. Serialize writes a version string, then a length-prefixed block of platform and
 * scalar fields, then four count-prefixed Liniowosc byte arrays. Deserialize reads the same order
 * back, and Verify checks a received total length against that layout.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using MiroVex.Static;
using System.Linq.Expressions;
using System.IO;

namespace Display.PUEHY
{
    /// <summary>
    /// Every property below keeps its value in the base class's entry named after the property:
    /// reads cast the stored object back, writes go through the entry's Value, and the entry's
    /// Modified counter is what the Modyfied getter looks at.
    /// </summary>
    public class PUEHY_BottomPlate71 : PUEHY_BottomPlate
    {
        /// <summary>
        /// By default the plate is a PUE7 module with an empty version. The same name and version
        /// are handed to each platform, so the platforms start in step with the plate.
        /// </summary>
        public PUEHY_BottomPlate71(Model.ModuleParameters.EModuleName name = Model.ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;
            Platform1 = new PUEHY_BottomPlate71_Platform(name, version);
            Platform2 = new PUEHY_BottomPlate71_Platform(name, version);
            Platform3 = new PUEHY_BottomPlate71_Platform(name, version);
            Platform4 = new PUEHY_BottomPlate71_Platform(name, version);

            // This handler copies a new Version or ModuleName of this object to all four
            // platforms. It is attached after the platforms exist, because it dereferences them.
            PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Version))
                {
                    Platform1.Version = Version;
                    Platform2.Version = Version;
                    Platform3.Version = Version;
                    Platform4.Version = Version;
                }

                if (e.PropertyName == MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.ModuleName))
                {
                    Platform1.ModuleName = ModuleName;
                    Platform2.ModuleName = ModuleName;
                    Platform3.ModuleName = ModuleName;
                    Platform4.ModuleName = ModuleName;
                }
            };
            // A change inside a platform raises the Modified counter of this object's entry for
            // that platform. That is how platform edits show up in the Modyfied getter's count of
            // entries above zero.
            Platform1.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform1)].Modified++;
            };
            Platform2.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform2)].Modified++;
            };
            Platform3.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform3)].Modified++;
            };
            Platform4.PropertyChanged += delegate (object s, PropertyChangedEventArgs e)
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform4)].Modified++;
            };

            ReportChanging = false;
            Length = 0;
            Gcor = 0.0f; //4
            Nr_Fabryczny = 0; //4
            Legalizowana = false; //1
            Licznik_Zapisow_Par = 0; //1
            Adres_Modulu = 0; //1
            Predkosc_Przetwornika = 0; //1
            Ir_Gesture_Timeout = 0; //4

            // Recovered must stay at 11 bytes and Reserved at 84. Serialize writes both without a
            // count and Deserialize reads exactly that many, so any other length would shift every
            // field stored after them.
            Recovered = new BindingList<byte>();
            for (int i = 0; i < 11; i++)
                Recovered.Add(0x00); //11

            Liczba_Platform = 0; //4
            Ir_Sensitivity = 0; //1

            Reserved = new BindingList<byte>();
            for (int i = 0; i < 84; i++)
                Reserved.Add(0x00); //84

            ReportChanging = true;
            ReportChanging = true;
            // This clears the modified state, including the platforms' flags through the
            // overridden setter, so a newly built plate starts out unmodified.
            Modyfied = false;
        }

        public override void Serialize(BinaryWriter writer)
        {
            // The platforms and scalar fields go into a separate buffer first, so that the
            // buffer's size can be written ahead of it as an Int32. Deserialize reads that size
            // back into Length.
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {


                    Platform1.Serialize(bw);
                    Platform2.Serialize(bw);
                    Platform3.Serialize(bw);
                    Platform4.Serialize(bw);

                    // After the platforms, the block holds 116 bytes: 16 for these seven scalars
                    // (4+4+1+1+1+1+4), 11 for Recovered, 4+1 for Liczba_Platform and
                    // Ir_Sensitivity, and 84 for Reserved.
                    bw.Write(Gcor);
                    bw.Write(Nr_Fabryczny);
                    bw.Write(Legalizowana);
                    bw.Write(Licznik_Zapisow_Par);
                    bw.Write(Adres_Modulu);
                    bw.Write(Predkosc_Przetwornika);
                    bw.Write(Ir_Gesture_Timeout);
                    bw.Write(Recovered.ToArray());
                    bw.Write(Liczba_Platform);
                    bw.Write(Ir_Sensitivity);
                    bw.Write(Reserved.ToArray());
                }
                // The outer stream gets the Version string with BinaryWriter's length prefix, then
                // the Int32 buffer size, then the buffer. MemoryStream.ToArray still returns the
                // data even though disposing bw has closed ms.
                writer.Write(Version);
                var data = ms.ToArray();
                writer.Write(data.Length);
                writer.Write(data);

                // The Liniowosc arrays sit outside the size-prefixed block, so their bytes are not
                // part of Length. Verify adds their counts separately.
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

        public override void Deserialize(BinaryReader reader)
        {
            try
            {
                // Reads follow the same order Serialize writes. The four platforms come first
                // inside the block, and each one consumes its own share of it before the scalars.
                Version = reader.ReadString();
                Length = reader.ReadInt32();
                Platform1.Deserialize(reader);
                Platform2.Deserialize(reader);
                Platform3.Deserialize(reader);
                Platform4.Deserialize(reader);

                // Reporting is switched off only after Version, Length and the platforms have been
                // read. The finally block switches it back on and then announces every member in
                // one pass.
                ReportChanging = false;
                Platform1.ReportChanging = false;
                Platform2.ReportChanging = false;
                Platform3.ReportChanging = false;
                Platform4.ReportChanging = false;

                Gcor = reader.ReadSingle();
                Nr_Fabryczny = reader.ReadInt32();
                Legalizowana = reader.ReadBoolean();
                Licznik_Zapisow_Par = reader.ReadByte();
                Adres_Modulu = reader.ReadByte();
                Predkosc_Przetwornika = reader.ReadByte();
                Ir_Gesture_Timeout = reader.ReadInt32();

                {
                    // Both byte lists are refilled in place rather than replaced, so anything
                    // holding a Recovered or Reserved list keeps the same BindingList instance.
                    var data = reader.ReadBytes(11);
                    Recovered.Clear();
                    foreach (var b in data)
                        Recovered.Add(b);
                }

                Liczba_Platform = reader.ReadInt32();
                Ir_Sensitivity = reader.ReadByte();

                {
                    var data = reader.ReadBytes(84);
                    Reserved.Clear();
                    foreach (var b in data)
                        Reserved.Add(b);
                }

                {
                    // Each platform's Liniowosc carries its own Int32 count, so the four lists may
                    // differ in length. A count of zero leaves that list empty.
                    var length = reader.ReadInt32();
                    var data = reader.ReadBytes(length);
                    Platform1.Liniowosc.Clear();
                    foreach (var b in data)
                        Platform1.Liniowosc.Add(b);
                }

                {
                    var length = reader.ReadInt32();
                    var data = reader.ReadBytes(length);
                    Platform2.Liniowosc.Clear();
                    foreach (var b in data)
                        Platform2.Liniowosc.Add(b);
                }

                {
                    var length = reader.ReadInt32();
                    var data = reader.ReadBytes(length);
                    Platform3.Liniowosc.Clear();
                    foreach (var b in data)
                        Platform3.Liniowosc.Add(b);
                }

                {
                    var length = reader.ReadInt32();
                    var data = reader.ReadBytes(length);
                    Platform4.Liniowosc.Clear();
                    foreach (var b in data)
                        Platform4.Liniowosc.Add(b);
                }
            }
            finally
            {
                // This runs even when a read throws, so reporting is never left switched off. The
                // notifications then go out for every field, including any that a failed read left
                // untouched.
                ReportChanging = true;
                Platform1.ReportChanging = true;
                Platform2.ReportChanging = true;
                Platform3.ReportChanging = true;
                Platform4.ReportChanging = true;

                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Version));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Length));

                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform1));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform2));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform3));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform4));

                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Gcor));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Nr_Fabryczny));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Legalizowana));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Licznik_Zapisow_Par));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Adres_Modulu));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Predkosc_Przetwornika));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Gesture_Timeout));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Recovered));

                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Liczba_Platform));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Sensitivity));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Reserved));

                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform1.Liniowosc));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform2.Liniowosc));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform3.Liniowosc));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform4.Liniowosc));
            }
        }

        public override bool Verify(int length)
        {
            // 20 covers the Int32 Length prefix plus the four Int32 Liniowosc counts. The one
            // taken off length matches a one-byte string prefix, which BinaryWriter uses for
            // strings under 128 bytes. For example, Version "1.0" (3 bytes), Length 200 and four
            // lists of 10 give 200+40+20+3 = 263, so length must be 264.
            return Length + (Platform1.Liniowosc.Count + Platform2.Liniowosc.Count + Platform3.Liniowosc.Count + Platform4.Liniowosc.Count) + 20 + Encoding.Default.GetByteCount(Version) == length - 1;
        }

    #region Properities


        public PUEHY_BottomPlate71_Platform Platform1
        {
            // The cast expects the entry to hold a PUEHY_BottomPlate71_Platform, as the
            // constructor stores.
            get { return (PUEHY_BottomPlate71_Platform)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform1)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform1)].Value = value; }
        }

        public PUEHY_BottomPlate71_Platform Platform2
        {
            get { return (PUEHY_BottomPlate71_Platform)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform2)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform2)].Value = value; }
        }

        public PUEHY_BottomPlate71_Platform Platform3
        {
            get { return (PUEHY_BottomPlate71_Platform)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform3)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform3)].Value = value; }
        }

        public PUEHY_BottomPlate71_Platform Platform4
        {
            get { return (PUEHY_BottomPlate71_Platform)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform4)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Platform4)].Value = value; }
        }

        public override bool Modyfied
        {
            get
            {
                // This counts the entries whose Modified counter is above zero. Platform edits
                // reach this count through the constructor's handlers, and each platform's own
                // Modyfied flag is checked as well.
                var c = _parameters.Values.Count(x => x.Modified > 0);
                return (c > 0) || Platform1.Modyfied || Platform2.Modyfied || Platform3.Modyfied || Platform4.Modyfied;
            }
            set
            {
                base.Modyfied = value;
                // the platforms, which the getter reads, are cleared with it (once made: the base constructor sets it first)
                if (!value && Platform1 != null)
                    foreach (var platform in new[] { Platform1, Platform2, Platform3, Platform4 })
                        platform.Modyfied = false;
            }
        }


        public string Version
        {
            get
            {
                return this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Version)].Value.ToString();
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Version)].Value = value;
            }
        }

        public int Length
        {
            get
            {
                // The cast unboxes, so the entry must hold exactly an int; any other boxed type
                // throws InvalidCastException. The same applies to each typed property below.
                return (int)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Length)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Length)].Value = value;
            }
        }

        public float Gcor
        {
            get
            {
                return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Gcor)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Gcor)].Value = value;
            }
        }

        public int Nr_Fabryczny
        {
            get
            {
                return (int)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Nr_Fabryczny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Nr_Fabryczny)].Value = value;
            }
        }

        public bool Legalizowana
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Legalizowana)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Legalizowana)].Value = value;
            }
        }

        public Byte Licznik_Zapisow_Par
        {
            get
            {
                return (Byte)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Licznik_Zapisow_Par)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Licznik_Zapisow_Par)].Value = value;
            }
        }

        public Byte Adres_Modulu
        {
            get
            {
                return (Byte)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Adres_Modulu)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Adres_Modulu)].Value = value;
            }
        }

        public Byte Predkosc_Przetwornika
        {
            get
            {
                return (Byte)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Predkosc_Przetwornika)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Predkosc_Przetwornika)].Value = value;
            }
        }

        public int Ir_Gesture_Timeout
        {
            get
            {
                return (int)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Gesture_Timeout)].Value;
            }
            set
            {
                // Values outside 0 to 5000 are not stored. A change notification is still raised
                // for the property, so listeners read it again and get the old value.
                // Liczba_Platform and Ir_Sensitivity follow the same pattern.
                if (value < 0 || value > 5000)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Gesture_Timeout));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Gesture_Timeout)].Value = value;
            }
        }

        public BindingList<Byte> Recovered
        {
            get
            {
                return (BindingList<Byte>)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Recovered)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Recovered)].Value = value;
            }
        }

        public int Liczba_Platform
        {
            get
            {
                return (int)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Liczba_Platform)].Value;
            }
            set
            {
                // The upper bound is exclusive, so an HY10 accepts 0 to 5 and any other module
                // accepts 0 to 3. The check uses ModuleName at the time of the assignment; a
                // stored value is not checked again when the module changes.
                var max = ModuleName == Model.ModuleParameters.EModuleName.HY10 ? 6 : 4;
                if (value < 0 || value >= max)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Liczba_Platform));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Liczba_Platform)].Value = value;
            }
        }

        public Byte Ir_Sensitivity
        {
            get
            {
                return (Byte)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Sensitivity)].Value;
            }
            set
            {
                // A Byte is never below zero, so only the upper bound decides: values 0 to 9 are
                // stored, anything higher is rejected with a notification.
                if (value < 0 || value > 9)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Sensitivity));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Ir_Sensitivity)].Value = value;
            }
        }

        public BindingList<Byte> Reserved
        {
            get
            {
                return (BindingList<Byte>)this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Reserved)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BottomPlate71>(this, x => x.Reserved)].Value = value;
            }
        }


#endregion
    }
}
