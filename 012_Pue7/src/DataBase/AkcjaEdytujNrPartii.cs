/*
 * Asks the operator for a batch number during a traceability run. The step has no parameters, so
 * saving and loading write and read nothing, and any two instances compare equal. Execute first
 * checks the batch-number permission. It then opens a barcode-capable text editor on the main
 * form's thread and either stores the entered text in the current weighing or aborts the run.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <see cref="AkcjaEdytujNrSerii"/>
    internal class AkcjaEdytujNrPartii : Akcja
    {
        #region Extensions
        public AkcjaEdytujNrPartii(Traceability traceability)
            : base(AkcjaTyp.EdytujNrPartii, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            return akcja is AkcjaEdytujNrPartii;
        }
        public override string GetValue(int index)
        {
            return "";
        }
        public override Image GetImage(int index)
        {
            return Resources.uniwNrPartii;
        }
        public override string ShortName { get { return "TI"; } }
        protected override void WriteToBinaryWriter(BinaryWriter writer) { }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) { }
        public override StdCatalog PerformRecordList(EPermission permission) { return null; }
        #endregion

        #region Execute
        private delegate void InvokeDelegate();

        /// <summary>
        /// Invoke blocks the calling worker until the operator closes the editor. The editor body
        /// runs only when InvokeRequired is true; when called on the form's own thread, nothing is
        /// shown.
        /// </summary>
        public override void Execute(WorkMode.TraceabilityState state)
        {
            if (!G.CheckPermission(Config.Permission.NrPartii)) return;

            FormBase form = FormBase.Instance;
            if (form.InvokeRequired)
            {
                form.Invoke((InvokeDelegate)(() =>
                {
                    // The editor starts with the current batch number, so confirming it unchanged
                    // keeps the value.
                    string s = (string)G.Wazenie.NrPartii;
                    // An empty configured label falls back to the translated default name. Input
                    // is limited to 30 characters, with barcode offset and length taken from
                    // config. Any result other than OK sets state.Abort, which ends the run.
                    if (FormEdit.EditTextWithBarcode(
                            Config.Global.NazwaNumerPartii == "" ? Txt.Get(Etxt.uniwNrPartii) : Config.Global.NazwaNumerPartii,
                            ref s, 30,
                            Config.BarCode.OffsetNrPartii, Config.BarCode.LengthNrPartii,
                            true, false)
                        == DialogResult.OK)
                        G.Wazenie.NrPartii.Text = s;
                    else
                        state.Abort = true;

                })
                );
            }
        }
        #endregion
    }
}
