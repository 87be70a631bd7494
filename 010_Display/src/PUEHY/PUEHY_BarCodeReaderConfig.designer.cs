#pragma warning disable 1591

namespace Display.PUEHY {
	
	
	public class PUEHY_BarCodeReaderConfig : Display.Model.ModuleParameters
	{
		public PUEHY_BarCodeReaderConfig(Display.Model.ModuleParameters.EModuleName name = Display.Model.ModuleParameters.EModuleName.PUE7, string version = "") :
			base(name, version)
		{
			this.ReportChanging = false;
			Port = Display.PUEHY.EBarCodeReaderPorts.Brak;
			Offset = 0;
			Length = 0;
			WyborTowar = Display.PUEHY.EBarCodeReaderWybor.Kod_EAN;
			WyborKontrahent = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborOpakowanie = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborMagazynSource = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborMagazynDest = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborDozownik = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborSamochod = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborZmienneUniw = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborRecepturaProsta = Display.PUEHY.EBarCodeReaderWybor.Brak;
			WyborNumerSerii = false;
			WyborNumerPartii = false;
			WyborRecepturaProstaSkladnik = Display.PUEHY.EBarCodeReaderWybor.Brak;
			FullBarCode = @" ";
			EmptyBarcode = @" ";
			LastBarCode = @" ";
			Prefiks = @"01";
			Sufiks = @"0d";
			ZnacznikPoczTowar = string.Empty;
			ZnacznikKoniecTowar = string.Empty;
			ZnacznikPoczKontrahent = string.Empty;
			ZnacznikKoniecKontrahent = string.Empty;
			ZnacznikPoczOpakowanie = string.Empty;
			ZnacznikKoniecOpakowanie = string.Empty;
			ZnacznikPoczMagazynSource = string.Empty;
			ZnacznikKoniecMagazynSource = string.Empty;
			ZnacznikPoczDozownik = string.Empty;
			ZnacznikKoniecDozownik = string.Empty;
			ZnacznikPoczMagazynDest = string.Empty;
			ZnacznikKoniecMagazynDest = string.Empty;
			ZnacznikPoczSamochod = string.Empty;
			ZnacznikKoniecSamochod = string.Empty;
			ZnacznikPoczNrSerii = string.Empty;
			ZnacznikKoniecNrSerii = string.Empty;
			ZnacznikPoczRecepturaProsta = string.Empty;
			ZnacznikKoniecRecepturaProsta = string.Empty;
			ZnacznikPoczRecepturaProstaSkladnik = string.Empty;
			ZnacznikKoniecRecepturaProstaSkladnik = string.Empty;
			OffsetTowar = 0;
			LengthTowar = 0;
			OffsetKontrahent = 0;
			LengthKontrahent = 0;
			OffsetOpakowanie = 0;
			LengthOpakowanie = 0;
			OffsetMagazyn = 0;
			LengthMagazyn = 0;
			OffsetDozownik = 0;
			LengthDozownik = 0;
			OffsetSamochod = 0;
			LengthSamochod = 0;
			OffsetNrSerii = 0;
			LengthNrSerii = 0;
			OffsetZmienneUniw = 0;
			LengthZmienneUniw = 0;
			OffsetRecepturaProsta = 0;
			LengthRecepturaProsta = 0;
			OffsetRecepturaProstaSkladnik = 0;
			LengthRecepturaProstaSkladnik = 0;
			ZnacznikPoczZmienneUniw = string.Empty;
			ZnacznikKoniecZmienneUniw = string.Empty;
			LastFullBarcode = string.Empty;
			LastFullBarcodeTime = System.DateTime.Now;
			OffsetNrPartii = 0;
			LengthNrPartii = 0;
			ZnacznikPoczNrPartii = string.Empty;
			ZnacznikKoniecNrPartii = string.Empty;
			OffsetZmienneUniw2 = 0;
			LengthZmienneUniw2 = 0;
			ZnacznikPoczZmienneUniw2 = string.Empty;
			ZnacznikKoniecZmienneUniw2 = string.Empty;
			OffsetZmienneUniw3 = 0;
			LengthZmienneUniw3 = 0;
			ZnacznikPoczZmienneUniw3 = string.Empty;
			ZnacznikKoniecZmienneUniw3 = string.Empty;
			WyborOperator = Display.PUEHY.EBarCodeReaderWybor.Brak;
			ZnacznikPoczOper = string.Empty;
			ZnacznikKoniecOper = string.Empty;
			OffsetOper = 0;
			LengthOper = 0;
			this.ReportChanging = true;
			Modyfied = false;
		}
		
