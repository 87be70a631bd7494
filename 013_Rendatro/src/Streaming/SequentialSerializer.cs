/*
 * Base for records that turn into bytes and back. Subclasses supply DoSerialize and DoDeserialize,
 * and the interface methods wrap them with a MemoryStream and a UTF-8 BinaryWriter or
 * BinaryReader. Deserialize treats running out of data as success, so records written with fewer
 * trailing fields still load, while any other error gives false. Serialize gives an empty array on
 * error. The internal Serialize and Deserialize pass an existing writer or reader through, so one
 * record can embed another in the same stream.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Rendatro.Pue7;
using System.ComponentModel;
using System.Linq;

namespace Rendatro.Streaming
{
    public abstract class SequentialSerializer : ISequentialSerializer
    {
        public TableCollection TABLES;
        protected static readonly Encoding TextEncoding = Encoding.UTF8;
        protected static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
        /// <summary>
        /// This field is static, so it holds the last buffer passed to Deserialize across all
        /// instances and all subclasses.
        /// </summary>
        public static byte[] InputData;

        protected abstract void DoSerialize(BinaryWriter writer);
        protected abstract bool DoDeserialize(BinaryReader reader);
        protected abstract void DoGetValues(SequentialStringList writer);
        protected abstract void DoSetValues(SequentialStringList reader);

        /// <summary>
        /// T needs a public parameterless constructor, and the Deserialize result is not checked,
        /// so the instance is returned either way.
        /// </summary>
        public static T Create<T>(byte[] input) where T : SequentialSerializer
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            var retval = Activator.CreateInstance<T>();
            retval.Serializer.Deserialize(input);
            return retval;
        }

        [Browsable(false)]
        public virtual bool CzyWysylacDoWagi { get { return true; } }

        public static bool BoolFromString(string value)
        {
            if (String.IsNullOrEmpty(value)) return false;
            // Any nonzero integer counts as true, e.g. "2" gives true and "0" gives false, while
            // text that is not an integer makes int.Parse throw.
            return int.Parse(value) != 0;
        }

        public static string BoolToString(bool value)
        {
            return value ? "1" : "0";
        }

        [Browsable(false)]
        public ISequentialSerializer Serializer
        {
            get { return this; }
        }

        string[] ISequentialSerializer.GetValues()
        {
            var writer = new SequentialStringList();
            DoGetValues(writer);
            return writer.ToArray();
        }

        bool ISequentialSerializer.SetValues(string[] values)
        {
            var reader = new SequentialStringList(values);
            DoSetValues(reader);
            return true;
        }
        bool ISequentialSerializer.Deserialize(byte[] input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            InputData = input;
            var mem = new MemoryStream(input);
            // The reader uses the same UTF-8 encoding as Serialize, so length-prefixed strings
            // decode as they were written.
            var writer = new BinaryReader(mem, TextEncoding);
            try
            {
                return DoDeserialize(writer);
            }
            catch (System.IO.EndOfStreamException)
            {
                // A truncated buffer counts as success, and the fields not yet reached keep their
                // current values.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                writer.Close();
                mem.Close();
            }
        }

        byte[] ISequentialSerializer.Serialize()
        {
            var mem = new MemoryStream();
            var writer = new BinaryWriter(mem, TextEncoding);
            try
            {
                DoSerialize(writer);
                // An empty stream and a failed write both give a zero-length array, never null.
                if (mem.Length < 1) return new byte[0];
                return mem.ToArray();
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                writer.Close();
                mem.Close();
            }
        }

        internal void Serialize(BinaryWriter writer)
        {
            DoSerialize(writer);
        }

        internal bool Deserialize(BinaryReader reader)
        {
            return DoDeserialize(reader);
        }

        internal void GetValues(SequentialStringList writer)
        {
            DoGetValues(writer);
        }

        internal void SetValues(SequentialStringList reader)
        {
            DoSetValues(reader);
        }

        protected static string SerializedString(string value)
        {
            if (String.IsNullOrEmpty(value)) value = String.Empty;
            return value;
        }
        protected static long SerializedDateTime(DateTime value)
        {
            // Only ticks are kept, so DateTimeKind is dropped, and FromBinary on this value gives
            // an Unspecified DateTime with the same ticks.
            return value.Ticks;
        }

        byte[] ISequentialSerializer.GetBytes()
        {
            return DoGetBytes();
        }

        bool ISequentialSerializer.SetBytes(byte[] bytes)
        {
            return DoSetBytes(bytes);
        }

        /// <summary>
        /// By default the raw-byte hooks return nothing useful: GetBytes gives null and SetBytes
        /// gives false unless a subclass overrides them.
        /// </summary>
        protected virtual byte[] DoGetBytes()
        {
            return null;
        }

        protected virtual bool DoSetBytes(byte[] bytes)
        {
            return false;
        }

        public static string LimitStringSize(string value, int maxsize)
        {
            if (String.IsNullOrEmpty(value)) return String.Empty;
            // Cuts by UTF-16 characters, e.g. ("abcdef", 4) gives "abcd", and null or empty input
            // gives "".
            if (value.Length > maxsize) return value.Substring(0, maxsize);
            return value;
        }

        void ISequentialSerializer.DoSerialize(BinaryWriter writer)
        {
            DoSerialize(writer);
        }

        bool ISequentialSerializer.DoDeserialize(BinaryReader reader)
        {
            return DoDeserialize(reader);
        }
    }
}
