/*
 * Keeps a list of five TimeActivation entries, each an Active flag with a time, in the
 * ModuleParameters value store. The constructor builds five inactive entries stamped with the
 * current time. Serialize and Deserialize pass the entries through a binary stream in index order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.IO;
using Display.Model;
using MiroVex;
using MiroVex.Static;

namespace Display.PUEHY
{
	public  class PUEHY_TimeAutoInternalCalibrationConfig : ModuleParameters
	{
		public PUEHY_TimeAutoInternalCalibrationConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
		{
			ReportChanging = false;

            AutoTimeCal = new BindingList<TimeActivation>();
			for(int i=0; i < 5; i++)
                AutoTimeCal.Add(new TimeActivation() { Active = false, Time = DateTime.Now, Modyfied = false });

			ReportChanging = true;
			Modyfied = false;
		}
		
		/// <summary>
		/// Writes 45 bytes: for each of entries 0 to 4, a one-byte flag and then the time as an
		/// 8-byte tick count. The list must hold at least five entries. The DateTime Kind is not
		/// written.
		/// </summary>
		public void Serialize(BinaryWriter w)
		{
			for(int i = 0; i < 5; i++)
			{
			    w.Write(AutoTimeCal[i].Active);
                w.Write(AutoTimeCal[i].Time.Ticks);
			}
		}
		
		/// <summary>
		/// A failed read on one entry sets the result to false, but the loop goes on. Entries that
		/// are not read keep their earlier values. If the tick read fails, Active may already have
		/// been updated. Reporting stays off during the loop, and one AutoTimeCal notification
		/// follows it.
		/// </summary>
		public bool Deserialize(BinaryReader r)
		{
		    bool working = true;
            ReportChanging = false;
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    AutoTimeCal[i].Active = r.ReadBoolean();
                    // The time is rebuilt from ticks alone, so its Kind is Unspecified.
                    // Out-of-range ticks throw and are caught below.
                    AutoTimeCal[i].Time = new DateTime(r.ReadInt64());
                }
                catch
                {
                    working = false;
                }
            }
		    ReportChanging = true;
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_TimeAutoInternalCalibrationConfig>(this, x => x.AutoTimeCal));

			return working;
		}

		public class TimeActivation : KBClass
		{
			public TimeActivation() { }

            public bool Active
            {
                get { return (bool)this[MemberName.GetMemberName<TimeActivation>(this, x => x.Active)].Value; }
                set { this[MemberName.GetMemberName<TimeActivation>(this, x => x.Active)].Value = value; }
            }

            public DateTime Time
            {
                get { return (DateTime)this[MemberName.GetMemberName<TimeActivation>(this, x => x.Time)].Value; }
                set { this[MemberName.GetMemberName<TimeActivation>(this, x => x.Time)].Value = value; }
            }
		}


        public BindingList<TimeActivation> AutoTimeCal
	    {
            get { return (BindingList<TimeActivation>)this[MemberName.GetMemberName<PUEHY_TimeAutoInternalCalibrationConfig>(this, x => x.AutoTimeCal)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_TimeAutoInternalCalibrationConfig>(this, x => x.AutoTimeCal)].Value = value; }
	    }
	}
}
