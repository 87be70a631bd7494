/*
 * Holds a single card-reader port setting for a module and stores it as one byte, using the same
 * name-keyed property pattern and constructor sequence as the other parameter classes.
 */
namespace Display.PUEHY {
    using System;
    using System.IO;
    using MiroVex.Static;
    using Display.Model;

    public class PUEHY_CardReaderConfig : ModuleParameters {
        #region Konstruktor
        public PUEHY_CardReaderConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, String version = "") : base(name, version) {
            this.ReportChanging = false;
            this.Port = ECardReaderPorts.Brak;

            this.ReportChanging = true;
            this.Modyfied = false;
        }
        #endregion
        public void Serialize(BinaryWriter writer) {
            writer.Write((byte)this.Port);
        }
        /// <summary>
        /// Always returns true. A failed read is swallowed and Port keeps its prior value, and any
        /// byte is accepted because the enum cast does not validate it.
        /// </summary>
        public Boolean Deserialize(BinaryReader reader) {
            try {
                this.Port = (ECardReaderPorts)reader.ReadByte();
            } catch { }
            return true;
        }
        public ECardReaderPorts Port {
            get { return (ECardReaderPorts)this[MemberName.GetMemberName<PUEHY_CardReaderConfig>(this, x => x.Port)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_CardReaderConfig>(this, x => x.Port)].Value = value; }
        }
    }
}
