using System;
using System.IO;

namespace Pue7
{
	// 1.
	public class EOutFuncE : EnumEdit<EOutFunc>
	{
		/// <summary>
		/// The 56 labels form a group of 13, then four groups of 10 with the suffixes Platform_1 to
		/// Platform_4, then three at the end.
		/// </summary>
		public EOutFuncE()
			:
			base(new Etxt[]{
				Etxt.enumNone,
				Etxt.enumStab, Etxt.enumMinStab, Etxt.enumMinNoStab, Etxt.enumOkStab, Etxt.enumOkNoStab, Etxt.enumMaxStab, Etxt.enumMaxNoStab, Etxt.enumPotwZakonczCyklu, Etxt.enumNettoZero, Etxt.enumMinOrMax, Etxt.enumMinOrMaxStab, Etxt.msgZapisanoPomiar,
				Etxt.enumStab_Platform_1, Etxt.enumMinStab_Platform_1, Etxt.enumMinNoStab_Platform_1, Etxt.enumOkStab_Platform_1, Etxt.enumOkNoStab_Platform_1, Etxt.enumMaxStab_Platform_1, Etxt.enumMaxNoStab_Platform_1, Etxt.enumNettoZero_Platform_1, Etxt.enumMinOrMax_Platform_1, Etxt.enumMinOrMaxStab_Platform_1,
				Etxt.enumStab_Platform_2, Etxt.enumMinStab_Platform_2, Etxt.enumMinNoStab_Platform_2, Etxt.enumOkStab_Platform_2, Etxt.enumOkNoStab_Platform_2, Etxt.enumMaxStab_Platform_2, Etxt.enumMaxNoStab_Platform_2, Etxt.enumNettoZero_Platform_2, Etxt.enumMinOrMax_Platform_2, Etxt.enumMinOrMaxStab_Platform_2,
				Etxt.enumStab_Platform_3, Etxt.enumMinStab_Platform_3, Etxt.enumMinNoStab_Platform_3, Etxt.enumOkStab_Platform_3, Etxt.enumOkNoStab_Platform_3, Etxt.enumMaxStab_Platform_3, Etxt.enumMaxNoStab_Platform_3, Etxt.enumNettoZero_Platform_3, Etxt.enumMinOrMax_Platform_3, Etxt.enumMinOrMaxStab_Platform_3,
				Etxt.enumStab_Platform_4, Etxt.enumMinStab_Platform_4, Etxt.enumMinNoStab_Platform_4, Etxt.enumOkStab_Platform_4, Etxt.enumOkNoStab_Platform_4, Etxt.enumMaxStab_Platform_4, Etxt.enumMaxNoStab_Platform_4, Etxt.enumNettoZero_Platform_4, Etxt.enumMinOrMax_Platform_4, Etxt.enumMinOrMaxStab_Platform_4,
				Etxt.enumTarringOK, Etxt.enumZeroingOK, Etxt.enumError
			})
		{
		}
		public override EOutFunc Convert(uint value)
		{
			return (EOutFunc)(byte)value;
		}
		public override uint Convert(EOutFunc value)
		{
			return (byte)value;
		}
		public static EOutFuncE I = new EOutFuncE();
	}
	public class ETrybZapisuE : EnumEdit<ETrybZapisu>
	{
		public ETrybZapisuE()
			:
			base(new Etxt[]{
				Etxt.enumReczneKazdyStabilny, Etxt.enumRecznePierwszyStabilny, Etxt.enumAutomatPierwszyStabilny, Etxt.enumAutomatOstatniStabilny, Etxt.enumPolAutomatycznyKazdyStabilny, Etxt.enumPolAtomatycznyPierwszyStabilny, Etxt.enumRecznyKazdyNiestabilny, Etxt.enumRecznyPierwszyNiestabilny
			})
		{
		}
		public override ETrybZapisu Convert(uint value)
		{
			return (ETrybZapisu)(byte)value;
		}
		public override uint Convert(ETrybZapisu value)
		{
			return (byte)value;
		}
		public static ETrybZapisuE I = new ETrybZapisuE();
	}
	public class ETrybWyzwalaniaEtykietE : EnumEdit<ETrybWyzwalaniaEtykiet>
	{
		public ETrybWyzwalaniaEtykietE()
			:
			base(new Etxt[]{
				Etxt.enumNone, Etxt.enumMasa, Etxt.enumLiczba })
		{
		}
		public override ETrybWyzwalaniaEtykiet Convert(uint value)
		{
			return (ETrybWyzwalaniaEtykiet)(byte)value;
		}
		public override uint Convert(ETrybWyzwalaniaEtykiet value)
		{
			return (byte)value;
		}
		public static ETrybWyzwalaniaEtykietE I = new ETrybWyzwalaniaEtykietE();
	}
	public class ETrybTaryE : EnumEdit<ETrybTary>
	{
		public ETrybTaryE()
			:
			base(new Etxt[]{
				Etxt.enumPojedyncza, Etxt.enumSumaAktualnych, Etxt.enumSumaWszystkich, Etxt.enumAutotaraSumaWszystkich, Etxt.enumDrukujiTaruj })
		{
		}
		public override ETrybTary Convert(uint value)
		{
			return (ETrybTary)(byte)value;
		}
		public override uint Convert(ETrybTary value)
		{
			return (byte)value;
		}
		public static ETrybTaryE I = new ETrybTaryE();
	}	 
	
