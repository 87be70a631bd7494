/*
 * Serializable pair of a Tryb field of type ETrybWyzwalaniaEtykiet and a float Prog.
 */
using System;

namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class WyzwalanieEtykiet
    {
        #region Public fields

        public ETrybWyzwalaniaEtykiet Tryb;
        public float Prog;
		
		#endregion
    }
}
