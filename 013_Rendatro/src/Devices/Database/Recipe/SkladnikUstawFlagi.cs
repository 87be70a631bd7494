/*
 * Holds twelve three-way flag settings for a recipe step in two bit fields. A bit in mask says
 * whether the flag has a value at all, and the same bit in state gives that value. Each FlagNN
 * property reads or writes bit NN-1 through Get and Set. Binary and text serialization write mask
 * and then state after the base data, and the readers take them back in that order.
 */
using Rendatro.Communication.Localization;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database.Recipe
{
    public class SkladnikUstawFlagi : Skladnik
    {
        /// <summary>
        /// Bit i set means flag i+1 has an explicit value (D_0 or D_1). A clear bit means None.
        /// </summary>
        private int mask = 0;
        /// <summary>
        /// Bit i holds the value of flag i+1. It only counts where the matching mask bit is set,
        /// and Set keeps it clear otherwise.
        /// </summary>
        private int state = 0;
        public SkladnikUstawFlagi()
            : base(SkladnikTyp.UstawFlagi)
        {
        }
        [Sequential(1), DisplayNameEx("Flag01")]
        public EOutState Flag01 { get { return Get(0); } set { Set(0, value); } }
        [Sequential(2), DisplayNameEx("Flag02")]
        public EOutState Flag02 { get { return Get(1); } set { Set(1, value); } }
        [Sequential(3), DisplayNameEx("Flag03")]
        public EOutState Flag03 { get { return Get(2); } set { Set(2, value); } }
        [Sequential(4), DisplayNameEx("Flag04")]
        public EOutState Flag04 { get { return Get(3); } set { Set(3, value); } }
        [Sequential(5), DisplayNameEx("Flag05")]
        public EOutState Flag05 { get { return Get(4); } set { Set(4, value); } }
        [Sequential(6), DisplayNameEx("Flag06")]
        public EOutState Flag06 { get { return Get(5); } set { Set(5, value); } }
        [Sequential(7), DisplayNameEx("Flag07")]
        public EOutState Flag07 { get { return Get(6); } set { Set(6, value); } }
        [Sequential(8), DisplayNameEx("Flag08")]
        public EOutState Flag08 { get { return Get(7); } set { Set(7, value); } }
        [Sequential(9), DisplayNameEx("Flag09")]
        public EOutState Flag09 { get { return Get(8); } set { Set(8, value); } }
        [Sequential(10), DisplayNameEx("Flag10")]
        public EOutState Flag10 { get { return Get(9); } set { Set(9, value); } }
        [Sequential(11), DisplayNameEx("Flag11")]
        public EOutState Flag11 { get { return Get(10); } set { Set(10, value); } }
        [Sequential(12), DisplayNameEx("Flag12")]
        public EOutState Flag12 { get { return Get(11); } set { Set(11, value); } }

        /// <summary>
        /// Example: index 2 gives x = 4. With mask 4 and state 0 the result is D_0, with mask 4 and
        /// state 4 it is D_1, and with mask 0 it is None whatever state holds.
        /// </summary>
        private EOutState Get(int index)
        {
            int x = 1 << index;
            if ((mask & x) == x)
            {
                if ((state & x) == x) return EOutState.D_1;
                else return EOutState.D_0;
            }
            else return EOutState.None;
        }
        /// <summary>
        /// D_0 and D_1 set the mask bit, then clear or set the state bit. Any other value clears
        /// both bits. Example: Set(1, D_1) on mask 0 and state 0 gives mask 2 and state 2. The
        /// result is always true.
        /// </summary>
        private bool Set(int index, EOutState value)
        {
            int x = 1 << index;
            switch (value)
            {
                case EOutState.D_0:
                    mask |= x;
                    state &= ~x;
                    break;
                case EOutState.D_1:
                    mask |= x;
                    state |= x;
                    break;
                default:
                    mask &= ~x;
                    state &= ~x;
                    break;
            }
            return true;
        }
        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
            base.DoSerialize(writer);
            // Written after the base data as two 32-bit ints, mask first. DoDeserialize must read
            // them in the same order.
            writer.Write(mask);
            writer.Write(state);
        }
        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);
            // The text form appends mask and state as decimal strings, in the order DoSetValues
            // reads them.
            writer.Add(mask.ToString());
            writer.Add(state.ToString());
        }
        protected override bool DoDeserialize(BinaryReader reader)
        {
            mask = reader.ReadInt32();
            state = reader.ReadInt32();
            return true;
        }
        protected override void DoSetValues(SequentialStringList reader)
        {
            // int.Parse throws on text that is not a decimal int.
            mask = int.Parse(reader.GetNext());
            state = int.Parse(reader.GetNext());
        }
        [System.ComponentModel.TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
        public enum EOutState : byte
        {
            None = 0,
            D_0,
            D_1
        }
    }
}
