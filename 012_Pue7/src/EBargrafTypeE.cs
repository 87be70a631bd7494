/*
 * Converts EBargrafType to and from uint through a byte, and gives the EnumEdit base five text
 * entries.
 */
using System;

namespace Pue7
{
    public class EBargrafTypeE : EnumEdit<EBargrafType>
    {
        public EBargrafTypeE()
            : base(new Etxt[] { Etxt.enumNone,Etxt.enumFastWeight,Etxt.enumDiodes,Etxt.enumProgressBar,Etxt.enumProgresBarMagnifier})
        {
        }
        public override EBargrafType Convert(uint value)
        {
            // The byte cast keeps only the low 8 bits, so 258 becomes 2.
            return (EBargrafType)(byte)value;
        }
        public override uint Convert(EBargrafType value)
        {
            return (byte)value;
        }

        public static EBargrafTypeE I = new EBargrafTypeE();
    }//EBargrafTypeE
}
