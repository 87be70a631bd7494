/*
 * Fills composite format strings with the shared Vars array, each Var formatting itself through
 * IFormattable.
 */
using System;
using Pue7.DataBase;

namespace Pue7
{
    public partial class Var : IFormattable
    {
        /// <summary>Gives the variable's text in the given format.</summary>
        public delegate string Func(string format, IFormatProvider provider);


        public const string ScientificDoubleFormat = "0.#########E+0";

        public static Var[] ShortVars;
        public static Var[] Vars;

        public static string Format(string format)
        {
            try
            {
                // Vars is the argument array, so {1:F2} formats Vars[1] with F2; {3} with only two
                // entries throws FormatException, handled below.
                return string.Format(format, Vars);
            }
            catch (FormatException)
            {
                return "Format Exception\r\n";
            }
        }

        #region StaticInt‰ójki


        #endregion
    }
}
