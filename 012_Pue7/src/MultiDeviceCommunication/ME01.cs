/*
 * Drives one weighing module over a multi-device connection by sending tab-separated text commands
 * and reading status and fields from the replies. The constructor starts a background thread that
 * polls a measurement frame about every 100 ms. Each result is dispatched through
 * BasePort.SyncObject into OnNewMeas, which updates the cached Meas and temperatures, raises
 * NewMeas and passes the automatic-calibration flags on. Parameters live as a raw byte image in a
 * MemoryStream that typed getters and setters address by byte offset. Each set pushes the whole
 * image back to the module, and par_tab keeps the last loaded or committed copy so unsaved edits
 * can be detected. The class also builds menu catalogs for metrology, calibration, linearity,
 * leveling and communication, and handles import/export, doors and dosing.
 */
using System;
using System.Text;
using System.IO;
using Pue7.DataBase;
using System.Threading;
using System.Globalization;

namespace Pue7.MultiDeviceCommunication
{
	/// <summary>
	/// Implements every module interface on one object, so catalogs, dialogs and records all call
	/// back into this instance; the parameter records address the same byte image through the
	/// Get/Set*Param methods.
	/// </summary>
	public class ME01 : Device,
		IStoringParametersDevice,
		ILinearityWeighingModule, IByteEditableParametersWeighingModule, IIntEditableParametersWeighingModule, IDoubleEditableParametersWeighingModule,
		IEditableParametersWeighingModule, IZakresDzialka, ILeveledWeighingModule, IAutomaticDoors, ICalibrationInternalWeighingModule,
		ITemperatureCorrectionInternalWeighingModule, ITemperatureCorrectionWeighingModule,
		ICalibrationWeighingModule, IParametersWeighingModule, IWeighingModule, IImportExport, IDosingModule

