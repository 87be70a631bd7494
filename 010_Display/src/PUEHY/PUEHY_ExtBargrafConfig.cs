/*
 * Stores a port, three EDiodesPVM values (PvmR, PvmY, PvmG) and a SpecialMode flag. The defaults
 * are port Brak, enum80p for all three diode values and SpecialMode off. They are assigned with
 * ReportChanging off, and Modyfied is then cleared so a new object starts unmodified. Serialize
 * writes a 5-byte record, one byte per enum and then one for the bool, and Deserialize reads it
 * back in that order.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_ExtBargrafConfig : ModuleParameters
    {
        public PUEHY_ExtBargrafConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Port = EDisplayPorts.Brak;
            this.PvmR = EDiodesPVM.enum80p;
            this.PvmY = EDiodesPVM.enum80p;
            this.PvmG = EDiodesPVM.enum80p;
            this.SpecialMode = false;
            this.ReportChanging = true;
            this.Modyfied = false;
        }
        #region Serialize&Deserialize
        /// <summary>
        /// Each enum is narrowed to one byte, so only underlying values from 0 to 255 round-trip.
        /// The field order here must stay in step with Deserialize.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write((Byte)this.Port);
            w.Write((Byte)this.PvmR);
            w.Write((Byte)this.PvmY);
            w.Write((Byte)this.PvmG);
            w.Write(this.SpecialMode);
        }

        /// <summary>
        /// Each enum read is guarded on its own, so a failed read or assignment is swallowed and
        /// the previous value stays. The SpecialMode read is not guarded: at end of stream it
        /// throws out of this method, so true comes back only when that read succeeds.
        /// ReportChanging is not touched here, so each assignment goes through its setter with
        /// reporting as it already stands.
        /// </summary>
        public Boolean Deserialize(BinaryReader r)
        {
            try { this.Port = (EDisplayPorts)r.ReadByte(); }
            catch { }
            try { this.PvmR = (EDiodesPVM)r.ReadByte(); }
            catch { }
            try { this.PvmY = (EDiodesPVM)r.ReadByte(); }
            catch { }
            try { this.PvmG = (EDiodesPVM)r.ReadByte(); }
            catch { }
            this.SpecialMode = r.ReadBoolean();
            return true;
        }
        #endregion Serialize&Deserialize
        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_Port_Caption", "Port", "Port"), PropertyUnit("0.1.0.01"),
        PropertyView(1, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_Port_Caption")]
        public EDisplayPorts Port
        {
            get
            {
                // Each property here keeps its value in the base indexer slot named after itself,
                // and the getter casts the stored object back to the property type.
                return (EDisplayPorts)(this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.Port)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.Port)].Value = (EDisplayPorts)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMr_Caption", "PVMr", "PVMr"), PropertyUnit("0.1.0.01"),
         PropertyView(2, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMr_Caption")]
        public EDiodesPVM PvmR
        {
            get
            {
                return (EDiodesPVM)(this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmR)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmR)].Value = (EDiodesPVM)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMy_Caption", "PVMy", "PVMy"), PropertyUnit("0.1.0.01"),
        PropertyView(3, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMy_Caption")]
        public EDiodesPVM PvmY
        {
            get
            {
                return (EDiodesPVM)(this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmY)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmY)].Value = (EDiodesPVM)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMg_Caption", "PVMg", "PVMg"), PropertyUnit("0.1.0.01"),
         PropertyView(4, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PVMg_Caption")]
        public EDiodesPVM PvmG
        {
            get
            {
                return (EDiodesPVM)(this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmG)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.PvmG)].Value = (EDiodesPVM)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_SpecMode_Caption", "SpecMode","SpecMode"), PropertyUnit("0.1.0.01"),                
         PropertyView(5, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_SpecMode_Caption")]
        public Boolean SpecialMode
        {
            get
            {
                return (Boolean)(this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.SpecialMode)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtBargrafConfig>(this, x => x.SpecialMode)].Value = (Boolean)value;
            }
        }
    }
}
