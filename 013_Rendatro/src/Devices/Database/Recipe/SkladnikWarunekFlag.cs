/*
 * Stores twelve three-way flag conditions for a recipe step in two bit fields. A bit in mask says
 * whether the flag takes part at all, and the same bit in state gives the required value. Each
 * FlagNN property reads or writes bit NN-1 through Get and Set. Serialization puts mask and then
 * state after the base data, both in binary and as text, and reading takes them in that order.
 */
using Rendatro.Communication.Localization;
using System.IO;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database.Recipe
{
    public class SkladnikWarunekFlag : Skladnik
    {
        /// <summary>
        /// Bit i set means flag i+1 has a condition (D_0 or D_1). A clear bit means None.
        /// </summary>
        private int mask = 0;
        /// <summary>
        /// Bit i holds the value for flag i+1. It only counts where the mask bit is set, and Set
        /// clears it when the mask bit is cleared.
        /// </summary>
        private int state = 0;
        public SkladnikWarunekFlag()
            : base(SkladnikTyp.WarunekFlag)
        {
        }
        [Sequential(1), DisplayNameEx("Flag01")]
        public EFlagState Flag01 { get { return Get(0); } set { Set(0, value); } }
        [Sequential(2), DisplayNameEx("Flag02")]
        public EFlagState Flag02 { get { return Get(1); } set { Set(1, value); } }
        [Sequential(3), DisplayNameEx("Flag03")]
        public EFlagState Flag03 { get { return Get(2); } set { Set(2, value); } }
        [Sequential(4), DisplayNameEx("Flag04")]
        public EFlagState Flag04 { get { return Get(3); } set { Set(3, value); } }
        [Sequential(5), DisplayNameEx("Flag05")]
        public EFlagState Flag05 { get { return Get(4); } set { Set(4, value); } }
        [Sequential(6), DisplayNameEx("Flag06")]
        public EFlagState Flag06 { get { return Get(5); } set { Set(5, value); } }
        [Sequential(7), DisplayNameEx("Flag07")]
        public EFlagState Flag07 { get { return Get(6); } set { Set(6, value); } }
        [Sequential(8), DisplayNameEx("Flag08")]
        public EFlagState Flag08 { get { return Get(7); } set { Set(7, value); } }
        [Sequential(9), DisplayNameEx("Flag09")]
        public EFlagState Flag09 { get { return Get(8); } set { Set(8, value); } }
        [Sequential(10), DisplayNameEx("Flag10")]
        public EFlagState Flag10 { get { return Get(9); } set { Set(9, value); } }
        [Sequential(11), DisplayNameEx("Flag11")]
        public EFlagState Flag11 { get { return Get(10); } set { Set(10, value); } }
        [Sequential(12), DisplayNameEx("Flag12")]
        public EFlagState Flag12 { get { return Get(11); } set { Set(11, value); } }

        /// <summary>
        /// Example: index 11 gives x = 2048. With mask 2048 and state 0 the result is D_0, with
        /// mask 2048 and state 2048 it is D_1, and with mask 0 it is None.
        /// </summary>
        private EFlagState Get(int index)
        {
            int x = 1 << index;
            if ((mask & x) == x)
            {
                if ((state & x) == x) return EFlagState.D_1;
                else return EFlagState.D_0;
            }
            else return EFlagState.None;
        }
        /// <summary>
        /// D_0 and D_1 set the mask bit and clear or set the state bit. Any other value clears
        /// both. Example: Set(0, D_0) after Set(0, D_1) leaves mask 1 and state 0. The result is
        /// always true.
        /// </summary>
        private bool Set(int index, EFlagState value)
        {
            int x = 1 << index;
            switch (value)
            {
                case EFlagState.D_0:
                    mask |= x;
                    state &= ~x;
                    break;
                case EFlagState.D_1:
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
            // Two 32-bit ints follow the base data, mask first, which matches the read order in
            // DoDeserialize.
            writer.Write(mask);
            writer.Write(state);
        }
        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);
            // Decimal strings in the order mask then state, matching DoSetValues.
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
            // int.Parse throws if the next entry is not a decimal int.
            mask = int.Parse(reader.GetNext());
            state = int.Parse(reader.GetNext());
        }
        [System.ComponentModel.TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
        public enum EFlagState : byte
        {
            None = 0,
            D_0,
            D_1
        }
    }
}
