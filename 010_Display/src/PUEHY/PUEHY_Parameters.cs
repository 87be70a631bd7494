/*
 * Exposes a device's settings as typed properties over a keyed store inherited from
 * ModuleParameters. Each getter and setter calls MemberName.GetMemberName with a lambda that
 * selects that same property and uses the result as the key into this class's indexer. The getter
 * then casts the entry's Value to the property's declared type, and the setter writes Value. No
 * property keeps its own field, so every read and write goes through the indexer, and two
 * properties stay apart only while their selectors differ. VERSION alone converts between an int
 * and the inherited string Version.
 */
using MiroVex.Static;
using Display.Model;
using System.ComponentModel;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        private byte[] oldvalue;

        /// <summary>
        /// Round-trips through the inherited string Version: setting 42 stores "42", and reading
        /// parses it back to 42 with int.Parse. The getter gives no default. A null Version throws
        /// ArgumentNullException, and text such as "1.2", "abc" or a number beyond int range throws
        /// FormatException or OverflowException. Anything that writes Version directly must
        /// therefore keep it a whole number in int range, or every later read of VERSION fails.
        /// </summary>
        public int VERSION
        {
            set { Version = value.ToString(); }
            // Parsing and the ToString in the setter both use the current culture, so a value
            // written and read under the same culture comes back unchanged.
            get { return int.Parse(Version); }

        }

        /// <summary>
        /// Every property below follows this pattern. The lambda selects the property being
        /// defined, so its getter and setter compute the same key and address the same entry. When
        /// adding a property, point the selector at the new property itself. A copied selector left
        /// naming another member would make both properties read and write one entry. The cast
        /// throws InvalidCastException if the entry holds an object of some other type.
        /// </summary>
        public PUEHY_BottomPlate BottomPlate
        {
            get { return (PUEHY_BottomPlate)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BottomPlate)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BottomPlate)].Value = value; }
        }
        /// <summary>
        /// Global and GlobalBargrafConfig are distinct entries. Their selectors name different
        /// properties, so writing one never replaces the other.
        /// </summary>
        public PUEHY_GlobalConfig Global
        {
            get { return (PUEHY_GlobalConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Global)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Global)].Value = value; }
        }
        /// <summary>
        /// Com1, Com2, Com3 and RS485 all hold PUEHY_ComConfig but sit under four different keys.
        /// Assigning one leaves the others untouched. If the same object instance is assigned to
        /// two of them, edits made through one are visible through the other.
        /// </summary>
        public PUEHY_ComConfig Com1
        {
            get { return (PUEHY_ComConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com1)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com1)].Value = value; }
        }
        public PUEHY_ComConfig Com2
        {
            get { return (PUEHY_ComConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com2)].Value = value; }
        }
        public PUEHY_ComConfig Com3
        {
            get { return (PUEHY_ComConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com3)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com3)].Value = value; }
        }
        /// <summary>
        /// This is a list entry. When Value is null, the cast to BindingList yields null without
        /// throwing, so callers must check before iterating or adding printers.
        /// </summary>
        public BindingList<PUEHY_PrinterConfig> Printer
        {
            get { return (BindingList<PUEHY_PrinterConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Printer)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Printer)].Value = value; }
        }
        public PUEHY_BarCodeReaderConfig BarCode
        {
            get { return (PUEHY_BarCodeReaderConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BarCode)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BarCode)].Value = value; }
        }
        public PUEHY_EwidencjaConfig Ewidencja
        {
            get { return (PUEHY_EwidencjaConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ewidencja)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ewidencja)].Value = value; }
        }
        public PUEHY_PermissionConfig Permission
        {
            get { return (PUEHY_PermissionConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Permission)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Permission)].Value = value; }
        }
        public PUEHY_DisplayConfig Display
        {
            get { return (PUEHY_DisplayConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Display)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Display)].Value = value; }
        }
        public PUEHY_CardReaderConfig CardReader
        {
            get { return (PUEHY_CardReaderConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.CardReader)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.CardReader)].Value = value; }
        }
        public PUEHY_PcConfig Pc
        {
            get { return (PUEHY_PcConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Pc)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Pc)].Value = value; }
        }
        public PUEHY_TcpConfig Tcp
        {
            get { return (PUEHY_TcpConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp)].Value = value; }
        }
        /// <summary>
        /// This has the same type as Tcp under a separate key, so the two TCP configurations are
        /// set and replaced independently.
        /// </summary>
        public PUEHY_TcpConfig Tcp2
        {
            get { return (PUEHY_TcpConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp2)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp2)].Value = value; }
        }
        /// <summary>
        /// This is a list entry like Printer. Assigning a new BindingList replaces the stored entry
        /// as a whole, while the getter hands back whatever list the entry holds at that moment.
        /// </summary>
        public BindingList<EOutFunc> Outputs
        {
            get { return (BindingList<EOutFunc>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs)].Value = value; }
        }
        public PUEHY_ExtdisplayConfig ExtDisplay
        {
            get { return (PUEHY_ExtdisplayConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtDisplay)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtDisplay)].Value = value; }
        }
        public PUEHY_ExtBargrafConfig ExtBargraf
        {
            get { return (PUEHY_ExtBargrafConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtBargraf)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtBargraf)].Value = value; }
        }
        public PUEHY_PoprawkaConfig Poprawka
        {
            get { return (PUEHY_PoprawkaConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Poprawka)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Poprawka)].Value = value; }
        }
        /// <summary>
        /// The getter casts Value straight to EStatystykiTryb. If that type is a value type, a null
        /// Value makes the unboxing cast throw NullReferenceException instead of producing a
        /// default.
        /// </summary>
        public EStatystykiTryb StatystykiTryb
        {
            get { return (EStatystykiTryb)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StatystykiTryb)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StatystykiTryb)].Value = value; }
        }
        /// <summary>
        /// PlatformConfig and UnitsByPlatform each hold their own list under separate keys. Nothing
        /// in this class keeps their lengths or order in step, so code that pairs items by index
        /// must keep them aligned itself.
        /// </summary>
        public BindingList<PUEHY_PlatformConfig> PlatformConfig
        {
            get { return (BindingList<PUEHY_PlatformConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.PlatformConfig)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.PlatformConfig)].Value = value; }
        }
        public PUEHY_ExternalSocketModuleConfig ExtModuleCfg
        {
            get { return (PUEHY_ExternalSocketModuleConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtModuleCfg)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtModuleCfg)].Value = value; }
        }
        public PUEHY_KomparatorConfig Komparator
        {
            get { return (PUEHY_KomparatorConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Komparator)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Komparator)].Value = value; }
        }
        /// <summary>
        /// Each of these mode settings is an independent entry. Setting one has no effect on the
        /// others, because no property here reads or writes any key but its own.
        /// </summary>
        public PUEHY_LiczenieSztukConfig LiczenieSztuk
        {
            get { return (PUEHY_LiczenieSztukConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.LiczenieSztuk)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.LiczenieSztuk)].Value = value; }
        }
        public PUEHY_DozWibrConfig DozWibr
        {
            get { return (PUEHY_DozWibrConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DozWibr)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DozWibr)].Value = value; }
        }
        public PUEHY_DozownikConfig Dozownik
        {
            get { return (PUEHY_DozownikConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Dozownik)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Dozownik)].Value = value; }
        }
        public PUEHY_WazenieZwierzatConfig WazenieZwierzat
        {
            get { return (PUEHY_WazenieZwierzatConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WazenieZwierzat)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WazenieZwierzat)].Value = value; }
        }
        public PUEHY_TabletkarkaConfig Tabletkarka
        {
            get { return (PUEHY_TabletkarkaConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tabletkarka)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tabletkarka)].Value = value; }
        }
        public PUEHY_EnvironmentConfig EnvironmentParams
        {
            get { return (PUEHY_EnvironmentConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.EnvironmentParams)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.EnvironmentParams)].Value = value; }
        }
        public PUEHY_GestoscConfig Gestosc
        {
            get { return (PUEHY_GestoscConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Gestosc)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Gestosc)].Value = value; }
        }
        public PUEHY_RecepturyProsteConfig RecepturyProste
        {
            get { return (PUEHY_RecepturyProsteConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RecepturyProste)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RecepturyProste)].Value = value; }
        }
        /// <summary>
        /// Ktp is a single entry, while KtpNet below holds a list of a different type,
        /// PUEHY_KtpNetConfig, under its own key.
        /// </summary>
        public PUEHY_KtpConfig Ktp
        {
            get { return (PUEHY_KtpConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ktp)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ktp)].Value = value; }
        }
        /// <summary>
        /// A null entry yields a null list here, as for Printer. Replacing the list through the
        /// setter does not touch the single Ktp entry above.
        /// </summary>
        public BindingList<PUEHY_KtpNetConfig> KtpNet
        {
            get { return (BindingList<PUEHY_KtpNetConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.KtpNet)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.KtpNet)].Value = value; }
        }
        public PUEHY_UnitsConfig Units
        {
            get { return (PUEHY_UnitsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Units)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Units)].Value = value; }
        }
        /// <summary>
        /// This is a fourth PUEHY_ComConfig entry next to Com1 to Com3. See Com1 for how the four
        /// are kept separate.
        /// </summary>
        public PUEHY_ComConfig RS485
        {
            get { return (PUEHY_ComConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RS485)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RS485)].Value = value; }
        }
        public BindingList<PUEHY_UnitsByPlatformConfig> UnitsByPlatform
        {
            get { return (BindingList<PUEHY_UnitsByPlatformConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.UnitsByPlatform)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.UnitsByPlatform)].Value = value; }
        }
        public PUEHY_AnModuleModeConfig ANModule
        {
            get { return (PUEHY_AnModuleModeConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ANModule)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ANModule)].Value = value; }
        }
        /// <summary>
        /// A single PUEHY_BargrafConfig is stored here. The DisplayBargrafConfig list that follows
        /// holds the same type under another key, and this class does not copy values between them.
        /// </summary>
        public PUEHY_BargrafConfig GlobalBargrafConfig
        {
            get { return (PUEHY_BargrafConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.GlobalBargrafConfig)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.GlobalBargrafConfig)].Value = value; }
        }
        /// <summary>
        /// This is a list of PUEHY_BargrafConfig items. Its count and contents are whatever the
        /// caller stores, because the property performs no checks beyond the cast.
        /// </summary>
        public BindingList<PUEHY_BargrafConfig> DisplayBargrafConfig
        {
            get { return (BindingList<PUEHY_BargrafConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayBargrafConfig)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayBargrafConfig)].Value = value; }
        }
        public PUEHY_ExportWeightingToFileConfig ExportWeightingToFile
        {
            get { return (PUEHY_ExportWeightingToFileConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExportWeightingToFile)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExportWeightingToFile)].Value = value; }
        }
        public PUEHY_WeightingReportConfig WeightReport
        {
            get { return (PUEHY_WeightingReportConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WeightReport)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WeightReport)].Value = value; }
        }
        /// <summary>
        /// DisplayElementsStd, DisplayElementsTransakcje, DisplayElementsSQC,
        /// DisplayElementsSamochodowka and DisplayElementsWazenie all share
        /// PUEHY_DisplayElementsConfig. Each has its own key. Assigning one instance to several of
        /// them makes them share state.
        /// </summary>
        public PUEHY_DisplayElementsConfig DisplayElementsStd
        {
            get { return (PUEHY_DisplayElementsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsStd)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsStd)].Value = value; }
        }
        /// <summary>
        /// This is the list form of PUEHY_DisplayElementsConfig, stored apart from the five single
        /// entries of the same type.
        /// </summary>
        public BindingList<PUEHY_DisplayElementsConfig> DisplayElementsKTPNet
        {
            get { return (BindingList<PUEHY_DisplayElementsConfig>)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsKTPNet)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsKTPNet)].Value = value; }
        }
        public PUEHY_ProfilSQCConfig ProfilSqc
        {
            get { return (PUEHY_ProfilSQCConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ProfilSqc)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ProfilSqc)].Value = value; }
        }

        public PUEHY_DatabaseConfig BazyDanych
        {
            get { return (PUEHY_DatabaseConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BazyDanych)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BazyDanych)].Value = value; }
        }

        /// <summary>
        /// This is another single PUEHY_DisplayElementsConfig entry with its own key. See
        /// DisplayElementsStd.
        /// </summary>
        public PUEHY_DisplayElementsConfig DisplayElementsTransakcje
        {
            get { return (PUEHY_DisplayElementsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsTransakcje)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsTransakcje)].Value = value; }
        }

        public PUEHY_DisplayElementsConfig DisplayElementsSQC
        {
            get { return (PUEHY_DisplayElementsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsSQC)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsSQC)].Value = value; }
        }
        /// <summary>
        /// This entry and Samochodowa are stored under different keys. Nothing here links them, so
        /// changing one leaves the other as it was.
        /// </summary>
        public PUEHY_DisplayElementsConfig DisplayElementsSamochodowka
        {
            get { return (PUEHY_DisplayElementsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsSamochodowka)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsSamochodowka)].Value = value; }
        }
        public PUEHY_DisplayElementsConfig DisplayElementsWazenie
        {
            get { return (PUEHY_DisplayElementsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsWazenie)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsWazenie)].Value = value; }
        }
        /// <summary>
        /// The getter casts to PUEHY_WagaSamochodowaConfig. An entry holding a display-elements
        /// object would throw InvalidCastException here instead of being converted.
        /// </summary>
        public PUEHY_WagaSamochodowaConfig Samochodowa
        {
            get { return (PUEHY_WagaSamochodowaConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Samochodowa)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Samochodowa)].Value = value; }
        }

        public PUEHY_DevicesAdvantagesSettingsConfig DevicesAdvancedSettings
        {
            get { return (PUEHY_DevicesAdvantagesSettingsConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DevicesAdvancedSettings)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DevicesAdvancedSettings)].Value = value; }
        }

        public PUEHY_BluetoothConfig Bluetooth
        {
            get { return (PUEHY_BluetoothConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Bluetooth)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Bluetooth)].Value = value; }
        }

        /// <summary>
        /// Every access, get or set, calls GetMemberName again. Code that reads the same property
        /// many times in a loop can read it once into a local first.
        /// </summary>
        public PUEHY_ModbusConfig Modbus
        {
            get { return (PUEHY_ModbusConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Modbus)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Modbus)].Value = value; }
        }
        /// <summary>
        /// ManualCalibration follows the same get-cast and set-Value pattern as the rest. Its
        /// getter returns null when the stored Value is null, so callers should check before
        /// reading its members.
        /// </summary>
        public PUEHY_ManualConfig ManualCalibration
        {
            get { return (PUEHY_ManualConfig)this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ManualCalibration)].Value; }
            set { this[MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ManualCalibration)].Value = value; }
        }

    }
}
