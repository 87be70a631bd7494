using System;

namespace Pue7
{
    public partial class ECzasWyswietlaniaE : EnumEditWithImages<ECzasWyswietlania>
    {
        public static ECzasWyswietlaniaE I = new ECzasWyswietlaniaE();

        /// <summary>
        /// List index is narrowed to a byte, so for example 257 becomes enum value 1.
        /// </summary>
        public override ECzasWyswietlania Convert(uint value)
        {
            return (ECzasWyswietlania)(byte)value;
        }

        public override uint Convert(ECzasWyswietlania value)
        {
            return (Byte)value;
        }
    }
}
