/*
 * Holds recording options, two WyzwalanieEtykiet sub-objects and three counts, and writes them as
 * a fixed sequence of bytes and singles. The constructor must run first, because Read assigns into
 * the two sub-objects and the LiczbaEtykiet array that it creates, and would throw on null
 * otherwise.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class EwidencjaConfig
    {
        public ETrybZapisu TrybZapisu;
        public ENoYes KontrolaWyniku;
        public ENoYes Odwazanie;
        public WyzwalanieEtykiet WyzwalanieEtykietyZ;
        public WyzwalanieEtykiet WyzwalanieEtykietyZZ;
        public int[] LiczbaEtykiet;
        public ETrybTary TrybTary;

        /// <summary>
        /// The olej argument is unused. Both sub-objects start with Prog 100, and all three counts
        /// start at 1.
        /// </summary>
        public EwidencjaConfig(int olej)
        {
            TrybZapisu = ETrybZapisu.ReczneKazdyStabilny;
            KontrolaWyniku = ENoYes.No;
            Odwazanie = ENoYes.No;
            WyzwalanieEtykietyZ = new WyzwalanieEtykiet();
            WyzwalanieEtykietyZ.Prog = 100;
            WyzwalanieEtykietyZZ = new WyzwalanieEtykiet();
            WyzwalanieEtykietyZZ.Prog = 100;
            LiczbaEtykiet = new int[3] { 1, 1, 1 };
            TrybTary = ETrybTary.Pojedyncza;
        }

        /// <summary>
        /// Reads 17 bytes: three flag bytes, a byte plus a 4-byte single for each sub-object, three
        /// count bytes and a final byte. Odwazanie comes before KontrolaWyniku in the stream, the
        /// reverse of their declaration order; version is not consulted.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            TrybZapisu = (ETrybZapisu)r.ReadByte();
            Odwazanie = (ENoYes)r.ReadByte();
            KontrolaWyniku = (ENoYes)r.ReadByte();
            WyzwalanieEtykietyZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte();
            WyzwalanieEtykietyZ.Prog = r.ReadSingle();
            WyzwalanieEtykietyZZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte();
            WyzwalanieEtykietyZZ.Prog = r.ReadSingle();
            LiczbaEtykiet[0] = r.ReadByte();
            LiczbaEtykiet[1] = r.ReadByte();
            LiczbaEtykiet[2] = r.ReadByte();
            TrybTary = (ETrybTary)r.ReadByte();
        }
        public void Write(BinaryWriter w)
        {
            w.Write((byte)TrybZapisu);
            w.Write((byte)Odwazanie);
            w.Write((byte)KontrolaWyniku);
            w.Write((byte)WyzwalanieEtykietyZ.Tryb);
            w.Write(WyzwalanieEtykietyZ.Prog);
            w.Write((byte)WyzwalanieEtykietyZZ.Tryb);
            w.Write(WyzwalanieEtykietyZZ.Prog);
            // Each count is stored in one byte, and the (byte) cast keeps only the low 8 bits, so
            // for example 300 is written as 44 and read back as 44.
            w.Write((byte)LiczbaEtykiet[0]);
            w.Write((byte)LiczbaEtykiet[1]);
            w.Write((byte)LiczbaEtykiet[2]);
            w.Write((byte)TrybTary);
        }
    }
}
