/*
 * Stores a port and a pattern string. The pattern defaults to "{141}" and the port to Brak.
 * Serialize writes the port as one byte and then the pattern, and Deserialize reads them back in
 * that order.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_ExtdisplayConfig : ModuleParameters
    {
        public PUEHY_ExtdisplayConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Port = EDisplayPorts.Brak;
            this.Wzorzec = "{141}";
            this.ReportChanging = true;
            this.Modyfied = false;
        }
        #region Serialize&Deserialize
        public void Serialize(BinaryWriter w)
        {
            w.Write((Byte)this.Port);
            // BinaryWriter.Write(string) prefixes the text with its encoded byte length as a 7-bit
            // encoded integer, so the record size varies with the pattern. A null Wzorzec makes
            // this call throw ArgumentNullException.
            w.Write(this.Wzorzec);
        }

        /// <summary>
        /// Only the port read is guarded. ReadString is not, so a truncated stream throws out of
        /// this method with the port already updated, and true is returned only when both reads
        /// finish.
        /// </summary>
        public Boolean Deserialize(BinaryReader r)
        {
            try { this.Port = (EDisplayPorts)r.ReadByte(); }
            catch { }
            this.Wzorzec = r.ReadString();
            return true;
        }
        #endregion Serialize&Deserialize
        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_Port_Caption", "Port", "Port"), PropertyUnit("0.1.0.01"),
        PropertyView(1, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_Port_Caption")]
        public EDisplayPorts Port
        {
            get
            {
                return (EDisplayPorts)(this[MemberName.GetMemberName<PUEHY_ExtdisplayConfig>(this, x => x.Port)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtdisplayConfig>(this, x => x.Port)].Value = (EDisplayPorts)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PatchElement_Caption", "PatchElement","PatchElement"), PropertyUnit("0.1.0.01"),
         PropertyView(2, typeof(Translator.Tekst), "Ustawienia_wskaznikaZewnetrznegoExternal_PatchElement_Caption")]
        public String Wzorzec
        {
            get
            {
                return (String)(this[MemberName.GetMemberName<PUEHY_ExtdisplayConfig>(this, x => x.Wzorzec)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExtdisplayConfig>(this, x => x.Wzorzec)].Value = (String)value;
            }
        }
    }
}
