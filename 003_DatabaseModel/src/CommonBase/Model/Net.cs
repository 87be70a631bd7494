/*
 * Describes a weighing result as a value with a unit code, display precision and digit options,
 * and reads or writes it as a fixed 12-byte binary record: an 8-byte double followed by four
 * single bytes.
 */
using System.IO;
using System.Globalization;

namespace DatabaseModel.CommonBase.Model
{
    public enum eUnit : byte
    {
        g = 0x00,
        percent_M = 0x01,
        percent_R = 0x02,
        percent_D = 0x03,
        percent_FB = 0x04,
        percent_FP = 0x05,
        percent_FC = 0x06,
        percent_FF = 0x07
    }

    public enum eUnitStd : byte
    {
        g, mg, kg, ct, lb,
        oz, ozt, dwt, tlh, tls, tlt, tlc, mom, gr, ti, N,   //0..15
        baht, tola, def1, def2, standardEnd = 0x14,
        nonStandard = standardEnd,
        pcs = 0x14, percent = 0x15, g_cm3 = 0x16, cm3 = 0x17, stC = 0x18,
        NoUnit = 0xff
    }

    public class Net
    {
        public double Value { get; set; }
        public eUnitStd Unit { get; set; }
        public byte Precision { get; set; }
        public byte HighlightedDigits { get; set; }
        public bool HideLastDigit { get; set; }

        /// <summary>
        /// Reinterprets the same stored byte through the other enum, so a Unit of mg (1) reads here
        /// as percent_M.
        /// </summary>
        public eUnit UnitSzuszarkowy
        {
            get => (eUnit)Unit;
            set => Unit = (eUnitStd)value;
        }

        #region serialization

        /// <summary>
        /// Fields are read in the exact order Serialize writes them; changing either side alone
        /// shifts every later field.
        /// </summary>
        internal void Deserialize(BinaryReader reader)
        {
            Value = reader.ReadDouble();
            Unit = (eUnitStd)reader.ReadByte();
            Precision = reader.ReadByte();
            HighlightedDigits = reader.ReadByte();
            HideLastDigit = reader.ReadBoolean();
        }

        internal void Serialize(BinaryWriter w)
        {
            w.Write(Value);
            w.Write((byte)Unit);
            w.Write(Precision);
            w.Write(HighlightedDigits);
            w.Write(HideLastDigit);
        }

        #endregion //serialization

        public override string ToString()
        {
            // Invariant culture keeps a dot as the decimal separator, for example "1.5 kg".
            return $"{Value.ToString(CultureInfo.InvariantCulture)} {Unit}";
        }
    }
}
