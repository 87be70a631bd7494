/*
 * Reads a value of a primitive type or string from a BinaryReader, either at the current position
 * or after seeking to an absolute offset. The offset overload seeks and then calls the
 * positionless one.
 */
using System;
using System.IO;

namespace Display.Helpers.BinaryReaderExtensions
{
    /// <summary>
    /// Typed reads for the module parameter blocks: ReadEx&lt;T&gt;() reads T at the current position,
    /// ReadEx&lt;T&gt;(offset) reads T at a byte offset from the start of the stream.
    /// </summary>
    public static class BinaryReaderEx
    {
        public static T ReadEx<T>(this BinaryReader reader, long offset)
        {
            // Leaves the position just past the value. For example, an int read at offset 10
            // leaves it at 14.
            reader.BaseStream.Seek(offset, SeekOrigin.Begin);
            return reader.ReadEx<T>();
        }

        public static T ReadEx<T>(this BinaryReader reader)
        {
            Type t = typeof(T);
            object value;
            // Only exact type matches count, so any other T, such as an enum or decimal, throws.
            if (t == typeof(byte)) value = reader.ReadByte();
            else if (t == typeof(sbyte)) value = reader.ReadSByte();
            else if (t == typeof(bool)) value = reader.ReadBoolean();
            else if (t == typeof(short)) value = reader.ReadInt16();
            else if (t == typeof(ushort)) value = reader.ReadUInt16();
            else if (t == typeof(int)) value = reader.ReadInt32();
            else if (t == typeof(uint)) value = reader.ReadUInt32();
            else if (t == typeof(long)) value = reader.ReadInt64();
            else if (t == typeof(ulong)) value = reader.ReadUInt64();
            else if (t == typeof(float)) value = reader.ReadSingle();
            else if (t == typeof(double)) value = reader.ReadDouble();
            else if (t == typeof(string)) value = reader.ReadString();
            else throw new NotSupportedException(t.FullName);
            // The cast cannot fail, because the boxed value's type is exactly T.
            return (T)value;
        }
    }
}
