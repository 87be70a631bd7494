using System;

namespace Display.DialogForms.Settings
{
    /// <summary>
    /// Classa przechowujący informację na temat programu wyświetlacza.
    /// </summary>
    [Serializable]
    public class ProgramInfoClass
    {
        /// <summary>
        /// The field starts null, but the constructor sets every property to an empty string, so a
        /// new instance never exposes null until a caller assigns one.
        /// </summary>
        private string _dataUtworzeniaPlikuSystemowego = null;
        /// <summary>
        /// Get or set : Data utworzenia pliku systemowego.
        /// </summary>
        public string DataUtworzeniaPlikuSystemowego
        {
            get { return _dataUtworzeniaPlikuSystemowego; }
            set { _dataUtworzeniaPlikuSystemowego = value; }
        }// end property

        private string _programKomputerowy = null;
        /// <summary>
        /// Get or set : Program komputerowy.
        /// </summary>
        public string ProgramKomputerowy
        {
            get { return _programKomputerowy; }
            set { _programKomputerowy = value; }
        }// end property

        private string _wersjaProgramuKomputerowego = null;
        /// <summary>
        /// Get or set : Wersja programu komputerowego.
        /// </summary>
        public string WersjaProgramuKomputerowego
        {
            get { return _wersjaProgramuKomputerowego; }
            set { _wersjaProgramuKomputerowego = value; }
        }// end property

        private string _dataAktualizacjiProgramuKomputerowego = null;
        /// <summary>
        /// Get or set : Data aktualizacji programu komputerowego.
        /// </summary>
        public string DataAktualizacjiProgramuKomputerowego
        {
            get { return _dataAktualizacjiProgramuKomputerowego; }
            set { _dataAktualizacjiProgramuKomputerowego = value; }
        }// end property

        /// <summary>
        /// Conctructor.
        /// </summary>
        public ProgramInfoClass()
        {
            // All four values start empty rather than null so a fresh instance can be shown or
            // serialized without null checks; the setters still accept null afterwards.
            this.DataUtworzeniaPlikuSystemowego = string.Empty;
            this.ProgramKomputerowy = string.Empty;
            this.WersjaProgramuKomputerowego = string.Empty;
            this.DataAktualizacjiProgramuKomputerowego = string.Empty;
        }// end constructor
    }// end class
}// end namespace