		public void Serialize_Part1(System.IO.BinaryWriter w)
		{
			w.Write((byte)(Port));
			w.Write((byte)(Offset));
			w.Write((byte)(Length));
			w.Write(Prefiks);
			w.Write(Sufiks);
			w.Write((byte)(WyborTowar));
			w.Write((byte)(WyborKontrahent));
			w.Write((byte)(WyborOpakowanie));
			w.Write((byte)(WyborMagazynSource));
			w.Write((byte)(WyborMagazynDest));
			w.Write((byte)(WyborDozownik));
			w.Write(ZnacznikPoczTowar);
			w.Write(ZnacznikKoniecTowar);
			w.Write(ZnacznikPoczKontrahent);
			w.Write(ZnacznikKoniecKontrahent);
			w.Write(ZnacznikPoczOpakowanie);
			w.Write(ZnacznikKoniecOpakowanie);
			w.Write(ZnacznikPoczMagazynSource);
			w.Write(ZnacznikKoniecMagazynSource);
			w.Write(ZnacznikPoczMagazynDest);
			w.Write(ZnacznikKoniecMagazynDest);
			w.Write(ZnacznikPoczDozownik);
			w.Write(ZnacznikKoniecDozownik);
			w.Write((byte)(WyborSamochod));
			w.Write(ZnacznikPoczSamochod);
			w.Write(ZnacznikKoniecSamochod);
			w.Write(ZnacznikPoczNrSerii);
			w.Write(ZnacznikKoniecNrSerii);
			w.Write(ZnacznikPoczZmienneUniw);
			w.Write(ZnacznikKoniecZmienneUniw);
			w.Write(OffsetTowar);
			w.Write(LengthTowar);
			w.Write(OffsetKontrahent);
			w.Write(LengthKontrahent);
			w.Write(OffsetOpakowanie);
			w.Write(LengthOpakowanie);
			w.Write(OffsetMagazyn);
			w.Write(LengthMagazyn);
			w.Write(OffsetDozownik);
			w.Write(LengthDozownik);
			w.Write(OffsetSamochod);
			w.Write(LengthSamochod);
			w.Write(OffsetNrSerii);
			w.Write(LengthNrSerii);
			w.Write((byte)(WyborZmienneUniw));
			w.Write(OffsetZmienneUniw);
			w.Write(LengthZmienneUniw);
			w.Write(WyborNumerSerii);
			w.Write(WyborNumerPartii);
			w.Write(OffsetNrPartii);
			w.Write(LengthNrPartii);
			w.Write(ZnacznikPoczNrPartii);
			w.Write(ZnacznikKoniecNrPartii);
			w.Write((byte)(WyborRecepturaProsta));
			w.Write(ZnacznikPoczRecepturaProsta);
			w.Write(ZnacznikKoniecRecepturaProsta);
			w.Write(OffsetRecepturaProsta);
			w.Write(LengthRecepturaProsta);
			w.Write((byte)(WyborRecepturaProstaSkladnik));
			w.Write(ZnacznikPoczRecepturaProstaSkladnik);
			w.Write(ZnacznikKoniecRecepturaProstaSkladnik);
			w.Write(OffsetRecepturaProstaSkladnik);
			w.Write(LengthRecepturaProstaSkladnik);
		}
		
		public void Serialize_Part2(System.IO.BinaryWriter w)
		{
			w.Write(ZnacznikPoczZmienneUniw2);
			w.Write(ZnacznikKoniecZmienneUniw2);
			w.Write(OffsetZmienneUniw2);
			w.Write(LengthZmienneUniw2);
			w.Write(ZnacznikPoczZmienneUniw3);
			w.Write(ZnacznikKoniecZmienneUniw3);
			w.Write(OffsetZmienneUniw3);
			w.Write(LengthZmienneUniw3);
		}
		
		public void Serialize_Part3(System.IO.BinaryWriter w)
		{
			w.Write(ZnacznikPoczOper);
			w.Write(ZnacznikKoniecOper);
			w.Write(OffsetOper);
			w.Write(LengthOper);
		}
		
		public void Serialize_Part4(System.IO.BinaryWriter w)
		{
			w.Write((byte)(WyborOperator));
		}
		
