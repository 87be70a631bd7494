/*
 * Holds eight on/off flags, each kept in the ModuleParameters value store under its property name.
 * The constructor sets every flag to true while change reporting is off, then turns reporting back
 * on and clears Modyfied, so a new instance starts unmodified with all eight enabled. Serialize
 * and Deserialize pass the flags through a binary stream in one fixed order.
 */
using System.IO;
using Display.Model;
using MiroVex.Static;

namespace Display.PUEHY
{
	public class PUEHY_UnitsByPlatformConfig : ModuleParameters
	{
		public PUEHY_UnitsByPlatformConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
		{
			// The defaults are assigned while ReportChanging is false. Reporting is switched on
			// only after the last one, which keeps the default fill apart from later edits.
			ReportChanging = false;

            UnitsWyborg = true;
            UnitsWyborkg = true;
            UnitsWyborct = true;
            UnitsWyborlb = true;
            UnitsWyboroz = true;
            UnitsWyborN = true;
            UnitsWyborDef1 = true;
            UnitsWyborDef2 = true;
			
			ReportChanging = true;
			Modyfied = false;
		}
		
		/// <summary>
		/// Writes exactly 8 bytes, one per flag, in the order Deserialize reads them. A new flag
		/// must be added at the same position in both methods.
		/// </summary>
		public void Serialize(BinaryWriter w)
		{
            w.Write(UnitsWyborg);
            w.Write(UnitsWyborkg);
            w.Write(UnitsWyborct);
            w.Write(UnitsWyborlb);
            w.Write(UnitsWyboroz);
            w.Write(UnitsWyborN);
            w.Write(UnitsWyborDef1);
            w.Write(UnitsWyborDef2);
		}
		
		/// <summary>
		/// Reads the 8 bytes back in the same order and returns true once all are read. A shorter
		/// stream makes the reader throw rather than return false. Change reporting is not turned
		/// off here, unlike in the constructor.
		/// </summary>
		public bool Deserialize(BinaryReader r)
		{
            UnitsWyborg = r.ReadBoolean();
            UnitsWyborkg = r.ReadBoolean();
            UnitsWyborct = r.ReadBoolean();
            UnitsWyborlb = r.ReadBoolean();
            UnitsWyboroz = r.ReadBoolean();
            UnitsWyborN = r.ReadBoolean();
            UnitsWyborDef1 = r.ReadBoolean();
            UnitsWyborDef2 = r.ReadBoolean();
			return true;
		}


        /// <summary>
        /// Each flag property reads and writes the base indexer entry named by its own lambda. The
        /// getter casts the stored object to bool, so the entry must hold a bool or the cast
        /// throws.
        /// </summary>
        public bool UnitsWyborg
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborg)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborg)].Value = value; }
        }
        public bool UnitsWyborkg
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborkg)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborkg)].Value = value; }
        }
        public bool UnitsWyborct
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborct)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborct)].Value = value; }
        }
        public bool UnitsWyborlb
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborlb)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborlb)].Value = value; }
        }
        public bool UnitsWyboroz
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyboroz)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyboroz)].Value = value; }
        }
        public bool UnitsWyborN
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborN)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborN)].Value = value; }
        }
        public bool UnitsWyborDef1
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborDef1)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborDef1)].Value = value; }
        }
        public bool UnitsWyborDef2
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborDef2)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_UnitsByPlatformConfig>(this, x => x.UnitsWyborDef2)].Value = value; }
        }
	}
}