	{
		/// <summary>
		/// Byte offsets into the parameter image; the getter used sets how many bytes are read:
		/// GetByteParam reads one, GetIntParam four and GetDoubleParam eight.
		/// </summary>
		internal const int PARAM_INDEX_JEDN_KALIBR = 69;

		/// <summary>
		/// Division settings are single bytes cast to EDivPrec, which EDzialkaToDouble turns into a
		/// value through DzialkiDoubleTab.
		/// </summary>
		internal const int PARAM_INDEX_DIV_1 = 60;
		internal const int PARAM_INDEX_DIV_2 = 61;
		internal const int PARAM_INDEX_DIV_3 = 62;

		/// <summary>
		/// Range and both thresholds are doubles stored back to back, eight bytes apart (32, 40,
		/// 48); the negative range sits separately at 160.
		/// </summary>
		internal const int PARAM_INDEX_ZAKRES_WAGI = 32;
		internal const int PARAM_INDEX_PROG_ZAKRESU_2_WAGI = 40;
		internal const int PARAM_INDEX_PROG_ZAKRESU_3_WAGI = 48;
		internal const int PARAM_INDEX_ZAKRES_UJEMNY = 160;

		/// <summary>
		/// Calibration mass values are doubles; CalibrMassInternal &gt; 0 decides whether internal
		/// calibration actions appear in PrepareUserCalibration.
		/// </summary>
		internal const int PARAM_INDEX_MASA_KALIBR = 24;
		internal const int PARAM_INDEX_MASA_KALIBR_WEWN = 152;

		/// <summary>
		/// One byte that ThresholdLeveled divides by 100.
		/// </summary>
		internal const int PARAM_INDEX_LEVEL_THRESHOLD = 170;

		internal const int PARAM_INDEX_TYP_WAGI = 58;

		/// <summary>
		/// Parabola coefficients are eight-byte doubles shown in scientific notation in both the
		/// catalog and the GM text.
		/// </summary>
		internal const int PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A = 136;
		internal const int PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B = 144;

		internal const int PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z = 112;
		internal const int PARAM_INDEX_WSPOLCZYNNIK_TEMP_C = 120;

		/// <summary>
		/// Start mass is read as a four-byte int at 20, directly after the eight-byte calibration
		/// factor at 12.
		/// </summary>
		internal const int PARAM_INDEX_MASA_STARTOWA = 20;
		internal const int PARAM_INDEX_WSP_KALIBR = 12;
		internal const int PARAM_INDEX_TEMPERATURA_KALIBR = 132;

		internal const int PARAM_INDEX_MASA_STARTOWA_FABR = 128;
		internal const int PARAM_INDEX_WSP_KALIBR_FABR = 104;

		/// <summary>
		/// Factory number is an int at offset 0; Import saves it before overwriting the image and
		/// writes it back afterwards.
		/// </summary>
		internal const int PARAM_INDEX_FACTORY_NUMBER = 0;

		/// <summary>
		/// Last published measurement; replaced on every poll and set to Meas.Empty when the poll
		/// gets no usable frame.
		/// </summary>
		private Meas meas = Meas.Empty;
		/// <summary>
		/// Loop condition for the polling thread, checked at the top of each cycle and again before
		/// dispatching the result.
		/// </summary>
		private bool work = true;
		private int scaleIndex;
		private Thread thread;

		/// <summary>
		/// Port selection last applied by ParametersChanged; a difference from the configured port
		/// triggers a connection switch.
		/// </summary>
		private EMW01ModulePorts port;
		/// <summary>
		/// Set when a linearity table is sent and cleared by SaveChanges or DiscardChanges; while
		/// set, ParamsNotSavedInFRAM reports unsaved changes.
		/// </summary>
		private bool linearityChanged;

		/// <summary>
		/// Copy of the image as last loaded or committed; an empty array means parameters have not
		/// been read (ParametersReaded).
		/// </summary>
		private byte[] par_tab;
		/// <summary>
		/// Working copy of the image; reader and writer wrap it and are replaced together under
		/// lock(this) in ReadParams.
		/// </summary>
		private MemoryStream mStream;
		private BinaryReader reader;
		private BinaryWriter writer;

		private const int READ_MEAS_TIMEOUT = 100;
		/// <summary>
		/// Number of consecutive polls without a valid reply after which the next valid reply
		/// reloads the parameters.
		/// </summary>
		private const uint LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY = 5;

		/// <summary>
		/// NaN until a measurement frame carries a temperature; it goes back to NaN whenever a poll
		/// fails.
		/// </summary>
		private float temperature = float.NaN;
		private float temperature2 = float.NaN;

		private KalibracjaAutomatyczna kalibracjaAutomatyczna;

		/// <summary>
		/// Setup order matters: the stream exists before any getter can run, and the connection is
		/// chosen before the polling thread sends its first frame.
		/// </summary>
		public ME01(int ScaleIndex)
			: base((byte)Config.PlatformConfig[ScaleIndex].ModuleAddress, READ_MEAS_TIMEOUT, RepeatCount.Three)
		{
			StoringParametersDeviceCollection.AddDevice(this);
			scaleIndex = ScaleIndex;
			unitMgr = new UnitManager(this);

			// Starts with an empty, writable, publicly visible buffer so GetBuffer, the reader and
			// the writer work before the first ReadParams; the empty par_tab marks the parameters
			// as unread.
			mStream = new MemoryStream(new byte[0], 0, 0, true, true);
			reader = new BinaryReader(mStream);
			writer = new BinaryWriter(mStream);
			par_tab = new byte[0];

			// Selects ConnectionObj and the address from the configuration; since port starts at
			// its default value, a configured port that differs from it switches the connection
			// here.
			ParametersChanged();
			thread = new Thread(ThreadFunc);
			thread.Start();

			kalibracjaAutomatyczna = new KalibracjaAutomatyczna(this, scaleIndex);
		}

		/// <summary>
		/// Returns the cached result of the latest poll without any communication.
		/// </summary>
		public Meas GetMeas()
		{
			return meas;
		}

		private NewMeas mh;
		/// <summary>
		/// Add and remove are synchronized; OnNewMeas invokes the handlers with this device and the
		/// new Meas.
		/// </summary>
		public event NewMeas NewMeas
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { mh += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { mh -= value; }
		}

		/// <summary>
		/// Value from field 9 of the latest measurement frame, NaN when missing or when the poll
		/// failed.
		/// </summary>
		public float Temperature
		{
			get { return temperature; }
		}
		public float Temperature2
		{
			get { return temperature2; }
		}
		
		/// <summary>
		/// Polling loop: optional division test frame, measurement request, reconnect handling,
		/// dispatch of the result, then a sleep that keeps the cycle near 100 ms.
		/// </summary>
		private void ThreadFunc()
		{
			try
			{
				int t;
				
				
				// The delegate and the one-element argument array are created once and reused on
				// every cycle.
				NewMeasDelegate d = OnNewMeas;
				object[] o = new object[1];
				while (work)
				{
					t = Environment.TickCount;
					// The division test frame is fetched only when this device is the active
					// platform and the global TestDzialek option is Yes.
					if (MassDisplay.ActivePlatformGlobal == this)
					{
						if (Config.Global.TestDzialek == ENoYes.Yes)
						{
							//test działek
							TestFrameReceive();
						}
					}
					RecvFrame r = null;

					try
					{
						// A reply with a nonzero status is treated the same as no reply: r becomes
						// null and counts as a missed response.
						r = Send("4\t14\t");
						if (r.Status != 0)
						{
							r = null;
						}
					}
					catch (IOException)
					{
					}
					if (r != null)
					{
						// Reloads parameters on the first valid reply after at least five misses,
						// or while no image has been read; since the counter starts at five, the
						// first reply after startup or after a port change also reloads.
						if ((liczbaBrakowOdpowiedzi >= LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY) ||
							!ParametersReaded)
						{
							ReadParamsAndInit();
						}
						liczbaBrakowOdpowiedzi = 0;
					}
					else
					{
						// Counts consecutive failed polls; any valid reply resets it to zero.
						liczbaBrakowOdpowiedzi++;
					}

					if (!work)
					{
						break;
					}
					try
					{
						// r may be null; OnNewMeas then publishes Meas.Empty and NaN temperatures
						// so listeners see the loss of communication.
						o[0] = r;
						// OnNewMeas runs through BasePort.SyncObject.Invoke rather than directly
						// on this thread; an ObjectDisposedException from that call is ignored and
						// polling continues.
						BasePort.SyncObject.Invoke(d, o);
					}
					catch (ObjectDisposedException)
					{						
					}
					// Sleeps so that a full cycle takes about 100 ms, but never less than 30 ms: a
					// cycle that took 20 ms sleeps 80, one that took 85 ms sleeps 30 instead of
					// 15.
					int delay = Environment.TickCount - t;
					int resData = 100 - delay;
					if (resData < 30)
					{
						resData = 30;
					}
					Thread.Sleep(resData);
				}
			}
			catch(Exception ex)
			{
				// Any exception that escapes the loop is logged and ends the thread; polling does
				// not restart.
				Pue7Util.AddExceptionToErrorLog(ex);
			}
		}

		/// <summary>
		/// Starts at the reload threshold so the first valid reply triggers ReadParamsAndInit.
		/// </summary>
		private uint liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;

		private delegate void NewMeasDelegate(RecvFrame f);
		private const int READ_MEAS_INTERVAL = 100;
		private TestDzialek testDzialek = new TestDzialek();
		/// <summary>
		/// Holds the index of the last division test frame seen and the text line waiting to be
		/// written to the Pc port.
		/// </summary>
		private struct TestDzialek
		{
			public int Index;
			public string Message;
		}
		/// <summary>
		/// Parses a measurement frame: fields 2 and 3 as strings, 4 as a double, 5 as the unit, 6
		/// as flags, 7 and 8 as level in hundredths, and 9 and 10 as optional temperatures.
		/// </summary>
		private void OnNewMeas(RecvFrame f)
		{
			// The pending test line is taken and cleared first, so each line goes to the Pc port
			// once, even when the measurement poll failed.
			string testDzialekSend = testDzialek.Message;
			testDzialek.Message = null;
			if (testDzialekSend != null)
			{
				BaseDevice.Pc.Port.Write(testDzialekSend);
			}
			// Locals start as empty/NaN so that a null frame or a parse failure publishes an empty
			// measurement instead of stale values.
			Meas meas = Meas.Empty;
			EKalibracjaAutomatycznaFlagi? kAutFlags = null;
			float temperature = Single.NaN;
			float temperature2 = Single.NaN;
			try
			{
				if (f != null)
				{
					int flags = f.AsInt(6);
					meas = Meas.CreatePue7Meas(scaleIndex, f.AsString(2), f.AsString(3), f.AsDouble(4), (Unit)f.AsInt(5), flags, unitMgr);
					// Bits 15 and 16 of the flags give the automatic-calibration state; for
					// example flags 0x18000 give 3.
					kAutFlags = (EKalibracjaAutomatycznaFlagi)((flags >> 15) & 0x03);
					try
					{
						// Level values arrive in hundredths (250 becomes 2.5); if parsing them
						// fails, only Level is cleared and the rest of the measurement is kept.
						meas.Level = new Level(f.AsFloat(7) / 100f, f.AsFloat(8) / 100f, ThresholdLeveled); // to może rzucić wyjątek
					}
					catch (IOException)
					{
						meas.Level = null;
					}
					// AsFloat with a default returns NaN instead of failing when the field is
					// absent.
					temperature = f.AsFloat(9, Single.NaN);
					temperature2 = f.AsFloat(10, Single.NaN);
				}
			}
			catch (IOException)
			{
			}
			// Temperatures are always overwritten, so a failed poll resets them to NaN.
			this.temperature = temperature;
			this.temperature2 = temperature2;
			OnNewMeas(meas);
			// Automatic calibration is updated only when a frame was parsed far enough to yield
			// its flags.
			if (kAutFlags != null)
			{
				kalibracjaAutomatyczna.Update(kAutFlags.Value);
			}
		}

		/// <summary>
		/// Stores the measurement before raising NewMeas, so handlers calling GetMeas see the same
		/// value.
		/// </summary>
		private void OnNewMeas(Meas meas)
		{
			this.meas = meas;
			if (mh != null)
			{
				mh(this, meas);
			}
		}

		/// <summary>
		/// Reads the division test frame and builds a text line only when its index differs from
		/// the last one, so a repeated frame is not sent twice.
		/// </summary>
		private void TestFrameReceive()
		{
			try
			{
				RecvFrame f = Send("4\t23\t");
				if (f.Status == 0)
				{
					int index = f.AsInt(2);
					if (index != testDzialek.Index)
					{
						testDzialek.Index = index;
						StringBuilder sb = new StringBuilder(128);
						// Joins fields 2 through FieldCount - 2, each followed by ';', then CRLF;
						// with FieldCount 6 this gives "a;b;c;\r\n".
						for (int i = 2; i < f.FieldCount - 1; i++)
						{
							sb.Append(f.AsString(i));
							sb.Append(';');
						}
						sb.Append("\r\n");
						testDzialek.Message = sb.ToString();
					}
				}
			}
			catch (IOException)
			{
			}
		}

		#region Methods

		// Metody podstawowe
		private UnitManager unitMgr;
		public UnitManager UnitManager
		{
			get
			{
				return unitMgr;
			}
		}

		/// <summary>
		/// Only starts zeroing; true means the module accepted the command (status 0), false covers
		/// both rejection and communication errors.
		/// </summary>
		public bool Zeroing()
		{
			try
			{
				RecvFrame r = Send("4\t1\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
				return r.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		public bool Tarring()
		{
			try
			{
				RecvFrame r = Send("4\t3\t", RepeatCount.Three, READ_MEAS_TIMEOUT);

				return r.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// The tare is sent with four decimals in invariant culture: 1.5 becomes "4\t5\t1.5000\t".
		/// </summary>
		public bool SetTare(double tare)
		{
			try
			{
				string tareStr = tare.ToString("F04", CultureInfo.InvariantCulture);
				RecvFrame r = Send("4\t5\t" + tareStr + '\t', RepeatCount.Three, READ_MEAS_TIMEOUT);

				return r.Status == 0;
			}
			catch (IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// The reply status is cast straight to EZerTarStatus; a communication error maps to Error.
		/// </summary>
		public EZerTarStatus ZeroingStatus()
		{
			try
			{
				RecvFrame r = Send("4\t2\t", RepeatCount.Three, READ_MEAS_TIMEOUT);

				return (EZerTarStatus)(r.Status);
			}
			catch (IOException)
			{
			}
			return EZerTarStatus.Error;
		}
		/// <summary>
		/// Polls the status back to back with no delay until it stops being InProcess; returns
		/// Error without polling if zeroing was not accepted.
		/// </summary>
		public EZerTarStatus ZeroingAndCheck()
		{
			if (Zeroing())
			{
				EZerTarStatus res;
				do
				{
					res = ZeroingStatus();
				} while (res == EZerTarStatus.InProcess);
				return res;
			}
			return EZerTarStatus.Error;
		}

		public EZerTarStatus TarringStatus()
		{
			try
			{
				RecvFrame r = Send("4\t4\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
				return (EZerTarStatus)(r.Status);
			}
			catch (IOException)
			{
			}
			return EZerTarStatus.Error;
		}
		/// <summary>
		/// Same pattern as ZeroingAndCheck, using the tarring start and status commands.
		/// </summary>
		public EZerTarStatus TarringAndCheck()
		{
			if (Tarring())
			{
				EZerTarStatus res;
				do
				{
					res = TarringStatus();
				} while (res == EZerTarStatus.InProcess);
				return res;
			}
			return EZerTarStatus.Error;
		}


		//podzialka
		public string GetDivision()
		{
			try
			{
				RecvFrame r = Send("4\t10\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
				if (r.Status == 0)
				{
					return r.AsString(2);
				}
			}
			catch (IOException)
			{
			}
			return "";
		}

		//kalibracja
		//Funkcja komunikuje się z modułem PUE-7/ME01, rozpoczyna kalibrację i odbiera jej status podczas operacji, zwraca gdy status inny niż Trwa
		public ECalibrStatus Calibrate(bool userCalibration, int nrPunktuKalibracji, double? userMass)
		{
			try
			{
				StringBuilder sb = new StringBuilder(32);
				sb.Append("4\t7\t");
				sb.Append(userCalibration ? '1' : '0');
				sb.Append('\t');
				if (userMass != null)
				{
					// The mass is added in the invariant culture format and only when given;
					// otherwise the frame ends after the flag.
					sb.Append(userMass.Value.ToString(CultureInfo.InvariantCulture));
					sb.Append('\t');
				}

				RecvFrame f = Send(sb.ToString());
				if (f.Status != 0)
				{
					return ECalibrStatus.NieznanyBlad;
				}
				ECalibrStatus res;
				do
				{
					f = Send("4\t8\t");
					res = (ECalibrStatus)f.Status;
				} while (res == ECalibrStatus.Trwa);
				ReadParams();
				return res;
			}
			catch (IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		/// <summary>
		/// Same start-and-poll pattern as Calibrate, but status 1 means in progress and only a
		/// final status 0 counts as success; the image is reloaded after polling ends.
		/// </summary>
		public bool StartMassAdjust(bool userCalibration)
		{
			try
			{
				RecvFrame f = Send("4\t6\t" + (userCalibration ? '1' : '0') + '\t');
				if (f.Status != 0)
				{
					return false;
				}
				int status;
				do
				{
					f = Send("4\t8\t");
					status = f.Status;
				} while (status == 1);
				ReadParams();
				return status == 0;
			}
			catch (IOException)
			{
			}
			return false;
		}

		//masa kalibracyjna
		public string GetCalibrationMassString()
		{
			try
			{
				RecvFrame r = Send("4\t9\t");
				if (r.Status == 0)
				{
					return r.AsString(2);
				}
			}
			catch (IOException)
			{
			}
			return "";
		}

		/// <summary>
		/// The calibration type's integer value goes into the frame; after polling ends the
		/// parameter image is reloaded.
		/// </summary>
		public ECalibrStatus CalibrateInternal(ECalibrationInternalType type)
		{
			try
			{
				RecvFrame f = Send("4\t18\t" + (int)type + '\t');
				if (f.Status != 0)
				{
					return ECalibrStatus.NieznanyBlad;
				}
				ECalibrStatus res;
				do
				{
					f = Send("4\t8\t");
					res = (ECalibrStatus)f.Status;
				} while (res == ECalibrStatus.Trwa);
				ReadParams();
				return res;
			}
			catch(IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		//przerwanie procesu zerowania, tarowania, kal.
		public void OperationAbort()
		{
			try
			{
				SendAsync("4\t22\t", null);
			}
			catch (IOException)
			{
			}
		}


		// pobranie aktualnych danych do rekordu kalibracyjnego
		public void UpdateCalibrationRecord(KalibracjaRekord record)
		{
			try
			{
				RecvFrame f = Send("4\t24\t");
				if (f.Status == 0 && f.FieldCount >= 7)
				{
					record.Temperatura = f.AsFloat(2);
					record.MasaAktualna = f.AsDouble(3);
					record.MasaNominalna = f.AsDouble(4);
					record.Wypoziomowanie = (EStatusWypoziomowania)f.AsInt(5);
				}
			}
			catch (IOException)
			{
			}
		}

		//dzialki temperatury
		public string GetTemperatureDivision()
		{
			try
			{
				RecvFrame r = Send("4\t15\t", RepeatCount.Three, READ_MEAS_TIMEOUT);
				if (r.Status == 0)
				{
					return r.AsString(2);
				}
			}
			catch (IOException)
			{
			}
			return "";
		}

		//korekcja temperatury
		public ECalibrStatus TemperatureCorrection(int nrPunktuKorekcji)
		{
			try
			{
				RecvFrame f = Send("4\t16\t" + nrPunktuKorekcji + '\t');
				if (f.Status != 0)
				{
					return ECalibrStatus.NieznanyBlad;
				}
				ECalibrStatus res;
				do
				{
					f = Send("4\t8\t");
					res = (ECalibrStatus)f.Status;
				} while (res == ECalibrStatus.Trwa);
				if (nrPunktuKorekcji == 3)
				{
					ReadParams();
				}
				return res;
			}
			catch (IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		/// <summary>
		/// Sends '1' for the second correction point and '0' for the first; the image is reloaded
		/// after every point.
		/// </summary>
		public ECalibrStatus TemperatureCorrectionInternal(bool drugiPunktKorekcji)
		{
			try
			{
				RecvFrame f = Send("4\t19\t" + (drugiPunktKorekcji ? '1' : '0') + '\t');
				if (f.Status != 0)
				{
					return ECalibrStatus.NieznanyBlad;
				}
				ECalibrStatus res;
				do
				{
					f = Send("4\t8\t");
					res = (ECalibrStatus)f.Status;
				} while (res == ECalibrStatus.Trwa);
				ReadParams();
				return res;
			}
			catch (IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		/// <summary>
		/// Joins fields 2 through FieldCount - 2 with ';' between them and no trailing separator:
		/// FieldCount 6 gives "a;b;c"; failure returns a fixed error text.
		/// </summary>
		public string GetTemperatureCorrectionSummary()
		{
			try
			{
				RecvFrame f = Send("4\t25\t");
				if (f.Status == 0)
				{
					StringBuilder sb = new StringBuilder(128);
					for (int i = 2; i < f.FieldCount - 1; i++)
					{
						sb.Append(f.AsString(i));
						if (i < f.FieldCount - 2)
						{
							sb.Append(';');
						}
					}
					return sb.ToString();
				}
			}
			catch (IOException)
			{
			}
			return "Error communication with ME01";
		}

		/// <summary>
		/// Appends one aligned line per parameter; the getters may load the image first, and the
		/// factory number comes from Pue7Device.Instance rather than offset 0.
		/// </summary>
		public void CompleteDataForGMCommand(StringBuilder str)
		{
			AddVariableToGMCommand(str, Etxt.paramNumerFabryczny, Pue7Device.Instance.FactoryNumber.ToString());
			AddVariableToGMCommand(str, Etxt.uniwTyp, Pue7Util.GetEnumNameText((ETypWagiLaboratoryjnej)GetByteParam(PARAM_INDEX_TYP_WAGI)));

			AddVariableToGMCommand(str, Etxt.paramDiv1, Pue7Util.GetEnumNameText((EDivPrec)GetByteParam(PARAM_INDEX_DIV_1)));
			AddVariableToGMCommand(str, Etxt.paramDiv2, Pue7Util.GetEnumNameText((EDivPrec)GetByteParam(PARAM_INDEX_DIV_2)));
			AddVariableToGMCommand(str, Etxt.paramDiv3, Pue7Util.GetEnumNameText((EDivPrec)GetByteParam(PARAM_INDEX_DIV_3)));

			AddVariableToGMCommand(str, Etxt.paramZakresWagi, GetDoubleParam(PARAM_INDEX_ZAKRES_WAGI).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramProgZakresu2, GetDoubleParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramProgZakresu3, GetDoubleParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramZakresUjemny, GetDoubleParam(PARAM_INDEX_ZAKRES_UJEMNY).ToString("0.############"));

			AddVariableToGMCommand(str, Etxt.paramMasaOdwazKalibr, GetDoubleParam(PARAM_INDEX_MASA_KALIBR).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramMasaOdwazKalibrWewn, GetDoubleParam(PARAM_INDEX_MASA_KALIBR_WEWN).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramJednKalibr, Pue7Util.GetEnumNameText((ECalibrUnit)GetByteParam(PARAM_INDEX_JEDN_KALIBR)));

			AddVariableToGMCommand(str, Etxt.paramWspolczynnikA, GetDoubleParam(PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A).ToString("0.#########E+0"));
			AddVariableToGMCommand(str, Etxt.paramWspolczynnikB, GetDoubleParam(PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B).ToString("0.#########E+0"));

			AddVariableToGMCommand(str, Etxt.paramWspolczynnikTemperaturyZ, GetDoubleParam(PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramWspolczynnikTemperaturyC, GetDoubleParam(PARAM_INDEX_WSPOLCZYNNIK_TEMP_C).ToString("0.############"));

			AddVariableToGMCommand(str, Etxt.paramMasaStartowa, GetIntParam(PARAM_INDEX_MASA_STARTOWA).ToString());
			AddVariableToGMCommand(str, Etxt.paramWspKal, GetDoubleParam(PARAM_INDEX_WSP_KALIBR).ToString("0.############"));
			AddVariableToGMCommand(str, Etxt.paramTemperaturaKalibracji, GetIntParam(PARAM_INDEX_TEMPERATURA_KALIBR).ToString());

			AddVariableToGMCommand(str, Etxt.paramMasaStartowaFabr, GetIntParam(PARAM_INDEX_MASA_STARTOWA_FABR).ToString());
			AddVariableToGMCommand(str, Etxt.paramWspKalFabr, GetDoubleParam(PARAM_INDEX_WSP_KALIBR_FABR).ToString("0.############"));
		}
		/// <summary>
		/// Name left-aligned in 40 characters, value right-aligned in 19, then CRLF; a null format
		/// provider means the current culture.
		/// </summary>
		private void AddVariableToGMCommand(StringBuilder str, Etxt name, string value)
		{
			str.AppendFormat(null, "{0,-40} {1,19}\r\n", Txt.Get(name), value);
		}

		//bład linowości paraboliczny
		public ECalibrStatus ParabolicLinearity(EParabolicLinearityPoint point)
		{
			try
			{
				RecvFrame f = Send("4\t17\t" + (int)point + '\t');
				if (f.Status != 0)
				{
					return ECalibrStatus.NieznanyBlad;
				}
				ECalibrStatus res;
				do
				{
					f = Send("4\t8\t");
					res = (ECalibrStatus)f.Status;
				} while (res == ECalibrStatus.Trwa);
				if (point == EParabolicLinearityPoint.PostawPolOdwaznika)
				{
					ReadParams();
				}
				return res;
			}
			catch (IOException)
			{
			}
			return ECalibrStatus.NieznanyBlad;
		}

		#endregion

		/// <summary>
		/// The calibration unit byte is cast directly to Unit and used as the source unit in
		/// ZakresWagi and DzialkaWagi.
		/// </summary>
		public Unit CalibrUnit
		{
			get
			{
				return (Unit)(GetByteParam(PARAM_INDEX_JEDN_KALIBR));
			}
		}

		public double Range
		{
			get
			{
				return GetDoubleParam(PARAM_INDEX_ZAKRES_WAGI);
			}
		}
		public double ThresholdRange2
		{
			get
			{
				return GetDoubleParam(PARAM_INDEX_PROG_ZAKRESU_2_WAGI);
			}
		}
		public double ThresholdRange3
		{
			get
			{
				return GetDoubleParam(PARAM_INDEX_PROG_ZAKRESU_3_WAGI);
			}
		}

		public EDivPrec Div1
		{
			get
			{
				return (EDivPrec)GetByteParam(PARAM_INDEX_DIV_1);
			}
		}
		public EDivPrec Div2
		{
			get
			{
				return (EDivPrec)GetByteParam(PARAM_INDEX_DIV_2);
			}
		}
		public EDivPrec Div3
		{
			get
			{
				return (EDivPrec)GetByteParam(PARAM_INDEX_DIV_3);
			}
		}

		/// <summary>
		/// Division values in a 1-2-5 sequence from 1e-7 to 1, indexed by the numeric value of
		/// EDivPrec (22 entries).
		/// </summary>
		private static double[] DzialkiDoubleTab = new double[]{
			0.0000001,
				0.0000002,
				0.0000005,
				0.000001,
				0.000002,
				0.000005,
				0.00001,
				0.00002,
				0.00005,
				0.0001,
				0.0002,
				0.0005,
				0.001,
				0.002,
				0.005,
				0.01,
				0.02,
				0.05,
				0.1,
				0.2,
				0.5,
				1};

		/// <summary>
		/// Any value outside the table falls back to the first entry: 14 gives 0.005, while 30
		/// gives 0.0000001.
		/// </summary>
		internal static double EDzialkaToDouble(EDivPrec div)
		{
			int i = (byte)div;
			if (i < 0 || i >= DzialkiDoubleTab.Length)
			{
				i = 0;
			}
			return DzialkiDoubleTab[i];
		}

		public double Div1Double
		{
			get
			{
				return EDzialkaToDouble(Div1);
			}
		}
		public double Div2Double
		{
			get
			{
				return EDzialkaToDouble(Div2);
			}
		}
		public double Div3Double
		{
			get
			{
				return EDzialkaToDouble(Div3);
			}
		}

		/// <summary>
		/// Comes from the platform configuration, not from the module image.
		/// </summary>
		public double ThresholdLO
		{
			get
			{
				return Config.PlatformConfig[scaleIndex].ProgLO;
			}
		}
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
				return GetDoubleParam(PARAM_INDEX_MASA_KALIBR);
			}
		}
		public double CalibrMassInternal
		{
			get
			{
				return GetDoubleParam(PARAM_INDEX_MASA_KALIBR_WEWN);
			}
		}

		public ETypWagiLaboratoryjnej TypWagi
		{
			get
			{
				return (ETypWagiLaboratoryjnej)GetByteParam(PARAM_INDEX_TYP_WAGI);
			}
		}

		/// <summary>
		/// Writes a double at offset 4 (the same offset as the Gcor record in the metrology
		/// catalog) and pushes the whole image to the module.
		/// </summary>
		public void SetGCor(double Gcor)
		{
			SetDoubleParam(4, Gcor);
		}
		#region Parameters

		/// <summary>
		/// The "other" catalog is always added; calibration and module communication entries are
		/// added only when the image is loaded and IsFabricAvailable reports access after the
		/// unlock command.
		/// </summary>
		public void PrepareCalibrationParametersCatalog(ParametersCatalog catalog)
		{
			catalog.Device = this;
			catalog.ImagesSize = EItemSize.Big;

			// stworzenie katalogu INNE, żeby móc stwierdzić czy jest dostępny serwis
			StdCatalog catInne = PrepareOtherParameters();

			UnlockFabric();
			bool fabricParam = ParametersReaded && IsFabricAvailable();
			if (fabricParam)
			{
				catalog.Add(PrepareCalibrationParameters());
				catInne.Add(PrepareME01CommunicationParameters());
			}

			catalog.Add(catInne);
		}

		/// <summary>
		/// Same access check as the calibration catalog, but adds every factory section and, with
		/// access, a record that restores defaults after confirmation.
		/// </summary>
		public void PrepareFabricParameters(ParametersCatalog catalog)
		{
			catalog.Device = this;
			catalog.ImagesSize = EItemSize.Big;

			// stworzenie katalogu INNE, żeby móc stwierdzić czy jest dostępny serwis
			StdCatalog catInne = PrepareOtherParameters();

			UnlockFabric();
			bool fabricParam = ParametersReaded && IsFabricAvailable();
			if (fabricParam)
			{
				catalog.Add(PrepareMetrologyParameters());
				catalog.Add(PrepareParabolicLinearity());
				catalog.Add(PrepareTemperatureCorrection());
				catalog.Add(PrepareCalibrationParameters());
				catalog.Add(PreparePlatformLinearity());
				catalog.Add(PrepareInformationParameters());
				catalog.Add(PrepareLevelParameters());
				catInne.Add(PrepareME01CommunicationParameters());
			}
			catalog.Add(catInne);

			if (fabricParam)
			{
				// The action returns true only when the user confirms and SetDefault has been
				// called; Cancel returns false and changes nothing.
				StdRecord r = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
					{
						if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, System.Windows.Forms.MessageBoxButtons.OKCancel) ==
							System.Windows.Forms.DialogResult.OK)
						{
							SetDefault();
							return true;
						}
						return false;
					};
				catalog.Add(r);
			}
		}

		/// <summary>
		/// Edits the platform configuration fields directly through ref; records are built when the
		/// list is opened and cleared on exit, so they are rebuilt from current values each time.
		/// </summary>
		private StdCatalog PreparePue7CommunicationParameters()
		{
			StdCatalog catPlatf = new StdCatalog("Pue Y: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex),
				Etxt.enumCom1);
			catPlatf.PerformRecordList += delegate(StdCatalog catalog)
			{
				// The editor writes only when w is true and always returns the stored value; the
				// two port enums are converted by their numeric value.
				catalog.Add(new RecordEnum<EMW01ModulePorts>(Etxt.paramPort,
					delegate(EMW01ModulePorts d, bool w)
					{
						if (w)
						{
							Config.PlatformConfig[scaleIndex].Port = (EExtModulePorts)d;
						}

						return (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port;
					}, EPermission.Manufacturer, Etxt.enumCom1));

				// Address limited to 0..255; ParametersChanged copies it into Adress as a byte.
				catalog.Add(new RecordInt(Etxt.uniwAdres,
					delegate(int d, bool w)
					{
						return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].ModuleAddress);
					},
					EPermission.Manufacturer, 0, 255));


				catalog.Add(new RecordIP(Etxt.paramAdresIP,
					delegate(uint d, bool w)
					{
						return Record<uint>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].AddressIP);
					}, EPermission.Manufacturer, Etxt.enumEthernet));

				catalog.Add(new RecordInt(Txt.Get(Etxt.paramPort) + " IP",
					delegate(int d, bool w)
					{
						return Record<int>.Edit(d, w, ref Config.PlatformConfig[scaleIndex].PortIP);
					},
					EPermission.Manufacturer, 0, 65535, Etxt.paramPort));
			};

			catPlatf.ActionEvent += delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatf.Clear();

				}
				return false;
			};
			return catPlatf;
		}

		/// <summary>
		/// Edits the address stored at byte 56 of the module image, which is separate from the
		/// configured address used to reach the module.
		/// </summary>
		private StdCatalog PrepareME01CommunicationParameters()
		{
			StdCatalog catPlatf = new StdCatalog("ME-01: " + Txt.Get(Etxt.menuKomunikacja), (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex),
				Etxt.enumCom1);
			catPlatf.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordByte(Etxt.uniwAdres, this, 56, EPermission.Manufacturer));
			};

			catPlatf.ActionEvent += delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit) { catPlatf.Clear(); }
				return false;
			};
			return catPlatf;
		}



		/// <summary>
		/// Records are bound to image offsets; the raw numbers (4, 64, 174, 68, 57, 63) are further
		/// offsets without named constants.
		/// </summary>
		private StdCatalog PrepareMetrologyParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuMetrologia, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordEnum(Etxt.uniwTyp, this, typeof(ETypWagiLaboratoryjnej), PARAM_INDEX_TYP_WAGI,
					EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramDiv1, this, typeof(EDivPrec), PARAM_INDEX_DIV_1, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramDiv2, this, typeof(EDivPrec), PARAM_INDEX_DIV_2, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramDiv3, this, typeof(EDivPrec), PARAM_INDEX_DIV_3, EPermission.Manufacturer));

				catalog.Add(new ParametersRecordDouble(Etxt.paramZakresWagi, this, PARAM_INDEX_ZAKRES_WAGI, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramProgZakresu2, this, PARAM_INDEX_PROG_ZAKRESU_2_WAGI, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramProgZakresu3, this, PARAM_INDEX_PROG_ZAKRESU_3_WAGI, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramZakresUjemny, this, PARAM_INDEX_ZAKRES_UJEMNY, EPermission.Manufacturer));

				catalog.Add(new ParametersRecordDouble(Etxt.paramMasaOdwazKalibr, this, PARAM_INDEX_MASA_KALIBR, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramMasaOdwazKalibrWewn, this, PARAM_INDEX_MASA_KALIBR_WEWN, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramJednKalibr, this, typeof(ECalibrUnit), PARAM_INDEX_JEDN_KALIBR,
					EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramGcor, this, 4, EPermission.Manufacturer));

				catalog.Add(new ParametersRecordEnum(Etxt.paramZakresAutozera, this, typeof(EZakrAutozeraDlugi), 64, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramczasStabilnosciWStrefieAutozera, this, typeof(ECzasStabil), 174,
					EPermission.Manufacturer));
				catalog.Add(PrepareFiltrDefiniowany());


				catalog.Add(new ParametersRecordEnum(Etxt.paramRan, this, typeof(ENoYes), 68, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramZnacznikCyfry, this, typeof(ENoYes), 57, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramPredkoscPrzetwornika, this, typeof(EConverterSpeedMW01), 63,
					EPermission.Manufacturer));
			};

			return cat;
		}

		/// <summary>
		/// Holds the action that starts the parabolic linearity dialog and the two coefficients it
		/// updates.
		/// </summary>
		private StdCatalog PrepareParabolicLinearity()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuLiniowoscParaboliczna, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				StdRecord r = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new ParabolicLinearityDialogOperation(this);
					return true;
				};
				catalog.Add(r);
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspolczynnikA, this, PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_A,
					EPermission.Manufacturer, EViewFormat.Scientific));
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspolczynnikB, this, PARAM_INDEX_WSPOLCZYNNIK_PARABOLI_B,
					EPermission.Manufacturer, EViewFormat.Scientific));
			};
			return cat;
		}

		private StdCatalog PrepareTemperatureCorrection()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuKorekcjaTemperatury, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				StdRecord r = new StdRecord(Etxt.paramKorekcjaTemperaturyWewnetrzna, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new TemperatureCorrectionInternalDialogOperation(this);
					return false;
				};
				catalog.Add(r);
				r = new StdRecord(Etxt.paramKorekcjaTemperaturyZewnetrzna, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new TemperatureCorrectionExternalDialogOperation(this);
					return true;
				};
				catalog.Add(r);
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspolczynnikTemperaturyZ, this, PARAM_INDEX_WSPOLCZYNNIK_TEMP_Z,
					EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspolczynnikTemperaturyC, this, PARAM_INDEX_WSPOLCZYNNIK_TEMP_C,
					EPermission.Manufacturer));
			};
			return cat;
		}

		/// <summary>
		/// Groups start-mass and calibration actions with their result parameters; the external
		/// calibration action passes false for the start-mass flag.
		/// </summary>
		private StdCatalog PrepareCalibrationParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.paramKalibracja, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex),
				Etxt.imgBigKalibracja);
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				StdRecord r;
				r = new StdRecord(Etxt.paramWyznMasyStartowej, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateDialogOperation(this, true, false);
					return true;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.paramKalibracjaZewnetrzna, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer, Etxt.paramKalibracja);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateDialogOperation(this, false, false);
					return true;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.enumActionCalibrationInternal, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateInternalDialogOperation(this, ECalibrationInternalType.Fabric);
					return true;
				};
				catalog.Add(r);

				catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowa, this, PARAM_INDEX_MASA_STARTOWA, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspKal, this, PARAM_INDEX_WSP_KALIBR, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordInt(Etxt.paramTemperaturaKalibracji, this, PARAM_INDEX_TEMPERATURA_KALIBR,
					EPermission.Manufacturer));

				catalog.Add(new ParametersRecordInt(Etxt.paramMasaStartowaFabr, this, PARAM_INDEX_MASA_STARTOWA_FABR,
					EPermission.Manufacturer));
				catalog.Add(new ParametersRecordDouble(Etxt.paramWspKalFabr, this, PARAM_INDEX_WSP_KALIBR_FABR, EPermission.Manufacturer));

				catalog.Add(new ParametersRecordEnum(Etxt.paramRozbiegKalibracjiWewnetrznej, this, typeof(ERozbiegKalibracjiWewn), 59,
					EPermission.Manufacturer));

				catalog.Add(PrepareAutomaticCalibrationParameters());

				r = new StdRecord(Etxt.paramZmienPolozenieOdwaznikaWewnetrznego, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					ChangeCalibrationMassInternalLocation();
					return false;
				};
				catalog.Add(r);
			};
			return cat;
		}

		/// <summary>
		/// These two records require only Operator permission, unlike the Manufacturer records
		/// around them.
		/// </summary>
		private StdCatalog PrepareAutomaticCalibrationParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.uniwKalibracjaAutomatyczna, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordEnum(Etxt.paramTemperaturaKalibracjiAutomatycznej, this, typeof(EKalAutOdchTemp), 75,
					EPermission.Operator));
				catalog.Add(new ParametersRecordEnum(Etxt.paramCzasKalibracjiAutomatycznej, this, typeof(EKalAutOdchCzas), 74,
					EPermission.Operator));
			};
			return cat;
		}

		/// <summary>
		/// The list is filled only if Linearity.Instance.Initialize succeeds for this device;
		/// otherwise the catalog opens empty.
		/// </summary>
		private StdCatalog PreparePlatformLinearity()
		{
			StdCatalog catPlatf = new StdCatalog(Etxt.menuLiniowosc, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			catPlatf.PerformRecordList += delegate(StdCatalog catalog)
			{
				if (!Linearity.Instance.Initialize(this, scaleIndex))
				{
					return;
				}
				StdRecord r;
				r = new StdRecord(Etxt.uniwWyznacz, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					Linearity.Instance.PerformLinearity();
					return false;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.uniwUsun, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					Linearity.Instance.ClearLinearity();
					return false;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.menuPoprawki, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					FormParMenu.OpenMenu(Linearity.Instance);
					return false;
				};
				catalog.Add(r);
			};

			catPlatf.ActionEvent += delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatf.Clear();
				}
				return false;
			};
			return catPlatf;
		}

		private StdCatalog PrepareInformationParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuInformacje, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex),
				Etxt.paramInfo);
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, this, PARAM_INDEX_FACTORY_NUMBER, EPermission.DevelopmentExSalService));
				// The version is read once when the list is built; the record then always shows
				// that stored string.
				string ver = ReadVersion();
				catalog.Add(new RecordString(Etxt.paramWersjaProgramuWagowego, null, delegate(string s, bool w) { return ver; }, EPermission.All));
				StdRecord r = new StdRecord(Etxt.paramDzialki, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					FormView.Show(Etxt.paramDzialki, GetDivision);
					return false;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.paramDzialkiTemperatury, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					FormView.Show(Etxt.paramDzialkiTemperatury, 100, GetTemperatureDivision);
					return false;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.paramAutotest, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new AutotestDialogOperation(this);
					return true;
				};
				catalog.Add(r);
			};
			return cat;
		}

		/// <summary>
		/// Mode, rotation and threshold are image offsets 168, 169 and 170; the preview form reads
		/// level through this device.
		/// </summary>
		private StdCatalog PrepareLevelParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuPoziomowanie, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			cat.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordEnum(Etxt.uniwTryb, this, typeof(ELevelWorkType), 168,
					EPermission.Manufacturer, Etxt.uniwPusty));
				catalog.Add(new ParametersRecordEnum(Etxt.paramObrot, this, typeof(ELevelAngle), 169, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordByte(Etxt.uniwProg, this, PARAM_INDEX_LEVEL_THRESHOLD, EPermission.Manufacturer, Etxt.uniwPusty));
				StdRecord r = new StdRecord(Etxt.uniwPodglad, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					FormLevel.Show(this);
					return true;
				};
				catalog.Add(r);
			};
			return cat;
		}

		/// <summary>
		/// Import/export records use the key "ME01par"; this catalog is built before the access
		/// check, so it is present whether or not factory access is available.
		/// </summary>
		private StdCatalog PrepareOtherParameters()
		{
			StdCatalog cat = new StdCatalog(Etxt.menuInne, (ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex));
			ParametersImportExportRecord.AddImportExportRecords(cat, this, "ME01par", scaleIndex);
			cat.Add(PreparePue7CommunicationParameters());
			return cat;
		}

		/// <summary>
		/// Adds nothing until the image has been read; these records require Confirm permission.
		/// </summary>
		public void PrepareWeighingParameters(ParametersCatalog catalog)
		{
			if (!ParametersReaded)
			{
				return;
			}
			catalog.Device = this;
			catalog.Add(new ParametersRecordEnum(Etxt.paramPokazWynik, this, typeof(EPokazWynik), 72, EPermission.Confirm));
			catalog.Add(new ParametersRecordEnum(Etxt.paramSrodowisko, this, typeof(ESrodowisko), 175, EPermission.Confirm));
			catalog.Add(new ParametersRecordEnum(Etxt.paramTrybWazenia, this, typeof(ETrybWazenia), 192, EPermission.Confirm, Etxt.enumMasa));
			catalog.Add(new ParametersRecordEnum(Etxt.paramAutozero, this, typeof(ENoYes), 65, EPermission.Confirm));
		}
		/// <summary>
		/// Internal calibration and its test appear only when the internal mass is above zero;
		/// external and user calibration and the time setting appear only when the device is not
		/// legalized.
		/// </summary>
		public void PrepareUserCalibration(ParametersCatalog catalog)
		{
			bool laik = Pue7Device.Instance.Legalized;
			catalog.Device = this;
			if (CalibrMassInternal > 0)
			{
				StdRecord r = new StdRecord(Etxt.enumActionCalibrationInternal, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer, Etxt.paramKalibracja);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateInternalDialogOperation(this, ECalibrationInternalType.User);
					return true;
				};
				catalog.Add(r);
			}
			if (!laik)
			{
				StdRecord r = new StdRecord(Etxt.paramKalibracjaZewnetrzna, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer, Etxt.paramKalibracja);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateDialogOperation(this, false, true);
					return true;
				};
				catalog.Add(r);

				r = new StdRecord(Etxt.paramKalibracjaUzytkownika, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer, Etxt.paramKalibracja);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateDialogOperation(this, false, true, true);
					return true;
				};
				catalog.Add(r);
			}

			if (CalibrMassInternal > 0)
			{
				StdRecord r = new StdRecord(Etxt.paramTestKalibracji, null, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer, Etxt.paramKalibracja);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					new CalibrateInternalDialogOperation(this, ECalibrationInternalType.Test);
					return false;
				};
				catalog.Add(r);
			}
			if (!laik)
			{
				catalog.Add(new ParametersRecordEnum(Etxt.paramCzasKalibracjiAutomatycznej, this, typeof(EKalAutOdchCzas), 74,
					EPermission.Operator, Etxt.paramKalibracja));
			}
		}

		#endregion
		#region Device

		/// <summary>
		/// Lists threshold 2, threshold 3 and then the full range, separated by '/', converted from
		/// the calibration unit to grams with two significant digits; threshold 3 is checked only
		/// when threshold 2 is positive.
		/// </summary>
		public string ZakresWagi
		{
			get
			{
				StringBuilder sb = new StringBuilder(16);
				double multi = UnitManager.GetMultiply(CalibrUnit, Unit.g);
				double pZakres1 = Range;
				double pZakres2 = ThresholdRange2;
				if (pZakres2 > 0)
				{
					sb.Append(UnitManager.RoundToSignificantDigits(pZakres2 * multi, 2).ToString("0.############"));
					sb.Append('/');
					double pZakres3 = ThresholdRange3;
					if (pZakres3 > 0)
					{
						sb.Append(UnitManager.RoundToSignificantDigits(pZakres3 * multi, 2).ToString("0.############"));
						sb.Append('/');
					}
				}
				sb.Append(UnitManager.RoundToSignificantDigits(pZakres1 * multi, 2).ToString("0.############"));
				sb.Append(" g");
				return sb.ToString();
			}
		}

		/// <summary>
		/// Lists division 1, then division 2 if threshold 2 is positive, then division 3 if
		/// threshold 3 is also positive, each converted to grams with one significant digit.
		/// </summary>
		public string DzialkaWagi
		{
			get
			{
				StringBuilder sb = new StringBuilder(16);
				double multi = UnitManager.GetMultiply(CalibrUnit, Unit.g);
				sb.Append(UnitManager.RoundToSignificantDigits(Div1Double * multi, 1).ToString("0.############"));
				if (ThresholdRange2 > 0)
				{
					sb.Append('/');
					sb.Append(UnitManager.RoundToSignificantDigits(Div2Double * multi, 1).ToString("0.############"));
					if (ThresholdRange3 > 0)
					{
						sb.Append('/');
						sb.Append(UnitManager.RoundToSignificantDigits(Div3Double * multi, 1).ToString("0.############"));
					}
				}
				sb.Append(" g");
				return sb.ToString();
			}
		}

		/// <summary>
		/// The flag is set before sending, so even a failed attempt counts as unsaved; IOException
		/// from Send reaches the caller.
		/// </summary>
		private bool SetLinearity(byte[] tab)
		{
			linearityChanged = true;
			RecvFrame f = Send("4\t12\t1\t" + Pue7Util.ByteArrayToHexString(tab) + '\t', RepeatCount.Three, 200);
			if (f.Status == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Packs each point as two eight-byte little-endian doubles (16 bytes per point), matching
		/// GetLinearity; any exception yields false.
		/// </summary>
		public bool SetLinearity(LinearPoint[] points)
		{
			try
			{
				byte[] data = new byte[points.Length * 16];
				using (BinaryWriter bw = new BinaryWriter(new MemoryStream(data, true)))
				{
					for (int i = 0; i < points.Length; i++)
					{
						bw.Write(points[i].Masa);
						bw.Write(points[i].Poprawka);
					}
				}
				return SetLinearity(data);
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Throws IOException on a null or rejected reply, or when the reply has fewer than four
		/// fields, so Export stops instead of writing an empty table.
		/// </summary>
		private byte[] GetLinearityAsTab()
		{
			RecvFrame f = Send("4\t12\t0\t", RepeatCount.Three, 200);
			if (f == null)
			{
				throw new IOException();
			}
			if (f.Status == 0 && f.FieldCount >= 4)
			{
				return Pue7Util.HexStringToByteArray(f.AsString(2));
			}
			throw new IOException();
		}

		/// <summary>
		/// Reads 16-byte pairs; trailing bytes short of a full pair are ignored (40 bytes give 2
		/// points); any failure returns null.
		/// </summary>
		public LinearPoint[] GetLinearity()
		{
			try
			{
				byte[] data = GetLinearityAsTab();
				LinearPoint[] points = new LinearPoint[data.Length / 16];
				using (BinaryReader br = new BinaryReader(new MemoryStream(data)))
				{
					for (int i = 0; i < points.Length; i++)
					{
						points[i].Masa = br.ReadDouble();
						points[i].Poprawka = br.ReadDouble();
					}
				}
				return points;
			}
			catch (Exception)
			{

			}
			return null;
		}

		/// <summary>
		/// Once the module accepts the commit, the current image becomes the saved snapshot and the
		/// linearity flag is cleared.
		/// </summary>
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
		/// After the module accepts the revert, the image is reloaded and snapshotted, so
		/// ParamsNotSavedInFRAM reports false.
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
		/// On a port change, disposes an old TCP client, picks the new connection and forces a
		/// parameter reload; with the same TCP port only the endpoint is refreshed; the address is
		/// always updated.
		/// </summary>
		public void ParametersChanged()
		{
			EMW01ModulePorts port = (EMW01ModulePorts)Config.PlatformConfig[scaleIndex].Port;
			if (this.port != port)
			{
				this.port = port;
				if (ConnectionObj.Port is PortTcpClient)
				{
					(ConnectionObj.Port as PortTcpClient).Dispose();
				}
				switch (this.port)
				{
					case EMW01ModulePorts.Com1: ConnectionObj = BaseDevice.Com1; break;
					case EMW01ModulePorts.Com2: ConnectionObj = BaseDevice.Com2; break;
					case EMW01ModulePorts.ComInternal: ConnectionObj = BaseDevice.ComInternal; break;
					case EMW01ModulePorts.TCP:
						ConnectionObj = new MultiDeviceConnection(16, 8192,
							new PortTcpClient(new System.Net.IPEndPoint(
							new System.Net.IPAddress((long)Config.PlatformConfig[scaleIndex].AddressIP),
							Config.PlatformConfig[scaleIndex].PortIP)));
						break;
					default: ConnectionObj = BaseDevice.NullObject; break;
				}
				// Forcing the counter to the threshold makes the first reply on the new connection
				// reload the image.
				liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
			}
			else
			{
				if (ConnectionObj.Port is PortTcpClient)
				{
					(ConnectionObj.Port as PortTcpClient).EndPoint = new System.Net.IPEndPoint(
						new System.Net.IPAddress((long)Config.PlatformConfig[scaleIndex].AddressIP),
						Config.PlatformConfig[scaleIndex].PortIP);
					liczbaBrakowOdpowiedzi = LICZBA_BRAKOW_ODPOWIEDZI_WCZYTAJ_PARAMETRY;
				}
			}
			Adress = (byte)Config.PlatformConfig[scaleIndex].ModuleAddress;
		}

		/// <summary>
		/// True when linearity was sent or the image differs from the snapshot in length or any
		/// byte; for example, an empty snapshot compared with a loaded image reports true.
		/// </summary>
		public bool ParamsNotSavedInFRAM()
		{
			if (linearityChanged)
			{
				return true;
			}
			// GetBuffer returns the array the stream wraps, which is exactly the image length
			// because the stream is built over that array.
			byte[] tab = mStream.GetBuffer();
			if(par_tab.Length == tab.Length)
			{
				bool isme = true;
				for (int i = 0; i < par_tab.Length; i++)
				{
					if (par_tab[i] != tab[i])
					{
						isme = false;
						break;
					}
				}
				if (isme)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Sends a fixed unlock command and reports only whether it was accepted; the catalog
		/// builders ignore the result and check IsFabricAvailable instead.
		/// </summary>
		public bool UnlockFabric()
		{
			try
			{
				RecvFrame f = Send("3\t6\t286341\t");
				if (f.Status == 0)
				{
					return true;
				}
			}
			catch (IOException)
			{
			}
			return false;
		}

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
		/// On acceptance reloads the image so the local copy shows the module's defaults; the
		/// snapshot is not updated, so the change counts as unsaved.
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
		/// Sends through Pue7Device.Instance, not this module's connection; offset is 0 on success,
		/// field 2 on rejection and -1 on communication failure.
		/// </summary>
		public bool CheckParams(out int offset)
		{
			try
			{
				Pue7Device d = Pue7Device.Instance;
				RecvFrame f = d.Send("3\t4\t");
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
		
		#region Internal methods

		/// <summary>
		/// Based on the snapshot, not on the working stream, so a failed reload that empties the
		/// stream does not change it by itself.
		/// </summary>
		private bool ParametersReaded
		{
			get
			{
				return par_tab.Length > 0;
			}
		}

		/// <summary>
		/// DiscardChanges reloads on success; the snapshot is taken again unconditionally, so if
		/// the reload failed it matches whatever image remains (possibly empty, which retries
		/// later).
		/// </summary>
		private void ReadParamsAndInit()
		{
			DiscardChanges();
			par_tab = mStream.ToArray();
		}
		
		/// <summary>
		/// Funkcja komunikuje się z modułem i odczytuje parametry
		/// </summary>
		internal void ReadParams()
		{
			byte[] tab = null;

			RecvFrame f;
			try
			{
				// A null reply returns early and keeps the current image; a rejection, an
				// IOException or a FormatException from hex decoding replaces the image with an
				// empty one.
				f = Send("3\t2\t", RepeatCount.Three, 200);
				if (f == null)
				{
					return;
				}
				if (f.Status == 0)
				{
					tab = Pue7Util.HexStringToByteArray(f.AsString(2));
				}
			}
			catch (IOException)
			{
			}
			catch (FormatException)
			{
			}

			// Swapping the stream, reader and writer is done under the lock; the get and set
			// methods seek on them under the same lock.
			lock (this)
			{
				if (tab == null)
				{
					tab = new byte[] { };
				}
				if (reader != null)
				{
					reader.Close();
				}
				if (writer != null)
				{
					writer.Close();
				}
				if (mStream != null)
				{
					mStream.Close();
				}

				// The stream wraps the decoded array without copying; it cannot grow, so writes
				// past the end of the image fail.
				mStream = new MemoryStream(tab, 0, tab.Length, true, true);
				reader = new BinaryReader(mStream);
				writer = new BinaryWriter(mStream);
			}
		}


		/// <summary>
		/// Sends the whole image as hex; a reply with a nonzero status and exactly four fields
		/// reloads the image (dropping the local edit) and returns false, any other reply returns
		/// true.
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
				{
					return true;
				}
			}
			catch (IOException ex)
			{
				// The image is reloaded from the module before the exception is rethrown to the
				// Set*Param caller.
				ReadParams();
				throw ex;
			}
			return false;
		}

		/// <summary>
		/// Loads the image on first use, then reads eight bytes at the offset under the lock; an
		/// offset past the end or any other error returns 0 (index 32 reads bytes 32..39).
		/// </summary>
		public double GetDoubleParam(int index)
		{
			if (!ParametersReaded)
			{
				ReadParamsAndInit();
			}

			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					return reader.ReadDouble();
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Does not load the image first; writes eight bytes and sends the whole image while
		/// holding the lock, so readers wait for the round trip; any failure shows an error box and
		/// returns false.
		/// </summary>
		public bool SetDoubleParam(int index, double data)
		{
			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					writer.Write(data);
					return WriteChangesToRam();
				}
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		/// <summary>
		/// Same as GetDoubleParam but reads a four-byte int.
		/// </summary>
		public int GetIntParam(int index)
		{
			if (!ParametersReaded)
			{
				ReadParamsAndInit();
			}

			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					return reader.ReadInt32();
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Same as SetDoubleParam but writes four bytes.
		/// </summary>
		public bool SetIntParam(int index, int data)
		{
			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					writer.Write(data);
					return WriteChangesToRam();
				}
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		/// <summary>
		/// Same as GetDoubleParam but reads one byte, which enum records then cast.
		/// </summary>
		public byte GetByteParam(int index)
		{
			if (!ParametersReaded)
			{
				ReadParamsAndInit();
			}

			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					return reader.ReadByte();
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		/// <summary>
		/// Same as SetDoubleParam but writes one byte.
		/// </summary>
		public bool SetByteParam(int index, byte data)
		{
			try
			{
				lock (this)
				{
					mStream.Seek(index, SeekOrigin.Begin);
					writer.Write(data);
					return WriteChangesToRam();
				}
			}
			catch (Exception)
			{
				Pue7MessageBox.Show(Etxt.msgBladOperacji);
			}
			return false;
		}

		/// <summary>
		/// Access counts as available only when the reply has status 0, exactly four fields and
		/// field 2 above zero.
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
		#endregion
		#endregion
		#region ILeveledWeighingModule Members

		/// <summary>
		/// The byte threshold in hundredths: 25 becomes 0.25.
		/// </summary>
		public float ThresholdLeveled
		{
			get
			{
				return GetByteParam(PARAM_INDEX_LEVEL_THRESHOLD) / 100f;
			}
		}

		/// <summary>
		/// Maps the scale type to its adjustable feet; any type not listed gives None.
		/// </summary>
		public NozkiRegulacyjneRodzaj LevelRegulationType
		{
			get
			{
				switch (TypWagi)
				{
					case ETypWagiLaboratoryjnej.PS:
					case ETypWagiLaboratoryjnej.AS:
					case ETypWagiLaboratoryjnej.WAY:
						return NozkiRegulacyjneRodzaj.Przednie;
					case ETypWagiLaboratoryjnej.APP:
						return NozkiRegulacyjneRodzaj.Wszystkie;
					case ETypWagiLaboratoryjnej.XA:
					case ETypWagiLaboratoryjnej.MYA:
						return NozkiRegulacyjneRodzaj.Tylne;
					default:
						return NozkiRegulacyjneRodzaj.None;
				}
			}
		}

		/// <summary>
		/// Queries level directly instead of using the polled value; X and Y come in hundredths
		/// (150 becomes 1.5); failure returns null.
		/// </summary>
		public Level? GetLevel()
		{
			try
			{
				RecvFrame f = Send("10\t0\t");
				if (f.Status == 0 && f.FieldCount >= 5)
				{
					Level l;
					l.X = f.AsFloat(2) / 100;
					l.Y = f.AsFloat(3) / 100;
					l.ThresholdLeveled = ThresholdLeveled;
					return l;
				}
			}
			catch (IOException)
			{
			}
			return null;
		}

		#endregion

		/// <summary>
		/// Returns field 2 when the reply has at least four fields, otherwise an empty string.
		/// </summary>
		private string ReadAktualnaDlugoscFiltru()
		{
			try
			{
				RecvFrame f = Send("9\t2\t");
				if (f.Status == 0 && f.FieldCount >= 4)
				{
					return f.AsString(2);
				}
			}
			catch (IOException)
			{
			}
			return "";
		}

		/// <summary>
		/// The filter lengths and tolerances are ints four bytes apart (176, 180, 184, 188); the
		/// other settings are single bytes.
		/// </summary>
		private StdCatalog PrepareFiltrDefiniowany()
		{
			StdCatalog catPlatf = new StdCatalog(Etxt.menuFiltrDefiniowany,
				(ECatalogActions)((int)ECatalogActions.CatMaskPlatf << scaleIndex), Etxt.paramFiltr);
			catPlatf.PerformRecordList += delegate(StdCatalog catalog)
			{
				catalog.Add(new ParametersRecordEnum(Etxt.menuFiltrDefiniowany, this, typeof(ENoYes), 173, EPermission.Manufacturer, Etxt.paramFiltr));
				catalog.Add(new ParametersRecordInt(Etxt.paramMinimalnaDługoscFiltru, this, 176, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordInt(Etxt.paramTolerancjaStartowa, this, 180, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordInt(Etxt.paramTolerancjaKońcowa, this, 184, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordInt(Etxt.paramZakresStabilnosciKalibracji, this, 188, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramZakresStabil, this, typeof(EZakrAutozera), 66, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramCzasStabil, this, typeof(ECzasStabil), 67, EPermission.Manufacturer));
				catalog.Add(new ParametersRecordEnum(Etxt.paramFiltrMediany, this, typeof(EFiltrMediany), 71, EPermission.Confirm));
				catalog.Add(new ParametersRecordEnum(Etxt.paramFiltrWykladniczy, this, typeof(ENoYes), 172, EPermission.Manufacturer, Etxt.paramFiltr));
				StdRecord r = new StdRecord(Etxt.paramAktualnaDlugoscFiltru, ERecordActions.Open, ERecordActions.Open, EPermission.Manufacturer);
				r.ActionEvent += delegate(ERecordActions a, int i)
				{
					FormView.Show(Etxt.paramFiltr, 100, ReadAktualnaDlugoscFiltru);
					return false;
				};
				catalog.Add(r);
			};

			catPlatf.ActionEvent += delegate(ECatalogActions action)
			{
				if (action == ECatalogActions.CatActionExit)
				{
					catPlatf.Clear();
				}
				return false;
			};
			return catPlatf;
		}

		/// <summary>
		/// Sends the command and ignores the reply; GetCalibrationMassInternalState reports the
		/// resulting position.
		/// </summary>
		public void ChangeCalibrationMassInternalLocation()
		{
			try
			{
				RecvFrame f = Send("4\t20\t"); 
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Requires status 0 and at least four fields; anything else, including a communication
		/// error, gives Error.
		/// </summary>
		public ECalibrationMassInternalState GetCalibrationMassInternalState()
		{
			try
			{
				RecvFrame f = Send("4\t21\t");
				if(f.FieldCount >= 4 && f.Status == 0)
				{
					return (ECalibrationMassInternalState)f.AsInt(2);
				}
			}
			catch (IOException)
			{
			}
			return ECalibrationMassInternalState.Error;
		}

		/// <summary>
		/// Sent with a single attempt; failures are ignored.
		/// </summary>
		public void LeftDoor()
		{
			try
			{
				Send("11\t1\t", RepeatCount.One);
			}
			catch (IOException)
			{
			}
		}
		public void RightDoor()
		{
			try
			{
				Send("11\t2\t", RepeatCount.One);
			}
			catch (IOException)
			{
			}
		}

		#region IImportExport Members

		/// <summary>
		/// Writes the version string, then the image length and bytes, then the linearity length
		/// and bytes; the version is written before the checks, so a failed export leaves it in the
		/// writer.
		/// </summary>
		public void Export(BinaryWriter wr)
		{
			wr.Write(ReadVersion());
			if (!ParametersReaded)
			{
				throw new IOException();
			}
			byte[] par = mStream.ToArray();
			if (par.Length > 0)
			{
				wr.Write(par.Length);
				wr.Write(par);
			}
			else
			{
				throw new IOException();
			}
			byte[] data = GetLinearityAsTab();
			wr.Write(data.Length);
			wr.Write(data);
		}

		/// <summary>
		/// Reads the layout Export writes; the version string is read to advance the reader, and
		/// the factory number at offset 0 is saved first and restored after the copy.
		/// </summary>
		public bool Import(BinaryReader rd)
		{
			int factoryNumberSer = GetIntParam(0);
			string ver = rd.ReadString();
			int par_len = rd.ReadInt32();
			byte[] par = rd.ReadBytes(par_len);
			mStream.Seek(0, SeekOrigin.Begin);
			// Copies at most the current image length: a 200-byte import into a 196-byte image
			// copies 196 bytes, and a shorter import leaves the tail unchanged.
			par_len = Math.Min(par.Length, (int)mStream.Length);
			writer.Write(par, 0, par_len);
			// The results are combined with AND so a later step cannot hide an earlier failure; an
			// IOException from WriteChangesToRam or SetLinearity reaches the caller.
			bool ok = SetIntParam(0, factoryNumberSer);
			ok = WriteChangesToRam() && ok;
			par_len = rd.ReadInt32();
			par = rd.ReadBytes(par_len);
			ok = SetLinearity(par) && ok;
			return ok;
		}
		#endregion

		#region IDosingModule Members

		/// <summary>
		/// Options 1, threshold 10.5, mask 3, fast 9 and mask 1 give "8\t0\t1\t10.5\t3\t9\t1\t";
		/// the start command follows only if this setup is accepted.
		/// </summary>
		public bool DosingStart(EDosingOptions options, double threshold, int thresholdOutsMask, double thresholdFast, int thresholdFastOutsMask)
		{
			// The numbers are formatted with the invariant culture, as in SetTare.
			string t = "8\t0\t" + (byte)options + '\t' + threshold.ToString(CultureInfo.InvariantCulture) + '\t' + thresholdOutsMask + '\t' + thresholdFast.ToString(CultureInfo.InvariantCulture) + '\t'
				+ thresholdFastOutsMask + '\t';
			try
			{
				RecvFrame f = Send(t, RepeatCount.Three);
				if (f.Status == 0)
				{
					f = Send("8\t2\t", RepeatCount.Three);
					if (f.Status == 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
			catch (IOException)
			{
			}
			return false;
		}

		/// <summary>
		/// Sends the stop command and ignores both the reply and any communication error.
		/// </summary>
		public void DosingStop()
		{
			try
			{
				Send("8\t3\t", RepeatCount.Three);
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Reads the status from the second-to-last field (field 2 when FieldCount is 4); rejection
		/// or communication failure gives readError.
		/// </summary>
		public EDosingStatus DosingStatus()
		{
			try
			{
				RecvFrame f = Send("8\t4\t", RepeatCount.Three);
				if (f.Status == 0)
				{
					return (EDosingStatus)f.AsInt(f.FieldCount - 2);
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
