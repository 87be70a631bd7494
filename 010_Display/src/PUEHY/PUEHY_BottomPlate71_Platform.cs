using MiroVex;
using MiroVex.Static;
using System.ComponentModel;
using System.Linq;

namespace Display.PUEHY
{
    //*******************************************************************************************
    //*******************************************************************************************

    /// <summary>
    /// Parametry platformy wagowej
    /// </summary>
    public class PUEHY_BottomPlate71_Platform : Model.ModuleParameters
    {
        //=======================================================================================
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name">Nazwa w parametrach aplikacji</param>
        /// <param name="version"></param>
        public PUEHY_BottomPlate71_Platform(EModuleName name = EModuleName.PUE7, string version = "") : base(name, version)
        {
            // Notifications stay off while the defaults are assigned, so building the object does
            // not count as a user edit.
            ReportChanging = false;

            // Współczynnik kalibracji 
            Wsp_Kalibracji = 0;
            // Działka ważenia D1 od 0,001g do 20g
            Dzialka_Wagi_D1 = EDzialki71.D_0_0001;
            // Działka ważenia D2 od 0,001g do 20g
            Dzialka_Wagi_D2 = EDzialki71.D_0_0001;
            // Działka ważenia D3 od 0,001g do 20g
            Dzialka_Wagi_D3 = EDzialki71.D_0_0001;
            // Zakres wagi
            Zakres_Wagi = 0;
            // Próg zakresu 2 od 0% do 9999%
            Prog_Zakresu_2 = 0;
            // Próg zakresu 3 od 0% do 9999%
            Prog_Zakresu_3 = 0;
            // Zakres autozera od Zakres1 do Zakres3
            Zakres_Autozera = EZakresy.D_0_1;
            // Autozerowanie
            Autozerowanie = false;
            // Zakres stabilności od Zakres1 do Zakres3
            Zakres_Stabilnosci = EZakresy.D_0_1;
            // Czas Stabilności: od 0 do 2s
            Czas_Stabilnosci = ECzasy.D_0;
            // Tryb ważenia: Po włączeniu - dostępne od 0000001g do 9999g
            Run = EKontrola.D_0;
            // Masa startowa: od 0000001g do 9999g. Dla Zrównoważenia także liczba ujemna.
            Masa_Startowa = 0;
            // Masa odważnika kalibracyjnego: od 1g do 9999g
            Masa_Odwaznika_Kal = 0;
            // Jednostka kalibracyjna
            Jednostka_Kalibracyjna = EUnit.g;
            // Aktualna jednostka bieżąca. 0 - pierwsza od lewej jednostka zdefiniowana. Minimalna jednostka kg, maksymalna mg
            Jednostka_Bierzaca = 0;
            // Filtr medianowy
            Filtr_Medianowy = EFiltrMediany.Brak;
            // Zakres filtru średniej kroczącej: Brak, 3, 4, 5
            Zakres_Filtru_Sredniej_Kroczacej = EFiltrKroczacy.Brak;
            // Znacznik cyfry niepewnej
            Znacznik_Cyfry = false;
            // Strefa Zera
            Strefa_Zera = 0;
            // Próg zgłaszania obciążenia LO.
            Prog_Lo = 0;
            // Próg1 - [g]
            Prog_1 = 0;
            // Próg2 - [g]
            Prog_2 = 0;
            // rezerwa
            Reserved = new BindingList<byte>();
            // The size here must match the 43 bytes that Serialize writes and Deserialize reads,
            // or the block layout shifts.
            for (int i = 0; i < 43; i++)
                Reserved.Add(0);
            Liniowosc = new BindingList<byte>();
            // Liniowosc always starts with 48 zero bytes; the binary block methods neither write
            // nor resize it.
            for (int i = 0; i < 48; i++)
                Liniowosc.Add(0);

            // After notifications are switched back on, the modified flag is cleared, so a freshly
            // built object with only defaults does not count as changed.
            ReportChanging = true;
            Modyfied = false;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Zapis parametrów modułu do strumienia
        /// </summary>
        /// <param name="writer"></param>
        public void Serialize(System.IO.BinaryWriter writer)
        {
            // Liniowosc is never written here, and Deserialize never reads it, so the 48 linearity
            // bytes travel outside this block.
            writer.Write(Wsp_Kalibracji);
            writer.Write((byte)Dzialka_Wagi_D1);
            writer.Write((byte)Dzialka_Wagi_D2);
            writer.Write((byte)Dzialka_Wagi_D3);
            // These three single-precision fields take 4 bytes each in the block, unlike the
            // one-byte enums around them.
            writer.Write(Zakres_Wagi);
            writer.Write(Prog_Zakresu_2);
            writer.Write(Prog_Zakresu_3);
            writer.Write((byte)Zakres_Autozera);
            writer.Write(Autozerowanie);
            writer.Write((byte)Zakres_Stabilnosci);
            writer.Write((byte)Czas_Stabilnosci);
            writer.Write((byte)Run);                        // tryb wagi
            writer.Write(Masa_Startowa);
            writer.Write(Masa_Odwaznika_Kal);
            writer.Write((byte)Jednostka_Kalibracyjna);
            writer.Write(Jednostka_Bierzaca);
            writer.Write((byte)Filtr_Medianowy);
            writer.Write((byte)Zakres_Filtru_Sredniej_Kroczacej);
            writer.Write(Znacznik_Cyfry);
            writer.Write(Strefa_Zera);
            writer.Write(Prog_Lo);
            writer.Write(Prog_1);
            writer.Write(Prog_2);
            // Reserved is written as raw bytes with no length prefix, so the block length depends
            // on the list holding exactly 43 entries; Deserialize always reads back 43, and a
            // different count here misaligns the stream.
            writer.Write(Reserved.ToArray());
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Odczyt paramterów z bufora
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public bool Deserialize(System.IO.BinaryReader reader)
        {
            // Deserialize reads the fields in exactly the order Serialize writes them, with the
            // same widths: float for the single-precision fields, one byte per enum and per bool,
            // int for Masa_Startowa. Changing the type, cast or position of any field on one side
            // shifts every later field out of place in the block.
            Wsp_Kalibracji = reader.ReadSingle();
            // A cast from byte to an enum does not check that the value is defined, so this catch
            // only traps a read failure. On a short stream the failure is swallowed, the field
            // keeps its previous value, and the next unguarded read throws.
            try { Dzialka_Wagi_D1 = (EDzialki71)reader.ReadByte(); }
            catch { }
            try { Dzialka_Wagi_D2 = (EDzialki71)reader.ReadByte(); }
            catch { }
            try { Dzialka_Wagi_D3 = (EDzialki71)reader.ReadByte(); }
            catch { }
            Zakres_Wagi = reader.ReadSingle();
            Prog_Zakresu_2 = reader.ReadSingle();
            Prog_Zakresu_3 = reader.ReadSingle();
            try { Zakres_Autozera = (EZakresy)reader.ReadByte(); }
            catch { }
            Autozerowanie = reader.ReadBoolean();
            try { Zakres_Stabilnosci = (EZakresy)reader.ReadByte(); }
            catch { }
            try { Czas_Stabilnosci = (ECzasy)reader.ReadByte(); }
            catch { }
            try { Run = (EKontrola)reader.ReadByte(); }
            catch { }
            // Masa_Startowa is the only signed integer field and can hold a negative value for the
            // balancing mode, so it is read as Int32 rather than as a float or a byte.
            Masa_Startowa = reader.ReadInt32();
            Masa_Odwaznika_Kal = reader.ReadSingle();
            try { Jednostka_Kalibracyjna = (EUnit)reader.ReadByte(); }
            catch { }
            // Jednostka_Bierzaca is an index counted from the first defined unit (0 is the
            // leftmost), not an EUnit code, so it is read as a plain byte with no cast.
            Jednostka_Bierzaca = reader.ReadByte();
            try { Filtr_Medianowy = (EFiltrMediany)reader.ReadByte(); }
            catch { }
            try { Zakres_Filtru_Sredniej_Kroczacej = (EFiltrKroczacy)reader.ReadByte(); }
            catch { }
            Znacznik_Cyfry = reader.ReadBoolean();
            Strefa_Zera = reader.ReadSingle();
            Prog_Lo = reader.ReadSingle();
            Prog_1 = reader.ReadSingle();
            Prog_2 = reader.ReadSingle();
            // Notifications are switched off while Reserved is refilled, so that the 43 Clear/Add
            // calls do not report as 44 separate changes. A single notification for the whole list
            // is raised afterwards.
            ReportChanging = false;
            Reserved.Clear();
            for (int i = 0; i < 43; i++) Reserved.Add(reader.ReadByte());
            ReportChanging = true;
            // The refill is reported once, after notifications are switched back on, so a bound
            // editor picks up the new list contents.
            NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.Reserved));
            // Always returns true. A truncated stream surfaces as an exception from an unguarded
            // read instead of a false result.
            return true;
        }
        //*******************************************************************************************
        #region ----------------- Właściwości
        //=======================================================================================
        /// <summary>
        /// Współczynnik kalibracji
        /// </summary>
        public float Wsp_Kalibracji
        {
            // Every property keeps its value in the base parameter dictionary, keyed by its own
            // member name, and the getter unboxes it with a direct cast. The stored object must
            // therefore be of exactly the declared type; for example, a boxed double in a float
            // slot would throw InvalidCastException.
            get { return (float)this[MemberName.GetMemberName(this, x => x.Wsp_Kalibracji)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Wsp_Kalibracji)].Value = value; }
        }
        /// <summary>
        /// Działka ważenia D1 od 0,001g do 20g
        /// </summary>
        public EDzialki71 Dzialka_Wagi_D1
        {
            get { return (EDzialki71)this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D1)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D1)].Value = value; }
        }
        /// <summary>
        /// Działka ważenia D2 od 0,001g do 20g
        /// </summary>
        public EDzialki71 Dzialka_Wagi_D2
        {
            get { return (EDzialki71)this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D2)].Value = value; }
        }
        /// <summary>
        /// Działka ważenia D3 od 0,001g do 20g
        /// </summary>
        public EDzialki71 Dzialka_Wagi_D3
        {
            get { return (EDzialki71)this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D3)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Dzialka_Wagi_D3)].Value = value; }
        }
        /// <summary>
        /// Zakres wagi
        /// </summary>
        public float Zakres_Wagi
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Zakres_Wagi)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Zakres_Wagi)].Value = value; }
        }
        /// <summary>
        /// Próg zakresu 2 od 0% do 9999%
        /// </summary>
        public float Prog_Zakresu_2
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_Zakresu_2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_Zakresu_2)].Value = value; }
        }
        /// <summary>
        /// Próg zakresu 3 od 0% do 9999%
        /// </summary>
        public float Prog_Zakresu_3
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_Zakresu_3)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_Zakresu_3)].Value = value; }
        }
        /// <summary>
        /// Zakres autozera od Zakres1 do Zakres3
        /// </summary>
        public EZakresy Zakres_Autozera
        {
            get { return (EZakresy)this[MemberName.GetMemberName(this, x => x.Zakres_Autozera)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Zakres_Autozera)].Value = value; }
        }
        /// <summary>
        /// Autozerowanie
        /// </summary>
        public bool Autozerowanie
        {
            get { return (bool)this[MemberName.GetMemberName(this, x => x.Autozerowanie)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Autozerowanie)].Value = value; }
        }
        /// <summary>
        /// Zakres stabilności od Zakres1 do Zakres3
        /// </summary>
        public EZakresy Zakres_Stabilnosci
        {
            get { return (EZakresy)this[MemberName.GetMemberName(this, x => x.Zakres_Stabilnosci)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Zakres_Stabilnosci)].Value = value; }
        }
        /// <summary>
        /// Czas Stabilności: od 0 do 2s
        /// </summary>
        public ECzasy Czas_Stabilnosci
        {
            get { return (ECzasy)this[MemberName.GetMemberName(this, x => x.Czas_Stabilnosci)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Czas_Stabilnosci)].Value = value; }
        }
        /// <summary>
        /// Tryb ważenia: Po włączeniu - dostępne od 0000001g do 9999g
        /// </summary>
        public EKontrola Run
        {
            get { return (EKontrola)this[MemberName.GetMemberName(this, x => x.Run)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Run)].Value = value; }
        }
        /// <summary>
        /// Masa startowa: od 0000001g do 9999g. Dla Zrównoważenia także liczba ujemna.
        /// </summary>
        public int Masa_Startowa
        {
            // This is stored as an int, so the value boxed in the dictionary must be an int and
            // not a float, or the cast here fails.
            get { return (int)this[MemberName.GetMemberName(this, x => x.Masa_Startowa)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Masa_Startowa)].Value = value; }
        }
        /// <summary>
        /// Masa odważnika kalibracyjnego: od 1g do 9999g
        /// </summary>
        public float Masa_Odwaznika_Kal
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Masa_Odwaznika_Kal)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Masa_Odwaznika_Kal)].Value = value; }
        }
        /// <summary>
        /// Jednostka kalibracyjna
        /// </summary>
        public EUnit Jednostka_Kalibracyjna
        {
            get { return (EUnit)this[MemberName.GetMemberName(this, x => x.Jednostka_Kalibracyjna)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Jednostka_Kalibracyjna)].Value = value; }
        }
        /// <summary>
        /// Aktualna jednostka bieżąca. 0 - pierwsza od lewej jednostka zdefiniowana. Minimalna jednostka kg, maksymalna mg
        /// </summary>
        public byte Jednostka_Bierzaca
        {
            // This is stored as a byte, so an int assigned through the dictionary would break the
            // unboxing cast here.
            get { return (byte)this[MemberName.GetMemberName(this, x => x.Jednostka_Bierzaca)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Jednostka_Bierzaca)].Value = value; }
        }
        /// <summary>
        /// Filtr medianowy
        /// </summary>
        public EFiltrMediany Filtr_Medianowy
        {
            get { return (EFiltrMediany)this[MemberName.GetMemberName(this, x => x.Filtr_Medianowy)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Filtr_Medianowy)].Value = value; }
        }
        /// <summary>
        /// Zakres filtru średniej kroczącej: Brak, 3, 4, 5
        /// </summary>
        public EFiltrKroczacy Zakres_Filtru_Sredniej_Kroczacej
        {
            get { return (EFiltrKroczacy)this[MemberName.GetMemberName(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value = value; }
        }
        /// <summary>
        /// Znacznik cyfry niepewnej
        /// </summary>
        public bool Znacznik_Cyfry
        {
            get { return (bool)this[MemberName.GetMemberName(this, x => x.Znacznik_Cyfry)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Znacznik_Cyfry)].Value = value; }
        }
        /// <summary>
        /// Strefa Zera
        /// </summary>
        public float Strefa_Zera
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Strefa_Zera)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Strefa_Zera)].Value = value; }
        }
        /// <summary>
        /// Próg zgłaszania obciążenia LO.
        /// </summary>
        public float Prog_Lo
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_Lo)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_Lo)].Value = value; }
        }
        /// <summary>
        /// Próg1 - [g]
        /// </summary>
        public float Prog_1
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_1)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_1)].Value = value; }
        }
        /// <summary>
        /// Próg2 - [g]
        /// </summary>
        public float Prog_2
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_2)].Value = value; }
        }
        /// <summary>
        /// rezerwa
        /// </summary>
        public BindingList<byte> Reserved
        {
            // The getter hands back the live list instance, so callers that edit it change the
            // stored parameter directly, without the setter running.
            get { return (BindingList<byte>)this[MemberName.GetMemberName(this, x => x.Reserved)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Reserved)].Value = value; }
        }
        /// <summary>
        /// Liniowość
        /// </summary>
        public BindingList<byte> Liniowosc
        {
            get { return (BindingList<byte>)this[MemberName.GetMemberName(this, x => x.Liniowosc)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Liniowosc)].Value = value; }
        }
        //=======================================================================================
        #endregion
    }
    //*******************************************************************************************
    //*******************************************************************************************
}
