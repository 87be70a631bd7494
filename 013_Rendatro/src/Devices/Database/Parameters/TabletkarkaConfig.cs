/*
 * Holds a yes/no flag, an int and a string. The stream order is flag byte, then length-prefixed
 * string, then Int32, which differs from the declaration order, and Read and Write must both keep
 * it.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class TabletkarkaConfig
    {
        public ENoYes PytajONrPartii;
        public int LicznoscPartii;
        public string WzorzecWydrukuRaportuTabletkarki;
        /// <summary>
        /// The olej argument is unused. The string starts as string.Empty rather than null, so
        /// Write can emit it.
        /// </summary>
        public TabletkarkaConfig(int olej)
        {
            PytajONrPartii = ENoYes.Yes;
            LicznoscPartii = 0;
            WzorzecWydrukuRaportuTabletkarki = string.Empty;
        }
        public void Read(BinaryReader r, int version)
        {
            PytajONrPartii = (ENoYes)r.ReadByte();
            WzorzecWydrukuRaportuTabletkarki = r.ReadString();
            LicznoscPartii = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)PytajONrPartii);
            w.Write(WzorzecWydrukuRaportuTabletkarki);
            w.Write(LicznoscPartii);
        }
    }
}
