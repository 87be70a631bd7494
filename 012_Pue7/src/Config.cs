/*
 * Holds every device setting as a static field and keeps them all in one binary file on the
 * internal disk. Field initializers create the defaults, then the static constructor overwrites
 * them from the file, falling back to the backup copy if that read throws. Save serializes all
 * sections in one fixed order into a reusable in-memory buffer, then hands it to a background
 * thread that writes a temporary file and rotates it into place, keeping the previous file as
 * backup. SetValueByVarName and GetValuesByName give text access by name to a few sections through
 * IRemoteConfig.
 */
using System;
using System.IO;
using System.Threading;
namespace Pue7
{
	public class Config
	{
		/// <summary>
		/// Positions of the file databases in BazyDanych.FileDataBaseNames, as the report menus
		/// use them.
		/// </summary>
		public static class DataBase
		{
			/// <summary>
			/// Values are not contiguous: positions 6, 7, 9 and 10 have no named member here, so
			/// casting one of those numbers gives an unnamed enum value.
			/// </summary>
			public enum EFileBase
			{
				WAZENIA = 0,
				ROZLICZENIA = 1,
				RECEPTURY = 2,
				ZAWARTOSC = 3,
				KONTROLA = 4,
				TARAOPAKOWAN = 5,
				RECEPTURY_SAMOCHODOWE = 8,
				WAZENIA_ROZNICOWE = 11
			}
		}

