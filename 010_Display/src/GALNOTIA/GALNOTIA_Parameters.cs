/*
 * Holds the settings of one GALNOTIA module as named entries in the indexer inherited from
 * ModuleParameters, and converts them to and from a fixed 328-byte little-endian block. The
 * constructor stores a typed default under each property's name and then clears Modyfied.
 * Serialize writes the properties in one fixed order and adds zero bytes so that each 4-byte field
 * starts at a multiple of 4. Deserialize reads the same order back through the property setters,
 * so setter range checks also filter loaded data. A block that ends early updates only the fields
 * that fit and leaves the rest unchanged.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.IO;
namespace Display.GALNOTIA
{ 
    /// <summary>
    /// Each property is a thin wrapper over the inherited indexer, keyed by the property's own name
    /// as given by MemberName.GetMemberName. A getter casts the stored Value straight to the
    /// property type, so the object kept under a key must have that type for the cast to succeed.
    /// The byte values of the nested enums are exactly what goes into the serialized block.
    /// </summary>
    public class GALNOTIA_Parameters : ModuleParameters
    {
        #region Enums
        /// <summary>
        /// Members count up from 0 without gaps, so D_0_001 is byte 0 and D_50_0 is byte 14. The
        /// three division properties write their values as single bytes at offsets 8, 9 and 10.
        /// </summary>
        public enum EDzialka_Wagi : byte
        {
            D_0_001         = 0,
            D_0_002,
            D_0_005,
            D_0_01,
            D_0_02,
            D_0_05,
            D_0_1,
            D_0_2,
            D_0_5,
            D_1_0,
            D_2_0,
            D_5_0,
            D_10_0,
            D_20_0,
            D_50_0
        }
        /// <summary>
        /// Numbered 0 to 7, from D_0_1 up to D_5_0. Zakres_Autozera writes its value as the byte at
        /// offset 24.
        /// </summary>
        public enum EZakres_Autozera : byte
        {
            D_0_1           = 0,
            D_0_2,
            D_0_25,
            D_0_5,
            D_1_0,
            D_2_0,
            D_2_5,
            D_5_0
        }
        /// <summary>
        /// Has the same member names and numbering, 0 to 7, as EZakres_Autozera. Its value travels
        /// as the byte at offset 26.
        /// </summary>
        public enum EZakres_Stabilnosci : byte
        {
            D_0_1           = 0,
            D_0_2,
            D_0_25,
            D_0_5,
            D_1_0,
            D_2_0,
            D_2_5,
            D_5_0
        }
        /// <summary>
        /// Has ten members numbered 0 to 9, so D_5 goes out as 9. Czas_Stabilnosci writes its value
        /// as the byte at offset 27.
        /// </summary>
        public enum ECzas_Stabilnosci : byte
        {
            D_0_1           = 0,
            D_0_2,
            D_0_4,
            D_0_6,
            D_0_8,
            D_1,
            D_2_7,
            D_3_8,
            D_4,
            D_5
        }
        /// <summary>
        /// Three values, 0 to 2, written by Ran as the byte at offset 28.
        /// </summary>
        public enum ERan : byte
        {
            D_0             = 0,
            D_1,
            D_2
        }
        /// <summary>
        /// D_Brak is 0, so the constructor default D_0_5 is written as byte 1 at offset 48.
        /// </summary>
        public enum EFiltr_Medianowy : byte
        {
            D_Brak          = 0,
            D_0_5,
            D_1,
            D_1_5,
            D_2,
            D_2_5
        }
        /// <summary>
        /// Here g is 0, while EJednostka_Bierzaca puts Brak at 0 and g at 1. The same default g is
        /// therefore written as 0 at offset 40 and as 1 at offset 41.
        /// </summary>
        public enum EJednostka_Kalibracyjna :       byte
        {
            g               = 0,
            kg,
            lb
        }
        /// <summary>
        /// Because Brak takes 0, every unit in this enum is one higher than the same unit in
        /// EJednostka_Kalibracyjna. A byte read back must be decoded with the enum that belongs to
        /// its offset.
        /// </summary>
        public enum EJednostka_Bierzaca :           byte
        {
            Brak            = 0,
            g,
            kg,
            lb
        }
        /// <summary>
        /// Three members numbered 0 to 2. The default D_250 is byte 0 at offset 57.
        /// </summary>
        public enum ESpeedCAN : byte
        {
            D_250           = 0,
            D_500,
            D_1000
        }
        /// <summary>
        /// Both serial port properties use this enum. The default D_57600 is the seventh member,
        /// byte 6, written at offsets 58 and 59.
        /// </summary>
        public enum ESpeedRS : byte
        {
            D_1200          = 0,
            D_2400,
            D_4800,
            D_9600,
            D_19200,
            D_38400,
            D_57600,
            D_115200
        }
        /// <summary>
        /// Used by the six input properties, whose bytes fill offsets 60 to 65 in order. Each input
        /// defaults to Brak, which is 0.
        /// </summary>
        public enum EFunkcja_Wejscia : byte 
        {                               
            Brak            = 0,            
            Zerowanie,   
            Tarowanie,
            StartDoz,            
            StopDoz
        }
        /// <summary>
        /// Used by the six output properties at offsets 66 to 71. Values run 0 to 7, and Brak (0)
        /// is the default for each output.
        /// </summary>
        public enum EFunkcja_Wyjscia : byte
        {
            Brak            = 0,
            Stabilny,
            MIN_stabilny,
            MIN,
            OK_stabilny,
            OK,
            MAX_stabilny,
            MAX
        }
        /// <summary>
        /// Nine members numbered 0 to 8. The default D_100 is byte 4 at offset 72.
        /// </summary>
        public enum EPredkosc_Przetwornika : byte
        {
            D_6_25          = 0,
            D_12_5,
            D_25,
            D_50,
            D_100,
            D_200,
            D_400,
            D_800,
            D_1600
        }
        /// <summary>
        /// Written at offset 74, right after the raw Filtr_Parametr byte. AVG, the default, is 0.
        /// </summary>
        public enum EFiltr_Typ : byte
        {
            AVG             = 0,
            FIR64,
            IIR5,
            IIR8
        }
        /// <summary>
        /// Filtr_Parametr is kept as a plain byte rather than as any of the parameter enums that
        /// follow. The class itself therefore never converts between that byte and these names.
        /// </summary>
        public enum EFiltr_Parametr_NO_FILTER : byte
        {
            NO_PARAM        =   0
        }
        /// <summary>
        /// Six members numbered 0 to 5.
        /// </summary>
        public enum EFiltr_Parameter_IIR8_GALNOTIA   : byte     
        {
            D_0_02fsB       = 0, 
            D_0_015fsB, 
            D_0_01fsB, 
            D_0_008fsB, 
            D_0_007fsB, 
            D_0_006fsB
        }
        /// <summary>
        /// Two members, 0 and 1.
        /// </summary>
        public enum EFiltr_Parametr_IIR2iIIR5_GALNOTIA_Statyczny    : byte
        {
            D_0_05fs        = 0, 
            D_0_03fs
        }
        /// <summary>
        /// Three members, 0 to 2.
        /// </summary>
        public enum EFiltr_Parametr_FIR64_GALNOTIA_Statyczny        : byte
        {
            D_0_015Cfs      = 0, 
            D_0_01Kfs, 
            D_0_008Rfs
        }
        public static readonly int DZIALKA_END = 4;
        /// <summary>
        /// Eight members numbered 0 to 7. Dac_Output writes its value as the byte at offset 124,
        /// and the default D_1_25V is 0.
        /// </summary>
        public enum EDac_Output : byte
        {
            D_1_25V         = 0,
            D_1_5V,
            D_1_75V,
            D_2_0V,
            D_2_25V,
            D_2_5V,
            D_2_75V,
            D_3_0V,
        }
        /// <summary>
        /// Explicitly numbered 0 and 1. Typ_Paraboli writes it as the byte at offset 126.
        /// </summary>
        public enum ETyp_Paraboli : byte
        {
            Pojedyncza_bez_histerezy    = 0,
            Pojedyncza_z_histerezą      = 1
        }
        /// <summary>
        /// Unipolarny (0) is the default. Tryb_Pracy_Adc writes it as the byte at offset 228.
        /// </summary>
        public enum ETryb_Pracy_Adc     : byte
        {
            Unipolarny      = 0,
            Bipolarny       = 1,
        }
        /// <summary>
        /// Wolny (0) is the default. Filtr_Uzytkownika writes it as the byte at offset 322.
        /// </summary>
        public enum EFiltr_Uzytkownika  : byte
        {
            Wolny  = 0,
            Średni = 1,
            Szybki = 2,
        }
        /// <summary>
        /// Explicit values 0 to 4 are the bytes written near the end of the block. The default is 0
        /// (HRP_Ciężkie), not the GALNOTIA member.
        /// </summary>
        public enum ERodzajWagi : byte
        {
            /// <summary>
            /// Rodzaj_Wagi writes this enum at offset 321, between Aktywuj_Filtr_Definiowany and
            /// Filtr_Uzytkownika.
            /// </summary>
            HRP_Ciężkie = 0,
            HRP_Lekkie  = 1,
            GALNOTIA        = 2,
            MPSH        = 3,
            MASH        = 4,
        }

        #endregion // Enums

        /// <summary>
        /// Writes each default straight into the indexer, which bypasses the range checks in the
        /// setters. Each literal carries a suffix or cast (0f, 0u, 0d, (byte)0) so its type matches
        /// the property type. The getters cast Value directly, and a boxed int does not unbox as a
        /// float, uint or double. Anyone adding a property here must keep that match.
        /// </summary>
        public GALNOTIA_Parameters()
        {
            Version = "0";
            ModuleName = EModuleName.GALNOTIA;

            // Float properties get 0f rather than 0, so their getters unbox a float.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gcor)].Value                                       = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kalibracji)].Value                             = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi)].Value                               = EDzialka_Wagi.D_0_001;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi2)].Value                              = EDzialka_Wagi.D_0_001;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi3)].Value                              = EDzialka_Wagi.D_0_001;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wagi)].Value                                = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu2)].Value                              = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu3)].Value                              = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Autozera)].Value                            = EZakres_Autozera.D_0_1;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Autozerowanie)].Value                              = false;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stabilnosci)].Value                         = ECzas_Stabilnosci.D_0_1;

            // Stored as a plain byte. A boxed byte also unboxes as a byte-based enum such as
            // ECzas_Stabilnosci, so the getter can read it.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Stabilnosci)].Value                           = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ran)].Value                                        = ERan.D_0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Lcd_Display)].Value                                = (byte)0;

            // This property is an int, so an unsuffixed 0 is the matching type.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Startowa)].Value                              = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Kal)].Value                         = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Kalibracyjna)].Value                     = EJednostka_Kalibracyjna.g;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Bierzaca)].Value                         = EJednostka_Bierzaca.g;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Nr_Fabryczny)].Value                               = 0;

            // The default is D_0_5 (byte 1), not D_Brak.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Medianowy)].Value                            = EFiltr_Medianowy.D_0_5;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value           = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Beep)].Value                                       = false;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Legalizowana)].Value                               = false;

            // Stored with the u suffix because the getter unboxes a uint.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Zapisow_Par)].Value                        = 0u;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Adres_Modulu)].Value                               = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Can)].Value                               = ESpeedCAN.D_250;

            // Both serial ports start at D_57600, which is byte 6.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs232)].Value                             = ESpeedRS.D_57600;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs485)].Value                             = ESpeedRS.D_57600;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_1)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_2)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_3)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_4)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_5)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_6)].Value                          = EFunkcja_Wejscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_1)].Value                          = EFunkcja_Wyjscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_2)].Value                          = EFunkcja_Wyjscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_3)].Value                          = EFunkcja_Wyjscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_4)].Value                          = EFunkcja_Wyjscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_5)].Value                          = EFunkcja_Wyjscia.Brak;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_6)].Value                          = EFunkcja_Wyjscia.Brak;
        
            // The converter speed starts at D_100, which is byte 4.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Przetwornika)].Value                      = EPredkosc_Przetwornika.D_100;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Parametr)].Value                             = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Typ)].Value                                  = EFiltr_Typ.AVG;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Timeout)].Value                                  = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gateway)].Value                                    = 0u;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Subnet_Mask)].Value                                = 0u;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ip_Address)].Value                                 = 0u;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Port)].Value                                   = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Lo)].Value                                    = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_1)].Value                                     = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_2)].Value                                     = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_A0_Paraboli)].Value                            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_B0_Paraboli)].Value                            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Paraboli)].Value                           = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Paraboli)].Value                            = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dac_Output)].Value                                 = EDac_Output.D_1_25V;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Analog_Filter_State)].Value                        = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Typ_Paraboli)].Value                               = ETyp_Paraboli.Pojedyncza_bez_histerezy;

            // Double properties get 0d so that their getters unbox a double.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Zera)].Value                              = 0d;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Czulosc)].Value                           = 0d;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp_Kalibracji)].Value                            = 0d;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Min_Rozmiar)].Value                      = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Sred_Rozmiar)].Value               = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Max_Rozmiar)].Value                = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Sred_Rozmiar)].Value               = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Max_Rozmiar)].Value                = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Dolny_Filtru)].Value                        = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Badanie_Nachylenia)].Value                         = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Gorny_Zapinania_Filtru)].Value                = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Dolny_Zapinania_Filtru)].Value                = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Rozpinania_Filtru)].Value                     = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Gorny)].Value            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Dolny)].Value            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Min)].Value                                   = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Max)].Value                                   = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Dolny)].Value                 = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Gorny)].Value                = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wypelnianie_Fil_Wart_Usred)].Value                 = false;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dlugosc_Sredniej_Nachylenia)].Value                = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Kalibracje_Automatyczna)].Value            = false;

            // Starts at 1, the lowest value its setter accepts. A fresh instance therefore already
            // holds a value that the setter would let through.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozbiegowka_Kal_Wew)].Value                        = (byte)1;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Procedure_Wazenia_Odwaznika_Wew)].Value      = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Miesiac_Ostatniej_Kalibracji)].Value               = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzien_Ostatniej_Kalibracji)].Value                 = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Godzina_Ostatniej_Kalibracji)].Value               = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Minuta_Ostatniej_Kalibracji)].Value                = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Sekunda_Ostatniej_Kalibracji)].Value               = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Wlaczony)].Value                               = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczbakalibracji)].Value                           = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tryb_Pracy_Adc)].Value                            = ETryb_Pracy_Adc.Unipolarny;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczba_Minut_Zwloki)].Value                        = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Korekcje_Odw_Wew)].Value                     = false;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex2)].Value                                   = (byte)0;

            // 1f falls inside the 0 to 50 range enforced by the setter.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dopuszczalna_Roznica_Temperatur)].Value            = 1f;

            // 1f falls inside the 0 to 150000 range enforced by the setter.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Wewn_1)].Value                      = 1f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_T0)].Value                                = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tgorny)].Value                            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tdolny)].Value                            = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp1_Waz_Odw_Wew)].Value                         = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Do_Autokalibracji)].Value                     = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rok_Ostatniej_Kalibracji)].Value                   = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Gorny)].Value                         = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Dolny)].Value                         = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T15)].Value                       = 0d;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T35)].Value                       = 0d;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kal_Fabryczny)].Value                          = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Strt_Fabryczna)].Value                        = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stab_Wyzn_Wsp)].Value                       = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wyznaczania_Masy_Startowej)].Value          = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Korekcja_Odwaznika_Wew)].Value                     = 0f;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozdzielczosc_Wazenia_Odwaznika)].Value            = 0;

            // Starts at 1, the smallest count its setter accepts.
            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ilosc_Usrednien_Wazenia_Odwaznika)].Value          = 1;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Kalibracji)].Value                         = 0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Filtr_Definiowany)].Value                  = false;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rodzaj_Wagi)].Value                                = ERodzajWagi.HRP_Ciężkie;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Uzytkownika)].Value                          = EFiltr_Uzytkownika.Wolny;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex4)].Value                                   = (byte)0;

            this[ MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.JakiesWolneBajty)].Value                           = 0;

       
            // Cleared last, after every default has been stored, so a fresh instance starts out as
            // not modified.
            Modyfied = false;
        }

        #region Serialize / Deserialize
        /// <summary>
        /// Writes each property in a fixed order with BinaryWriter. Numbers are written
        /// little-endian, bools as 1 or 0, and every enum is cast to one byte. With all fields in
        /// place the array is 328 bytes long. Deserialize reads in exactly the same order, so any
        /// write added, moved or resized here must be mirrored there. Otherwise every later field
        /// is read from the wrong offset.
        /// </summary>
        public byte[] Serialize()
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {                
                // Disposing the writer flushes it before the stream is read. MemoryStream.ToArray
                // still returns the written bytes after the writer has closed the stream, so the
                // array can be taken once the inner using has ended.
                using (BinaryWriter bw = new BinaryWriter(memoryStream))
                {
                    // Offsets 0 to 3 and 4 to 7 hold two 4-byte floats.
                    bw.Write(Gcor);         // GCOR

                    bw.Write(Wsp_Kalibracji);

                    // Offsets 8 to 10 hold the three division enums as single bytes. Offset 11
                    // takes a zero byte, which fills the group so that Zakres_Wagi starts at 12.
                    bw.Write((byte)Dzialka_Wagi);

                    bw.Write((byte)Dzialka_Wagi2);

                    bw.Write((byte)Dzialka_Wagi3);

                    // Deserialize reads and discards this byte, so its value never reaches a
                    // property.
                    bw.Write((byte)0);      // DZIALKA_END

                    // Three floats at offsets 12, 16 and 20.
                    bw.Write(Zakres_Wagi);

                    bw.Write(Prog_Zakresu2);

                    bw.Write(Prog_Zakresu3);

                    // Offsets 24 to 29 take six one-byte fields. Autozerowanie becomes 1 or 0
                    // through Convert.ToByte.
                    bw.Write((byte)Zakres_Autozera);

                    bw.Write(Convert.ToByte(Autozerowanie));

                    bw.Write((byte)Zakres_Stabilnosci);

                    bw.Write((byte)Czas_Stabilnosci);

                    bw.Write((byte)Ran);

                    bw.Write(Lcd_Display);

                    // The zero bytes at 30 and 31 complete the group that starts with Ran and
                    // Lcd_Display. This puts Masa_Startowa at offset 32.
                    bw.Write( new byte[2]);                                     // 4 bajty

                    // An int at 32 is followed by a float at 36.
                    bw.Write(Masa_Startowa);

                    bw.Write(Masa_Odwaznika_Kal);

                    // The unit bytes go at 40 and 41 and two zero bytes at 42 and 43, so the int
                    // Nr_Fabryczny lands on 44.
                    bw.Write((byte)Jednostka_Kalibracyjna);

                    bw.Write((byte)Jednostka_Bierzaca);

                    bw.Write(new byte[2]);                                      //4 bajty

                    bw.Write(Nr_Fabryczny);

                    // Bytes 48 to 51 hold the median filter enum, the raw moving-average byte and
                    // two bools as 1 or 0. The uint counter follows at 52.
                    bw.Write((byte)Filtr_Medianowy);

                    bw.Write(Zakres_Filtru_Sredniej_Kroczacej);

                    bw.Write(Convert.ToByte(Beep));

                    bw.Write(Convert.ToByte(Legalizowana));

                    bw.Write(Licznik_Zapisow_Par);

                    // Offsets 56 to 59 hold the module address and the three port speeds, one byte
                    // each.
                    bw.Write(Adres_Modulu);

                    bw.Write((byte)Predkosc_Can);

                    bw.Write((byte)Predkosc_Rs232);

                    bw.Write((byte)Predkosc_Rs485);

                    // The six input functions fill offsets 60 to 65 and the six output functions
                    // below fill 66 to 71, each group written in numeric order.
                    bw.Write((byte)Funkcja_Wejscia_1);
                    bw.Write((byte)Funkcja_Wejscia_2);
                    bw.Write((byte)Funkcja_Wejscia_3);
                    bw.Write((byte)Funkcja_Wejscia_4);
                    bw.Write((byte)Funkcja_Wejscia_5);
                    bw.Write((byte)Funkcja_Wejscia_6);

                    bw.Write((byte)Funkcja_Wyjscia_1);
                    bw.Write((byte)Funkcja_Wyjscia_2);
                    bw.Write((byte)Funkcja_Wyjscia_3);
                    bw.Write((byte)Funkcja_Wyjscia_4);
                    bw.Write((byte)Funkcja_Wyjscia_5);
                    bw.Write((byte)Funkcja_Wyjscia_6);

                    // Offsets 72 to 75 hold the converter speed, the raw filter parameter byte,
                    // the filter type and a zero byte. Filtr_Parametr comes before Filtr_Typ, and
                    // Deserialize keeps that order.
                    bw.Write((byte)Predkosc_Przetwornika);

                    bw.Write(Filtr_Parametr);
                    bw.Write((byte)Filtr_Typ);

                    bw.Write((Byte)0); // nieużywane

                    // Five 4-byte values run from 76 to 95: a signed timeout, three uint words and
                    // an int port. BinaryWriter writes the lowest byte first, so a Gateway of
                    // 0x01020304 goes out as 04 03 02 01.
                    bw.Write(Eth_Timeout);

                    bw.Write(Gateway);

                    bw.Write(Subnet_Mask);

                    bw.Write(Ip_Address);

                    bw.Write(Eth_Port);

                    // Three floats at 96, 100 and 104.
                    bw.Write(Prog_Lo);
                    bw.Write(Prog_1);
                    bw.Write(Prog_2);

                    // Offsets 108 to 123 hold three floats followed by the int Zakres_Paraboli.
                    bw.Write(Wsp_A0_Paraboli);
                    bw.Write(Wsp_B0_Paraboli);
                    bw.Write(Mnoznik_Paraboli);
                    bw.Write(Zakres_Paraboli);
                    // Offsets 124 to 127 hold the DAC enum, the analog filter byte, the parabola
                    // type and a zero byte, so the doubles that follow start at 128.
                    bw.Write((byte)Dac_Output);
                    bw.Write(Analog_Filter_State);
                    bw.Write((byte)Typ_Paraboli);
                    bw.Write((byte)0);  //pasek - galnotia

                    // Three 8-byte doubles run from 128 to 151. Offset 128 is a multiple of 8 as
                    // well as of 4.
                    bw.Write(Wsp_Temp_Zera);
                    bw.Write(Wsp_Temp_Czulosc);
                    bw.Write(Temp_Kalibracji);

                    // Seven ints from 152 to 179.
                    bw.Write(Filtr_Def_Min_Rozmiar);
                    bw.Write(Filtr_Def_Gorny_Sred_Rozmiar);
                    bw.Write(Filtr_Def_Gorny_Max_Rozmiar);
                    bw.Write(Filtr_Def_Dolny_Sred_Rozmiar);
                    bw.Write(Filtr_Def_Dolny_Max_Rozmiar);
                    bw.Write(Zakres_Dolny_Filtru);
                    bw.Write(Badanie_Nachylenia);

                    // Three floats from 180 to 191 are followed by six more from 192 to 215.
                    bw.Write(Prog_Gorny_Zapinania_Filtru);
                    bw.Write(Prog_Dolny_Zapinania_Filtru);
                    bw.Write(Prog_Rozpinania_Filtru);

                    bw.Write(Mnoznik_Wypelniania_Filtru_Gorny);
                    bw.Write(Mnoznik_Wypelniania_Filtru_Dolny);
                    bw.Write(Alfa_Min);
                    bw.Write(Alfa_Max);
                    bw.Write(Mnoznik_Wykladniczego_Dolny);
                    bw.Write(Mnoznik_Wykladniczego_Gorny);

                    // Sixteen one-byte fields follow from 216 to 231. They begin with this bool
                    // and end with Futurex2.
                    bw.Write(Convert.ToByte(Wypelnianie_Fil_Wart_Usred));

                    bw.Write(Dlugosc_Sredniej_Nachylenia);
                    
                    // This bool goes through Write(bool) instead of Convert.ToByte. Both write one
                    // byte, 1 or 0, and Deserialize reads it with ReadBoolean.
                    bw.Write(Aktywuj_Kalibracje_Automatyczna);

                    bw.Write(Rozbiegowka_Kal_Wew);

                    bw.Write(Wlacz_Procedure_Wazenia_Odwaznika_Wew);

                    // Miesiac_ through Sekunda_Ostatniej_Kalibracji occupy offsets 221 to 225.
                    // Rok_Ostatniej_Kalibracji is stored separately, as an int at 260.
                    bw.Write(Miesiac_Ostatniej_Kalibracji);
                    bw.Write(Dzien_Ostatniej_Kalibracji);
                    bw.Write(Godzina_Ostatniej_Kalibracji);
                    bw.Write(Minuta_Ostatniej_Kalibracji);
                    bw.Write(Sekunda_Ostatniej_Kalibracji);
                    bw.Write(Tkl_Wlaczony);
                    bw.Write(Liczbakalibracji);

                    // Offsets 228 to 231 close the byte group. Futurex2 at 231 brings the next
                    // float to offset 232.
                    bw.Write((byte)Tryb_Pracy_Adc);
                    bw.Write(Liczba_Minut_Zwloki);
                    bw.Write(Convert.ToByte(Wlacz_Korekcje_Odw_Wew));

                    bw.Write(Futurex2);
                    // Six floats from 232 to 255.
                    bw.Write(Dopuszczalna_Roznica_Temperatur);
                    bw.Write(Masa_Odwaznika_Wewn_1);
                    bw.Write(Tkl_Prog_T0);
                    bw.Write(Tkl_Prog_Tgorny);
                    bw.Write(Tkl_Prog_Tdolny);
                    bw.Write(Temp1_Waz_Odw_Wew);
                    // Four ints run from 256 to 271, followed by two doubles at 272 and 280.
                    bw.Write(Czas_Do_Autokalibracji);
                    bw.Write(Rok_Ostatniej_Kalibracji);
                    bw.Write(Tkl_Poprawka_Gorny);
                    bw.Write(Tkl_Poprawka_Dolny);
                    bw.Write(Poprawka_Odw_Wew_T15);
                    bw.Write(Poprawka_Odw_Wew_T35);
                    // From 288 come a float, three ints, a float at 304 and three more ints,
                    // ending at 319.
                    bw.Write(Wsp_Kal_Fabryczny);
                    bw.Write(Masa_Strt_Fabryczna);
                    bw.Write(Zakres_Stab_Wyzn_Wsp);
                    bw.Write(Zakres_Wyznaczania_Masy_Startowej);
                    bw.Write(Korekcja_Odwaznika_Wew);
                    bw.Write(Rozdzielczosc_Wazenia_Odwaznika);
                    bw.Write(Ilosc_Usrednien_Wazenia_Odwaznika);
                    bw.Write(Licznik_Kalibracji);
                    // The last group is four bytes from 320 to 323 and the int at 324, which ends
                    // the block at 328 bytes.
                    bw.Write(Convert.ToByte(Aktywuj_Filtr_Definiowany));
                    bw.Write((byte)Rodzaj_Wagi);
                    bw.Write((byte)Filtr_Uzytkownika);
                    bw.Write(Futurex4);
                    bw.Write(JakiesWolneBajty);

                }
                // Copies out everything written, 328 bytes once all the writes above have run.
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Reads a block in Serialize's order and assigns each value through its property setter,
        /// so setter range checks apply to loaded data. For example, a stored 0 for
        /// Rozbiegowka_Kal_Wew is refused and the old value stays. The outer catch swallows any
        /// exception, so a short array updates only the fields that fit and leaves the rest as they
        /// were. Bytes past offset 328 are ignored, and the caller is not told how far the read
        /// got.
        /// </summary>
        public void Deserialize(byte[] data)
        {           
            // A null array makes this constructor throw before the try is reached, so that
            // exception goes to the caller.
            using (MemoryStream memoryStream = new MemoryStream(data))
            {
                using (BinaryReader br = new BinaryReader(memoryStream))
                {
                    try
                    {
                        // Reads offsets 0 and 4. With fewer than 4 bytes this first read throws,
                        // and the outer catch leaves every property unchanged.
                        Gcor = br.ReadSingle();

                        Wsp_Kalibracji = br.ReadSingle();

                        // The cast accepts any byte, so a value outside EDzialka_Wagi such as 20
                        // is stored as that number. This try only matters when ReadByte runs out
                        // of data: the field then keeps its value and parsing moves on to the next
                        // read. The same holds for every wrapped enum read below.
                        try // przy wczytywaniu pliku *.KFG
                        {
                            Dzialka_Wagi  = 						(EDzialka_Wagi)           		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.CDIP
                        {
                            Dzialka_Wagi2 = 						(EDzialka_Wagi)           		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.CDIP
                        {
                            Dzialka_Wagi3 = 						(EDzialka_Wagi)           		br.ReadByte();
                        } catch { }

                        // Discards offset 11, keeping the reader in step with the zero byte
                        // Serialize writes.
                        br.ReadByte(); // EDzialka_End

                        // Reads offsets 12 to 23.
                        Zakres_Wagi = 								br.ReadSingle();
                        Prog_Zakresu2 = 							br.ReadSingle();
                        Prog_Zakresu3 = 							br.ReadSingle();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Zakres_Autozera = 						(EZakres_Autozera)         		br.ReadByte();
                        } catch { }

                        // Any nonzero byte reads as true, so a stored 2 loads as true and is
                        // written back as 1.
                        Autozerowanie = 							Convert.ToBoolean(br.ReadByte());

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Zakres_Stabilnosci = 					(EZakres_Stabilnosci)      		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Czas_Stabilnosci = 						(ECzas_Stabilnosci)        		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Ran = 									(ERan)                    		br.ReadByte();
                        } catch { }

                        // Offset 29. The two filler bytes at 30 and 31 are read next and dropped.
                        Lcd_Display = 								br.ReadByte();

                        byte[] b = new byte[2];
                        // Read returns the number of bytes it got and does not throw at the end of
                        // the data. The count is not checked, so a short array fails at the next
                        // ReadInt32 instead.
                        br.Read(b, 0, 2);

                        // Offsets 32 and 36.
                        Masa_Startowa = 							br.ReadInt32();
                        Masa_Odwaznika_Kal = 						br.ReadSingle();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Jednostka_Kalibracyjna = 				(EJednostka_Kalibracyjna)  		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Jednostka_Bierzaca = 					(EJednostka_Bierzaca)      		br.ReadByte();
                        } catch { }

                        // The second pair of filler bytes, at 42 and 43.
                        b = new byte[2];
                        br.Read(b, 0, 2);

                        // Offset 44.
                        Nr_Fabryczny = 								br.ReadInt32();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Filtr_Medianowy = 						(EFiltr_Medianowy)         		br.ReadByte();
                        } catch { }

                        // The setter refuses values above 4, so a stored 9 at offset 49 leaves the
                        // previous value in place.
                        Zakres_Filtru_Sredniej_Kroczacej = 			br.ReadByte();
                        Beep = 										Convert.ToBoolean(br.ReadByte());
                        Legalizowana = 								Convert.ToBoolean(br.ReadByte());
                        // Four bytes at offset 52, read as uint.
                        Licznik_Zapisow_Par = 						br.ReadUInt32();        //nieuzywane
                        // Offset 56.
                        Adres_Modulu = 								br.ReadByte();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Predkosc_Can = 							(ESpeedCAN)                		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Predkosc_Rs232 = 						(ESpeedRS)                 		br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Predkosc_Rs485 = 						(ESpeedRS)                 		br.ReadByte();
                        } catch { }

                        // Each of the twelve function bytes is read in its own try. If the data
                        // ends among them, the remaining ones fail quietly and keep their values.
                        // The first unwrapped read after them, Filtr_Parametr at 73, then throws.
                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_1 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_2 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_3 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_4 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_5 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wejscia_6 = 					(EFunkcja_Wejscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_1 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_2 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_3 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_4 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_5 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Funkcja_Wyjscia_6 = 					(EFunkcja_Wyjscia)             	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Predkosc_Przetwornika = 				(EPredkosc_Przetwornika)   		br.ReadByte();
                        } catch { }

                        // Offset 73, a raw byte read before Filtr_Typ at 74 to match the write
                        // order.
                        Filtr_Parametr = 							br.ReadByte();
                        try // przy wczytywaniu pliku *.KFG
                        {
                            Filtr_Typ = 							(EFiltr_Typ)               		br.ReadByte();
                        } catch { }
                        
                        // Discards offset 75.
                        br.ReadByte(); // 0 - nieużywane

                        // Offsets 76 to 95, each little-endian as written.
                        Eth_Timeout = 								br.ReadInt32();
                        Gateway = 									br.ReadUInt32();
                        Subnet_Mask = 								br.ReadUInt32();
                        Ip_Address = 								br.ReadUInt32();
                        Eth_Port = 									br.ReadInt32();    

                        // Offsets 96 to 107.
                        Prog_Lo = 									br.ReadSingle();      
                        Prog_1 = 									br.ReadSingle();      
                        Prog_2 = 									br.ReadSingle();      
                      
                        // Offsets 108 to 123.
                        Wsp_A0_Paraboli = 							br.ReadSingle();     
                        Wsp_B0_Paraboli = 							br.ReadSingle();      
                        Mnoznik_Paraboli = 							br.ReadSingle();      
                        Zakres_Paraboli = 							br.ReadInt32();       
                        
                        try // przy wczytywaniu pliku *.KFG
                        {
                            Dac_Output = 							(EDac_Output)                         br.ReadByte();
                        }
                        catch { }

                        // Offset 125, between the two wrapped enum reads.
                        Analog_Filter_State = 						br.ReadByte();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Typ_Paraboli = 							(ETyp_Paraboli)                       br.ReadByte();
                        }
                        catch { }

                        // Discarding offset 127 brings the reader to 128, where the doubles begin.
                        br.ReadByte(); // pasek - nieużywane

                        // Offsets 128 to 151.
                        Wsp_Temp_Zera = 							br.ReadDouble();
                        Wsp_Temp_Czulosc = 							br.ReadDouble();
                        Temp_Kalibracji = 							br.ReadDouble();
                      
                        // Offsets 152 to 179.
                        Filtr_Def_Min_Rozmiar = 					br.ReadInt32();    
                        Filtr_Def_Gorny_Sred_Rozmiar = 				br.ReadInt32();    
                        Filtr_Def_Gorny_Max_Rozmiar = 				br.ReadInt32();    
                        Filtr_Def_Dolny_Sred_Rozmiar = 				br.ReadInt32();    
                        Filtr_Def_Dolny_Max_Rozmiar = 				br.ReadInt32();    
                        Zakres_Dolny_Filtru = 						br.ReadInt32();   
                        Badanie_Nachylenia = 						br.ReadInt32();
                       
                        // Offsets 180 to 191.
                        Prog_Gorny_Zapinania_Filtru = 				br.ReadSingle(); 
                        Prog_Dolny_Zapinania_Filtru = 				br.ReadSingle();
                        Prog_Rozpinania_Filtru = 					br.ReadSingle(); 
                      
                        // Offsets 192 to 215.
                        Mnoznik_Wypelniania_Filtru_Gorny = 			br.ReadSingle();   
                        Mnoznik_Wypelniania_Filtru_Dolny = 			br.ReadSingle();  
                        Alfa_Min = 									br.ReadSingle();   
                        Alfa_Max = 									br.ReadSingle();   
                        Mnoznik_Wykladniczego_Dolny = 				br.ReadSingle();  
                        Mnoznik_Wykladniczego_Gorny = 				br.ReadSingle();

                        // Offset 216. Any nonzero byte reads as true.
                        Wypelnianie_Fil_Wart_Usred = 				Convert.ToBoolean(br.ReadByte());

                        Dlugosc_Sredniej_Nachylenia = 				br.ReadByte();

                        // Offset 218. ReadBoolean pairs with the Write(bool) in Serialize and also
                        // treats any nonzero byte as true.
                        Aktywuj_Kalibracje_Automatyczna = 			br.ReadBoolean();

                        // The setter refuses values below 1, so a stored 0 at offset 219 leaves
                        // the previous value, which is 1 on a fresh instance.
                        Rozbiegowka_Kal_Wew = 						br.ReadByte();

                        // Offset 220.
                        Wlacz_Procedure_Wazenia_Odwaznika_Wew = 	br.ReadByte();

                        // Offsets 221 to 227.
                        Miesiac_Ostatniej_Kalibracji = 				br.ReadByte();
                        Dzien_Ostatniej_Kalibracji = 				br.ReadByte();
                        Godzina_Ostatniej_Kalibracji = 				br.ReadByte();
                        Minuta_Ostatniej_Kalibracji = 				br.ReadByte();
                        Sekunda_Ostatniej_Kalibracji = 				br.ReadByte();
                        Tkl_Wlaczony = 								br.ReadByte();
                        Liczbakalibracji = 							br.ReadByte();

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Tryb_Pracy_Adc = 						(ETryb_Pracy_Adc)               	br.ReadByte();
                        } catch { }

                        // Offsets 229 to 231.
                        Liczba_Minut_Zwloki = 						br.ReadByte();

                        Wlacz_Korekcje_Odw_Wew = 					Convert.ToBoolean(br.ReadByte());

                        Futurex2 = 									br.ReadByte();

                        // The setter accepts only 0 to 50, so a loaded 75 is refused and the old
                        // value is kept.
                        Dopuszczalna_Roznica_Temperatur = 			br.ReadSingle();
                        // Accepted only from 0 to 150000.
                        Masa_Odwaznika_Wewn_1 = 					br.ReadSingle();
                        Tkl_Prog_T0 = 								br.ReadSingle();
                        Tkl_Prog_Tgorny = 							br.ReadSingle();
                        Tkl_Prog_Tdolny = 							br.ReadSingle();
                        Temp1_Waz_Odw_Wew = 						br.ReadSingle();
                        // Offset 256. The setter keeps only 0 to 24.
                        Czas_Do_Autokalibracji = 					br.ReadInt32();
                        // Offsets 260 to 271.
                        Rok_Ostatniej_Kalibracji = 					br.ReadInt32();
                        Tkl_Poprawka_Gorny = 						br.ReadInt32();
                        Tkl_Poprawka_Dolny = 						br.ReadInt32();
                        // Doubles at 272 and 280.
                        Poprawka_Odw_Wew_T15 = 						br.ReadDouble();
                        Poprawka_Odw_Wew_T35 = 						br.ReadDouble();
                        // Offsets 288 to 303.
                        Wsp_Kal_Fabryczny = 						br.ReadSingle();
                        Masa_Strt_Fabryczna = 						br.ReadInt32();
                        Zakres_Stab_Wyzn_Wsp = 						br.ReadInt32();
                        Zakres_Wyznaczania_Masy_Startowej = 		br.ReadInt32();
                        // Offset 304. The setter refuses values outside -10 to 10.
                        Korekcja_Odwaznika_Wew = 					br.ReadSingle();
                        // Offset 308.
                        Rozdzielczosc_Wazenia_Odwaznika = 			br.ReadInt32();
                        // Offset 312. The setter refuses anything below 1, so a stored 0 keeps the
                        // previous count, which is 1 on a fresh instance.
                        Ilosc_Usrednien_Wazenia_Odwaznika = 		br.ReadInt32();
                        // Offset 316.
                        Licznik_Kalibracji = 						br.ReadInt32();

                        // Offset 320.
                        Aktywuj_Filtr_Definiowany = 				Convert.ToBoolean(br.ReadByte());

                        try // przy wczytywaniu pliku *.KFG
                        {
                            // Offset 321. The byte is cast without a check, so 7 is stored as an
                            // ERodzajWagi value with no named member.
                            Rodzaj_Wagi = 							(ERodzajWagi)                   	br.ReadByte();
                        } catch { }

                        try // przy wczytywaniu pliku *.KFG
                        {
                            Filtr_Uzytkownika = 					(EFiltr_Uzytkownika)            	br.ReadByte();
                        } catch { }

                        // Offset 323.
                        Futurex4 = 									br.ReadByte();

                        // Offsets 324 to 327, the last field. A block of 324 to 327 bytes makes
                        // this read throw, and the outer catch leaves this value unchanged while
                        // all earlier ones are loaded.
                        JakiesWolneBajty = 							br.ReadInt32();
                    } catch { }
                }
            }
        }
        #endregion // Serialize / Deserialize

        #region Properties
        /// <summary>
        /// The getter looks up the indexer entry under this property's own name and casts its
        /// Value. The setter stores into the same entry without any check. Float at offsets 0 to 3,
        /// default 0f.
        /// </summary>
        public float Gcor
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gcor)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gcor)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 4 to 7, default 0f.
        /// </summary>
        public float Wsp_Kalibracji
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 12 to 15, the first field after the division bytes.
        /// </summary>
        public float Zakres_Wagi
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wagi)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wagi)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 16 to 19.
        /// </summary>
        public float Prog_Zakresu2
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu2)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 20 to 23.
        /// </summary>
        public float Prog_Zakresu3
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Zakresu3)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 24, default D_0_1 (0).
        /// </summary>
        public EZakres_Autozera Zakres_Autozera
        {
            get
            {
                return (EZakres_Autozera)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Autozera)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Autozera)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 25. On load any nonzero byte counts as true.
        /// </summary>
        public bool Autozerowanie
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Autozerowanie)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Autozerowanie)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 26. The getter casts the stored value to EZakres_Stabilnosci.
        /// </summary>
        public EZakres_Stabilnosci Zakres_Stabilnosci
        {
            get
            {
                return (EZakres_Stabilnosci)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stabilnosci)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stabilnosci)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 27. The constructor stores a plain byte 0, which the getter reads as
        /// D_0_1.
        /// </summary>
        public ECzas_Stabilnosci Czas_Stabilnosci
        {
            get
            {
                return (ECzas_Stabilnosci)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Stabilnosci)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Stabilnosci)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 28, default D_0 (0).
        /// </summary>
        public ERan Ran
        {
            get
            {
                return (ERan)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ran)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ran)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 29, default 0. No range check.
        /// </summary>
        public byte Lcd_Display
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Lcd_Display)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Lcd_Display)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 32 to 35, default 0.
        /// </summary>
        public int Masa_Startowa
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Startowa)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Startowa)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 36 to 39.
        /// </summary>
        public float Masa_Odwaznika_Kal
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Kal)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Kal)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 40. The default g is 0 in this enum.
        /// </summary>
        public EJednostka_Kalibracyjna Jednostka_Kalibracyjna
        {
            get
            {
                return (EJednostka_Kalibracyjna)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Kalibracyjna)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Kalibracyjna)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 41. The default g is 1 in this enum because Brak takes 0.
        /// </summary>
        public EJednostka_Bierzaca Jednostka_Bierzaca
        {
            get
            {
                return (EJednostka_Bierzaca)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Bierzaca)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Jednostka_Bierzaca)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 44 to 47.
        /// </summary>
        public int Nr_Fabryczny
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Nr_Fabryczny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Nr_Fabryczny)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 48, default D_0_5 (1).
        /// </summary>
        public EFiltr_Medianowy Filtr_Medianowy
        {
            get
            {
                return (EFiltr_Medianowy)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Medianowy)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Medianowy)].Value = value;
            }
        }
        /// <summary>
        /// Values above 4 are not stored: the setter calls NotifyPropertyChanged with the
        /// property's name and keeps the old value. For example, setting 5 after 2 leaves 2. Raw
        /// byte at offset 49, default 0.
        /// </summary>
        public byte Zakres_Filtru_Sredniej_Kroczacej
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value;
            }
            set
            {
                if (value > 4)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Filtru_Sredniej_Kroczacej)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 50.
        /// </summary>
        public bool Beep
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Beep)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Beep)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 51.
        /// </summary>
        public bool Legalizowana
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Legalizowana)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Legalizowana)].Value = value;
            }
        }
        /// <summary>
        /// Unsigned int at offsets 52 to 55, default 0u.
        /// </summary>
        public uint Licznik_Zapisow_Par
        {
            get
            {
                return (uint)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Zapisow_Par)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Zapisow_Par)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 56, default 0.
        /// </summary>
        public byte Adres_Modulu
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Adres_Modulu)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Adres_Modulu)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 57, default D_250 (0).
        /// </summary>
        public ESpeedCAN Predkosc_Can
        {
            get
            {
                return (ESpeedCAN)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Can)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Can)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 58, default D_57600 (6).
        /// </summary>
        public ESpeedRS Predkosc_Rs232
        {
            get
            {
                return (ESpeedRS)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs232)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs232)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 59, default D_57600 (6).
        /// </summary>
        public ESpeedRS Predkosc_Rs485
        {
            get
            {
                return (ESpeedRS)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs485)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Rs485)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 72, default D_100 (4).
        /// </summary>
        public EPredkosc_Przetwornika Predkosc_Przetwornika
        {
            get
            {
                return (EPredkosc_Przetwornika)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Przetwornika)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Predkosc_Przetwornika)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 73, written just before Filtr_Typ. No range check here.
        /// </summary>
        public byte Filtr_Parametr
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Parametr)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Parametr)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 74, default AVG (0).
        /// </summary>
        public EFiltr_Typ Filtr_Typ
        {
            get
            {
                return (EFiltr_Typ)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Typ)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Typ)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 76 to 79.
        /// </summary>
        public int Eth_Timeout
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Timeout)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Timeout)].Value = value;
            }
        }
        /// <summary>
        /// Unsigned int at offsets 80 to 83, written lowest byte first.
        /// </summary>
        public uint Gateway
        {
            get
            {
                return (uint)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gateway)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Gateway)].Value = value;
            }
        }
        /// <summary>
        /// Unsigned int at offsets 84 to 87, written lowest byte first.
        /// </summary>
        public uint Subnet_Mask
        {
            get
            {
                return (uint)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Subnet_Mask)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Subnet_Mask)].Value = value;
            }
        }
        /// <summary>
        /// Unsigned int at offsets 88 to 91, written lowest byte first.
        /// </summary>
        public uint Ip_Address
        {
            get
            {
                return (uint)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ip_Address)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ip_Address)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 92 to 95.
        /// </summary>
        public int Eth_Port
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Port)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Eth_Port)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 96 to 99.
        /// </summary>
        public float Prog_Lo
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Lo)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Lo)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 100 to 103.
        /// </summary>
        public float Prog_1
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_1)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_1)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 104 to 107.
        /// </summary>
        public float Prog_2
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_2)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 108 to 111.
        /// </summary>
        public float Wsp_A0_Paraboli
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_A0_Paraboli)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_A0_Paraboli)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 112 to 115.
        /// </summary>
        public float Wsp_B0_Paraboli
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_B0_Paraboli)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_B0_Paraboli)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 116 to 119.
        /// </summary>
        public float Mnoznik_Paraboli
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Paraboli)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Paraboli)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 120 to 123.
        /// </summary>
        public int Zakres_Paraboli
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Paraboli)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Paraboli)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 124, default D_1_25V (0).
        /// </summary>
        public EDac_Output Dac_Output
        {
            get
            {
                return (EDac_Output)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dac_Output)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dac_Output)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 125, default 0.
        /// </summary>
        public byte Analog_Filter_State
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Analog_Filter_State)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Analog_Filter_State)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 126, default Pojedyncza_bez_histerezy (0).
        /// </summary>
        public ETyp_Paraboli Typ_Paraboli
        {
            get
            {
                return (ETyp_Paraboli)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Typ_Paraboli)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Typ_Paraboli)].Value = value;
            }
        }
        /// <summary>
        /// Double at offsets 128 to 135, default 0d.
        /// </summary>
        public double Wsp_Temp_Zera
        {
            get
            {
                return (double)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Zera)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Zera)].Value = value;
            }
        }
        /// <summary>
        /// Double at offsets 136 to 143.
        /// </summary>
        public double Wsp_Temp_Czulosc
        {
            get
            {
                return (double)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Czulosc)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Temp_Czulosc)].Value = value;
            }
        }
        /// <summary>
        /// Double at offsets 144 to 151.
        /// </summary>
        public double Temp_Kalibracji
        {
            get
            {
                return (double)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 152 to 155.
        /// </summary>
        public int Filtr_Def_Min_Rozmiar
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Min_Rozmiar)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Min_Rozmiar)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 156 to 159.
        /// </summary>
        public int Filtr_Def_Gorny_Sred_Rozmiar
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Sred_Rozmiar)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Sred_Rozmiar)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 160 to 163.
        /// </summary>
        public int Filtr_Def_Gorny_Max_Rozmiar
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Max_Rozmiar)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Gorny_Max_Rozmiar)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 164 to 167.
        /// </summary>
        public int Filtr_Def_Dolny_Sred_Rozmiar
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Sred_Rozmiar)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Sred_Rozmiar)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 168 to 171.
        /// </summary>
        public int Filtr_Def_Dolny_Max_Rozmiar
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Max_Rozmiar)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Def_Dolny_Max_Rozmiar)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 172 to 175.
        /// </summary>
        public int Zakres_Dolny_Filtru
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Dolny_Filtru)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Dolny_Filtru)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 176 to 179.
        /// </summary>
        public int Badanie_Nachylenia
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Badanie_Nachylenia)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Badanie_Nachylenia)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 180 to 183.
        /// </summary>
        public float Prog_Gorny_Zapinania_Filtru
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Gorny_Zapinania_Filtru)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Gorny_Zapinania_Filtru)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 184 to 187.
        /// </summary>
        public float Prog_Dolny_Zapinania_Filtru
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Dolny_Zapinania_Filtru)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Dolny_Zapinania_Filtru)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 188 to 191.
        /// </summary>
        public float Prog_Rozpinania_Filtru
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Rozpinania_Filtru)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Prog_Rozpinania_Filtru)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 192 to 195.
        /// </summary>
        public float Mnoznik_Wypelniania_Filtru_Gorny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Gorny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Gorny)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 196 to 199.
        /// </summary>
        public float Mnoznik_Wypelniania_Filtru_Dolny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Dolny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wypelniania_Filtru_Dolny)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 200 to 203.
        /// </summary>
        public float Alfa_Min
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Min)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Min)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 204 to 207.
        /// </summary>
        public float Alfa_Max
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Max)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Alfa_Max)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 208 to 211.
        /// </summary>
        public float Mnoznik_Wykladniczego_Dolny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Dolny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Dolny)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 212 to 215.
        /// </summary>
        public float Mnoznik_Wykladniczego_Gorny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Gorny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Mnoznik_Wykladniczego_Gorny)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 216.
        /// </summary>
        public bool Wypelnianie_Fil_Wart_Usred
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wypelnianie_Fil_Wart_Usred)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wypelnianie_Fil_Wart_Usred)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 217.
        /// </summary>
        public byte Dlugosc_Sredniej_Nachylenia
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dlugosc_Sredniej_Nachylenia)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dlugosc_Sredniej_Nachylenia)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 218, written with Write(bool) and read with ReadBoolean.
        /// </summary>
        public bool Aktywuj_Kalibracje_Automatyczna
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Kalibracje_Automatyczna)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Kalibracje_Automatyczna)].Value = value;
            }
        }
        /// <summary>
        /// Only 0 is refused, since a byte cannot be negative. The setter then calls
        /// NotifyPropertyChanged and keeps the old value. Byte at offset 219, default 1.
        /// </summary>
        public byte Rozbiegowka_Kal_Wew
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozbiegowka_Kal_Wew)].Value;
            }
            set
            {
                if (value < 1)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozbiegowka_Kal_Wew));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozbiegowka_Kal_Wew)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 220.
        /// </summary>
        public byte Wlacz_Procedure_Wazenia_Odwaznika_Wew
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Procedure_Wazenia_Odwaznika_Wew)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Procedure_Wazenia_Odwaznika_Wew)].Value = value;
            }
        }
        /// <summary>
        /// Byte at offset 221, part of the five-byte run up to Sekunda_Ostatniej_Kalibracji at 225.
        /// </summary>
        public byte Miesiac_Ostatniej_Kalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Miesiac_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Miesiac_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Byte at offset 222.
        /// </summary>
        public byte Dzien_Ostatniej_Kalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzien_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzien_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Byte at offset 223.
        /// </summary>
        public byte Godzina_Ostatniej_Kalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Godzina_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Godzina_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Byte at offset 224.
        /// </summary>
        public byte Minuta_Ostatniej_Kalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Minuta_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Minuta_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Byte at offset 225.
        /// </summary>
        public byte Sekunda_Ostatniej_Kalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Sekunda_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Sekunda_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 226.
        /// </summary>
        public byte Tkl_Wlaczony
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Wlaczony)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Wlaczony)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 227. This is separate from the int Licznik_Kalibracji at 316.
        /// </summary>
        public byte Liczbakalibracji
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczbakalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczbakalibracji)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 228, default Unipolarny (0).
        /// </summary>
        public ETryb_Pracy_Adc Tryb_Pracy_Adc
        {
            get
            {
                return (ETryb_Pracy_Adc)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tryb_Pracy_Adc)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tryb_Pracy_Adc)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 229.
        /// </summary>
        public byte Liczba_Minut_Zwloki
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczba_Minut_Zwloki)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Liczba_Minut_Zwloki)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 230.
        /// </summary>
        public bool Wlacz_Korekcje_Odw_Wew
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Korekcje_Odw_Wew)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wlacz_Korekcje_Odw_Wew)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 231. It completes the byte group so the next float starts at 232.
        /// </summary>
        public byte Futurex2
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex2)].Value = value;
            }
        }
        /// <summary>
        /// Stores only 0 to 50 inclusive. Values such as -1 or 50.5 trigger NotifyPropertyChanged
        /// and leave the value unchanged. Float at offset 232, default 1f.
        /// </summary>
        public float Dopuszczalna_Roznica_Temperatur
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dopuszczalna_Roznica_Temperatur)].Value;
            }
            set
            {
                if (value < 0 || value > 50)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dopuszczalna_Roznica_Temperatur));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dopuszczalna_Roznica_Temperatur)].Value = value;
            }
        }
        /// <summary>
        /// Stores only 0 to 150000 inclusive and refuses anything else the same way. Float at
        /// offset 236, default 1f.
        /// </summary>
        public float Masa_Odwaznika_Wewn_1
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Wewn_1)].Value;
            }
            set
            {
                if (value < 0 || value > 150000)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Wewn_1));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Odwaznika_Wewn_1)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 240 to 243.
        /// </summary>
        public float Tkl_Prog_T0
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_T0)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_T0)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 244 to 247.
        /// </summary>
        public float Tkl_Prog_Tgorny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tgorny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tgorny)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 248 to 251.
        /// </summary>
        public float Tkl_Prog_Tdolny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tdolny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Prog_Tdolny)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 252 to 255.
        /// </summary>
        public float Temp1_Waz_Odw_Wew
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp1_Waz_Odw_Wew)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Temp1_Waz_Odw_Wew)].Value = value;
            }
        }
        /// <summary>
        /// Stores only 0 to 24 inclusive, so 25 is refused and the previous value stays. Signed int
        /// at offset 256, default 0.
        /// </summary>
        public int Czas_Do_Autokalibracji
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Do_Autokalibracji)].Value;
            }
            set
            {
                if (value < 0 || value > 24)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Do_Autokalibracji));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Czas_Do_Autokalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 260 to 263. It is kept apart from the one-byte month-to-second
        /// fields at 221 to 225.
        /// </summary>
        public int Rok_Ostatniej_Kalibracji
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rok_Ostatniej_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rok_Ostatniej_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 264 to 267.
        /// </summary>
        public int Tkl_Poprawka_Gorny
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Gorny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Gorny)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 268 to 271.
        /// </summary>
        public int Tkl_Poprawka_Dolny
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Dolny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Tkl_Poprawka_Dolny)].Value = value;
            }
        }
        /// <summary>
        /// Double at offsets 272 to 279.
        /// </summary>
        public double Poprawka_Odw_Wew_T15
        {
            get
            {
                return (double)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T15)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T15)].Value = value;
            }
        }
        /// <summary>
        /// Double at offsets 280 to 287.
        /// </summary>
        public double Poprawka_Odw_Wew_T35
        {
            get
            {
                return (double)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T35)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Poprawka_Odw_Wew_T35)].Value = value;
            }
        }
        /// <summary>
        /// Float at offsets 288 to 291.
        /// </summary>
        public float Wsp_Kal_Fabryczny
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kal_Fabryczny)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Wsp_Kal_Fabryczny)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 292 to 295.
        /// </summary>
        public int Masa_Strt_Fabryczna
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Strt_Fabryczna)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Masa_Strt_Fabryczna)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 296 to 299.
        /// </summary>
        public int Zakres_Stab_Wyzn_Wsp
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stab_Wyzn_Wsp)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Stab_Wyzn_Wsp)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 300 to 303.
        /// </summary>
        public int Zakres_Wyznaczania_Masy_Startowej
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wyznaczania_Masy_Startowej)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Zakres_Wyznaczania_Masy_Startowej)].Value = value;
            }
        }
        /// <summary>
        /// Stores only -10 to 10 inclusive, so 10.5 or -11 are refused. Float at offset 304,
        /// default 0f.
        /// </summary>
        public float Korekcja_Odwaznika_Wew
        {
            get
            {
                return (float)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Korekcja_Odwaznika_Wew)].Value;
            }
            set
            {
                if (value < -10 || value > 10)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Korekcja_Odwaznika_Wew));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Korekcja_Odwaznika_Wew)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 308 to 311.
        /// </summary>
        public int Rozdzielczosc_Wazenia_Odwaznika
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozdzielczosc_Wazenia_Odwaznika)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rozdzielczosc_Wazenia_Odwaznika)].Value = value;
            }
        }
        /// <summary>
        /// Stores 1 or more and refuses 0 and negatives. Signed int at offset 312, default 1.
        /// </summary>
        public int Ilosc_Usrednien_Wazenia_Odwaznika
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ilosc_Usrednien_Wazenia_Odwaznika)].Value;
            }
            set
            {
                if (value < 1)
                    NotifyPropertyChanged(MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ilosc_Usrednien_Wazenia_Odwaznika));
                else
                    this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Ilosc_Usrednien_Wazenia_Odwaznika)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 316 to 319. This is separate from the byte Liczbakalibracji at
        /// 227.
        /// </summary>
        public int Licznik_Kalibracji
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Kalibracji)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Licznik_Kalibracji)].Value = value;
            }
        }
        /// <summary>
        /// Written as 1 or 0 at offset 320.
        /// </summary>
        public bool Aktywuj_Filtr_Definiowany
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Filtr_Definiowany)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Aktywuj_Filtr_Definiowany)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 321, default HRP_Ciężkie (0).
        /// </summary>
        public ERodzajWagi Rodzaj_Wagi
        {
            get
            {
                return (ERodzajWagi)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rodzaj_Wagi)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Rodzaj_Wagi)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 322, default Wolny (0).
        /// </summary>
        public EFiltr_Uzytkownika Filtr_Uzytkownika
        {
            get
            {
                return (EFiltr_Uzytkownika)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Uzytkownika)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Filtr_Uzytkownika)].Value = value;
            }
        }
        /// <summary>
        /// Raw byte at offset 323, the last byte before the closing int.
        /// </summary>
        public byte Futurex4
        {
            get
            {
                return (byte)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex4)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Futurex4)].Value = value;
            }
        }
        /// <summary>
        /// Signed int at offsets 324 to 327, the final field of the block.
        /// </summary>
        public int JakiesWolneBajty
        {
            get
            {
                return (int)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.JakiesWolneBajty)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.JakiesWolneBajty)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 60, the first of six consecutive input bytes.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_1
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_1)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_1)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 61.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_2
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_2)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 62.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_3
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_3)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 63.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_4
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_4)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_4)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 64.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_5
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_5)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_5)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 65, the last input byte before the outputs begin.
        /// </summary>
        public EFunkcja_Wejscia Funkcja_Wejscia_6
        {
            get
            {
                return (EFunkcja_Wejscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_6)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wejscia_6)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 66, the first of six consecutive output bytes.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_1
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_1)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_1)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 67.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_2
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_2)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 68.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_3
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_3)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 69.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_4
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_4)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_4)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 70.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_5
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_5)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_5)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 71, followed by the converter speed at 72.
        /// </summary>
        public EFunkcja_Wyjscia Funkcja_Wyjscia_6
        {
            get
            {
                return (EFunkcja_Wyjscia)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_6)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Funkcja_Wyjscia_6)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 8, default D_0_001 (0).
        /// </summary>
        public EDzialka_Wagi Dzialka_Wagi
        {
            get
            {
                return (EDzialka_Wagi)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 9, default D_0_001 (0).
        /// </summary>
        public EDzialka_Wagi Dzialka_Wagi2
        {
            get
            {
                return (EDzialka_Wagi)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi2)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi2)].Value = value;
            }
        }
        /// <summary>
        /// One byte at offset 10, followed by the discarded zero byte at 11.
        /// </summary>
        public EDzialka_Wagi Dzialka_Wagi3
        {
            get
            {
                return (EDzialka_Wagi)this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi3)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<GALNOTIA_Parameters>(this, x => x.Dzialka_Wagi3)].Value = value;
            }
        }
        #endregion // Properties
    }
}