		public bool Deserialize_Part1(System.IO.BinaryReader r)
		{
			try
			{
				Port = (Display.PUEHY.EBarCodeReaderPorts)r.ReadByte();
			}
			catch
			{ }
			Offset = r.ReadByte();
			Length = r.ReadByte();
			Prefiks = r.ReadString();
			Sufiks = r.ReadString();
			try
			{
				WyborTowar = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			try
			{
				WyborKontrahent = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			try
			{
				WyborOpakowanie = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			try
			{
				WyborMagazynSource = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			try
			{
				WyborMagazynDest = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			try
			{
				WyborDozownik = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			ZnacznikPoczTowar = r.ReadString();
			ZnacznikKoniecTowar = r.ReadString();
			ZnacznikPoczKontrahent = r.ReadString();
			ZnacznikKoniecKontrahent = r.ReadString();
			ZnacznikPoczOpakowanie = r.ReadString();
			ZnacznikKoniecOpakowanie = r.ReadString();
			ZnacznikPoczMagazynSource = r.ReadString();
			ZnacznikKoniecMagazynSource = r.ReadString();
			ZnacznikPoczMagazynDest = r.ReadString();
			ZnacznikKoniecMagazynDest = r.ReadString();
			ZnacznikPoczDozownik = r.ReadString();
			ZnacznikKoniecDozownik = r.ReadString();
			try
			{
				WyborSamochod = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			ZnacznikPoczSamochod = r.ReadString();
			ZnacznikKoniecSamochod = r.ReadString();
			ZnacznikPoczNrSerii = r.ReadString();
			ZnacznikKoniecNrSerii = r.ReadString();
			ZnacznikPoczZmienneUniw = r.ReadString();
			ZnacznikKoniecZmienneUniw = r.ReadString();
			OffsetTowar = r.ReadInt32();
			LengthTowar = r.ReadInt32();
			OffsetKontrahent = r.ReadInt32();
			LengthKontrahent = r.ReadInt32();
			OffsetOpakowanie = r.ReadInt32();
			LengthOpakowanie = r.ReadInt32();
			OffsetMagazyn = r.ReadInt32();
			LengthMagazyn = r.ReadInt32();
			OffsetDozownik = r.ReadInt32();
			LengthDozownik = r.ReadInt32();
			OffsetSamochod = r.ReadInt32();
			LengthSamochod = r.ReadInt32();
			OffsetNrSerii = r.ReadInt32();
			LengthNrSerii = r.ReadInt32();
			try
			{
				WyborZmienneUniw = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			OffsetZmienneUniw = r.ReadInt32();
			LengthZmienneUniw = r.ReadInt32();
			WyborNumerSerii = r.ReadBoolean();
			WyborNumerPartii = r.ReadBoolean();
			OffsetNrPartii = r.ReadInt32();
			LengthNrPartii = r.ReadInt32();
			ZnacznikPoczNrPartii = r.ReadString();
			ZnacznikKoniecNrPartii = r.ReadString();
			try
			{
				WyborRecepturaProsta = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			ZnacznikPoczRecepturaProsta = r.ReadString();
			ZnacznikKoniecRecepturaProsta = r.ReadString();
			OffsetRecepturaProsta = r.ReadInt32();
			LengthRecepturaProsta = r.ReadInt32();
			try
			{
				WyborRecepturaProstaSkladnik = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			ZnacznikPoczRecepturaProstaSkladnik = r.ReadString();
			ZnacznikKoniecRecepturaProstaSkladnik = r.ReadString();
			OffsetRecepturaProstaSkladnik = r.ReadInt32();
			LengthRecepturaProstaSkladnik = r.ReadInt32();
			return true;
		}
		
		public bool Deserialize_Part2(System.IO.BinaryReader r)
		{
			ZnacznikPoczZmienneUniw2 = r.ReadString();
			ZnacznikKoniecZmienneUniw2 = r.ReadString();
			OffsetZmienneUniw2 = r.ReadInt32();
			LengthZmienneUniw2 = r.ReadInt32();
			ZnacznikPoczZmienneUniw3 = r.ReadString();
			ZnacznikKoniecZmienneUniw3 = r.ReadString();
			OffsetZmienneUniw3 = r.ReadInt32();
			LengthZmienneUniw3 = r.ReadInt32();
			return true;
		}
		
		public bool Deserialize_Part3(System.IO.BinaryReader r)
		{
			ZnacznikPoczOper = r.ReadString();
			ZnacznikKoniecOper = r.ReadString();
			OffsetOper = r.ReadInt32();
			LengthOper = r.ReadInt32();
			return true;
		}
		
		public bool Deserialize_Part4(System.IO.BinaryReader r)
		{
			try
			{
				WyborOperator = (Display.PUEHY.EBarCodeReaderWybor)r.ReadByte();
			}
			catch
			{ }
			return true;
		}
		
		public bool Modyfied_Part1()
		{
			return ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Port)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Offset)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Length)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Prefiks)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Sufiks)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborTowar)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborKontrahent)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOpakowanie)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynSource)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynDest)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborDozownik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczTowar)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecTowar)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczKontrahent)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecKontrahent)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOpakowanie)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOpakowanie)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynSource)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynSource)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynDest)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynDest)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczDozownik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecDozownik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborSamochod)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczSamochod)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecSamochod)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrSerii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrSerii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetTowar)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthTowar)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetKontrahent)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthKontrahent)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOpakowanie)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOpakowanie)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetMagazyn)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthMagazyn)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetDozownik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthDozownik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetSamochod)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthSamochod)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrSerii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrSerii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborZmienneUniw)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerSerii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerPartii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrPartii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrPartii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrPartii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrPartii)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProsta)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProsta)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProsta)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProsta)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProsta)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProstaSkladnik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProstaSkladnik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProstaSkladnik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProstaSkladnik)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProstaSkladnik));
		}
		
		public bool Modyfied_Part2()
		{
			return ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw2)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw2)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw2)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw2)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw3)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw3)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw3)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw3));
		}
		
		public bool Modyfied_Part3()
		{
			return ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOper)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOper)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOper)) || ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOper));
		}
		
		public bool Modyfied_Part4()
		{
			return ParamModyfied(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOperator));
		}
		
		public void ResetParamModyfication_Part1()
		{
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Port));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Offset));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Length));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Prefiks));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Sufiks));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborTowar));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborKontrahent));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOpakowanie));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynSource));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynDest));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborDozownik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczTowar));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecTowar));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczKontrahent));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecKontrahent));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOpakowanie));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOpakowanie));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynSource));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynSource));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynDest));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynDest));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczDozownik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecDozownik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborSamochod));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczSamochod));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecSamochod));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrSerii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrSerii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetTowar));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthTowar));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetKontrahent));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthKontrahent));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOpakowanie));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOpakowanie));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetMagazyn));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthMagazyn));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetDozownik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthDozownik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetSamochod));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthSamochod));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrSerii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrSerii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborZmienneUniw));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerSerii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerPartii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrPartii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrPartii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrPartii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrPartii));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProsta));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProsta));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProsta));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProsta));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProsta));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProstaSkladnik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProstaSkladnik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProstaSkladnik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProstaSkladnik));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProstaSkladnik));
		}
		
		public void ResetParamModyfication_Part2()
		{
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw2));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw2));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw2));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw2));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw3));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw3));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw3));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw3));
		}
		
		public void ResetParamModyfication_Part3()
		{
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOper));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOper));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOper));
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOper));
		}
		
		public void ResetParamModyfication_Part4()
		{
			ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOperator));
		}
		
		public Display.PUEHY.EBarCodeReaderPorts Port
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderPorts)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Port)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Port)].Value = value;
			}
		}
		
		public int Offset
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Offset)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Offset));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Offset)].Value = value;
			}
		}
		
		public int Length
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Length)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Length));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Length)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborTowar
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborTowar)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborTowar)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborKontrahent
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborKontrahent)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborKontrahent)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborOpakowanie
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOpakowanie)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOpakowanie)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborMagazynSource
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynSource)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynSource)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborMagazynDest
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynDest)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborMagazynDest)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborDozownik
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborDozownik)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborDozownik)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborSamochod
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborSamochod)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborSamochod)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborZmienneUniw
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborZmienneUniw)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborZmienneUniw)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborRecepturaProsta
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProsta)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProsta)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborRecepturaProstaSkladnik
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProstaSkladnik)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborRecepturaProstaSkladnik)].Value = value;
			}
		}
		
		public Display.PUEHY.EBarCodeReaderWybor WyborOperator
		{
			get
			{
				return ((Display.PUEHY.EBarCodeReaderWybor)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOperator)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborOperator)].Value = value;
			}
		}
		
		public bool WyborNumerSerii
		{
			get
			{
				return ((bool)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerSerii)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerSerii)].Value = value;
			}
		}
		
		public bool WyborNumerPartii
		{
			get
			{
				return ((bool)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerPartii)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.WyborNumerPartii)].Value = value;
			}
		}
		
		public string FullBarCode
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.FullBarCode)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.FullBarCode)].Value = value;
			}
		}
		
		public string EmptyBarcode
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.EmptyBarcode)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.EmptyBarcode)].Value = value;
			}
		}
		
		public string LastBarCode
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastBarCode)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastBarCode)].Value = value;
			}
		}
		
		public string LastFullBarcode
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastFullBarcode)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastFullBarcode)].Value = value;
			}
		}
		
		public System.DateTime LastFullBarcodeTime
		{
			get
			{
				return ((System.DateTime)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastFullBarcodeTime)].Value));
			}
			set
			{
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LastFullBarcodeTime)].Value = value;
			}
		}
		
		public string Prefiks
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Prefiks)].Value));
			}
			set
			{
				if ((value.Length > 4))
				{
					value = value.Substring(0, 4);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Prefiks)].Value = value;
			}
		}
		
		public string Sufiks
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Sufiks)].Value));
			}
			set
			{
				if ((value.Length > 4))
				{
					value = value.Substring(0, 4);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.Sufiks)].Value = value;
			}
		}
		
		public string ZnacznikPoczTowar
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczTowar)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczTowar)].Value = value;
			}
		}
		
		public string ZnacznikKoniecTowar
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecTowar)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecTowar)].Value = value;
			}
		}
		
		public string ZnacznikPoczKontrahent
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczKontrahent)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczKontrahent)].Value = value;
			}
		}
		
		public string ZnacznikKoniecKontrahent
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecKontrahent)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecKontrahent)].Value = value;
			}
		}
		
		public string ZnacznikPoczOpakowanie
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOpakowanie)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOpakowanie)].Value = value;
			}
		}
		
		public string ZnacznikKoniecOpakowanie
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOpakowanie)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOpakowanie)].Value = value;
			}
		}
		
		public string ZnacznikPoczMagazynSource
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynSource)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynSource)].Value = value;
			}
		}
		
		public string ZnacznikKoniecMagazynSource
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynSource)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynSource)].Value = value;
			}
		}
		
		public string ZnacznikPoczDozownik
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczDozownik)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczDozownik)].Value = value;
			}
		}
		
		public string ZnacznikKoniecDozownik
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecDozownik)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecDozownik)].Value = value;
			}
		}
		
		public string ZnacznikPoczMagazynDest
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynDest)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczMagazynDest)].Value = value;
			}
		}
		
		public string ZnacznikKoniecMagazynDest
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynDest)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecMagazynDest)].Value = value;
			}
		}
		
		public string ZnacznikPoczSamochod
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczSamochod)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczSamochod)].Value = value;
			}
		}
		
		public string ZnacznikKoniecSamochod
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecSamochod)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecSamochod)].Value = value;
			}
		}
		
		public string ZnacznikPoczNrSerii
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrSerii)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrSerii)].Value = value;
			}
		}
		
		public string ZnacznikKoniecNrSerii
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrSerii)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrSerii)].Value = value;
			}
		}
		
		public string ZnacznikPoczNrPartii
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrPartii)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczNrPartii)].Value = value;
			}
		}
		
		public string ZnacznikKoniecNrPartii
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrPartii)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecNrPartii)].Value = value;
			}
		}
		
		public string ZnacznikPoczRecepturaProsta
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProsta)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProsta)].Value = value;
			}
		}
		
		public string ZnacznikKoniecRecepturaProsta
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProsta)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProsta)].Value = value;
			}
		}
		
		public string ZnacznikPoczRecepturaProstaSkladnik
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProstaSkladnik)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczRecepturaProstaSkladnik)].Value = value;
			}
		}
		
		public string ZnacznikKoniecRecepturaProstaSkladnik
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProstaSkladnik)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecRecepturaProstaSkladnik)].Value = value;
			}
		}
		
		public int OffsetTowar
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetTowar)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetTowar));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetTowar)].Value = value;
			}
		}
		
		public int LengthTowar
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthTowar)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthTowar));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthTowar)].Value = value;
			}
		}
		
		public int OffsetKontrahent
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetKontrahent)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetKontrahent));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetKontrahent)].Value = value;
			}
		}
		
		public int LengthKontrahent
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthKontrahent)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthKontrahent));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthKontrahent)].Value = value;
			}
		}
		
		public int OffsetOpakowanie
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOpakowanie)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOpakowanie));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOpakowanie)].Value = value;
			}
		}
		
		public int LengthOpakowanie
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOpakowanie)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOpakowanie));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOpakowanie)].Value = value;
			}
		}
		
		public int OffsetMagazyn
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetMagazyn)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetMagazyn));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetMagazyn)].Value = value;
			}
		}
		
		public int LengthMagazyn
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthMagazyn)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthMagazyn));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthMagazyn)].Value = value;
			}
		}
		
		public int OffsetDozownik
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetDozownik)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetDozownik));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetDozownik)].Value = value;
			}
		}
		
		public int LengthDozownik
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthDozownik)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthDozownik));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthDozownik)].Value = value;
			}
		}
		
		public int OffsetSamochod
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetSamochod)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetSamochod));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetSamochod)].Value = value;
			}
		}
		
		public int LengthSamochod
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthSamochod)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthSamochod));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthSamochod)].Value = value;
			}
		}
		
		public int OffsetNrSerii
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrSerii)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrSerii));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrSerii)].Value = value;
			}
		}
		
		public int LengthNrSerii
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrSerii)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrSerii));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrSerii)].Value = value;
			}
		}
		
		public int OffsetZmienneUniw
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw)].Value = value;
			}
		}
		
		public int LengthZmienneUniw
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw)].Value = value;
			}
		}
		
		public string ZnacznikPoczZmienneUniw
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw)].Value = value;
			}
		}
		
		public string ZnacznikKoniecZmienneUniw
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw)].Value = value;
			}
		}
		
		public int OffsetNrPartii
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrPartii)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrPartii));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetNrPartii)].Value = value;
			}
		}
		
		public int LengthNrPartii
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrPartii)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrPartii));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthNrPartii)].Value = value;
			}
		}
		
		public int OffsetRecepturaProsta
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProsta)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProsta));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProsta)].Value = value;
			}
		}
		
		public int LengthRecepturaProsta
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProsta)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProsta));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProsta)].Value = value;
			}
		}
		
		public int OffsetRecepturaProstaSkladnik
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProstaSkladnik)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProstaSkladnik));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetRecepturaProstaSkladnik)].Value = value;
			}
		}
		
		public int LengthRecepturaProstaSkladnik
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProstaSkladnik)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProstaSkladnik));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthRecepturaProstaSkladnik)].Value = value;
			}
		}
		
		public int OffsetZmienneUniw2
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw2)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw2));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw2)].Value = value;
			}
		}
		
		public int LengthZmienneUniw2
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw2)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw2));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw2)].Value = value;
			}
		}
		
		public string ZnacznikPoczZmienneUniw2
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw2)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw2)].Value = value;
			}
		}
		
		public string ZnacznikKoniecZmienneUniw2
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw2)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw2)].Value = value;
			}
		}
		
		public int OffsetZmienneUniw3
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw3)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw3));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetZmienneUniw3)].Value = value;
			}
		}
		
		public int LengthZmienneUniw3
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw3)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw3));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthZmienneUniw3)].Value = value;
			}
		}
		
		public string ZnacznikPoczZmienneUniw3
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw3)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczZmienneUniw3)].Value = value;
			}
		}
		
		public string ZnacznikKoniecZmienneUniw3
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw3)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecZmienneUniw3)].Value = value;
			}
		}
		
		public string ZnacznikPoczOper
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOper)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikPoczOper)].Value = value;
			}
		}
		
		public string ZnacznikKoniecOper
		{
			get
			{
				return ((string)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOper)].Value));
			}
			set
			{
				if ((value.Length > 10))
				{
					value = value.Substring(0, 10);
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.ZnacznikKoniecOper)].Value = value;
			}
		}
		
		public int OffsetOper
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOper)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOper));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.OffsetOper)].Value = value;
			}
		}
		
		public int LengthOper
		{
			get
			{
				return ((int)(this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOper)].Value));
			}
			set
			{
				if (((value < 0) 
							|| (value > 64)))
				{
					NotifyPropertyChanged(MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOper));
					return;
				}
				this[MiroVex.Static.MemberName.GetMemberName<Display.PUEHY.PUEHY_BarCodeReaderConfig>(this, x => x.LengthOper)].Value = value;
			}
		}
	}
}

#pragma warning restore 1591
