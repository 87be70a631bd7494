/*
 * Holds a condition for each of twelve inputs and moves them through the base class's binary and
 * string-list serialization. Each condition is one of five states, rising and falling edge among
 * them. Each InputNN property reads or writes slot NN-1 of a fixed array. Both formats carry the
 * twelve values in index order after the base fields, as one byte or one decimal string each.
 */
using System;
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;
using BelreRo;
using Rendatro.Communication.Localization;
using Rendatro.Utils;

namespace Rendatro.Devices.Database.Recipe
{
    public class SkladnikWarunekWejsc : Skladnik
    {
        public SkladnikWarunekWejsc() : base(SkladnikTyp.WarunekWejsc)
        {
        }

        /// <summary>
        /// Slots 0 to 11 belong to Input01 to Input12, and every slot starts as None, the zero
        /// value.
        /// </summary>
        private EInState[] inputs = new EInState[12];
        
        [TypeConverter(typeof(LocalizedEnumConverter))]
        public enum EInState : byte
        {
	        None,
            D_0,
            D_1,
            ZboczeNarastajace,
            ZboczeOpadajace
        }

        [Sequential(1)]
        [DisplayNameEx("Input01")]
        public EInState Input01
        {
			get { return Get(0); }
			set { Set(0, value); }
        }

        [Sequential(2)]
        [DisplayNameEx("Input02")]
        public EInState Input02
        {
			get { return Get(1); }
			set { Set(1, value); }
        }

        [DisplayNameEx("Input03")]
        [Sequential(3)]
        public EInState Input03
        {
			get { return Get(2); }
			set { Set(2, value); }
        }

        [Sequential(4)]
        [DisplayNameEx("Input04")]
        public EInState Input04
        {
			get { return Get(3); }
			set { Set(3, value); }
        }

        [DisplayNameEx("Input05")]
        [Sequential(5)]
        public EInState Input05
        {
			get { return Get(4); }
			set { Set(4, value); }
        }

        [DisplayNameEx("Input06")]
        [Sequential(6)]
        public EInState Input06
        {
			get { return Get(5); }
			set { Set(5, value); }
        }

        [Sequential(7)]
        [DisplayNameEx("Input07")]
        public EInState Input07
        {
			get { return Get(6); }
			set { Set(6, value); }
        }

        [Sequential(8)]
        [DisplayNameEx("Input08")]
        public EInState Input08
        {
			get { return Get(7); }
			set { Set(7, value); }
        }

        [Sequential(9)]
        [DisplayNameEx("Input09")]
        public EInState Input09
        {
			get { return Get(8); }
			set { Set(8, value); }
        }

        [DisplayNameEx("Input10")]
        [Sequential(10)]
        public EInState Input10
        {
			get { return Get(9); }
			set { Set(9, value); }
        }

        [Sequential(11)]
        [DisplayNameEx("Input11")]
        public EInState Input11
        {
			get { return Get(10); }
			set { Set(10, value); }
        }

        [Sequential(12)]
        [DisplayNameEx("Input12")]
        public EInState Input12
        {
			get { return Get(11); }
			set { Set(11, value); }
        }

        /// <summary>
        /// The private Get and Set are called only by the properties, with constant indexes from 0
        /// to 11, so the array bound is never passed.
        /// </summary>
        private EInState Get(int index)
        {
			return inputs[index];
		}

        private void Set(int index, EInState value)
        {
			inputs[index] = value;
        }

		protected override void DoSerialize(BinaryWriter writer)
		{
			base.DoSerialize(writer);

			// The count 12 matches the array length and the loop in DoDeserialize, so this part of
			// the record is always twelve bytes after the base fields.
			for(int x = 0; x < 12; x++)
				writer.Write((byte)inputs[x]);
		}

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

			// Each value is written as its number, so ZboczeNarastajace becomes "3" and None
			// becomes "0".
			for(int x = 0; x < 12; x++)
				writer.Add(((byte)inputs[x]).ToString());
        }

		protected override bool DoDeserialize(BinaryReader reader)
		{
			// This reads exactly twelve bytes, in the order DoSerialize wrote them.
			for(int x = 0; x < 12; x++)
				inputs[x] = (EInState)reader.ReadByte();

			return true;
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			// Enum.Parse accepts a numeric string such as "3" as well as a member name, matched
			// without regard to case, so the strings from DoGetValues read back; it throws on text
			// that is neither.
			for(int x = 0; x < 12; x++)
				inputs[x] = (EInState)Enum.Parse(typeof(EInState), reader.GetNext(), true);
		}
	}
}
