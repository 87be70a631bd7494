/*
 * Holds one No/Yes switch for each unit a platform may offer, five fixed units, N and the two
 * user-defined ones, and stores them in a binary stream.
 */
using System;
using System.IO;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class UnitsConfigByPlatform
    {
        public ENoYes UnitsWyborg;
        public ENoYes UnitsWyborkg;
        public ENoYes UnitsWyborct;
        public ENoYes UnitsWyborlb;
        public ENoYes UnitsWyboroz;

        public ENoYes UnitsWyborN;

        public ENoYes UnitsWyborDef1;
        public ENoYes UnitsWyborDef2;

        /// <summary>
        /// Every unit starts enabled (Yes), whatever argument is passed.
        /// </summary>
        public UnitsConfigByPlatform(int olej)
        {
            UnitsWyborg = ENoYes.Yes; UnitsWyborkg = ENoYes.Yes; UnitsWyborct = ENoYes.Yes; UnitsWyborlb = ENoYes.Yes; UnitsWyboroz = ENoYes.Yes;
            UnitsWyborN = ENoYes.Yes; UnitsWyborDef1 = ENoYes.Yes; UnitsWyborDef2 = ENoYes.Yes;
        }

        /// <summary>
        /// Reads eight single bytes in the same order Write emits them; a byte outside ENoYes's
        /// defined members is stored as is, with no check.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            UnitsWyborg = (ENoYes)r.ReadByte();
            UnitsWyborkg = (ENoYes)r.ReadByte();
            UnitsWyborct = (ENoYes)r.ReadByte();
            UnitsWyborlb = (ENoYes)r.ReadByte();
            UnitsWyboroz = (ENoYes)r.ReadByte();
            UnitsWyborN = (ENoYes)r.ReadByte();
            UnitsWyborDef1 = (ENoYes)r.ReadByte();
            UnitsWyborDef2 = (ENoYes)r.ReadByte();
        }

        /// <summary>
        /// Writes one byte per switch, so changing the order or count here changes the layout Read
        /// expects.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)UnitsWyborg);
            w.Write((byte)UnitsWyborkg);
            w.Write((byte)UnitsWyborct);
            w.Write((byte)UnitsWyborlb);
            w.Write((byte)UnitsWyboroz);
            w.Write((byte)UnitsWyborN);
            w.Write((byte)UnitsWyborDef1);
            w.Write((byte)UnitsWyborDef2);
        }
    }
}
