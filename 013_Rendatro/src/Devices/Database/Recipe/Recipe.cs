/*
 * Holds the steps of a programmable recipe and converts them to and from binary and ordered text.
 * When reading, the step's type is taken from the input first. Skladnik.Create then picks the step
 * class for that type, and the step reads its own fields. The count is handled here, and each step
 * writes its own values.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database.Recipe
{
    /// <summary>
    /// The steps of a programmable recipe on one platform (1 to 4). Binary form: the step count as
    /// 16 bits, then each step; text form: the count, then each step's values.
    /// </summary>
    public class Recipe
    {
        private readonly List<Skladnik> skladniki = new List<Skladnik>();

        public Recipe(int platform)
        {
            Platform = platform;
        }

        public int Platform { get; private set; }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write((ushort)skladniki.Count);
            foreach (Skladnik s in skladniki)
                s.Serialize(writer);
        }

        public void Deserialize(BinaryReader reader)
        {
            int cnt = reader.ReadUInt16();
            skladniki.Clear();
            while (cnt-- > 0)
            {
                // An unknown type makes Create throw NotSupportedException, leaving the list with
                // the steps read before it.
                Skladnik s = Skladnik.Create((SkladnikTyp)reader.ReadByte());
                s.Deserialize(reader);
                skladniki.Add(s);
            }
        }

        public void GetValues(SequentialStringList writer)
        {
            writer.Add(skladniki.Count.ToString(CultureInfo.InvariantCulture));
            foreach (Skladnik s in skladniki)
                s.GetValues(writer);
        }

        public void SetValues(SequentialStringList reader)
        {
            int cnt = int.Parse(reader.GetNext(), CultureInfo.InvariantCulture);
            skladniki.Clear();
            while (cnt-- > 0)
            {
                // In the text form the type is a number parsed with the invariant culture; after
                // it, the step reads its own entries.
                Skladnik s = Skladnik.Create((SkladnikTyp)byte.Parse(reader.GetNext(), CultureInfo.InvariantCulture));
                s.SetValues(reader);
                skladniki.Add(s);
            }
        }

        public override string ToString()
        {
            return skladniki.Count.ToString(CultureInfo.InvariantCulture);
        }
    }
}
