using System;
using System.IO;

namespace Pue7
{			
	// 1.
	public class MinRefMassE : EnumEdit<MinRefMass>
	{
		private MinRefMassE()
			:
			base(new Etxt[]{
				Etxt.enumDiv1, Etxt.enumDiv2, Etxt.enumDiv5, Etxt.enumDiv10 
			})
		{
		}
		public override MinRefMass Convert(uint value)
		{
			return (MinRefMass)(byte)value;
		}
		public override uint Convert(MinRefMass value)
		{
			return (byte)value;
		}

		public static MinRefMassE I = new MinRefMassE();
	}					

	// 2.
	public struct LiczenieSztukConfig
	{
		public ENoYes AutoKorekta;
		public MinRefMass MinRefMass;

		public LiczenieSztukConfig(int olej)
		{
			AutoKorekta = ENoYes.No;
			// Qualified with the namespace so that it names the enum type rather than the field of
			// the same name.
			MinRefMass = Pue7.MinRefMass.Div10;
		}

		public void Read(BinaryReader r, int version)
		{
			AutoKorekta = (ENoYes)r.ReadByte();
			MinRefMass = (MinRefMass)r.ReadByte();
		}
		public void Write(BinaryWriter w)
		{
			w.Write((byte)AutoKorekta);
			w.Write((byte)MinRefMass);
		}
	}
}
