/// ****************************************
/// **** klasa bazowa dla wagomiarek
/// ****

using System;
using Pue7;
using System.IO;

using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{
    /// <summary>
    /// Holds one weighing module's settings, loaded from a raw byte image of its parameter block
    /// and written back into that same image. Read takes a version string, the length-prefixed
    /// parameter image and a length-prefixed linearity table from the stream. Each named field is
    /// decoded at a fixed byte offset within the image, and ReadForModule then runs on the same
    /// image reader. Write patches the fields back into BytesFromModule at the same offsets, and
    /// bytes with no field keep the values loaded by Read. It then emits the version, the image and
    /// the linearity table in the order Read expects. Derived classes supply the module-specific
    /// offsets and the extra read/write steps.
    /// </summary>
    [Serializable()]
    public abstract class BaseModule
    {
        #region parameters indexes for RW Config
        /// <summary>
        /// The constants below are byte offsets into the module parameter image, and Read and Write
        /// must use the same offset for each field. Their spacing follows the value widths: for
        /// example, the int at PARAM_INDEX_MASA_STARTOWA (20) covers bytes 20–23, so the double at
        /// PARAM_INDEX_MASA_KALIBR starts right after it at 24 and covers 24–31.
        /// </summary>
        protected const int PARAM_INDEX_RUN = 68;
        protected const int PARAM_INDEX_JEDN_KALIBR = 69;
        protected const int PARAM_INDEX_DIV_1 = 60;
        protected const int PARAM_INDEX_DIV_2 = 61;
        protected const int PARAM_INDEX_DIV_1_E = 49;
        protected const int PARAM_INDEX_DIV_2_E = 50;
        protected const int PARAM_INDEX_ZAKRES_WAGI = 32;
        protected const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 40;
        protected const int PARAM_INDEX_ZAKRES_UJEMNY = 160;
        protected const int PARAM_INDEX_MASA_KALIBR = 24;
        protected const int PARAM_INDEX_MASA_KALIBR_WEWN = 152;
        protected const int PARAM_INDEX_MASA_KALIBR_WEWN_MATERIAL = 172;
        protected const int PARAM_INDEX_LEVEL_THRESHOLD = 170;
        /// <summary>
        /// Offset 58 is named here but is not read or written by Read or Write.
        /// </summary>
        protected const int PARAM_INDEX_TYP_WAGI = 58;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A = 136;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B = 144;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z = 112;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_TEMP_C = 120;
        protected const int PARAM_INDEX_MASA_STARTOWA = 20;
        protected const int PARAM_INDEX_WSP_KALIBR = 12;
        protected const int PARAM_INDEX_TEMPERATURA_KALIBR_SENS_1 = 132;
        protected const int PARAM_INDEX_TEMPERATURA_KALIBR_SENS_2 = 52;
        protected const int PARAM_INDEX_MASA_STARTOWA_FABR = 128;
        protected const int PARAM_INDEX_WSP_KALIBR_FABR = 104;
        /// <summary>
        /// Offset 0 is named here but is not decoded by Read or Write. Its bytes still pass through
        /// Write unchanged, because Write patches the loaded image rather than building a new one.
        /// </summary>
        protected const int PARAM_INDEX_FACTORY_NUMBER = 0;
        protected const int PARAM_INDEX_ZAKRES_STABIL = 66;
        protected const int PARAM_INDEX_CZAS_STABIL = 67;
        protected const int PARAM_INDEX_ZAKRES_AUTOZERA = 64;
        protected const int PARAM_INDEX_CZAS_AUTOZERA = 57;
        protected const int PARAM_INDEX_FILTR = 72;
        protected const int PARAM_INDEX_ZATWIERDZENIE_WYNIKU = 175;
        protected const int PARAM_INDEX_AUTOZERO = 65;
        protected const int PARAM_INDEX_FILTR_DEFINIOWANY = 173;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T1 = 288;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T2 = 292;
        protected const int PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T3 = 80;
        /// <summary>
        /// The byte at 48 is used by DrugiCzujnikTemperatury in Read and Write. It sits directly
        /// before the single-byte offsets 49 and 50.
        /// </summary>
        protected const int PARAM_DRUGI_CZUJNIK_TEMPERATURY = 48;

        /// <summary>
        /// These two offsets lie in the upper part of the image. Read and Write only work if the
        /// image loaded into BytesFromModule is long enough to reach them.
        /// </summary>
        protected const int PARAM_INDEX_HIGHLIGHTED_DIGITS = 392;
        protected const int PARAM_INDEX_RUCHOMY_ZAKRES_WAGI = 358;

        private const int DEFAULT_TIMEOUT = 200;
        private const int READ_MEAS_TIMEOUT = 150;
        private const uint LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY = 4u;
        #endregion
        /// <summary>
        /// zmienne publiczne
        /// </summary>
        //parametry w module wagi //EProgParamListIndex.

        /// <summary>
        /// EDivPrecision, 
        /// </summary>
        public EDivPrec DzialkaZakresu_1;
        /// <summary>
        /// EDivLegalization, 
        /// </summary>
        public EDivLegal DzialkaLegaliacyjnaZakresu_1;
        /// <summary>
        /// EDivPrecision, 
        /// </summary>
        public EDivPrec DzialkaZakresu_2;
        /// <summary>
        /// EDivLegalization, 
        /// </summary>
        public EDivLegal DzialkaLegaliacyjnaZakresu_2;
        /// <summary>
        /// Enum fields like this one are stored as one byte in the image. Read casts that byte to
        /// the enum and Write casts the enum back to a byte, so a value outside one byte's range
        /// cannot be stored.
        /// </summary>
        public EHighlightedDigits ZnacznikCyfry;
        /// <summary>
        /// The two range limits and the negative range are doubles stored at offsets 32, 40 and
        /// 160.
        /// </summary>
        public double ZakresWagi_1;
        public double ZakresWagi_2;
        public Double ZakresUjemny;
        public double MasaOdwaznikaKalibracyjnego;

        /// <summary>
        ///  Masa wzorca wewnętrznego pierwszy zakres wagi
        /// </summary>
        public double MasaOdwaznikaWewnetrzengo_1;
        /// <summary>
        ///  Masa wzorca wewnętrznego drugi zakres wagi
        /// </summary>
        public double MasaOdwaznikaWewnetrzengo_2;
        /// <summary>
        /// Poprawka uzyskiwana przez zewnętrzny kalibrator odważników wzorcowych
        /// </summary>
        public double PoprawkaOdwaznikaWewnetrzengo;
        /// <summary>
        /// These fields are decoded from single bytes at offsets 172, 69, 66, 67, 64, 57 and 358.
        /// </summary>
        public ECalibrMassInternalMaterialType MaterialOdwaznikaWewnetrznego;
        public ECalibrUnit JednostkaKalibracyjna;
        public EZakrStabilDlugi ZakresStabilnosci;
        public ECzasStabilDlugi CzasStabilnosci;
        public EZakrStabilDlugi ZakresAutozera;
        public ECzasStabilDlugi CzasAutozera;
        public ENoYes RuchomyZakres;

        /// <summary>
        /// Numer wersji oprogramowania wczytany z modułu wagi.
        /// </summary>
        public string Wersja;

        /// <summary>
        /// Ilość elementów tablicy.
        /// </summary>
        public int ArrayLenght;

        /// <summary>
        /// The filter fields below have no named offset constants. Read and Write use literal
        /// offsets that must be kept identical in both methods.
        /// </summary>
        public ENoYes FiltrDefiniowalny;
        public float MnoznikDzialek;
        public int ZakresStabilnosciKalibracji;
        public EFiltrMedianyEx FiltrMedianowy;
        public int MinDlugoscFiltru;
        public int SredniaDlugoscFiltruGorny;
        public int SredniaDlugoscFiltruDolny;
        public int MaxDlugoscFiltruGorny;
        public int MaxDlugoscFiltruDolny;
        public int FiltrSygDoObserwacji;
        public int OpuznienieZapinaniaFiltru;
        public int ZakresDolnyZapiania;
        public float MnoznikWypelnianiaFiltruGorny;
        public float MnoznikWypelnianiaFiltruDolny;
        public float ProgGornyZapinaniaFiltru;
        public float ProgDolnyZapinaniaFiltru;
        public float ProgGornyRozpinaniaFiltru;
        public float ProgDolnyRozpinaniaFiltru;
        public float WykladniczyAlfaMax;
        public float WykladniczyAlfaMin;
        public float MnoznikFiltruWykladniczegoDolny;
        public float MnoznikFiltruWykladniczegoGorny;
        public ENoYes WypelnianieFiltruWartosciamiUsrednionymi;
        /// <summary>
        /// I1–I3 are ints at offsets 196, 200 and 204. F1 and F2 are floats at 228 and 232.
        /// </summary>
        public int I1;
        public int I2;
        public int I3;
        public float F1;
        public float F2;
        /// <summary>
        /// Masa startowa dla filtra wykladniczego
        /// </summary>
        public int MasaStartowa;
        /// <summary>
        /// WspKal and WspKalFabr are doubles at offsets 12 and 104. MasaStartowa and
        /// MasaStartowaFabr are ints at offsets 20 and 128.
        /// </summary>
        public double WspKal;
        public int TemperaturaKalibracji_1;
        public int TemperaturaKalibracji_2;
        public float CisnienieKalibracji;
        public float WilgotnoscKalibracji;
        public int MasaStartowaFabr;
        public double WspKalFabr;
        public ERozbiegKalibracjiWewn RozbiegKalibracjiWewnetrznej;
        public ELiczbaKalibracji LiczbaKalibracji;
        public ETypKalAut KalibracjaAutomatyczna;
        public EKalAutOdchTemp TemperaturaKalibracjiAutomatycznej;
        public EKalAutOdchCzas CzasKalibracjiAutomatycznej;
        /// <summary>
        /// These are three consecutive single bytes at offsets 260, 261 and 262.
        /// </summary>
        public byte CzasWymuszonejKalibracji_1;
        public byte CzasWymuszonejKalibracji_2;
        public byte CzasWymuszonejKalibracji_3;
        public ENoYes Histereza;

        public double WspolczynnikA;
        public double WspolczynnikB;
        public int ProgMnoznikaParaboli;
        public float MnoznikParaboli;
        public double WspolczynnikTemperaturyZ;
        public double WspolczynnikTemperaturyC;
        public float PunktTemperatury1;
        public float PunktTemperatury2;
        /// <summary>
        /// The T2 fields are filled in two different ways that share offsets. WspolczynnikT2 and
        /// WspolczynnikBParaboliT2 both map to offset 292, and OffsetT2 and WspolczynnikCParaboliT2
        /// both map to 300. Which set Read fills depends on the program configuration at the time
        /// Read runs.
        /// </summary>
        public float WspolczynnikT1;
        public float OffsetT1;
        public float WspolczynnikT2;
        public float OffsetT2;
        public float WspolczynnikAParaboliT2;
        public float WspolczynnikBParaboliT2;
        public float WspolczynnikCParaboliT2;
        public int OffsetDzialekT2;
        public float WspolczynnikT3;
        public float OffsetT3;
        public ENoYes DrugiCzujnikTemperatury;
        public ENoYes KompensacjaCisnienia;
        public float OffsetP;
        public float OffsetH;
        public ENoYes TKL;
        public float TKLProgTZero;
        public float TKLProgTGorny;
        public float TKLProgTDolny;
        public ELevelWorkType PoziomicaKontrolaPoziomu;
        public ELevelAngle PoziomicaObrot;
        public byte PoziomicaProg;
        public byte PoziomicaCzasUspienia;
        /// <summary>
        /// Backing store for BytesFromModule. Write patches this array in place, so it holds the
        /// edited parameter image after Write.
        /// </summary>
        private byte[] mo;

        /// <summary>
        /// Backing store for BytesLineary, the raw linearity table at 16 bytes per point.
        /// </summary>
        private byte[] mp;
        /// <summary>
        /// Backing store for Linearity, the points decoded from BytesLineary.
        /// </summary>
        private LinearPoint[] mq;
        /// <summary>
        /// klasa api do wczytywania na listę
        /// </summary>
        public byte[] BytesFromModule
        {
            // The array is exposed directly, so callers that change it also change the image that
            // Write patches and emits.
            get { return mo; }
            protected set { mo = value; }
        }
        public byte[] BytesLineary
        {
            // This is only replaced by Read when the stream holds a non-empty table, or by
            // RepleaceLinearity.
            get { return mp; }
            protected set { mp = value; }
        }
        public LinearPoint[] Linearity
        {
            // Write emits this array whenever BytesLineary is non-empty. The two properties must
            // therefore describe the same points.
            get { return mq; }
            protected set { mq = value; }
        }

        #region protected methods
        public BaseModule()
        {
            // Write builds a MemoryStream over BytesFromModule. Calling Write before Read (or
            // before a derived class sets this property) makes that constructor throw on the null
            // array.
            BytesFromModule = null;
        }
        /// <summary>
        /// Metoda obsługująca odczyt parametrów
        /// </summary>
        /// <param name="reader"></param>
        public void Read(BinaryReader reader)
        {
            // Stream layout: version string, Int32 image length, image bytes, Int32 linearity
            // length, linearity bytes. Write emits the parts in this same order.
            Wersja = reader.ReadEx<string>();

            // The image is copied out of the outer stream. All decoding after this point works on
            // a separate reader over that copy, so fields can be read at any offset regardless of
            // where the outer stream is positioned.
            int size = reader.ReadEx<Int32>();
            BytesFromModule = reader.ReadBytes(size);
            MemoryStream memStream = new MemoryStream(BytesFromModule);
            BinaryReader reader_bytes = new BinaryReader(memStream);

            //odczyt parametrów analogicznie jak w Configu
            DzialkaZakresu_1 = (EDivPrec)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_DIV_1));
            // Each ReadEx call below takes a value of the given type at the given image offset.
            // Enum fields are read as one byte and then cast.
            DzialkaLegaliacyjnaZakresu_1 = (EDivLegal)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_DIV_1_E));
            DzialkaZakresu_2 = (EDivPrec)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_DIV_2));
            DzialkaLegaliacyjnaZakresu_2 = (EDivLegal)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_DIV_2_E));
            ZnacznikCyfry = (EHighlightedDigits)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_HIGHLIGHTED_DIGITS));
            ZakresWagi_1 = reader_bytes.ReadEx<Double>(PARAM_INDEX_ZAKRES_WAGI);
            ZakresWagi_2 = reader_bytes.ReadEx<Double>(PARAM_INDEX_PROG_ZAKRESU_2_WAGI);
            ZakresUjemny = reader_bytes.ReadEx<Double>(PARAM_INDEX_ZAKRES_UJEMNY);
            MasaOdwaznikaKalibracyjnego = reader_bytes.ReadEx<Double>(PARAM_INDEX_MASA_KALIBR);
            MasaOdwaznikaWewnetrzengo_1 = reader_bytes.ReadEx<Double>(PARAM_INDEX_MASA_KALIBR_WEWN);
            // These two offsets come from the derived class, because their position differs per
            // module type.
            MasaOdwaznikaWewnetrzengo_2 = reader_bytes.ReadEx<Double>(ParamIndexMasaOdwazKalibrWewn2);
            PoprawkaOdwaznikaWewnetrzengo = reader_bytes.ReadEx<Double>(ParamIndexPoprawkaOdwaznikaCal);
            MaterialOdwaznikaWewnetrznego = (ECalibrMassInternalMaterialType)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_MASA_KALIBR_WEWN_MATERIAL));
            JednostkaKalibracyjna = (ECalibrUnit)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_JEDN_KALIBR));
            ZakresStabilnosci = (EZakrStabilDlugi)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_ZAKRES_STABIL));
            CzasStabilnosci = (ECzasStabilDlugi)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_CZAS_STABIL));
            ZakresAutozera = (EZakrStabilDlugi)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_ZAKRES_AUTOZERA));
            CzasAutozera = (ECzasStabilDlugi)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_CZAS_AUTOZERA));
            RuchomyZakres = (ENoYes)reader_bytes.ReadEx<Byte>(PARAM_INDEX_RUCHOMY_ZAKRES_WAGI);

            FiltrDefiniowalny = (ENoYes)(reader_bytes.ReadEx<Byte>(PARAM_INDEX_FILTR_DEFINIOWANY));
            // From here on, many offsets are literals with no named constant. The matching WriteEx
            // calls in Write use the same literals.
            MnoznikDzialek = reader_bytes.ReadEx<float>(240);
            ZakresStabilnosciKalibracji = reader_bytes.ReadEx<int>(188);
            FiltrMedianowy = (EFiltrMedianyEx)reader_bytes.ReadEx<byte>(71);
            MinDlugoscFiltru = reader_bytes.ReadEx<int>(176);
            SredniaDlugoscFiltruGorny = reader_bytes.ReadEx<int>(180);
            SredniaDlugoscFiltruDolny = reader_bytes.ReadEx<int>(208);
            MaxDlugoscFiltruGorny = reader_bytes.ReadEx<int>(184);
            MaxDlugoscFiltruDolny = reader_bytes.ReadEx<int>(212);
            FiltrSygDoObserwacji = reader_bytes.ReadEx<int>(216);
            OpuznienieZapinaniaFiltru = reader_bytes.ReadEx<int>(220);
            ZakresDolnyZapiania = reader_bytes.ReadEx<int>(224);
            MnoznikWypelnianiaFiltruGorny = reader_bytes.ReadEx<float>(244);
            MnoznikWypelnianiaFiltruDolny = reader_bytes.ReadEx<float>(236);
            ProgGornyZapinaniaFiltru = reader_bytes.ReadEx<float>(248);
            ProgDolnyZapinaniaFiltru = reader_bytes.ReadEx<float>(252);
            ProgGornyRozpinaniaFiltru = reader_bytes.ReadEx<float>(256);
            ProgDolnyRozpinaniaFiltru = reader_bytes.ReadEx<float>(388);
            WykladniczyAlfaMax = reader_bytes.ReadEx<float>(308);
            WykladniczyAlfaMin = reader_bytes.ReadEx<float>(312);
            MnoznikFiltruWykladniczegoDolny = reader_bytes.ReadEx<float>(332);
            MnoznikFiltruWykladniczegoGorny = reader_bytes.ReadEx<float>(336);
            WypelnianieFiltruWartosciamiUsrednionymi = (ENoYes)reader_bytes.ReadEx<byte>(323);
            I1 = reader_bytes.ReadEx<int>(196);
            I2 = reader_bytes.ReadEx<int>(200);
            I3 = reader_bytes.ReadEx<int>(204);
            F1 = reader_bytes.ReadEx<float>(228);
            F2 = reader_bytes.ReadEx<float>(232);
            MasaStartowa = reader_bytes.ReadEx<Int32>(PARAM_INDEX_MASA_STARTOWA);
            WspKal = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSP_KALIBR);
            TemperaturaKalibracji_1 = reader_bytes.ReadEx<int>(PARAM_INDEX_TEMPERATURA_KALIBR_SENS_1);
            TemperaturaKalibracji_2 = reader_bytes.ReadEx<int>(PARAM_INDEX_TEMPERATURA_KALIBR_SENS_2);
            CisnienieKalibracji = reader_bytes.ReadEx<float>(96);
            WilgotnoscKalibracji = reader_bytes.ReadEx<float>(100);
            MasaStartowaFabr = reader_bytes.ReadEx<Int32>(PARAM_INDEX_MASA_STARTOWA_FABR);
            WspKalFabr = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSP_KALIBR_FABR);
            // Offset 59 is a single byte lying between the named byte offsets 58 and 60.
            RozbiegKalibracjiWewnetrznej = (ERozbiegKalibracjiWewn)reader_bytes.ReadEx<byte>(59);
            LiczbaKalibracji = (ELiczbaKalibracji)reader_bytes.ReadEx<byte>(359);
            KalibracjaAutomatyczna = (ETypKalAut)reader_bytes.ReadEx<byte>(194);
            TemperaturaKalibracjiAutomatycznej = (EKalAutOdchTemp)reader_bytes.ReadEx<byte>(75);
            CzasKalibracjiAutomatycznej = (EKalAutOdchCzas)reader_bytes.ReadEx<byte>(74);
            CzasWymuszonejKalibracji_1 = reader_bytes.ReadEx<byte>(260);
            CzasWymuszonejKalibracji_2 = reader_bytes.ReadEx<byte>(261);
            CzasWymuszonejKalibracji_3 = reader_bytes.ReadEx<byte>(262);

            Histereza = (ENoYes)reader_bytes.ReadEx<byte>(320);

            WspolczynnikA = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A);
            WspolczynnikB = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B);
            ProgMnoznikaParaboli = reader_bytes.ReadEx<int>(276);
            MnoznikParaboli = reader_bytes.ReadEx<float>(304);
            WspolczynnikTemperaturyZ = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z);
            WspolczynnikTemperaturyC = reader_bytes.ReadEx<Double>(PARAM_INDEX_WSPOLCZYNNIK_TEMP_C);
            PunktTemperatury1 = reader_bytes.ReadEx<float>(280);
            PunktTemperatury2 = reader_bytes.ReadEx<float>(284);

            // Offset 288 is named by PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T1, while the offset
            // that follows it, 296, is a literal.
            WspolczynnikT1 = reader_bytes.ReadEx<float>(PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T1);
            OffsetT1 = reader_bytes.ReadEx<float>(296);
            // Only a dryer-type program with the drying mode flag set reads a three-coefficient
            // parabola plus an int at offset 316. Every other configuration reads a plain factor
            // and offset from offsets 292 and 300. Fields of the branch not taken keep whatever
            // value they held before this call.
            if ((ConfigSingleton.Config.Instnce.Global.ProgramType == EProgramType.Wagosuszarka)&&(((ConfigSingleton.Config.Instnce.Global.AvailableModes)&(EFlagMode.EModSuszenie))!=0))
            {
                // Offset 328 and the int at 316 are read only in this branch.
                WspolczynnikAParaboliT2 = reader_bytes.ReadEx<float>(328);
                WspolczynnikBParaboliT2 = reader_bytes.ReadEx<float>(PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T2);
                WspolczynnikCParaboliT2 = reader_bytes.ReadEx<float>(300);
                OffsetDzialekT2 = reader_bytes.ReadEx<int>(316);
            }
            else
            {
                // These are the same offsets (292 and 300) that the other branch reads as the B
                // and C parabola coefficients.
                WspolczynnikT2 = reader_bytes.ReadEx<float>(PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T2);
                OffsetT2 = reader_bytes.ReadEx<float>(300);
            }

            WspolczynnikT3 = reader_bytes.ReadEx<float>(PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T3);
            OffsetT3 = reader_bytes.ReadEx<float>(84);

            DrugiCzujnikTemperatury = (ENoYes)reader_bytes.ReadEx<byte>(PARAM_DRUGI_CZUJNIK_TEMPERATURY);
            KompensacjaCisnienia = (ENoYes)reader_bytes.ReadEx<byte>(171);
            OffsetP = reader_bytes.ReadEx<float>(88);
            OffsetH = reader_bytes.ReadEx<float>(92);
            TKL = (ENoYes)reader_bytes.ReadEx<byte>(369);
            TKLProgTZero = reader_bytes.ReadEx<float>(372);
            TKLProgTGorny = reader_bytes.ReadEx<float>(376);
            TKLProgTDolny = reader_bytes.ReadEx<float>(380);
            PoziomicaKontrolaPoziomu = (ELevelWorkType)reader_bytes.ReadEx<byte>(168);
            PoziomicaObrot = (ELevelAngle)reader_bytes.ReadEx<byte>(169);
            PoziomicaProg = reader_bytes.ReadEx<byte>(PARAM_INDEX_LEVEL_THRESHOLD);
            PoziomicaCzasUspienia = reader_bytes.ReadEx<byte>(174);

            // The derived class decodes its own parameters from the same image reader after every
            // base field has been set.
            ReadForModule(reader_bytes);
            // The linearity length is read from the outer stream, right after the parameter image.
            size = reader.ReadEx<Int32>();
            // When the length is zero or negative, BytesLineary and Linearity are not replaced and
            // keep their previous values.
            if (size > 0)
            {
                BytesLineary = reader.ReadBytes(size);
                memStream = new MemoryStream(BytesLineary);
                reader_bytes = new BinaryReader(memStream);
                // Each point takes 16 bytes, two doubles for mass and correction. A length of 48
                // gives 3 points, and a length of 40 gives 2 points with the last 8 bytes never
                // decoded.
                Linearity = new LinearPoint[size / 16];
                for (int i = 0; i < Linearity.Length; i++)
                {
                    Linearity[i].Masa = reader_bytes.ReadEx<double>();
                    Linearity[i].Poprawka = reader_bytes.ReadEx<double>();
                }
            }
            // If no linearity table was read, memStream still refers to the parameter-image
            // stream, so this disposes that stream instead.
            memStream.Dispose();
            reader_bytes.Dispose();
        }
        /// <summary>
        /// Metoda obslugująca zapis parametrów
        /// </summary>
        /// <param name="w"></param>
        public void Write(BinaryWriter w)
        {
            // MemoryStream over an existing array is fixed-size and writes straight into that
            // array. Every WriteEx below therefore patches BytesFromModule in place, and a write
            // past the array's end throws instead of growing it.
            MemoryStream memStream = new MemoryStream(BytesFromModule);
            BinaryWriter writer_bytes = new BinaryWriter(memStream);

            // Each field is written back at the same offset and width that Read used. This keeps
            // the values written here at the positions Read decodes them from.
            writer_bytes.WriteEx<Byte>((Byte)DzialkaZakresu_1, PARAM_INDEX_DIV_1);
            writer_bytes.WriteEx<Byte>((Byte)DzialkaLegaliacyjnaZakresu_1, PARAM_INDEX_DIV_1_E);
            writer_bytes.WriteEx<Byte>((Byte)DzialkaZakresu_2, PARAM_INDEX_DIV_2);
            writer_bytes.WriteEx<Byte>((Byte)DzialkaLegaliacyjnaZakresu_2, PARAM_INDEX_DIV_2_E);
            writer_bytes.WriteEx<Byte>((Byte)ZnacznikCyfry, PARAM_INDEX_HIGHLIGHTED_DIGITS);
            writer_bytes.WriteEx<Double>(ZakresWagi_1, PARAM_INDEX_ZAKRES_WAGI);
            writer_bytes.WriteEx<Double>(ZakresWagi_2, PARAM_INDEX_PROG_ZAKRESU_2_WAGI);
            writer_bytes.WriteEx<Double>(ZakresUjemny, PARAM_INDEX_ZAKRES_UJEMNY);
            writer_bytes.WriteEx<Double>(MasaOdwaznikaKalibracyjnego, PARAM_INDEX_MASA_KALIBR);
            writer_bytes.WriteEx<Double>(MasaOdwaznikaWewnetrzengo_1, PARAM_INDEX_MASA_KALIBR_WEWN);
            // These offsets come from the same derived-class properties that Read uses.
            writer_bytes.WriteEx<Double>(MasaOdwaznikaWewnetrzengo_2, ParamIndexMasaOdwazKalibrWewn2);
            writer_bytes.WriteEx<Double>(PoprawkaOdwaznikaWewnetrzengo, ParamIndexPoprawkaOdwaznikaCal);
            writer_bytes.WriteEx<Byte>((Byte)MaterialOdwaznikaWewnetrznego, PARAM_INDEX_MASA_KALIBR_WEWN_MATERIAL);
            writer_bytes.WriteEx<Byte>((Byte)JednostkaKalibracyjna, PARAM_INDEX_JEDN_KALIBR);
            writer_bytes.WriteEx<Byte>((Byte)ZakresStabilnosci, PARAM_INDEX_ZAKRES_STABIL);
            writer_bytes.WriteEx<Byte>((Byte)CzasStabilnosci, PARAM_INDEX_CZAS_STABIL);
            writer_bytes.WriteEx<Byte>((Byte)ZakresAutozera, PARAM_INDEX_ZAKRES_AUTOZERA);
            writer_bytes.WriteEx<Byte>((Byte)CzasAutozera, PARAM_INDEX_CZAS_AUTOZERA);
            writer_bytes.WriteEx<Byte>((Byte)RuchomyZakres, PARAM_INDEX_RUCHOMY_ZAKRES_WAGI);
            writer_bytes.WriteEx<Byte>((Byte)FiltrDefiniowalny, PARAM_INDEX_FILTR_DEFINIOWANY);
            // The literal offsets must stay in sync with the literals in Read. A mismatch writes a
            // value into a slot that Read decodes as a different field.
            writer_bytes.WriteEx<float>(MnoznikDzialek, 240);
            writer_bytes.WriteEx<int>(ZakresStabilnosciKalibracji, 188);
            writer_bytes.WriteEx<byte>((byte)FiltrMedianowy, 71);
            writer_bytes.WriteEx<int>(MinDlugoscFiltru, 176);
            writer_bytes.WriteEx<int>(SredniaDlugoscFiltruGorny, 180);
            writer_bytes.WriteEx<int>(SredniaDlugoscFiltruDolny, 208);
            writer_bytes.WriteEx<int>(MaxDlugoscFiltruGorny, 184);
            writer_bytes.WriteEx<int>(MaxDlugoscFiltruDolny, 212);
            writer_bytes.WriteEx<int>(FiltrSygDoObserwacji, 216);
            writer_bytes.WriteEx<int>(OpuznienieZapinaniaFiltru, 220);
            writer_bytes.WriteEx<int>(ZakresDolnyZapiania, 224);
            writer_bytes.WriteEx<float>(MnoznikWypelnianiaFiltruGorny, 244);
            writer_bytes.WriteEx<float>(MnoznikWypelnianiaFiltruDolny, 236);
            writer_bytes.WriteEx<float>(ProgGornyZapinaniaFiltru, 248);
            writer_bytes.WriteEx<float>(ProgDolnyZapinaniaFiltru, 252);
            writer_bytes.WriteEx<float>(ProgGornyRozpinaniaFiltru, 256);
            writer_bytes.WriteEx<float>(ProgDolnyRozpinaniaFiltru, 388);
            writer_bytes.WriteEx<float>(WykladniczyAlfaMax, 308);
            writer_bytes.WriteEx<float>(WykladniczyAlfaMin, 312);
            writer_bytes.WriteEx<float>(MnoznikFiltruWykladniczegoDolny, 332);
            writer_bytes.WriteEx<float>(MnoznikFiltruWykladniczegoGorny, 336);
            writer_bytes.WriteEx<byte>((byte)WypelnianieFiltruWartosciamiUsrednionymi, 323);
            writer_bytes.WriteEx<int>(I1, 196);
            writer_bytes.WriteEx<int>(I2, 200);
            writer_bytes.WriteEx<int>(I3, 204);
            writer_bytes.WriteEx<float>(F1, 228);
            writer_bytes.WriteEx<float>(F2, 232);
            writer_bytes.WriteEx<Int32>(MasaStartowa, PARAM_INDEX_MASA_STARTOWA);
            writer_bytes.WriteEx<Double>(WspKal, PARAM_INDEX_WSP_KALIBR);
            writer_bytes.WriteEx<int>(TemperaturaKalibracji_1, PARAM_INDEX_TEMPERATURA_KALIBR_SENS_1);
            writer_bytes.WriteEx<int>(TemperaturaKalibracji_2, PARAM_INDEX_TEMPERATURA_KALIBR_SENS_2);
            writer_bytes.WriteEx<float>(CisnienieKalibracji, 96);
            writer_bytes.WriteEx<float>(WilgotnoscKalibracji, 100);
            writer_bytes.WriteEx<Int32>(MasaStartowaFabr, PARAM_INDEX_MASA_STARTOWA_FABR);
            writer_bytes.WriteEx<Double>(WspKalFabr, PARAM_INDEX_WSP_KALIBR_FABR);
            writer_bytes.WriteEx<byte>((byte)RozbiegKalibracjiWewnetrznej, 59);
            writer_bytes.WriteEx<byte>((byte)LiczbaKalibracji, 359);
            writer_bytes.WriteEx<byte>((byte)KalibracjaAutomatyczna, 194);
            writer_bytes.WriteEx<byte>((byte)TemperaturaKalibracjiAutomatycznej, 75);
            writer_bytes.WriteEx<byte>((byte)CzasKalibracjiAutomatycznej, 74);
            writer_bytes.WriteEx<byte>(CzasWymuszonejKalibracji_1, 260);
            writer_bytes.WriteEx<byte>(CzasWymuszonejKalibracji_2, 261);
            writer_bytes.WriteEx<byte>(CzasWymuszonejKalibracji_3, 262);

            writer_bytes.WriteEx<byte>((byte)Histereza, 320);

            writer_bytes.WriteEx<Double>(WspolczynnikA, PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A);
            writer_bytes.WriteEx<Double>(WspolczynnikB, PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B);
            writer_bytes.WriteEx<int>(ProgMnoznikaParaboli, 276);
            writer_bytes.WriteEx<float>(MnoznikParaboli, 304);
            writer_bytes.WriteEx<Double>(WspolczynnikTemperaturyZ, PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z);
            writer_bytes.WriteEx<Double>(WspolczynnikTemperaturyC, PARAM_INDEX_WSPOLCZYNNIK_TEMP_C);
            writer_bytes.WriteEx<float>(PunktTemperatury1, 280);
            writer_bytes.WriteEx<float>(PunktTemperatury2, 284);

            writer_bytes.WriteEx<float>(WspolczynnikT1, PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T1);
            writer_bytes.WriteEx<float>(OffsetT1, 296);
            // Same condition as in Read, evaluated again at call time. If the program type or mode
            // flags change between Read and Write, offsets 292 and 300 are written under the other
            // meaning, and offset 328 or 316 may be written from fields that Read never filled.
            if ((ConfigSingleton.Config.Instnce.Global.ProgramType == EProgramType.Wagosuszarka) && (((ConfigSingleton.Config.Instnce.Global.AvailableModes) & (EFlagMode.EModSuszenie)) != 0))
            {
                writer_bytes.WriteEx<float>(WspolczynnikAParaboliT2, 328);
                writer_bytes.WriteEx<float>(WspolczynnikBParaboliT2, PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T2);
                writer_bytes.WriteEx<float>(WspolczynnikCParaboliT2, 300);
                writer_bytes.WriteEx<Int32>(OffsetDzialekT2, 316);           
            }
            else
            {
                // Outside dryer drying mode, offsets 328 and 316 are not written and keep their
                // loaded bytes.
                writer_bytes.WriteEx<float>(WspolczynnikT2, PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T2);
                writer_bytes.WriteEx<float>(OffsetT2, 300);                
            }

            writer_bytes.WriteEx<float>(WspolczynnikT3, PARAM_INDEX_WSPOLCZYNNIK_TEMPERATURY_T3);
            writer_bytes.WriteEx<float>(OffsetT3, 84);

            writer_bytes.WriteEx<byte>((byte)DrugiCzujnikTemperatury, PARAM_DRUGI_CZUJNIK_TEMPERATURY);
            writer_bytes.WriteEx<byte>((byte)KompensacjaCisnienia, 171);
            writer_bytes.WriteEx<float>(OffsetP, 88);
            writer_bytes.WriteEx<float>(OffsetH, 92);
            writer_bytes.WriteEx<byte>((byte)TKL, 369);
            writer_bytes.WriteEx<float>(TKLProgTZero, 372);
            writer_bytes.WriteEx<float>(TKLProgTGorny, 376);
            writer_bytes.WriteEx<float>(TKLProgTDolny, 380);
            writer_bytes.WriteEx<byte>((byte)PoziomicaKontrolaPoziomu, 168);
            writer_bytes.WriteEx<byte>((byte)PoziomicaObrot, 169);
            writer_bytes.WriteEx<byte>(PoziomicaProg, PARAM_INDEX_LEVEL_THRESHOLD);
            writer_bytes.WriteEx<byte>(PoziomicaCzasUspienia, 174);

            // The derived class writes its own parameters into the same image, after the base
            // fields.
            WriteForModule(writer_bytes);
            // Disposing the writer also closes memStream. ToArray below still works on a closed
            // MemoryStream.
            writer_bytes.Dispose();
            // The version goes first, matching the first value Read takes from the stream.
            w.Write(Wersja);

            // The length written is that of the patched array. It equals the length of toWrite,
            // because the stream is backed by that same array.
            w.Write(BytesFromModule.Length);
            byte[] toWrite = memStream.ToArray();
            w.Write(toWrite);
            // A missing or empty linearity table is written as a zero length. Read treats that
            // zero length as no table to load.
            if ((BytesLineary != null) && (BytesLineary.Length > 0))
            {
                // The length written is Linearity.Length × 16, matching the bytes that follow. For
                // example, a 40-byte array writes 32 and then 32 bytes; the trailing partial record
                // is dropped.
                w.Write(Linearity.Length * 16);
                // Each point is written as two doubles, mass then correction. This is the 16-byte
                // record layout that Read and RepleaceLinearity decode.
                for (int i = 0; i < Linearity.Length; i++)
                {
                    w.Write(Linearity[i].Masa);
                    w.Write(Linearity[i].Poprawka);
                }
            }
            else
            {
                // This writes four zero bytes, the same width as the Int32 length that Read
                // expects at this position.
                w.Write((UInt32)0);
            }
        }
        #endregion
        #region Items for child classes

        //parametry indexów są publikowane dla klasy dziedziczącej
        protected abstract void ReadForModule(BinaryReader reader);
        /// <summary>
        /// Derived classes write back, at their own offsets, whatever ReadForModule decoded from
        /// the image.
        /// </summary>
        protected abstract void WriteForModule(BinaryWriter writer);
        /// <summary>
        /// Offset of the internal-weight correction double, which Read and Write use for
        /// PoprawkaOdwaznikaWewnetrzengo.
        /// </summary>
        protected abstract int ParamIndexPoprawkaOdwaznikaCal { get; }
        /// <summary>
        /// Offsets supplied by the derived class. They are not used by the base Read or Write.
        /// </summary>
        protected abstract int ParamIndexTklPoprawkaGorna { get;}
        protected abstract int ParamIndexTklPoprawkaDolna { get;}
        /// <summary>
        /// Offset of the second range's internal weight mass double, which Read and Write use for
        /// MasaOdwaznikaWewnetrzengo_2.
        /// </summary>
        protected abstract int ParamIndexMasaOdwazKalibrWewn2 { get;}
        #endregion

        #region auxiliary methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="newLinearity"></param>
        internal void RepleaceLinearity(byte[] newLinearity)
        {
            // The raw array is stored before it is parsed. A null argument therefore leaves
            // BytesLineary null while the MemoryStream constructor throws and Linearity is left
            // unchanged.
            BytesLineary = newLinearity  ;
            using (MemoryStream memoryStream = new MemoryStream(BytesLineary))
            {
                using (BinaryReader br = new BinaryReader(memoryStream))
                {
                    // The array is sized with the same 16-bytes-per-point rule as Read: a 64-byte
                    // array gives 4 points, and trailing bytes short of a full record are ignored.
                    Linearity = new LinearPoint[BytesLineary.Length / 16];
                    for (int i = 0; i < Linearity.Length; i++)
                    {
                        Linearity[i].Masa = br.ReadEx<double>();
                        Linearity[i].Poprawka = br.ReadEx<double>();
                    }
                }
            }
        }
        #endregion
    }
}
