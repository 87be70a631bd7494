/*
 * String-to-value conversions that return a caller-supplied default for null, empty or whitespace
 * input and otherwise parse, letting parse errors propagate; IsNullOrWhiteSpace supplies the blank
 * test for all three.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Rendatro.Streaming
{
    public static class StringExtensions
    {
        public static T ConvertTo<T>(this String value, T retunIfEmpty)
            where T : struct
        {
            if (IsNullOrWhiteSpace(value))
                return retunIfEmpty;
            var def = retunIfEmpty;
            var t = typeof(T);
            // Enum names are matched case-sensitively, and text that Enum.Parse rejects throws.
            if (t.IsEnum)
                return (T)Enum.Parse(t, value, false);
            else if (t.Equals(typeof(System.Boolean)))
                return (T)(System.Object)(value.ConvertTo(0L) != 0);
            // Convert.ChangeType uses the current culture here, unlike the Double and Single
            // overloads, which default to the invariant culture.
            def = (T)System.Convert.ChangeType(value, typeof(T));
            return def;
        }
        public static Double ConvertTo(this String value, Double retunIfEmpty, CultureInfo format = null)
        {
            if (IsNullOrWhiteSpace(value))
                return retunIfEmpty;
            if (format == null)
                format = CultureInfo.InvariantCulture;
            return Double.Parse(value, format);
        }
        /// <summary>
        /// Convert string to float datatype, if string is empty or null then return default value
        /// </summary>
        /// <param name="value">String</param>
        /// <param name="retunIfEmpty">Value to return if string is empty, by default 0</param>
        /// <param name="format">Format filter culture, by default CultureInfo.InvariantCulture</param>
        /// <returns></returns>
        public static Single ConvertTo(this String value, Single retunIfEmpty, CultureInfo format = null)
        {
            if (IsNullOrWhiteSpace(value))
                return retunIfEmpty;
            if (format == null)
                format = CultureInfo.InvariantCulture;
            return Single.Parse(value, format);
        }
        public static bool IsNullOrWhiteSpace(string value)
        {
            if (value != null)
            {
                // Returns false at the first non-whitespace character; null and empty strings skip
                // the loop and count as blank.
                for (int i = 0; i < value.Length; i++)
                {
                    if (!Char.IsWhiteSpace(value[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
