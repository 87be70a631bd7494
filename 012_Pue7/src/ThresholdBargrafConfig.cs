/*
 * Holds the colours for a threshold bar graph: Prog and Value brushes for TMin and TMax, the
 * background, a correct-value colour, and Prog and Value brushes for each of five bands (2Min,
 * Min, Ok, Max, 2Max). The struct has only the constructor and carries no serialisation of its
 * own.
 */
using System.Windows.Forms;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using Pue7.DataBase;

namespace Pue7
{
    public struct ThresholdBargrafConfig
    {
        public EColors brushProgTMin; 
        public EColors brushProgTMax;  
        public EColors brushValueTMin; 
        public EColors brushValueTMax;
        public EColors brushBackGround;
        public EColors brushValueCorrect;
        public EColors brushProg2Min;
        public EColors brushProgMin;
        public EColors brushProgOk;
        public EColors brushProgMax;
        public EColors brushProg2Max;
        public EColors brushValue2Min;
        public EColors brushValueMin;
        public EColors brushValueOk;
        public EColors brushValue2Max;
        public EColors brushValueMax;
        

        /// <summary>
        /// The default Prog colours differ from band to band, while all five band Value brushes
        /// start as the same Color_000000 and the background starts as Color_FFFFFF.
        /// </summary>
        public ThresholdBargrafConfig(int olej)
        {
            
            brushProgTMin = EColors.Color_ECE929;
            brushProgTMax = EColors.Color_EC691D;
            brushValueTMin = EColors.Color_ECE929;
            brushValueTMax = EColors.Color_E42020;
            brushBackGround = EColors.Color_FFFFFF;
            brushValueCorrect = EColors.Color_2CF043;
            brushProg2Min = EColors.Color_E42020;
            brushProgMin = EColors.Color_208F2D;
            brushProgOk = EColors.Color_2CF043;
            brushProgMax = EColors.Color_ECE929;
            brushProg2Max = EColors.Color_E42020;
            brushValue2Min = EColors.Color_000000;
            brushValueMin = EColors.Color_000000;
            brushValueOk = EColors.Color_000000;
            brushValue2Max = EColors.Color_000000;
            brushValueMax = EColors.Color_000000;
        }
    }
}
