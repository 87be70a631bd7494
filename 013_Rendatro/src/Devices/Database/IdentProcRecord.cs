/*
 * Reads and writes the single id of an IdentProc record, either as four binary bytes or as one
 * invariant-culture text value.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Record of the terminal's IdentProc table (read-only on the PC side): its id.
    /// </summary>
    public class IdentProcRecord : SequentialSerializer
    {
        [Sequential(0)]
        [DisplayNameEx("id")]
        [ReadOnly(true)]
        public uint id { get; set; }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // Always returns true; too few bytes make ReadUInt32 throw EndOfStreamException.
            id = reader.ReadUInt32();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString(invariant));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext(), invariant);
        }
    }
}
