using System;
using System.Windows.Forms;

namespace Display.Static
{
    /// <summary>
    /// klasa statyczna programu
    /// </summary>
    public static class Caller
    {
        /// <summary>
        /// string connector do wagi
        /// </summary>
        private static String scaleConnStr;

        /// <summary>
        /// string connector do wagi
        /// </summary>
        public static String ScaleConnStr
        {
            // A single static value shared by the whole program.
            get { return scaleConnStr; }
            set { scaleConnStr = value; }
        }
    }
}
