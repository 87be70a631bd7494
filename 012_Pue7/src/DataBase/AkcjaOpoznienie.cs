/*
 * Waits out czas milliseconds on the traceability worker thread, sleeping at most 100 ms at a time
 * so an abort set on the state is noticed quickly. The delay is the step's one setting: it is
 * written and read as one Int32, edited through a catalog with one integer record, and compared in
 * Equals.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that waits the set time (in milliseconds) before the next step, showing
    /// the seconds left; an abort ends the wait.
    /// </summary>
    internal class AkcjaOpoznienie : Akcja
    {
        /// <summary>
        /// Delay in milliseconds. Zero or a negative value makes Execute skip the loop body and
        /// only clear the text.
        /// </summary>
        private int czas;

        public AkcjaOpoznienie(Traceability traceability)
            : base(AkcjaTyp.Opoznienie, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            AkcjaOpoznienie a = akcja as AkcjaOpoznienie;
            return a != null && czas == a.czas;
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

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumOpoznienie);
            catalog.Add(new RecordInt(Etxt.enumOpoznienie, (d, w) => Record<int>.Edit(d, w, ref czas), permission, 0, null));
            return catalog;
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // End time on the tick counter; the loop then works only with the difference left to
            // it.
            int koniec = Environment.TickCount + czas;
            while (!state.Abort)
            {
                int pozostalo = koniec - Environment.TickCount;
                if (pozostalo <= 0)
                    break;
                // Rounds up to whole seconds: 1500 ms left shows "2 s", and 1 ms left shows "1 s".
                state.UpdateTextSkladnik(((pozostalo + 999) / 1000) + " s");
                Thread.Sleep(Math.Min(pozostalo, 100));
            }
            // Clears the countdown however the wait ended, elapsed or aborted.
            state.UpdateTextSkladnik("");
        }
    }
}
