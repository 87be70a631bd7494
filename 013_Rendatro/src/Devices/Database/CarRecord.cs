/*
 * Holds one car entry of seven fields and converts it both to a binary stream and to an ordered
 * list of strings through the SequentialSerializer overrides. Create builds an empty record and
 * fills it from a byte array through the base class's Serializer. DoSerialize and DoDeserialize
 * use one field order, and DoGetValues and DoSetValues use the same order; it matches the
 * Sequential indices 0 to 6. The last two fields, tara and cardIdString, are read inside a try
 * block, so a payload that ends after description still loads.
 */
using System.ComponentModel;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database
{
    using Streaming;

    /// <summary>
    /// Describes a single car entry
    /// </summary>
    public class CarRecord : SequentialSerializer
    {
        private uint _id;
        private string _name;
        private string _code;
        private ulong _cardId;
        private string _description;
        private double _tara;
        private string _cardIdString;

        /// <summary>
        /// The outcome of Serializer.Deserialize is not checked here; the new record is returned in
        /// whatever state that call leaves it.
        /// </summary>
        public static CarRecord Create(byte[] input)
        {
            var record = new CarRecord();
            record.Serializer.Deserialize(input);
            return record;
        }

        #region CarRecord properties

        [DisplayNameEx("id"), ReadOnly(true)]
        [Sequential(0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayNameEx("name")]
        [Sequential(1)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("code")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        [DisplayNameEx("cardId")]
        [Sequential(3)]
        public ulong cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        [DisplayNameEx("description")]
        [Sequential(4)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DisplayNameEx("tara")]
        [Sequential(5)]
        public double tara
        {
            get { return _tara; }
            set { _tara = value; }
        }

        [DisplayNameEx("cardIdString")]
        [Sequential(6)]
        public string cardIdString
        {
            get { return _cardIdString; }
            set { _cardIdString = value; }
        }

        #endregion

        /// <summary>
        /// Null strings are written as empty because BinaryWriter.Write(string) rejects null. After
        /// a round trip, a null name therefore comes back as an empty string.
        /// </summary>
        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(name ?? string.Empty);
            writer.Write(code ?? string.Empty);
            writer.Write(cardId);
            writer.Write(description ?? string.Empty);
            writer.Write(tara);
            writer.Write(cardIdString ?? string.Empty);
        }

        /// <summary>
        /// An exception from the last two reads is swallowed. tara and cardIdString then keep their
        /// prior values (zero and null on a fresh record), and the method still returns true.
        /// </summary>
        protected override bool DoDeserialize(System.IO.BinaryReader reader)
        {
            id = reader.ReadUInt32();
            name = reader.ReadString();
            code = reader.ReadString();
            cardId = reader.ReadUInt64();
            description = reader.ReadString();
            try
            {
                tara = reader.ReadDouble();
                cardIdString = reader.ReadString();
            }
            catch { }
            return true;
        }

        /// <summary>
        /// tara is formatted with invariant.NumberFormat, the same format DoSetValues parses with,
        /// so the text written here parses back to the same number.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            writer.Add(name ?? string.Empty);
            writer.Add(code ?? string.Empty);
            writer.Add(cardId.ToString());
            writer.Add(description ?? string.Empty);
            writer.Add(tara.ToString(invariant.NumberFormat));
            writer.Add(cardIdString ?? string.Empty);
        }

        /// <summary>
        /// id and cardId are parsed outside the try block, so an empty or non-numeric entry for
        /// them throws out of the method. Only the last two entries may be absent or malformed
        /// without an exception.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            name = reader.GetNext();
            code = reader.GetNext();
            cardId = ulong.Parse(reader.GetNext());
            description = reader.GetNext();
            try
            {
                tara = double.Parse(reader.GetNext(), invariant.NumberFormat);
                cardIdString = reader.GetNext();
            }
            catch { }
        }
    }
}
