/*
 * Holds the terminal's units block (standard gravity, the start unit and two user-defined units,
 * each a factor and a name) as indexed parameter values, and reads and writes it as one binary
 * record. The constructor fills in defaults. Serialize and Deserialize walk the same six fields in
 * the same order, so a record written by one is read back by the other.
 */
using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// The units block of the terminal: gravity, the start unit and the two user-defined units.
    /// </summary>
    public class PUEHY_UnitsConfig : ModuleParameters
    {
        public PUEHY_UnitsConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are assigned while ReportChanging is off, and Modyfied is cleared at the
            // end, so a new block starts out unmodified.
            ReportChanging = false;

            // 9.80665 m/s² is standard gravity.
            PrzyspieszenieZiemskie = 9.80665;
            JednostkaStartowa = 0;
            // Both defined units get the same module name and version as this block. Deserialize
            // fills these existing objects rather than creating new ones, so they must not be null
            // when it runs.
            DefUnit1 = new PUEHY_DefinedUnitConfig(name, version);
            DefUnit2 = new PUEHY_DefinedUnitConfig(name, version);

            ReportChanging = true;

            Modyfied = false;
        }

        #region SERIALIZATION
        /// <summary>
        /// Gravity (double), start unit (int), then factor (double) and name (length-prefixed
        /// string) of each defined unit, in the order the terminal reads them.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter w)
        {
            // The layout is an 8-byte double, a 4-byte int, then for each unit an 8-byte double
            // and a length-prefixed string. For example, gravity 9.80665, start unit 0 and the
            // units (1.0, "lb") and (0.0, "") take 8+4+8+3+8+1 = 32 bytes.
            w.Write(PrzyspieszenieZiemskie);
            w.Write(JednostkaStartowa);
            w.Write(DefUnit1.Factor);
            // A null name is written as an empty string, so it reads back as "" and not as null.
            w.Write(DefUnit1.Name ?? string.Empty);
            w.Write(DefUnit2.Factor);
            w.Write(DefUnit2.Name ?? string.Empty);
        }

        /// <summary>
        /// Returns true whenever it gets to the end. A record shorter than the layout makes
        /// BinaryReader throw instead, and the fields already read stay set.
        /// </summary>
        public bool Deserialize(System.IO.BinaryReader r)
        {
            PrzyspieszenieZiemskie = r.ReadDouble();
            JednostkaStartowa = r.ReadInt32();
            DefUnit1.Factor = r.ReadDouble();
            DefUnit1.Name = r.ReadString();
            DefUnit2.Factor = r.ReadDouble();
            DefUnit2.Name = r.ReadString();
            return true;
        }
        #endregion

        public double PrzyspieszenieZiemskie
        {
            // The value is kept in the base indexer under the property's own name, and the
            // unboxing cast needs a double stored there.
            get { return (double)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.PrzyspieszenieZiemskie)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.PrzyspieszenieZiemskie)].Value = value; }
        }

        public int JednostkaStartowa
        {
            get { return (int)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.JednostkaStartowa)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.JednostkaStartowa)].Value = value; }
        }

        public PUEHY_DefinedUnitConfig DefUnit1
        {
            get { return (PUEHY_DefinedUnitConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit1)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit1)].Value = value; }
        }

        public PUEHY_DefinedUnitConfig DefUnit2
        {
            get { return (PUEHY_DefinedUnitConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_UnitsConfig>(this, x => x.DefUnit2)].Value = value; }
        }
    }

    /// <summary>
    /// A user-defined unit: its factor to the calibration unit and the name the terminal shows.
    /// </summary>
    public class PUEHY_DefinedUnitConfig : ModuleParameters
    {
        public PUEHY_DefinedUnitConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            Factor = 0.0;
            Name = string.Empty;

            ReportChanging = true;

            Modyfied = false;
        }

        public double Factor
        {
            get { return (double)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Factor)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Factor)].Value = value; }
        }

        public string Name
        {
            get { return (string)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Name)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_DefinedUnitConfig>(this, x => x.Name)].Value = value; }
        }
    }
}
