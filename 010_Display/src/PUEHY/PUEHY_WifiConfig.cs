/*
 * Stores a network name and a profile XML string as ModuleParameters entries keyed by property
 * name. Serialize writes them as two length-prefixed strings in that order, and Deserialize reads
 * them back the same way.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Display.PUEHY
{
    public class PUEHY_WifiConfig : ModuleParameters
    {
        public PUEHY_WifiConfig(EModuleName name = EModuleName.PUE7, string version = "") : base(name, version)
        {
            // Both values start as empty strings, not null. BinaryWriter.Write(string) throws on
            // null, so this lets Serialize work on a fresh object.
            ReportChanging = false;
            networkName = string.Empty;
            profileXml = string.Empty;
            ReportChanging = true;
            Modyfied = false;
        }

        [XmlIgnore]
        public string networkName
        {
            get { return (string)(this[MemberName.GetMemberName<PUEHY_WifiConfig>(this, x => x.networkName)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WifiConfig>(this, x => x.networkName)].Value = value; }
        }
        [XmlIgnore]
        public string profileXml
        {
            get { return (string)(this[MemberName.GetMemberName<PUEHY_WifiConfig>(this, x => x.profileXml)].Value); }
            set { this[MemberName.GetMemberName<PUEHY_WifiConfig>(this, x => x.profileXml)].Value = value; }
        }



        public void Serialize(BinaryWriter w)
        {
            w.Write(networkName);
            w.Write(profileXml);
        }

        /// <summary>
        /// Returns true once both reads succeed. A truncated stream throws from ReadString to the
        /// caller.
        /// </summary>
        public bool Deserialize(BinaryReader r)
        {
            networkName = r.ReadString();
            profileXml = r.ReadString();
            return true;


        }
    }
}
