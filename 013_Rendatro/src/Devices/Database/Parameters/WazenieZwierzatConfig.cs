/*
 * Holds an int and a yes/no flag, stored as a 4-byte Int32 followed by one byte. The constructor's
 * olej argument is unused and sets the values 5 and No.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class WazenieZwierzatConfig
    {
        public int CzasUsredniania;
        public ENoYes PracaAutomatyczna;
        public WazenieZwierzatConfig(int olej)
        {
            CzasUsredniania = 5;
            PracaAutomatyczna = ENoYes.No;
        }
        public void Read(BinaryReader r, int version)
        {
            CzasUsredniania = r.ReadInt32();
            PracaAutomatyczna = (ENoYes)r.ReadByte();
        }    
        
        public void Write(BinaryWriter w)
        {
            w.Write(CzasUsredniania);
            w.Write((byte)PracaAutomatyczna);
        }
    }
}
