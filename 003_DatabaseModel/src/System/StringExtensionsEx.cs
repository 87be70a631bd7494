namespace System
{
    public static class StringExtensionsEx
    {
        /// <summary>string.Format called on the format string.</summary>
        public static string FormatEx(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