		/// <summary>
		/// Matches the 20 entries of Outputs and the 20 bytes ReadVariables and WriteVariables
		/// store for them.
		/// </summary>
		public const int OUTPUTS_COUNT = 20;
		public static readonly string PendrivePath = "\\Hard Disk2\\";
		public static readonly string InternalPath = "\\Hard Disk\\";
		/// <summary>
		/// Main config file; saveCfg also uses this path with .tmp and .bak suffixes, and the
		/// static constructor reads the .bak copy when reading this file fails.
		/// </summary>
		public static string FileName = Config.InternalPath + "BinaryConfig.cfg";
		/// <summary>
		/// Format version; WriteVariables writes the same number as a literal, and ReadVariables
		/// accepts 255 to 600, so these must change together.
		/// </summary>
		public const int VERSION = 264;
		public bool changed;
		public static GlobalConfig Global = new GlobalConfig(0);
		public static PortComConfig Com1 = new PortComConfig(0);
		public static PortComConfig Com2 = new PortComConfig(0);
		/// <summary>
		/// Printer 0 is built with argument 0 and stored in the first file block; printers 1 and 2
		/// use argument 1 and are stored only after the first separator, so files of version 256 or
		/// lower leave them at these defaults.
		/// </summary>
		public static PrinterConfig[] Printer = new PrinterConfig[]
		{
			new PrinterConfig(0),
			new PrinterConfig(1),
			new PrinterConfig(1)
		};
		public static BarCodeReaderConfig BarCode = new BarCodeReaderConfig(0);
		public static EwidencjaConfig Ewidencja = new EwidencjaConfig(0);
		public static PermissionConfig Permission = new PermissionConfig(0);
		public static DisplayConfig Display = new DisplayConfig(0);
		public static CardReaderConfig CardReader;
		public static PcConfig Pc = new PcConfig(0);
		public static PortTcpConfig Tcp = new PortTcpConfig(0);
		public static PortTcpConfig Tcp2 = new PortTcpConfig(1);
		public static EOutFunc[] Outputs = new EOutFunc[20];
		public static ExtdisplayConfig ExtDisplay = new ExtdisplayConfig(0);
		public static PoprawkaConfig Poprawka;
		public static EStatystykiTryb StatystykiTryb = EStatystykiTryb.Globalne;
		public static PlatformConfig[] PlatformConfig = new PlatformConfig[4];
		public static ExternalSocketModuleConfig ExtModuleCfg = new ExternalSocketModuleConfig(0);
		public static KomparatorConfig Komparator = new KomparatorConfig(0);
		public static LiczenieSztukConfig LiczenieSztuk = new LiczenieSztukConfig(0);
		public static DozWibrConfig DozWibr;
		public static DozownikConfig Dozownik = new DozownikConfig(0);
		public static WazenieZwierzatConfig WazenieZwierzat = new WazenieZwierzatConfig(0);
		public static TabletkarkaConfig Tabletkarka = new TabletkarkaConfig(0);
		public static EnvironmentParams EnvironmentParams = new EnvironmentParams(0);
		public static GestoscConfig Gestosc = new GestoscConfig(0);
		public static RecepturyProsteConfig RecepturyProste = new RecepturyProsteConfig(0);
		public static KtpConfig Ktp = new KtpConfig(0);
		public static KtpNetConfig[] KtpNet = new KtpNetConfig[]
		{
			new KtpNetConfig(0),
			new KtpNetConfig(0),
			new KtpNetConfig(0),
			new KtpNetConfig(0)
		};
		public static UnitsConfig Units = new UnitsConfig(0);
		public static PortComConfig RS485 = new PortComConfig(0);
		public static UnitsConfigByPlatform[] UnitsByPlatform = new UnitsConfigByPlatform[]
		{
			new UnitsConfigByPlatform(0),
			new UnitsConfigByPlatform(0),
			new UnitsConfigByPlatform(0),
			new UnitsConfigByPlatform(0)
		};
		public static ANModuleModeConfig ANModule = new ANModuleModeConfig(0);
		public static BargrafConfig GlobalBargrafConfig = new BargrafConfig(0);
		public static BargrafConfig[] DisplayBargrafConfig = new BargrafConfig[]
		{
			new BargrafConfig(0),
			new BargrafConfig(0),
			new BargrafConfig(0),
			new BargrafConfig(0)
		};
		public static ExportWeightingToFileConfig ExportWeightingToFile = new ExportWeightingToFileConfig(0);
		public static WeightReportConfig WeightReport = new WeightReportConfig(0);
		public static DisplayElementsConfig DisplayElementsStd = new DisplayElementsConfig(0);
		public static DisplayElementsConfig[] DisplayElementsKTPNet = new DisplayElementsConfig[]
		{
			new DisplayElementsConfig(DisplayElementsConfig.KtpNetType.KTPNet1),
			new DisplayElementsConfig(DisplayElementsConfig.KtpNetType.KTPNet2),
			new DisplayElementsConfig(DisplayElementsConfig.KtpNetType.KTPNet3)
		};
		internal static ProfilSQC ProfilSqc = new ProfilSQC(0);
		public static DataBaseConfig BazyDanych = new DataBaseConfig(0);
		public static DisplayElementsConfig DisplayElementsTransakcje = new DisplayElementsConfig(DisplayElementsConfig.KtpNetType.Transakcje);
		public static DisplayElementsConfig DisplayElementsSamochodowka = new DisplayElementsConfig(DisplayElementsConfig.KtpNetType.Samochodowka);
		public static WagaSamochodowaConfig Samochodowa = new WagaSamochodowaConfig(0);
		public static DevicesAdvancedSettingsConfig DevicesAdvancedSettings = new DevicesAdvancedSettingsConfig(0);
		public static BluetoothConfig Bluetooth = new BluetoothConfig(0);
		public static ModbusConfig Modbus = new ModbusConfig(0);
		public static ManualCalibrationConfig ManualCalibration = new ManualCalibrationConfig(0);
		/// <summary>
		/// Returns 12 when G.HY is true, otherwise 4.
		/// </summary>
		public static int INPUTS_COUNT
		{
			get
			{
				if (G.HY)
				{
					return 12;
				}
				return 4;
			}
		}
		/// <summary>
		/// The serialized config must fit in these 30000 bytes: the MemoryStream built over this
		/// array cannot grow, so a longer write throws and Save stops.
		/// </summary>
		private static byte[] _configBuf = new byte[30000];
		/// <summary>
		/// Created on the first Save and reused; after WriteVariables its position is the number of
		/// valid bytes, which saveCfg reads as the length to write.
		/// </summary>
		private static BinaryWriter _backupWriter = null;
		/// <summary>
		/// Set by Save and cleared by the background thread once the file is written; while it is
		/// set, Save does nothing, so the buffer is not overwritten during the copy.
		/// </summary>
		private static bool _bufInUse = false;
		/// <summary>
		/// var holds a name path split into parts; var[pos] picks the section and the rest goes to
		/// that section's setter with pos + 1. For var = {"Global", "TrybWyboruTowaru"} and pos 0,
		/// GlobalConfig.SetValueByVarName gets pos 1. Ten names are recognized; any other name, or
		/// pos past the end, returns false.
		/// </summary>
		public static bool SetValueByVarName(string[] var, int pos, string value)
		{
			if (pos >= var.Length)
			{
				return false;
			}
			IRemoteConfig rc=null;
            switch (var[pos])
            {
                case "KtpNet1":
                    rc = Config.KtpNet[0];
                    break;
                case "KtpNet2":
                    rc = Config.KtpNet[1];
                    break;
                case "KtpNet3":
                    rc = Config.KtpNet[2];
                    break;
                case "KtpNet4":
                    rc = Config.KtpNet[3];
                    break;
                case "DisplayElementsStd":
                    rc = Config.DisplayElementsStd;
                    break;
                case "DisplayElementsKTPNet1":
                    rc = Config.DisplayElementsKTPNet[0];
                    break;
                case "DisplayElementsKTPNet2":
                    rc = Config.DisplayElementsKTPNet[1];
                    break;
                case "Display":
                    rc = Config.Display;
                    break;
                case "Global":
                    rc = Config.Global;
                    break;
                case "Barcode":
                    rc = Config.BarCode;
                    break;
            }
			// When no section matched, rc is null and the short-circuit returns false without
			// calling it.
			return rc != null && rc.SetValueByVarName(var, pos + 1, value);
		}
        /// <summary>
        /// Returns one section's text dump, using cname as the prefix of every line. Names outside
        /// the nine listed return an empty string; Barcode is settable but not listed here.
        /// </summary>
        public static string GetValuesByName(string cname)
        {
            IRemoteConfig varNameInterface = null;
            switch (cname)
            {
                case "KtpNet1":
                    varNameInterface = Config.KtpNet[0];
                    break;
                case "KtpNet2":
                    varNameInterface = Config.KtpNet[1];
                    break;
                case "KtpNet3":
                    varNameInterface = Config.KtpNet[2];
                    break;
                case "KtpNet4":
                    varNameInterface = Config.KtpNet[3];
                    break;
                case "DisplayElementsStd":
                    varNameInterface = Config.DisplayElementsStd;
                    break;
                case "DisplayElementsKTPNet1":
                    varNameInterface = Config.DisplayElementsKTPNet[0];
                    break;
                case "DisplayElementsKTPNet2":
                    varNameInterface = Config.DisplayElementsKTPNet[1];
                    break;
                case "Display":
                    varNameInterface = Config.Display;
                    break;
                case "Global":
                    varNameInterface = Config.Global;
                    break;
            }
            string result;
            if (varNameInterface == null)
            {
                result = "";
            }
            else
            {
                result = varNameInterface.GetValuesByVarName(cname);
            }
            return result;
        }
        /// <summary>
        /// Reads the sections in exactly the order WriteVariables writes them. Sections carry no
        /// lengths or markers, so adding or removing a field in one Read/Write pair shifts every
        /// section after it.
        /// </summary>
        public static void ReadVariables(BinaryReader r)
		{
			int version = r.ReadInt32();
			// Versions outside 255 to 600 leave every field unchanged. This returns normally, so
			// the static constructor does not try the backup file in that case.
			if (version < 255 || version > 600)
			{
				return;
			}
			Config.Com1.ReadVariables(r);
			Config.Com2.ReadVariables(r);
			Config.RS485.ReadVariables(r);
			Config.Tcp.Read(r, version);
			Config.EnvironmentParams.Read(r, version);
			// 20 output function codes, one byte each, split 12 + 8 just as WriteVariables writes
			// them.
			for (int i = 0; i < 12; i++)
			{
				Config.Outputs[i] = (EOutFunc)r.ReadByte();
			}
			for (int i = 12; i < 20; i++)
			{
				Config.Outputs[i] = (EOutFunc)r.ReadByte();
			}
			Config.StatystykiTryb = (EStatystykiTryb)r.ReadByte();
			Config.Global.Read(r, version);
			Config.Permission.Read(r, version);
			Config.Display.Read(r, version);
			Config.DisplayElementsStd.Read(r, version);
			for (int i = 0; i < 3; i++)
			{
				Config.DisplayElementsKTPNet[i].Read(r, version);
			}
			Config.Printer[0].Read(r, version);
			Config.BarCode.Read(r, version);
			Config.CardReader.Read(r, version);
			Config.Pc.Read(r, version);
			Config.ExtDisplay.Read(r, version);
			Config.ANModule.Read(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.PlatformConfig[i].Read(r, version);
			}
			Config.ExtModuleCfg.Read(r, version);
			Config.Units.Read(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.UnitsByPlatform[i].Read(r, version);
			}
			Config.GlobalBargrafConfig.Read(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.DisplayBargrafConfig[i].Read(r, version);
			}
			Config.ExportWeightingToFile.Read(r, version);
			Config.WeightReport.Read(r, version);
			Config.Poprawka.Read(r, version);
			Config.Ewidencja.Read(r, version);
			Config.Komparator.Read(r, version);
			Config.LiczenieSztuk.Read(r, version);
			Config.DozWibr.Read(r, version);
			Config.Samochodowa.Read(r, version);
			Config.Dozownik.Read(r, version);
			Config.WazenieZwierzat.Read(r, version);
			Config.Tabletkarka.Read(r, version);
			Config.Gestosc.Read(r, version);
			Config.RecepturyProste.Read(r, version);
			Config.Ktp.Read(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.KtpNet[i].Read(r, version);
			}
			Config.BazyDanych.Read(r, version);
			Config.DisplayElementsTransakcje.Read(r, version);
			// Skips the separator int written after the first block; its value is not compared.
			r.ReadInt32();
			// Files of version 256 or lower end here, and every field read below keeps its
			// default.
			if (version <= 256)
			{
				return;
			}
			Config.BazyDanych.ReadNew(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.PlatformConfig[i].ReadNew(r, version);
			}
			// Printers 1 and 2 get their first block only here, after the separator; printer 0 got
			// it in the first block.
			for (int i = 1; i < 3; i++)
			{
				Config.Printer[i].Read(r, version);
			}
			for (int i = 0; i < 3; i++)
			{
				Config.Printer[i].ReadNew(r, version);
			}
			Config.DevicesAdvancedSettings.Read(r, version);
			Config.Permission.ReadNew(r, version);
			Config.Global.ReadNew(r, version);
			// Second separator, matching the one written after Global.WriteNew.
			r.ReadInt32();
			Config.Global.ReadNew2(r, version);
			Config.ExportWeightingToFile.Read1(r, version);
			// Third separator, matching the one written after ExportWeightingToFile.Write1.
			r.ReadInt32();
			Config.Global.ReadNew3(r, version);
			Config.Modbus.Read(r, version);
			Config.Tcp2.Read(r, version);
			for (int i = 0; i < 3; i++)
			{
				Config.Printer[i].ReadNew2(r, version);
			}
			Config.Global.ReadNew4(r, version);
			for (int i = 0; i < 4; i++)
			{
				Config.KtpNet[i].ReadNew(r, version);
			}
			Config.ManualCalibration.Read(r, version);
			Config.Global.ReadNew5(r, version);
			Config.BarCode.ReadNew(r, version);
			Config.Dozownik.ReadNew(r, version);
		}
		/// <summary>
		/// Writes the 264 header and then each section. Every write here needs a read at the same
		/// position in ReadVariables, and the three separator ints must sit exactly where
		/// ReadVariables skips an int.
		/// </summary>
		public static void WriteVariables(BinaryWriter w)
		{
			w.Write(264);
			Config.Com1.WriteVariables(w);
			Config.Com2.WriteVariables(w);
			Config.RS485.WriteVariables(w);
			Config.Tcp.Write(w);
			Config.EnvironmentParams.Write(w);
			for (int i = 0; i < 12; i++)
			{
				w.Write((byte)Config.Outputs[i]);
			}
			for (int i = 12; i < 20; i++)
			{
				w.Write((byte)Config.Outputs[i]);
			}
			w.Write((byte)Config.StatystykiTryb);
			Config.Global.Write(w);
			Config.Permission.Write(w);
			Config.Display.Write(w);
			Config.DisplayElementsStd.Write(w);
			for (int i = 0; i < 3; i++)
			{
				Config.DisplayElementsKTPNet[i].Write(w);
			}
			Config.Printer[0].Write(w);
			Config.BarCode.Write(w);
			Config.CardReader.Write(w);
			Config.Pc.Write(w);
			Config.ExtDisplay.Write(w);
			Config.ANModule.Write(w);
			for (int i = 0; i < 4; i++)
			{
				Config.PlatformConfig[i].Write(w);
			}
			Config.ExtModuleCfg.Write(w);
			Config.Units.Write(w);
			for (int i = 0; i < 4; i++)
			{
				Config.UnitsByPlatform[i].Write(w);
			}
			Config.GlobalBargrafConfig.Write(w);
			for (int i = 0; i < 4; i++)
			{
				Config.DisplayBargrafConfig[i].Write(w);
			}
			Config.ExportWeightingToFile.Write(w);
			Config.WeightReport.Write(w);
			Config.Poprawka.Write(w);
			Config.Ewidencja.Write(w);
			Config.Komparator.Write(w);
			Config.LiczenieSztuk.Write(w);
			Config.DozWibr.Write(w);
			Config.Samochodowa.Write(w);
			Config.Dozownik.Write(w);
			Config.WazenieZwierzat.Write(w);
			Config.Tabletkarka.Write(w);
			Config.Gestosc.Write(w);
			Config.RecepturyProste.Write(w);
			Config.Ktp.Write(w);
			for (int i = 0; i < 4; i++)
			{
				Config.KtpNet[i].Write(w);
			}
			Config.BazyDanych.Write(w);
			Config.DisplayElementsTransakcje.Write(w);
			// Written three times; ReadVariables skips each one with ReadInt32 at the matching
			// point.
			int separator = 11223344;
			w.Write(separator);
			Config.BazyDanych.WriteNew(w);
			for (int i = 0; i < 4; i++)
			{
				Config.PlatformConfig[i].WriteNew(w);
			}
			for (int i = 1; i < 3; i++)
			{
				Config.Printer[i].Write(w);
			}
			for (int i = 0; i < 3; i++)
			{
				Config.Printer[i].WriteNew(w);
			}
			Config.DevicesAdvancedSettings.Write(w);
			Config.Permission.WriteNew(w);
			Config.Global.WriteNew(w);
			w.Write(separator);
			Config.Global.WriteNew2(w);
			Config.ExportWeightingToFile.Write1(w);
			w.Write(separator);
			Config.Global.WriteNew3(w);
			Config.Modbus.Write(w);
			Config.Tcp2.Write(w);
			for (int i = 0; i < 3; i++)
			{
				Config.Printer[i].WriteNew2(w);
			}
			Config.Global.WriteNew4(w);
			for (int i = 0; i < 4; i++)
			{
				Config.KtpNet[i].WriteNew(w);
			}
			Config.ManualCalibration.Write(w);
			Config.Global.WriteNew5(w);
			Config.BarCode.WriteNew(w);
			Config.Dozownik.WriteNew(w);
		}
		/// <summary>
		/// Runs after the static field initializers, so any section the file does not supply keeps
		/// its default. Any exception during the first read copies the .bak file over the main file
		/// and reads again. If that fails too, the exception is swallowed, and fields already set
		/// by the partial reads keep their new values.
		/// </summary>
		static Config()
		{
			try
			{
				using (BinaryReader reader = new BinaryReader(System.IO.File.Open(Config.FileName, FileMode.Open)))
				{
					Config.ReadVariables(reader);
				}
			}
			catch (Exception)
			{
				try
				{
					// Overwrites the main file with the backup, so the unreadable file is lost and
					// the next save moves the restored copy to .bak.
					System.IO.File.Copy(Config.FileName + ".bak", Config.FileName, true);
					using (BinaryReader reader2 = new BinaryReader(System.IO.File.Open(Config.FileName, FileMode.Open)))
					{
						Config.ReadVariables(reader2);
					}
				}
				catch
				{
				}
			}
		}
		public static bool isSaving()
		{
			return Config._bufInUse;
		}
		/// <summary>
		/// Serializes on the caller's thread, so the buffer holds a full snapshot before the
		/// background file write starts. A call made while an earlier save is still running returns
		/// at once, and the newer values are not written by that call. Exceptions are swallowed.
		/// </summary>
		public static void Save()
		{
			try
			{
				if (Config._bufInUse)
				{
					return;
				}
				Config._bufInUse = true;
				if (Config._backupWriter == null)
				{
					Config._backupWriter = new BinaryWriter(new MemoryStream(Config._configBuf, true));
				}
				// Rewinds so the new snapshot overwrites the old one. Bytes past the new end
				// remain in the buffer but are not written, because saveCfg uses the current
				// position as the length.
				Config._backupWriter.Seek(0, SeekOrigin.Begin);
				Config.WriteVariables(Config._backupWriter);
				Thread thread = new Thread(new ThreadStart(Config.threadFunct));
				thread.Priority = ThreadPriority.BelowNormal;
				thread.Start();
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// The busy flag is cleared only after saveCfg returns, including when it returned early on
		/// a failure.
		/// </summary>
		private static void threadFunct()
		{
			Config.saveCfg();
			Config._bufInUse = false;
		}
		/// <summary>
		/// Writes the snapshot to .tmp first, then replaces .bak with the current file, then
		/// renames .tmp to the current file. If writing .tmp fails, the existing files are left as
		/// they were. Between the two moves only .bak exists, and that is the copy the static
		/// constructor falls back to. Failed renames are ignored: on the first save the main file
		/// is missing, so the first Move throws, and .tmp still becomes the main file.
		/// </summary>
		private static void saveCfg()
		{
			try
			{
				using (FileStream output = System.IO.File.Create(Config.FileName + ".tmp"))
				{
					using (BinaryWriter binaryWriter = new BinaryWriter(output))
					{
						// The writer's position after WriteVariables equals the number of bytes it
						// produced.
						int count = (int)Config._backupWriter.Seek(0, SeekOrigin.Current);
						byte[] buffer = Config._configBuf;
						int offset = 0;
						int count2 = count;
						binaryWriter.Write(buffer, offset, count2);
					}
				}
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				System.IO.File.Delete(Config.FileName + ".bak");
			}
			catch (Exception)
			{
			}
			try
			{
				System.IO.File.Move(Config.FileName, Config.FileName + ".bak");
			}
			catch (Exception)
			{
			}
			try
			{
				System.IO.File.Move(Config.FileName + ".tmp", Config.FileName);
			}
			catch (Exception)
			{
			}
		}
	}
}
