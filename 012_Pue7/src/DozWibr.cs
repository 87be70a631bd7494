/*
 * Provides the editor for ETrybZezwoleniaZsypu and a one-field config struct that stores that enum
 * as a single byte through Read and Write.
 */
using System;
using System.IO;

namespace Pue7
{
	// 1.
	public class ETrybZezwoleniaZsypuE : EnumEdit<ETrybZezwoleniaZsypu>
	{
		public ETrybZezwoleniaZsypuE()
			:
			base(new Etxt[]{
				Etxt.enumStan, Etxt.enumImpuls
			})
		{
		}
		public override ETrybZezwoleniaZsypu Convert(uint value)
		{
			return (ETrybZezwoleniaZsypu)(byte)value;
		}
		public override uint Convert(ETrybZezwoleniaZsypu value)
		{
			return (byte)value;
		}
		public static ETrybZezwoleniaZsypuE I = new ETrybZezwoleniaZsypuE();
	}

	// 2.
	public struct DozWibrConfig
	{

		public ETrybZezwoleniaZsypu TrybZezwZsypu;

		/// <summary>
		/// Reads exactly the one byte that Write emits; version does not change the layout.
		/// </summary>
		public void Read(BinaryReader r, int version)
		{
			TrybZezwZsypu = (ETrybZezwoleniaZsypu)r.ReadByte();
		}
		public void Write(BinaryWriter w)
		{
			w.Write((byte)TrybZezwZsypu);
		}
	}
}
