/*
 * Reads and writes one category record, both in the terminal's binary layout and in the ordered
 * text form. Both forms use the same field order: id, database type, name.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Category of records of one terminal database. Binary order as the terminal writes it: id, dbType, name.
    /// </summary>
    public class CategoryRecord : SequentialSerializer
    {
        [Sequential(0)]
        [DisplayNameEx("id")]
        [ReadOnly(true)]
        public uint id { get; set; }

        [Sequential(1)]
        [DisplayNameEx("dbType")]
        public EListDataBase dbType { get; set; }

        [Sequential(2)]
        [DisplayNameEx("name")]
        public string name { get; set; }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // id takes four bytes and dbType a single byte, so DoDeserialize must read a UInt32, a
            // byte and a string in this same order.
            writer.Write(id);
            writer.Write((byte)dbType);
            writer.Write(SerializedString(name));
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            dbType = (EListDataBase)reader.ReadByte();
            name = reader.ReadString();
            // Always reports success; if the data runs out, the BinaryReader throws instead.
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(((byte)dbType).ToString(invariant));
            writer.Add(SerializedString(name));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // Values are parsed with the invariant culture, matching how DoGetValues wrote them; a
            // non-numeric id or type throws FormatException.
            id = UInt32.Parse(reader.GetNext(), invariant);
            dbType = (EListDataBase)Byte.Parse(reader.GetNext(), invariant);
            name = reader.GetNext();
        }
    }
}
