using System;

namespace Display.DialogForms.Settings
{
    /// <summary>
    /// Class system informacji.
    /// </summary>
    [Serializable]
    public class SystemInfoClass
    {
        /// <summary>
        /// There is no constructor here, so ProgramInfo, ScaleInfo and Formularz stay null until
        /// assigned; callers must check them before reading nested fields.
        /// </summary>
        private ProgramInfoClass _programInfo = null;
        /// <summary>
        /// Get or set: Informacje na temat programu.
        /// </summary>
        public ProgramInfoClass ProgramInfo
        {
            get { return _programInfo; }
            set { _programInfo = value; }
        }// end property

        private ScaleInfoClass _scaleInfo = null;
        /// <summary>
        /// Get or set : Informacje na temat stanowiska pomiaru.
        /// </summary>
        public ScaleInfoClass ScaleInfo
        {
            get { return _scaleInfo; }
            set { _scaleInfo = value; }
        }// end property

        /// <summary>
        /// Formularz is serialized together with the other two parts, so its type must stay
        /// serializable as well.
        /// </summary>
        private FormularzClass _formularz = null;
        /// <summary>
        /// Get or set : Informacje na temat aktywnego formularza.
        /// </summary>
        public FormularzClass Formularz
        {
            get { return _formularz; }
            set { _formularz = value; }
        }// end property
    }// end class
}// end namespace
