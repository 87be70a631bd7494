/*
 * Defines a traceability step with no settings of its own that lets the operator edit the current
 * weighing's serial number, typed or scanned as a barcode. Execute marshals the dialog onto the UI
 * thread via FormBase.Instance; OK writes the text back to G.Wazenie.NrSerii, and any other result
 * aborts the procedure.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>Traceability step that asks for the serial number; cancelling aborts the procedure.</summary>
    internal class AkcjaEdytujNrSerii : Akcja
    {
        #region Extensions
        public AkcjaEdytujNrSerii(Traceability traceability)
            : base(AkcjaTyp.EdytujNrSerii, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            // Every instance matches any other, since the step carries no data.
            return akcja is AkcjaEdytujNrSerii;
        }
        public override string GetValue(int index)
        {
            return "";
        }
        public override Image GetImage(int index)
        {
            return Resources.uniwNrSerii;
        }
        public override string ShortName { get { return "TS"; } }
        /// <summary>
        /// Neither method touches the stream, and PerformRecordList offers no editable records.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer) { }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion) { }
        public override StdCatalog PerformRecordList(EPermission permission) { return null; }
        #endregion

        #region Execute
        private delegate void InvokeDelegate();

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // Without the serial number permission the step is skipped and the process goes on.
            if (!G.CheckPermission(Config.Permission.NrSerii)) return;

            FormBase form = FormBase.Instance;
            // Called on the UI thread, the dialog is skipped and the procedure continues.
            if (form.InvokeRequired)
            {
                form.Invoke((InvokeDelegate)(() =>
                {
                    string s = (string)G.Wazenie.NrSerii;
                    // The label falls back to the built-in serial number text when the configured
                    // name is empty; the barcode offset and length from config are passed through
                    // to the editor.
                    if (FormEdit.EditTextWithBarcode(
                            Config.Global.NazwaNumerSerii == "" ? Txt.Get(Etxt.uniwNrSerii) : Config.Global.NazwaNumerSerii,
                            ref s, 30,
                            Config.BarCode.OffsetNrSerii, Config.BarCode.LengthNrSerii,
                            true, false)
                        == DialogResult.OK)
                        G.Wazenie.NrSerii.Text = s;
                    else
                        state.Abort = true;

                })
                );
            }
        }
        #endregion
    }
}
