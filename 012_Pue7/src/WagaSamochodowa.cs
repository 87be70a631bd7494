/*
 * Provides the editor for ETrybWyboruSamochodu and a config struct whose three enum fields are
 * stored as three bytes, written and read in declaration order.
 */
using System;
using System.IO;
 
namespace Pue7
{
	// 1.
	public class ETrybWyboruSamochoduE : EnumEdit<ETrybWyboruSamochodu>
	{
		public ETrybWyboruSamochoduE()
			:
			base(new Etxt[]{
				Etxt.enumBazaDanych, Etxt.enumRecznie, Etxt.enumPoNazwie, Etxt.enumPoKodzie
			})
		{
		}
		public override ETrybWyboruSamochodu Convert(uint value)
		{
			return (ETrybWyboruSamochodu)(byte)value;
		}
		public override uint Convert(ETrybWyboruSamochodu value)
		{
			return (byte)value;
		}
		public static ETrybWyboruSamochoduE I = new ETrybWyboruSamochoduE();
	}

	// 2.
	public struct WagaSamochodowaConfig
	{
		/// <summary>
		/// The type comes from DataBase. Its value is narrowed to a byte on Write, so only values
		/// from 0 to 255 round-trip.
		/// </summary>
		public DataBase.EDirection defaultDirection;
		public ETrybWyboruSamochodu TrybWyboruSamochodu;
		public ENoYes DrukujRaport;

		/// <summary>
		/// The argument is unused; the defaults are Wjazd, BazaDanych and Yes.
		/// </summary>
		public WagaSamochodowaConfig(int olej)
		{
			defaultDirection = Pue7.DataBase.EDirection.Wjazd;
			TrybWyboruSamochodu = ETrybWyboruSamochodu.BazaDanych;
			DrukujRaport = ENoYes.Yes;
		}
        public void Read(BinaryReader r, int version)
		{
			defaultDirection = (Pue7.DataBase.EDirection)r.ReadByte();
			TrybWyboruSamochodu = (ETrybWyboruSamochodu)r.ReadByte();
			DrukujRaport = (ENoYes)r.ReadByte();		  
		}
		public void Write(BinaryWriter w)
		{
			w.Write((byte)defaultDirection);
			w.Write((byte)TrybWyboruSamochodu);
			w.Write((byte)DrukujRaport);
		} 
	}
}
