/*
 * Wraps one text response split into fields by tab, or by a given character, and reads the fields
 * by position as numbers or strings. Each reader goes through AsString, so a missing index and a
 * badly formatted value both surface as IOException, and callers can treat a bad reply like a
 * failed read. Status reads the last field as an int.
 */
using System;
using System.Globalization;

namespace Pue7.MultiDeviceCommunication
{
    public class RecvFrame
    {
        public string fullResp;
        public string[] resp;

        static char[] SplitByTab = new char[] { '\t' };
        public RecvFrame(string response)
        {
            this.resp = response.Split(SplitByTab);
            this.fullResp = response;
        }
        public RecvFrame(string response, char split)
        {
            this.resp = response.Split(split);
            this.fullResp = response;
        }

        public int AsByte(int index)
        {
            try
            {
                // Returns an int, limited to 0 to 255; a value such as 300 throws
                // OverflowException, which is not caught and passes through.
                return byte.Parse(this.AsString(index));
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }

        public int AsInt(int index)
        {
            try
            {
                // The integer readers parse with the current culture, while float and double use
                // the invariant culture, so 1.5 with a dot reads the same on any system.
                return int.Parse(this.AsString(index));
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }
        public uint AsUInt(int index)
        {
            try
            {
                return uint.Parse(this.AsString(index));
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }
        public long AsLong(int index)
        {
            try
            {
                return long.Parse(this.AsString(index));
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }
        public float AsFloat(int index)
        {
            try
            {
                return float.Parse(this.AsString(index), CultureInfo.InvariantCulture);
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }
        /// <summary>
        /// Only format errors fall back to defaultValue; a missing field still throws IOException
        /// from AsString.
        /// </summary>
        public float AsFloat(int index, float defaultValue)
        {
            try
            {
                return float.Parse(this.AsString(index), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }
        public double AsDouble(int index)
        {
            try
            {
                return double.Parse(this.AsString(index), CultureInfo.InvariantCulture);
            }
            catch (FormatException ex)
            {
                throw new System.IO.IOException("FormatException", ex);
            }
        }
        public string AsString(int index)
        {
            try
            {
                // A negative index also ends up here.
                return this.resp[index];
            }
            catch (IndexOutOfRangeException ex)
            {
                throw new System.IO.IOException("IndexOutOfRangeException", ex);
            }
        }

        public int FieldCount
        {
            get
            {
                return this.resp.Length;
            }
        }

        public int Status
        {
            get
            {
                // Example: the response 12, tab, 3.5, tab, 0 splits into three fields, and Status
                // parses the last one, giving 0. An empty response still yields one empty field,
                // so Status throws IOException.
                return AsInt(this.FieldCount - 1);
            }
        }
    }
}
