/*
 * Writes a primitive value or string at an absolute byte offset in a BinaryWriter's stream,
 * choosing the Write overload by the boxed value's runtime type.
 */
using System;
using System.IO;

namespace Display.Helpers.BinaryWriterExtensions
{
    /// <summary>
    /// Typed writes for the module parameter blocks: WriteEx&lt;T&gt;(value, offset) writes value at a
    /// byte offset from the start of the stream.
    /// </summary>
    public static class BinaryWriterEx
    {
        public static void WriteEx<T>(this BinaryWriter writer, T value, long offset)
        {
            // The position ends just past the value. For example, a double written at offset 8
            // leaves it at 16.
            writer.BaseStream.Seek(offset, SeekOrigin.Begin);
            // A null value matches no case and throws NotSupportedException, and so does an enum.
            switch ((object)value)
            {
                case byte v: writer.Write(v); break;
                case sbyte v: writer.Write(v); break;
                case bool v: writer.Write(v); break;
                case short v: writer.Write(v); break;
                case ushort v: writer.Write(v); break;
                case int v: writer.Write(v); break;
                case uint v: writer.Write(v); break;
                case long v: writer.Write(v); break;
                case ulong v: writer.Write(v); break;
                case float v: writer.Write(v); break;
                case double v: writer.Write(v); break;
                case string v: writer.Write(v); break;
                default: throw new NotSupportedException(typeof(T).FullName);
            }
        }
    }
}
