/*
 * Defines the MI01 module's settings on top of BaseModule. Four overridden properties give the
 * base class this module's indices, and ReadForModule and WriteForModule move ten fields through
 * ReadEx/WriteEx, each with its parameter index. Several constants equal HRP's (364, 352, 348,
 * 340, 264, 76 and 272), but 393 here holds LiczbaPaczek rather than a start-mass threshold, so an
 * index has meaning only within its module class.
 */
using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{
    #region byte MI01
    /// <summary>
    /// Moduł wag
    /// </summary>
    [Serializable]
    public class MI01 : BaseModule
    {
        /// <summary>
        /// 393 is read as one byte; the entries noted 4 or float are four-byte values.
        /// </summary>
        const int PARAM_INDEX_LICZBA_PACZEK = 393;
        const int PARAM_INDEX_FILTR_KASKADOWY = 364; //4
        const int PARAM_INDEX_DZIELNIK_FP = 360; //4
        const int PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU = 352;//float


        const int PARAM_INDEX_WYKLADNICZY_ALFA_SREDNI = 348;//float
        const int PARAM_INDEX_MASA_ODW_WEWN_2 = 340; //4


        /// <summary>
        /// The TKL corrections sit at 76 and 272, far apart, while ME01 keeps its pair at 396 and
        /// 400.
        /// </summary>
        const int PARAM_INDEX_TKL_POPRAWKA_GORNA = 76;
        const int PARAM_INDEX_TKL_POPRAWKA_DOLNA = 272;

        const int PARAM_INDEX_POPRAWKA_ODWAZNIKA_CAL = 264; //4

        /// <summary>
        /// DlugoscFiltruADC at 408 and RegulacjaDomykaniaDrzwiczek at 404 are both handled as Int32
        /// in both methods.
        /// </summary>
        const int PARAM_INDEX_DLUGOSC_FILTRU_ADC = 408;

        const int PARAM_INDEX_REGULACJA_DOMYKANIA_DRZWICZEK = 404;
        /// <summary>
        ///Typ wagi laboratoryjnej
        /// </summary>
        public ETypWagiLaboratoryjnejMI01 TypWagi;

        /// <summary>
        ///Wykłądniczy alfa średni
        /// </summary>
        public float WykladniczyAlfaSredni;

        /// <summary>
        ///Liczba paczek
        /// </summary>
        public byte LiczbaPaczek;

        /// <summary>
        ///Filtr kaskadowy
        /// </summary>
        public int FiltrKaskadowy;

        /// <summary>
        ///Dzielnik FP
        /// </summary>
        public int DzielnikFp;

        /// <summary>
        ///Długość filtry ADC
        /// </summary>
        public int DlugoscFiltruADC;

        /// <summary>
        ///Kryterium przełączania filtru
        /// </summary>
        public float KryteriumPrzelaczaniaFiltru;

        /// <summary>
        ///Regulacja domykania drzwiczek
        /// </summary>
        public int RegulacjaDomykaniaDrzwiczek;

        /// <summary>
        ///Poprawka górna TKL
        /// </summary>
        public int TKLPoprawkaGorna;

        /// <summary>
        ///Poprawka dolna TKL
        /// </summary>
        public int TKLPoprawkaDolna;

        protected override int ParamIndexMasaOdwazKalibrWewn2
        {
            get { return PARAM_INDEX_MASA_ODW_WEWN_2; }
        }

        protected override int ParamIndexTklPoprawkaGorna
        {
            get { return PARAM_INDEX_TKL_POPRAWKA_GORNA; }
        }

        protected override int ParamIndexTklPoprawkaDolna
        {
            get { return PARAM_INDEX_TKL_POPRAWKA_DOLNA; }
        }

        protected override int ParamIndexPoprawkaOdwaznikaCal
        {
            get { return PARAM_INDEX_POPRAWKA_ODWAZNIKA_CAL; }
        }

        /// <summary>
        /// Metoda wywoływana podczas czytania zmiennych.
        /// </summary>
        protected override void ReadForModule(BinaryReader reader)
        {
            // Inline index 58 is the same number HRP and ME01 use for their own scale-type enums.
            TypWagi = (ETypWagiLaboratoryjnejMI01)reader.ReadEx<byte>(58);
            // A float at 348, four below the float at 352.
            WykladniczyAlfaSredni = reader.ReadEx<float>(PARAM_INDEX_WYKLADNICZY_ALFA_SREDNI);
            LiczbaPaczek = reader.ReadEx<byte>(PARAM_INDEX_LICZBA_PACZEK);
            // FiltrKaskadowy at 364 and DzielnikFp at 360 are ints, four apart, matching the size
            // note on each constant.
            FiltrKaskadowy = reader.ReadEx<int>(PARAM_INDEX_FILTR_KASKADOWY);
            DzielnikFp = reader.ReadEx<int>(PARAM_INDEX_DZIELNIK_FP);
            DlugoscFiltruADC = reader.ReadEx<int>(PARAM_INDEX_DLUGOSC_FILTRU_ADC);
            KryteriumPrzelaczaniaFiltru = reader.ReadEx<float>(PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU);
            RegulacjaDomykaniaDrzwiczek = reader.ReadEx<int>(PARAM_INDEX_REGULACJA_DOMYKANIA_DRZWICZEK);
            // Read as plain ints at the same indices the overridden getters report to BaseModule,
            // so both paths point at the same parameters.
            TKLPoprawkaGorna = reader.ReadEx<int>(PARAM_INDEX_TKL_POPRAWKA_GORNA);
            TKLPoprawkaDolna = reader.ReadEx<int>(PARAM_INDEX_TKL_POPRAWKA_DOLNA);
        }

        /// <summary>
        /// Metoda wywoływana podczas wysyłania zmiennych.
        /// </summary>
        protected override void WriteForModule(BinaryWriter writer)
        {
            // Same fields, order and indices as ReadForModule; the int fields go out as Int32, the
            // same type.
            writer.WriteEx<byte>((byte)TypWagi, 58);
            writer.WriteEx<float>(WykladniczyAlfaSredni, PARAM_INDEX_WYKLADNICZY_ALFA_SREDNI);
            writer.WriteEx<byte>(LiczbaPaczek, PARAM_INDEX_LICZBA_PACZEK);
            writer.WriteEx<Int32>(FiltrKaskadowy, PARAM_INDEX_FILTR_KASKADOWY);
            writer.WriteEx<Int32>(DzielnikFp, PARAM_INDEX_DZIELNIK_FP);
            writer.WriteEx<Int32>(DlugoscFiltruADC, PARAM_INDEX_DLUGOSC_FILTRU_ADC);
            writer.WriteEx<float>(KryteriumPrzelaczaniaFiltru, PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU);
            writer.WriteEx<Int32>(RegulacjaDomykaniaDrzwiczek, PARAM_INDEX_REGULACJA_DOMYKANIA_DRZWICZEK);
            writer.WriteEx<Int32>(TKLPoprawkaGorna, PARAM_INDEX_TKL_POPRAWKA_GORNA);
            writer.WriteEx<Int32>(TKLPoprawkaDolna, PARAM_INDEX_TKL_POPRAWKA_DOLNA);
        }

    }
#endregion
}
