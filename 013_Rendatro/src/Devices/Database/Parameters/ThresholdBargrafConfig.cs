/*
 * Holds the colour choices for a threshold bargraph, with threshold colours (the T pair), value
 * colours and a five-step set of threshold and value colours, each defaulted by the constructor
 * and never serialized here.
 */
using System;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class ThresholdBargrafConfig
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
        /// The same defaults apply whatever argument is passed. brushProgTMin and brushValueTMin
        /// share Color_ECE929, brushProg2Min and brushProg2Max share Color_E42020, and all five
        /// brushValue colours in the five-step set start at Color_000000.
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
