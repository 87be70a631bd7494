/*
 * Stores a single port number, default 4001, and writes and reads it as a 2-byte value.
 */
using System.Drawing.Design;
using System.IO;

using Display.Model;
using MiroVex.Static;

namespace Display.PUEHY
{
	public class PUEHY_TcpConfig : ModuleParameters
	{
		public PUEHY_TcpConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
		{
			ReportChanging = false;
			Port = 4001;
			ReportChanging = true;
			Modyfied = false;
		}
		public void Serialize(BinaryWriter w)
		{
			w.Write(Port);
		}
		public bool Deserialize(BinaryReader r)
		{
			Port = r.ReadInt16();
		    return true;
		}
        /// <summary>
        /// A negative value is not stored: only a Port change notification is raised, and the old
        /// value stays. Because the type is short, the accepted range is 0 to 32767.
        /// </summary>
        public short Port
        {
            get { return (short)this[MemberName.GetMemberName<PUEHY_TcpConfig>(this, x => x.Port)].Value; }
            set
            {
                if(value < 0)
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_TcpConfig>(this, x => x.Port));
                else
                    this[MemberName.GetMemberName<PUEHY_TcpConfig>(this, x => x.Port)].Value = value;
            }
        }
    }
}
