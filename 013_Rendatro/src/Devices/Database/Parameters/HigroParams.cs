/*
 * Holds humidity limits defaulting to 0 and 85 with a delta of 20, and is marked Serializable for
 * runtime serialization.
 */
using System;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class HigroParams
    {
        #region Public fields
        public int HumidityMin;
        public int HumidityMax;
        public int HumidityDelta;
        #endregion
        #region Public methods
        public HigroParams(int olej)
        {
            HumidityMin = 0;
            HumidityMax = 85;
            HumidityDelta = 20;
        }
		#endregion
    }
}
