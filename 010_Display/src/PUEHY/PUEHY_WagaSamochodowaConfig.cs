/*
 * Holds the truck scale mode settings (default direction, car selection mode and report flag) as
 * indexed parameter values, and converts them to and from a three-byte terminal record. Defaults
 * are set in the constructor. Serialize and Deserialize use the same field order, which differs
 * from the order of the properties.
 */
using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// Settings of the truck scale work mode.
    /// </summary>
    public class PUEHY_WagaSamochodowaConfig : ModuleParameters
    {
        public PUEHY_WagaSamochodowaConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are assigned while ReportChanging is off, and Modyfied is cleared
            // afterwards, so a new block starts out unmodified.
            ReportChanging = false;

            DrukujRaport = true;
            TrybWyboruSamochodu = ETrybWyboruSamochodu.Z_listy;
            defaultDirection = EDirection.Wjazd;

            ReportChanging = true;

            Modyfied = false;
        }

        #region SERIALIZATION
        /// <summary>
        /// The terminal's block: default direction, car selection mode and report flag, one byte
        /// each.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter w)
        {
            // Each enum is narrowed to one byte, so only values from 0 to 255 survive the round
            // trip. The bool is written as one byte too.
            w.Write((byte)defaultDirection);
            w.Write((byte)TrybWyboruSamochodu);
            w.Write(DrukujRaport);
        }

        public bool Deserialize(System.IO.BinaryReader r)
        {
            defaultDirection = (EDirection)r.ReadByte();
            TrybWyboruSamochodu = (ETrybWyboruSamochodu)r.ReadByte();
            // ReadBoolean gives true for any nonzero byte.
            DrukujRaport = r.ReadBoolean();
            return true;
        }
        #endregion

        /// <summary>Print the report after a transaction.</summary>
        public bool DrukujRaport
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.DrukujRaport)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.DrukujRaport)].Value = value; }
        }

        public ETrybWyboruSamochodu TrybWyboruSamochodu
        {
            get { return (ETrybWyboruSamochodu)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.TrybWyboruSamochodu)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.TrybWyboruSamochodu)].Value = value; }
        }

        /// <summary>The transaction kind a new weighing starts with.</summary>
        public EDirection defaultDirection
        {
            // Stored under the property's own name in the base indexer; the getter's cast requires
            // an EDirection there.
            get { return (EDirection)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.defaultDirection)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_WagaSamochodowaConfig>(this, x => x.defaultDirection)].Value = value; }
        }
    }
}
