/*
 * Defines a recipe condition component that holds the process until up to twelve shared flags
 * match a chosen pattern. Two bit fields describe the pattern: mask marks which flags are checked,
 * and state holds the value each checked flag must have. The editor shows each flag as a three-way
 * choice (ignored, 0 or 1) that is mapped to and from the two bit fields. Execute polls the
 * running recipe's flags every 500 ms until every checked flag matches or the process is aborted.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    class SkladnikWarunekFlag : Skladnik
    {
        /// <summary>
        /// Bit i set means flag i+1 is tested; only the low 12 bits are used.
        /// </summary>
        int mask = 0;
        /// <summary>
        /// Required flag values; the editor clears any bit outside mask, so a bit here matters only
        /// when the matching mask bit is set.
        /// </summary>
        int state = 0;
        public enum EFlagState : byte { None, D_0, D_1 }

        public SkladnikWarunekFlag(DozownikPlatformy platforma) : base(SkladnikTyp.WarunekFlag, platforma) { }

        public override bool Equals(Skladnik skl)
        {
            SkladnikWarunekFlag ss = skl as SkladnikWarunekFlag;
            if (ss == null) return false;
            return mask == ss.mask && state == ss.state;
        }

        public override string GetValue(int index)
        {
            StringBuilder str = new StringBuilder(16);
            // Writes the flags from bit 11 down to bit 0 in groups of four, each preceded by a
            // space: mask 3 with state 1 gives " ____ ____ __01".
            for (int i = 11; i >= 0; i--)
            {
                if (i % 4 == 3) str.Append(' ');

                char c = '_';
                int mask_1 = 1 << i;
                if ((mask_1 & mask) != 0) c = ((mask_1 & state) != 0) ? '1' : '0';
                str.Append(c);
            }
            return str.ToString();
        }

        public override Image GetImage(int index)
        {
            return Resources.enumWarunekFlag;
        }

        public override string ShortName { get { return "CF"; } }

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

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            StdCatalog cat = new StdCatalog(Etxt.enumWarunekFlag);
            // The same record object is added twelve times; its handlers receive an index and use
            // it as the flag bit number.
            StdRecord r = new StdRecord(Etxt.uniwFlaga, ERecordActions.Edit, ERecordActions.Edit, permission);
            r.NameEvent += record_NameEvent;
            r.ValueEvent += record_ValueEvent;
            r.ActionEvent += record_ActionEvent;
            for (int i = 0; i < 12; i++)
            {
                cat.Add(r);
            }
            return cat;
        }

        /// <summary>
        /// Maps a flag bit to its editor value: None when the bit is not in mask, otherwise D_0 or
        /// D_1 according to state.
        /// </summary>
        EFlagState MaskStateToEFlagState(int index)
        {
            int mask_1 = 1 << index;
            if ((mask & mask_1) == mask_1)
            {
                return (state & mask_1) == mask_1 ? EFlagState.D_1 : EFlagState.D_0;
            }
            return EFlagState.None;
        }

        bool record_ActionEvent(ERecordActions action, int index)
        {
            System.Enum ee = MaskStateToEFlagState(index);
            if (FormEnum.Edit(record_NameEvent(index), ref ee) == System.Windows.Forms.DialogResult.OK)
            {
                int mask_1 = 1 << index;
                // Each choice updates both fields together, so state never keeps a bit that mask
                // does not cover.
                switch ((EFlagState)ee)
                {
                    case EFlagState.D_0:
                        mask |= mask_1;
                        state &= ~mask_1;
                        break;
                    case EFlagState.D_1:
                        mask |= mask_1;
                        state |= mask_1;
                        break;
                    default:
                        mask &= ~mask_1;
                        state &= ~mask_1;
                        break;
                }
                // True is returned only when the dialog is confirmed; on cancel both fields stay
                // unchanged and false is returned.
                return true;
            }
            return false;
        }

        string record_ValueEvent(int index)
        {
            return Pue7Util.GetEnumNameText(MaskStateToEFlagState(index));
        }

        string record_NameEvent(int index)
        {
            // Flag labels are numbered from 1, so bit 0 is shown as flag 1.
            return string.Format("{0} {1}", Txt.Get(Etxt.uniwFlaga), index + 1);
        }

        /// <summary>
        /// The parameter named state shadows the field, so the required pattern is read as
        /// this.state; likewise the local mask walks single bits while this.mask is the field.
        /// </summary>
        public override void Execute(DozownikPlatformyState state)
        {
            state.UpdateTextSkladnik(GetValue(0));
            while (!state.Abort)
            {
                bool flagaPoprawna = true;
                int mask = 1;
                int flags = state.DozownikState.Flags;
                for (int bit = 0; bit < 12; bit++)
                {
                    // An unchecked flag gets all bits set, so it always passes. A checked flag is
                    // tested against flags when 1 is required, or against its inverse when 0 is
                    // required.
                    int ff = -1;
                    if ((mask & this.mask) != 0)
                    {
                        ff = ((mask & this.state) != 0) ? flags : ~flags;
                    }
                    // For example, if 0 is required but the bit is set in flags, ~flags has it
                    // clear, so the check fails and polling continues.
                    if ((mask & ff) == 0)
                    {
                        flagaPoprawna = false; break;
                    }
                    mask <<= 1;
                }
                if (flagaPoprawna) break;

                Thread.Sleep(500);
            }
        }
    }
}
