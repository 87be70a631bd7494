/*
 * Holds the unit settings, a gravity value, a starting unit index and two user-defined units, each
 * a factor with a name, and stores them in a binary stream in a fixed order.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class DefinedUnit
    {
        public double Factor;
        public string Name;

        /// <summary>
        /// A fresh unit has factor 0.0 and an empty name, so Write can emit it without a null
        /// string.
        /// </summary>
        public DefinedUnit(int olej)
        {
            Factor = 0.0;
            Name = string.Empty;
        }
    }

    [Serializable]
    public class UnitsConfig
    {
        public double PrzyspieszenieZiemskie;
        public int JednostkaStartowa;
        public DefinedUnit DefUnit1;
        public DefinedUnit DefUnit2;

        /// <summary>
        /// Defaults the gravity value to 9.80665 and the starting unit to 0, and creates both
        /// DefinedUnit objects, which Read and Write need to exist.
        /// </summary>
        public UnitsConfig(int olej)
        {
            PrzyspieszenieZiemskie = 9.80665;
            JednostkaStartowa = 0; DefUnit1 = new DefinedUnit(0); DefUnit2 = new DefinedUnit(0);
        }

        /// <summary>
        /// Fills the existing DefUnit1 and DefUnit2 objects rather than replacing them, so both
        /// must be non-null; the order is a double, an int32, then factor and name for each unit.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            PrzyspieszenieZiemskie = r.ReadDouble();
            JednostkaStartowa = r.ReadInt32();
            DefUnit1.Factor = r.ReadDouble();
            DefUnit1.Name = r.ReadString();
            DefUnit2.Factor = r.ReadDouble();
            DefUnit2.Name = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(PrzyspieszenieZiemskie);
            w.Write(JednostkaStartowa);
            w.Write(DefUnit1.Factor);
            w.Write(DefUnit1.Name);
            w.Write(DefUnit2.Factor);
            w.Write(DefUnit2.Name);
        }

    }
}
