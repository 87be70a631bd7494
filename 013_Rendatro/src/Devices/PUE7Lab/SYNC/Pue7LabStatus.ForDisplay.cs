using System;
using System.IO;

namespace Rendatro.Devices.PUE7Lab.SYNC
{
    /// <summary>
    /// The live weighing state of a PUE 7L (lab) terminal as the editor (010 GARLEVIA_Device) reads it
    /// from the reply to "3,1" (field 2, Base64). The block follows the order of the PUE 7 state
    /// (Pue7Status): platform, range, unit, then the net mass as a number, tare, zero and stable flags.
    /// </summary>
    public class Pue7LabStatus
    {
        public byte platforma;
        public byte zakres;
        public Unit NettoAct_Unit;
        public double NettoAct_Value;
        public double tara;
        public bool isZero;
        public bool isStable;

        public static Pue7LabStatus Create(byte[] input)
        {
            var status = new Pue7LabStatus();
            using (var reader = new BinaryReader(new MemoryStream(input)))
            {
                status.platforma = reader.ReadByte();
                status.zakres = reader.ReadByte();
                status.NettoAct_Unit = (Unit)reader.ReadByte();
                status.NettoAct_Value = reader.ReadDouble();
                status.tara = reader.ReadDouble();
                status.isZero = reader.ReadBoolean();
                status.isStable = reader.ReadBoolean();
            }
            return status;
        }
    }
}
