/*
 * Holds the HRP module's own settings on top of BaseModule. The four overridden properties supply
 * the base class with this module's parameter indices, and ReadForModule and WriteForModule move
 * five extra fields through the ReadEx/WriteEx helpers, each paired with a parameter index. Both
 * methods use the same type and index for each field, so a change to one list must be repeated in
 * the other.
 */
using System;
using System.IO;
using Display.Helpers.BinaryReaderExtensions;
using Display.Helpers.BinaryWriterExtensions;

namespace Pue7
{

    [Serializable]
    public class HRP : BaseModule
    {
        /// <summary>
        /// The same index can mean something else in another module, e.g. 393 is ProgMasyStartowej
        /// here but LiczbaPaczek in MI01 and FiltrZeraKomparatora in ME01.
        /// </summary>
        const int PARAM_INDEX_FILTR_KASKADOWY = 364; //4
        const int PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU = 352;//float
        const int PARAM_INDEX_WYKLADNICZY_ALFA_SREDNI = 348;//float
        const int PARAM_INDEX_MASA_ODW_WEWN_2 = 340; //4
        const int PARAM_INDEX_TKL_POPRAWKA_GORNA = 76;
        const int PARAM_INDEX_TKL_POPRAWKA_DOLNA = 272;
        const int PARAM_INDEX_POPRAWKA_ODWAZNIKA_CAL = 264; //4
        const int PARAM_INDEX_PREDKOSC_PRZETWORNIKA = 371;
        const int PARAM_INDEX_TYP_PRZETWORNIKA = 370;
        const int PARAM_INDEX_PROG_MASY_STARTOWEJ = 393;
        /// <summary>
        ///Kontrola pustej miski
        /// </summary>
        public ERun KontrolaMasyStartowej;
        /// <summary>
        /// Próg podczas sprawdzania czy miska na wadze jest pusta.
        /// </summary>
        public byte ProgMasyStartowej;

        /// <summary>
        ///Typ wagi laboratoryjnej
        /// </summary>
        public ETypWagiLaboratoryjnejHRP TypWagi;

        /// <summary>
        ///Filtr kaskadowy
        /// </summary>
        public int FiltrKaskadowy;


        /// <summary>
        ///Kryterium przełączania filtru
        /// </summary>
        public float KryteriumPrzelaczaniaFiltru;

        protected override int ParamIndexPoprawkaOdwaznikaCal
        {
            get { return PARAM_INDEX_POPRAWKA_ODWAZNIKA_CAL; }
        }

        protected override int ParamIndexTklPoprawkaGorna
        {
            get { return PARAM_INDEX_TKL_POPRAWKA_GORNA; }
        }

        protected override int ParamIndexTklPoprawkaDolna
        {
            get { return PARAM_INDEX_TKL_POPRAWKA_DOLNA; }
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
            // Indices 68 and 58 are inline literals, not constants; WriteForModule repeats the
            // same numbers and they must stay equal.
            KontrolaMasyStartowej = (ERun)reader.ReadEx<byte>(68);
            ProgMasyStartowej = reader.ReadEx<byte>(PARAM_INDEX_PROG_MASY_STARTOWEJ);
            TypWagi = (ETypWagiLaboratoryjnejHRP)reader.ReadEx<byte>(58);
            FiltrKaskadowy = reader.ReadEx<int>(PARAM_INDEX_FILTR_KASKADOWY);
            // A float at 352, matching the float note on its constant.
            KryteriumPrzelaczaniaFiltru = reader.ReadEx<float>(PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU);
        }

        /// <summary>
        /// Metoda wywoływana podczas wysyłania zmiennych.
        /// </summary>
        protected override void WriteForModule(BinaryWriter writer)
        {
            // Same fields, order and types as ReadForModule; each enum is cast to byte, the type
            // it is read as.
            writer.WriteEx<byte>((byte)KontrolaMasyStartowej, 68);
            writer.WriteEx<byte>(ProgMasyStartowej, PARAM_INDEX_PROG_MASY_STARTOWEJ);
            writer.WriteEx<byte>((byte)TypWagi, 58);
            writer.WriteEx<Int32>(FiltrKaskadowy, PARAM_INDEX_FILTR_KASKADOWY);
            writer.WriteEx<float>(KryteriumPrzelaczaniaFiltru, PARAM_INDEX_KRYTERIUM_PRZELACZANIA_FILTRU);
        }
    }




}