	// 2.
	public struct EwidencjaConfig
	{
		public ETrybZapisu TrybZapisu;
		/// <summary>
		/// Stored after Odwazanie in the stream, although it is declared before it.
		/// </summary>
		public ENoYes KontrolaWyniku;
		public ENoYes Odwazanie;
		public WyzwalanieEtykiet WyzwalanieEtykietyZ;
		public WyzwalanieEtykiet WyzwalanieEtykietyZZ;
		/// <summary>
		/// Holds three label counts, each persisted as one byte. Write keeps only the low byte, so
		/// 300 is saved as 44 and reads back as 44.
		/// </summary>
		public int[] LiczbaEtykiet;
		public ETrybTary TrybTary;


		/// <summary>
		/// Both thresholds start at 100 and every label count starts at 1; the argument is not
		/// consulted.
		/// </summary>
		public EwidencjaConfig(int olej)
		{
			TrybZapisu = ETrybZapisu.ReczneKazdyStabilny;
			KontrolaWyniku = ENoYes.No;
			Odwazanie = ENoYes.No;
			WyzwalanieEtykietyZ = new WyzwalanieEtykiet();
			WyzwalanieEtykietyZ.Prog = 100;
			WyzwalanieEtykietyZZ = new WyzwalanieEtykiet();
			WyzwalanieEtykietyZZ.Prog = 100;
			LiczbaEtykiet = new int[3];
			LiczbaEtykiet[0] = 1;
			LiczbaEtykiet[1] = 1;
			LiczbaEtykiet[2] = 1;
			TrybTary = ETrybTary.Pojedyncza;
		}

		/// <summary>
		/// Consumes 17 bytes: three flag bytes, then a byte plus a 4-byte float twice, then three
		/// count bytes and the tare byte, in the order Write emits them. LiczbaEtykiet must already
		/// point at a three-element array, because the counts are stored into it; on
		/// default(EwidencjaConfig) it is null.
		/// </summary>
		public void Read(BinaryReader r, int version)
		{
			TrybZapisu = (ETrybZapisu)r.ReadByte();
			Odwazanie = (ENoYes)r.ReadByte();
			KontrolaWyniku = (ENoYes)r.ReadByte();
			WyzwalanieEtykietyZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte();
			WyzwalanieEtykietyZ.Prog = r.ReadSingle();
			WyzwalanieEtykietyZZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte();
			WyzwalanieEtykietyZZ.Prog = r.ReadSingle();
			// Each byte widens to an int from 0 to 255.
			LiczbaEtykiet[0] = r.ReadByte();
			LiczbaEtykiet[1] = r.ReadByte();
			LiczbaEtykiet[2] = r.ReadByte();
			TrybTary = (ETrybTary)r.ReadByte();
		}
		public void Write(BinaryWriter w)
		{
			w.Write((byte)TrybZapisu);
			w.Write((byte)Odwazanie);
			w.Write((byte)KontrolaWyniku);
			w.Write((byte)WyzwalanieEtykietyZ.Tryb);
			// Prog is written as a 4-byte float to match ReadSingle in Read.
			w.Write(WyzwalanieEtykietyZ.Prog);
			w.Write((byte)WyzwalanieEtykietyZZ.Tryb);
			w.Write(WyzwalanieEtykietyZZ.Prog);
			w.Write((byte)LiczbaEtykiet[0]);
			w.Write((byte)LiczbaEtykiet[1]);
			w.Write((byte)LiczbaEtykiet[2]);
			w.Write((byte)TrybTary);
		}
	}		   
}
