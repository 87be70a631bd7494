/*
 * Holds one stability setting and five colours for a linear bargraph plus the bajer flag, with
 * defaults only and no serialization of its own.
 */
using DevicesConsts = Rendatro.Devices.Database.Parameters;
using System;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class LinearBargrafConfig
    {
        public EBargrafSygnalizacja WaitForStable;
        //Kolor Min
        public EColors brushMin;
        //Kolor Max
        public EColors brushMax;
        //Kolor tła paska bargrafu
        public EColors brushBackGround;
        //Kolor wskazania paska bargrafu
        public EColors brushValueCorrect;
        //Kolor sygnalizacji OK
        public EColors brushOK;
        //Flaga sygnalizacji dodatniej
        public ENoYes bajer;


        /// <summary>
        /// Unlike the diode and fast-weight bargraphs, the Color_2CF043 member goes to
        /// brushValueCorrect here, while brushOK gets Color_D2FFFF.
        /// </summary>
        public LinearBargrafConfig(int olej)
        {
            WaitForStable = EBargrafSygnalizacja.niestabilny;

            brushMin = DevicesConsts.EColors.Color_ECE929;
            brushMax = DevicesConsts.EColors.Color_E42020;
            brushOK = DevicesConsts.EColors.Color_D2FFFF;
            brushValueCorrect = DevicesConsts.EColors.Color_2CF043;
            brushBackGround = DevicesConsts.EColors.Color_E0FFFF;
            bajer = ENoYes.Yes;
        }
    }
}
