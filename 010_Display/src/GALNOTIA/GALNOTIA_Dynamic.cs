/*
 * Holds the dynamic-weighing and dynamic-autozero settings of a GALNOTIA module and converts them
 * to and from a fixed 100-byte binary block. Every property reads and writes an entry of the
 * ModuleParameters indexer. The key is what MemberName.GetMemberName returns for that same
 * property, so the class keeps no fields of its own. Most setters range-check the value; on a
 * reject they keep the stored entry and raise a change notification instead of throwing. Serialize
 * and Deserialize walk the properties in one shared order, and Deserialize assigns through the
 * same setters, so bytes from a block are checked like any user input.
 */
using System;
using System.Linq;
using Display.Model;

namespace Display.GALNOTIA
{
    /// <summary>
    /// The nested enums list the choices the settings can take, and the properties below are the
    /// editable values. The constructor assigns a default to every property through its setter, so
    /// each entry has been written once before any getter reads it.
    /// </summary>
    public class GALNOTIA_Dynamic : ModuleParameters
    {
        
        /// <summary>
        /// Each default passes through its setter, so it has to lie inside that setter's range.
        /// Several sit exactly on a lower bound: Dop_Odchylka_Kalibr_W_Dzialkach = 1,
        /// Wymag_Czesc_Przebiegu_Masy = 1, Rzad = 1, Omega0 = Omegainf = 0.01, Nalpha = 0.001 and
        /// Probka_Wyniku = 1.
        /// </summary>
        public GALNOTIA_Dynamic()
        {
            Version = "0";
            ModuleName = EModuleName.GALNOTIA;
            Filtr_Parameter = 0;
            Filtr_Probkowanie = E_Predkosc_Przetwornika_GALNOTIA.D_6_25;
            Autozero_Dyn_Zakres_W_Dzialkach = 0;
            Autozero_Dyn_Liczba_Probek = 0;
            Dop_Odchylka_Kalibr_W_Dzialkach = 1;
            Czas_Zwloki = 0;
            Czas_Pomiaru = 0;
            Korekta_Dynamiczna = 0;
            Wspolczynnik_Czasu_Zwloki = 0;
            Wspolczynnik_Czasu_Pomiaru = 0;
            Wymag_Czesc_Przebiegu_Masy = 1;
            Dop_Zwiekszenie_Odchylenia = 0;
            Filtr_Typ = E_FiltrTyp.FIR64;
            Autozero_Dyn_Tryb = E_Dyn_Tryb.Względna;
            Bezwladnosc_Sensora_Czas = 0;
            // E_TrybOddania_Masy numbers its members from 1, so this default is stored and
            // serialized as the value 1, not 0.
            Tryb_Oddania_Masy_Dynamicznej = E_TrybOddania_Masy.Masa_na_zapytanie;
            Funkcja_We2 = E_Fun_WE2.Start_pracy_automatycznej;
            Rzad = 1;
            Future_1 = 0;
            Future_2 = 0;
            Future_3 = 0;
            Omega0 = 0.01;
            Omegainf = 0.01;
            Nalpha = 0.001;
            Probka_Wyniku = 1;
            // Modyfied is cleared after all the assignments above, so a freshly built object
            // starts with the flag false whatever those setters did to it.
            Modyfied = false;
        }


