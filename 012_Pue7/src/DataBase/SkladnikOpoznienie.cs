/*
 * Runs a delay step of a dosing program. It counts down the configured milliseconds against
 * Environment.TickCount, shows the remaining whole seconds and checks state.Abort between short
 * sleeps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;

namespace Pue7.DataBase
{
    /// <summary>
    /// Recipe step that waits the set time (in milliseconds), showing the seconds left; an abort
    /// ends the wait.
    /// </summary>
    class SkladnikOpoznienie : Skladnik
    {
        private int czas;

        public SkladnikOpoznienie(DozownikPlatformy platforma) : base(SkladnikTyp.Opoznienie, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            SkladnikOpoznienie s = skl as SkladnikOpoznienie;
            return s != null && czas == s.czas;
        }

        public override string GetValue(int index)
        {
            return czas + " ms";
        }

        public override Image GetImage(int index)
        {
            return Pue7Util.GetImage(Etxt.enumOpoznienie);
        }

        public override string ShortName { get { return "D"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(czas);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            czas = reader.ReadInt32();
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            StdCatalog cat = new StdCatalog(Etxt.enumOpoznienie);
            cat.Add(new RecordInt(Etxt.enumOpoznienie, (d, w) => Record<int>.Edit(d, w, ref czas), permission, 0, null));
            return cat;
        }

        public override void Execute(DozownikPlatformyState state)
        {
            // Environment.TickCount wraps around. Because the end time and the remaining time are
            // computed by wrapping int arithmetic, the difference stays correct across the wrap
            // for delays shorter than about 24.8 days. A delay of zero or less ends at the first
            // check.
            int koniec = Environment.TickCount + czas;
            while (!state.Abort)
            {
                int pozostalo = koniec - Environment.TickCount;
                if (pozostalo <= 0)
                    break;
                // Rounds up to whole seconds. For example, 1500 ms shows "2 s", 1000 ms shows "1
                // s" and 1 ms shows "1 s".
                state.UpdateTextSkladnik(((pozostalo + 999) / 1000) + " s");
                // Sleeps at most 100 ms so that the display and the abort check stay responsive,
                // and never past the end time.
                Thread.Sleep(Math.Min(pozostalo, 100));
            }
        }
    }
}
