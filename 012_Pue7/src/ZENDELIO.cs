/*
 * Keeps shared state in static fields and persists it to the device's FRAM: the Progi and
 * ProgiPlatform min/max pairs, two statistics blocks, the mode, the LiczenieSztuk and Odchylki
 * values, the item id, the selected Dozownik and a global counter. The static constructor loads
 * the stored block once, and a timer then saves the whole block every ten seconds. Save and Read
 * share one fixed binary layout: an identifier, a version byte, then the fields in a set order.
 * Any added field must go in the same place in both methods and keep the total within DATA_LENGTH.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public class ZENDELIO
    {
        /// <summary>
        /// Read accepts the block only when its first Int32 equals this value; otherwise every
        /// field keeps its default.
        /// </summary>
        private const Int32 IDENTYFIKATOR = 325592160;
        /// <summary>
        /// Size of the saved block. For version 9, Read consumes exactly 222 bytes: 5 of header, 16
        /// for Progi, 37 per statistics block (74), 1 for Mode, 2+8+8 for the piece and deviation
        /// values, 4+4+4 for the two ids and the counter, 64 for four ProgiPlatform pairs and 32
        /// for the brutto sums.
        /// </summary>
        private const Int32 DATA_LENGTH = 222;
        /// <summary>
        /// Saved as the version byte. Read loads the brutto sums only for versions above 8.
        /// </summary>
        private const Byte VERSION = 9;

        public static MinMax Progi = new MinMax();
        /// <summary>
        /// The elements start as zero MinMax values until Read fills them, and the loops in Save
        /// and Read walk all four.
        /// </summary>
        public static MinMax[] ProgiPlatform = new MinMax[4];
        public static GlobalCount Licznik = new GlobalCount();
        public static Statistics Statistics = new Statistics();
        public static EMode Mode;

        public static LiczenieSztuk LiczenieSztuk = new LiczenieSztuk(0);
        public static Odchylki Odchylki = new Odchylki(0);

        /// <summary>
        /// This is a Windows Forms timer, so Save runs on the thread that pumps UI messages.
        /// </summary>
        static Timer timerSave = new Timer();

        /// <summary>
        /// Runs on first use of ZENDELIO. It loads the stored values before the timer can save, so the
        /// first save never overwrites FRAM with the in-memory defaults.
        /// </summary>
        static ZENDELIO()
        {
            // Static field initializers have already run at this point, so the objects that Read
            // assigns into exist.
            Read();
            timerSave.Interval = 10000;
            timerSave.Tick += (sender, e) => { Save(); };
            timerSave.Enabled = true;
        }

        /// <summary>
        /// Reused across saves. A MemoryStream over this array cannot grow, so writing more than
        /// DATA_LENGTH bytes throws; the catch swallows the exception and that save is skipped.
        /// </summary>
        static byte[] buf = null;
        /// <summary>
        /// Serializes every field into buf in the order Read expects and hands the buffer to
        /// WriteFRAMAsync. An exception before that call ends the save silently and leaves FRAM
        /// unchanged.
        /// </summary>
        private static void Save()
        {
            try
            {
                if (buf == null) buf = new Byte[DATA_LENGTH];
                using (MemoryStream m = new MemoryStream(buf, true))
                {
                    using (BinaryWriter w = new BinaryWriter(m))
                    {
                        w.Write(IDENTYFIKATOR);
                        w.Write((Byte)VERSION);
                        w.Write(Progi.Min);
                        w.Write(Progi.Max);
                        w.Write(Statistics.Z.Count);
                        w.Write(Statistics.Z.SumD);
                        w.Write(Statistics.Z.Min);
                        w.Write(Statistics.Z.Max);
                        w.Write(Statistics.Z.SumOfSquares);
                        w.Write((Byte)Statistics.Z.Unit);
                        w.Write(Statistics.ZZ.Count);
                        w.Write(Statistics.ZZ.SumD);
                        w.Write(Statistics.ZZ.Min);
                        w.Write(Statistics.ZZ.Max);
                        w.Write(Statistics.ZZ.SumOfSquares);
                        w.Write((Byte)Statistics.ZZ.Unit);
                        w.Write((Byte)Mode);
                        w.Write(LiczenieSztuk.licznoscWzorca);
                        w.Write(LiczenieSztuk.MasaSztuki);
                        w.Write(Odchylki.MasaWzorca);
                        w.Write(Statistics.IdTowar);
                        // Stores 0 when no Dozownik is selected. Read passes the stored id to
                        // FindRecordByID in either case.
                        w.Write((UInt32)(G.Dozownik != null ? G.Dozownik.id : 0));
                        w.Write(Licznik.LicznikGlobalny);
                        for (Int32 i=0;i<ProgiPlatform.Length;i++)
                        {
                            w.Write(ProgiPlatform[i].Min);
                            w.Write(ProgiPlatform[i].Max);
                        }
                        w.Write(Statistics.Z.SumDBrutto);
                        w.Write(Statistics.Z.SumOfSquaresBrutto);
                        w.Write(Statistics.ZZ.SumDBrutto);
                        w.Write(Statistics.ZZ.SumOfSquaresBrutto);
                    }
                    // Called after the BinaryWriter has been disposed, by which point every value
                    // is in buf.
                    Pue7Device.Instance.WriteFRAMAsync(buf);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Reads DATA_LENGTH bytes from FRAM offset 0 and loads the fields in Save's order. A null
        /// buffer, a wrong identifier or a version of 0 or 1 loads nothing. An exception partway
        /// through leaves the fields read before it updated and the rest unchanged.
        /// </summary>
        public static void Read()
        {
            try
            {
                Byte[] buf = Pue7Device.Instance.ReadFRAM(0, DATA_LENGTH);
                if (buf != null)
                {
                    using (MemoryStream m = new MemoryStream(buf))
                    {
                        using (BinaryReader r = new BinaryReader(m))
                        {
                            if (r.ReadInt32() == IDENTYFIKATOR)
                            {
                                Byte Ver = r.ReadByte();
                                if (Ver > 1)
                                {
                                    Progi.Min = r.ReadDouble();
                                    Progi.Max = r.ReadDouble();
                                    Statistics.Z.Count = r.ReadInt32();
                                    Statistics.Z.SumD = r.ReadDouble();
                                    Statistics.Z.Min = r.ReadDouble();
                                    Statistics.Z.Max = r.ReadDouble();
                                    Statistics.Z.SumOfSquares = r.ReadDouble();
                                    Statistics.Z.Unit = (Unit)r.ReadByte();
                                    Statistics.ZZ.Count = r.ReadInt32();
                                    Statistics.ZZ.SumD = r.ReadDouble();
                                    Statistics.ZZ.Min = r.ReadDouble();
                                    Statistics.ZZ.Max = r.ReadDouble();
                                    Statistics.ZZ.SumOfSquares = r.ReadDouble();
                                    Statistics.ZZ.Unit = (Unit)r.ReadByte();
                                    Mode = (EMode)r.ReadByte();
                                    LiczenieSztuk.licznoscWzorca = r.ReadUInt16();
                                    LiczenieSztuk.MasaSztuki = r.ReadDouble();
                                    Odchylki.MasaWzorca = r.ReadDouble();
                                    Statistics.InitializeIdTowar(r.ReadUInt32());
                                    G.Dozownik = G.dbDozownik.FindRecordByID(r.ReadUInt32());
                                    Licznik.LicznikGlobalny = r.ReadInt32();
                                    for (Int32 i = 0; i < ProgiPlatform.Length; i++)
                                    {
                                        ProgiPlatform[i].Min = r.ReadDouble();
                                        ProgiPlatform[i].Max = r.ReadDouble();
                                    }
                                    // Blocks saved with versions 2 to 8 end before these sums, so
                                    // for them the brutto fields keep their current values.
                                    if (Ver > 8)
                                    {
                                        Statistics.Z.SumDBrutto = r.ReadDouble();
                                        Statistics.Z.SumOfSquaresBrutto = r.ReadDouble();
                                        Statistics.ZZ.SumDBrutto = r.ReadDouble();
                                        Statistics.ZZ.SumOfSquaresBrutto = r.ReadDouble();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// Holds a pair of doubles. IsZero is true only when both are exactly 0.0, as in a fresh array
    /// element.
    /// </summary>
    public struct MinMax
    {
        public Double Min;
        public Double Max;

        public bool IsZero { get { return Min == 0 && Max == 0; } }
    }

    public struct GlobalCount
    {
        public Int32 LicznikGlobalny;
        /// <summary>
        /// The argument is ignored, and the counter starts at 0, the same as with new
        /// GlobalCount().
        /// </summary>
        public GlobalCount(Int32 olej)
        {
            LicznikGlobalny = 0;
        }
    }

    public struct LiczenieSztuk
    {
        public UInt16 licznoscWzorca;
        public Double MasaSztuki;
        /// <summary>
        /// The argument is ignored. This constructor sets 10 and 100, whereas new LiczenieSztuk()
        /// would leave both at 0; ZENDELIO uses this form for its default.
        /// </summary>
        public LiczenieSztuk(Int32 olej)
        {
            licznoscWzorca = 10;
            MasaSztuki = 100;
        }
    }

    public struct Odchylki
    {
        public Double MasaWzorca;
        /// <summary>
        /// The argument is ignored here too, and MasaWzorca starts at 100 instead of the 0 that new
        /// Odchylki() would give.
        /// </summary>
        public Odchylki(Int32 olej)
        {
            MasaWzorca = 100;
        }
    }
}
