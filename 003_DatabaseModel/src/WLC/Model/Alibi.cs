/*
 * Reads one stored weighing record from a binary stream: a 4-byte ID, the 12-byte net result, four
 * skipped bytes, an 8-byte tare, six date bytes and two single bytes.
 */
using System;
using System.IO;
using DatabaseModel.CommonBase.Model;

namespace DatabaseModel.WLC.Model
{
    public class Alibi
    {
        public UInt32 ID { get; set; }
        public Net NetAct { get; set; }
        public double Tare { get; set; }
        public sDateTime DateTime { get; set; }
        public bool Stab { get; set; }
        public byte Future1 { get; set; }

        #region Construction

        public Alibi()
        {
            NetAct = new Net();
        }

        #endregion //Construction

        public bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();

            NetAct.Deserialize(reader);
            reader.ReadBytes(4);  //NetAct.Future
            Tare = reader.ReadDouble();
            // The property returns a struct copy, so the filled copy is assigned back.
            DateTime = DateTime.Fill(reader.ReadBytes(6));
            Stab = reader.ReadBoolean();
            Future1 = reader.ReadByte();
            return true;
        }
    }
}