        /// <summary>
        /// E_FIR32_GALNOTIA and the enums after it, up to E_NO_FILTER, carry the names of
        /// E_FiltrTyp members, with IIR2 and IIR5 sharing one. Nothing in this class ties them to
        /// Filtr_Parameter, which stays a plain uint with no range check.
        /// </summary>
        public enum E_FIR32_GALNOTIA : uint
        {
            D_0_1fs = 0, //0,1fs
            D_0_15fs = 1, //0,15fs
            D_0_2fs = 2 //0,2fs
        }
        public enum E_FIR64_GALNOTIA : uint
        {
            D_0_02Cfs = 0, //0,02Cfs
            D_0_015Cfs = 1,//0,015Cfs 
            D_0_01Kfs = 2,//0,01Кfs 
            D_0_008Rfs = 3//0,008Rfs 
        }
        public enum E_IIR2iIIR5_GALNOTIA : uint
        {
            D_0_05fs = 0, //0,05fs
            D_0_03fs = 1,//0,03fs 
            D_0_01fs = 2,//0,01fs
        }
        public enum E_IIR8_GALNOTIA : uint
        {
            D_0_02fsB = 0, //0,02fsB
            D_0_015fsB = 1,//0,015fsB 
            D_0_01fsB = 2,//0,01fsB 
            D_0_008fsB = 3,//0,008fsB 
            D_0_007fsB = 4,//0,007fsB 
            D_0_006fsB = 5//0,006fsB
        }
        public enum E_MEDIANA_GALNOTIA : uint
        {
            D_5 = 0, //5 
            D_15 = 1, //15
            D_31 = 2, //31
            D_51 = 3, //51
            D_101 = 4, //101
            D_151 = 5 //151
        }
        public enum E_FIR128_GALNOTIA : uint
        {
            D_0_01Kfs = 0, //0,01Кfs
            D_0_008Kfs = 1,//0,008Кfs 
            D_0_0065Kfs = 2,//0,0065Кfs 
            D_0_005Kfs = 3,//0,005Кfs 
            D_0_005Cfs = 4,//0,005Cfs 
            D_0_015Kfs = 5,//0,015Кfs 
            D_0_02Cfs = 6//0,02Cfs 
        }
        public enum E_NO_FILTER : uint
        {
            NO_PARAM = 0 //Brak formatu
        }
        /// <summary>
        /// Each step doubles the rate named in the member comments: value n stands for 6.25 × 2^n
        /// Hz. For example, D_400 = 6 gives 6.25 × 64 = 400 Hz, and D_3200 = 9 gives 6.25 × 512 =
        /// 3200 Hz.
        /// </summary>
        public enum E_Predkosc_Przetwornika_GALNOTIA : uint
        {
            D_6_25 = 0, //6,25 Hz
            D_12_5 = 1,//12,5 Hz 
            D_25 = 2,//25 Hz 
            D_50 = 3,//50 Hz 
            D_100 = 4,//100 Hz 
            D_200 = 5,//200 Hz 
            D_400 = 6,//400 Hz 
            D_800 = 7,//800 Hz 
            D_1600 = 8,//1600 Hz 
            D_3200 = 9 //3200 Hz 
        }
        /// <summary>
        /// Serialize writes this as a uint, so these numbers are the stored values, and renumbering
        /// a member changes what an existing block means. NS = 8 has no matching parameter enum in
        /// this class.
        /// </summary>
        public enum E_FiltrTyp : uint
        {
            FIR64 = 0,
            FIR32 = 1,
            IIR2 = 2,
            IIR5 = 3,
            IIR8 = 4,
            MEDIANA = 5,
            FIR128 = 6,
            NO_FILTER = 7,
            NS = 8
        }
        public enum E_Dyn_Tryb : uint
        {
            Względna = 0,
            Bezwzględna = 1

        }
        public enum E_TrybOddania_Masy : uint
        {
            Masa_na_zapytanie = 1,
            Automatyczna_odpowiedź = 2

        }
        public enum E_Fun_WE2 : uint
        {
            Start_pracy_automatycznej = 0,
            Tarowanie = 1

        }
        /// <summary>
        /// Zaawansowane -> Filtr -> Parametr
        /// </summary>
        public uint Filtr_Parameter
        {
            // Every property follows this pattern: both accessors find their entry through the
            // indexer, keyed by what GetMemberName produces from a lambda naming the property
            // itself. This one stores any uint without a check.
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Parameter)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Parameter)].Value = value; }
        }
        /// <summary>
        /// Zaawansowane -> Filtr -> Próbkowanie
        /// </summary>
        public E_Predkosc_Przetwornika_GALNOTIA Filtr_Probkowanie
        {
            get { return (E_Predkosc_Przetwornika_GALNOTIA)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Probkowanie)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Probkowanie)].Value = value; }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Zakres (liczba działek max 255 (0-50))

        /// </summary>
        public uint Autozero_Dyn_Zakres_W_Dzialkach
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Zakres_W_Dzialkach)].Value; }
            set
            {
                // Values from 0 to 50 are stored. A value of 51 or more leaves the previous entry
                // in place and only raises NotifyPropertyChanged with the same key. The caller
                // gets no exception or return value saying the write was dropped.
                if (value > 50)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Zakres_W_Dzialkach));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Zakres_W_Dzialkach)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> wyliczanie średniej z I próbek wyniku pomiaru (0-4000)

        /// </summary>
        public uint Autozero_Dyn_Liczba_Probek
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Liczba_Probek)].Value; }
            set
            {
                // 4000 is still stored, while 4001 is refused in the same way as above.
                if (value > 4000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Liczba_Probek));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Liczba_Probek)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Dopuszczalna odchyłka względem kalibracji w działkach (1-2000)

        /// </summary>
        public uint Dop_Odchylka_Kalibr_W_Dzialkach
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Odchylka_Kalibr_W_Dzialkach)].Value; }
            set
            {
                // Zero is refused here as well as anything above 2000, so the constructor default
                // of 1 is the smallest value this setter keeps.
                if (value < 1 || value > 2000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Odchylka_Kalibr_W_Dzialkach));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Odchylka_Kalibr_W_Dzialkach)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Czas zwłoki (0-999)

        /// </summary>
        public uint Czas_Zwloki
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Zwloki)].Value; }
            set
            {
                // Czas_Zwloki and Czas_Pomiaru share the same check: 999 is stored and 1000 is
                // refused.
                if (value > 999)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Zwloki));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Zwloki)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Czas pomiaru (0-999)

        /// </summary>
        public uint Czas_Pomiaru
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Pomiaru)].Value; }
            set
            {
                if (value > 999)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Pomiaru));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Czas_Pomiaru)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Korekta dynamiczna
        ///  na procenty wyniku dynamicznego (-2000 do 2000)
        ///  w stosunku do wyniku statycznego

        /// </summary>
        public int Korekta_Dynamiczna
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Korekta_Dynamiczna)].Value; }
            set
            {
                // The check is signed and both ends are inclusive, so -2000 and 2000 are stored
                // while -2001 and 2001 are refused. The value is written and read back as a 32-bit
                // signed int.
                if (value < -2000 || value > 2000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Korekta_Dynamiczna));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Korekta_Dynamiczna)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Współczynnik czasu zwłoki (0-300)

        /// </summary>
        public float Wspolczynnik_Czasu_Zwloki
        {
            get { return (float)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Zwloki)].Value; }
            set
            {
                // The float bounds are inclusive, so 300.0f is kept and 300.5f is refused;
                // Wspolczynnik_Czasu_Pomiaru below uses the same range.
                if (value < 0 || value > 300)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Zwloki));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Zwloki)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Współczynnik czasu pomiaru (0-300)

        /// </summary>
        public float Wspolczynnik_Czasu_Pomiaru
        {
            get { return (float)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Pomiaru)].Value; }
            set
            {
                if (value < 0 || value > 300)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Pomiaru));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wspolczynnik_Czasu_Pomiaru)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Wymagana część przebiegu masy (1-100)
        /// </summary>
        public float Wymag_Czesc_Przebiegu_Masy
        {
            get { return (float)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wymag_Czesc_Przebiegu_Masy)].Value; }
            set
            {
                // The floor is 1, not 0, so 0.5f is refused while 1.0f and 100.0f are stored.
                if (value < 1 || value > 100)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wymag_Czesc_Przebiegu_Masy));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Wymag_Czesc_Przebiegu_Masy)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Dopuszczalne zwiekszenie odchylenia (0-5000)

        /// </summary>
        public float Dop_Zwiekszenie_Odchylenia
        {
            get { return (float)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Zwiekszenie_Odchylenia)].Value; }
            set
            {
                // Any float from 0 to 5000 inclusive is stored; a value outside that range keeps
                // the old entry and only raises the notification.
                if (value < 0 || value > 5000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Zwiekszenie_Odchylenia));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Dop_Zwiekszenie_Odchylenia)].Value = value;
            }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Filtr -> Typ
        /// </summary>
        public E_FiltrTyp Filtr_Typ
        {
            get { return (E_FiltrTyp)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Typ)].Value; }
            // Filtr_Typ, Autozero_Dyn_Tryb, Tryb_Oddania_Masy_Dynamicznej and Funkcja_We2 store
            // whatever they are given. This includes numbers with no named member, because casting
            // a uint to an enum never fails.
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Filtr_Typ)].Value = value; }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Tryb (Względna/Bezwzględna)
        /// </summary>
        public E_Dyn_Tryb Autozero_Dyn_Tryb
        {
            get { return (E_Dyn_Tryb)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Tryb)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Autozero_Dyn_Tryb)].Value = value; }
        }
        /// <summary>
        /// Autozero Dynamiczny -> Bezwładność sensora (0-10000)

        /// </summary>
        public uint Bezwladnosc_Sensora_Czas
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Bezwladnosc_Sensora_Czas)].Value; }
            set
            {
                // Only the upper bound can reject a uint here: 10000 is stored and 10001 is
                // refused.
                if (value < 0 || value > 10000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Bezwladnosc_Sensora_Czas));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Bezwladnosc_Sensora_Czas)].Value = value;
            }
        }
        /// <summary>
        /// Funkcje WE2 -> Tryb Oddania masy dynamicznej (Na zapytanie/Automatycznie)

        /// </summary>
        public E_TrybOddania_Masy Tryb_Oddania_Masy_Dynamicznej
        {
            get { return (E_TrybOddania_Masy)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Tryb_Oddania_Masy_Dynamicznej)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Tryb_Oddania_Masy_Dynamicznej)].Value = value; }
        }

        public E_Fun_WE2 Funkcja_We2
        {
            get { return (E_Fun_WE2)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Funkcja_We2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Funkcja_We2)].Value = value; }
        }
        public byte Rzad
        {
            get { return (byte)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Rzad)].Value; }
            set
            {
                // Rzad is a byte, so the check narrows 0..255 down to 1..10; both 0 and 11 are
                // refused.
                if (value < 1 || value > 10)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Rzad));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Rzad)].Value = value;
            }
        }
        /// <summary>
        /// Future_1 to Future_3 have no range check, and each one takes up a single byte in the
        /// serialized block.
        /// </summary>
        public byte Future_1
        {
            get { return (byte)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_1)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_1)].Value = value; }
        }

        public byte Future_2
        {
            get { return (byte)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_2)].Value = value; }
        }
        public byte Future_3
        {
            get { return (byte)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_3)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Future_3)].Value = value; }
        }
        public double Omega0
        {
            get { return (double)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omega0)].Value; }
            set
            {
                // Omega0 and Omegainf share the 0.01..1000 range, so the constructor default of
                // 0.01 is the smallest value kept, and 0.009 is refused.
                if (value < 0.01 || value > 1000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omega0));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omega0)].Value = value;
            }
        }
        public double Omegainf
        {
            get { return (double)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omegainf)].Value; }
            set
            {
                if (value < 0.01 || value > 1000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omegainf));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Omegainf)].Value = value;
            }
        }
        public double Nalpha
        {
            get { return (double)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Nalpha)].Value; }
            set
            {
                // Nalpha accepts 0.001 up to 10000 inclusive; 0.0009 or 10000.5 keeps the previous
                // value.
                if (value < 0.001 || value > 10000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Nalpha));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Nalpha)].Value = value;
            }
        }
        public uint Probka_Wyniku
        {
            get { return (uint)this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Probka_Wyniku)].Value; }
            set
            {
                // Values from 1 to 1000 are stored and 0 is refused, so the constructor default is
                // 1.
                if (value < 1 || value > 1000)
                {
                    NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Probka_Wyniku));
                }
                else
                    this[MiroVex.Static.MemberName.GetMemberName<GALNOTIA_Dynamic>(this, x => this.Probka_Wyniku)].Value = value;
            }
        }
        /// <summary>
        /// Writes every property in a fixed order with BinaryWriter, little-endian, with no padding
        /// or length prefixes. The block holds eight 4-byte integers (32 bytes), four floats (to
        /// 48), five 4-byte values (to 68), four single bytes (to 72), three doubles (to 96) and a
        /// final uint, 100 bytes in all. Deserialize reads back in the same order, so any change
        /// here has to be matched there.
        /// </summary>
        public byte[] Serialize()
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            using (System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(memoryStream))
            {
                binaryWriter.Write(Filtr_Parameter);
                // Each enum is cast to uint so that it is written as exactly 4 bytes, matching the
                // ReadUInt32 used for it in Deserialize.
                binaryWriter.Write((uint)Filtr_Probkowanie);
                binaryWriter.Write(Autozero_Dyn_Zakres_W_Dzialkach);
                binaryWriter.Write(Autozero_Dyn_Liczba_Probek);
                binaryWriter.Write(Dop_Odchylka_Kalibr_W_Dzialkach);
                binaryWriter.Write(Czas_Zwloki);
                binaryWriter.Write(Czas_Pomiaru);
                // Korekta_Dynamiczna is an int, so it goes out as a signed 32-bit value at offset
                // 28, after seven 4-byte unsigned fields.
                binaryWriter.Write(Korekta_Dynamiczna);
                binaryWriter.Write(Wspolczynnik_Czasu_Zwloki);
                binaryWriter.Write(Wspolczynnik_Czasu_Pomiaru);
                binaryWriter.Write(Wymag_Czesc_Przebiegu_Masy);
                binaryWriter.Write(Dop_Zwiekszenie_Odchylenia);
                binaryWriter.Write((uint)Filtr_Typ);
                binaryWriter.Write((uint)Autozero_Dyn_Tryb);
                binaryWriter.Write(Bezwladnosc_Sensora_Czas);
                binaryWriter.Write((uint)Tryb_Oddania_Masy_Dynamicznej);
                binaryWriter.Write((uint)Funkcja_We2);
                // Rzad and the three Future bytes take up offsets 68 to 71, one byte each, so the
                // doubles that follow start at offset 72.
                binaryWriter.Write(Rzad);
                binaryWriter.Write(Future_1);
                binaryWriter.Write(Future_2);
                binaryWriter.Write(Future_3);
                binaryWriter.Write(Omega0);
                binaryWriter.Write(Omegainf);
                binaryWriter.Write(Nalpha);
                binaryWriter.Write(Probka_Wyniku);
                // ToArray is called inside the using blocks, after the last write and before the
                // writer and the stream are disposed.
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Reads the 100-byte layout produced by Serialize and assigns each value through its
        /// property setter. An out-of-range value in the data is therefore refused just as a user
        /// entry would be, and that property keeps its previous value. Nothing is returned and no
        /// error is reported.
        /// </summary>
        public void Deserialize(byte[] data)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data))
            using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(memoryStream))
            {
                // The outer catch ends reading at the first unhandled failure, for example a block
                // shorter than 100 bytes. Properties assigned before that point keep their new
                // values, and the rest keep the old ones. Bytes beyond the first 100 are ignored.
                try
                {
                    Filtr_Parameter = binaryReader.ReadUInt32();
                    // The enum reads are each wrapped on their own, so a failure in this read or
                    // assignment is swallowed and reading goes on with the next field. The cast
                    // itself never throws, so any number is assigned, even one with no named
                    // member.
                    try
                    {
                        Filtr_Probkowanie = (E_Predkosc_Przetwornika_GALNOTIA)binaryReader.ReadUInt32();
                    }
                    catch { }
                    Autozero_Dyn_Zakres_W_Dzialkach = binaryReader.ReadUInt32();
                    Autozero_Dyn_Liczba_Probek = binaryReader.ReadUInt32();
                    Dop_Odchylka_Kalibr_W_Dzialkach = binaryReader.ReadUInt32();
                    Czas_Zwloki = binaryReader.ReadUInt32();
                    Czas_Pomiaru = binaryReader.ReadUInt32();
                    // ReadInt32 matches the signed write of Korekta_Dynamiczna, so -2000 comes
                    // back as -2000 and not as a large unsigned number.
                    Korekta_Dynamiczna = binaryReader.ReadInt32();
                    Wspolczynnik_Czasu_Zwloki = binaryReader.ReadSingle();
                    Wspolczynnik_Czasu_Pomiaru = binaryReader.ReadSingle();
                    Wymag_Czesc_Przebiegu_Masy = binaryReader.ReadSingle();
                    Dop_Zwiekszenie_Odchylenia = binaryReader.ReadSingle();
                    try
                    {
                        Filtr_Typ = (E_FiltrTyp)binaryReader.ReadUInt32();
                    }
                    catch { }
                    try
                    {
                        Autozero_Dyn_Tryb = (E_Dyn_Tryb)binaryReader.ReadUInt32();
                    }
                    catch { }
                    Bezwladnosc_Sensora_Czas = binaryReader.ReadUInt32();
                    try
                    {
                        Tryb_Oddania_Masy_Dynamicznej = (E_TrybOddania_Masy)binaryReader.ReadUInt32();
                    }
                    catch { }
                    try
                    {
                        Funkcja_We2 = (E_Fun_WE2)binaryReader.ReadUInt32();
                    }
                    catch { }
                    // Single bytes are read here to match the four byte-sized writes; a Rzad of 0
                    // or above 10 in the data is refused by the setter.
                    Rzad = binaryReader.ReadByte();
                    Future_1 = binaryReader.ReadByte();
                    Future_2 = binaryReader.ReadByte();
                    Future_3 = binaryReader.ReadByte();
                    Omega0 = binaryReader.ReadDouble();
                    Omegainf = binaryReader.ReadDouble();
                    Nalpha = binaryReader.ReadDouble();
                    // Probka_Wyniku is the last field, at offset 96; once it has been read, all
                    // 100 bytes of the layout have been consumed.
                    Probka_Wyniku = binaryReader.ReadUInt32();
                }
                catch { }
            }
        }
    }
}
