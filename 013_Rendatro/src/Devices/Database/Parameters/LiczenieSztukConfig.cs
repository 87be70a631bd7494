/*
 * Holds a yes/no flag and a MinRefMass value and stores them as two bytes in that order. The
 * constructor's olej argument is unused, and the defaults are No and MinRefMass.Div10.
 */
using System;
using BelreRo;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class LiczenieSztukConfig
    {
        public ENoYes AutoKorekta;
        public MinRefMass MinRefMass;
        public LiczenieSztukConfig(int olej)
        {
            AutoKorekta = ENoYes.No;
            MinRefMass = MinRefMass.Div10;
        }
        public void Read(BinaryReader r, int version)
        {
            AutoKorekta = (ENoYes)r.ReadByte();
            MinRefMass = (MinRefMass)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)AutoKorekta);
            w.Write((byte)MinRefMass);
        }
    }
}
