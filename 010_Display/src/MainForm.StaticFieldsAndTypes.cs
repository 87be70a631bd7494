/*
 * Holds state shared by every MainForm instance as static fields: version strings, the production
 * flag, default PUE7 parameter sets, one slot per device controller, a lock object and key/IV byte
 * buffers. PipeInitialized is set by calling PipeInitialization during static field
 * initialization, so that call runs before the class is first used. Also declares the
 * production-change and restart delegates, a numeric version comparer and a native POINT struct.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using Display.Controler;
using Display.GARLEVIA.Controler;
using Display.GALNOTIA.Controler;
using Display.PUEHY;
using Display.R_Scale.Controler;
using Display.Static;
using Display.WLC.Controler;
using DevicesControls;
using PoloczenieLibrary;
using Rendatro.Devices.Database.Parameters;
using taldaNia;
using Rendatro.Pue7;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.Serialization;
using NLog;
using NLog.Targets;
using MiroVex;
using Rendatro.Communication;
using Rendatro.Streaming;



namespace Display
{
	public partial class MainForm : DevExpress.XtraEditors.XtraForm
	{

		#region Public Properties

		public delegate void OnProductionChanged(bool value);

		public delegate void OnRestart(MainForm window, InitialSettings setting, EWindow windowType);

		#endregion Public Properties

		#region Private Fields

		public static string ProgramVersion = string.Empty;

		public static string Version = string.Empty;

		private static bool _production = false;

		private static Parameters _defaultPUE7 = null;

		private static Parameters _defaultPUE71 = null;

		private static bool PipeInitialized = PipeInitialization();

		private static byte[] Key = new byte[32];

		private static byte[] IV = new byte[16];

		private static R_Device _rDevice = null;

		private static WLC_Device _wlcDevice = null;

		private static GARLEVIA_Device _hy4Device = null;

		private static GALNOTIA_Device _GalnotiaDevice = null;

		public static PUEHY_Device _PuehyDevice = null;

		#endregion Private Fields

		#region Methods

		private class CompareVersions : IComparer<string> {

			#region Public Methods

			/// <summary>
			/// Takes the leading dotted number from each string, with '.', ',' or ';' as
			/// separators, and compares it part by part. A difference in a later part is multiplied
			/// by a larger power of ten. For "1.2.3" vs "1.4" the second parts differ with
			/// multiplier 10, giving (2-4)*10 = -20.
			/// </summary>
			public int Compare(string s1, string s2)
			{
				Regex regexVersion = new Regex(@"(\d+[\.;,])*\d+.*");
				// If either string has no digits, the pair counts as equal.
				if(regexVersion.IsMatch(s1) == false || regexVersion.IsMatch(s2) == false)
					return 0;

				Regex regexInt = new Regex(@"(\d+[\.;,])*\d+");

				try
				{
					var list1 = regexInt.Match(s1).Value.Split(@".,;".ToCharArray()).Select(x => int.Parse(x)).ToList();

					var list2 = regexInt.Match(s2).Value.Split(@".,;".ToCharArray()).Select(x => int.Parse(x)).ToList();

					int mnoznik = 1;
					for(int i = 0; i < list2.Count && i < list1.Count; ++i, mnoznik *= 10)
					{
						if(list2[i] != list1[i])
							return (list1[i] - list2[i]) * mnoznik;
					}

					if(list2.Count == list1.Count)
						return 0; //Return equality.

					// Equal prefix with one list longer: "1.2" vs "1.2.5" leaves the loop with
					// multiplier 100, giving -10*100*5 = -5000.
					if(list2.Count > list1.Count)
						return -10 * mnoznik * list2[list1.Count];  //kolejne cyfry w v2 sa wieksze
					else
						return 10 * mnoznik * list1[list2.Count];   //kolejne cyfry w v1 sa wieksze
				}
				catch
				{
					// A part too large for int makes Parse throw, so the pair counts as equal.
					return 0;
				}
			}
			#endregion Public Methods
		}


		public static object MonitorHY = new object();

		#region Public Structs

		/// <summary>
		/// Sequential layout keeps X before Y in memory for native calls, and the struct converts
		/// implicitly to System.Drawing.Point.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct POINT
		{
			public int X;

			public int Y;

			public static implicit operator Point(POINT point)
			{
				return new Point(point.X, point.Y);
			}
		}

	    #endregion Public Structs

		#endregion Methods
	}
}
