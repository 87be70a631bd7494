/*
 * Keeps one printer-count setting for a module in the base-class parameter store and writes or
 * reads it as a single byte.
 */
using Display.Model;
using System;
using System.IO;
using MiroVex.Static;
namespace Display.PUEHY
{
    public class PUEHY_DevicesAdvantagesSettingsConfig:ModuleParameters
    {
        public PUEHY_DevicesAdvantagesSettingsConfig(ModuleParameters.EModuleName name = EModuleName.PUE7, String version = "")
            : base(name, version)
        {
            // Change reporting is off while the default is assigned, and Modyfied is cleared
            // afterwards, so construction ends unmodified.
            this.ReportChanging = false;

            this.LiczbaDrukarek = ELiczbaDrukarek.D_1;

            this.ReportChanging = true;
            this.Modyfied = false;

        }
        public void Serialize(BinaryWriter w)
        {
            // One byte per value; Deserialize must read exactly this byte in the same order.
            w.Write((Byte)this.LiczbaDrukarek);
        }
        public Boolean Deserialize(BinaryReader r)
        {
            // A failed read is swallowed, leaving the previous value, and true is still returned.
            try
            {
                this.LiczbaDrukarek = (ELiczbaDrukarek)r.ReadByte();
            }
            catch { }
            return true;
        }
        #region parametry

        public ELiczbaDrukarek LiczbaDrukarek
        {
            // The value lives in the base indexer under this property's own name.
            get { return (ELiczbaDrukarek)this[MemberName.GetMemberName(this, x => x.LiczbaDrukarek)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.LiczbaDrukarek)].Value = value; }
        }
        #endregion
    }
}
