/*
 * Keeps three settings in the ModuleParameters value store and sets their defaults while change
 * reporting is off. It moves them through a binary stream in a fixed order that differs from the
 * order of the properties.
 */
using System.Drawing.Design;
using System.IO;
using System.Xml.Serialization;
using Display.Model;
using MiroVex.Static;

namespace Display.PUEHY
{
	public  class PUEHY_TabletkarkaConfig : ModuleParameters
	{
		public PUEHY_TabletkarkaConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
		{
			ReportChanging = false;

			PytajONrPartii = true;
			LicznoscPartii = 0;
            WzorzecWydrukuRaportuTabletkarki = string.Empty;
			
			ReportChanging = true;
			Modyfied = false;
		}
		
		/// <summary>
		/// The order on the stream is flag, string, int, and Deserialize must follow it. The string
		/// is written with BinaryWriter's length prefix, so a null value makes the write throw.
		/// </summary>
		public void Serialize(BinaryWriter w)
		{
            w.Write(PytajONrPartii);
			w.Write(WzorzecWydrukuRaportuTabletkarki);
            w.Write(LicznoscPartii);
		}
		
		/// <summary>
		/// Reads the flag, the length-prefixed string, then a 4-byte int. Returns true once all
		/// three are read. A short stream makes the reader throw.
		/// </summary>
		public bool Deserialize(BinaryReader r)
		{
            PytajONrPartii = r.ReadBoolean();
			WzorzecWydrukuRaportuTabletkarki = r.ReadString();
            LicznoscPartii = r.ReadInt32();
			return true;
		}
		


        public bool PytajONrPartii
        {
            get { return (bool)this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.PytajONrPartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.PytajONrPartii)].Value = value; }
        }

        public int LicznoscPartii
        {
            get { return (int)this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.LicznoscPartii)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.LicznoscPartii)].Value = value; }
        }

        public string WzorzecWydrukuRaportuTabletkarki
        {
            get { return (string)this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.WzorzecWydrukuRaportuTabletkarki)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_TabletkarkaConfig>(this, x => x.WzorzecWydrukuRaportuTabletkarki)].Value = value; }
        }
	}
}
