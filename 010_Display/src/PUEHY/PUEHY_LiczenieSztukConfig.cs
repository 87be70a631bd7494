/*
 * Holds two settings in the base ModuleParameters store, keyed by property name. Defaults are set
 * with ReportChanging off, and the modified flag is then cleared. Serialize writes a bool followed
 * by one enum byte, and Deserialize reads them back in that same order.
 */
using Display.Model;

namespace Display.PUEHY
{
    public class PUEHY_LiczenieSztukConfig : ModuleParameters
    {
        public PUEHY_LiczenieSztukConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            ReportChanging = false;

            AutoKorekta = false;
            MinRefMass = EMinRefMass.D_10d;

            ReportChanging = true;

            Modyfied = false;
        }

        #region SERIALIZATION
        /// <summary>
        /// Writes AutoKorekta as one byte and then MinRefMass narrowed to one byte, the layout
        /// Deserialize reads.
        /// </summary>
        public void Serialize(System.IO.BinaryWriter w)
        {
            w.Write(AutoKorekta);
            w.Write((byte)MinRefMass);
        }

        public bool Deserialize(System.IO.BinaryReader r)
        {
            AutoKorekta = r.ReadBoolean();
            // If reading the byte throws, MinRefMass keeps its previous value, and the method
            // still returns true.
            try
            {
                MinRefMass = (EMinRefMass)r.ReadByte();
            }
            catch { }
            return true;
        }
        #endregion

        #region PROPERTIES
        public bool AutoKorekta
        {
            get { return (bool)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_LiczenieSztukConfig>(this, x => x.AutoKorekta)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_LiczenieSztukConfig>(this, x => x.AutoKorekta)].Value = value; }
        }

        public EMinRefMass MinRefMass
        {
            get { return (EMinRefMass)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_LiczenieSztukConfig>(this, x => x.MinRefMass)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_LiczenieSztukConfig>(this, x => x.MinRefMass)].Value = value; }
        }
        #endregion
    }
}
