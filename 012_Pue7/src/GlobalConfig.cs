/*
 * Holds the general device settings in one struct and serializes them as six fixed-order groups.
 * Read and Write cover the first group. ReadNew to ReadNew5 and WriteNew to WriteNew5 each cover a
 * later group and are called at separate points in Config's file layout, so each read method must
 * consume exactly the bytes its write counterpart produced. The constructor sets the defaults that
 * stay in effect when a file lacks a later group. Four selection and display settings can also be
 * read and set as text through IRemoteConfig.
 */
using System;
using System.IO;
namespace Pue7
{
    /// <summary>
    /// Each enum field is stored as one byte, so only values 0 to 255 survive a save; Int32 fields
    /// take four bytes, and strings are length-prefixed as BinaryWriter writes them.
    /// </summary>
    public struct GlobalConfig : IRemoteConfig
    {
        public ELanguage Jezyk;                                     //   1
        public Boolean Keyboard;                                    //   2 
        public EProgramType ProgramType;                            //   3 
        public Int32 MinimumDaysForDataStorage;                     //   4-7 
        public ETypWagi TypWagi;                                    //   8  Standard, Przemyslowa, Aptekarska

        public ENoYes DrukujRaportKalibracji;                       //   9  false - nie drukuj, true - drukuj raport po kalibracji wew/zew
        public ENoYes TestDzialek;                                  //  10 false - nie wykonuj, true - test dzialek
        public ENoYes WyborJednostek;                               //  11 false - nie mozna modyfikowac, 
        public String UpdateFileFolder;                             //  12-...  folder URI do repozytorium plików nowej wersji
        public ETrybWyboru TrybLogowania;                                //  .. 0 - brak logowania, 1 - standardowy popup, 2 - pelny popup, 3 - ekran logowania   
        public ETrybWyboru TrybWyboruTowaru;                             //    Item selection mode: 0 - standard, 1 - popup, 2 - ekran
        public ENoYes Kursor;                                       //        0 - kursor niewidoczny (normalnie), 1 - kursor widoczny
        /// <summary>
        /// Not part of any Read or Write group; the constructor sets it to false, and the file does
        /// not restore it.
        /// </summary>
        public Boolean KursorUkryty;
        
        public ELiczbaSubmodow LiczbaDostepnychKontroli;
        public ETrybWyswietlacza TrybWyswietlaczaMasy;
        public String NazwaWagi;
        public ENoYes PytajOHaslo;
        public ENoYes ZatrzaskMasy;
        public Int32 WazeniaPrzerwa;                                // ile milisekund po poprzednim zważeniu ma przerwać statystyki
        public EDateFromat FormatDaty;                              // format daty
        public ETimeFromat FormatCzasu;                             // format czasu
        public ENoYes NettoWDzialceWagi;                            // czy w dziale wagi wyswietlać wartość netto czy brutto?
        public ENoYes WymusLogowanie;
        public String WzorzecNumeruSerii;
        public String WzorzecNumeruPartii;
        public ENoYes BlokadaTary;
        public String NazwaNumerSerii;
        public String NazwaNumerPartii;
        public ENoYes InformacjaZapisanoPomiar;
        public EBeep BeepType;
        /// <summary>
        /// Stored in the ReadNew4/WriteNew4 group as an Int32; default 60.
        /// </summary>
        public Int32 WygasEkranPoCzasie;
        public ETrybOszczednosciEnergii TrybOszczednosciEnergii;
        public ENoYes PytajOLiczbeOpakowan;
        public ETypGlosu TypGlosu;
        /// <summary>
        /// Stored in the ReadNew2/WriteNew2 group as one byte; ECzasWyswietlaniaE converts it to
        /// and from list indexes.
        /// </summary>
        public ECzasWyswietlania CzasWyswietlaniaBledow;

