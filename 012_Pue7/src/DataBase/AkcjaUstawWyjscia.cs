/*
 * Stores two bit fields, mask and state, that together give each output one of three states, and
 * hands them to the traceability state's SetOutputs when run. The catalog shows one record per
 * output, all sharing one StdRecord whose events receive the output index. Editing a record picks
 * an EOutState and rewrites that output's bit in both fields. GetValue draws the same fields as a
 * string, highest output first.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    /// <summary>
    /// Traceability step that sets outputs: each output is left alone, set to 0 or set to 1
    /// (mask says which are set, state their values), as the dosing step SkladnikUstawWyjscia
    /// does.
    /// </summary>
    internal class AkcjaUstawWyjscia : Akcja
    {
        /// <summary>
        /// Bit i set means output i+1 is driven; with the bit clear, the output is left alone
        /// whatever state holds.
        /// </summary>
        private int mask;
        /// <summary>
        /// Level for driven outputs, bit i for output i+1; the edit code keeps it 0 where mask is
        /// clear.
        /// </summary>
        private int state;

        public AkcjaUstawWyjscia(Traceability traceability)
            : base(AkcjaTyp.Wyjscia, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            AkcjaUstawWyjscia a = akcja as AkcjaUstawWyjscia;
            return a != null && mask == a.mask && state == a.state;
        }

        public override string GetValue(int index)
        {
            StringBuilder sb = new StringBuilder(16);
            for (int i = OutputsCount - 1; i >= 0; i--)
            {
                // A space goes before each group of four, counted from output 0. With 8 outputs,
                // mask 0x05 and state 0x04 give " ____ _1_0".
                if ((i % 4) == 3)
                    sb.Append(' ');
                int bit = 1 << i;
                sb.Append((mask & bit) == bit ? ((state & bit) == bit ? '1' : '0') : '_');
            }
            return sb.ToString();
        }

        public override Image GetImage(int index)
        {
            return Resources.paramWyjscie;
        }

        public override string ShortName { get { return "O"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(mask);
            writer.Write(state);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            mask = reader.ReadInt32();
            state = reader.ReadInt32();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog result = new StdCatalog(Etxt.enumWyjscia);
            // One record is added OutputsCount times; the catalog passes each position as index,
            // and the events use it as the bit number.
            StdRecord rc = new StdRecord(Etxt.paramWyjscie, ERecordActions.Edit, ERecordActions.Edit, permission);
            rc.NameEvent += record_NameEvent;
            rc.ValueEvent += delegate(int index) { return Pue7Util.GetEnumNameText(MaskStateToEOutState(index)); };
            rc.ActionEvent += record_ActionEvent;
            for (int i = 0, count = OutputsCount; i < count; ++i)
                result.Add(rc);
            return result;
        }

        private SkladnikUstawWyjscia.EOutState MaskStateToEOutState(int index)
        {
            // A bit outside mask gives None whatever state holds; otherwise the state bit picks
            // D_1 or D_0.
            int bit = 1 << index;
            if ((mask & bit) != bit)
                return SkladnikUstawWyjscia.EOutState.None;
            return (state & bit) == bit ? SkladnikUstawWyjscia.EOutState.D_1 : SkladnikUstawWyjscia.EOutState.D_0;
        }

        private bool record_ActionEvent(ERecordActions action, int index)
        {
            System.Enum eo = MaskStateToEOutState(index);
            // A cancelled dialog returns false and leaves both fields unchanged.
            if (FormEnum.Edit(record_NameEvent(index), ref eo) != DialogResult.OK)
                return false;
            int bit = 1 << index;
            switch ((SkladnikUstawWyjscia.EOutState)eo)
            {
                case SkladnikUstawWyjscia.EOutState.D_0:
                    mask |= bit;
                    state &= ~bit;
                    break;
                case SkladnikUstawWyjscia.EOutState.D_1:
                    mask |= bit;
                    state |= bit;
                    break;
                // None, or any other value, releases the output by clearing both bits, so an edit
                // leaves no stale level behind an unset output for Equals to see.
                default:
                    mask &= ~bit;
                    state &= ~bit;
                    break;
            }
            return true;
        }

        private string record_NameEvent(int index)
        {
            // Outputs are numbered from 1: index 0 is shown as output 1.
            return string.Format("{0} {1}", Txt.Get(Etxt.paramWyjscie), index + 1);
        }

        public override void Execute(WorkMode.TraceabilityState state)
        {
            // this.state is the bit field. The parameter state passes it, with mask, to its
            // traceabilityState.
            state.traceabilityState.SetOutputs(mask, this.state);
        }
    }
}
