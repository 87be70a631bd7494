using System.ComponentModel;
using System.Reflection;

namespace Display.Helpers.TextProtocolForSync
{
    /// <summary>
    /// The terminal database text protocol: one request line "COMMAND;table[;args]" (CR LF), answered
    /// by lines; record lines are "column=value|..." with escaped values, a reply ends with "OK" or
    /// "ERROR[;reason]".
    /// </summary>
    public static class TextProtocol
    {
        public const string Separator = ";";

        /// <summary>The command text of a record type, taken from its Description.</summary>
        public static string Command(RecordType type)
        {
            FieldInfo f = typeof(RecordType).GetField(type.ToString());
            var d = f == null ? null : (DescriptionAttribute)f.GetCustomAttribute(typeof(DescriptionAttribute));
            return d == null ? string.Empty : d.Description;
        }
    }
}
