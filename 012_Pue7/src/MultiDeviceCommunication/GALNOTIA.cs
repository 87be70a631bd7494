using System;
using System.IO;
using System.Globalization;
using System.Text;
using Pue7.DataBase;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Pue7.MultiDeviceCommunication
{
	/// <summary>
	/// Waga z modułem MW-MH
	/// </summary>
	/// <remarks>
	/// <para>Tworzy obiekt do komunikacji modułu MHx poprzez ramke pue7</para>
	/// </remarks>
	class GALNOTIA: Device, IStoringParametersDevice, ILinearityWeighingModule, ICalibrationWeighingModule, IByteEditableParametersWeighingModule, 
				IIntEditableParametersWeighingModule, IParametersWeighingModule, IFloatEditableParametersWeighingModule, 
				IZakresDzialka, IImportExport, IDoubleEditableParametersWeighingModule, IDosingModule
	{
		/// <summary>
		/// Byte offsets into the parameter image, matching where
		/// GALNOTIAParameters.ReadParamsFromStream places each field; for example, 40 is
		/// jednostka_kalibracyjna, which directly follows the 4-byte calibration mass at 36..39.
		/// </summary>
		internal const int PARAM_INDEX_JEDN_KALIBR		= 40;
		internal const int PARAM_INDEX_DIV_1				= 8;
		internal const int PARAM_INDEX_DIV_2				= 9;
		internal const int PARAM_INDEX_DIV_3				= 10;
		/// <summary>
		/// Offsets 12, 16 and 20 are consecutive 4-byte floats: the range, the second-range
		/// threshold and the third-range threshold.
		/// </summary>
		internal const int PARAM_INDEX_ZAKRES_WAGI		= 12;
		internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI	= 16;
		internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI	= 20;
		internal const int PARAM_INDEX_MASA_KALIBR		= 36;
		/// <summary>
		/// Offset 44 holds the 4-byte nr_fabryczny, placed after the two skipped bytes at 42 and
		/// 43.
		/// </summary>
		internal const int PARAM_INDEX_FACTORY_NUMBER	= 44;
		/// <summary>
		/// Passed to the base constructor and used as the reply timeout argument for the zero,
		/// tare, status and division commands.
		/// </summary>
		private const int READ_MEAS_TIMEOUT			= 100; // timeout [ms]
		/// <summary>
		/// Number of consecutive unanswered polls after which the next answered poll re-reads the
		/// whole parameter image. The counter also starts at this value, so the very first answer
		/// triggers a read.
		/// </summary>
		private const uint LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY = 5;
		/// <summary>
		/// Target period of the polling loop. ThreadFunc subtracts the time spent in Send and never
		/// sleeps less than 30 ms.
		/// </summary>
		private const int READ_MEAS_INTERVAL			= 100;	// [ms]
		public GALNOTIAParameters GALNOTIAParams;
		private delegate void NewMeasDelegate(RecvFrame f);
		/// <summary>
		/// Index into Config.PlatformConfig for this platform; it also selects the catalog action
		/// bit and is passed to Meas.CreatePue7Meas.
		/// </summary>
		private int scaleIndex;
		private Thread thread;
		/// <summary>
		/// Port last applied by ParametersChanged, compared with the configured port to decide
		/// whether the connection must be rebuilt.
		/// </summary>
		private EMW01ModulePorts port;
		/// <summary>
		/// Latest measurement, replaced on every poll (Meas.Empty when the poll failed) and
		/// returned by GetMeas.
		/// </summary>
		private Meas meas = Meas.Empty;
		/// <summary>
		/// Set when a linearity table is sent and cleared by SaveChanges or DiscardChanges; while
		/// it is set, ParamsNotSavedInFRAM reports unsaved changes whatever the byte image holds.
		/// </summary>
		private bool linearityChanged;
		/// <summary>
		/// Loop condition of ThreadFunc, checked before each poll and again before a result is
		/// published.
		/// </summary>
		private bool work = true;
		/// <summary>
		/// Snapshot of the parameter image as last read or saved. An empty array means no image has
		/// been read (see ParametersReaded), and ParamsNotSavedInFRAM compares this array with the
		/// live stream.
		/// </summary>
		private byte[] par_tab;		//param byte array
		/// <summary>
		/// Live, editable parameter image. The reader and writer wrap it, and ReadParams replaces
		/// all three together under lock(this).
		/// </summary>
		private MemoryStream mStream;
		private BinaryReader reader;
		private BinaryWriter writer;
		/// <summary>
		/// Consecutive polls without a status-0 reply; reset to 0 on each answered poll.
		/// </summary>
		private uint liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
		/// <summary>
		/// Subscribers of NewMeas; the event's add and remove accessors are synchronized on this
		/// instance.
		/// </summary>
		private NewMeas newMeasHandler;
		private UnitManager unitMgr;
		/// <summary>
		/// Port choices when the RS485 module is enabled in config; MW01PortsPue7 below is the same
		/// list without RS485.
		/// </summary>
		public static readonly EnumPartEdit<EMW01ModulePorts> MW01PortsHY = new EnumPartEdit<EMW01ModulePorts>(EMW01ModulePortsE.I, EMW01ModulePorts.None, EMW01ModulePorts.Com1, EMW01ModulePorts.Com2, EMW01ModulePorts.ComInternal, EMW01ModulePorts.TCP, EMW01ModulePorts.RS485);
		public static readonly EnumPartEdit<EMW01ModulePorts> MW01PortsPue7 = new EnumPartEdit<EMW01ModulePorts>(EMW01ModulePortsE.I, EMW01ModulePorts.None, EMW01ModulePorts.Com1, EMW01ModulePorts.Com2, EMW01ModulePorts.ComInternal, EMW01ModulePorts.TCP);

		public class GALNOTIAParameters
		{
			public float gcor;
			public float wsp_kalibracji;
			public byte dzialka_wagi; // od 0 do 4(0.2; 0.1; 0.05; 0.02; 0.01g)
			public byte dzialka2_wagi; // 0->0,2; 1->0,1; 2->0,05; 3->0,02; 4->0,01
			public byte dzialka3_wagi;
			public float zakres_wagi;
			public float prog_zakresu2;
			public float prog_zakresu3;
			public byte zakres_autozera; // (1 dzialka); (2 dzialki); -(3 dzialki); (4 dzialki); -(5 dzialek)
			public byte autozerowanie; // (0 wyl); (1 wlacz)
			public byte zakres_stabilnosci; // -(1 dzialka) (2 dzialki) (3 dzialki) (4 dzialki) !(5 dzialek)
			/*
			0  (<= 4 Hz) - Przy zbyt dlugim czasie uspokajania pomiar do przetwornika jest wykonywany co 270 ms na 3 lub wiecej probkach
			1  (<= 8 Hz) – j.w. ale przy czasie uspokajania 2 s
			2  (<= 16 Hz) – j.w. ale przy czasie uspokajania 1 s
			3  (<= 32 Hz) – j.w. ale przy czasie uspokajania 0.5 s
			4  (<= 39 Hz) – Przy zbyt dlugim czasie uspokajania pomiar do przetwornika jest wykonywany co 26 ms na 1 lub wiecej probkach
			5  (<= 50 Hz) – j.w. ale przy czasie uspokajania 2 s
			6  (<= 100 Hz) – j.w. ale przy czasie uspokajania 1 s
			7  (<= 200 Hz) – j.w. ale przy czasie uspokajania 0.5 s
			*/
			public byte czas_stabilnosci;
			public byte ran; // (0 wyl) (1wl)
			public byte lcd_display;
			public byte future_1;
			public byte future_2;
			public int masa_startowa;
			public float masa_odwaznika_kal;// rzeczywista masa odwaznika uzytego do kalibracji zmieniona na KG
			public byte jednostka_kalibracyjna; // 0- kg , 1- g, 2- oz , 3- oz troy , 4- lb 
			public byte jednostka_biezaca; // 0- kg , 1- g, 2- oz , 3- oz troy , 4- lb 
			public int nr_fabryczny;
			public byte filtr_medianowy;
			private byte  zakres_filtru_sredniej_kroczacej;
			public byte beep;
			public byte legalizowana;
			public int licznik_zapisow;
			public byte adres_modulu;
			public byte predkosc_can;
			public byte predkosc_rs232;
			public byte predkosc_rs485;
			public byte wejscie_0;
			public byte wejscie_1;								
			public byte wejscie_2;								
			public byte wejscie_3;
			public byte wejscie_4;
			public byte wejscie_5;
			public byte wyjscie_0;
			public byte wyjscie_1;
			public byte wyjscie_2;
			public byte wyjscie_3;
			public byte wyjscie_4;
			public byte wyjscie_5;
			public byte predkosc_przetwornika;	//(0 wolna;1 srendnia;2 szybka)
			public byte filtr_parametr;	
			public byte filtr_typ;	// (0 none) (1 IRR1) (2 IRR2) (3 IRR3) (4 IRR4) (5 IRR5) (6 IRR6) (7 FIR)
			/// <summary>
			/// Stream offsets: eth_timeout 76, gateway_mask 80, subnet_mask 84, ip_address 88 and
			/// eth_port 92. In the stream, eth_timeout comes before the masks and eth_port after
			/// them, unlike the declaration order here.
			/// </summary>
			public uint gateway_mask;
			public uint subnet_mask;
			public uint ip_address;
			public int eth_port; // port 80 default
			public int eth_timeout;// timeout for tcp connection in seconds
			public float prog_lo;
			public float prog_1;
			public float prog_2;
			public float wsp_a0_paraboli;
			public float wsp_b0_paraboli;
			public float mnoznik_paraboli;
			public int zakres_paraboli;
			public byte dac_output;
			public byte analog_filter_state;
			public byte typ_paraboli;
			public byte future_3;
			/// <summary>
			/// Doubles at offsets 128, 136 and 144, edited by ParametersRecordDouble in the
			/// calibration and information catalogs.
			/// </summary>
			public double wsp_temp_zera;
			public double wsp_temp_czulosc;
			public double temp_kalibracji;
			/// <summary>
			/// Filter-definition block starting at offset 152. Each int takes 4 bytes, so
			/// zakres_dolny_filtru lands at 172 and badanie_nachylenia at 176.
			/// </summary>
			public int filtr_def_min_rozmiar;
			public int filtr_def_gorny_sred_rozmiar;
			public int filtr_def_gorny_max_rozmiar;
			public int filtr_def_dolny_sred_rozmiar;
			public int filtr_def_dolny_max_rozmiar;
			public int zakres_dolny_filtru;
			public int badanie_nachylenia;
			public float prog_gorny_zapinania_filtru;
			public float prog_dolny_zapinania_filtru;
			public float prog_rozpinania_filtru;
			public float mnoznik_wypelniania_filtru_gorny;
			public float mnoznik_wypelniania_filtru_dolny;
			public float alfa_min;
			public float alfa_max;
			public float mnoznik_wykladniczego_dolny;
			public float mnoznik_wykladniczego_gorny;
			public byte wypelnianie_fil_wart_usred;
			public byte dlugosc_sredniej_nachylenia;
			public byte future_4;
			public byte future_5;
			public byte future_6;
			/// <summary>
			/// Reads the fields in byte-image order, little-endian as BinaryReader always is. The
			/// skipped bytes at offsets 11, 42, 43 and 75 keep later fields aligned with the
			/// PARAM_INDEX constants. The stream must hold at least 221 bytes from its current
			/// position, or a read throws EndOfStreamException.
			/// </summary>
			public void ReadParamsFromStream(BinaryReader reader)
			{
				gcor = reader.ReadSingle();
				wsp_kalibracji = reader.ReadSingle();
				dzialka_wagi = reader.ReadByte();
				dzialka2_wagi = reader.ReadByte();
				dzialka3_wagi = reader.ReadByte();
				/*unused*/		reader.ReadByte();
				zakres_wagi = reader.ReadSingle();
				prog_zakresu2 = reader.ReadSingle();
				prog_zakresu3 = reader.ReadSingle();
				zakres_autozera = reader.ReadByte();
				autozerowanie = reader.ReadByte();
				zakres_stabilnosci = reader.ReadByte();
				czas_stabilnosci = reader.ReadByte();
				ran = reader.ReadByte();
				lcd_display = reader.ReadByte();
				future_1 = reader.ReadByte();
				future_2 =	reader.ReadByte();
				// Offset 32; masa_odwaznika_kal follows at 36 and jednostka_kalibracyjna at 40.
				masa_startowa = reader.ReadInt32();
				masa_odwaznika_kal = reader.ReadSingle();
				jednostka_kalibracyjna = reader.ReadByte();
				jednostka_biezaca = reader.ReadByte();
				/*unused*/		reader.ReadByte();
				/*unused*/		reader.ReadByte();
				nr_fabryczny = reader.ReadInt32();
				filtr_medianowy = reader.ReadByte();
				zakres_filtru_sredniej_kroczacej = reader.ReadByte();
				beep = reader.ReadByte();
				legalizowana = reader.ReadByte();
				licznik_zapisow = reader.ReadInt32();
				adres_modulu = reader.ReadByte();
				predkosc_can = reader.ReadByte();
				predkosc_rs232 = reader.ReadByte();
				predkosc_rs485 = reader.ReadByte();
				wejscie_0 = reader.ReadByte();
				wejscie_1 = reader.ReadByte();										
				wejscie_2 = reader.ReadByte();										
				wejscie_3 = reader.ReadByte();
				wejscie_4 = reader.ReadByte();
				wejscie_5 = reader.ReadByte();
				wyjscie_0 = reader.ReadByte();
				wyjscie_1 = reader.ReadByte();
				wyjscie_2 = reader.ReadByte();
				wyjscie_3 = reader.ReadByte();
				wyjscie_4 = reader.ReadByte();
				wyjscie_5 = reader.ReadByte();
				predkosc_przetwornika = reader.ReadByte();	//(0 wolna;1 srendnia;2 szybka)
				filtr_parametr = reader.ReadByte();
				filtr_typ = reader.ReadByte();	// (0 none) (1 IRR1) (2 IRR2) (3 IRR3) (4 IRR4) (5 IRR5) (6 IRR6) (7 FIR)
				/*unused*/		reader.ReadByte();
				eth_timeout = reader.ReadInt32();
				gateway_mask = reader.ReadUInt32();
				subnet_mask = reader.ReadUInt32();
				ip_address = reader.ReadUInt32();
				eth_port = reader.ReadInt32();
				prog_lo = reader.ReadSingle();
				prog_1 = reader.ReadSingle();
				prog_2 = reader.ReadSingle();
				wsp_a0_paraboli = reader.ReadSingle();
				wsp_b0_paraboli = reader.ReadSingle();
				mnoznik_paraboli = reader.ReadSingle();
				zakres_paraboli = reader.ReadInt32();
				dac_output = reader.ReadByte();
				analog_filter_state = reader.ReadByte();
				typ_paraboli = reader.ReadByte();
				future_3 = reader.ReadByte();
				// Offset 128 holds the first of three doubles (128, 136, 144).
				wsp_temp_zera = reader.ReadDouble();
				wsp_temp_czulosc = reader.ReadDouble();
				temp_kalibracji = reader.ReadDouble();
				filtr_def_min_rozmiar = reader.ReadInt32();
				filtr_def_gorny_sred_rozmiar = reader.ReadInt32();
				filtr_def_gorny_max_rozmiar = reader.ReadInt32();
				filtr_def_dolny_sred_rozmiar = reader.ReadInt32();
				filtr_def_dolny_max_rozmiar = reader.ReadInt32();
				zakres_dolny_filtru = reader.ReadInt32();
				badanie_nachylenia = reader.ReadInt32();
				prog_gorny_zapinania_filtru = reader.ReadSingle();
				prog_dolny_zapinania_filtru = reader.ReadSingle();
				prog_rozpinania_filtru = reader.ReadSingle();
				mnoznik_wypelniania_filtru_gorny = reader.ReadSingle();
				mnoznik_wypelniania_filtru_dolny = reader.ReadSingle();
				alfa_min = reader.ReadSingle();
				alfa_max = reader.ReadSingle();
				mnoznik_wykladniczego_dolny = reader.ReadSingle();
				mnoznik_wykladniczego_gorny = reader.ReadSingle();
				// Offsets 216 and 217; the three trailing future bytes end the image at offset
				// 220, 221 bytes in all.
				wypelnianie_fil_wart_usred = reader.ReadByte();
				dlugosc_sredniej_nachylenia = reader.ReadByte();
				future_4 = reader.ReadByte();
				future_5 = reader.ReadByte();
				future_6 = reader.ReadByte();
			}
		};

		/// <summary>
		/// The order of steps matters. The address is forced to 1 in config before
		/// ParametersChanged copies it to Adress. The streams and the empty par_tab exist before
		/// the thread starts, so the first answered poll sees ParametersReaded false and loads the
		/// parameters.
		/// </summary>
		public GALNOTIA(int ScaleIndex):base(1, READ_MEAS_TIMEOUT, (RepeatCount)3)
		{
			StoringParametersDeviceCollection.AddDevice(this);
			scaleIndex = ScaleIndex;
			unitMgr = new UnitManager(this);
			Config.PlatformConfig[ScaleIndex].ModuleAddress = 1;
			// Empty, fixed-size placeholder image until ReadParams replaces it; any Get*Param read
			// from it fails and returns 0.
			mStream = new MemoryStream(new byte[0], 0, 0, true, true);
			reader = new BinaryReader(mStream);
			writer = new BinaryWriter(mStream);
			par_tab = new byte[0];
			ParametersChanged();
			thread = new Thread(new ThreadStart(ThreadFunc));
			thread.Start();
		}

		/// <summary>
		/// Returns the stored measurement without querying the module, so it can lag the scale by
		/// up to one poll period.
		/// </summary>
		public Meas GetMeas()
		{
			return meas;
		}

		public event NewMeas NewMeas
		{
			// Synchronized accessors lock this instance, the same monitor ReadParams takes with
			// lock(this).
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				newMeasHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				newMeasHandler -= value;
			}
		}

		/// <summary>
		/// Polling loop. It waits while the device is not in normal work mode, sends command 4/17
		/// for a measurement, reloads parameters when needed, publishes the result and keeps a
		/// period of roughly 100 ms. Any exception that escapes the loop is logged and ends the
		/// thread.
		/// </summary>
		private void ThreadFunc()
		{
			try
			{
			NewMeasDelegate d = OnNewMeas;

			while (work)
			{
				while (Device.isNormalWorkMode()==false)
					Thread.Sleep(500);
				int t = Environment.TickCount;

				RecvFrame f = null;
				try
				{
					// A reply counts only if its status is 0. Otherwise, or on IOException, f
					// stays null and Meas.Empty is published.
					RecvFrame a = Send("4\t17\t");
					if (a.Status == 0)
						f = a;
				}
				catch (IOException)
				{
				}
				if (f != null)
				{
					//Odczytaj parametry
					if ((liczbaBrakowOdpowiedzi >= LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY) || !ParametersReaded)
					{
						ReadParamsAndInit();
					}
					liczbaBrakowOdpowiedzi = 0;
				}
				else
				{
					liczbaBrakowOdpowiedzi++;
				}
				if (!work)
					break;
				try
				{
					// Hands the frame, possibly null, to OnNewMeas through BasePort.SyncObject.
					// Any exception from there is swallowed so the loop keeps running.
					BasePort.SyncObject.Invoke(d, new object[] { f });
				}
				catch
				{
				}
				// Worked example: a Send that took 40 ms gives dt 40 and a 60 ms sleep; one that
				// took 85 ms gives 15, which is raised to the 30 ms floor.
				int dt = Environment.TickCount - t;
				int st = READ_MEAS_INTERVAL - dt;
				if (st < 30)
					st = 30;
				Thread.Sleep(st);
			}
			} catch(Exception exc) { Pue7Util.AddExceptionToErrorLog(exc); }
		}

		/// <summary>
		/// Builds a Meas from reply fields 2 and 3 (strings), 4 (double), 6 (cast to Unit) and 5
		/// (int). It uses Meas.Empty when f is null or a field read throws IOException.
		/// </summary>
		private void OnNewMeas(RecvFrame f)
		{
			Meas meas = Meas.Empty;
			try
			{
				if (f != null)
					meas = Meas.CreatePue7Meas(scaleIndex, f.AsString(2), f.AsString(3), f.AsDouble(4),
						(Unit)f.AsInt(6), f.AsInt(5), unitMgr);
			}
			catch (IOException)
			{
			}
			OnNewMeas(meas);
		}

		/// <summary>
		/// Stores the value before notifying, so a handler calling GetMeas already sees the new
		/// measurement.
		/// </summary>
		private void OnNewMeas(Meas meas)
		{
			this.meas = meas;
			if (newMeasHandler!=null)
				newMeasHandler(this, meas);
		}

		public UnitManager UnitManager
		{
			get
			{
				return unitMgr;
			}
		}

		/// <summary>
		/// Only starts zeroing with command 4/1; progress is polled with ZeroingStatus. Returns
		/// false on a non-zero status or IOException.
		/// </summary>
		public bool Zeroing()
		{
			try
			{
				RecvFrame f = Send("4\t1\t", 3, READ_MEAS_TIMEOUT);
				return f.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// Command 4/3 starts tarring; progress is polled separately through TarringStatus.
		/// </summary>
		public bool Tarring()
		{
			try
			{
				RecvFrame f = Send("4\t3\t", 3, READ_MEAS_TIMEOUT);
				return f.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// Formats the tare with four decimals in invariant culture, so the separator is always a
		/// dot; for example, 1.5 is sent as 1.5000.
		/// </summary>
		public bool SetTare(double tare)
		{
			try
			{
				string s = tare.ToString("F04", CultureInfo.InvariantCulture);
				RecvFrame f = Send("4\t5\t" + s + '\t', 3, READ_MEAS_TIMEOUT);
				return f.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// The reply status is cast directly to EZerTarStatus; an IOException maps to Error.
		/// </summary>
		public EZerTarStatus ZeroingStatus()
		{
			try
			{
				RecvFrame f = Send("4\t2\t", 3, READ_MEAS_TIMEOUT);
				return (EZerTarStatus)f.Status;
			}
			catch (IOException)
			{
			}
			return EZerTarStatus.Error;
		}

		/// <summary>
		/// Blocks the caller, repeating command 4/2 for as long as the module reports InProcess.
		/// Any other status, including Error from a failed read, ends the loop.
		/// </summary>
		public EZerTarStatus ZeroingAndCheck()
		{
			if (Zeroing() == true)
			{
				EZerTarStatus s;
				do
				{
					s = ZeroingStatus();
				}
				while (s == EZerTarStatus.InProcess);
				return s;
			}
			return EZerTarStatus.Error;
		}
		/// <summary>
		/// Tare counterpart of ZeroingStatus, using command 4/4.
		/// </summary>
		public EZerTarStatus TarringStatus()
		{
			try
			{
				RecvFrame f = Send("4\t4\t", 3, READ_MEAS_TIMEOUT);
				return (EZerTarStatus)f.Status;
			}
			catch (IOException)
			{
			}
			return EZerTarStatus.Error;
		}

		/// <summary>
		/// Tare counterpart of ZeroingAndCheck: it starts with Tarring and polls TarringStatus
		/// while the status is InProcess.
		/// </summary>
		public EZerTarStatus TarringAndCheck()
		{
			if (Tarring() == true)
			{
				EZerTarStatus s;
				do
				{
					s = TarringStatus();
				}
				while (s == EZerTarStatus.InProcess);
				return s;
			}
			return EZerTarStatus.Error;
		}

		/// <summary>
		/// Returns field 2 of the 4/10 reply as text, or an empty string on a non-zero status or
		/// IOException. The information catalog shows this text through FormView.
		/// </summary>
		public string GetDivision()
		{

			try
			{
				RecvFrame f = Send("4\t10\t", 3, READ_MEAS_TIMEOUT);
				if (f.Status == 0)
					return f.AsString(2);
			}
			catch (IOException)
			{
			}
			return "";
		}

		/// <summary>
		/// Same as GetDivision, but with command 4/11.
		/// </summary>
		public string GetDivisionTemp()
		{
			try
			{
				RecvFrame f = Send("4\t11\t", 3, READ_MEAS_TIMEOUT);
				if (f.Status == 0)
					return f.AsString(2);
			}
			catch (IOException)
			{
			}
			return "";
		}

		/// <summary>
		/// Starts calibration point nrPunktuKalibracji with command 4/7, flag 1 for user
		/// calibration or 0 otherwise, then polls command 4/8 until the status leaves Trwa. For
		/// example, a user calibration of point 2 sends the fields 4, 7, 1, 2. A rejected start or
		/// an IOException gives NieznanyBlad.
		/// </summary>
		public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
		{
			try
			{
				RecvFrame f = Send("4\t7\t" + ((userCalibration) ? '1' : '0') + '\t' + nrPunktuKalibracji + '\t');
				if (f.Status != 0)
					return ECalibrStatus.NieznanyBlad;
				ECalibrStatus ss;
				do
				{
					f = Send("4\t8\t");
					ss = (ECalibrStatus)f.Status;
				}
				while (ss == ECalibrStatus.Trwa);
				return ss;
			}
			catch (IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		/// <summary>
		/// Starts the start-mass determination with command 4/6 and waits on the same 4/8
		/// calibration status; returns true only when the final status is Ok.
		/// </summary>
		public bool StartMassAdjust(bool userCalibration)
		{
			try
			{
				RecvFrame f = Send("4\t6\t" + ((userCalibration) ? '1' : '0') + '\t');
				if (f.Status != 0)
					return false;
				int ss;
				do
				{
					f = Send("4\t8\t");
					ss = f.Status;
				}
				while (ss == (int)ECalibrStatus.Trwa);
				return (ss == (int)ECalibrStatus.Ok);
			}
			catch (IOException)
			{
			}
			return false;
		}
		/// <summary>
		/// Returns field 2 of the 4/9 reply, or empty text on failure.
		/// </summary>
		public string GetCalibrationMassString()
		{
			try
			{
				RecvFrame f = Send("4\t9\t");
				if (f.Status == 0)
					return f.AsString(2);
			}
			catch (IOException)
			{
			}
			return "";
		}
		public void OperationAbort()
		{
		}

		/// <summary>
		/// Copies the nominal mass, the float at offset 36 of the image, into the record.
		/// </summary>
		public void UpdateCalibrationRecord(Pue7.DataBase.KalibracjaRekord record)
		{
			record.MasaNominalna = CalibrMass;
		}

		/// <summary>
		/// The byte at offset 40 cast to Unit; 0 if the image cannot be read.
		/// </summary>
		public Unit CalibrUnit
		{
			get
			{
				return (Unit)GetByteParam(PARAM_INDEX_JEDN_KALIBR);
			}
		}

		/// <summary>
		/// Float at offset 12, in the calibration unit, which is why ZakresWagi converts it from
		/// CalibrUnit.
		/// </summary>
		public double Range
		{
			get
			{
				return GetFloatParam(PARAM_INDEX_ZAKRES_WAGI);
			}
		}

		/// <summary>
		/// A value above zero enables the second range, as ZakresWagi and DzialkaWagi test.
		/// </summary>
		public double ThresholdRange2
		{
			get
			{
				return GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI);
			}
		}

		public double ThresholdRange3
		{
			get
			{
				return GetFloatParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI);
			}
		}

		/// <summary>
		/// Division code bytes at offsets 8, 9 and 10; the Double variants below convert them
		/// through Pue7WeighingModule.EDzialkaToDouble.
		/// </summary>
		public EDiv Div1
		{
			get
			{
				return (EDiv)GetByteParam(PARAM_INDEX_DIV_1);
			}
		}

		public EDiv Div2
		{
			get
			{
				return (EDiv)GetByteParam(PARAM_INDEX_DIV_2);
			}
		}

		public EDiv Div3
		{
			get
			{
				return (EDiv)GetByteParam(PARAM_INDEX_DIV_3);
			}
		}

		public double Div1Double
		{
			get
			{
				return Pue7WeighingModule.EDzialkaToDouble(Div1);
			}
		}

		public double Div2Double
		{
			get
			{
				return Pue7WeighingModule.EDzialkaToDouble(Div2);
			}
		}

		public double Div3Double
		{
			get
			{
				return Pue7WeighingModule.EDzialkaToDouble(Div3);
			}
		}

		/// <summary>
		/// Taken from the terminal's platform config, not from the module's prog_lo at offset 96.
		/// </summary>
		public double ThresholdLO
		{
			get
			{
				return Config.PlatformConfig[scaleIndex].ProgLO;
			}
		}
		/// <summary>
		/// Indeks platofrmy
		/// </summary>
		public int PlatformIndex
		{
			get
			{
				return scaleIndex;
			}
		}

		public double CalibrMass
		{
			get
			{
				return GetFloatParam(PARAM_INDEX_MASA_KALIBR);
			}
		}

		/// <summary>
		/// gcor is the float at offset 0. The double is narrowed to float, and the whole image is
		/// sent.
		/// </summary>
		public void SetGCor(double Gcor)
		{
			SetFloatParam(0, (float)Gcor);
		}

		/// <summary>
		/// Always adds the other-parameters catalog. Calibration records and the module's
		/// communication settings are added only when an image has been read and, after
		/// UnlockFabric, the module reports fabric access.
		/// </summary>
		public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
		{
			catalog.Device=this;
			catalog.ImagesSize=EItemSize.Big;
			StdCatalog catOthers = PrepareOtherParameters();
			// The unlock command is sent before IsFabricAvailable queries the access state.
			UnlockFabric();
			bool a = ParametersReaded && IsFabricAvailable();
			if (a == true)
			{
				catalog.Add(PrepareCalibrationParameters());
				catOthers.Add(PrepareGALNOTIACommunicationParameters());
			}
			catalog.Add(catOthers);
		}

		/// <summary>
		/// Full service menu. With an image read and fabric access, it adds the metrology,
		/// calibration, linearity, information and filter catalogs, puts module communication under
		/// the other parameters, and adds a record that restores defaults after confirmation.
		/// </summary>
		public void PrepareFabricParameters(ParametersCatalog catalog)
		{
			catalog.Device=this;
			catalog.ImagesSize=EItemSize.Big;
			StdCatalog catOthers = PrepareOtherParameters();
			UnlockFabric();
			bool a = ParametersReaded && IsFabricAvailable();
			if (a == true)
			{
				catalog.Add(PrepareMetrologyParameters());
				catalog.Add(PrepareCalibrationParameters());
				catalog.Add(PreparePlatformLinearity());
				catalog.Add(PrepareInformationParameters());
				catalog.Add(PrepareFiltrWazStatycznegoParameters());
				catOthers.Add(PrepareGALNOTIACommunicationParameters());
			}
			catalog.Add(catOthers);
			if (a == true)
			{
				StdRecord r = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, EPermission.None);
				// Returns true only when the user confirms and SetDefault has been called; Cancel
				// leaves the parameters untouched.
				r.ActionEvent += delegate(ERecordActions action, int index)
					{
						if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							SetDefault();
                            return true;
						}

						return false;
					};
				catalog.Add(r);
			}
		}

		public static IEnumEdit<EMW01ModulePorts> EMW01PortsE
		{
			get
			{
				return EMW01ModulePortsE.I;
			}
		}

		/// <summary>
		/// Edits how this terminal reaches the module (port, address, IP address, TCP port) in
		/// Config.PlatformConfig. The module's own network settings are edited in
		/// PrepareGALNOTIACommunicationParameters instead.
		/// </summary>
		private StdCatalog PreparePue7CommunicationParameters()
		{
			// The action flag is Action1 shifted left by the platform index; for example, platform
			// 2 gives Action1 << 2, so each platform's catalog gets its own bit.
			StdCatalog catPlatf = new StdCatalog("Pue Y: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)), Etxt.enumCom1);
			IEnumEdit<EMW01ModulePorts> MW01Ports = EMW01PortsE;
			// Without the RS485 module the list hides RS485, and a stored RS485 port is reset to
			// None so the menu never holds a value outside its list.
			if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
			{
				MW01Ports = MW01PortsHY;
			}
			else
			{
				MW01Ports = MW01PortsPue7;
				if (Config.PlatformConfig[scaleIndex].Port == EExtModulePorts.RS485)
				{
					Config.PlatformConfig[scaleIndex].Port = EExtModulePorts.None;
				}
			}
			catPlatf.PerformRecordList +=
				delegate(StdCatalog catalog)
				{
					// The port getter and setter cast between the module-port and external-port
					// enums by numeric value. The address range is 0..255 and the IP port range is
					// 0..65535.
					catalog.Add(new RecordEnum2<EMW01ModulePorts>(Etxt.paramPort, MW01Ports, delegate(EMW01ModulePorts d, bool w) { if (w) Config.PlatformConfig[scaleIndex].Port = (EExtModulePorts)d; return (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port; }, EPermission.None, Etxt.enumCom1));
					catalog.Add(new RecordInt(Etxt.uniwAdres, delegate(int d, bool w) { return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].ModuleAddress); }, EPermission.None, 0, 255));
					catalog.Add(new RecordIP(Etxt.paramAdresIP, delegate(uint d, bool w) { return Record<uint>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].AddressIP); }, EPermission.None, Etxt.enumEthernet));
					catalog.Add(new RecordInt(Txt.Get(Etxt.paramPort) + " IP", delegate(int d, bool w) { return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].PortIP); }, EPermission.None, 0, 65535, Etxt.paramPort));
				};

			// On exit the catalog is emptied; its records come from the PerformRecordList handler
			// above.
			catPlatf.ActionEvent += (delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatf.Clear();
				}
				return false;
			});
			return catPlatf;
		}

		/// <summary>
		/// Network settings stored inside the module's image: address at 0x38 (56), IP at 0x58
		/// (88), subnet at 0x54 (84), gateway at 0x50 (80), port at 0x5C (92) and timeout at 0x4C
		/// (76).
		/// </summary>
		private StdCatalog PrepareGALNOTIACommunicationParameters()
		{
			StdCatalog catPlatf = new StdCatalog("MW-MH: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)), Etxt.enumCom1);
			catPlatf.PerformRecordList +=
				delegate(StdCatalog catalog)
				{
					catalog.Add(new ParametersRecordByte(Etxt.uniwAdres, this, 0x38, EPermission.None));
					catalog.Add(new ParametersRecordIP(Etxt.paramAdresIP, this, 0x58, EPermission.None, Etxt.enumEthernet));
					catalog.Add(new ParametersRecordIP(Etxt.paramMaskaPodsieci, this, 0x54, EPermission.None, Etxt.enumEthernet));
					catalog.Add(new ParametersRecordIP(Etxt.paramBramaDomyslna, this, 0x50, EPermission.None, Etxt.enumEthernet));
					catalog.Add(new ParametersRecordInt(Etxt.paramPort, this, 0x5C, EPermission.None));
					catalog.Add(new ParametersRecordInt(Etxt.paramTimeout, this, 0x4C, EPermission.None));

				};

			catPlatf.ActionEvent += (delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatf.Clear();
				}
				return false;
			});
			return catPlatf;
		}

		/// <summary>
		/// Offsets follow the image layout: divisions 8..10, range and thresholds 12/16/20,
		/// calibration mass 36, unit 40, gcor 0, autozero range 24, stability range 26, stability
		/// time 27, ran 28 and converter speed 72.
		/// </summary>
		private StdCatalog PrepareMetrologyParameters()
		{
			StdCatalog catMetrologia = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)));
			catMetrologia.PerformRecordList +=
				delegate(StdCatalog catalog)
				{
					catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, this, typeof(EDiv), 8, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, this, typeof(EDiv), 9, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramDiv3, this, typeof(EDiv), 10, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramZakresWagi, this, 12, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu2, this, 16, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramProgZakresu3, this, 20, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramMasaOdwazKalibr, this, 36, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, this, typeof(ECalibrUnit), 40, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramGcor, this, 0, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, this, typeof(EZakrAutozera), 24, EPermission.None));
					// The stability range reuses the EZakrAutozera enum for its byte at offset 26.
					catalog.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, this, typeof(EZakrAutozera), 26, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, this, typeof(ECzasStabil), 27, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramRan, this, typeof(ERan), 28, EPermission.None));
					catalog.Add(new ParametersRecordEnum(Etxt.paramPredkoscPrzetwornika, this, typeof(EConverterSpeedMW01), 72, EPermission.None));
				};
			return catMetrologia;
		}

		/// <summary>
		/// Both dialog records reload the image after the dialog, so the values listed below show
		/// what the module now holds.
		/// </summary>
		private StdCatalog PrepareCalibrationParameters()
		{
			StdCatalog catKalibr = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)), Etxt.imgBigKalibracja);
			catKalibr.PerformRecordList +=
				delegate(StdCatalog catalog)
				{
					StdRecord r = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open, EPermission.None);
					r.ActionEvent += delegate(ERecordActions action, int index)
					{
						// The second argument true selects start-mass determination; the
						// calibration record below passes false.
						new CalibrateDialogOperation(this, true, false);
						ReadParams();
                        return true;
					};
					catalog.Add(r);
					r = new StdRecord(Etxt.paramKalibracja, null, ERecordActions.Open, ERecordActions.Open, EPermission.None);
					r.ActionEvent += delegate(ERecordActions action, int index)
					{
						new CalibrateDialogOperation(this, false, false);
						ReadParams();
                        return true;
					};
					catalog.Add(r);
					catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, this, 32, EPermission.None));
					catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, this, 4, EPermission.None));
					catalog.Add(new ParametersRecordDouble(Etxt.paramwsp_temp_zera, this, 128, EPermission.None));
					catalog.Add(new ParametersRecordDouble(Etxt.paramwsp_temp_czulosc,this, 136, EPermission.None));
					catalog.Add(new ParametersRecordDouble(Etxt.paramtemp_kalibracji, this, 144, EPermission.None));
				};
			return catKalibr;
		}

		/// <summary>
		/// Records are built only if Linearity.Instance initializes for this platform; otherwise
		/// the catalog stays empty.
		/// </summary>
		private StdCatalog PreparePlatformLinearity()
		{
			StdCatalog catPlatformLinearity = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)));
			catPlatformLinearity.PerformRecordList +=
				delegate(StdCatalog catalog)
				{
					if (Linearity.Instance.Initialize(this, scaleIndex) == false)
						return;
					StdRecord r = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open, EPermission.None);
					r.ActionEvent += delegate(ERecordActions action, int index)
					{
						Linearity.Instance.PerformLinearity();
                        return false;
					};
					catalog.Add(r);
					r = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open, EPermission.None);
					r.ActionEvent += delegate(ERecordActions action, int index)
					{
						Linearity.Instance.ClearLinearity();
                        return false;
					};
					catalog.Add(r);
					r = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open, EPermission.None);
					r.ActionEvent += delegate(ERecordActions action, int index)
					{
						FormParMenu.OpenMenu(Linearity.Instance);
                        return false;
					};
					catalog.Add(r);
				};
			catPlatformLinearity.ActionEvent += (delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatformLinearity.Clear();
				}
				return false;
			});
			return catPlatformLinearity;
		}

		/// <summary>
		/// Filter-definition parameters at offsets 152 to 217, listed in menu order rather than
		/// offset order.
		/// </summary>
		private StdCatalog PrepareFiltrWazStatycznegoParameters()
		{
			StdCatalog catFiltrWazStaty = new StdCatalog(Etxt.menuFiltrDefiniowany, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)), Etxt.paramFiltr);
			catFiltrWazStaty.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordInt(Etxt.paramfiltr_def_min_rozmiar, this, 152, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.paramzakres_dolny_filtru, this, 172, EPermission.None));
				catalog.Add(new ParametersRecordByte(Etxt.paramdlugosc_sredniej_nachylenia, this, 217, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramprog_rozpinania_filtru, this, 188, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.parambadanie_nachylenia, this, 176, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramalfa_min, this, 200, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramalfa_max, this, 204, EPermission.None));
				catalog.Add(new ParametersRecordEnum(Etxt.paramwypelnianie_fil_wart_usred, this, typeof(ENoYes), 216, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramprog_dolny_zapinania_filtru, this, 184, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramprog_gorny_zapinania_filtru, this, 180, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.parammnoznik_wypelniania_filtru_dolny, this, 196, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.parammnoznik_wypelniania_filtru_gorny, this, 192, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.paramfiltr_def_dolny_sred_rozmiar, this, 164, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.paramfiltr_def_gorny_sred_rozmiar, this, 156, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.paramfiltr_def_dolny_max_rozmiar, this, 168, EPermission.None));
				catalog.Add(new ParametersRecordInt(Etxt.paramfiltr_def_gorny_max_rozmiar, this, 160, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.parammnoznik_wykladniczego_dolny, this, 208, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.parammnoznik_wykladniczego_gorny, this, 212, EPermission.None));
			};
			return catFiltrWazStaty;
		}

		/// <summary>
		/// The version is read each time the list is built and captured by the string record's
		/// getter, so it does not change while the list is open.
		/// </summary>
		private StdCatalog PrepareInformationParameters()
		{
			StdCatalog catInformacje = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)),Etxt.paramInfo);
			catInformacje.PerformRecordList += delegate(StdCatalog catalog)
			{
				// The factory number at offset 44 needs DeviceFabricAccess permission.
				catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, this, PARAM_INDEX_FACTORY_NUMBER, EPermission.DeviceFabricAccess));
				string ver = ReadVersion();
				catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, delegate(string s, bool w) { return ver; }, EPermission.All));
				StdRecord r = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open, EPermission.None);
				r.ActionEvent += new RecordActionDelegate(delegate
				{
					FormView.Show(Etxt.paramDzialki, new FormViewDelegate(GetDivision));
                    return false;
				});
				catalog.Add(r);
				r = new StdRecord(Txt.Get(Etxt.paramDzialki) + "temp", ERecordActions.Open, ERecordActions.Open, EPermission.None);
				r.ActionEvent += new RecordActionDelegate(delegate
				{
					FormView.Show(Etxt.paramDzialki, new FormViewDelegate(GetDivisionTemp));
                    return false;
				});
				catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, this, 32, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramWspKal, this, 4, EPermission.None));
				catalog.Add(new ParametersRecordFloat(Etxt.paramGcor, this, 0, EPermission.None));
				// Offset 52 is licznik_zapisow, a 4-byte counter.
				catalog.Add(new ParametersRecordInt(Etxt.uniwLiczbaPomiarow, this, 52, EPermission.None));
				catalog.Add(new ParametersRecordDouble(Etxt.paramwsp_temp_zera, this, 128, EPermission.None));
				catalog.Add(new ParametersRecordDouble(Etxt.paramwsp_temp_czulosc, this, 136, EPermission.None));
				catalog.Add(new ParametersRecordDouble(Etxt.paramtemp_kalibracji, this, 144, EPermission.None));
			};
			return catInformacje;
		}

		/// <summary>
		/// Import/export records use the MWMHpar name and the platform index, followed by the
		/// terminal-side communication catalog.
		/// </summary>
		private StdCatalog PrepareOtherParameters()
		{
			StdCatalog catalog = new StdCatalog(Etxt.menuInne, (ECatalogActions)((int)ECatalogActions.Action1 << (scaleIndex)));
			ParametersImportExportRecord.AddImportExportRecords(catalog, this, "MWMHpar", scaleIndex);
			catalog.Add(PreparePue7CommunicationParameters());
			return catalog;
		}

		#region IParametersWeighingModule Members

		/// <summary>
		/// Adds the operator filter settings, but only after the image has been read. Which
		/// parameter enum is shown depends on the filter type at offset 74 (0x4A), and an
		/// out-of-range parameter at offset 73 (0x49) is reset to 0 and sent to the module.
		/// </summary>
		public void PrepareWeighingParameters(ParametersCatalog catalog)
		{
			if (ParametersReaded == false)
				return;
			catalog.Device = this;
			catalog.Add(new ParametersRecordEnum(Etxt.paramFiltrMediany, this, typeof(EFiltrMediany), 48, EPermission.Operator));
			catalog.Add(new ParametersRecordEnum(Etxt.paramFiltr, this, typeof(EFiltrKroczacy), 49, EPermission.Operator));
			catalog.Add(new ParametersRecordEnum(Etxt.paramAutozero, this, typeof(ENoYes), 25, EPermission.Operator));
			catalog.Add(new ParametersRecordEnum(Etxt.paramRodzajFiltru, this, typeof(EFiltrGALNOTIA), 74, EPermission.Operator, Etxt.paramFiltr, catalog));
			// Type 1 allows the values 0..2, type 2 allows 0..1 and type 3 allows 0..5; for
			// example, type 2 with parameter 3 is reset to 0. Any other type forces the parameter
			// to 0.
			if (GetByteParam(0x4A) == 1)
			{
				if (GetByteParam(0x49) > 2)
					SetByteParam(0x49, 0);
				catalog.Add(new ParametersRecordEnum(Etxt.paramParametrFiltru, this, typeof(EFIR64), 73, EPermission.Operator, Etxt.paramFiltr, catalog));
			}
			else
				if (GetByteParam(0x4A) == 2)
				{
					if (GetByteParam(0x49) > 1)
						SetByteParam(0x49, 0);
					catalog.Add(new ParametersRecordEnum(Etxt.paramParametrFiltru, this, typeof(EIIR5), 73, EPermission.Operator, Etxt.paramFiltr, catalog));
				}
				else
					if (GetByteParam(0x4A) == 3)
					{
						if (GetByteParam(0x49) > 5)
							SetByteParam(0x49, 0);
						catalog.Add(new ParametersRecordEnum(Etxt.paramParametrFiltru, this, typeof(EIIR8), 73, EPermission.Operator, Etxt.paramFiltr, catalog));
					}
					else
						if (GetByteParam(0x49) != 0)
							SetByteParam(0x49, 0);
		}

		#endregion


		#region IParametersWeighingModule Members


		/// <summary>
		/// Sets the catalog device only when the terminal is not legalized; no records are added.
		/// </summary>
		public void PrepareUserCalibration(ParametersCatalog catalog)
		{
			if (Pue7Device.Instance.Legalized == false)
				catalog.Device = this;
		}

		#endregion

		#region IZakresDzialka Members

		/// <summary>
		/// Builds text such as t2/t3/range kg: thresholds above zero come first, each converted
		/// from CalibrUnit to kg and rounded to two significant digits. A zero second threshold
		/// also hides the third.
		/// </summary>
		public string ZakresWagi
		{
			get
			{
				StringBuilder text = new StringBuilder(16);
				double m = UnitManager.GetMultiply(CalibrUnit, Unit.kg);
				double range = this.Range;
				double t2 = ThresholdRange2;
				if (t2 > 0.0)
				{
					text.Append(UnitManager.RoundToSignificantDigits(t2 * m, 2));
					text.Append('/');
					double t3 = ThresholdRange3;
					if (t3 > 0.0)
					{
						text.Append(UnitManager.RoundToSignificantDigits(t3 * m, 2));
						text.Append('/');
					}
				}
				text.Append(UnitManager.RoundToSignificantDigits(range * m, 2));
				text.Append(" kg");
				return text.ToString();
			}
		}

		/// <summary>
		/// Division text in grams, rounded to one significant digit. A second and a third division
		/// appear only when the matching threshold is above zero.
		/// </summary>
		public string DzialkaWagi
		{
			get
			{
				StringBuilder text = new StringBuilder(16);
				double m = UnitManager.GetMultiply(CalibrUnit, Unit.g);
				text.Append(UnitManager.RoundToSignificantDigits(Div1Double * m, 1));
				if (ThresholdRange2 > 0.0)
				{
					text.Append('/');
					text.Append(UnitManager.RoundToSignificantDigits(Div2Double * m, 1));
					if (ThresholdRange3 > 0.0)
					{
						text.Append('/');
						text.Append(UnitManager.RoundToSignificantDigits(Div3Double * m, 1));
					}
				}
				text.Append(" g");
				return text.ToString();
			}
		}

		#endregion

		#region ILinearityWeighingModule Members

		/// <summary>
		/// Sends the raw table as hex with command 4/12, sub-command 1. linearityChanged is set
		/// before sending, so even a failed attempt counts as an unsaved change.
		/// </summary>
		private bool SetLinearity(byte[] tab)
		{
			linearityChanged = true;
			RecvFrame f = Send("4\t12\t1\t" + Pue7Util.ByteArrayToHexString(tab) + '\t', 3, 200);
			if (f == null)
				return false;
			if (f.Status == 0)
				return true;
			return false;
		}

		/// <summary>
		/// Packs each point as two little-endian floats, mass then correction, 8 bytes per point;
		/// for example, 3 points give 24 bytes. The doubles are narrowed to float, and any
		/// exception yields false.
		/// </summary>
		public bool SetLinearity(LinearPoint[] points)
		{
			try
			{
				byte[] tab = new byte[points.Length * 8];
				using (BinaryWriter wr = new BinaryWriter(new MemoryStream(tab, true)))
				{
					for (int i = 0; i < points.Length;i++ )
					{
						wr.Write((float)points[i].Masa);
						wr.Write((float)points[i].Poprawka);
					}
				}
				return SetLinearity(tab);
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Sub-command 0 reads the table. A null reply, a non-zero status or fewer than four fields
		/// throws IOException.
		/// </summary>
		private byte[] GetLinearityAsTab()
		{
			RecvFrame f = Send("4\t12\t0\t", 3, 200);
			if (f == null)
				throw new IOException();
			if (f.Status == 0 && f.FieldCount >= 4)
			{
				return Pue7Util.HexStringToByteArray(f.AsString(2));
			}
			throw new IOException();
		}

		/// <summary>
		/// Splits the table into 8-byte points; bytes beyond a multiple of 8 are ignored, so 20
		/// bytes give 2 points. Returns null on any failure.
		/// </summary>
		public LinearPoint[] GetLinearity()
		{
			try
			{
				byte[] tab = GetLinearityAsTab();
				LinearPoint[] lin = new LinearPoint[tab.Length / 8];
				using (BinaryReader r = new BinaryReader(new MemoryStream(tab)))
				{
					for (int i = 0; i < lin.Length; i++)
					{
						lin[i].Masa = r.ReadSingle();
						lin[i].Poprawka = r.ReadSingle();
					}
				}
				return lin;
			}
			catch (Exception)
			{

			}
			return null;
		}



		#endregion

		
		#region IStoringParametersDevice Members
		/// <summary>
		/// Zapisuje parametry do EEPROM
		/// </summary>
		/// <returns>true - sukces</returns>
		public bool SaveChanges()
		{
			try
			{
				RecvFrame f = Send("3\t1\t");
				if (f.Status == 0)
				{
					par_tab = mStream.ToArray();
					linearityChanged = false;
					return true;
				}
			}
			catch (IOException)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		/// <summary>
		/// Command 3/0 drops the module's unsaved changes. The image is then re-read so both sides
		/// match, and the snapshot is refreshed.
		/// </summary>
		public bool DiscardChanges()
		{
			try
			{
				RecvFrame f = Send("3\t0\t");
				if (f.Status == 0)
				{
					ReadParams();
					par_tab = mStream.ToArray();
					linearityChanged = false;
					return true;
				}
			}
			catch (IOException)
			{

			}
			return false;
		}

		/// <summary>
		/// Applies the configured port and address. A port change disposes an old TCP port, selects
		/// a shared serial connection or a new TCP connection, and sets the miss counter so the
		/// next answered poll reloads parameters. If the port is unchanged and is TCP, only the
		/// endpoint is refreshed from config.
		/// </summary>
		public void ParametersChanged()
		{
			EMW01ModulePorts p = (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port;
			if (port != p)
			{
				port = p;
				if (ConnectionObj.Port is PortTcpClient)
					(ConnectionObj.Port as PortTcpClient).Dispose();
				switch (port)
				{
					case EMW01ModulePorts.Com1:
						ConnectionObj = BaseDevice.Com1;
						break;
					case EMW01ModulePorts.Com2:
						ConnectionObj = BaseDevice.Com2;
						break;
					case EMW01ModulePorts.RS485:
						ConnectionObj = BaseDevice.RS485;
						break;
					case EMW01ModulePorts.ComInternal:
						ConnectionObj = BaseDevice.ComInternal;
						break;
					case EMW01ModulePorts.TCP:
						ConnectionObj=new MultiDeviceConnection(16, 8192,new PortTcpClient(new IPEndPoint(new IPAddress((long) Config.PlatformConfig[scaleIndex].AddressIP), Config.PlatformConfig[scaleIndex].PortIP)));
						break;
					default:
						ConnectionObj = BaseDevice.NullObject;
						break;
				}
				liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
			}
			else
				if (ConnectionObj.Port is PortTcpClient)
				{
					(ConnectionObj.Port as PortTcpClient).EndPoint = new IPEndPoint(new IPAddress((long) Config.PlatformConfig[scaleIndex].AddressIP), Config.PlatformConfig[scaleIndex].PortIP);
					liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
				}

			// Adress is refreshed from config on every call, also when the port is unchanged.
			Adress = (byte)Config.PlatformConfig[scaleIndex].ModuleAddress;
		}

		/// <summary>
		/// Returns true when linearity was sent since the last save, or when the live image differs
		/// from the snapshot in length or in any byte. For example, one edited byte at offset 25
		/// makes it return true until SaveChanges.
		/// </summary>
		public bool ParamsNotSavedInFRAM()
		{
			if (linearityChanged)
				return true;
			// ReadParams and the constructor create the stream publicly visible over exactly the
			// image array, so GetBuffer returns that array with the image's length.
			byte[] tab = mStream.GetBuffer();
			if (par_tab.Length == tab.Length)
			{
				Boolean r = true;
				for (int i = 0; i < par_tab.Length; i++)
				{
					if (par_tab[i] != tab[i])
					{
						r = false;
						break;
					}
				}
				if (r == true)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Sends command 3/6 with a fixed numeric argument; returns true on status 0.
		/// </summary>
		public bool UnlockFabric()
		{
			try
			{
				RecvFrame f = Send("3\t6\t286341\t");
				if (f.Status == 0)
					return true;
			}
			catch (IOException)
			{
			}
			return false;
		}
		/// <summary>
		/// Zablokuj możliwość zmiany parametrów
		/// </summary>
		public bool LockFabric()
		{
			try
			{
					return true;
			}
			catch (IOException)
			{
			}
			return false;
		}
		/// <summary>
		/// Ustaw parametry domyślne
		/// </summary>
		private bool SetDefault()
		{
			try
			{
				RecvFrame f = Send("3\t5\t");
				if (f.Status == 0)
				{
					ReadParams();
					return true;
				}
			}
			catch (IOException)
			{
			}
			return false;
		}

		/// <summary>
		/// Sends command 3/4 through the Pue7Device instance rather than through this module's
		/// connection. Status 0 gives offset 0 and true; otherwise field 2 is the offset. An
		/// IOException gives -1.
		/// </summary>
		public bool CheckParams(out int offset)
		{
			try
			{
				Pue7Device pue = Pue7Device.Instance;
				RecvFrame f = pue.Send("3\t4\t");
				if (f.Status == 0)
				{
					offset = 0;
					return true;
				}
				else
				{
					offset = f.AsInt(2);
					return false;
				}
			}
			catch (IOException)
			{
			}
			offset = -1;
			return false;
		}

		#endregion

		/// <summary>
		/// Fetches the image as hex with command 3/2. On failure, including a malformed hex string,
		/// an empty image is installed. par_tab is not touched here; callers take the snapshot
		/// themselves.
		/// </summary>
		private void ReadParams()
		{
			//wczytaj parametry z wagi
			byte[] tab = null;
			try
			{
				RecvFrame f = Send("3\t2\t", 3, 200);
				if (f.Status == 0)
				{
					string param = f.AsString(2);
					tab = Pue7Util.HexStringToByteArray(param);
				}
			}
			catch (IOException)
			{
			}
			catch (FormatException)
			{

			}
			lock (this)
			{
				if (tab == null)
					tab = new byte[0];
				if (reader != null)
					reader.Close();
				if (writer != null)
					writer.Close();
				if (mStream != null)
					mStream.Close();
				// The stream is non-expandable and publicly visible: writes cannot grow the image,
				// and GetBuffer exposes tab itself.
				mStream = new MemoryStream(tab, 0, tab.Length, true, true);

				reader = new BinaryReader(mStream);
				writer = new BinaryWriter(mStream);
			}
		}

		/// <summary>
		/// True once a non-empty snapshot exists. After a failed read the snapshot is empty again,
		/// so the next Get*Param retries the read.
		/// </summary>
		private bool ParametersReaded
		{
			get
			{
				return par_tab.Length > 0;
			}
		}

		/// <summary>
		/// Re-synchronises with the module and makes the fresh image the saved baseline.
		/// </summary>
		private void ReadParamsAndInit()
		{
			DiscardChanges();
			par_tab = mStream.ToArray();
		}

		/// <summary>
		/// Sends the whole image with command 3/3. Only a reply with a non-zero status and exactly
		/// four fields counts as rejection: the image is re-read, undoing the local edit, and false
		/// is returned; any other reply returns true. On IOException the image is re-read and the
		/// exception is passed to the Set*Param caller.
		/// </summary>
		private bool WriteChangesToRam()
		{
			try
			{
				RecvFrame f = Send("3\t3\t" + Pue7Util.ByteArrayToHexString(mStream.GetBuffer()) + '\t', 200);
				if (f.Status != 0 && f.FieldCount == 4)
				{
					ReadParams();
				}
				else
					return true;
			}
			catch (IOException ex)
			{
                ReadParams();
                throw ex;
			}
			return false;
		}

		#region IParametersWeighingModule Members

		/// <summary>
		/// Reads the image on first use. Returns the 4-byte float at index, or 0 when the image is
		/// empty or index+4 passes its end, so 0 can also mean the value is unavailable.
		/// </summary>
		public float GetFloatParam(int index)
		{
			if (ParametersReaded == false)
				ReadParamsAndInit();
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				return reader.ReadSingle();
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Edits the local image at index, then sends the whole image. A write past the fixed end
		/// or an IOException shows an error box and returns false; a rejected send returns false
		/// without the box.
		/// </summary>
		public bool SetFloatParam(int index, float data)
		{
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				writer.Write(data);
				return WriteChangesToRam();
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		#endregion

		#region IParametersWeighingModule Members

		/// <summary>
		/// Int counterpart of GetFloatParam, with the same read on first use and 0 fallback.
		/// </summary>
		public int GetIntParam(int index)
		{
			if (ParametersReaded == false)
				ReadParamsAndInit();
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				return reader.ReadInt32();
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Int counterpart of SetFloatParam; writes 4 bytes at index before sending the image.
		/// </summary>
		public bool SetIntParam(int index, int data)
		{
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				writer.Write(data);
				return WriteChangesToRam();
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Reads the 8-byte double at index, such as the temperature coefficients at 128 and 136;
		/// returns 0 on failure.
		/// </summary>
		public double GetDoubleParam(int index)
		{
			if (ParametersReaded == false)
				ReadParamsAndInit();
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				return reader.ReadDouble();
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Writes 8 bytes at index, then sends the whole image, as SetFloatParam does.
		/// </summary>
		public bool SetDoubleParam(int index, double data)
		{
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				writer.Write(data);
				return WriteChangesToRam();
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		#region IParametersWeighingModule Members

		/// <summary>
		/// Single-byte read used for enums and division codes; returns 0 on failure, which is also
		/// a valid code.
		/// </summary>
		public byte GetByteParam(int index)
		{
			if (ParametersReaded == false)
				ReadParamsAndInit();
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				return reader.ReadByte();
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Single-byte write followed by a full image send; PrepareWeighingParameters uses it to
		/// reset the filter parameter.
		/// </summary>
		public bool SetByteParam(int index, byte data)
		{
			try
			{
				mStream.Seek(index, SeekOrigin.Begin);
				writer.Write(data);
				return WriteChangesToRam();
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Command 3/6 without the argument used by UnlockFabric queries access; field 2 above zero
		/// means access is available. The reply must have exactly four fields.
		/// </summary>
		private bool IsFabricAvailable()
		{
			try
			{
				RecvFrame f = Send("3\t6\t");
				if (f.Status == 0 && f.FieldCount == 4)
				{
					return f.AsInt(2) > 0;
				}
			}
			catch (IOException)
			{
			}
			return false;
		}

		#region IImportExport Members

		/// <summary>
		/// Writes the version string, the image length and bytes, then the linearity length and
		/// bytes; Import reads them back in the same order. Throws IOException if no image has been
		/// read, and GetLinearityAsTab can also throw.
		/// </summary>
		public void Export(BinaryWriter wr)
		{
			wr.Write(ReadVersion());
			if (ParametersReaded == false)
				throw new IOException();
			byte[]tab=mStream.ToArray();
			if (tab.Length <= 0)
				throw new IOException();
			wr.Write(tab.Length);
			wr.Write(tab);
			tab=GetLinearityAsTab();
			wr.Write(tab.Length);
			wr.Write(tab);
		}

		/// <summary>
		/// Overwrites the local image from its start with at most the image's own length: a
		/// 230-byte block into a 221-byte image writes 221 bytes, and a shorter block leaves the
		/// tail unchanged. The module's factory number is restored before sending. The return value
		/// reflects the parameter send, not the linearity send.
		/// </summary>
		public bool Import(BinaryReader rd)
		{
			int nrf = GetIntParam(PARAM_INDEX_FACTORY_NUMBER);
			rd.ReadString();
			int len=rd.ReadInt32();
			byte[] tab = rd.ReadBytes(len);
			mStream.Seek(0, SeekOrigin.Begin);
			len = Math.Min(tab.Length, (int)mStream.Length);
			writer.Write(tab, 0, len);
			//czytaj nr fabryczny z wagi, bez nadpisywania tzw. "bufora" programu
			SetIntParam(PARAM_INDEX_FACTORY_NUMBER, nrf);

			// SetIntParam above already sent the image once; the status of this second send is
			// returned.
			bool fl=WriteChangesToRam();

			len = rd.ReadInt32();
			tab = rd.ReadBytes(len);
			SetLinearity(tab);

			return fl;
		}

		#endregion

		#region IDosingModule Members
		/// <summary>
		/// Sequential layout of ten 4-byte fields, so Marshal.SizeOf gives 40 bytes, marshalled in
		/// declaration order.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		public class DosingParams
		{
			public int dod_czas_otwarcia;
			public int procent;
			public float min_przeplyw;
			public float poprawka_progu;
			public float prog_proc_nieczulosci;
			public float wartosc_progu_1;
			public float wartosc_progu_2;
			public int nr_wyjscia_1;
			public int nr_wyjscia_2;
			public uint tryb = 1;// (0 wyl) (1 wl)
		};

		/// <summary>
		/// Marshals the object into unmanaged memory and copies it out as a byte array of the
		/// native size, then frees the unmanaged block.
		/// </summary>
		private byte[] getBytes(DosingParams str)
		{
		 	int size = System.Runtime.InteropServices.Marshal.SizeOf(str);
			byte[] arr = new byte[size];
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
			System.Runtime.InteropServices.Marshal.StructureToPtr(str, ptr, false);
			System.Runtime.InteropServices.Marshal.Copy(ptr, arr, 0, size);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
			return arr;
		}

		/// <summary>
		/// Reverse of getBytes. arr must hold at least 40 bytes, or Marshal.Copy throws.
		/// </summary>
		private DosingParams fromBytes(byte[] arr)
		{
		 	DosingParams str = new DosingParams();
			int size = System.Runtime.InteropServices.Marshal.SizeOf(str);
			IntPtr ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
			System.Runtime.InteropServices.Marshal.Copy(arr, 0, ptr, size);
			str = (DosingParams)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, str.GetType());
			System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
			return str;
		}

		/// <summary>
		/// Reads the current dosing parameters, then sends a new block with command 7/0. The block
		/// holds only the two thresholds and output masks, with the other fields at their defaults
		/// (tryb 1). Dosing is then started with command 7/2. Returns true only if both replies
		/// have status 0.
		/// </summary>
		public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
		{
			try
			{
				DosingReadParams();
				DosingParams p = new DosingParams();
				p.wartosc_progu_1 = (float)threshold;
				p.wartosc_progu_2 = (float)thresholdFast;
				p.nr_wyjscia_1 = thresholdOutsMask;
				p.nr_wyjscia_2 = thresholdFastOutsMask;
				
				string s = "7\t0\t" + Pue7Util.ByteArrayToHexString(getBytes(p)) + '\t';
				RecvFrame f = Send(s, 3);
				if (f.Status == 0)
				{
					f = Send("7\t2\t", 3);
					if (f.Status == 0)
						return true;
				}
			}
			catch (IOException)
			{
			}
			return false;
		}

		/// <summary>
		/// Command 7/1 returns the block as hex, which is decoded with fromBytes; every exception
		/// is swallowed.
		/// </summary>
		public void DosingReadParams()
		{
			try
			{
				RecvFrame f = Send("7\t1\t", 3);
				if (f.Status == 0)
				{
					byte[] b = Pue7Util.HexStringToByteArray(f.AsString(2));
					DosingParams p = fromBytes(b);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Command 7/3; an IOException is ignored.
		/// </summary>
		public void DosingStop()
		{
			try
			{
				Send("7\t3\t", 3);
			}
			catch (IOException)
			{
			}
		}
		
		/// <summary>
		/// Status codes as reported by the module in the 7/4 reply.
		/// </summary>
		public enum EDosingStatusGALNOTIA
		{
			stop = 0,
			dosage = 1,
			tarring = 2,
			paused = 3,
			interrupted = 4,
			finished = 5,
			notAllowed = 6,
			
			damage=-2,
			readError = Int32.MinValue
		};

		/// <summary>
		/// Takes the status from the second-to-last reply field; with 5 fields, for example, it
		/// reads field 3. Tarring counts as dosage and paused counts as interrupted. notAllowed,
		/// damage, any other code, a non-zero reply status or an IOException give readError.
		/// </summary>
		public EDosingStatus DosingStatus()
		{
			try
			{
				RecvFrame f = Send("7\t4\t", 3);
				if (f.Status == 0)
				{
					EDosingStatusGALNOTIA s = ((EDosingStatusGALNOTIA)f.AsInt(f.FieldCount - 2));
					switch (s)
					{
						case EDosingStatusGALNOTIA.stop:
							return EDosingStatus.stop;
						case EDosingStatusGALNOTIA.tarring:
							return EDosingStatus.dosage;
						case EDosingStatusGALNOTIA.dosage:
							return EDosingStatus.dosage;
						case EDosingStatusGALNOTIA.paused:
							return EDosingStatus.interrupted;
						case EDosingStatusGALNOTIA.interrupted:
							return EDosingStatus.interrupted;
						case EDosingStatusGALNOTIA.finished:
							return EDosingStatus.finished;
					}
				}
			}
			catch (IOException)
			{
			}
			return EDosingStatus.readError;
		}

		#endregion


	}
}
