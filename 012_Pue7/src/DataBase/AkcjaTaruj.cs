/*
 * Tares the module as a traceability step; having no settings, it writes and reads nothing, gives
 * no record list and equals any other AkcjaTaruj.
 */
using System.Drawing;
using System.IO;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step with no settings that repeats taring until the module confirms it or
    /// the procedure is aborted.
    /// </summary>
    internal class AkcjaTaruj : Akcja
    {
        public AkcjaTaruj(Traceability traceability)
            : base(AkcjaTyp.ActionTarring, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            return akcja is AkcjaTaruj;
        }

        public override Image GetImage(int index)
        {
            return Resources.ActionTarring;
        }

        public override string ShortName { get { return "T"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer) { }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) { }
        public override StdCatalog PerformRecordList(EPermission permission) { return null; }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // Any status other than EZerTarStatus.OK counts as a failure, and TarringAndCheck is
            // called again at once with no pause; only OK or an abort ends the step.
            while (!state.Abort)
            {
                if (state.module.TarringAndCheck() == EZerTarStatus.OK)
                    break;
            }
        }
    }
}