        /// <summary>
        /// The argument is not read. A struct constructor must assign every field before it
        /// returns, which is why each field, including KursorUkryty, is set here.
        /// </summary>
        public GlobalConfig(int olej)
        {
            this.Jezyk = ELanguage.LanguageAngielski;
            this.Keyboard = true;
            this.ProgramType=EProgramType.Standard;
            this.MinimumDaysForDataStorage=365;
            this.TypWagi = ETypWagi.Przemyslowa;
            this.DrukujRaportKalibracji = ENoYes.No;
            this.TestDzialek = ENoYes.No;
            this.WyborJednostek = ENoYes.Yes;
            this.UpdateFileFolder = "http://soft.vendor.example/soft_pue7/standard/"; 
            this.TrybLogowania = ETrybWyboru.Standard;
            this.Kursor = ENoYes.No;
            this.KursorUkryty = false;
            this.TrybWyboruTowaru = ETrybWyboru.Standard;

            this.LiczbaDostepnychKontroli = ELiczbaSubmodow.D_1;
            this.TrybWyswietlaczaMasy = ETrybWyswietlacza.Netto;
            this.NazwaWagi = "Pue 7";
            this.PytajOHaslo = ENoYes.Yes;
            this.ZatrzaskMasy = ENoYes.No;
            this.WazeniaPrzerwa = 0;
            this.FormatDaty = EDateFromat.rrrrMMdd_Kropka;
            this.FormatCzasu = ETimeFromat.GGmmss_2Kropek;
            this.NettoWDzialceWagi = ENoYes.Yes;
            this.WymusLogowanie = ENoYes.No;
            this.WzorzecNumeruSerii = String.Empty;
            this.WzorzecNumeruPartii = String.Empty;
            this.BlokadaTary = ENoYes.No;
            this.CzasWyswietlaniaBledow = ECzasWyswietlania.Max;
                
            this.NazwaNumerSerii="";
            this.NazwaNumerPartii="";
            this.InformacjaZapisanoPomiar=ENoYes.No;
            this.BeepType = EBeep.None;
            this.WygasEkranPoCzasie = 60;
            this.TrybOszczednosciEnergii = ETrybOszczednosciEnergii.enumWygaszacz;
            this.PytajOLiczbeOpakowan = ENoYes.No;
            this.TypGlosu = ETypGlosu.Damski;
        }

        /// <summary>
        /// Consumes the first group in the exact byte order Write produces. version is not
        /// consulted, so the layout is the same for every accepted version. Example: Jezyk,
        /// Keyboard and ProgramType take one byte each, so MinimumDaysForDataStorage takes bytes 4
        /// to 7, as the field comments number them.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Jezyk = (ELanguage)r.ReadByte();
            this.Keyboard = r.ReadBoolean();
            ProgramType = (EProgramType)r.ReadByte();
            MinimumDaysForDataStorage=r.ReadInt32();
            TypWagi = (ETypWagi)r.ReadByte();
            DrukujRaportKalibracji = (ENoYes)r.ReadByte();
            TestDzialek = (ENoYes)r.ReadByte();
            WyborJednostek = (ENoYes)r.ReadByte();

            UpdateFileFolder = r.ReadString();
            // Four specific stored folder values are replaced by their counterparts on another
            // host; any other value, including a custom one, is kept as read. The replacement
            // reaches the file only on the next save.
            switch(UpdateFileFolder)
            {
                case "http://www.vendor.example/soft_pue7/oem1/":        UpdateFileFolder="http://soft.vendor.example/soft_pue7/oem1/";break;
                case "http://www.vendor.example/soft_pue7/oem2/":      UpdateFileFolder="http://soft.vendor.example/soft_pue7/oem2/";break; 
                case "http://www.vendor.example/soft_pue7/standard2/":   UpdateFileFolder="http://soft.vendor.example/soft_pue7/standard2/";break;
                case "http://www.vendor.example/soft_pue7/standard/":    UpdateFileFolder="http://soft.vendor.example/soft_pue7/standard/";break;
            }
            
            TrybLogowania = (ETrybWyboru)r.ReadByte();
            Kursor = (ENoYes)r.ReadByte();

            TrybWyboruTowaru = (ETrybWyboru)r.ReadByte();
            LiczbaDostepnychKontroli = (ELiczbaSubmodow)r.ReadByte();
            TrybWyswietlaczaMasy = (ETrybWyswietlacza)r.ReadByte();
            NazwaWagi = r.ReadString();
            PytajOHaslo = (ENoYes)r.ReadByte();
            ZatrzaskMasy = (ENoYes)r.ReadByte();
            WazeniaPrzerwa = r.ReadInt32();

            FormatDaty = (EDateFromat)r.ReadByte();
            FormatCzasu = (ETimeFromat)r.ReadByte();
            NettoWDzialceWagi = (ENoYes)r.ReadByte();

