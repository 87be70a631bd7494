/*
 * Describes a dosing-program step that sets up to twelve flags: mask marks which flags the step
 * touches and state holds their values, bit i for flag i+1. Each flag has three settings
 * (untouched, 0, 1), edited through one catalog record repeated twelve times whose callbacks read
 * and write the matching bits. Executing the step hands mask and state to the dosing state's
 * SetFlags.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ResourcesDLL.Properties;
using Pue7.MultiDeviceCommunication;
using System.Drawing;
using Pue7.DataBase;


namespace Pue7.DataBase
{
    class SkladnikUstawFlagi : Skladnik
    {
        public const int FLAGS_COUNT = 12;

        private int mask;
        private int state;

        public SkladnikUstawFlagi(DozownikPlatformy platforma)
            : base(SkladnikTyp.UstawFlagi, platforma)
        {
        }

        public override bool Equals(Skladnik skl)
        {
            SkladnikUstawFlagi other = skl as SkladnikUstawFlagi;
            if (other == null)
                return false;

            // State bits are compared in full, so they must stay clear wherever the mask bit is
            // clear for two equal settings to match.
            return this.mask == other.mask
                && this.state == other.state;
        }

        public override string GetValue(int index)
        {
            StringBuilder sb = new StringBuilder(16);

            // Runs from bit 11 down to 0 and puts a space before bits 11, 7 and 3, so the text
            // starts with a space; bits outside mask show '_'. Example: mask 3, state 1 gives "
            // ____ ____ __01".
            for (int i = 11; i >= 0; i--)
            {
                if (i % 4 == 3)
                    sb.Append(' ');

                int m = 1 << i;
                char z;
                if ((mask & m) == m)
                {
                    z = ((state & m) == m) ? '1' : '0';
                }
                else
                    z = '_';

                sb.Append(z);
            }

            return sb.ToString();
        }

        public override Image GetImage(int index)
        {
            return Resources.uniwFlaga;
        }

        public override string ShortName
        {
            get { return "F"; }
        }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            // Both values are written as full Int32, though only the low twelve bits are edited.
            writer.Write(mask);
            writer.Write(state);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            this.mask = reader.ReadInt32();
            this.state = reader.ReadInt32();
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumUstawFlagi);

            StdRecord record = new StdRecord(Etxt.uniwFlaga, ERecordActions.Edit, ERecordActions.Edit, permission);
            record.NameEvent += new ValueNameDelegate(record_NameEvent);
            record.ValueEvent += new ValueNameDelegate(record_ValueEvent);
            record.ActionEvent += new RecordActionDelegate(record_ActionEvent);

            // The same record object is added FLAGS_COUNT times; the handlers receive an index and
            // use it as the 0-based flag number.
            for (int i = 0; i < FLAGS_COUNT; i++)
                catalog.Add(record);

            return catalog;
        }

        public enum EOutState : byte { None = 0, D_0 = 1, D_1 = 2 }

        private EOutState MaskStateToEOutState(int index)
        {
            int mask = 1 << index;

            // A clear mask bit gives None whatever the state bit holds; a set mask bit gives D_1
            // or D_0 from the state bit.
            return ((this.mask & mask) == mask) ? ((this.state & mask) == mask) ? EOutState.D_1 : EOutState.D_0 : EOutState.None;
        }

        private bool record_ActionEvent(ERecordActions action, int index)
        {
            Enum e = MaskStateToEOutState(index);
            // Returns true only when the enum dialog is confirmed; cancelling leaves mask and
            // state unchanged.
            if (FormEnum.Edit(record_NameEvent(index), ref e) == DialogResult.OK)
            {
                int mask = 1 << index;
                switch ((EOutState)e)
                {
                    case EOutState.D_0:
                        this.mask |= mask;
                        this.state &= ~mask;
                        break;

                    case EOutState.D_1:
                        this.mask |= mask;
                        this.state |= mask;
                        break;

                    // None clears the state bit as well, so a flag that is no longer set leaves no
                    // stale value that would make Equals differ.
                    default:
                        this.mask &= ~mask;
                        this.state &= ~mask;
                        break;
                }

                return true;
            }

            return false;
        }

        private string record_ValueEvent(int index)
        {
            return MaskStateToEOutState(index).GetEnumNameText();
        }

        private string record_NameEvent(int index)
        {
            // Index 0 is shown as flag 1.
            return string.Format("{0} {1}", Txt.Get(Etxt.uniwFlaga), index + 1);
        }
        
        public override void Execute(DozownikPlatformyState state)
        {
            state.DozownikState.SetFlags(mask, this.state);
        }
    }
}
