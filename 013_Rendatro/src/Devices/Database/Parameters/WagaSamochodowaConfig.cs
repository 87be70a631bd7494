/*
 * Holds three enum settings and stores each as one byte, in declaration order. Read ignores
 * version.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class WagaSamochodowaConfig
    {
        public EDirection defaultDirection;
        public ETrybWyboruSamochodu TrybWyboruSamochodu;
        public ENoYes DrukujRaport;
        /// <summary>
        /// The olej argument is unused. The defaults are EDirection.Wjazd,
        /// ETrybWyboruSamochodu.BazaDanych and DrukujRaport set to Yes.
        /// </summary>
        public WagaSamochodowaConfig(int olej)
        {
            defaultDirection = EDirection.Wjazd;
            TrybWyboruSamochodu = ETrybWyboruSamochodu.BazaDanych;
            DrukujRaport = ENoYes.Yes;
        }
        public void Read(BinaryReader r,int version)
        {
            defaultDirection = (EDirection)r.ReadByte();
            TrybWyboruSamochodu = (ETrybWyboruSamochodu)r.ReadByte();
            DrukujRaport = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)defaultDirection);
            w.Write((byte)TrybWyboruSamochodu);
            w.Write((byte)DrukujRaport);
        }
    }
}
