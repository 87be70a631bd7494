/*
 * Keeps five slots, each an ENoYes flag with a DateTime, created in the constructor so Read can
 * fill them in place. Each slot is stored as one byte for the flag followed by the DateTime ticks
 * as an Int64, so five slots take 45 bytes. Read and Write hard-code five, matching the array
 * size. DateTime.Kind is not stored, so times read back have Kind Unspecified.
 */
using System;
using System.IO;

namespace Rendatro.Devices.Database.Parameters
{
    public class TimeAutoInternalCalibrationConfig
    {
        #region Class
		
		#region ClassData
		public class TimeActivation
		{
            public ENoYes Active = ENoYes.No;
            public DateTime Time;
		}
		#endregion
		
		#endregion
		
        #region Public fields

		
		public TimeAutoInternalCalibrationConfig.TimeActivation[] AutoTimeCal;
		
		#endregion
        
        #region Public methods

		
        public TimeAutoInternalCalibrationConfig(int olej)
        {
            AutoTimeCal = new TimeActivation[5];
            for(int i = 0; i < AutoTimeCal.Length; i++)
            {
                AutoTimeCal[i] = new TimeActivation();
            }
        }

        public void Read(BinaryReader r, int version)
        {
            for (int i = 0; i < 5; i++)
            {
                AutoTimeCal[i].Active = (ENoYes)r.ReadByte();
                AutoTimeCal[i].Time = new DateTime(r.ReadInt64());
            }
        }

        public void Write(BinaryWriter w)
        {
            for (int i = 0; i < 5; i++)
            {
                w.Write((byte)AutoTimeCal[i].Active);
                w.Write(AutoTimeCal[i].Time.Ticks);
            }
        }
		#endregion
    }
}
