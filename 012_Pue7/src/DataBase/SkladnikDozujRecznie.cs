/*
 * Runs a manual dosing step as part of a dosing program on a worker thread. The step first waits
 * for a stable reading and takes it as the starting mass. It then shows the running difference
 * against the scaled target until the print key has been pressed and the reading is stable again.
 * The difference is recorded as the component's net mass, with the starting mass as its gross
 * base. Setting state.Abort at any point ends the step without adding a component.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Recipe step where the operator doses a product by hand up to the target mass (or takes it
    /// off, when weighing out) and confirms with the print key; the mass dosed, measured from the
    /// stable mass at the start, is recorded as the component's weighing.
    /// </summary>
    class SkladnikDozujRecznie : Skladnik
    {
        /// <summary>
        /// The target in the platform's calibration unit, before the run's multiplier is applied.
        /// </summary>
        private double threshold;
        private uint idTowaru;
        private ENoYes odwazanie;

        public SkladnikDozujRecznie(DozownikPlatformy platforma) : base(SkladnikTyp.DozujRecznie, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            SkladnikDozujRecznie s = skl as SkladnikDozujRecznie;
            return s != null && threshold == s.threshold && idTowaru == s.idTowaru && odwazanie == s.odwazanie;
        }

        public override string GetValue(int index)
        {
            TowarRecord tow = G.dbTowary.FindRecordByID(idTowaru);
            // For weighing out, the target is shown negative. For example, 2.5 shows as "-2.5
            // [name]", or "---" in place of the name if the product is not found.
            double th = odwazanie == ENoYes.Yes ? -threshold : threshold;
            return string.Format("{0} [{1}]", th.ToString("0.############"), tow != null ? tow.name : "---");
        }

        public override Image GetImage(int index)
        {
            return Pue7Util.GetImage(Etxt.enumDozujRecznie);
        }

        public override string ShortName { get { return "DR"; } }

        /// <summary>
        /// The field order must match InitializeFromBinaryReader. readedVersion is not used when
        /// reading.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(threshold);
            writer.Write(idTowaru);
            writer.Write((byte)odwazanie);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            threshold = reader.ReadDouble();
            idTowaru = reader.ReadUInt32();
            odwazanie = (ENoYes)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            StdCatalog cat = new StdCatalog(Etxt.enumDozujRecznie);
            string jm = UnitManager.GetUnitAsString(Pue7Device.Instance[platformIndex].CalibrUnit);
            cat.Add(new RecordDouble(Etxt.enumMasa, (d, w) => Record<double>.Edit(d, w, ref threshold), permission, 0, null, cat.nameString, jm));
            cat.Add(new RecordForeignKey<TowarRecord>(Etxt.enumTowar, G.dbTowary, (d, w) => RecordForeignKey<TowarRecord>.Edit(d, w, ref idTowaru), permission));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramOdwazanie, cat.nameString, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref odwazanie), permission));
            return cat;
        }

        public override void Execute(DozownikPlatformyState state)
        {
            // Example: a threshold of 2 with a multiplier of 3 gives a target of 6. The target is
            // only shown and recorded; it does not end the loop.
            double target = threshold * state.DozownikState.Multiply;
            TowarRecord tow = G.dbTowary.FindRecordByID(idTowaru);
            string nazwaTowaru = tow != null ? tow.name : "---";

            state.UpdateTextSkladnik(Txt.Get(Etxt.uniwOczekiwanieNaStabilny));
            double masaWyjsciowa;
            // Polls every 500 ms until the reading is stable and keeps its gross calibrated mass
            // as the reference.
            while (true)
            {
                if (state.Abort) return;
                Meas m = state.module.GetMeas();
                if (m.IsStab)
                {
                    masaWyjsciowa = m.Mass.BruttoCal;
                    break;
                }
                Thread.Sleep(500);
            }

            bool potwierdzono = false;
            // The handler only sets a flag. A press made while the reading is unstable stays
            // latched until the next stable sample.
            state.PrintPressed = delegate { potwierdzono = true; };
            while (true)
            {
                if (state.Abort) return;
                Meas m = state.module.GetMeas();
                // Example: starting at 10.0 and now reading 7.5 gives -2.5. When weighing out, the
                // sign is flipped to 2.5, so progress counts upward in both modes.
                double dozowano = m.Mass.BruttoCal - masaWyjsciowa;
                if (odwazanie == ENoYes.Yes) dozowano = -dozowano;
                state.UpdateTextSkladnik(string.Format(" {0} / {1} {2} [{3}]",
                    dozowano.ToString("F" + m.Mass.NetCal.Precision), target.ToString("F" + m.Mass.NetCal.Precision),
                    UnitManager.GetUnitAsString(m.Mass.NetCal.Unit), nazwaTowaru));
                if (potwierdzono && m.IsStab)
                {
                    // The net value takes the unit and precision of the current sample. The gross
                    // value is built from the starting mass and that net value.
                    Net netto = new Net(dozowano, m.Mass.NetCal.Unit, m.Mass.NetCal.Precision);
                    Gross brutto = new Gross(masaWyjsciowa, netto, netto);
                    state.DozownikState.AddSkladnik(new MasaSkladnika(ref brutto, target, idTowaru, (byte)state.Index));
                    return;
                }
                Thread.Sleep(100);
            }
        }
    }
}
