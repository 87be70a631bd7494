/*
 * Builds the complete default parameter tree for one module. The constructor stores the module
 * name and version, then creates every sub-configuration with that same pair. Only a few members
 * depend on the module name: the bottom plate type and the HY10 button layouts. The rest are
 * single objects or fixed-size lists of identical entries. Three display-element sets get preset
 * controls and actions, RollBack is called partway through, and the quarter layouts and printout
 * templates are built after it. Change handlers for Version and ModuleName are attached last, and
 * ReportChanging stays false until the final line.
 */
using System;
using System.ComponentModel;
using Display.Model;
using System.Windows.Forms;
using MiroVex.Static;
using Display.Properties;
using DatabaseModel;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        #region --== PUEHY_Parameters ==--
        /// <summary>
        /// Both arguments have defaults, so a parameterless call builds an HY10 tree with version
        /// "278", which the switch below gives a PUEHY_BottomPlate71.
        /// </summary>
        public PUEHY_Parameters(EModuleName name = EModuleName.HY10, string version ="278")
        {
            // Starts as an empty array, not a null reference, so it has a Length of zero before
            // anything else is stored in it.
            oldvalue = new byte[0];
            // ModuleName and Version are assigned before any sub-config is created because the
            // switch and every constructor call below read them back from these properties. The
            // change handlers are attached only at the end, so these first assignments never reach
            // them.
            ModuleName = name;
            Version = version;
            // Stays false for the whole build and is set back to true only as the last step, after
            // every default and handler is in place.
            ReportChanging = false;
            // The bottom plate class follows the module name. PUE7 and HY get the 7 variant, and
            // PUE71 and HY10 get the 71 variant, both built with the fixed string "1.2.8" rather
            // than Version. Any other name leaves BottomPlate null, so code reading it has to
            // allow for null.
            switch (ModuleName)	
            {
                case EModuleName.PUE7:
                case EModuleName.HY:
                    BottomPlate = new PUEHY_BottomPlate7(ModuleName, "1.2.8");
                    break;
                case EModuleName.PUE71:
                case EModuleName.HY10:
                    BottomPlate = new PUEHY_BottomPlate71(ModuleName, "1.2.8");
                    break;
                default:
                    BottomPlate = null;
                    break;
            }
            // From here on each sub-config is created with the same ModuleName and Version pair
            // that the switch used.
            Global = new PUEHY_GlobalConfig(ModuleName, Version);
            // The three serial port configs are separate instances, so a change to one leaves the
            // others as they are.
            Com1 = new PUEHY_ComConfig(ModuleName, Version);
            Com2 = new PUEHY_ComConfig(ModuleName, Version);
            Com3 = new PUEHY_ComConfig(ModuleName, Version);
            // Three printer entries start with identical defaults. The second and third are then
            // stripped below, leaving only Printer[0] with its default template assignment and
            // port.
            Printer = new BindingList<PUEHY_PrinterConfig>();
            for (int i = 0; i < 3; i++)
                Printer.Add(new PUEHY_PrinterConfig(ModuleName, Version));

            // Every flag in PrzydzialWzorcow of printers 1 and 2 is cleared. The loop bound is the
            // list's own Count, so it covers whatever length the printer config creates.
            for (int i = 0; i < Printer[1].PrzydzialWzorcow.Count; i++)
                Printer[1].PrzydzialWzorcow[i] = false;
            for (int i = 0; i < Printer[2].PrzydzialWzorcow.Count; i++)
                Printer[2].PrzydzialWzorcow[i] = false;
            // Port Brak is set on printers 1 and 2 only; Printer[0] keeps the port its own
            // constructor chose.
            Printer[1].Port = EPrinterPorts.Brak;
            Printer[2].Port = EPrinterPorts.Brak;
            BarCode = new PUEHY_BarCodeReaderConfig(ModuleName, Version);
            Ewidencja = new PUEHY_EwidencjaConfig(ModuleName, Version);
            Permission = new PUEHY_PermissionConfig(ModuleName, Version);
            Display = new PUEHY_DisplayConfig(ModuleName, Version);
            CardReader = new PUEHY_CardReaderConfig(ModuleName, Version);
            Pc = new PUEHY_PcConfig(ModuleName, Version);
            Tcp = new PUEHY_TcpConfig(ModuleName, Version);
            // Tcp2 starts from the same defaults as Tcp, and the only value changed here is its
            // Port, set to 4000.
            Tcp2 = new PUEHY_TcpConfig(ModuleName, Version);
            Tcp2.Port = 4000; 
            // Sixty-four output slots are each filled with the enum value cast from 0, so the list
            // length, not the enum, fixes how many outputs exist.
            Outputs = new BindingList<EOutFunc>();
            for (int i = 0; i < 64; i++)
                Outputs.Add((EOutFunc)0);
            ExtDisplay = new PUEHY_ExtdisplayConfig(ModuleName, Version);
            ExtBargraf=new PUEHY_ExtBargrafConfig(ModuleName, Version);
            Poprawka = new PUEHY_PoprawkaConfig(ModuleName, Version);
            // The statistics mode is a plain enum value set directly, unlike the neighbouring
            // members, which are config objects.
            StatystykiTryb = EStatystykiTryb.Globalne;
            // Six platform entries; UnitsByPlatform below is also built with six, so indices 0 to
            // 5 exist in both lists.
            PlatformConfig = new BindingList<PUEHY_PlatformConfig>();
            for (int i = 0; i < 6; i++)
                PlatformConfig.Add(new PUEHY_PlatformConfig(ModuleName, Version));
            ExtModuleCfg = new PUEHY_ExternalSocketModuleConfig(ModuleName, Version);
            Komparator = new PUEHY_KomparatorConfig(ModuleName, Version);
            LiczenieSztuk = new PUEHY_LiczenieSztukConfig(ModuleName, Version);
            DozWibr = new PUEHY_DozWibrConfig(ModuleName, Version);
            Dozownik = new PUEHY_DozownikConfig(ModuleName, Version);
            WazenieZwierzat = new PUEHY_WazenieZwierzatConfig(ModuleName, Version);
            Tabletkarka = new PUEHY_TabletkarkaConfig(ModuleName, Version);
            EnvironmentParams = new PUEHY_EnvironmentConfig(ModuleName, Version);
            Gestosc = new PUEHY_GestoscConfig(ModuleName, Version);
            RecepturyProste = new PUEHY_RecepturyProsteConfig(ModuleName, Version);
            Ktp = new PUEHY_KtpConfig(ModuleName, Version);
            // Four KtpNet entries, each a separate instance created with the shared name and
            // version.
            KtpNet = new BindingList<PUEHY_KtpNetConfig>();
            for (int i = 0; i < 4; i++)
                KtpNet.Add(new PUEHY_KtpNetConfig(ModuleName, Version));
            Units = new PUEHY_UnitsConfig(ModuleName, Version);
            // RS485 uses the same PUEHY_ComConfig type as Com1 to Com3 but is its own instance.
            RS485 = new PUEHY_ComConfig(ModuleName, Version);
            UnitsByPlatform=new BindingList<PUEHY_UnitsByPlatformConfig>();
            for (int i = 0; i < 6; i++)
                UnitsByPlatform.Add(new PUEHY_UnitsByPlatformConfig(ModuleName, Version));
            ANModule = new PUEHY_AnModuleModeConfig(ModuleName, Version);
            GlobalBargrafConfig = new PUEHY_BargrafConfig(ModuleName, Version);
            // GlobalBargrafConfig is a single instance, while DisplayBargrafConfig holds four
            // separate ones created with the same defaults.
            DisplayBargrafConfig = new BindingList<PUEHY_BargrafConfig>();
            for (int i = 0; i <4; i++)
                DisplayBargrafConfig.Add(new PUEHY_BargrafConfig(ModuleName, Version));
            ExportWeightingToFile = new PUEHY_ExportWeightingToFileConfig(ModuleName, Version);
            WeightReport = new PUEHY_WeightingReportConfig(ModuleName, Version);
            DisplayElementsStd = new PUEHY_DisplayElementsConfig(ModuleName, Version);
            // The three KTP-net display layouts keep the plain defaults of
            // PUEHY_DisplayElementsConfig. Unlike the SQC, Samochodowka and Wazenie sets below,
            // they get no preset values.
            DisplayElementsKTPNet = new BindingList<PUEHY_DisplayElementsConfig>();
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet.Add(new PUEHY_DisplayElementsConfig(ModuleName, Version));
            ProfilSqc = new PUEHY_ProfilSQCConfig(ModuleName, Version);
            BazyDanych = new PUEHY_DatabaseConfig(ModuleName, Version);
            // DisplayElementsTransakcje also keeps its class defaults; only the SQC set created
            // next is overwritten by index.
            DisplayElementsTransakcje = new PUEHY_DisplayElementsConfig(ModuleName, Version);
            DisplayElementsSQC = new PUEHY_DisplayElementsConfig(ModuleName, Version);

            // Controls and actions are given as raw numbers cast to EKontrolki and EAction, so
            // their meaning follows those enums' numbering. Index 7 is the highest DisplayElements
            // slot written here, so the config must create at least eight entries or these lines
            // throw.
            DisplayElementsSQC.DisplayElements[0] = (EKontrolki)0;
            DisplayElementsSQC.DisplayElements[1] = (EKontrolki)1;
            DisplayElementsSQC.DisplayElements[2] = (EKontrolki)2;
            DisplayElementsSQC.DisplayElements[3] = (EKontrolki)3;
            DisplayElementsSQC.DisplayElements[4] = (EKontrolki)12;
            DisplayElementsSQC.DisplayElements[5] = (EKontrolki)8;
            DisplayElementsSQC.DisplayElements[6] = (EKontrolki)4;
            DisplayElementsSQC.DisplayElements[7] = (EKontrolki)12;
            // SQC and Wazenie use identical size, orientation and graph settings. Samochodowka
            // differs only in ListPanelHeight, which is Mala instead of Duza.
            DisplayElementsSQC.GraphSize = EControlSize.Srednia;
            DisplayElementsSQC.ButtonSize = EControlSize.Mala;
            DisplayElementsSQC.MassDisplaySize = EControlSize.Srednia;
            DisplayElementsSQC.TextDisplaySize = ESizeWithAuto.Auto;
            DisplayElementsSQC.BarGraphHeight = EControlSize.Srednia;
            DisplayElementsSQC.BarGraphWidth = EWidth.Full;
            DisplayElementsSQC.MassDisplayOrientation = EMassDispOrientation.Horizontal;
            DisplayElementsSQC.GraphType = EGraphType.Linear;
            DisplayElementsSQC.ListPanelHeight = EControlSize.Duza;
            DisplayElementsSQC.DuoLineWidth = EWidth.Full;
            // Actions 0 to 11 are filled for SQC, with slots 8 to 11 set to 0. The 0x00 at index 8
            // is the same value as the plain 0 beside it.
            DisplayElementsSQC.Actions[0] = (EAction)20;
            DisplayElementsSQC.Actions[1] = (EAction)26;
            DisplayElementsSQC.Actions[2] = (EAction)4;
            DisplayElementsSQC.Actions[3] = (EAction)6;
            DisplayElementsSQC.Actions[4] = (EAction)20;
            DisplayElementsSQC.Actions[5] = (EAction)15;
            DisplayElementsSQC.Actions[6] = (EAction)16;
            DisplayElementsSQC.Actions[7] = (EAction)81;
            DisplayElementsSQC.Actions[8] = (EAction)0x00;
            DisplayElementsSQC.Actions[9] = (EAction)0;
            DisplayElementsSQC.Actions[10] = (EAction)0;
            DisplayElementsSQC.Actions[11] = (EAction)0;
            
            // The Samochodowka preset is written in three passes: common values for Actions 0 to
            // 11, an HY10 override, then slots 44 to 58, which apply to every module.
            DisplayElementsSamochodowka = new PUEHY_DisplayElementsConfig(ModuleName, Version);
            DisplayElementsSamochodowka.DisplayElements[0] = (EKontrolki)0;
            DisplayElementsSamochodowka.DisplayElements[1] = (EKontrolki)1;
            DisplayElementsSamochodowka.DisplayElements[2] = (EKontrolki)6;
            DisplayElementsSamochodowka.DisplayElements[3] = (EKontrolki)12;
            DisplayElementsSamochodowka.DisplayElements[4] = (EKontrolki)12;
            DisplayElementsSamochodowka.DisplayElements[5] = (EKontrolki)8;
            DisplayElementsSamochodowka.DisplayElements[6] = (EKontrolki)4;
            DisplayElementsSamochodowka.DisplayElements[7] = (EKontrolki)12;
            DisplayElementsSamochodowka.ButtonSize = EControlSize.Mala;
            DisplayElementsSamochodowka.MassDisplaySize = EControlSize.Srednia;
            DisplayElementsSamochodowka.TextDisplaySize = ESizeWithAuto.Auto;
            DisplayElementsSamochodowka.GraphSize = EControlSize.Srednia;
            DisplayElementsSamochodowka.BarGraphHeight = EControlSize.Srednia;
            DisplayElementsSamochodowka.BarGraphWidth = EWidth.Full;
            DisplayElementsSamochodowka.MassDisplayOrientation = EMassDispOrientation.Horizontal;
            DisplayElementsSamochodowka.GraphType = EGraphType.Linear;
            DisplayElementsSamochodowka.ListPanelHeight = EControlSize.Mala;
            DisplayElementsSamochodowka.DuoLineWidth = EWidth.Full;
            DisplayElementsSamochodowka.Actions[0] = (EAction)52;
            DisplayElementsSamochodowka.Actions[1] = (EAction)26;
            DisplayElementsSamochodowka.Actions[2] = (EAction)4;
            DisplayElementsSamochodowka.Actions[3] = (EAction)6;
            DisplayElementsSamochodowka.Actions[4] = (EAction)15;
            DisplayElementsSamochodowka.Actions[5] = (EAction)15;
            DisplayElementsSamochodowka.Actions[6] = (EAction)15;
            DisplayElementsSamochodowka.Actions[7] = (EAction)0;
            DisplayElementsSamochodowka.Actions[8] = (EAction)0;
            DisplayElementsSamochodowka.Actions[9] = (EAction)0;
            DisplayElementsSamochodowka.Actions[10] = (EAction)16;
            DisplayElementsSamochodowka.Actions[11] = (EAction)16;
            // For HY10, Actions 3 to 11 from just above are reset to 0. An HY10 module keeps only
            // the first three actions, 52, 26 and 4, while other modules keep the full list,
            // ending with 16 at slots 10 and 11.
            if (ModuleName == EModuleName.HY10)
            {
                DisplayElementsSamochodowka.Actions[3] = (EAction)0;
                DisplayElementsSamochodowka.Actions[4] = (EAction)0;
                DisplayElementsSamochodowka.Actions[5] = (EAction)0;
                DisplayElementsSamochodowka.Actions[6] = (EAction)0;
                DisplayElementsSamochodowka.Actions[7] = (EAction)0;
                DisplayElementsSamochodowka.Actions[8] = (EAction)0;
                DisplayElementsSamochodowka.Actions[9] = (EAction)0;
                DisplayElementsSamochodowka.Actions[10] = (EAction)0;
                DisplayElementsSamochodowka.Actions[11] = (EAction)0;
            }
            // Slots 44 to 58 are written after the HY10 branch and for every module name, so the
            // config must hold at least 59 Actions entries. Slots 12 to 43 keep whatever the
            // config's own constructor put there.
            DisplayElementsSamochodowka.Actions[44] = (EAction)0;
            DisplayElementsSamochodowka.Actions[45] = (EAction)0;
            DisplayElementsSamochodowka.Actions[46] = (EAction)0;
            DisplayElementsSamochodowka.Actions[47] = (EAction)0;
            DisplayElementsSamochodowka.Actions[48] = (EAction)0;
            DisplayElementsSamochodowka.Actions[49] = (EAction)0;
            DisplayElementsSamochodowka.Actions[50] = (EAction)0;
            DisplayElementsSamochodowka.Actions[51] = (EAction)0;
            DisplayElementsSamochodowka.Actions[52] = (EAction)0;
            DisplayElementsSamochodowka.Actions[53] = (EAction)6;
            DisplayElementsSamochodowka.Actions[54] = (EAction)55;
            DisplayElementsSamochodowka.Actions[55] = (EAction)20;
            DisplayElementsSamochodowka.Actions[56] = (EAction)26;
            DisplayElementsSamochodowka.Actions[57] = (EAction)16;
            DisplayElementsSamochodowka.Actions[58] = (EAction)16;

            // The Wazenie preset follows the same three-pass pattern as Samochodowka, with its own
            // values for slots 0 to 11 and 44 to 58.
            DisplayElementsWazenie = new PUEHY_DisplayElementsConfig(ModuleName, Version);
            DisplayElementsWazenie.DisplayElements[0] = (EKontrolki)0;
            DisplayElementsWazenie.DisplayElements[1] = (EKontrolki)1;
            DisplayElementsWazenie.DisplayElements[2] = (EKontrolki)2;
            DisplayElementsWazenie.DisplayElements[3] = (EKontrolki)3;
            DisplayElementsWazenie.DisplayElements[4] = (EKontrolki)12;
            DisplayElementsWazenie.DisplayElements[5] = (EKontrolki)12;
            DisplayElementsWazenie.DisplayElements[6] = (EKontrolki)4;
            DisplayElementsWazenie.DisplayElements[7] = (EKontrolki)12;
            DisplayElementsWazenie.GraphSize = EControlSize.Srednia;
            DisplayElementsWazenie.ButtonSize = EControlSize.Mala;
            DisplayElementsWazenie.MassDisplaySize = EControlSize.Srednia;
            DisplayElementsWazenie.TextDisplaySize = ESizeWithAuto.Auto;
            DisplayElementsWazenie.BarGraphHeight = EControlSize.Srednia;
            DisplayElementsWazenie.BarGraphWidth = EWidth.Full;
            DisplayElementsWazenie.MassDisplayOrientation = EMassDispOrientation.Horizontal;
            DisplayElementsWazenie.GraphType = EGraphType.Linear;
            DisplayElementsWazenie.ListPanelHeight = EControlSize.Duza;
            DisplayElementsWazenie.DuoLineWidth = EWidth.Full;
            DisplayElementsWazenie.Actions[0] = (EAction)20;
            DisplayElementsWazenie.Actions[1] = (EAction)26;
            DisplayElementsWazenie.Actions[2] = (EAction)4;
            DisplayElementsWazenie.Actions[3] = (EAction)6;
            DisplayElementsWazenie.Actions[4] = (EAction)7;
            DisplayElementsWazenie.Actions[5] = (EAction)23;
            DisplayElementsWazenie.Actions[6] = (EAction)14;
            DisplayElementsWazenie.Actions[7] = (EAction)74;
            DisplayElementsWazenie.Actions[8] = (EAction)10;
            DisplayElementsWazenie.Actions[9] = (EAction)0;
            DisplayElementsWazenie.Actions[10] = (EAction)0;
            DisplayElementsWazenie.Actions[11] = (EAction)0;
            // On HY10, slots 3 to 11 are rewritten rather than cleared. The list becomes 20, 26,
            // 4, 20, 23, 14, 74, 26, 32, 0, 0, 0. On other modules it stays 20, 26, 4, 6, 7, 23,
            // 14, 74, 10, 0, 0, 0.
            if (ModuleName == EModuleName.HY10)
            {
                DisplayElementsWazenie.Actions[3] = (EAction)20;
                DisplayElementsWazenie.Actions[4] = (EAction)23;
                DisplayElementsWazenie.Actions[5] = (EAction)14;
                DisplayElementsWazenie.Actions[6] = (EAction)74;
                DisplayElementsWazenie.Actions[7] = (EAction)26;
                DisplayElementsWazenie.Actions[8] = (EAction)32;
                DisplayElementsWazenie.Actions[9] = (EAction)0;
                DisplayElementsWazenie.Actions[10] = (EAction)0;
                DisplayElementsWazenie.Actions[11] = (EAction)0;
            }
            // Unlike Samochodowka, which zeroes slots 44 to 52 and fills 53 to 58, Wazenie zeroes
            // 44 to 46, fills 47 to 52 and zeroes 53 to 58.
            DisplayElementsWazenie.Actions[44] = (EAction)0;
            DisplayElementsWazenie.Actions[45] = (EAction)0;
            DisplayElementsWazenie.Actions[46] = (EAction)0;
            DisplayElementsWazenie.Actions[47] = (EAction)6;
            DisplayElementsWazenie.Actions[48] = (EAction)7;
            DisplayElementsWazenie.Actions[49] = (EAction)9;
            DisplayElementsWazenie.Actions[50] = (EAction)10;
            DisplayElementsWazenie.Actions[51] = (EAction)12;
            DisplayElementsWazenie.Actions[52] = (EAction)13;
            DisplayElementsWazenie.Actions[53] = (EAction)0;
            DisplayElementsWazenie.Actions[54] = (EAction)0;
            DisplayElementsWazenie.Actions[55] = (EAction)0;
            DisplayElementsWazenie.Actions[56] = (EAction)0;
            DisplayElementsWazenie.Actions[57] = (EAction)0;
            DisplayElementsWazenie.Actions[58] = (EAction)0;
            // RollBack runs after the three presets are filled and before Samochodowa and the
            // members below exist. Moving the call would change which members are already set when
            // it runs.
            RollBack();
            // The members created from here on are assigned after RollBack, so they hold freshly
            // constructed instances whatever RollBack did.
            Samochodowa = new PUEHY_WagaSamochodowaConfig(ModuleName, Version);
            DevicesAdvancedSettings = new PUEHY_DevicesAdvantagesSettingsConfig(ModuleName, Version);
            Bluetooth = new PUEHY_BluetoothConfig(ModuleName, Version);
            Modbus = new PUEHY_ModbusConfig(ModuleName, Version);
            ManualCalibration = new PUEHY_ManualConfig(ModuleName, Version);
            TimeAutoInternalCalibration = new PUEHY_TimeAutoInternalCalibrationConfig(ModuleName, Version);
            WykresConfig = new PUEHY_WykresConfig(ModuleName, Version);
            wifi = new PUEHY_WifiConfig(ModuleName, Version);
            // Each quarter-layout list holds four entries whose first argument is a running index.
            // This list and DisplayQuarterWazenie both use 0 to 3, and the lists after them take
            // consecutive blocks of four.
            DisplayQuarterConfig = new BindingList<PUEHY_DisplayQuaterConfig>();
            // Every quarter entry is built with EModuleName.PUE7 and "278" as written here, not
            // with the constructor's ModuleName and Version, so these layouts come out the same
            // for every module.
            DisplayQuarterConfig.Add(new PUEHY_DisplayQuaterConfig(0, EModuleName.PUE7, "278"));
            DisplayQuarterConfig.Add(new PUEHY_DisplayQuaterConfig(1, EModuleName.PUE7, "278"));
            DisplayQuarterConfig.Add(new PUEHY_DisplayQuaterConfig(2, EModuleName.PUE7, "278"));
            DisplayQuarterConfig.Add(new PUEHY_DisplayQuaterConfig(3, EModuleName.PUE7, "278"));

            DisplayQuarterWazenie = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterWazenie.Add(new PUEHY_DisplayQuaterConfig(0, EModuleName.PUE7, "278"));
            DisplayQuarterWazenie.Add(new PUEHY_DisplayQuaterConfig(1, EModuleName.PUE7, "278"));
            DisplayQuarterWazenie.Add(new PUEHY_DisplayQuaterConfig(2, EModuleName.PUE7, "278"));
            DisplayQuarterWazenie.Add(new PUEHY_DisplayQuaterConfig(3, EModuleName.PUE7, "278"));

            // LiczenieSztuk takes indices 4 to 7, and each following list adds four: Odchylki 8 to
            // 11, Dozowanie 12 to 15, and so on up to Transakcje at 36 to 39. The next free block
            // would start at 40.
            DisplayQuarterLiczenieSztuk = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterLiczenieSztuk.Add(new PUEHY_DisplayQuaterConfig(4, EModuleName.PUE7, "278"));
            DisplayQuarterLiczenieSztuk.Add(new PUEHY_DisplayQuaterConfig(5, EModuleName.PUE7, "278"));
            DisplayQuarterLiczenieSztuk.Add(new PUEHY_DisplayQuaterConfig(6, EModuleName.PUE7, "278"));
            DisplayQuarterLiczenieSztuk.Add(new PUEHY_DisplayQuaterConfig(7, EModuleName.PUE7, "278"));

            DisplayQuarterConfigOdchylki = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigOdchylki.Add(new PUEHY_DisplayQuaterConfig(8, EModuleName.PUE7, "278"));
            DisplayQuarterConfigOdchylki.Add(new PUEHY_DisplayQuaterConfig(9, EModuleName.PUE7, "278"));
            DisplayQuarterConfigOdchylki.Add(new PUEHY_DisplayQuaterConfig(10, EModuleName.PUE7, "278"));
            DisplayQuarterConfigOdchylki.Add(new PUEHY_DisplayQuaterConfig(11, EModuleName.PUE7, "278"));

            DisplayQuarterConfigDozowanie = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigDozowanie.Add(new PUEHY_DisplayQuaterConfig(12, EModuleName.PUE7, "278"));
            DisplayQuarterConfigDozowanie.Add(new PUEHY_DisplayQuaterConfig(13, EModuleName.PUE7, "278"));
            DisplayQuarterConfigDozowanie.Add(new PUEHY_DisplayQuaterConfig(14, EModuleName.PUE7, "278"));
            DisplayQuarterConfigDozowanie.Add(new PUEHY_DisplayQuaterConfig(15, EModuleName.PUE7, "278"));

            DisplayQuarterConfigReceptury = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigReceptury.Add(new PUEHY_DisplayQuaterConfig(16, EModuleName.PUE7, "278"));
            DisplayQuarterConfigReceptury.Add(new PUEHY_DisplayQuaterConfig(17, EModuleName.PUE7, "278"));
            DisplayQuarterConfigReceptury.Add(new PUEHY_DisplayQuaterConfig(18, EModuleName.PUE7, "278"));
            DisplayQuarterConfigReceptury.Add(new PUEHY_DisplayQuaterConfig(19, EModuleName.PUE7, "278"));

            DisplayQuarterConfigKTP = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigKTP.Add(new PUEHY_DisplayQuaterConfig(20, EModuleName.PUE7, "278"));
            DisplayQuarterConfigKTP.Add(new PUEHY_DisplayQuaterConfig(21, EModuleName.PUE7, "278"));
            DisplayQuarterConfigKTP.Add(new PUEHY_DisplayQuaterConfig(22, EModuleName.PUE7, "278"));
            DisplayQuarterConfigKTP.Add(new PUEHY_DisplayQuaterConfig(23, EModuleName.PUE7, "278"));

            DisplayQuarterConfigGestosc = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigGestosc.Add(new PUEHY_DisplayQuaterConfig(24, EModuleName.PUE7, "278"));
            DisplayQuarterConfigGestosc.Add(new PUEHY_DisplayQuaterConfig(25, EModuleName.PUE7, "278"));
            DisplayQuarterConfigGestosc.Add(new PUEHY_DisplayQuaterConfig(26, EModuleName.PUE7, "278"));
            DisplayQuarterConfigGestosc.Add(new PUEHY_DisplayQuaterConfig(27, EModuleName.PUE7, "278"));

            DisplayQuarterConfigWazenieZwierzat = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigWazenieZwierzat.Add(new PUEHY_DisplayQuaterConfig(28, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWazenieZwierzat.Add(new PUEHY_DisplayQuaterConfig(29, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWazenieZwierzat.Add(new PUEHY_DisplayQuaterConfig(30, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWazenieZwierzat.Add(new PUEHY_DisplayQuaterConfig(31, EModuleName.PUE7, "278"));

            DisplayQuarterConfigWagaSamochodowa = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigWagaSamochodowa.Add(new PUEHY_DisplayQuaterConfig(32, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWagaSamochodowa.Add(new PUEHY_DisplayQuaterConfig(33, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWagaSamochodowa.Add(new PUEHY_DisplayQuaterConfig(34, EModuleName.PUE7, "278"));
            DisplayQuarterConfigWagaSamochodowa.Add(new PUEHY_DisplayQuaterConfig(35, EModuleName.PUE7, "278"));

            DisplayQuarterConfigTransakcje = new BindingList<PUEHY_DisplayQuaterConfig>();
            DisplayQuarterConfigTransakcje.Add(new PUEHY_DisplayQuaterConfig(36, EModuleName.PUE7, "278"));
            DisplayQuarterConfigTransakcje.Add(new PUEHY_DisplayQuaterConfig(37, EModuleName.PUE7, "278"));
            DisplayQuarterConfigTransakcje.Add(new PUEHY_DisplayQuaterConfig(38, EModuleName.PUE7, "278"));
            DisplayQuarterConfigTransakcje.Add(new PUEHY_DisplayQuaterConfig(39, EModuleName.PUE7, "278"));

            // The six printout templates share one class and differ only in the EPrintoutMode
            // passed as the third argument.
            StandardPrintoutWazenie = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Ważenie);
            StandardPrintoutLiczenieSztuk = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Liczenie_Sztuk);
            StandardPrintoutOdchylki = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Odchyłki);
            StandardPrintoutWazenieZwierzat = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Ważenie_zwierząt);
            StandardPrintoutHeader = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Nagłówek);
            StandardPrintoutFooter = new PUEHY_StandardPrintoutsConfig(ModuleName, Version, EPrintoutMode.Stopka);

            // The _parameters entry is looked up by the name MemberName.GetMemberName returns for
            // each property. The handlers are attached only now, after every default above is set,
            // so none of the constructor's own assignments reach them.
            _parameters[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Version)].ValueChanged += PUEHY_Parameters_VersionChanged;
            _parameters[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ModuleName)].ValueChanged += PUEHY_Parameters_ModuleNameChanged;

            // Set last, so that everything before it, including the handler wiring, happens while
            // ReportChanging is false.
            ReportChanging = true;
        }
        #endregion

    }
}
