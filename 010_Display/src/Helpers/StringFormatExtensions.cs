namespace System
{
    /// <summary>
    /// "format".FormatEx(args): string.Format called on the format string, as R_Device and WLC_Device
    /// build their connection strings (003 has the same helper, internal to it).
    /// </summary>
    public static class StringFormatExtensions
    {
        public static string FormatEx(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
