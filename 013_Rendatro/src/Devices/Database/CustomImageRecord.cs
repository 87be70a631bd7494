/*
 * Reads and writes one custom image record. The binary form puts the two strings before the id,
 * while the text form follows the Sequential order with the id first. Each order must therefore be
 * kept in step within its own pair of methods: DoSerialize with DoDeserialize, and DoGetValues
 * with DoSetValues.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// An image of the terminal's custom images folder. Binary order as the terminal writes it: name, fileName, id.
    /// </summary>
    public class CustomImageRecord : SequentialSerializer
    {
        [Sequential(0)]
        [DisplayNameEx("id")]
        [ReadOnly(true)]
        public uint id { get; set; }

        [Sequential(1)]
        [DisplayNameEx("name")]
        public string name { get; set; }

        [Sequential(2)]
        [DisplayNameEx("fileName")]
        public string fileName { get; set; }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Both strings come first, then the four-byte id; DoDeserialize reads them back in
            // this layout.
            writer.Write(SerializedString(name));
            writer.Write(SerializedString(fileName));
            writer.Write(id);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            fileName = reader.ReadString();
            id = reader.ReadUInt32();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
            writer.Add(SerializedString(name));
            writer.Add(SerializedString(fileName));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // The id is read first, as DoGetValues wrote it; a non-numeric id throws
            // FormatException.
            id = UInt32.Parse(reader.GetNext(), invariant);
            name = reader.GetNext();
            fileName = reader.GetNext();
        }
    }
}
