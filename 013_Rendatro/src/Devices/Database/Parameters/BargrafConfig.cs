/*
 * Holds the display settings of four bar-graph variants and moves them to and from a binary stream
 * as a flat run of single bytes, one per enum value. The constructor builds the four sub-objects,
 * and Read then overwrites their fields in place, so an instance must be constructed before Read
 * is called. The stream carries no field tags or lengths, so Read and Write must visit the fields
 * in exactly the same order; a field added to one method but not the other shifts every later
 * byte.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class BargrafConfig
    {
        public LinearBargrafConfig LinearBargraf;
        public DiodesBargrafConfig DiodesBargraf;
        public FastWeightBargrafConfig FastWeightBargraf;
        public ThresholdBargrafConfig ThresholdBargraf;
        /// <summary>
        /// Each sub-object is created with the argument 0. Read and Write dereference all four
        /// fields directly, so setting any of them to null makes both methods throw
        /// NullReferenceException.
        /// </summary>
        public BargrafConfig()
        {
            LinearBargraf = new LinearBargrafConfig(0);
            DiodesBargraf = new DiodesBargrafConfig(0);
            FastWeightBargraf = new FastWeightBargrafConfig(0);
            ThresholdBargraf = new ThresholdBargrafConfig(0);
        }
        /// <summary>
        /// Consumes exactly 39 bytes: 6 for LinearBargraf, 7 for DiodesBargraf, 8 for
        /// FastWeightBargraf, 2 more bajer flags, then 16 for ThresholdBargraf. The version
        /// argument is not consulted, so every stream is read with this one layout. A stream that
        /// ends early makes ReadByte throw EndOfStreamException after the fields read so far have
        /// already been overwritten.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            LinearBargraf.brushBackGround = (EColors)r.ReadByte();
            LinearBargraf.brushMin = (EColors)r.ReadByte();
            LinearBargraf.brushMax = (EColors)r.ReadByte();
            LinearBargraf.brushValueCorrect = (EColors)r.ReadByte();
            LinearBargraf.brushOK = (EColors)r.ReadByte();
            LinearBargraf.WaitForStable = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.BackGround = (EColors)r.ReadByte();
            DiodesBargraf.brushMin = (EColors)r.ReadByte();
            DiodesBargraf.brushMax = (EColors)r.ReadByte();
            DiodesBargraf.brushOK = (EColors)r.ReadByte();
            DiodesBargraf.WaitForStableOK = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.WaitForStableMinMax = (EBargrafSygnalizacja)r.ReadByte();
            DiodesBargraf.pen = (EColors)r.ReadByte();
            FastWeightBargraf.BackGround = (EColors)r.ReadByte();
            FastWeightBargraf.brushMin = (EColors)r.ReadByte();
            FastWeightBargraf.brushMax = (EColors)r.ReadByte();
            FastWeightBargraf.brushOK = (EColors)r.ReadByte();
            FastWeightBargraf.WaitForStableOK = (EBargrafSygnalizacja)r.ReadByte();
            FastWeightBargraf.WaitForStableMinMax = (EBargrafSygnalizacja)r.ReadByte();
            FastWeightBargraf.pen = (EColors)r.ReadByte();
            // The three bajer flags sit together after the FastWeightBargraf block, in the order
            // FastWeight, Diodes, Linear, rather than inside their own groups; Write uses the same
            // order.
            FastWeightBargraf.bajer = (ENoYes)r.ReadByte();
            DiodesBargraf.bajer = (ENoYes)r.ReadByte();
            // The remaining 16 bytes belong to ThresholdBargraf: four T-suffixed brushes, then its
            // background and correct-value brushes, then five Prog brushes and five Value brushes.
            LinearBargraf.bajer = (ENoYes)r.ReadByte();ThresholdBargraf.brushProgTMin = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgTMax = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueTMin = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueTMax = (EColors)r.ReadByte();
            ThresholdBargraf.brushBackGround = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueCorrect = (EColors)r.ReadByte();
            ThresholdBargraf.brushProg2Min = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgMin = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgOk = (EColors)r.ReadByte();
            ThresholdBargraf.brushProgMax = (EColors)r.ReadByte();
            ThresholdBargraf.brushProg2Max = (EColors)r.ReadByte();
            ThresholdBargraf.brushValue2Min = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueMin = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueOk = (EColors)r.ReadByte();
            // Value2Max comes before ValueMax here, while in the Prog group Prog2Max follows
            // ProgMax. Write keeps the same order, so changing either method alone would swap the
            // two colours on reload.
            ThresholdBargraf.brushValue2Max = (EColors)r.ReadByte();
            ThresholdBargraf.brushValueMax = (EColors)r.ReadByte();
        }
        /// <summary>
        /// Writes the same 39 bytes in Read's order, casting each enum to Byte, so an underlying
        /// value outside 0 to 255 would not survive a round trip.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((Byte)LinearBargraf.brushBackGround);
            w.Write((Byte)LinearBargraf.brushMin);
            w.Write((Byte)LinearBargraf.brushMax);
            w.Write((Byte)LinearBargraf.brushValueCorrect);
            w.Write((Byte)LinearBargraf.brushOK);
            w.Write((Byte)LinearBargraf.WaitForStable);
            w.Write((Byte)DiodesBargraf.BackGround);
            w.Write((Byte)DiodesBargraf.brushMin);
            w.Write((Byte)DiodesBargraf.brushMax);
            w.Write((Byte)DiodesBargraf.brushOK);
            w.Write((Byte)DiodesBargraf.WaitForStableOK);
            w.Write((Byte)DiodesBargraf.WaitForStableMinMax);
            w.Write((Byte)DiodesBargraf.pen);
            w.Write((Byte)FastWeightBargraf.BackGround);
            w.Write((Byte)FastWeightBargraf.brushMin);
            w.Write((Byte)FastWeightBargraf.brushMax);
            w.Write((Byte)FastWeightBargraf.brushOK);
            w.Write((Byte)FastWeightBargraf.WaitForStableOK);
            w.Write((Byte)FastWeightBargraf.WaitForStableMinMax);
            w.Write((Byte)FastWeightBargraf.pen);
            w.Write((Byte)FastWeightBargraf.bajer);
            w.Write((Byte)DiodesBargraf.bajer);
            w.Write((Byte)LinearBargraf.bajer);w.Write((Byte)ThresholdBargraf.brushProgTMin);
            w.Write((Byte)ThresholdBargraf.brushProgTMax);
            w.Write((Byte)ThresholdBargraf.brushValueTMin);
            w.Write((Byte)ThresholdBargraf.brushValueTMax);
            w.Write((Byte)ThresholdBargraf.brushBackGround);
            w.Write((Byte)ThresholdBargraf.brushValueCorrect);
            w.Write((Byte)ThresholdBargraf.brushProg2Min);
            w.Write((Byte)ThresholdBargraf.brushProgMin);
            w.Write((Byte)ThresholdBargraf.brushProgOk);
            w.Write((Byte)ThresholdBargraf.brushProgMax);
            w.Write((Byte)ThresholdBargraf.brushProg2Max);
            w.Write((Byte)ThresholdBargraf.brushValue2Min);
            w.Write((Byte)ThresholdBargraf.brushValueMin);
            w.Write((Byte)ThresholdBargraf.brushValueOk);
            w.Write((Byte)ThresholdBargraf.brushValue2Max);
            w.Write((Byte)ThresholdBargraf.brushValueMax);
        }
    }
}
