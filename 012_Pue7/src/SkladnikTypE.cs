
using Pue7.MultiDeviceCommunication;

using System;

using Pue7.DataBase;
using System.Windows.Forms;
#if PC
using System.Diagnostics.CodeAnalysis;
#endif

namespace Pue7
{
    public class SkladnikTypE : EnumEdit<SkladnikTyp>
    {
        public SkladnikTypE()
            : base(new Etxt[] { Etxt.enumDozujRecznie,
                            Etxt.enumDozujAuto,
                            Etxt.enumWyjscia,
                            Etxt.enumOpoznienie,
                            Etxt.enumActionZeroing,
                            Etxt.enumActionTarring,
                            Etxt.enumActionSetTare,
                            Etxt.enumWarunekMasy,
                            Etxt.enumWarunekWejsc,
                            Etxt.enumPodajMase,
                            Etxt.enumPodajLiczbePorcji,
                            Etxt.enumUstawFlagi,
                            Etxt.enumWarunekFlag,
                            Etxt.enumDozujAutoGrawitacyjnie
                            })
        { }

        public override SkladnikTyp Convert(uint value)
        {
            return (SkladnikTyp)(byte)value;
        }

        public override uint Convert(SkladnikTyp value)
        {
            return (byte)value;
        }

        public static SkladnikTypE I = new SkladnikTypE();
    }
}
