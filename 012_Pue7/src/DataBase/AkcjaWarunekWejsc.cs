/*
 * Keeps one condition for each of twelve inputs and, when run, waits for the device's input states
 * to satisfy them. Execute builds a SkladnikWarunekWejsc.ExecuteState over the conditions and
 * subscribes it to the device's NewIOStateReaded event. It then checks ConditionDone every 100 ms
 * until the condition is met or the run is aborted, and unsubscribes afterwards. The catalog and
 * GetValue show only the first InputsCount inputs, while serialisation writes all twelve as bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that waits until the inputs meet the set condition (per input: any, 0,
    /// 1, rising or falling edge), as the dosing step SkladnikWarunekWejsc does.
    /// </summary>
    internal class AkcjaWarunekWejsc : Akcja
    {
        /// <summary>
        /// Fixed at twelve: the serialised form has this length whatever InputsCount is.
        /// </summary>
        private SkladnikWarunekWejsc.EInState[] inputs = new SkladnikWarunekWejsc.EInState[12];
        /// <summary>
        /// Display symbol for each EInState, indexed by the value's number; any number past the
        /// table shows as '_'.
        /// </summary>
        private static readonly char[] znaki = new char[] { '_', '0', '1', '/', '\\' };

        public AkcjaWarunekWejsc(Traceability traceability)
            : base(AkcjaTyp.WarunekWejsc, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            AkcjaWarunekWejsc a = akcja as AkcjaWarunekWejsc;
            if (a == null)
                return false;
            for (int i = 0; i < inputs.Length; i++)
            {
                if (inputs[i] != a.inputs[i])
                    return false;
            }
            return true;
        }

        public override string GetValue(int index)
        {
            StringBuilder str = new StringBuilder(16);
            // Highest shown input first, with a space before each group of four, as in the outputs
            // step.
            for (int i = Math.Min(inputs.Length, InputsCount) - 1; i >= 0; i--)
            {
                if (i % 4 == 3)
                    str.Append(' ');
                byte idx = (byte)inputs[i];
                str.Append(idx < znaki.Length ? znaki[idx] : '_');
            }
            return str.ToString();
        }

        public override Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.enumWarunekWejsc;
        }

        public override string ShortName { get { return "CI"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Twelve bytes in input order; InitializeFromBinaryReader reads the same count back.
            for (int i = 0; i < 12; i++)
                writer.Write((byte)inputs[i]);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            for (int i = 0; i < 12; i++)
                inputs[i] = (SkladnikWarunekWejsc.EInState)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog c = new StdCatalog(Etxt.menuWejscia);
            StdRecord r = new StdRecord(Etxt.paramWejscie, ERecordActions.Edit, ERecordActions.Edit, permission);
            r.NameEvent += record_NameEvent;
            r.ValueEvent += delegate(int index) { return Pue7Util.GetEnumNameText(inputs[index]); };
            r.ActionEvent += delegate(ERecordActions action, int index)
            {
                DialogResult dr;
                // The value FormEnum.Edit returns is stored whatever dr is; dr only decides the
                // flag returned.
                inputs[index] = (SkladnikWarunekWejsc.EInState)FormEnum.Edit(record_NameEvent(index), inputs[index], out dr);
                return dr == DialogResult.OK;
            };
            // The catalog never gets more records than the array holds, so every index it passes
            // stays inside inputs.
            int count = Math.Min(inputs.Length, InputsCount);
            for (int i = 0; i < count; i++)
                c.Add(r);
            return c;
        }

        private string record_NameEvent(int index)
        {
            return string.Format("{0} {1}", Txt.Get(Etxt.paramWejscie), index + 1);
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            SkladnikWarunekWejsc.ExecuteState exec = new SkladnikWarunekWejsc.ExecuteState(inputs, Math.Min(inputs.Length, InputsCount));
            // The handler is removed after the loop, so the device stops calling this run's
            // ExecuteState once the wait ends.
            Pue7Device.Instance.NewIOStateReaded += exec.NewIOState;
            // The condition string stays shown while waiting and is cleared at the end.
            state.UpdateTextSkladnik(GetValue(0));
            while (!state.Abort && !exec.ConditionDone)
                Thread.Sleep(100);
            Pue7Device.Instance.NewIOStateReaded -= exec.NewIOState;
            state.UpdateTextSkladnik("");
        }
    }
}
