/*
 * Holds a string of a set character width for fixed-length binary fields: the raw text is stored
 * as given and is padded with spaces or cut to the width whenever it is read, encoded or
 * converted, while ToString trims it for display.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace DatabaseModel.CommonBase.Model
{
    [DebuggerDisplay("{val}")]
    public struct FixedString
    {
        private int size;
        private string val;

        public FixedString(int size)
        {
            this.size = size;
            this.val = String.Empty;
        }

        public byte[] GetBytes(Encoding en)
        {
            byte[] cont = en.GetBytes(Value);
            byte[] ret = new byte[size];
            Array.Copy(cont, ret, size);
            return ret;
        }

        internal void SetByte(byte[] bytes, Encoding en)
        {
            this.val = en.GetString(bytes);
        }

        public string Value
        {
            get
            {
                // A default instance has size 0 and a null val, so Value then yields an empty
                // string.
                return EnsureSize(val, this.size);
            }
            set
            {
                val = value != null ? value : String.Empty;
            }
        }

        public int Size
        {
            get { return size; }
        }

        public static string EnsureSize(string value, int size)
        {
            string v = value != null ? value : String.Empty;
            // For size 4, "AB" becomes "AB  " and "ABCDEF" becomes "ABCD".
            string ret = v.PadRight(size, ' ').Substring(0, size);
            return ret;
        }

        public static implicit operator string(FixedString fs)
        {
            return fs.Value;
        }

        public override string ToString()
        {
            return this.Value.Trim();
        }
    }
}
