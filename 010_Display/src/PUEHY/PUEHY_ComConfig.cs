/*
 * Holds a module's serial-port settings: baud rate and data bits as local enums, and stop bits,
 * parity and handshake as System.IO.Ports enums. Serialize writes each setting as one byte in a
 * fixed order and Deserialize reads them back in that same order, so the two methods must change
 * together.
 */
namespace Display.PUEHY {
    using System;
    using System.IO;
    using System.IO.Ports;
    using MiroVex.Static;
    using Display.Model;

 
    public class PUEHY_ComConfig : ModuleParameters {
        #region Konstruktor i właściwości
        /// <summary>
        /// The defaults are assigned with change reporting off, and Modyfied is cleared afterwards
        /// so the new object starts marked unmodified.
        /// </summary>
        public PUEHY_ComConfig(ModuleParameters.EModuleName name = ModuleParameters.EModuleName.PUE7, String version = "") : base(name, version) {
            this.ReportChanging = false;
            this.Baudrate = EBaudRate.D_9600;
            this.Databits = EDataBits.D_8;
            this.Stopbits = StopBits.One;
            this.Parity = Parity.None;
            this.Handshake = Handshake.None;
   
            this.ReportChanging = true;
            this.Modyfied = false;
        }
        #endregion
        #region Implementacja BINARNEJ Serializacji
        public void Serialize(BinaryWriter writer) {
            writer.Write((byte)this.Baudrate);
            writer.Write((byte)this.Databits);
            // StopBits.One is 1, and Parity.None and Handshake.None are 0, so the default block
            // ends with the bytes 1, 0, 0.
            writer.Write((byte)this.Stopbits);
            writer.Write((byte)this.Parity);
            writer.Write((byte)this.Handshake);
        }
        /// <summary>
        /// Only the first two reads are guarded. If the stream ends before the last three,
        /// EndOfStreamException reaches the caller with the earlier fields already updated. The
        /// method returns true whenever it returns normally.
        /// </summary>
        public Boolean Deserialize(BinaryReader reader) {
            try {
                this.Baudrate = (EBaudRate)reader.ReadByte();
            } catch { }
            try {
                this.Databits = (EDataBits)reader.ReadByte();
            } catch { }
            this.Stopbits = (StopBits)reader.ReadByte();
            this.Parity = (Parity)reader.ReadByte();
            this.Handshake = (Handshake)reader.ReadByte();
            return true;
        }
        #endregion
        public EBaudRate Baudrate {
            get { return (EBaudRate)this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Baudrate)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Baudrate)].Value = value; }
        }
        public EDataBits Databits {
            get { return (EDataBits)this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Databits)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Databits)].Value = value; }
        }
        public StopBits Stopbits {
            get { return (StopBits)this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Stopbits)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Stopbits)].Value = value; }
        }
        public Parity Parity {
            get { return (Parity)this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Parity)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Parity)].Value = value; }
        }
        public Handshake Handshake {
            get { return (Handshake)this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Handshake)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_ComConfig>(this, x => x.Handshake)].Value = value; }
        }
    }
}
