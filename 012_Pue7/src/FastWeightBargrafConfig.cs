/*
 * Holds colour and signalling settings for the fast-weighing bar graph, with the same fields and
 * defaults as the diode bar graph settings.
 */
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace Pue7
{
    public struct FastWeightBargrafConfig
    {
        public EBargrafSygnalizacja WaitForStableOK;
        public EBargrafSygnalizacja WaitForStableMinMax;
        public EColors brushMin;  // ECE929;
        public EColors brushMax;  //    E42020;
        public EColors BackGround;  //    000000;
        public EColors brushOK;  //    2CF043;
        public EColors pen;  //    FFFFFF;
        public ENoYes bajer;
        /// <summary>
        /// Sets both signalling modes to niestabilny, the five colours to their named defaults and
        /// bajer to Yes.
        /// </summary>
        public FastWeightBargrafConfig(int olej)
        {
            WaitForStableOK = EBargrafSygnalizacja.niestabilny;
            WaitForStableMinMax = EBargrafSygnalizacja.niestabilny;
            brushMin = EColors.Color_ECE929; 
            brushMax = EColors.Color_E42020;  
            brushOK = EColors.Color_2CF043; 
            BackGround = EColors.Color_000000; 
            pen = EColors.Color_FFFFFF; 
            bajer = ENoYes.Yes;
        }
    }
}
