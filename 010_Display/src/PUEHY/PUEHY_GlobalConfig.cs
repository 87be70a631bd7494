/*
 * Holds one module's global terminal settings as typed properties stored in the base class's
 * name-keyed parameter store, and moves them to and from a binary stream in eleven numbered
 * groups. Each group N has a Serialize_PartN, a Deserialize_PartN, a Modyfied_PartN and a
 * ResetParamModyfication_PartN that cover the same properties. A stream can therefore be read back
 * only if the reader calls the Deserialize parts in the same order the writer called the Serialize
 * parts. The nested RegistryKeySave type holds a registry key tree with its values and subkeys,
 * and writes or reads that tree recursively. WiFi reads and writes one named value inside the
 * WiFiRegistry tree.
 */
namespace Display.PUEHY
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using MiroVex.Static;
    using static MiroVex.Static.MemberName;
    using Microsoft.Win32;
    using Display.Model;
    using MiroVex;

    /// <summary>
    /// Every property reads and writes through this[name].Value from the base class, with the
    /// property's own name, taken from GetMemberName, as the key. Each getter therefore casts the
    /// stored object back to the property's type.
    /// </summary>
    public class PUEHY_GlobalConfig : ModuleParameters
    {
        // The file calls MemberName.GetMemberName unqualified (using static does not bring an extension method into plain calls).
        private static string GetMemberName<T>(T instance, System.Linq.Expressions.Expression<Func<T, object>> expression) => MemberName.GetMemberName(instance, expression);

        /// <summary>
        /// The module name defaults to PUE7 and the version to an empty value. Both go to the base
        /// constructor before any property is set.
        /// </summary>
        public PUEHY_GlobalConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are assigned while ReportChanging is off. ReportChanging is then turned
            // back on and Modyfied is cleared at the end, so a fresh instance starts out
            // unmodified. Keep any new default between these two switches.
            ReportChanging = false;

            Jezyk = ELanguage.English;
            Keyboard = true;
            Programtype = EProgramType.Standard;
            // 365 lies inside the 0 to 65535 range the setter accepts, so this default is stored
            // and not dropped.
            Minimumdaysfordatastorage = 365;
            Typwagi = ETypWagi.Przemyslowa;
            Drukujraportkalibracji = false;
            Testdzialek = false;
            Wyborjednostek = true;
            Updatefilefolder = String.Empty;
            Tryblogowania = ETrybWyboru.Standard;
            Kursor = false;
            Trybwyborutowaru = ETrybWyboru.Standard;
            Liczbadostepnychkontroli = ELiczbaSubmodow.D_1;
            Trybwyswietlaczamasy = ETrybWyswietlacza.Netto;
            Nazwawagi = String.Empty;
            Pytajohaslo = true;
            Zatrzaskmasy = false;
            Wazeniaprzerwa = 0;
            Formatdaty = EDateFormat.yyyy_MM_dd_Kropka;
            Formatczasu = ETimeFormat.HH2mm2ss__tt_2Kropek;
            Nettowdzialcewagi = true;
            Wymuslogowanie = false;
            Wzorzecnumeruserii = String.Empty;
            Wzorzecnumerupartii = String.Empty;
            Blokadatary = false;
            Czaswyswietlaniabledow = ECzasWyswietlania.Max;
            Nazwanumerserii = String.Empty;
            Nazwanumerpartii = String.Empty;
            Informacjazapisanopomiar = false;
            Beeptype = EBeep.Przyciski;
            // 60 passes the setter's non-negative check, so this default is stored.
            Wygasekranpoczasie = 60;
            Tryboszczednoscienergii = ETrybOszczednosciEnergii.Brak;
            Pytajoliczbeopakowan = false;
            Typglosu = ETypGlosu.Damski;
            Minmax2 = false;
            Volume = 0;
            // The list is created empty and then filled with four empty strings, so code that
            // indexes entries 0 to 3 finds a value from the start.
            NazwaPlatformy = new BindingList<string>();
            for(int i=0; i<4; i++) NazwaPlatformy.Add("");

            TypTerminala = ETypTerminala.PUE7;
            MetrologiaNaBelce = false;
            PytajOLiczbeWazenDoUsuniecia = false;

            OperWylogujPoCzasie = 0;
            OperLiczbaNiedanychLogowan = 0;

            AktualizacjaWidoczna = false;

            // Starts as an empty key tree with no values, so WiFi reads false until values are
            // loaded into it.
            WiFiRegistry = new RegistryKeySave();

            ReportChanging = true;
            Modyfied = false;
        }

        #region Serializacja
        /// <summary>
        /// Writes group 1 in a fixed order: each enum as a single byte, bools as one byte, ints as
        /// four bytes and strings with BinaryWriter's length prefix. Deserialize_Part1 reads the
        /// same sequence, so adding, removing or reordering a line here needs the matching change
        /// there.
        /// </summary>
        public void Serialize_Part1(BinaryWriter writer)
        {
            writer.Write((byte) Jezyk);
            writer.Write(Keyboard);
            writer.Write((byte) Programtype);
            // Written as a four-byte int, which Deserialize_Part1 reads back with ReadInt32.
            writer.Write(Minimumdaysfordatastorage);
            writer.Write((byte)Typwagi);
            writer.Write(Drukujraportkalibracji);
            writer.Write(Testdzialek);
            writer.Write(Wyborjednostek);
            // BinaryWriter.Write(string) throws on null, and the constructor's empty default means
            // a fresh instance always has a string here to write.
            writer.Write(Updatefilefolder);
            writer.Write((byte) Tryblogowania);
            writer.Write(Kursor);
            writer.Write((byte) Trybwyborutowaru);
            writer.Write((byte) Liczbadostepnychkontroli);
            writer.Write((byte) Trybwyswietlaczamasy);
            writer.Write(Nazwawagi);
            writer.Write(Pytajohaslo);
            writer.Write(Zatrzaskmasy);
            writer.Write(Wazeniaprzerwa);
            writer.Write((byte) Formatdaty);
            writer.Write((byte) Formatczasu);
            writer.Write(Nettowdzialcewagi);
            writer.Write(Wymuslogowanie);
        }

        /// <summary>
        /// Group 2 is two strings then a bool, read back in that order by Deserialize_Part2.
        /// </summary>
        public void Serialize_Part2(BinaryWriter writer)
        {
            writer.Write(Wzorzecnumeruserii);
            writer.Write(Wzorzecnumerupartii);
            writer.Write(Blokadatary);
        }

        /// <summary>
        /// Group 3 puts the enum byte before the two strings, and Deserialize_Part3 relies on that
        /// order.
        /// </summary>
        public void Serialize_Part3(BinaryWriter writer)
        {
            writer.Write((byte) Czaswyswietlaniabledow);
            writer.Write(Nazwanumerserii);
            writer.Write(Nazwanumerpartii);            
        }

        public void Serialize_Part4(BinaryWriter writer)
        {
            writer.Write(Informacjazapisanopomiar);
        }

        /// <summary>
        /// Group 5 is byte, int, byte. The int in the middle takes four bytes, which matches the
        /// ReadInt32 in Deserialize_Part5.
        /// </summary>
        public void Serialize_Part5(BinaryWriter writer)
        {
            writer.Write((byte)Beeptype);
            writer.Write(Wygasekranpoczasie);
            writer.Write((byte) Tryboszczednoscienergii);
        }

        public void Serialize_Part6(BinaryWriter writer)
        {
            writer.Write(Pytajoliczbeopakowan);
            writer.Write((byte) Typglosu);
        }

        public void Serialize_Part7(BinaryWriter writer)
        {
            writer.Write(Minmax2);
        }

        /// <summary>
        /// Volume goes out as a four-byte int and is read back with ReadInt32.
        /// </summary>
        public void Serialize_Part8(BinaryWriter writer)
        {
            writer.Write(Volume);
        }


        public void Serialize_Part9(BinaryWriter writer)
        {
            writer.Write(MetrologiaNaBelce);
            writer.Write(PytajOLiczbeWazenDoUsuniecia);
        }

        /// <summary>
        /// Two four-byte ints, in the order Deserialize_Part10 reads them.
        /// </summary>
        public void Serialize_Part10(BinaryWriter writer)
        {
            writer.Write(OperWylogujPoCzasie);
            writer.Write(OperLiczbaNiedanychLogowan);
        }

        public void Serialize_Part11(BinaryWriter w)
        {
            w.Write(AktualizacjaWidoczna);
        }

        #endregion

        #region Deserializacja

        /// <summary>
        /// Reads group 1 in the exact order Serialize_Part1 wrote it and returns true once it
        /// reaches the end. A read outside a try block that runs past the end of the stream throws
        /// to the caller rather than returning false.
        /// </summary>
        public bool Deserialize_Part1(BinaryReader reader)
        {
            // Only the enum reads sit in try blocks. If ReadByte throws, the empty catch keeps the
            // field's current value, normally the constructor default. The cast itself accepts any
            // byte, so a byte with no named member of the enum is stored as is.
            try { Jezyk = (ELanguage) reader.ReadByte(); } catch{}           
            Keyboard = reader.ReadBoolean();   
            try{Programtype = (EProgramType) reader.ReadByte();}catch{}                 
            // The value goes through the range-checked setter, so a number read from the stream
            // outside 0 to 65535 leaves the earlier value in place.
            Minimumdaysfordatastorage = reader.ReadInt32(); 
            try{Typwagi = (ETypWagi)reader.ReadByte();}catch{}
            Drukujraportkalibracji = reader.ReadBoolean();
            Testdzialek = reader.ReadBoolean();
            Wyborjednostek = reader.ReadBoolean();
            
            Updatefilefolder = reader.ReadString();
            // Each of four specific addresses read from the stream is replaced by a fixed
            // counterpart address. Any other string is kept exactly as read.
            switch (Updatefilefolder)
            {
                case "http://www.scales.example/soft_pue7/partner_a/":
                    Updatefilefolder = "http://www.soft.scales.example/soft_pue7/partner_a/";
                    break;

                case "http://www.scales.example/soft_pue7/partner_b/":
                    Updatefilefolder = "http://www.soft.scales.example/soft_pue7/partner_b/";
                    break;
                                
                case "http://www.scales.example/soft_pue7/standard2/":
                    Updatefilefolder = "http://www.soft.scales.example/soft_pue7/standard2/";
                    break;

                case "http://www.scales.example/soft_pue7/standard/":
                    Updatefilefolder = "http://www.soft.scales.example/soft_pue7/standard/";
                    break;
            }
            
            try { Tryblogowania = (ETrybWyboru)reader.ReadByte();}catch{}            
            Kursor = reader.ReadBoolean();
            try{Trybwyborutowaru = (ETrybWyboru)reader.ReadByte();}catch{}
            // The same pattern as the other enum reads, spread over several lines: a failed
            // ReadByte leaves Liczbadostepnychkontroli unchanged.
            try
            {
                Liczbadostepnychkontroli = (ELiczbaSubmodow) reader.ReadByte();
            }
            catch
            {
                
            }
           
            try { Trybwyswietlaczamasy = (ETrybWyswietlacza)reader.ReadByte(); }catch{}                        
            Nazwawagi = reader.ReadString();
            Pytajohaslo = reader.ReadBoolean();
            Zatrzaskmasy = reader.ReadBoolean();
            // Wazeniaprzerwa has no range check in its setter, so any int read here is stored,
            // negative values included.
            Wazeniaprzerwa = reader.ReadInt32();
            try { Formatdaty = (EDateFormat)reader.ReadByte(); }catch{}
            try { Formatczasu = (ETimeFormat)reader.ReadByte(); }catch{}
            Nettowdzialcewagi = reader.ReadBoolean();
            Wymuslogowanie = reader.ReadBoolean();
            return true;
        }
        
        /// <summary>
        /// Group 2 has no try blocks. A short stream throws from the first read that fails, and
        /// fields set before it keep their new values.
        /// </summary>
        public bool Deserialize_Part2(BinaryReader reader)
        {

            Wzorzecnumeruserii = reader.ReadString(); 
            Wzorzecnumerupartii = reader.ReadString(); 
            Blokadatary = reader.ReadBoolean(); 
            return true;

        }

        public bool Deserialize_Part3(BinaryReader reader)
        {
            // A failed enum read is swallowed as in part 1, but the two string reads after it
            // still throw if the stream has ended.
            try { Czaswyswietlaniabledow = (ECzasWyswietlania)reader.ReadByte();}catch{}
            Nazwanumerserii = reader.ReadString();
            Nazwanumerpartii = reader.ReadString();
            return true;
        }

        public bool Deserialize_Part4(BinaryReader reader)
        {
            Informacjazapisanopomiar = reader.ReadBoolean();
            return true; ;
        }

        public bool Deserialize_Part5(BinaryReader reader)
        {
            try{Beeptype = (EBeep)reader.ReadByte();}catch{}                        
            // This goes through the setter's non-negative check, so a negative value in the stream
            // is dropped and the old one kept.
            Wygasekranpoczasie = reader.ReadInt32();
            try { Tryboszczednoscienergii = (ETrybOszczednosciEnergii)reader.ReadByte(); }catch{}
            return true;
        }

        public bool Deserialize_Part6(BinaryReader reader)
        {
            Pytajoliczbeopakowan = reader.ReadBoolean();                        
            try { Typglosu = (ETypGlosu)reader.ReadByte(); }catch{}
            return true;
        }

        public bool Deserialize_Part7(BinaryReader reader)
        {
            Minmax2 = reader.ReadBoolean();
            return true;
        }

        public bool Deserialize_Part8(BinaryReader reader)
        {
            Volume = reader.ReadInt32();
            return true;
        }

        public bool Deserialize_Part9(BinaryReader reader)
        {
            MetrologiaNaBelce = reader.ReadBoolean();
            PytajOLiczbeWazenDoUsuniecia = reader.ReadBoolean();
            return true;
        }

        public bool Deserialize_Part10(BinaryReader reader)
        {
            // Both ints pass through setters that drop negative values, so a negative number in
            // the stream leaves the earlier setting.
            OperWylogujPoCzasie = reader.ReadInt32();
            OperLiczbaNiedanychLogowan = reader.ReadInt32();
            return true;
        }

        public bool Deserialize_Part11(BinaryReader r)
        {
            AktualizacjaWidoczna = r.ReadBoolean();
            return true;
        }

        #endregion

        #region Modyfied

        /// <summary>
        /// Checks group 1 with a short-circuit OR, so it returns true at the first name for which
        /// ParamModyfied is true and skips the rest. It returns false only if ParamModyfied
        /// returned false for all 22 names.
        /// </summary>
        public bool Modyfied_Part1()
        {
           return  ParamModyfied(GetMemberName(this, x => x.Jezyk)) ||
           ParamModyfied(GetMemberName(this, x => x.Keyboard)) ||
            ParamModyfied(GetMemberName(this, x => x.Programtype))||
            ParamModyfied(GetMemberName(this, x => x.Minimumdaysfordatastorage))||
            ParamModyfied(GetMemberName(this, x => x.Typwagi))||
            ParamModyfied(GetMemberName(this, x => x.Drukujraportkalibracji))||
            ParamModyfied(GetMemberName(this, x => x.Testdzialek))||
            ParamModyfied(GetMemberName(this, x => x.Wyborjednostek))||
            ParamModyfied(GetMemberName(this, x => x.Updatefilefolder))||
            ParamModyfied(GetMemberName(this, x => x.Tryblogowania))||
            ParamModyfied(GetMemberName(this, x => x.Kursor))||
            ParamModyfied(GetMemberName(this, x => x.Trybwyborutowaru))||
            ParamModyfied(GetMemberName(this, x => x.Liczbadostepnychkontroli))||
            ParamModyfied(GetMemberName(this, x => x.Trybwyswietlaczamasy))||
            ParamModyfied(GetMemberName(this, x => x.Nazwawagi))||
            ParamModyfied(GetMemberName(this, x => x.Pytajohaslo))||
            ParamModyfied(GetMemberName(this, x => x.Zatrzaskmasy))||
            ParamModyfied(GetMemberName(this, x => x.Wazeniaprzerwa))||
            ParamModyfied(GetMemberName(this, x => x.Formatdaty))||
            ParamModyfied(GetMemberName(this, x => x.Formatczasu))||
            ParamModyfied(GetMemberName(this, x => x.Nettowdzialcewagi))||
            ParamModyfied(GetMemberName(this, x => x.Wymuslogowanie));
        }

        /// <summary>
        /// The names checked in each Modyfied part match the Serialize part with the same number,
        /// so a property added to a group needs adding here too.
        /// </summary>
        public bool Modyfied_Part2()
        {
           return 
            ParamModyfied(GetMemberName(this,x => x.Wzorzecnumeruserii))||
            ParamModyfied(GetMemberName(this,x => x.Wzorzecnumerupartii))||
            ParamModyfied(GetMemberName(this,x => x.Blokadatary));
        }

        public bool Modyfied_Part3()
        {
            return ParamModyfied(GetMemberName(this,x => x.Czaswyswietlaniabledow)) ||
             ParamModyfied(GetMemberName(this,x => x.Nazwanumerserii)) ||
             ParamModyfied(GetMemberName(this,x => x.Nazwanumerpartii));
        }

        public bool Modyfied_Part4()
        {
            return ParamModyfied(GetMemberName(this,x => x.Informacjazapisanopomiar));
        }

        public bool Modyfied_Part5()
        {
            return ParamModyfied(GetMemberName(this,x => x.Beeptype))||
            ParamModyfied(GetMemberName(this,x => x.Wygasekranpoczasie))||
            ParamModyfied(GetMemberName(this,x => x.Tryboszczednoscienergii));
        }

        public bool Modyfied_Part6()
        {
            return ParamModyfied(GetMemberName(this,x => x.Pytajoliczbeopakowan)) ||
            ParamModyfied(GetMemberName(this,x => x.Typglosu));
        }

        public bool Modyfied_Part7()
        {
            return ParamModyfied(GetMemberName(this,x => x.Minmax2));
        }

        public bool Modyfied_Part8()
        {
            return ParamModyfied(GetMemberName(this,x => x.Volume));
        }

        public bool Modyfied_Part9()
        {
            return ParamModyfied(GetMemberName(this,x => x.MetrologiaNaBelce)) ||
            ParamModyfied(GetMemberName(this,x =>x.PytajOLiczbeWazenDoUsuniecia)) ;
        }

        public bool Modyfied_Part10()
        {
            return ParamModyfied(GetMemberName(this,x =>x.OperWylogujPoCzasie)) ||
            ParamModyfied(GetMemberName(this,x => x.OperLiczbaNiedanychLogowan)) ;
        }

        public bool Modyfied_Part11()
        {
            return ParamModyfied(GetMemberName(this, x => x.AktualizacjaWidoczna)) ;
        }

        #endregion

        #region Reset

        /// <summary>
        /// Unlike the Modyfied checks, which stop early, this calls ResetParamModyfication for
        /// every one of the 22 group-1 names in turn.
        /// </summary>
        public void ResetParamModyfication_Part1() 
        {             
            ResetParamModyfication(GetMemberName(this, x => x.Jezyk));
            ResetParamModyfication(GetMemberName(this, x => x.Keyboard));
            ResetParamModyfication(GetMemberName(this, x => x.Programtype));
            ResetParamModyfication(GetMemberName(this, x => x.Minimumdaysfordatastorage));
            ResetParamModyfication(GetMemberName(this, x => x.Typwagi));
            ResetParamModyfication(GetMemberName(this, x => x.Drukujraportkalibracji));
            ResetParamModyfication(GetMemberName(this, x => x.Testdzialek));
            ResetParamModyfication(GetMemberName(this, x => x.Wyborjednostek));
            ResetParamModyfication(GetMemberName(this, x => x.Updatefilefolder));
            ResetParamModyfication(GetMemberName(this, x => x.Tryblogowania));
            ResetParamModyfication(GetMemberName(this, x => x.Kursor));
            ResetParamModyfication(GetMemberName(this, x => x.Trybwyborutowaru));
            ResetParamModyfication(GetMemberName(this, x => x.Liczbadostepnychkontroli));
            ResetParamModyfication(GetMemberName(this, x => x.Trybwyswietlaczamasy));
            ResetParamModyfication(GetMemberName(this, x => x.Nazwawagi));
            ResetParamModyfication(GetMemberName(this, x => x.Pytajohaslo));
            ResetParamModyfication(GetMemberName(this, x => x.Zatrzaskmasy));
            ResetParamModyfication(GetMemberName(this, x => x.Wazeniaprzerwa));
            ResetParamModyfication(GetMemberName(this, x => x.Formatdaty));
            ResetParamModyfication(GetMemberName(this, x => x.Formatczasu));
            ResetParamModyfication(GetMemberName(this, x => x.Nettowdzialcewagi));
            ResetParamModyfication(GetMemberName(this, x => x.Wymuslogowanie));            
        }
        
        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Wzorzecnumeruserii));
            ResetParamModyfication(GetMemberName(this, x => x.Wzorzecnumerupartii));
            ResetParamModyfication(GetMemberName(this, x => x.Blokadatary));
        }

        public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Czaswyswietlaniabledow));
            ResetParamModyfication(GetMemberName(this, x => x.Nazwanumerserii));
            ResetParamModyfication(GetMemberName(this, x => x.Nazwanumerpartii));
        }

        public void ResetParamModyfication_Part4()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Informacjazapisanopomiar));
        }

        public void ResetParamModyfication_Part5()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Beeptype));
            ResetParamModyfication(GetMemberName(this, x => x.Wygasekranpoczasie));
            ResetParamModyfication(GetMemberName(this, x => x.Tryboszczednoscienergii));
        }

        public void ResetParamModyfication_Part6()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Pytajoliczbeopakowan));
            ResetParamModyfication(GetMemberName(this, x => x.Typglosu));
        }

        public void ResetParamModyfication_Part7()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Minmax2));
        }

        public void ResetParamModyfication_Part8()
        {
            ResetParamModyfication(GetMemberName(this, x => x.Volume));
        }

        public void ResetParamModyfication_Part9()
        {
            ResetParamModyfication(GetMemberName(this, x => x.MetrologiaNaBelce));
            ResetParamModyfication(GetMemberName(this, x => x.PytajOLiczbeWazenDoUsuniecia));
        }

        public void ResetParamModyfication_Part10()
        {
            ResetParamModyfication(GetMemberName(this, x => x.OperWylogujPoCzasie));
            ResetParamModyfication(GetMemberName(this, x => x.OperLiczbaNiedanychLogowan));
        }

        public void ResetParamModyfication_Part11()
        {
            ResetParamModyfication(GetMemberName(this, x => x.AktualizacjaWidoczna));
        }


        #endregion

        /// <summary>
        /// Getter and setter look up the same key through GetMemberName. The getter's cast needs an
        /// ELanguage to be stored under that key, and the constructor and the setter both store
        /// one.
        /// </summary>
        public ELanguage Jezyk
        {
            get { return (ELanguage) this[GetMemberName(this, x => x.Jezyk)].Value; }
            set { this[GetMemberName(this, x => x.Jezyk)].Value = value; }
        }

        public bool Keyboard
        {
            get { return (bool) this[GetMemberName(this, x => x.Keyboard)].Value; }
            set { this[GetMemberName(this, x => x.Keyboard)].Value = value; }
        }

        public EProgramType Programtype
        {
            get { return (EProgramType) this[GetMemberName(this, x => x.Programtype)].Value; }
            set { this[GetMemberName(this, x => x.Programtype)].Value = value; }
        }

        /// <summary>
        /// The getter unboxes to int, so the value stored under this key has to be an int, which
        /// the setter guarantees.
        /// </summary>
        public int Minimumdaysfordatastorage
        {
            get { return (int) this[GetMemberName(this, x => x.Minimumdaysfordatastorage)].Value; }
            set
            {
                // Values below 0 or above 65535 are not stored. The setter raises a change
                // notification for the property and returns, so the old value stays. For example,
                // 70000 and -1 are dropped, while 0, 365 and 65535 are kept.
                if (value < 0 || value > 65535)
                {
                   NotifyPropertyChanged(GetMemberName(this, x => x.Minimumdaysfordatastorage));
                    return;
                }

                this[GetMemberName(this, x => x.Minimumdaysfordatastorage)].Value = value;    
            }
        }

        public ETypWagi Typwagi
        {
            get { return (ETypWagi) this[GetMemberName(this, x => x.Typwagi)].Value; }
            set { this[GetMemberName(this, x => x.Typwagi)].Value = value; }
        }

        public bool Drukujraportkalibracji
        {
            get { return (bool) this[GetMemberName(this, x => x.Drukujraportkalibracji)].Value; }
            set { this[GetMemberName(this, x => x.Drukujraportkalibracji)].Value = value; }
        }

        public bool Testdzialek
        {
            get { return (bool) this[GetMemberName(this, x => x.Testdzialek)].Value; }
            set { this[GetMemberName(this, x => x.Testdzialek)].Value = value; }
        }

        public bool Wyborjednostek
        {
            get { return (bool) this[GetMemberName(this, x => x.Wyborjednostek)].Value; }
            set { this[GetMemberName(this, x => x.Wyborjednostek)].Value = value; }
        }

        public string Updatefilefolder
        {
            get { return (string) this[GetMemberName(this, x => x.Updatefilefolder)].Value; }
            set { this[GetMemberName(this, x => x.Updatefilefolder)].Value = value; }
        }

        public ETrybWyboru Tryblogowania
        {
            get { return (ETrybWyboru) this[GetMemberName(this, x => x.Tryblogowania)].Value; }
            set { this[GetMemberName(this, x => x.Tryblogowania)].Value = value; }
        }

        public bool Kursor
        {
            get { return (bool) this[GetMemberName(this, x => x.Kursor)].Value; }
            set { this[GetMemberName(this, x => x.Kursor)].Value = value; }
        }

        public ETrybWyboru Trybwyborutowaru
        {
            get { return (ETrybWyboru) this[GetMemberName(this, x => x.Trybwyborutowaru)].Value; }
            set { this[GetMemberName(this, x => x.Trybwyborutowaru)].Value = value; }
        }

        public ELiczbaSubmodow Liczbadostepnychkontroli
        {
            get { return (ELiczbaSubmodow) this[GetMemberName(this, x => x.Liczbadostepnychkontroli)].Value; }
            set { this[GetMemberName(this, x => x.Liczbadostepnychkontroli)].Value = value; }
        }

        public ETrybWyswietlacza Trybwyswietlaczamasy
        {
            get { return (ETrybWyswietlacza) this[GetMemberName(this, x => x.Trybwyswietlaczamasy)].Value; }
            set { this[GetMemberName(this, x => x.Trybwyswietlaczamasy)].Value = value; }
        }

        public string Nazwawagi
        {
            get { return (string) this[GetMemberName(this, x => x.Nazwawagi)].Value; }
            set { this[GetMemberName(this, x => x.Nazwawagi)].Value = value; }
        }

        public bool Pytajohaslo
        {
            get { return (bool) this[GetMemberName(this, x => x.Pytajohaslo)].Value; }
            set { this[GetMemberName(this, x => x.Pytajohaslo)].Value = value; }
        }

        public bool Zatrzaskmasy
        {
            get { return (bool) this[GetMemberName(this, x => x.Zatrzaskmasy)].Value; }
            set { this[GetMemberName(this, x => x.Zatrzaskmasy)].Value = value; }
        }

        public int Wazeniaprzerwa
        {
            get { return (int) this[GetMemberName(this, x => x.Wazeniaprzerwa)].Value; }
            set { this[GetMemberName(this, x => x.Wazeniaprzerwa)].Value = value; }
        }

        public EDateFormat Formatdaty
        {
            get { return (EDateFormat) this[GetMemberName(this, x => x.Formatdaty)].Value; }
            set { this[GetMemberName(this, x => x.Formatdaty)].Value = value; }
        }

        public ETimeFormat Formatczasu
        {
            get { return (ETimeFormat) this[GetMemberName(this, x => x.Formatczasu)].Value; }
            set { this[GetMemberName(this, x => x.Formatczasu)].Value = value; }
        }

        public bool Nettowdzialcewagi
        {
            get { return (bool) this[GetMemberName(this, x => x.Nettowdzialcewagi)].Value; }
            set { this[GetMemberName(this, x => x.Nettowdzialcewagi)].Value = value; }
        }

        public bool Wymuslogowanie
        {
            get { return (bool) this[GetMemberName(this, x => x.Wymuslogowanie)].Value; }
            set { this[GetMemberName(this, x => x.Wymuslogowanie)].Value = value; }
        }

        public string Wzorzecnumeruserii
        {
            get { return (string) this[GetMemberName(this, x => x.Wzorzecnumeruserii)].Value; }
            set { this[GetMemberName(this, x => x.Wzorzecnumeruserii)].Value = value; }
        }

        public string Wzorzecnumerupartii
        {
            get { return (string) this[GetMemberName(this, x => x.Wzorzecnumerupartii)].Value; }
            set { this[GetMemberName(this, x => x.Wzorzecnumerupartii)].Value = value; }
        }

        public bool Blokadatary
        {
            get { return (bool) this[GetMemberName(this, x => x.Blokadatary)].Value; }
            set { this[GetMemberName(this, x => x.Blokadatary)].Value = value; }
        }

        public ECzasWyswietlania Czaswyswietlaniabledow
        {
            get { return (ECzasWyswietlania) this[GetMemberName(this, x => x.Czaswyswietlaniabledow)].Value; }
            set { this[GetMemberName(this, x => x.Czaswyswietlaniabledow)].Value = value; }
        }

        public string Nazwanumerserii
        {
            get { return (string) this[GetMemberName(this, x => x.Nazwanumerserii)].Value; }
            set { this[GetMemberName(this, x => x.Nazwanumerserii)].Value = value; }
        }

        public string Nazwanumerpartii
        {
            get { return (string) this[GetMemberName(this, x => x.Nazwanumerpartii)].Value; }
            set { this[GetMemberName(this, x => x.Nazwanumerpartii)].Value = value; }
        }

        public bool Informacjazapisanopomiar
        {
            get { return (bool) this[GetMemberName(this, x => x.Informacjazapisanopomiar)].Value; }
            set { this[GetMemberName(this, x => x.Informacjazapisanopomiar)].Value = value; }
        }

        public EBeep Beeptype
        {
            get { return (EBeep) this[GetMemberName(this, x => x.Beeptype)].Value; }
            set { this[GetMemberName(this, x => x.Beeptype)].Value = value; }
        }

        /// <summary>
        /// Wygasekranpoczasie, OperWylogujPoCzasie and OperLiczbaNiedanychLogowan share one rule:
        /// only negative input is refused.
        /// </summary>
        public int Wygasekranpoczasie
        {
            get { return (int) this[GetMemberName(this, x => x.Wygasekranpoczasie)].Value; }
            set
            {
                // A negative value only raises a change notification and is not stored. Zero and
                // any positive number are kept, so -5 leaves the old value while 0 replaces it.
                if (value < 0)
                {
                   NotifyPropertyChanged(GetMemberName(this, x => x.Wygasekranpoczasie));
                }
                else
                this[GetMemberName(this, x => x.Wygasekranpoczasie)].Value = value;
            }
        }

        public ETrybOszczednosciEnergii Tryboszczednoscienergii
        {
            get { return (ETrybOszczednosciEnergii) this[GetMemberName(this, x => x.Tryboszczednoscienergii)].Value; }
            set { this[GetMemberName(this, x => x.Tryboszczednoscienergii)].Value = value; }
        }

        public bool Pytajoliczbeopakowan
        {
            get { return (bool) this[GetMemberName(this, x => x.Pytajoliczbeopakowan)].Value; }
            set { this[GetMemberName(this, x => x.Pytajoliczbeopakowan)].Value = value; }
        }

        public ETypGlosu Typglosu
        {
            get { return (ETypGlosu) this[GetMemberName(this, x => x.Typglosu)].Value; }
            set { this[GetMemberName(this, x => x.Typglosu)].Value = value; }
        }

        public bool Minmax2
        {
            get { return (bool) this[GetMemberName(this, x => x.Minmax2)].Value; }
            set { this[GetMemberName(this, x => x.Minmax2)].Value = value; }
        }

        public int Volume
        {
            get { return (int) this[GetMemberName(this, x => x.Volume)].Value; }
            set { this[GetMemberName(this, x => x.Volume)].Value = value; }
        }


        public bool MetrologiaNaBelce
        {
            get { return (bool) this[GetMemberName(this, x => x.MetrologiaNaBelce)].Value; }
            set { this[GetMemberName(this, x => x.MetrologiaNaBelce)].Value = value; }
        }

        public bool PytajOLiczbeWazenDoUsuniecia
        {
            get { return (bool) this[GetMemberName(this, x => x.PytajOLiczbeWazenDoUsuniecia)].Value; }
            set { this[GetMemberName(this, x => x.PytajOLiczbeWazenDoUsuniecia)].Value = value; }
        }

        /// <summary>
        /// Same rule as Wygasekranpoczasie: a negative value only triggers a notification, and 0 or
        /// more is stored.
        /// </summary>
        public int OperWylogujPoCzasie
        {
            get { return (int) this[GetMemberName(this, x => x.OperWylogujPoCzasie)].Value; }
            set
            {
                if (value < 0)
                {
                   NotifyPropertyChanged(GetMemberName(this, x =>x.OperWylogujPoCzasie));  
                }
                else
                    this[GetMemberName(this, x => x.OperWylogujPoCzasie)].Value = value;
            }
        }

        /// <summary>
        /// A negative count is refused with a notification only, and 0 or more is stored.
        /// </summary>
        public int OperLiczbaNiedanychLogowan
        {
            get { return (int) this[GetMemberName(this, x => x.OperLiczbaNiedanychLogowan)].Value; }
            set {
                if (value<0)
                {

                    NotifyPropertyChanged(GetMemberName(this, x => x.OperLiczbaNiedanychLogowan));
                }
                else
                    this[GetMemberName(this, x => x.OperLiczbaNiedanychLogowan)].Value = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole list. Edits to single entries go through the BindingList
        /// itself and do not pass through this setter.
        /// </summary>
        public BindingList<string> NazwaPlatformy
        {
            get { return (BindingList<string>) this[GetMemberName(this, x => x.NazwaPlatformy)].Value; }
            set { this[GetMemberName(this, x => x.NazwaPlatformy)].Value = value; }

        }

        public ETypTerminala TypTerminala
        {
            get { return (ETypTerminala) this[GetMemberName(this, x => x.TypTerminala)].Value; }
            set { this[GetMemberName(this, x => x.TypTerminala)].Value = value; }
        }

        public bool AktualizacjaWidoczna
        {
            get { return (bool) this[GetMemberName(this, x => x.AktualizacjaWidoczna)].Value; }
            set { this[GetMemberName(this, x => x.AktualizacjaWidoczna)].Value = value; }
        }

        /// <summary>
        /// Mirrors one registry key as a tree: its name and path, a list of values, and a list of
        /// child keys of the same type. ValueCount and SubKeyCount are stored apart from the lists,
        /// and Write and Read use these counts as loop bounds rather than the list sizes.
        /// </summary>
        public class RegistryKeySave : KBClass
        {
            /// <summary>
            /// Starts with zero counts and empty lists, assigned while ReportChanging is off and
            /// then marked unmodified, the same way the outer constructor does.
            /// </summary>
            public RegistryKeySave()
            {
                ReportChanging = false;

                Name = "";
                Path = "";
                ValueCount = 0;
                values = new BindingList<Values>();
                SubKeyCount = 0;
                SubKeys = new BindingList<RegistryKeySave>();

                ReportChanging = true;
                Modyfied = false;
            }

            public string Name
            {
                get { return (string) this[GetMemberName(this, x => x.Name)].Value; }
                set { this[GetMemberName(this, x => x.Name)].Value = value; }
            }

            public string Path
            {
                get { return (string) this[GetMemberName(this, x => x.Path)].Value; }
                set { this[GetMemberName(this, x => x.Path)].Value = value; }
            }

            /// <summary>
            /// Must not exceed values.Count when Write runs, because Write indexes values from 0 up
            /// to ValueCount minus one.
            /// </summary>
            public int ValueCount
            {
                get { return (int) this[GetMemberName(this, x => x.ValueCount)].Value; }
                set { this[GetMemberName(this, x => x.ValueCount)].Value = value; }
            }

            /// <summary>
            /// Must not exceed SubKeys.Count when Write runs, because Write indexes SubKeys from 0
            /// up to SubKeyCount minus one.
            /// </summary>
            public int SubKeyCount
            {
                get { return (int) this[GetMemberName(this, x => x.SubKeyCount)].Value; }
                set { this[GetMemberName(this, x => x.SubKeyCount)].Value = value; }
            }

            public BindingList<Values> values
            {
                get { return (BindingList<Values>) this[GetMemberName(this, x => x.values)].Value; }
                set { this[GetMemberName(this, x => x.values)].Value = value; }
            }

            public BindingList<RegistryKeySave> SubKeys
            {
                get { return (BindingList<RegistryKeySave>) this[GetMemberName(this, x => x.SubKeys)].Value; }
                set { this[GetMemberName(this, x => x.SubKeys)].Value = value; }
            }            

            /// <summary>
            /// One registry value: its plain string form in Value, plus separate lists that Write
            /// and Read use only when Kind is MultiString or Binary.
            /// </summary>
            public class Values : KBClass
            {
                public Values()
                {
                    ReportChanging = false;

                    Name = "";
                    // With Unknown as the kind, Write and Read treat the value as neither
                    // MultiString nor Binary, so only a zero element count travels with it.
                    Kind = RegistryValueKind.Unknown;
                    // Value starts as a string and not null, because Write passes it to
                    // BinaryWriter.Write(string) for every value.
                    Value = "";                    
                    MultiStringValue = new BindingList<string>();                    
                    MultiByteValue = new BindingList<byte>();                    

                    ReportChanging = true;
                    Modyfied = false;
                }

                public string Name
                {
                    get { return (string) this[GetMemberName(this, x => x.Name)].Value; }
                    set { this[GetMemberName(this, x => x.Name)].Value = value; }
                }

                public RegistryValueKind Kind
                {
                    get { return (RegistryValueKind) this[GetMemberName(this, x => x.Kind)].Value; }
                    set { this[GetMemberName(this, x => x.Kind)].Value = value; }
                }

                public string Value
                {
                    get { return (string) this[GetMemberName(this, x => x.Value)].Value; }
                    set { this[GetMemberName(this, x => x.Value)].Value = value; }
                }

                public BindingList<string> MultiStringValue
                {
                    get { return (BindingList<string>) this[GetMemberName(this, x => x.MultiStringValue)].Value; }
                    set { this[GetMemberName(this, x => x.MultiStringValue)].Value = value; }
                }

                public BindingList<byte> MultiByteValue
                {
                    get { return (BindingList<byte>) this[GetMemberName(this, x => x.MultiByteValue)].Value; }
                    set { this[GetMemberName(this, x => x.MultiByteValue)].Value = value; }
                }                
            }

            /// <summary>
            /// Writes the key depth first: name, path, value count, each value, then the subkey
            /// count and every subkey through a recursive call. Each value is written as its name,
            /// its kind as a four-byte int, the string Value, and an element count. For MultiString
            /// the count is followed by that many strings, for Binary by that many single bytes,
            /// and every other kind gets a count of 0 with no elements. Example: a key with one
            /// DWord value and no subkeys writes name, path, 1, the value's name, kind, Value, 0,
            /// then 0 for the subkey count.
            /// </summary>
            public  void Write(BinaryWriter writer)
            {
                writer.Write(Name);
                writer.Write(Path);
                writer.Write(ValueCount);
                for (var i = 0; i < ValueCount; i++)
                {
                    writer.Write(values[i].Name);
                    // The kind is cast to int so Read can restore it with ReadInt32. It takes four
                    // bytes, unlike the one-byte enums of the outer class.
                    writer.Write((int)values[i].Kind);
                    writer.Write(values[i].Value);

                    // Only this branch and the Binary one use the lists, and their counts come
                    // from each list's own Count, not from a stored field.
                    if (values[i].Kind == RegistryValueKind.MultiString)
                    {
                        writer.Write(values[i].MultiStringValue.Count);
                        for (int j = 0; j < values[i].MultiStringValue.Count; j++)
                            writer.Write(values[i].MultiStringValue[j]);
                    }
                    else if (values[i].Kind == RegistryValueKind.Binary)
                    {
                        // Each element of MultiByteValue is a byte, so it goes out as exactly one
                        // byte, matching the ReadByte loop in Read.
                        writer.Write(values[i].MultiByteValue.Count);
                        for (int j=0; j<values[i].MultiByteValue.Count; j++)
                        writer.Write(values[i].MultiByteValue[j]);
                    }

                    else
                    {
                        // A count of 0 is still written here so that every value has the same
                        // layout, which lets Read always take an int after Value.
                        writer.Write(0);
                    }
                }
                
                // Subkeys follow all of the values, so Read has to finish reading the values
                // before it reads this count.
                writer.Write(SubKeyCount);
                for (var i = 0; i < SubKeyCount; i++)
                {
                    // Each child writes its full record, values and subkeys included, before the
                    // next sibling starts.
                    SubKeys[i].Write(writer);
                }
            }

            /// <summary>
            /// Reads the layout Write produced, in the same order. It adds new entries to values
            /// and SubKeys and then indexes them from 0, so both lists must start empty, as they do
            /// in a newly constructed key. The counts read from the stream are used directly as
            /// loop bounds.
            /// </summary>
            public  void Read(BinaryReader r)
            {
                Name = r.ReadString();
                Path = r.ReadString();
                ValueCount = r.ReadInt32();
                for (var i = 0; i < ValueCount; i++)
                {
                    // A new Values is added before its fields are set, so values[i] refers to it
                    // as long as the list was empty at the start.
                    values.Add(new Values());
                    values[i].Name = r.ReadString();
                    values[i].Kind = (RegistryValueKind)r.ReadInt32();
                    values[i].Value = r.ReadString();
                   // The element count is read for every value, matching the 0 that Write puts out
                   // for kinds other than MultiString and Binary. For those other kinds it is read
                   // and then ignored.
                   var licznik = r.ReadInt32();
                    
                    // MultiString and Binary each get a new list before filling, which replaces
                    // the empty one from the Values constructor. Strings come back with
                    // ReadString, and binary data comes back one ReadByte at a time.
                    if (values[i].Kind == RegistryValueKind.MultiString)
                    {
                        values[i].MultiStringValue = new BindingList<string>();
                        for (var j = 0; j < licznik; j++)
                        {
                            values[i].MultiStringValue.Add(r.ReadString());
                        }
                    }
                    else if (values[i].Kind == RegistryValueKind.Binary)
                    {
                        values[i].MultiByteValue = new BindingList<byte>();
                        for (var j = 0; j < licznik; j++)
                        {
                             values[i].MultiByteValue.Add(r.ReadByte());
                        }
                    }

                }

                // Subkey reading starts only after all the values, which matches where Write
                // placed the subkey count.
                SubKeyCount = r.ReadInt32();
                for (var i = 0; i < SubKeyCount; i++)
                {
                    // Each subkey is a fresh RegistryKeySave read recursively, so nested keys are
                    // rebuilt in the same depth-first order Write used.
                    SubKeys.Add(new RegistryKeySave());
                    SubKeys[i].Read(r);
                }
            }
        }

        /// <summary>
        /// This is the registry tree in which WiFi looks up its value.
        /// </summary>
        public RegistryKeySave WiFiRegistry
        {
            get { return (RegistryKeySave) this[GetMemberName(this, x => x.WiFiRegistry)].Value; }
            set { this[GetMemberName(this, x => x.WiFiRegistry)].Value = value; }
        }

        /// <summary>
        /// WiFi is derived from an entry in WiFiRegistry and is not stored under its own name in
        /// the parameter store.
        /// </summary>
        public bool WiFi
        {
            get
            {
                // Returns true only when a value named WifiOnboard exists and its string Value is
                // exactly 1. A missing entry or any other text, such as 0, gives false.
                if (WiFiRegistry.values.Any(x => x.Name == "WifiOnboard"))
                {

                    return WiFiRegistry.values.First(x => x.Name == "WifiOnboard").Value == "1";
                }
                else return false;
            }
            // Sets the WifiOnboard value to 1 or 0 only if that value already exists. When it is
            // missing the setter does nothing, so the getter keeps returning false.
            set
            {
                if (WiFiRegistry.values.Any(x => x.Name == "WifiOnboard"))
                {
                    WiFiRegistry.values.First(x => x.Name == "WifiOnboard").Value = value? "1" : "0";
                }
            }
        }
    }
}
