using System;
using System.Globalization;

namespace Display.Static
{
    /// <summary>
    /// Reads values that the defaults store (Display.PUEHY.Default) keeps as strings.
    /// </summary>
    public static class ClssDisplayHelpers
    {
        /// <summary>Maps a stored name to the enum member of that name; a name that matches none throws.</summary>
        public static T ParseEnum<T>(string value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value);
        }

        /// <summary>A stored whole number, read the same under every regional setting.</summary>
        public static int DefaultToInt(this string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
