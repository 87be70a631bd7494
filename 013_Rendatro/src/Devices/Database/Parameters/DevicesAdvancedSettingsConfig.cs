using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Advanced device settings: how many printers the terminal drives. Stored as one byte.
    /// </summary>
    public class DevicesAdvancedSettingsConfig
    {
        public ELiczbaPlatform LiczbaDrukarek;

        /// <summary>The argument only selects this constructor; one printer is the default.</summary>
        public DevicesAdvancedSettingsConfig(int olej)
        {
            LiczbaDrukarek = ELiczbaPlatform.D_1;
        }

        public void Read(BinaryReader r, int version)
        {
            LiczbaDrukarek = (ELiczbaPlatform)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)LiczbaDrukarek);
        }
    }
}
