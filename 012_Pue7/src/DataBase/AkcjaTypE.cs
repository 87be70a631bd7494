using System;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Editor for recipe action types; the text order must match the AkcjaTyp numeric values, since
    /// Convert casts directly.
    /// </summary>
    public class AkcjaTypE : EnumEdit<AkcjaTyp>
    {
        public static AkcjaTypE I = new AkcjaTypE();

        public AkcjaTypE()
            : base(Etxt.enumWyjscia,
        Etxt.enumOpoznienie,
        Etxt.enumActionZeroing,
        Etxt.enumActionTarring,
        Etxt.enumActionSetTare,
        Etxt.enumPytajOTare,
        Etxt.enumActionSetMinMax,
        Etxt.enumWarunekWejsc,
        Etxt.enumInformacja,
        Etxt.enumWyborRekordu,
        Etxt.enumDodajZmienna,
        Etxt.enumEdytujTowar,
        Etxt.enumActionEditNrSerii,
        Etxt.enumActionEditNrPartii,
        Etxt.enumUstawRekord,
        Etxt.enumWykonajWazenia,
        Etxt.enumEditUniwVar
        )
        {
        }

        public override AkcjaTyp Convert(uint value)
        {
            return (AkcjaTyp)value;
        }

        public override uint Convert(AkcjaTyp value)
        {
            return (uint)value;
        }
    }
}
