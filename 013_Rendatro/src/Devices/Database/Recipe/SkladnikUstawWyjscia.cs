/*
 * Stores a three-way setting (unset, low, high) for each of twelve outputs in two 32-bit bitmasks
 * and moves them through the base class's binary and string-list serialization. Each OutputNN
 * property maps to bit NN-1: mask marks which outputs are specified, and state holds their level.
 * Both formats write mask first and then state, so each writer and its matching reader must keep
 * that order.
 */
using Rendatro.Streaming;
using System.ComponentModel;
using System.IO;
using BelreRo;
using Rendatro.Utils;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.Database.Recipe
{
    public class SkladnikUstawWyjscia : Skladnik
    {
        public SkladnikUstawWyjscia()
            : base(SkladnikTyp.Wyjscia)
        {
        }

        [TypeConverter(typeof(LocalizedEnumConverter))]
		public enum EOutState : byte
		{
			None,
			D_0,
			D_1
		}

		/// <summary>
		/// A set bit i means output i+1 is specified; the properties use only bits 0 to 11.
		/// </summary>
		int mask = 0;
		/// <summary>
		/// A state bit counts only where the matching mask bit is set, and Set clears it whenever
		/// it clears the mask bit.
		/// </summary>
		int state = 0;

		[DisplayNameEx("Output01")]
		[Sequential(1)]
		public EOutState Output01
		{
			get { return Get(0); }
			set { Set(0, value); }
		}

		[DisplayNameEx("Output02")][Sequential(2)]
		public EOutState Output02
		{
			get { return Get(1); }
			set { Set(1, value); }
		}

		[DisplayNameEx("Output03")][Sequential(3)]
		public EOutState Output03
		{
			get { return Get(2); }
			set { Set(2, value); }
		}

		[DisplayNameEx("Output04")][Sequential(4)]
		public EOutState Output04
		{
			get { return Get(3); }
			set { Set(3, value); }
		}

		[DisplayNameEx("Output05")][Sequential(5)]
		public EOutState Output05
		{
			get { return Get(4); }
			set { Set(4, value); }
		}

		[DisplayNameEx("Output06")][Sequential(6)]
		public EOutState Output06
		{
			get { return Get(5); }
			set { Set(5, value); }
		}

		[DisplayNameEx("Output07")][Sequential(7)]
		public EOutState Output07
		{
			get { return Get(6); }
			set { Set(6, value); }
		}

		[DisplayNameEx("Output08")][Sequential(8)]
		public EOutState Output08
		{
			get { return Get(7); }
			set { Set(7, value); }
		}

		[DisplayNameEx("Output09")][Sequential(9)]
		public EOutState Output09
		{
			get { return Get(8); }
			set { Set(8, value); }
		}

		[DisplayNameEx("Output10")][Sequential(10)]
		public EOutState Output10
		{
			get { return Get(9); }
			set { Set(9, value); }
		}

		[DisplayNameEx("Output11")][Sequential(11)]
		public EOutState Output11
		{
			get { return Get(10); }
			set { Set(10, value); }
		}

		[DisplayNameEx("Output12")][Sequential(12)]
		public EOutState Output12
		{
			get { return Get(11); }
			set { Set(11, value); }
		}

		/// <summary>
		/// For index 2, mask1 is 4: with mask 4 and state 0 the result is D_0, with state 4 it is
		/// D_1, and with mask 0 it is None whatever state holds.
		/// </summary>
		private EOutState Get(int index)
		{
			int mask1 = 1 << index;

			if((mask & mask1) == mask1)
			{
				if((state & mask1) == mask1)
					return EOutState.D_1;
				else
					return EOutState.D_0;
			}
			else
				return EOutState.None;
		}

		private bool Set(int index, EOutState value)
		{
			int mask1 = 1 << index;

			// Any value other than D_0 or D_1, None included, takes the default branch and clears
			// both bits.
			switch(value)
			{
				case EOutState.D_0:
				{
					mask |= mask1;
                    state &= ~mask1;
					break;
				}

				case EOutState.D_1:
				{
                    mask |= mask1;
					state |= mask1;
					break;
				}

				default:
				{
					mask &= ~mask1;
                    state &= ~mask1;
					break;
				}
			}

			return true;
		}

		protected override void DoSerialize(BinaryWriter writer)
		{
			base.DoSerialize(writer);

			// These go out as two Int32 values after the base fields, and DoDeserialize reads them
			// back in the same order.
			writer.Write(this.mask);
			writer.Write(this.state);
		}

		protected override void DoGetValues(SequentialStringList writer)
		{
			base.DoGetValues(writer);

			// They are written as decimal strings so that DoSetValues can restore them with
			// int.Parse, which throws on text that is not a number.
			writer.Add(this.mask.ToString());
			writer.Add(this.state.ToString());
		}

		protected override bool DoDeserialize(BinaryReader reader)
		{
			this.mask =  reader.ReadInt32();
			this.state = reader.ReadInt32();

			return true;
		}

		protected override void DoSetValues(SequentialStringList reader)
		{
			this.mask = int.Parse(reader.GetNext());
			this.state = int.Parse(reader.GetNext());
		}
	}
}
