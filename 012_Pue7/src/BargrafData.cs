/*
 * Holds one reading as a plain mutable struct of doubles and flags, with a static helper that
 * produces a cleared instance.
 */
namespace Pue7
{
    public struct BargrafData
    {
        #region Public Methods and Operators

        /// <summary>
        /// Fields not set here keep their defaults of zero or false; value becomes NaN, which
        /// compares unequal to every number, and belowLO starts true.
        /// </summary>
        public static void Clear(out BargrafData data)
        {
            data = new BargrafData { value = double.NaN, belowLO = true };
        }

        #endregion

        #region Fields

        public double value;
        public double min;
        public double max;
        public double zero;
        public double range;
        public bool belowLO;
        public bool stab;
        public double Prog2Min;
        public double ProgMin;
        public double ProgOk;
        public double ProgMax;
        public double Prog2Max;
        public bool OnlyMin;
        public double T2Minus;
        public double T2Plus;
        public double target;

        #endregion
    }
}
