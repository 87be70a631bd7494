/*
 * Packs a date and time into six bytes, with the year kept as an offset from 2000, and converts
 * between that form, byte arrays and DateTime.
 */
using System;
using System.Diagnostics;

namespace DatabaseModel.CommonBase.Model
{
    [DebuggerDisplay("{ToDateTime}")]
    public struct sDateTime
    {
        public byte Year;
        public byte Month;
        public byte Day;
        public byte Hour;
        public byte Minute;
        public byte Second;

        public static sDateTime Create(byte[] binary)
        {
            var v = new sDateTime();
            v.Fill(binary);
            return v;
        }

        /// <summary>
        /// Needs at least six bytes; returns a copy of the filled struct, which callers reading it
        /// through a property must assign back.
        /// </summary>
        public sDateTime Fill(byte[] binary)
        {
            Year = binary[0];
            Month = binary[1];
            Day = binary[2];
            Hour = binary[3];
            Minute = binary[4];
            Second = binary[5];
            return this;
        }

        public sDateTime Fill_TimeOnly(byte[] binary)
        {
            // A date of 2001-01-01 keeps ToDateTime valid when only a time was read.
            Year = 1;
            Month = 1;
            Day = 1;
            Hour = binary[0];
            Minute = binary[1];
            Second = binary[2];
            return this;
        }

        public sDateTime Fill_DateOnly(byte[] binary)
        {
            Year = binary[0];
            Month = binary[1];
            Day = binary[2];
            Hour = 0;
            Minute = 0;
            Second = 0;
            return this;
        }

        public sDateTime Fill(DateTime dt)
        {
            // Only the last two digits survive, so 2024 stores 24 and 1999 stores 99, which
            // ToDateTime turns into 2099.
            Year = (byte)(dt.Year % 100);
            Month = (byte)dt.Month;
            Day = (byte)dt.Day;
            Hour = (byte)dt.Hour;
            Minute = (byte)dt.Minute;
            Second = (byte)dt.Second;
            return this;
        }

        public byte[] GetBytes()
        {
            return new[] { Year, Month, Day, Hour, Minute, Second };
        }

        public byte[] GetBytesDateOnly()
        {
            return new[] { Year, Month, Day };
        }

        public byte[] GetByteTimeOnly()
        {
            return new[] { Hour, Minute, Second };
        }

        public DateTime ToDateTime
        {
            // A default instance with Month or Day 0 makes the DateTime constructor throw.
            get { return new DateTime(2000 + Year, Month, Day, Hour, Minute, Second); }
        }

        public int GetTotalSoconds
        {
            get
            {
                // Ignores the date; for 01:02:03 this gives 3 + 120 + 3600 = 3723.
                int sec = Second + Minute * 60 + Hour * 3600;
                return sec;
            }
        }
    }
}
