/*
 * Stores name, code, id, the nested ustawieniaSuszenia object and three text fields, and writes
 * them to a binary stream in exactly that order, with each string length-prefixed in UTF-8. The
 * nested object reads and writes itself through the same reader and writer, between id and the
 * trailing strings, so both methods must keep it in that position. Create builds an instance from
 * a byte buffer.
 */
namespace Rendatro.Devices.PUE7Lab
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.IO;
    using Rendatro.Streaming;

    /// <summary>
    /// Lets a property grid show the record as an expandable node.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ProgramSuszeniaRecord : SequentialSerializer
    {
        public String name = "";

        public String code = "";

        public UInt32 id = 0;

        public UstawieniaSuszenia ustawieniaSuszenia = null;

        public string WyposazenieZwiazaneZProbka;

        public string PrzygotowanieProbki;

        public string ZalecanaWielkoscProbki;

        public static ProgramSuszeniaRecord Create(byte[] input)
        {
            var retval = new ProgramSuszeniaRecord();
            retval.Serializer.Deserialize(input);
            return retval;
        }

        public ProgramSuszeniaRecord()
        {
            name = "";
            code = "";
            // Created here so that DoSerialize and DoDeserialize can call into it without a null
            // check.
            ustawieniaSuszenia = new UstawieniaSuszenia();
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // Null strings are written as empty, so after a round trip they read back as "" rather
            // than null.
            writer.Write(name ?? string.Empty);
            writer.Write(code ?? string.Empty);
            writer.Write(id);
            ustawieniaSuszenia.Serialize(writer);

            writer.Write(WyposazenieZwiazaneZProbka ?? string.Empty);
            writer.Write(PrzygotowanieProbki ?? string.Empty);
            writer.Write(ZalecanaWielkoscProbki ?? string.Empty);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            id = reader.ReadUInt32();
            ustawieniaSuszenia.Deserialize(reader);

            WyposazenieZwiazaneZProbka = reader.ReadString();
            PrzygotowanieProbki = reader.ReadString();
            ZalecanaWielkoscProbki = reader.ReadString();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            throw new NotImplementedException();
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            throw new NotImplementedException();
        }
    }
}
