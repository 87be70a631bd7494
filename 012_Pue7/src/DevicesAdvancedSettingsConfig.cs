using System.IO;

namespace Pue7
{
    /// <summary>
    /// How many printers beyond the first are offered (BRAK: none, D_2: printers 1 and 2).
    /// </summary>
    public struct DevicesAdvancedSettingsConfig
    {
        public ELiczbaPlatform LiczbaDrukarek;

        public DevicesAdvancedSettingsConfig(int olej)
        {
            LiczbaDrukarek = ELiczbaPlatform.BRAK;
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
