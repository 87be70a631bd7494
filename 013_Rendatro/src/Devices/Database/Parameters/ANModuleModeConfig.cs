/*
 * Holds the AN module's Mode and Platform, starting at Netto and Platrofma1, and stores each as
 * one byte; Read restores Mode then Platform, the same order Write emits them, so values above 255
 * cannot round-trip.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class ANModuleModeConfig
    {
        public EANModuleMode Mode;
        public EANModulePlatform Platform;

        public ANModuleModeConfig(int olej)
        {
            Mode = EANModuleMode.Netto;
            Platform = EANModulePlatform.Platrofma1;
        }

        public void Read(BinaryReader r, int version)
        {
            Mode = (EANModuleMode)r.ReadByte();
            Platform = (EANModulePlatform)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Mode);
            w.Write((byte)Platform);
        }
    }
}
