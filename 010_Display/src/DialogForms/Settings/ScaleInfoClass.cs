using System;

namespace Display.DialogForms.Settings
{
    /// <summary>
    /// Classa przechowująca informację na temat stanowiska pomiaru.
    /// </summary>
    [Serializable]
    public class ScaleInfoClass
    {
        /// <summary>
        /// Every field in this class is a plain string with no validation or format check; MAC
        /// addresses and version numbers are stored as given.
        /// </summary>
        private string _typWagi = null;
        /// <summary>
        /// Get or set : Typ wagi.
        /// </summary>
        public string TypWagi
        {
            get { return _typWagi; }
            set { _typWagi = value; }
        }//end property

        private string _numerWagi = null;
        /// <summary>
        /// Get or set : Numer wagi.
        /// </summary>
        public string NumerWagi
        {
            get { return _numerWagi; }
            set { _numerWagi = value; }
        }//end property

        private string _wersjaProgramuWagi = null;
        /// <summary>
        /// Get or set : Wersja programu wagi
        /// </summary>
        public string WersjaProgramuWagi
        {
            get { return _wersjaProgramuWagi; }
            set { _wersjaProgramuWagi = value; }
        }//end property

        private string _wersjaProgramuWagowego = null;
        /// <summary>
        /// Get or set : Wersja programu wagowego.
        /// </summary>
        public string WersjaProgramuWagowego
        {
            get { return _wersjaProgramuWagowego; }
            set { _wersjaProgramuWagowego = value; }
        }// end property

        private string _wersjaObrazu = null;
        /// <summary>
        /// Get or set : Wersja obrazu.
        /// </summary>
        public string WersjaObrazu
        {
            get { return _wersjaObrazu; }
            set { _wersjaObrazu = value; }
        }// end property

        private string _typoszeregWag = null;
        /// <summary>
        /// Get or set : Typoszereg wag.
        /// </summary>
        public string TyposzeregWag
        {
            get { return _typoszeregWag; }
            set { _typoszeregWag = value; }
        }// end property

        private string _statusDostepu = null;
        /// <summary>
        /// Get or set : Status dostępu.
        /// </summary>
        public string StatusDostepu
        {
            get { return _statusDostepu; }
            set { _statusDostepu = value; }
        }// end property

        /// <summary>
        /// Two separate MAC fields are kept, one for the wired card and one for Wi-Fi, and neither
        /// is required to be filled.
        /// </summary>
        private string _MACAdresKartySieciowej = null;
        /// <summary>
        /// Get or set : MAC adres karty sieciowej.
        /// </summary>
        public string MACAdresKartySieciowej
        {
            get { return _MACAdresKartySieciowej; }
            set { _MACAdresKartySieciowej = value; }
        }// end property

        private string _MacAdresKartyWiFi = null;
        /// <summary>
        /// Get or set : MAC adres karty Wi-Fi.
        /// </summary>
        public string MacAdresKartyWiFi
        {
            get { return _MacAdresKartyWiFi; }
            set { _MacAdresKartyWiFi = value; }
        }// end property

        private string _typElektorniki = null;
        /// <summary>
        /// Get or set : Rodzaj elektroniki.
        /// </summary>
        public string TypElektorniki
        {
            get { return _typElektorniki; }
            set { _typElektorniki = value; }
        }// end property

        /// <summary>
        /// The sysparam11 to sysparam15 fields are spare slots with no meaning given in this class;
        /// their lower-case names are part of the serialized shape, so renaming them changes what
        /// gets written and read.
        /// </summary>
        private string _sysparam11 = null;
        /// <summary>
        /// Get or set : Wolne pole nr 11.
        /// </summary>
        public string sysparam11
        {
            get { return _sysparam11; }
            set { _sysparam11 = value; }
        }// end property

        private string _sysparam12 = null;
        /// <summary>
        /// Get or set : Wolne pole nr 12.
        /// </summary>
        public string sysparam12
        {
            get { return _sysparam12; }
            set { _sysparam12 = value; }
        }// end property

        private string _sysparam13 = null;
        /// <summary>
        /// Get or set : Wolne pole nr 13.
        /// </summary>
        public string sysparam13
        {
            get { return _sysparam13; }
            set { _sysparam13 = value; }
        }// end property

        private string _sysparam14 = null;
        /// <summary>
        /// Get or set : Wolne pole nr 14.
        /// </summary>
        public string sysparam14
        {
            get { return _sysparam14; }
            set { _sysparam14 = value; }
        }// end property

        private string _sysparam15 = null;
        /// <summary>
        /// Get or set : Wolne pole nr 15.
        /// </summary>
        public string sysparam15
        {
            get { return _sysparam15; }
            set { _sysparam15 = value; }
        }// end property

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScaleInfoClass()
        {
            // Every property starts as an empty string, so a freshly built object has fifteen
            // empty values and no nulls; this holds only until a caller assigns null through a
            // setter.
            this.TypWagi = string.Empty;
            this.NumerWagi= string.Empty;
            this.WersjaProgramuWagi= string.Empty;
            this.WersjaProgramuWagowego = string.Empty;
            this.WersjaObrazu = string.Empty;
            this.TyposzeregWag = string.Empty;
            this.StatusDostepu = string.Empty;
            this.MACAdresKartySieciowej = string.Empty;
            this.MacAdresKartyWiFi = string.Empty;
            this.TypElektorniki = string.Empty;
            this.sysparam11 = string.Empty;
            this.sysparam12 = string.Empty;
            this.sysparam13 = string.Empty;
            this.sysparam14 = string.Empty;
            this.sysparam15 = string.Empty;
        }// end constructor
    }// end class
}// end namespace
