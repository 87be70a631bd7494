/*
 * Holds a Min and Max pair that the catalog edits, the writer stores as two doubles and Equals
 * compares. Execute only copies them into G.Wazenie, so they take effect for whatever reads
 * G.Wazenie afterwards.
 */
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that sets the Min and Max thresholds of the weighings that follow
    /// (stored with each weighing).
    /// </summary>
    internal class AkcjaUstawMinMax : Akcja
    {
        private double min;
        private double max;

        public AkcjaUstawMinMax(Traceability traceability)
            : base(AkcjaTyp.UstawMinMax, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            AkcjaUstawMinMax a = akcja as AkcjaUstawMinMax;
            return a != null && min == a.min && max == a.max;
        }

        public override string GetValue(int index)
        {
            // Up to twelve decimals, with trailing zeros dropped: min 0.5 and max 2 give "0.5 /
            // 2".
            return min.ToString("0.############") + " / " + max.ToString("0.############");
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.enumWarunekMasy;
        }

        public override string ShortName { get { return "MM"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The order, min then max, must match the order InitializeFromBinaryReader reads them
            // in.
            writer.Write(min);
            writer.Write(max);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            min = reader.ReadDouble();
            max = reader.ReadDouble();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            // A catalog titled Min holds both records. The lambdas edit the fields by ref, so a
            // confirmed change goes straight into this step.
            StdCatalog catalog = new StdCatalog(Etxt.uniwMin);
            catalog.Add(new RecordDouble(Etxt.uniwMin, (d, w) => Record<double>.Edit(d, w, ref min), permission));
            catalog.Add(new RecordDouble(Etxt.uniwMax, (d, w) => Record<double>.Edit(d, w, ref max), permission));
            return catalog;
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // Plain assignments: nothing is checked or sent to the device here.
            G.Wazenie.Min = min;
            G.Wazenie.Max = max;
        }
    }
}
