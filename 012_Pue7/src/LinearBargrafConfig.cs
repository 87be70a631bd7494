/*
 * Holds colour and signalling settings for the linear bar graph: one signalling mode, the
 * background, min, max, OK and correct-value colours, and the bajer switch.
 */
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace Pue7
{
    public struct LinearBargrafConfig
    {
        public EBargrafSygnalizacja WaitForStable;
        public EColors brushMin;  // ECE929;
        public EColors brushMax;  //    E42020;
        public EColors brushBackGround;  //    E0FFFF;
        public EColors brushValueCorrect;  //    2CF043;
        public EColors brushOK;
        public ENoYes bajer;

        /// <summary>
        /// Fills every field with its default; WaitForStable starts as niestabilny and bajer as
        /// Yes.
        /// </summary>
        public LinearBargrafConfig(int olej)
        {
            WaitForStable = EBargrafSygnalizacja.niestabilny;
            brushMin = EColors.Color_ECE929; 
            brushMax = EColors.Color_E42020;  
            brushOK = EColors.Color_D2FFFF;
            brushValueCorrect = EColors.Color_2CF043;  
            brushBackGround = EColors.Color_E0FFFF;
            bajer = ENoYes.Yes;
        }
    }
}
