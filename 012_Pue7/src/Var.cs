using System;
using Pue7.DataBase;

namespace Pue7
{
    public partial class Var : IFormattable
    {
        private readonly Func function;

        private readonly Etxt name;
        private readonly Etxt nameExt;

        /// <summary>
        /// Up to twelve decimals, trailing zeros dropped, so 2.5 prints as "2.5".
        /// </summary>
        public const string DefaultDoubleFormat = "0.############";
        public const string ScientificDoubleFormat = "0.#########E+0";
        public const string DefaultFloatFormat = "0.#####";

        public static Var[] ShortVars;
        public static Var[] Vars;

        public static string Format(string format)
        {
            try
            {
                // Each element of Vars fills the template placeholder with the same index. A
                // placeholder index past the array end, or malformed braces, throws
                // FormatException.
                return string.Format(format, Vars);
            }
            catch (FormatException)
            {
                // A bad template yields this short error text instead of an exception, so report
                // generation continues.
                return "Format Exception\r\n";
            }
        }

        #region StaticInt‰ójki

        private static readonly byte[] ilocz_waz_2_minus = new byte[] { 0, 0, 0, 16 };
        private static readonly byte[] ilocz_waz_5_minus = new byte[] { 0, 0, 0, 80 };
        private static readonly byte[] ilocz_waz_5_plus = new byte[] { 0, 0, 0, 204, 204 };
        private static ZmUniwRecord wzorcowyRekorZmUniw;
        private static ZmBazRecord wzorcowyRekorZmDod;

        public static bool StopCreatingRaport;
        #endregion
    }
}
