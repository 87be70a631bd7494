/*
 * Defines the ME01 module's settings on top of BaseModule. Four overridden properties give the
 * base class this module's indices for the calibration weight correction, the TKL corrections and
 * the second internal weight mass. ReadForModule and WriteForModule move thirteen module fields
 * through the ReadEx/WriteEx helpers, each tied to a parameter index. Both methods list the same
 * fields, types and indices in the same order, so a field added to one must be added to the other
 * with an identical type and index.
 */
using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{
    #region byte ME01
    /// <summary>
    /// Moduł wag
    /// </summary>
    [Serializable]
    public class ME01 : BaseModule
    {
        /// <summary>
        /// Parameter indices for this module; the notes beside them give value sizes, and
        /// neighbouring indices are spaced to agree with those sizes.
        /// </summary>
        const int PARAM_INDEX_PREDKOSC_PRZETWORNIKA = 63;
        const int PARAM_INDEX_TEST_GRZALKI = 192;
        const int PARAM_INDEX_TYP_PRZETWORNIKA = 193;
        const int PARAM_INDEX_TEMP_ZAL_WENTYLATORA = 263; //4
        const int PARAM_INDEX_PID_P = 264; //4
        const int PARAM_INDEX_PID_I = 268; //4
        const int PARAM_INDEX_PID_D = 272; //4
        const int PARAM_INDEX_PID_DEFINIOWANY = 321;
        const int PARAM_INDEX_MADRYING_TEMP_REDUCTION = 322; // byte
        private const int PARAM_INDEX_ALFAT2_MNOZNIK = 324;
        const int PARAM_INDEX_ALFAT1 = 340; //4
        const int PARAM_INDEX_M_OFFSET = 344; //4
        const int PARAM_INDEX_M_OFFSET_T = 348; //4
        const int PARAM_INDEX_WSP_KAL_MAC = 352; //4
        const int PARAM_INDEX_MA_RETRO_MODE = 356;
        const int PARAM_INDEX_SKALA_MOCY = 357;
        const int PARAM_INDEX_ALFAT2_MIN = 360; //4
        const int PARAM_INDEX_ALFAT2_MAX = 364; //4
        const int PARAM_INDEX_FILTR_ZERA_KOMPARATORA = 393;
        const int PARAM_INDEX_MASA_ODW_WEWN_2 = 440; //4
        const int PARAM_INDEX_POPRAWKA_ODW_WEWN_T15 = 420;//double
        const int PARAM_INDEX_POPRAWKA_ODW_WEWN_T35 = 428;//double
        const int PARAM_INDEX_TEMP_WAZENIA_ODW_WEWN = 436;//float

        const int PARAM_INDEX_TKL_POPRAWKA_GORNA = 396;
        const int PARAM_INDEX_TKL_POPRAWKA_DOLNA = 400;

        const int PARAM_INDEX_PWM_SILOWNIKA_MNOZNIK=371; //byte
        const int PARAM_INDEX_WSPOLCZYNNIK_TEMP_C2 = 404; //double (8)

        /// <summary>
        /// Filtr zera komparatora
        /// </summary>
        public EFiltrZeraKomparatora FiltrZeraKomparatora;

        /// <summary>
        ///Kontrola pustej miski
        /// </summary>
        public ENoYes KontrolaMasyStartowej;

        /// <summary>
        ///Typ wagi laboratoryjnej
        /// </summary>
        public ETypWagiLaboratoryjnejME01 TypWagi;

        /// <summary>
        ///Typ przetwornika
        /// </summary>
        public EConverterType TypPrzetwornika;

        /// <summary>
        ///Prędkość przetwornika
        /// </summary>
        public EConverterSpeedMW01 PredkoscPrzetwornika;

        /// <summary>
        /// PWM pracy siłownika MW01 podczas pracy siłownika
        /// </summary>
        public int PWMSilownikaNMax;

        /// <summary>
        /// Mnoźnik wydłużający pracę siłownika przy pomiarze temperatury dostosowujący do przysłony
        /// </summary>
        public byte PwmSilownikaMnoznik;

        /// <summary>
        /// Współczynnik temperaturowy C2
        /// </summary>
        public double WspolczynnikTemperaturyC2;

        /// <summary>
        ///Poprawka górna TKL
        /// </summary>
        public int TKLPoprawkaGorna;

        /// <summary>
        ///Poprawka dolna TKL
        /// </summary>
        public int TKLPoprawkaDolna;

        /// <summary>
        ///Poprawka od temperatury odważnika wewnętrznego (dla 15 stopni)
        /// </summary>
        public double T15;

        /// <summary>
        ///Poprawka od temperatury odważnika wewnętrznego (dla 35 stopni)
        /// </summary>
        public double T35;

        /// <summary>
        ///Temperatura przy której powstał sygnał odważnika wewnętrznego
        /// </summary>
        public float TemperaturaWazeniaOdwaznikaWenetrznego;
        /// <summary>
        /// Gets ParamIndexTklPoprawkaGorna;
        /// </summary>
        protected override int ParamIndexTklPoprawkaGorna
        {
            // Index 396 is also read directly as TKLPoprawkaGorna in ReadForModule, so the base
            // class and this class refer to the same parameter.
            get { return PARAM_INDEX_TKL_POPRAWKA_GORNA; }
        }

        /// <summary>
        /// Gets ParamIndexTklPoprawkaDolna;
        /// </summary>
        protected override int ParamIndexTklPoprawkaDolna
        {
            get { return PARAM_INDEX_TKL_POPRAWKA_DOLNA; }
        }

        /// <summary>
        /// Gets ParamIndexPoprawkaOdwaznikaCal;
        /// </summary>
        protected override int ParamIndexPoprawkaOdwaznikaCal
        {
            // Returns the literal 412 with no named constant; 404 plus the 8 bytes noted for the
            // C2 double reaches exactly 412.
            get { return 412; }
        }

        protected override int ParamIndexMasaOdwazKalibrWewn2
        {
            get { return PARAM_INDEX_MASA_ODW_WEWN_2; }
        }

        /// <summary>
        /// Metoda wywoływana podczas czytania zmiennych.
        /// </summary>
        protected override void ReadForModule(BinaryReader reader)
        {
            // Each enum field is read as one byte and cast; a byte with no matching member still
            // becomes an enum value without error.
            FiltrZeraKomparatora = (EFiltrZeraKomparatora)reader.ReadEx<byte>(PARAM_INDEX_FILTR_ZERA_KOMPARATORA);
            // Inline index 68 is the same literal HRP uses for its start-mass check, but typed
            // ENoYes here and ERun there.
            KontrolaMasyStartowej = (ENoYes)reader.ReadEx<byte>(68);
            TypWagi = (ETypWagiLaboratoryjnejME01)reader.ReadEx<byte>(58);
            TypPrzetwornika = (EConverterType)reader.ReadEx<byte>(PARAM_INDEX_TYP_PRZETWORNIKA);
            PredkoscPrzetwornika = (EConverterSpeedMW01)reader.ReadEx<byte>(PARAM_INDEX_PREDKOSC_PRZETWORNIKA);
            // Index 384 is inline here and in WriteForModule; the two must stay equal.
            PWMSilownikaNMax = reader.ReadEx<Int32>(384);
            // A single byte at 371, so the value stays within 0 to 255.
            PwmSilownikaMnoznik = reader.ReadEx<byte>(PARAM_INDEX_PWM_SILOWNIKA_MNOZNIK);
            WspolczynnikTemperaturyC2 = reader.ReadEx<double>(PARAM_INDEX_WSPOLCZYNNIK_TEMP_C2);
            TKLPoprawkaGorna = reader.ReadEx<Int32>(PARAM_INDEX_TKL_POPRAWKA_GORNA);
            TKLPoprawkaDolna = reader.ReadEx<Int32>(PARAM_INDEX_TKL_POPRAWKA_DOLNA);
            // The doubles at 420 and 428 are 8 apart, the float at 436 takes 4 more, and 440 is
            // where ParamIndexMasaOdwazKalibrWewn2 starts.
            T15 = reader.ReadEx<double>(PARAM_INDEX_POPRAWKA_ODW_WEWN_T15);
            T35 = reader.ReadEx<double>(PARAM_INDEX_POPRAWKA_ODW_WEWN_T35);
            TemperaturaWazeniaOdwaznikaWenetrznego = reader.ReadEx<float>(PARAM_INDEX_TEMP_WAZENIA_ODW_WEWN);
        }


        /// <summary>
        /// Metoda wywoływana podczas wysyłania zmiennych.
        /// </summary>
        protected override void WriteForModule(BinaryWriter writer)
        {
            // Written in the same order, with the same types and casts, as ReadForModule reads
            // them.
            writer.WriteEx<byte>((byte)FiltrZeraKomparatora, PARAM_INDEX_FILTR_ZERA_KOMPARATORA);
            writer.WriteEx<byte>((byte)KontrolaMasyStartowej, 68);
            writer.WriteEx<byte>((byte)TypWagi, 58);
            writer.WriteEx<byte>((byte)TypPrzetwornika, PARAM_INDEX_TYP_PRZETWORNIKA);
            writer.WriteEx<byte>((byte)PredkoscPrzetwornika, PARAM_INDEX_PREDKOSC_PRZETWORNIKA);
            // Same inline index 384 as the read side.
            writer.WriteEx<Int32>(PWMSilownikaNMax, 384);
            writer.WriteEx<byte>(PwmSilownikaMnoznik, PARAM_INDEX_PWM_SILOWNIKA_MNOZNIK);
            writer.WriteEx<double>(WspolczynnikTemperaturyC2, PARAM_INDEX_WSPOLCZYNNIK_TEMP_C2);
            writer.WriteEx<Int32>(TKLPoprawkaGorna, PARAM_INDEX_TKL_POPRAWKA_GORNA);
            writer.WriteEx<Int32>(TKLPoprawkaDolna, PARAM_INDEX_TKL_POPRAWKA_DOLNA);
            writer.WriteEx<double>(T15, PARAM_INDEX_POPRAWKA_ODW_WEWN_T15);
            writer.WriteEx<double>(T35, PARAM_INDEX_POPRAWKA_ODW_WEWN_T35);
            writer.WriteEx<float>(TemperaturaWazeniaOdwaznikaWenetrznego, PARAM_INDEX_TEMP_WAZENIA_ODW_WEWN);
        }
    }
#endregion
}
