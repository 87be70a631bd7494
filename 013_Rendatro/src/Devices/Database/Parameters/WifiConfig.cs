/*
 * Holds two strings, networkName and profileXml, which start empty. Read and Write move them as
 * two length-prefixed BinaryWriter strings in the same order, so both sides must stay in step.
 */
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    public class wifiConfig
    {
        #region Public fields

		public string networkName;
		public string profileXml;

		#endregion

        #region Public methods
        public wifiConfig(int olej)
        {
			networkName = string.Empty;
			profileXml = string.Empty;
		}

        public void Read(BinaryReader r, int version)
        {
			networkName = r.ReadString();
			profileXml = r.ReadString();
		}

        public void Write(BinaryWriter w)
        {
			w.Write(networkName);
			w.Write(profileXml);
		}
		#endregion
    }
}