            WymusLogowanie = (ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Group stored right after Permission's second group, in the block after Config's first
        /// separator; files of version 256 or lower lack it, so these fields keep their constructor
        /// defaults.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            this.WzorzecNumeruSerii = r.ReadString();
            this.WzorzecNumeruPartii = r.ReadString();
            this.BlokadaTary = (ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Group stored right after Config's second separator.
        /// </summary>
        public void ReadNew2(BinaryReader r, int version)
        {
            this.CzasWyswietlaniaBledow = (ECzasWyswietlania)r.ReadByte();
            this.NazwaNumerSerii = r.ReadString();
            this.NazwaNumerPartii = r.ReadString();
        }

        /// <summary>
        /// Group stored right after Config's third separator.
        /// </summary>
        public void ReadNew3(BinaryReader r, int version)
        {
            this.InformacjaZapisanoPomiar = (ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Six bytes in all: one byte, a four-byte Int32, then one byte.
        /// </summary>
        public void ReadNew4(BinaryReader r, int version)
        {
            this.BeepType = (EBeep)r.ReadByte();
            this.WygasEkranPoCzasie = r.ReadInt32();
            this.TrybOszczednosciEnergii = (ETrybOszczednosciEnergii)r.ReadByte();
        }

        /// <summary>
        /// Last Global group in the file, followed only by the BarCode and Dozownik additions.
        /// </summary>
        public void ReadNew5(BinaryReader r, int version)
        {
            this.PytajOLiczbeOpakowan = (ENoYes)r.ReadByte();
            this.TypGlosu = (ETypGlosu)r.ReadByte();
        }

        /// <summary>
        /// Must match Read field by field. Casting an enum to Byte drops anything above 255, so a
        /// value of 256 is stored as 0.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((Byte)Jezyk);
            w.Write(this.Keyboard);
            w.Write((Byte)ProgramType);
            w.Write(MinimumDaysForDataStorage);
            w.Write((Byte)TypWagi);
            w.Write((Byte)DrukujRaportKalibracji);
            w.Write((Byte)TestDzialek);
            w.Write((Byte)WyborJednostek);

            // UpdateFileFolder must not be null: BinaryWriter.Write(string) throws on null, and
            // Config.Save swallows that exception, so the save stops.
            w.Write(UpdateFileFolder);
            w.Write((Byte)TrybLogowania);
            w.Write((Byte)Kursor);                         

            w.Write((Byte)TrybWyboruTowaru);
            w.Write((Byte)LiczbaDostepnychKontroli);
            w.Write((Byte)TrybWyswietlaczaMasy);
            w.Write(NazwaWagi);
            w.Write((Byte)PytajOHaslo);
            w.Write((Byte)ZatrzaskMasy);
            w.Write(WazeniaPrzerwa);

            w.Write((Byte)FormatDaty);
            w.Write((Byte)FormatCzasu);
            w.Write((Byte)NettoWDzialceWagi);

            w.Write((Byte)WymusLogowanie);
        }

        public void WriteNew(BinaryWriter w)
        {
            w.Write(this.WzorzecNumeruSerii);
            w.Write(this.WzorzecNumeruPartii);
            w.Write((Byte)this.BlokadaTary);
        }

        public void WriteNew2(BinaryWriter w)
        {
            w.Write((Byte)this.CzasWyswietlaniaBledow);
            w.Write(this.NazwaNumerSerii);
            w.Write(this.NazwaNumerPartii);
        }

        public void WriteNew3(BinaryWriter w)
        {
            w.Write((Byte)this.InformacjaZapisanoPomiar);
        }

        public void WriteNew4(BinaryWriter w)
        {
            w.Write((Byte)this.BeepType);
            w.Write(this.WygasEkranPoCzasie);
            w.Write((Byte)this.TrybOszczednosciEnergii);
        }

        public void WriteNew5(BinaryWriter w)
        {
            w.Write((Byte)this.PytajOLiczbeOpakowan);
            w.Write((Byte)this.TypGlosu);
        }

        #region IRemoteConfig Members
        /// <summary>
        /// var[pos] names the field, and value is its text. For var = {"Global",
        /// "TrybWyboruTowaru"}, pos 1 and value "2", TrybWyboruTowaru becomes (ETrybWyboru)2 and
        /// the method returns true. The numeric casts do not check the enum range, so a number with
        /// no named member is stored as is. int.Parse and short.Parse throw on non-numeric text. An
        /// unknown name, or pos past the end, returns false and changes nothing.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length)
            {
                return false;
            }
            string var2 = var[pos];
            switch (var2)
            {
                case "TrybLogowania":
                    // Login mode is converted by its own text helper, and the getter writes it
                    // back with the matching ETrybLogowaniaToStr.
                    this.TrybLogowania = (ETrybWyboru)Pue7Util.StrToETrybLogowania(value);
                    return true;
                case "TrybWyboruTowaru":
                    this.TrybWyboruTowaru = (ETrybWyboru)int.Parse(value);
                    return true;
                case "LiczbaDostepnychKontroli":
                    this.LiczbaDostepnychKontroli = (ELiczbaSubmodow)short.Parse(value);
                    return true;
                case "TrybWyswietlaczaMasy":
                    this.TrybWyswietlaczaMasy = (ETrybWyswietlacza)short.Parse(value);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns four newline-terminated lines of the form prefix.Name=value, using the same four
        /// names the setter accepts. With act "Global" and TrybWyboruTowaru equal to 1, the second
        /// line is "Global.TrybWyboruTowaru=1".
        /// </summary>
        public string GetValuesByVarName(string act)
        {
            return act + ".TrybLogowania=" + Pue7Util.ETrybLogowaniaToStr(this.TrybLogowania) + "\n" +
                         act + ".TrybWyboruTowaru=" + ((int)this.TrybWyboruTowaru) + "\n" + act + ".LiczbaDostepnychKontroli=" + ((short)this.LiczbaDostepnychKontroli) + "\n" +
                         act + ".TrybWyswietlaczaMasy=" + ((short)this.TrybWyswietlaczaMasy) + "\n";
        }
        #endregion
    }
}
