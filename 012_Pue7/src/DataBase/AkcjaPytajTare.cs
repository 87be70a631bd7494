/*
 * Asks the operator for a tare value in a dialog on the UI thread, then sends it to the module
 * until it is accepted. The step keeps no settings, so serialisation writes and reads nothing and
 * any two instances are equal.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that asks the operator for the tare and sets it on the module;
    /// cancelling aborts the procedure.
    /// </summary>
    internal class AkcjaPytajTare : Akcja
    {
        public AkcjaPytajTare(Traceability traceability)
            : base(AkcjaTyp.ActionPytajOTare, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            return akcja is AkcjaPytajTare;
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.ActionSetTare;
        }

        public override string ShortName { get { return "PT"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer) { }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) { }
        public override StdCatalog PerformRecordList(EPermission permission) { return null; }

        private delegate DialogResult InvokeDelegate();

        public override void Execute(WorkMode.TraceabilityState state)
        {
            FormBase form = FormBase.Instance;
            // The dialog goes through Invoke, so the step acts only when run off the UI thread;
            // called on the UI thread, it does nothing.
            if (!form.InvokeRequired)
                return;
            // Starts at 0 on each run; the value entered is not kept in the step.
            double tara = 0;
            DialogResult result = (DialogResult)form.Invoke((InvokeDelegate)(() => FormEdit.EditDouble(Etxt.uniwTara, ref tara)));
            if (result != DialogResult.OK)
            {
                state.Abort = true;
                return;
            }
            // Repeats SetTare with no pause until it returns true or the procedure is aborted.
            while (!state.Abort)
            {
                if (state.module.SetTare(tara))
                    return;
            }
        }
    }
}
