/*
 * Turns stored weighing data into report text for the device's templates, with one static string
 * accessor per template field. A weighing report is built lazily. The RW_ accessors call
 * CreateRaport when Created is false, and CreateRaport scans the whole weighing database, skips
 * records that fail the enabled filters, and adds each remaining record into G.RaportWazen's
 * count, sum, min, max and price fields. The listing methods point the shared G globals at each
 * record in turn and call Format, then put the saved values back. The long passes show a progress
 * window, and closing it sets the shared StopCreatingRaport flag, which ends the pass.
 */
using System;
using System.Text;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7
{
	#region klasa Var
	public partial class Var : IFormattable
	{
		#region strNazw
		#region KTP_SREDNIA_TARA
		/// <summary>
		/// Each KtpSredniaTaraNet accessor returns an empty string while G.RaportSrednieTaryKTPNet
		/// is null, so a template can use these fields before any report exists.
		/// </summary>
		public static String KtpSredniaTaraNetOdchStandardowe(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			return FormatDouble(G.RaportSrednieTaryKTPNet.odchStand, format, provider);
		}
		public static String KtpSredniaTaraNetGranicaOdchStandardowego(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			return FormatDouble(G.RaportSrednieTaryKTPNet.grOdchStand, format, provider);
		}
		public static String KtpSredniaTaraNetSredniaTara(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			return FormatDouble(G.RaportSrednieTaryKTPNet.sredniaTara, format, provider);
		}
		public static String KtpSredniaTaraNetWynik(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			return KontrolaKtpNetRecord.StatusKTPNetToString(G.RaportSrednieTaryKTPNet.status);
		}
		public static String KtpSredniaTaraNetPomiary(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			WazenieRecord wa = G.Wazenie;
			Meas         mea = G.Pomiar;
			// Parentheses in a caller's template become braces, so "(7) (11)" is formatted as "{7}
			// {11}". Every parenthesis is replaced, including literal ones.
			if(format==null) format="{7} {11}\r\n";
			else             {format = format.Replace('(', '{');format = format.Replace(')', '}');}
			StringBuilder sb = new StringBuilder(256);
			WazenieRecord waz = new WazenieRecord();
			// The report's weighings are read as a consecutive run starting at the index of its
			// first weighing. For example, with liczbaPomiarow 3 and the first record at index 10,
			// records 10, 11 and 12 are listed and numbered 1 to 3.
			int index = G.dbWazenia.FindIndex(G.RaportSrednieTaryKTPNet.idPierwszegoWazenia);
			if(index>=0)
				for(int i=1; i<=G.RaportSrednieTaryKTPNet.liczbaPomiarow; i++)
				{
					// The run ends early when a read fails or a record belongs to another report,
					// so the list can be shorter than liczbaPomiarow.
					if(!G.dbWazenia.Get((int)index++, ref waz))       {break;}
					if(waz.idSredniaTara != G.RaportSrednieTaryKTPNet.id)  {break;}
					// Only G.Wazenie and G.Pomiar are switched to the record and restored
					// afterwards. Other globals keep their current values while Format runs.
					G.Wazenie = waz; G.Pomiar = waz.Meas;
					sb.Append(i); sb.Append(". "); sb.Append(Format(format));
				}
			G.Wazenie = wa; G.Pomiar = mea;
			return sb.ToString();
		}
		public static String KtpSredniaTaraNetNrRaportu(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			return G.RaportSrednieTaryKTPNet.NrRaportu;
		}
		public static String KtpSredniaTaraNetNotatka(String format, IFormatProvider provider)
		{
			if(G.RaportSrednieTaryKTPNet==null) return "";
			if(G.RaportSrednieTaryKTPNet.idNotatki==0) return "";
			NotatkaRecord nr = G.dbNote.FindRecordByID(G.RaportSrednieTaryKTPNet.idNotatki);
			if(nr==null) return "";
			return nr.notatka;
		}
		#endregion
		#endregion
		#region implementacja IFormattable
		#endregion
		#region wspolne metody
		/// <summary>
		/// Writes the price of one weighing into G.RaportWazen. NaleznoscNetto and NaleznoscBrutto
		/// are assigned rather than added to, so each call replaces the last values. The method
		/// returns without touching them when there is no current product, or when a non-piece
		/// product has masa of 0 or less.
		/// </summary>
		private static void CalculatePrice(bool pcs, double mass)
		{
			if(G.Towar==null)
				return;
			double cena;
			// For piece items, mass is multiplied by the unit price directly. Otherwise the price
			// is scaled by mass/masa, so a price of 10 with masa 1000 and mass 500 gives 5.
			if(pcs)			//wartosc za sztuke
				cena = G.Towar.cena*mass;
			else
				if(G.Towar.masa>0)
					cena = G.Towar.cena * (mass/G.Towar.masa);
				else			//bednie!!!
					return;
			double dRabat=0;
			if(G.Kontrahent!=null)
			{							//kalkulacje wedlug rabatu
				// The discount is a percentage clamped to the range 0..1. With dRabat 0.2 and dVat
				// 0.23, a price of 5 gives 4 net and 4.92 gross. A negative VAT is treated as 0,
				// but VAT above 100 is not capped.
				dRabat=G.Kontrahent.rabat/100;
				if(dRabat<0)
					dRabat = 0;
				else
				if(dRabat>1)
					dRabat = 1;
				cena -= cena*dRabat;
			}
			G.RaportWazen.NaleznoscNetto = cena;
			double dVat = G.Towar.vat/100;		//podatek VAT
			if(dVat<0)
				dVat = 0;
			cena += cena*dVat;
			G.RaportWazen.NaleznoscBrutto = cena;
		}
		/// <summary>
		/// Fills G.RaportWazen from every stored weighing that passes the enabled filters.
		/// Suma_Gram is added to from whatever value it already holds. Nothing runs when there is
		/// no report or StopCreatingRaport is set.
		/// </summary>
		private static void CreateRaport()
		{
			if(G.RaportWazen==null) return;
			if(StopCreatingRaport) return;
			try
			{
				// Flush comes before Count, so the count and the reads that follow include pending
				// records.
				G.dbWazenia.Flush();
				int iCount = G.dbWazenia.Count;
				WazenieRecord wa = new WazenieRecord();

				int tick = System.Environment.TickCount;
				bool procesPrzerwano = false;

				int ileDanych = 0;

				//backup vars
				WazenieRecord wazBak          =  null;
				Meas          pomBak          =  null;
				OperRecord    operBak         =  null;
				TowarRecord   towBak          =  null;
				EtykietaRecord etykBak        =  null;
				KontrahentRecord kontrBak     =  null;
				OpakowanieRecord opakBak      =  null;
				MagazynRecord   magzSrBak     =  null;
				MagazynRecord   magzDestBak   =  null;
				SamochodRekord  samBak        =  null;
				// These initial reads are repeated below, where all the backups are taken
				// together.
				int seriaZbak                 =  ZENDELIO.Statistics.Z.Count;
				int liczGlobakBak             =  ZENDELIO.Licznik.LicznikGlobalny;

				// The loop overwrites these shared globals for each record. The finally block puts
				// them back even when a read throws.
				wazBak          =  G.Wazenie;
				pomBak          =  G.Pomiar;
				operBak         =  G.Oper;
				towBak          =  G.Towar;
				etykBak         =  G.Etykiety[0];
				kontrBak        =  G.Kontrahent;
				opakBak         =  G.Opakowanie;
				magzSrBak       =  G.MagazynSource;
				magzDestBak     =  G.MagazynDest;
				samBak					=  G.Samochod;
				seriaZbak       =  ZENDELIO.Statistics.Z.Count;
				liczGlobakBak   =  ZENDELIO.Licznik.LicznikGlobalny;

				try
				{
				for(int i=0; i<iCount; i++)
				{
					//pokazywanie postepu procesu
					int tickCount=System.Environment.TickCount;
					// At most about every 500 ms, the progress window is shown with the percentage
					// and the UI is pumped. For example, i = 250 of 1000 shows 25%.
					if(tickCount-tick>500)
					{
						int procent = i*100/iCount;
						Pue7MessageBox.ShowProcessing("", string.Concat(Txt.Get(Etxt.uniwPostepProcesu), ": ", procent, "%"), 1500);
						System.Windows.Forms.Application.DoEvents();						
						tick = tickCount;
						// The flag means the progress window has been shown at least once. Without
						// it, the visibility check below would end the pass before any window
						// appeared.
						procesPrzerwano=true;
					}
					// If the user has closed the progress window, the pass stops and
					// StopCreatingRaport is set. The break still reaches the line that sets
					// Created, so the partial totals count as a finished report.
					if(!Pue7MessageBox.isProcessingWndVisible())
						if(procesPrzerwano)
						{
							StopCreatingRaport = true;
							break;
						}
					// A failed read throws. The exception skips Created, passes through the
					// finally block that restores the globals, and is swallowed by the outer
					// catch, which leaves partial totals with Created false.
					if(!G.dbWazenia.Get(i, ref wa))
						throw new System.IO.IOException();
					// Each PrintFilterTable entry turns on one criterion, and a record that fails
					// it is skipped. Index 0 drops records older than StartTime, 1 drops records
					// newer than Endtime, and 2 and 3 bound the calibrated net mass. Indexes 4 to
					// 16 require exact matches on ids, numbers or counters. The indexes must stay
					// in step with the RW_ filter accessors below.
					if(Config.WeightReport.PrintFilterTable[0]==ENoYes.Yes && System.DateTime.Compare(Config.WeightReport.StartTime, wa.time)>0) continue;
					if(Config.WeightReport.PrintFilterTable[1]==ENoYes.Yes && System.DateTime.Compare(Config.WeightReport.Endtime, wa.time)<0) continue;
					if(Config.WeightReport.PrintFilterTable[2]==ENoYes.Yes && Config.WeightReport.MinMass>(double)wa.Mass.NetCal) continue;
					if(Config.WeightReport.PrintFilterTable[3]==ENoYes.Yes && Config.WeightReport.MaxMass<(double)wa.Mass.NetCal) continue;
					if(Config.WeightReport.PrintFilterTable[4]==ENoYes.Yes && Config.WeightReport.idTowar!=wa.idTowar) continue;
					if(Config.WeightReport.PrintFilterTable[5]==ENoYes.Yes && Config.WeightReport.idOperator!=wa.idOper) continue;
					if(Config.WeightReport.PrintFilterTable[6]==ENoYes.Yes && Config.WeightReport.idKontrahent!=wa.idKontrah) continue;
					if(Config.WeightReport.PrintFilterTable[7]==ENoYes.Yes && !Config.WeightReport.NrSerii.Equals((string)wa.NrSerii)) continue;
					if(Config.WeightReport.PrintFilterTable[8]==ENoYes.Yes && !Config.WeightReport.NrPartii.Equals((string)wa.NrPartii)) continue;
					if(Config.WeightReport.PrintFilterTable[9]==ENoYes.Yes && Config.WeightReport.idMagazynDoc!=wa.idMagazDest) continue;
					if(Config.WeightReport.PrintFilterTable[10]==ENoYes.Yes && Config.WeightReport.idMagazynZrd!=wa.idMagazSource) continue;
					if(Config.WeightReport.PrintFilterTable[11]==ENoYes.Yes && Config.WeightReport.idOpakowanie!=wa.idOpak) continue;
					if(Config.WeightReport.PrintFilterTable[12]==ENoYes.Yes && Config.WeightReport.KontrolaWyn!=wa.landrynki) continue;
					if(Config.WeightReport.PrintFilterTable[13]==ENoYes.Yes && Config.WeightReport.NrPlatformy!=wa.NrPlatformy) continue;
					if(Config.WeightReport.PrintFilterTable[14]==ENoYes.Yes && Config.WeightReport.LicznikZ!=wa.LicznikZ) continue;
					if(Config.WeightReport.PrintFilterTable[15]==ENoYes.Yes && Config.WeightReport.LicznikGlobalny!=wa.LicznikGlobalny) continue;
					if(Config.WeightReport.PrintFilterTable[16]==ENoYes.Yes && Config.WeightReport.idSamochod!=wa.idSamochod) continue;

					// The globals are pointed at the accepted record and its related records, so
					// CalculatePrice reads this record's product and contractor. The Z and global
					// counters are set to the record's values as well.
					G.Wazenie = wa;												//zapisanie danych z historii wazen
					G.Pomiar = wa.Meas;
					G.Oper = wa.GetOper();
					G.Towar = wa.GetTowar();
					G.Etykiety[0] = G.Towar!=null ? G.dbEtyk.FindRecordByID(G.Towar.idEtyk) : null;					
					G.Kontrahent = wa.GetKontrah();
					G.Opakowanie = wa.GetOpak();
					G.MagazynSource = wa.GetMagazSource();
					G.MagazynDest = wa.GetMagazDest();
					G.Samochod = wa.GetSamochod();
					ZENDELIO.Statistics.Z.Count = wa.LicznikZ;
			    ZENDELIO.Licznik.LicznikGlobalny = wa.LicznikGlobalny;
					// Min, Max and the sum use net mass in grams, while the mass filters above
					// compare the calibrated net value.
					double m = wa.Meas.Mass.NettoGram;
					// The first accepted record sets both Min and Max. After that, a value can
					// update only one of them, which is enough because Min never exceeds Max.
					if(ileDanych==0)			//pierwsza obsluzona zmienna
						G.RaportWazen.Min=G.RaportWazen.Max = m;
					else
					{
						if(m<G.RaportWazen.Min) G.RaportWazen.Min = m;
						else
							if(m>G.RaportWazen.Max) G.RaportWazen.Max = m;
					}
					ileDanych++;
					//przeliczanie cen
					CalculatePrice(wa.Mass.NetAct.Unit==Unit.pcs, m);
					//przygotowanie danych do pokazania raportu
					G.RaportWazen.Licznosc = ileDanych;
					G.RaportWazen.Suma_Gram += m;
				}
				// Created is set only after the loop ends, whether it finished or was broken off,
				// so later RW_ calls read the stored fields and do not rescan.
				G.RaportWazen.Created = true;
				}
				finally
				{
				//restore vars
				G.Wazenie                =  wazBak;
				G.Pomiar                 =  pomBak;
				G.Oper                   =  operBak;
				G.Towar                  =  towBak;
				G.Etykiety[0]            =  etykBak;
				G.Kontrahent             =  kontrBak;
				G.Opakowanie             =  opakBak;
				G.MagazynSource          =  magzSrBak;
				G.MagazynDest            =  magzDestBak;
				G.Samochod							 =  samBak;
				ZENDELIO.Statistics.Z.Count   =  seriaZbak;
				ZENDELIO.Licznik.LicznikGlobalny =  liczGlobakBak;
				}
			}
			catch(System.Exception ex){}
		}
		#endregion
		#region strNazw
		#region RAPORT_WAZEN
		/// <summary>
		/// The RW_ total accessors throw FormatException when no report object exists. Otherwise
		/// they build the report on first use and print the stored field.
		/// </summary>
		public static String RW_Licznosc(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			return G.RaportWazen.Licznosc.ToString();
		}
		public static String RW_Suma(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			// The sum in grams is converted to the first measuring device's calibration unit and
			// printed with that device's decimal places. With a multiplier of 0.001 and a
			// precision of 3, a sum of 1500 prints as "1.500".
			return (UnitManager.GetMultiply(Unit.g, Pue7Device.measDevices[0].CalibrUnit)*G.RaportWazen.Suma_Gram).ToString("F"+Pue7Device.measDevices[0].GetMeas().Mass.NetCal.Precision);
		}
		public static String RW_NaleznoscNetto(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			// The amounts are printed with two decimals, using the thread's current culture.
			return G.RaportWazen.NaleznoscNetto.ToString("F2");
		}
		public static String RW_NaleznoscBrutto(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			return G.RaportWazen.NaleznoscBrutto.ToString("F2");
		}
		public static String RW_Srednia(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			// The mean is the converted sum divided by Licznosc. When no record was accepted, this
			// is 0 divided by 0 in double arithmetic and gives NaN, with no exception.
			return (UnitManager.GetMultiply(Unit.g, Pue7Device.measDevices[0].CalibrUnit)*G.RaportWazen.Suma_Gram/G.RaportWazen.Licznosc).ToString("F"+Pue7Device.measDevices[0].GetMeas().Mass.NetCal.Precision);
		}
		public static String RW_RaportMax(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			// Max and Min are printed in grams without the unit conversion used for the sum, with
			// the device's decimal places.
			return G.RaportWazen.Max.ToString("F"+Pue7Device.measDevices[0].GetMeas().Mass.NetCal.Precision);
		}
		public static String RW_RaportMin(String format, IFormatProvider provider)
		{
			if(G.RaportWazen==null) throw new FormatException();
			if(!G.RaportWazen.Created)
				CreateRaport();
			return G.RaportWazen.Min.ToString("F"+Pue7Device.measDevices[0].GetMeas().Mass.NetCal.Precision);
		}
		/// <summary>
		/// Runs the same filtered pass as CreateRaport and also returns one formatted line per
		/// accepted weighing. It rebuilds the totals regardless of Created, starting the sum from
		/// zero.
		/// </summary>
		public static String RW_Pomiary(String format, IFormatProvider provider)
		{
			// Unlike CreateRaport, this method does not check StopCreatingRaport before it starts.
			if(G.RaportWazen==null) throw new FormatException();
			string tmp = string.Empty;
			try
			{
				G.dbWazenia.Flush();
				int iCount = G.dbWazenia.Count;
				StringBuilder sb = new StringBuilder(256);
				WazenieRecord wa = new WazenieRecord();
				///kopie danych wazen
				int tick=System.Environment.TickCount;
				bool procesPrzerwano=false;
				int ileDanych = 0;
				//backup vars
				WazenieRecord wazBak=null;
				Meas pomBak=null;
				OperRecord operBak=null;
				TowarRecord towBak=null;
				EtykietaRecord etykBak=null;
				KontrahentRecord kontrBak=null;
				OpakowanieRecord opakBak=null;
				MagazynRecord magzSrBak, magzDestBak;
				SamochodRekord samBak=null;
				int seriaZbak, liczGlobakBak;
				wazBak          =  G.Wazenie;
				pomBak          =  G.Pomiar;
				operBak         =  G.Oper;
				towBak          =  G.Towar;
				etykBak         =  G.Etykiety[0];
				kontrBak        =  G.Kontrahent;
				opakBak         =  G.Opakowanie;
				magzSrBak       =  G.MagazynSource;
				magzDestBak     =  G.MagazynDest;
				samBak					=  G.Samochod;
				seriaZbak       =  ZENDELIO.Statistics.Z.Count;
				liczGlobakBak       =  ZENDELIO.Licznik.LicznikGlobalny;
				// The default line shows fields 50, 6 and 10. Each line is also followed by an
				// extra "\r\n", so default entries are separated by blank lines.
				if(format==null) format="{50}: {6} {10}\r\n";
				else             {format = format.Replace('(', '{');format = format.Replace(')', '}');}
				// Only the sum is reset here. Min and Max are reset by the first accepted record,
				// and Licznosc is overwritten with the running count.
				G.RaportWazen.Suma_Gram = 0;
				try
				{
				for(int i=0; i<iCount; i++)
				{
					//pokazywanie postepu procesu
					int tickCount=System.Environment.TickCount;
					if(tickCount-tick>500)
					{
						int procent = i*100/iCount;
						Pue7MessageBox.ShowProcessing("", string.Concat(Txt.Get(Etxt.uniwPostepProcesu), ": ", procent, "%"), 1500);
						System.Windows.Forms.Application.DoEvents();						
						tick = tickCount;
						procesPrzerwano=true;
					}
					if(!Pue7MessageBox.isProcessingWndVisible())
						if(procesPrzerwano)
						{
							// Closing the progress window discards the whole list and returns an
							// empty string, but the totals gathered so far remain and Created is
							// still set below.
							StopCreatingRaport = true;
							tmp="";
							break;
						}
					if(!G.dbWazenia.Get(i, ref wa))
						throw new System.IO.IOException();
					if(Config.WeightReport.PrintFilterTable[0]==ENoYes.Yes && System.DateTime.Compare(Config.WeightReport.StartTime, wa.time)>0) continue;
					if(Config.WeightReport.PrintFilterTable[1]==ENoYes.Yes && System.DateTime.Compare(Config.WeightReport.Endtime, wa.time)<0) continue;
					if(Config.WeightReport.PrintFilterTable[2]==ENoYes.Yes && Config.WeightReport.MinMass>(double)wa.Mass.NetCal) continue;
					if(Config.WeightReport.PrintFilterTable[3]==ENoYes.Yes && Config.WeightReport.MaxMass<(double)wa.Mass.NetCal) continue;
					if(Config.WeightReport.PrintFilterTable[4]==ENoYes.Yes && Config.WeightReport.idTowar!=wa.idTowar) continue;
					if(Config.WeightReport.PrintFilterTable[5]==ENoYes.Yes && Config.WeightReport.idOperator!=wa.idOper) continue;
					if(Config.WeightReport.PrintFilterTable[6]==ENoYes.Yes && Config.WeightReport.idKontrahent!=wa.idKontrah) continue;
					if(Config.WeightReport.PrintFilterTable[7]==ENoYes.Yes && !Config.WeightReport.NrSerii.Equals((string)wa.NrSerii)) continue;
					if(Config.WeightReport.PrintFilterTable[8]==ENoYes.Yes && !Config.WeightReport.NrPartii.Equals((string)wa.NrPartii)) continue;
					if(Config.WeightReport.PrintFilterTable[9]==ENoYes.Yes && Config.WeightReport.idMagazynDoc!=wa.idMagazDest) continue;
					if(Config.WeightReport.PrintFilterTable[10]==ENoYes.Yes && Config.WeightReport.idMagazynZrd!=wa.idMagazSource) continue;
					if(Config.WeightReport.PrintFilterTable[11]==ENoYes.Yes && Config.WeightReport.idOpakowanie!=wa.idOpak) continue;
					if(Config.WeightReport.PrintFilterTable[12]==ENoYes.Yes && Config.WeightReport.KontrolaWyn!=wa.landrynki) continue;
					if(Config.WeightReport.PrintFilterTable[13]==ENoYes.Yes && Config.WeightReport.NrPlatformy!=wa.NrPlatformy) continue;
					if(Config.WeightReport.PrintFilterTable[14]==ENoYes.Yes && Config.WeightReport.LicznikZ!=wa.LicznikZ) continue;
					if(Config.WeightReport.PrintFilterTable[15]==ENoYes.Yes && Config.WeightReport.LicznikGlobalny!=wa.LicznikGlobalny) continue;
					if(Config.WeightReport.PrintFilterTable[16]==ENoYes.Yes && Config.WeightReport.idSamochod!=wa.idSamochod) continue;

					G.Wazenie = wa;												//zapisanie danych z historii wazen
					G.Pomiar = wa.Meas;
					G.Oper = wa.GetOper();
					G.Towar = wa.GetTowar();
					G.Etykiety[0] = G.Towar!=null ? G.dbEtyk.FindRecordByID(G.Towar.idEtyk) : null;
					G.Kontrahent = wa.GetKontrah();
					G.Opakowanie = wa.GetOpak();
					G.MagazynSource = wa.GetMagazSource();
					G.MagazynDest = wa.GetMagazDest();
					G.Samochod = wa.GetSamochod();
					ZENDELIO.Statistics.Z.Count = wa.LicznikZ;
					ZENDELIO.Licznik.LicznikGlobalny = wa.LicznikGlobalny;

					double m = wa.Meas.Mass.NettoGram;
					if(ileDanych==0)
						G.RaportWazen.Min=G.RaportWazen.Max = m;
					else
					{
						if(m<G.RaportWazen.Min) G.RaportWazen.Min = m;
						else
							if(m>G.RaportWazen.Max) G.RaportWazen.Max = m;
					}
					ileDanych++;
					//przeliczanie cen
					CalculatePrice(wa.Mass.NetAct.Unit==Unit.pcs, m);					
					//przygotowanie danych do pokazania raportu
					G.RaportWazen.Licznosc = ileDanych;
					G.RaportWazen.Suma_Gram += m;
					// The entry number counts accepted records only, so the numbering has no gaps
					// where records were filtered out.
					sb.Append(ileDanych); sb.Append(". "); sb.Append(Format(format)); sb.Append("\r\n");
					string tmp2 = sb.ToString();
					tmp += tmp2;
					sb = new StringBuilder(256);
				}
				}
				finally
				{
				//restore vars
				G.Wazenie                =  wazBak;
				G.Pomiar                 =  pomBak;
				G.Oper                   =  operBak;
				G.Towar                  =  towBak;
				G.Etykiety[0]            =  etykBak;
				G.Kontrahent             =  kontrBak;
				G.Opakowanie             =  opakBak;
				G.MagazynSource          =  magzSrBak;
				G.MagazynDest            =  magzDestBak;
				G.Samochod							 =  samBak;
				ZENDELIO.Statistics.Z.Count   =  seriaZbak;
				ZENDELIO.Licznik.LicznikGlobalny =  liczGlobakBak;
				}
				// Created is set outside the inner try. A read failure skips it, and the catch
				// then returns the lines built up to that point.
				G.RaportWazen.Created = true;
			}
			catch(System.Exception) {}
			return tmp;
		}
		/// <summary>
		/// The filter accessors print a filter's setting only when its PrintFilterTable entry is
		/// on, and "-----" otherwise. The indexes match those tested in the scan loops.
		/// </summary>
		public static String RW_DataRozpoczecia(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[0]==ENoYes.Yes)
			{
				DateTime dt=Config.WeightReport.StartTime;
				// Without a format the shared date formatter is used. Otherwise the caller's date
				// pattern is applied with the text culture's date rules.
				if(format==null) return Pue7Util.FormatDateTime(dt);
				else             return dt.ToString(format, Txt.Culture.DateTimeFormat);
			}
			else
				return "-----";
		}
		public static String RW_DataZakonczenia(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[1]==ENoYes.Yes)
			{
				DateTime dt=Config.WeightReport.Endtime;
				if(format==null) return Pue7Util.FormatDateTime(dt);
				else             return dt.ToString(format, Txt.Culture.DateTimeFormat);
			}
			else
				return "-----";
		}
		public static String RW_Min(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[2]==ENoYes.Yes)
				return Config.WeightReport.MinMass.ToString();
			else
				return "-----";
		}
		public static String RW_Max(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[3]==ENoYes.Yes)
				return Config.WeightReport.MaxMass.ToString();
			else
				return "-----";
		}
		public static String RW_Towar(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[4]==ENoYes.Yes)
			{
				// The id is resolved to a name at print time. An id with no matching record prints
				// "-----", the same as a disabled filter.
				TowarRecord tw = G.dbTowary.FindRecordByID(Config.WeightReport.idTowar);
				if(tw!=null)
					return tw.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_Operator(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[5]==ENoYes.Yes)
			{
				OperRecord or = G.dbOper.FindRecordByID(Config.WeightReport.idOperator);
				if(or!=null)
					return or.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_Kontrahent(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[6]==ENoYes.Yes)
			{
				KontrahentRecord kontr = G.dbKontrah.FindRecordByID(Config.WeightReport.idKontrahent);
				if(kontr!=null)
					return kontr.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_NrSerii(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[7]==ENoYes.Yes)
				return Config.WeightReport.NrSerii;
			else
				return "-----";
		}
		public static String RW_NrPartii(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[8]==ENoYes.Yes)
				return Config.WeightReport.NrPartii;
			else
				return "-----";
		}
		public static String RW_MagazynDocelowy(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[9]==ENoYes.Yes)
			{
				MagazynRecord mg = G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynDoc);
				if(mg!=null)
					return mg.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_MagazynZrodlowy(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[10]==ENoYes.Yes)
			{
				MagazynRecord mg = G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynZrd);
				if(mg!=null)
					return mg.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_Opakowanie(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[11]==ENoYes.Yes)
			{
				OpakowanieRecord opak = G.dbOpak.FindRecordByID(Config.WeightReport.idOpakowanie);
				if(opak!=null)
					return opak.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_Samochod(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[16]==ENoYes.Yes)
			{
				SamochodRekord sam = G.dbSamochod.FindRecordByID(Config.WeightReport.idSamochod);
				if(sam!=null)
					return sam.name;
				else
					return "-----";
			}
			else
				return "-----";
		}
		public static String RW_KontrolaWyniku(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[12]==ENoYes.Yes)
				switch(Config.WeightReport.KontrolaWyn)
				{
					case ELandrynki.Min: return "MIN";
					case ELandrynki.Ok: return "OK";
					case ELandrynki.Max: return "MAX";
					default: return "-----";
				}
			else
				return "-----";
		}
		public static String RW_NrPlatformy(String format, IFormatProvider provider)
		{
			if(Config.WeightReport.PrintFilterTable[13]==ENoYes.Yes)
				return Config.WeightReport.NrPlatformy.ToString();
			else
				return "-----";
		}
		#endregion
		#region TRACEABILITY
		/// <summary>
		/// The traceability fields are empty while no traceability record is selected.
		/// </summary>
		public static String TraceabilityName(String format, IFormatProvider provider)
		{
			if(G.Traceability==null) return "";
			return G.Traceability.name;
		}
		public static String TraceabilityCode(String format, IFormatProvider provider)
		{
			if(G.Traceability==null) return "";
			return G.Traceability.code;
		}
		#endregion
		#region WAZENIE ROZNICOWE
		public static String WazenieRoznicoweDataRozpoczecia(String format, IFormatProvider provider)
		{
			// Both dates print empty while there is no report. They use the same null-or-pattern
			// rule as the weighing report's dates.
			if(G.WazenieRoznicoweRaport==null) return "";
			if(format==null) return Pue7Util.FormatDateTime(G.WazenieRoznicoweRaport.TimeStart);
			else             return G.WazenieRoznicoweRaport.TimeStart.ToString(format, Txt.Culture.DateTimeFormat);
		}
		public static String WazenieRoznicoweDataZakonczenia(String format, IFormatProvider provider)
		{
			if(G.WazenieRoznicoweRaport==null) return "";
			if(format==null) return Pue7Util.FormatDateTime(G.WazenieRoznicoweRaport.TimeStop);
			else             return G.WazenieRoznicoweRaport.TimeStop.ToString(format, Txt.Culture.DateTimeFormat);
		}
		public static String WazenieRoznicoweLiczbaWazen(String format, IFormatProvider provider)
		{
			if(G.WazenieRoznicoweRaport==null) return "";
			return G.WazenieRoznicoweRaport.liczbaWazen.ToString();
		}
		public static String WazenieRoznicowePomiary(String format, IFormatProvider provider)
		{
			if(G.WazenieRoznicoweRaport==null) return "";
			// Unlike the KTP listing, every global that a record can change is saved here, and all
			// of them are restored after the loop.
			WazenieRecord  wa = G.Wazenie;
			Meas         mea = G.Pomiar;
			TowarRecord      towar	= G.Towar     ;
			OperRecord       oper = G.Oper      ;
			EtykietaRecord   etyk = G.Etykiety[0];
			KontrahentRecord kontr = G.Kontrahent;
			OpakowanieRecord opak	= G.Opakowanie;
			MagazynRecord    magSr = G.MagazynSource;
			MagazynRecord    magDest = G.MagazynDest;
			SamochodRekord samochod = G.Samochod;
			int serZ = ZENDELIO.Statistics.Z.Count;
			int licGl = ZENDELIO.Licznik.LicznikGlobalny;
			if(format==null)  format="{50}: {6} {10}\r\n";
			else             {format = format.Replace('(', '{');format = format.Replace(')', '}');}
			StringBuilder sb = new StringBuilder(256);
			WazenieRecord waz = new WazenieRecord();
			// Records come from the report's own GetW list by position, not from the weighing
			// database, and are numbered from 1.
			for(int i=0; i<G.WazenieRoznicoweRaport.liczbaWazen; i++)
			{
				waz = G.WazenieRoznicoweRaport.GetW(i);
				G.Wazenie = waz; G.Pomiar = waz.Meas;
				// The label comes from the product's idEtyk, or is null when the record has no
				// product.
				G.Towar = waz.GetTowar(); G.Oper = waz.GetOper();G.Etykiety[0] = G.Towar!=null ? G.dbEtyk.FindRecordByID(G.Towar.idEtyk) : null;
				G.Kontrahent = waz.GetKontrah();
				G.Opakowanie = waz.GetOpak();
				G.MagazynSource = waz.GetMagazSource(); G.MagazynDest = waz.GetMagazDest();
				G.Samochod = waz.GetSamochod();
				ZENDELIO.Statistics.Z.Count = waz.LicznikZ;
				ZENDELIO.Licznik.LicznikGlobalny = waz.LicznikGlobalny;
				sb.Append(i+1); sb.Append(". "); sb.Append(Format(format));
			}
			G.Wazenie = wa; G.Pomiar = mea;
			G.Towar = towar; G.Oper = oper;G.Etykiety[0] = etyk;G.Kontrahent = kontr;
			G.Opakowanie = opak;
			G.MagazynSource = magSr; G.MagazynDest = magDest;
			G.Samochod = samochod;
			ZENDELIO.Statistics.Z.Count = serZ;
			ZENDELIO.Licznik.LicznikGlobalny = licGl;
			return sb.ToString();
		}
		#endregion
		#region private vars
		/// <summary>
		/// Shared stop flag for the report passes. The code here only ever sets it to true, and
		/// while it is true CreateRaport returns at once.
		/// </summary>
		public static bool StopCreatingRaport=false;
		#endregion
		#endregion
	}
	#endregion
}
