/*
 * Holds the ingredient list of a simple recipe and converts it to and from the terminal's binary
 * layout and the ordered text list. The list belongs to this object and is replaced only by
 * Deserialize or SetValues. Each of those reads the count, clears the list, then rebuilds it
 * ingredient by ingredient through SkladnikProsty. Serialize must stay symmetric with Deserialize,
 * and GetValues with SetValues.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.Database.Recepturowanie
{
    /// <summary>
    /// The ingredients of a simple recipe on one platform (1 to 4), in the terminal's layout: the
    /// count as 16 bits, then per ingredient its type byte (only DozujRecznie exists) and its fields.
    /// Text form: the count, then the same fields per ingredient.
    /// </summary>
    public class RecepturaProsta
    {
        private readonly List<SkladnikProsty> skladniki = new List<SkladnikProsty>();

        public RecepturaProsta(int platform)
        {
            Platform = platform;
        }

        public int Platform { get; private set; }

        public void Serialize(BinaryWriter writer)
        {
            // The count is written as an unsigned 16-bit value, the width Deserialize reads back,
            // so 0 to 65535 ingredients fit.
            writer.Write((ushort)skladniki.Count);
            foreach (SkladnikProsty s in skladniki)
                s.Serialize(writer);
        }

        public void Deserialize(BinaryReader reader)
        {
            int cnt = reader.ReadUInt16();
            // The list is cleared only after the count is read; if reading an ingredient throws,
            // the list keeps the ingredients read before it.
            skladniki.Clear();
            while (cnt-- > 0)
                skladniki.Add(SkladnikProsty.Deserialize(reader));
        }

        public void GetValues(SequentialStringList writer)
        {
            writer.Add(skladniki.Count.ToString(CultureInfo.InvariantCulture));
            foreach (SkladnikProsty s in skladniki)
                s.GetValues(writer);
        }

        public void SetValues(SequentialStringList reader)
        {
            // Each ingredient takes ten text entries after the count, so "2" consumes twenty more
            // entries; a count of zero or less leaves the list empty.
            int cnt = int.Parse(reader.GetNext(), CultureInfo.InvariantCulture);
            skladniki.Clear();
            while (cnt-- > 0)
                skladniki.Add(SkladnikProsty.SetValues(reader));
        }

        public override string ToString()
        {
            // Shows only the ingredient count, e.g. "3" for three ingredients.
            return skladniki.Count.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A manually dosed ingredient.</summary>
        public class SkladnikProsty
        {
            public SkladnikProstyTyp Typ;
            public double MasaNominalna;
            public double Min;
            public double Max;
            public uint IdTowaru;
            public ENoYes Odwazanie;
            public string KodSkladnika = "";
            public string Name = "";
            public ESkladnikPlatform PlatformaDocelowa;
            public ETypOdchylki TypOdchylki;

            /// <summary>
            /// This field order is the binary layout and must match Deserialize; each double takes
            /// eight bytes and IdTowaru four.
            /// </summary>
            internal void Serialize(BinaryWriter w)
            {
                w.Write((byte)Typ);
                w.Write(MasaNominalna);
                w.Write(Min);
                w.Write(Max);
                w.Write(IdTowaru);
                w.Write((byte)Odwazanie);
                // Null texts are written as empty strings, since BinaryWriter.Write throws on a
                // null string.
                w.Write(KodSkladnika ?? "");
                w.Write(Name ?? "");
                w.Write((byte)PlatformaDocelowa);
                w.Write((byte)TypOdchylki);
            }

            internal static SkladnikProsty Deserialize(BinaryReader r)
            {
                // Object initializer members are evaluated in the order written, so the reads
                // follow the binary layout.
                return new SkladnikProsty
                {
                    Typ = (SkladnikProstyTyp)r.ReadByte(),
                    MasaNominalna = r.ReadDouble(),
                    Min = r.ReadDouble(),
                    Max = r.ReadDouble(),
                    IdTowaru = r.ReadUInt32(),
                    Odwazanie = (ENoYes)r.ReadByte(),
                    KodSkladnika = r.ReadString(),
                    Name = r.ReadString(),
                    PlatformaDocelowa = (ESkladnikPlatform)r.ReadByte(),
                    TypOdchylki = (ETypOdchylki)r.ReadByte()
                };
            }

            internal void GetValues(SequentialStringList w)
            {
                CultureInfo c = CultureInfo.InvariantCulture;
                w.Add(((byte)Typ).ToString(c));
                // Numbers are formatted with the invariant culture, so SetValues, which parses
                // with the same culture, reads them back on any locale.
                w.Add(MasaNominalna.ToString(c));
                w.Add(Min.ToString(c));
                w.Add(Max.ToString(c));
                w.Add(IdTowaru.ToString(c));
                w.Add(((byte)Odwazanie).ToString(c));
                w.Add(KodSkladnika ?? "");
                w.Add(Name ?? "");
                w.Add(((byte)PlatformaDocelowa).ToString(c));
                w.Add(((byte)TypOdchylki).ToString(c));
            }

            internal static SkladnikProsty SetValues(SequentialStringList r)
            {
                CultureInfo c = CultureInfo.InvariantCulture;
                return new SkladnikProsty
                {
                    Typ = (SkladnikProstyTyp)byte.Parse(r.GetNext(), c),
                    MasaNominalna = double.Parse(r.GetNext(), c),
                    Min = double.Parse(r.GetNext(), c),
                    Max = double.Parse(r.GetNext(), c),
                    IdTowaru = uint.Parse(r.GetNext(), c),
                    Odwazanie = (ENoYes)byte.Parse(r.GetNext(), c),
                    KodSkladnika = r.GetNext(),
                    Name = r.GetNext(),
                    PlatformaDocelowa = (ESkladnikPlatform)byte.Parse(r.GetNext(), c),
                    TypOdchylki = (ETypOdchylki)byte.Parse(r.GetNext(), c)
                };
            }
        }
    }
}
