/*
 * Provides the fluid enum editor and GestoscConfig, which holds the density settings with their
 * defaults and a fixed binary layout. Read and Write walk the fields in the same order: a fluid
 * byte, three floats, two doubles, two floats, a length-prefixed string, a flag byte, a double, a
 * float and a unit byte.
 */
using System;
using System.IO;

namespace Pue7
{
	// 1.
	public class EFluidE : EnumEdit<EFluid>
	{
		public EFluidE()
			:
			base(new Etxt[]{
				Etxt.enumWATER, Etxt.enumALCOHOL, Etxt.enumOTHER})
		{
		}
		public override EFluid Convert(uint value)
		{
			return (EFluid)(byte)value;
		}
		public override uint Convert(EFluid value)
		{
			return (byte)value;
		}
		public static EFluidE I = new EFluidE();
	}

	// 2.				 
	public struct GestoscConfig
	{
		public EFluid fluid;						
		public float temperature;
		public float gestoscCieczy;
		public float objetoscNurnika;

		/// <summary>
		/// These masses are stored as 8-byte doubles, unlike the 4-byte densities.
		/// </summary>
		public double MasaWzorcaSt;
		public double MasaWzorcaAlu;

		public float GestoscWzorcaSt;
		public float GestoscWzorcaAlu;

		public string WzorzecWydrukuGestosci;
		public ENoYes PytajONrProbki;

		public double MasaPiknometru;
		public float ObjetoscPiknometru;

		public EDensityUnit unit;

		/// <summary>
		/// The argument is unused. Every field gets a starting value here, including the non-null
		/// print template string that BinaryWriter.Write requires.
		/// </summary>
		public GestoscConfig(int olej)
		{
			fluid = EFluid.WATER;
			temperature = 22;						
			gestoscCieczy = 1;
			objetoscNurnika = 2;
            
			MasaWzorcaSt = 5;
			MasaWzorcaAlu = 5;

			GestoscWzorcaSt= 8;
			GestoscWzorcaAlu = 2.7F;

			WzorzecWydrukuGestosci ="\\default";
			PytajONrProbki = ENoYes.No;

			MasaPiknometru = 0;
			ObjetoscPiknometru = 50;

			unit = EDensityUnit.GNaCm3;
		}


		/// <summary>
		/// The fixed part totals 1+12+16+8+1+8+4+1 = 51 bytes plus the string; reading any field
		/// out of order would shift every later one.
		/// </summary>
		public void Read(BinaryReader r, int version)
		{

			fluid = (EFluid)r.ReadByte();
			temperature = r.ReadSingle();
            gestoscCieczy = r.ReadSingle();
            objetoscNurnika = r.ReadSingle();
            MasaWzorcaSt = r.ReadDouble();
            MasaWzorcaAlu = r.ReadDouble();
            GestoscWzorcaSt = r.ReadSingle();
            GestoscWzorcaAlu = r.ReadSingle();
            WzorzecWydrukuGestosci = r.ReadString();

            PytajONrProbki = (ENoYes)r.ReadByte();
            MasaPiknometru = r.ReadDouble();
            ObjetoscPiknometru = r.ReadSingle();

			unit = (EDensityUnit)r.ReadByte();
		}
        public void Write(BinaryWriter w)
		{
			w.Write((byte)fluid);
            w.Write(temperature);
            w.Write(gestoscCieczy);
            w.Write(objetoscNurnika);
            w.Write(MasaWzorcaSt);
            w.Write(MasaWzorcaAlu);
            w.Write(GestoscWzorcaSt);
            w.Write(GestoscWzorcaAlu);
            w.Write(WzorzecWydrukuGestosci);
            w.Write((byte)PytajONrProbki);
            w.Write(MasaPiknometru);
            w.Write(ObjetoscPiknometru);

            w.Write((byte)unit);
		}
	}
}
