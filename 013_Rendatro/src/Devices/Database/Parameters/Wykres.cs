/*
 * Holds the colour and yes/no settings of a chart and carries them as 14 single bytes. Unlike the
 * other configuration classes alongside it, it has no [Serializable] attribute. The stream starts
 * with brushPomiar and puts brushBackGround last among the colours, an order that differs from the
 * field declarations, so Read and Write must be edited together.
 */
using System.Windows.Forms;
using System.IO;
using BelreRo;
namespace Rendatro.Devices.Database.Parameters
{
    public class Wykres
    {
        public EColors brushMin;
        public EColors brushMax;
        public EColors brushMin2;
        public EColors brushMax2;
        public EColors brushBackGround;
        public EColors brushRamka;
        public EColors brushPomiar;
        public EColors brushSrednia;
        public ENoYes size0;
        public ENoYes size1;
        public ENoYes size2;
        public ENoYes size3;
        public ENoYes size4;
        public ENoYes WykresAktywny;
        /// <summary>
        /// The olej argument is unused. The constructor picks a fixed EColors entry for each brush,
        /// sets size0, size1 and size3 to Yes and size2 and size4 to No, and leaves WykresAktywny
        /// as No.
        /// </summary>
        public Wykres(int olej)
        {
            brushMin = EColors.Color_ECE929;
            brushMax = EColors.Color_E42020;
            brushMin2 = EColors.Color_EC691D;
            brushMax2 = EColors.Color_872F8D;
            brushPomiar = EColors.Color_2CF043;
            brushBackGround = EColors.Color_FFE6F0;
            brushSrednia = EColors.Color_1C3BC4;
            brushRamka = EColors.Color_8C8C8C;

            size0 = ENoYes.Yes;
            size1 = ENoYes.Yes;
            size2 = ENoYes.No;
            size3 = ENoYes.Yes;
            size4 = ENoYes.No;
            WykresAktywny = ENoYes.No;
        }
        /// <summary>
        /// Reads eight colour bytes, five size flags and the WykresAktywny flag. version is not
        /// consulted, and casting a byte to an enum does not check that the value is defined, so
        /// any byte is accepted as it is.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            brushPomiar = (EColors)r.ReadByte();
            brushMin = (EColors)r.ReadByte();
            brushMax = (EColors)r.ReadByte();
            brushMin2 = (EColors)r.ReadByte();
            brushMax2 = (EColors)r.ReadByte();
            brushSrednia = (EColors)r.ReadByte();
            brushRamka = (EColors)r.ReadByte();
            brushBackGround = (EColors)r.ReadByte();
            size0 = (ENoYes)r.ReadByte();
            size1 = (ENoYes)r.ReadByte();
            size2 = (ENoYes)r.ReadByte();
            size3 = (ENoYes)r.ReadByte();
            size4 = (ENoYes)r.ReadByte();
            WykresAktywny = (ENoYes)r.ReadByte();            
        }
        /// <summary>
        /// Mirrors Read byte for byte, so the two methods must list the fields in the same order.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write((byte)brushPomiar);
            w.Write((byte)brushMin);
            w.Write((byte)brushMax);
            w.Write((byte)brushMin2);
            w.Write((byte)brushMax2);
            w.Write((byte)brushSrednia);
            w.Write((byte)brushRamka);
            w.Write((byte)brushBackGround);
            w.Write((byte)size0);
            w.Write((byte)size1);
            w.Write((byte)size2);
            w.Write((byte)size3);
            w.Write((byte)size4);
            w.Write((byte)WykresAktywny);
        }
    }
}
