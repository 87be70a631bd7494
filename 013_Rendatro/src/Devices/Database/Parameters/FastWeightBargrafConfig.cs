/*
 * Holds the stability-signalling and colour settings for a fast-weight bargraph; it has fields and
 * defaults only, with no binary Read or Write.
 */
using DevicesConsts = Rendatro.Devices.Database.Parameters;
using System;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class FastWeightBargrafConfig
    {
        public EBargrafSygnalizacja WaitForStableOK;
        public EBargrafSygnalizacja WaitForStableMinMax;
        //Kolor pol lewego
        public EColors brushMin;
        //Kolor pol prawego
        public EColors brushMax;
        //Kolor wskazania paska bargrafu
        public EColors BackGround;
        //Kolor sygnalizacji OK
        public EColors brushOK;
        //Kolor kreski bargrafu
        public EColors pen;
        //Flaga sygnalizacji dodatniej
        public ENoYes bajer;


        /// <summary>
        /// The defaults match those of DiodesBargrafConfig member for member: both waits start at
        /// niestabilny, the five colours get fixed EColors values and bajer starts at Yes.
        /// </summary>
        public FastWeightBargrafConfig(int olej)
        {
            WaitForStableOK = EBargrafSygnalizacja.niestabilny;
            WaitForStableMinMax = EBargrafSygnalizacja.niestabilny;

            brushMin = DevicesConsts.EColors.Color_ECE929;
            brushMax = DevicesConsts.EColors.Color_E42020;
            brushOK = DevicesConsts.EColors.Color_2CF043;
            BackGround = DevicesConsts.EColors.Color_000000;
            pen = DevicesConsts.EColors.Color_FFFFFF;
            bajer = ENoYes.Yes;
        }
    }
}
