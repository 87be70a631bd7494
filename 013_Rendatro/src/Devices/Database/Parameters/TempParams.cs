/*
 * Holds temperature limits defaulting to -15 and 40 with a delta of 5, and is marked Serializable
 * for runtime serialization.
 */
using System;
namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class TempParams
    {
        #region Public fields
        public int TempMin;
        public int TempMax;
        public float TempDelta;
		#endregion

        #region Public methods

        public TempParams(int olej)
        {
            TempMin = -15;
            TempMax = 40;
            TempDelta = 5.0f;
        }

		#endregion
    }
}
