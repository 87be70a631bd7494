/*
 * Holds one module's parameter set as typed properties over the base class's name-keyed entries,
 * and converts the set to and from a flat binary block. Every property reads and writes the entry
 * whose key MemberName.GetMemberName produces from a lambda selecting that property. Serialize and
 * Deserialize must walk the fields in the same order: 46 fixed bytes come first, then Liniowosc as
 * raw bytes with no length prefix. Deserialize recovers that list by reading everything left in
 * the stream, so this block has to be the last data in whatever stream it is read from.
 */
namespace Display.PUEHY {
    using System;
    using System.Linq;
    using System.IO;
    using System.ComponentModel;
    using MiroVex.Static;
    using Display.Model;
    /// <summary>
    /// Each getter unboxes the stored Value with a cast to the property's exact type. Values stored
    /// through the typed setters are boxed as that same type, so they unbox cleanly; a Value of any
    /// other boxed type placed there by other code would throw InvalidCastException.
    /// </summary>
    public class PUEHY_BottomPlate7_Platform : ModuleParameters {
        #region Konstruktor i właściwości
        /// <summary>
        /// Defaults to module PUE7 and an empty version string, and both go to the base constructor
        /// before any property is touched.
        /// </summary>
        public PUEHY_BottomPlate7_Platform(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, String version= "") : base(name, version) {
            // ReportChanging stays false while the defaults below are assigned and is set back to
            // true afterwards, so these initial writes run with change reporting turned off.
            this.ReportChanging = false;
            // Dodawanie i konfiguracja parametrów modułu
            this.Wsp_Kalibracji = 0;
            this.Dzialka_Wagi_D1 = 0;
            this.Dzialka_Wagi_D2 = 0;
            this.Dzialka_Wagi_D3 = 0;
            this.Zakres_Wagi = 0;
            this.Prog_Zakresu_2 = 0;
            this.Prog_Zakresu_3 = 0;
            this.Zakres_Autozera = 0;
            this.Autozerowanie = false;
            this.Zakres_Stabilnosci = 0;
            this.Czas_Stabilnosci = 0;
            this.Ran = 0;
            this.Masa_Startowa = 0;
            this.Masa_Odwaznika_Kal = 0;
            this.Jednostka_Kalibracyjna = EUnit.g;
            this.Jednostka_Bierzaca = 0;
            this.Filtr_Medianowy = EFiltrMediany.Brak;
            this.Zakres_Filtru_Sredniej_Kroczacej = EFiltrKroczacy.Brak;
            this.Czas_Korekcji = 0;
            this.Zakres_Korekcji = 0;
            this.Znacznik_Cyfry = 0;
            this.Filtr_Wykladniczy = 0;
            // Liniowosc starts as an empty list owned by this object, and Deserialize later
            // refills this same instance rather than assigning a new one.
            this.Liniowosc = new BindingList<byte>();

            this.ReportChanging = true;
            // Modyfied is cleared last, after ReportChanging is back on, so a freshly built object
            // starts marked unmodified.
            this.Modyfied = false;
        }
        /// <summary>
        /// Getter and setter use the same lambda, so both always address the same entry; every
        /// property below follows this pattern.
        /// </summary>
        public float Wsp_Kalibracji {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Wsp_Kalibracji)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Wsp_Kalibracji)].Value = value; }
        }
        public byte Dzialka_Wagi_D1 {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D1)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D1)].Value = value; }
        }
        public byte Dzialka_Wagi_D2 {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D2)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D2)].Value = value; }
        }
        public byte Dzialka_Wagi_D3 {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D3)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Dzialka_Wagi_D3)].Value = value; }
        }
        public float Zakres_Wagi {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Wagi)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Wagi)].Value = value; }
        }
        public float Prog_Zakresu_2 {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Prog_Zakresu_2)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Prog_Zakresu_2)].Value = value; }
        }
        public float Prog_Zakresu_3 {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Prog_Zakresu_3)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Prog_Zakresu_3)].Value = value; }
        }
        public byte Zakres_Autozera {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Autozera)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Autozera)].Value = value; }
        }
        public bool Autozerowanie {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Autozerowanie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Autozerowanie)].Value = value; }
        }
        public byte Zakres_Stabilnosci {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Stabilnosci)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Stabilnosci)].Value = value; }
        }
        public byte Czas_Stabilnosci {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Czas_Stabilnosci)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Czas_Stabilnosci)].Value = value; }
        }
        public byte Ran {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Ran)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Ran)].Value = value; }
        }
        /// <summary>
        /// Masa_Startowa is the only int-typed property, and it takes four bytes in the binary
        /// layout, like the floats.
        /// </summary>
        public int Masa_Startowa {
            get { return (int)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Masa_Startowa)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Masa_Startowa)].Value = value; }
        }
        public float Masa_Odwaznika_Kal {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Masa_Odwaznika_Kal)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Masa_Odwaznika_Kal)].Value = value; }
        }
        public EUnit Jednostka_Kalibracyjna {
            get { return (EUnit)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Jednostka_Kalibracyjna)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Jednostka_Kalibracyjna)].Value = value; }
        }
        /// <summary>
        /// Jednostka_Bierzaca is a plain byte, unlike Jednostka_Kalibracyjna, so it is stored and
        /// written without any enum cast.
        /// </summary>
        public byte Jednostka_Bierzaca {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Jednostka_Bierzaca)].Value; }

            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Jednostka_Bierzaca)].Value = value; }
        }
        public EFiltrMediany Filtr_Medianowy {
            get { return (EFiltrMediany)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Filtr_Medianowy)].Value; }

            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Filtr_Medianowy)].Value = value; }
        }
        public EFiltrKroczacy Zakres_Filtru_Sredniej_Kroczacej {
            get { return (EFiltrKroczacy)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value; }

            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value = value; }
        }
        public float Czas_Korekcji {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Czas_Korekcji)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Czas_Korekcji)].Value = value; }
        }
        public float Zakres_Korekcji {
            get { return (float)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Korekcji)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Zakres_Korekcji)].Value = value; }
        }

        public byte Znacznik_Cyfry {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Znacznik_Cyfry)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Znacznik_Cyfry)].Value = value; }
        }

        public byte Filtr_Wykladniczy {
            get { return (byte)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Filtr_Wykladniczy)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Filtr_Wykladniczy)].Value = value; }
        }
        /// <summary>
        /// The getter returns the stored list instance itself, so callers that add or remove items
        /// change this object's data directly without going through the setter.
        /// </summary>
        public BindingList<byte> Liniowosc {
            get { return (BindingList<byte>)this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Liniowosc)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Liniowosc)].Value = value; }
        }
        #endregion
        /// <summary>
        /// BinaryWriter writes 4 bytes per float or int and 1 byte per byte or bool. The seven
        /// floats and one int give 32 bytes, and the nine byte fields, one bool and four one-byte
        /// casts give 14, for a fixed part of 46 bytes.
        /// </summary>
        public void Serialize(BinaryWriter writer) {
            writer.Write(this.Wsp_Kalibracji);
            writer.Write(this.Dzialka_Wagi_D1);
            writer.Write(this.Dzialka_Wagi_D2);
            writer.Write(this.Dzialka_Wagi_D3);
            writer.Write(this.Zakres_Wagi);
            writer.Write(this.Prog_Zakresu_2);
            writer.Write(this.Prog_Zakresu_3);
            writer.Write(this.Zakres_Autozera);
            writer.Write(this.Autozerowanie);
            writer.Write(this.Zakres_Stabilnosci);
            writer.Write(this.Czas_Stabilnosci);
            writer.Write(this.Ran);
            writer.Write(this.Masa_Startowa);
            writer.Write(this.Masa_Odwaznika_Kal);
            // Each enum value is cast to one byte, which matches the single ReadByte per enum in
            // Deserialize.
            writer.Write((Byte)this.Jednostka_Kalibracyjna);
            writer.Write((Byte)this.Jednostka_Bierzaca);
            writer.Write((Byte)this.Filtr_Medianowy);
            writer.Write((Byte)this.Zakres_Filtru_Sredniej_Kroczacej);
            writer.Write(this.Czas_Korekcji);
            writer.Write(this.Zakres_Korekcji);
            writer.Write(this.Znacznik_Cyfry);
            writer.Write(this.Filtr_Wykladniczy);
            // The list's bytes are written raw, with no count before them; ten entries, for
            // example, add ten bytes and make a 56-byte block.
            writer.Write(this.Liniowosc.ToArray());
        }
        /// <summary>
        /// The reader must be positioned at the start of a block written by Serialize, and fields
        /// are read in exactly that order. Each value is assigned through the normal setters.
        /// </summary>
        public void Deserialize(BinaryReader r) {
            this.Wsp_Kalibracji = r.ReadSingle();
            this.Dzialka_Wagi_D1 = r.ReadByte();
            this.Dzialka_Wagi_D2 = r.ReadByte();
            this.Dzialka_Wagi_D3 = r.ReadByte();
            this.Zakres_Wagi = r.ReadSingle();
            this.Prog_Zakresu_2 = r.ReadSingle();
            this.Prog_Zakresu_3 = r.ReadSingle();
            this.Zakres_Autozera = r.ReadByte();
            // ReadBoolean reads one byte and treats any non-zero value as true.
            this.Autozerowanie = r.ReadBoolean();
            this.Zakres_Stabilnosci = r.ReadByte();
            this.Czas_Stabilnosci = r.ReadByte();
            this.Ran = r.ReadByte();
            this.Masa_Startowa = r.ReadInt32();
            this.Masa_Odwaznika_Kal = r.ReadSingle();
            // An exception from this read or assignment is swallowed and the property keeps its
            // earlier value. Casting a byte to an enum never throws by itself, so an undefined
            // number is stored as it is.
            try {
                this.Jednostka_Kalibracyjna = (EUnit)r.ReadByte();
            } catch { }

            // Unlike the enum reads around it, this read has no guard, so a failure here reaches
            // the caller.
            this.Jednostka_Bierzaca = r.ReadByte();
            try {
                this.Filtr_Medianowy = (EFiltrMediany)r.ReadByte();
            } catch { }
            try {
                this.Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)r.ReadByte();
            } catch { }
            this.Czas_Korekcji = r.ReadSingle();
            this.Zakres_Korekcji = r.ReadSingle();
            this.Znacznik_Cyfry = r.ReadByte();
            this.Filtr_Wykladniczy = r.ReadByte();
        

            // Change reporting is switched off while the list is rebuilt item by item. A single
            // notification for Liniowosc is raised only after reporting is switched back on.
            this.ReportChanging = false;
            try {
                // Clearing and refilling keeps the same BindingList instance, so anything holding
                // a reference to it sees the new contents.
                this.Liniowosc.Clear();
                Byte b;
                // Everything from the current position to the end of the stream becomes list data,
                // which needs a stream that reports Length and Position. If 46 bytes were read
                // from a 56-byte stream, 10 bytes are read; at the exact end, the list stays
                // empty. If the stream cannot report them, the exception is caught and the list
                // stays cleared.
                var data = r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position));
                for (int i = 0; i < data.Length; i++) {
                    b = data[i];
                    this.Liniowosc.Add(b);
                }
            } catch {

            }
            this.ReportChanging = true;
            // This notification is raised whether or not filling the list succeeded.
            this.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_BottomPlate7_Platform>(this, x => x.Liniowosc));
        }
    }
}
