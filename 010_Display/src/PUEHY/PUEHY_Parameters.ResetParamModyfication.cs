#region Using directives

using System.ComponentModel;

#endregion

namespace Display.PUEHY
{
   /// <summary>
   /// Root of the terminal configuration tree. Each property is one settings block whose own
   /// Modyfied flag, or partial reset methods, mark what still differs from what the device holds.
   /// ResetParamModyfication clears these flags one group at a time after that group has been sent.
   /// </summary>
   public partial class PUEHY_Parameters : Display.Model.ModuleParameters
   {
#if PUEHY_PARAMETERS_REPEATED_PROPERTIES // repeat left out: the partial pieces (the other PUEHY_Parameters pieces) declare these properties and Modyfied; this piece adds ResetParamModyfication(int)
      #region Public properties

      public PUEHY_GlobalConfig Global { get; set; }

      public PUEHY_ComConfig Com1 { get; set; }

      public PUEHY_ComConfig Com2 { get; set; }

      public PUEHY_ComConfig Com3 { get; set; }

      /// <summary>
      /// Read by fixed index in ResetParamModyfication, so the list must hold at least three
      /// printers.
      /// </summary>
      public BindingList<PUEHY_PrinterConfig> Printer { get; set; }

      public PUEHY_BarCodeReaderConfig BarCode { get; set; }

      public PUEHY_EwidencjaConfig Ewidencja { get; set; }

      public PUEHY_PermissionConfig Permission { get; set; }

      public PUEHY_DisplayConfig Display { get; set; }

      public PUEHY_CardReaderConfig CardReader { get; set; }

      public PUEHY_PcConfig Pc { get; set; }

      public PUEHY_TcpConfig Tcp { get; set; }

      public PUEHY_TcpConfig Tcp2 { get; set; }

      public BindingList<EOutFunc> Outputs { get; set; }

      public PUEHY_ExtdisplayConfig ExtDisplay { get; set; }

      public PUEHY_ExtBargrafConfig ExtBargraf { get; set; }

      public PUEHY_PoprawkaConfig Poprawka { get; set; }

      public EStatystykiTryb StatystykiTryb { get; set; }

      /// <summary>
      /// Read up to index 5 in group 26 and up to index 3 elsewhere, so the list needs at least six
      /// entries.
      /// </summary>
      public BindingList<PUEHY_PlatformConfig> PlatformConfig { get; set; }

      public PUEHY_ExternalSocketModuleConfig ExtModuleCfg { get; set; }

      public PUEHY_KomparatorConfig Komparator { get; set; }

      public PUEHY_LiczenieSztukConfig LiczenieSztuk { get; set; }

      public PUEHY_DozWibrConfig DozWibr { get; set; }

      public PUEHY_DozownikConfig Dozownik { get; set; }

      public PUEHY_WazenieZwierzatConfig WazenieZwierzat { get; set; }

      public PUEHY_TabletkarkaConfig Tabletkarka { get; set; }

      public PUEHY_EnvironmentConfig EnvironmentParams { get; set; }

      public PUEHY_GestoscConfig Gestosc { get; set; }

      public PUEHY_RecepturyProsteConfig RecepturyProste { get; set; }

      public PUEHY_KtpConfig Ktp { get; set; }

      /// <summary>
      /// Read at indexes 0 to 3 in several groups, so the list needs at least four entries.
      /// </summary>
      public BindingList<PUEHY_KtpNetConfig> KtpNet { get; set; }

      public PUEHY_UnitsConfig Units { get; set; }

      public PUEHY_ComConfig RS485 { get; set; }

      public BindingList<PUEHY_UnitsByPlatformConfig> UnitsByPlatform { get; set; }

      public PUEHY_AnModuleModeConfig ANModule { get; set; }

      public PUEHY_BargrafConfig GlobalBargrafConfig { get; set; }

      public BindingList<PUEHY_BargrafConfig> DisplayBargrafConfig { get; set; }

      public PUEHY_ExportWeightingToFileConfig ExportWeightingToFile { get; set; }

      public PUEHY_WeightingReportConfig WeightReport { get; set; }

      public PUEHY_DisplayElementsConfig DisplayElementsStd { get; set; }

      /// <summary>
      /// Read at indexes 0 to 2 only, so three entries are enough for every group.
      /// </summary>
      public BindingList<PUEHY_DisplayElementsConfig> DisplayElementsKTPNet { get; set; }

      public PUEHY_DatabaseConfig BazyDanych { get; set; }

      public PUEHY_DisplayElementsConfig DisplayElementsTransakcje { get; set; }

      public PUEHY_DisplayElementsConfig DisplayElementsWazenie { get; set; }

      public PUEHY_WagaSamochodowaConfig Samochodowa { get; set; }

      public PUEHY_DevicesAdvantagesSettingsConfig DevicesAdvancedSettings { get; set; }

      public PUEHY_ModbusConfig Modbus { get; set; }

      public PUEHY_ManualConfig ManualCalibration { get; set; }

      public PUEHY_TimeAutoInternalCalibrationConfig TimeAutoInternalCalibration { get; set; }

      public PUEHY_WykresConfig WykresConfig { get; set; }

      public PUEHY_WifiConfig wifi { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfig { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterWazenie { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterLiczenieSztuk { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigOdchylki { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigDozowanie { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigReceptury { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigKTP { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigGestosc { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigWazenieZwierzat { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigWagaSamochodowa { get; set; }

      public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigTransakcje { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutWazenie { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutLiczenieSztuk { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutOdchylki { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutWazenieZwierzat { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutHeader { get; set; }

      public PUEHY_StandardPrintoutsConfig StandardPrintoutFooter { get; set; }

      #endregion
#endif

      #region Public methods

#if PUEHY_PARAMETERS_REPEATED_PROPERTIES
      /// <summary>
      /// This flag belongs to the whole parameter set. ResetParamModyfication never sets or clears
      /// it; only the flags of the blocks named in each case are cleared.
      /// </summary>
      public override bool Modyfied { get; set; }
#endif

      /// <summary>
      /// Clears the change flags of the settings that make up transfer group 'numer'. Numbers with
      /// no case, such as 13, fall through the switch and change nothing, so a wrong
      /// number fails silently rather than throwing. Every block a case touches must be non-null,
      /// or the call throws NullReferenceException partway through, leaving the earlier flags in
      /// that group cleared and the later ones still set.
      /// </summary>
      public void ResetParamModyfication(int numer)
      {
         switch (numer)
         {
            case 1:
               BottomPlate.Modyfied = false;
               break;

            case 2:
               PlatformConfig[4].ResetParamModyfication_Part1();
               PlatformConfig[4].ResetParamModyfication_Part2();
               PlatformConfig[5].ResetParamModyfication_Part1();
               PlatformConfig[5].ResetParamModyfication_Part2();
               UnitsByPlatform[4].Modyfied = false;
               UnitsByPlatform[5].Modyfied = false;
               break;

            case 3:
               Com1.Modyfied = false;
               Com2.Modyfied = false;
               RS485.Modyfied = false;
               Tcp.Modyfied = false;
               EnvironmentParams.Modyfied = false;
               // Calls the overload that takes a member name. The name comes from a lambda rather
               // than a string literal, so renaming Outputs keeps this call pointing at the same
               // property. The same call is repeated in case 26, so Outputs is cleared by both
               // group 3 and group 26.
               ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs));
               break;

            case 4:
               // StatystykiTryb is an enum, so it has no Modyfied flag of its own. Its flag is
               // cleared by name through the same overload used for Outputs.
               ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StatystykiTryb));
               Global.ResetParamModyfication_Part1();
               Permission.ResetParamModyfication_Part1();
               Display.ResetParamModyfication_Part1();
               break;

            case 10:
               DisplayElementsStd.ResetParamModyfication_Part1();
               // Fixed indexes 0 to 2 require DisplayElementsKTPNet to hold at least three
               // entries. BindingList throws ArgumentOutOfRangeException for a missing index, and
               // the entries before it have already been cleared by then.
               DisplayElementsKTPNet[0].ResetParamModyfication_Part1();
               DisplayElementsKTPNet[1].ResetParamModyfication_Part1();
               DisplayElementsKTPNet[2].ResetParamModyfication_Part1();
               break;

            case 5:
               // Only the first printer is reset here. Printers 1 and 2 get their Part1 reset in
               // case 14, so group 5 and group 14 together cover all three printers.
               Printer[0].ResetParamModyfication_Part1();
               BarCode.ResetParamModyfication_Part1();
               CardReader.Modyfied = false;
               break;

            case 11:
               Pc.ResetParamModyfication_Part1();
               ExtDisplay.Modyfied = false;
               ANModule.Modyfied = false;
               break;

            case 6:
               // Group 6 indexes PlatformConfig, UnitsByPlatform and DisplayBargrafConfig from 0
               // to 3, so each of these lists needs at least four entries.
               PlatformConfig[0].ResetParamModyfication_Part1();
               PlatformConfig[1].ResetParamModyfication_Part1();
               PlatformConfig[2].ResetParamModyfication_Part1();
               PlatformConfig[3].ResetParamModyfication_Part1();
               ExtModuleCfg.ResetParamModyfication_Part1();
               Units.Modyfied = false;
               Units.DefUnit1.Modyfied = false;
               Units.DefUnit2.Modyfied = false;
               UnitsByPlatform[0].Modyfied = false;
               UnitsByPlatform[1].Modyfied = false;
               UnitsByPlatform[2].Modyfied = false;
               UnitsByPlatform[3].Modyfied = false;
               GlobalBargrafConfig.ResetParamModyfication_Part1();
               DisplayBargrafConfig[0].ResetParamModyfication_Part1();
               DisplayBargrafConfig[1].ResetParamModyfication_Part1();
               DisplayBargrafConfig[2].ResetParamModyfication_Part1();
               DisplayBargrafConfig[3].ResetParamModyfication_Part1();
               ExportWeightingToFile.ResetParamModyfication_Part1();
               WeightReport.Modyfied = false;
               Poprawka.Modyfied = false;
               Ewidencja.Modyfied = false;
               break;

            case 7:
               Komparator.Modyfied = false;
               LiczenieSztuk.Modyfied = false;
               DozWibr.Modyfied = false;
               Samochodowa.Modyfied = false;
               Dozownik.ResetParamModyfication_Part1();
               WazenieZwierzat.Modyfied = false;
               Tabletkarka.Modyfied = false;
               Gestosc.Modyfied = false;
               RecepturyProste.Modyfied = false;
               break;

            case 12:
               Ktp.Modyfied = false;
               KtpNet[0].ResetParamModyfication_Part1();
               KtpNet[1].ResetParamModyfication_Part1();
               KtpNet[2].ResetParamModyfication_Part1();
               KtpNet[3].ResetParamModyfication_Part1();
               BazyDanych.ResetParamModyfication_Part1();
               DisplayElementsTransakcje.ResetParamModyfication_Part1();
               break;

            case 9:
               // Group 9 clears the second part of BazyDanych and of all four platforms. Their
               // first parts belong to groups 12 and 6, so a block is fully unmarked only after
               // every group that carries one of its parts has been sent.
               BazyDanych.ResetParamModyfication_Part2();
               PlatformConfig[0].ResetParamModyfication_Part2();
               PlatformConfig[1].ResetParamModyfication_Part2();
               PlatformConfig[2].ResetParamModyfication_Part2();
               PlatformConfig[3].ResetParamModyfication_Part2();
               break;

            case 14:
               // Printers 1 and 2 clear Part1 here while printer 0 cleared Part1 in group 5. Part2
               // is then cleared for all three printers, so Printer needs at least three entries.
               Printer[1].ResetParamModyfication_Part1();
               Printer[2].ResetParamModyfication_Part1();

               Printer[0].ResetParamModyfication_Part2();
               Printer[1].ResetParamModyfication_Part2();
               Printer[2].ResetParamModyfication_Part2();
               break;

            case 15:
               DevicesAdvancedSettings.Modyfied = false;
               Permission.ResetParamModyfication_Part2();
               break;

            case 16:
               // Global is spread over many groups: Part1 in 4, Part2 and Part3 in 16, Part4 to
               // Part6 in 8, Part7 in 17, Part8 in 20, Part9 in 23, Part10 in 24, Part11 in 25.
               // Three named fields are also cleared in 27. Global.Modyfied can therefore stay set
               // until all of these groups have been sent.
               Global.ResetParamModyfication_Part2();
               Global.ResetParamModyfication_Part3();
               ExportWeightingToFile.ResetParamModyfication_Part2();
               break;
            case 8:
               // Global Part4, Part5 and Part6 are all cleared inside this one group, between the
               // resets of other blocks. Since every call only clears flags, the order within the
               // case does not change the result.
               Global.ResetParamModyfication_Part4();
               Modbus.Modyfied = false;
               Tcp2.Modyfied = false;
               Printer[0].ResetParamModyfication_Part3();
               Printer[1].ResetParamModyfication_Part3();
               Printer[2].ResetParamModyfication_Part3();
               Global.ResetParamModyfication_Part5();
               // KtpNet entries 0 to 3 are reset part by part across groups 12, 8, 24 and 25. The
               // list must hold at least four entries.
               KtpNet[0].ResetParamModyfication_Part2();
               KtpNet[1].ResetParamModyfication_Part2();
               KtpNet[2].ResetParamModyfication_Part2();
               KtpNet[3].ResetParamModyfication_Part2();
               ManualCalibration.Modyfied = false;
               Global.ResetParamModyfication_Part6();
               BarCode.ResetParamModyfication_Part2();
               Dozownik.ResetParamModyfication_Part2();
               break;

            case 17:
               WykresConfig.Modyfied = false;
               Global.ResetParamModyfication_Part7();
               break;

            case 18:
               DisplayElementsWazenie.ResetParamModyfication_Part1();
               ExportWeightingToFile.ResetParamModyfication_Part3();
               break;

            case 19:
               DisplayElementsStd.ResetParamModyfication_Part2();
               DisplayElementsKTPNet[0].ResetParamModyfication_Part2();
               DisplayElementsKTPNet[1].ResetParamModyfication_Part2();
               DisplayElementsKTPNet[2].ResetParamModyfication_Part2();
               DisplayElementsTransakcje.ResetParamModyfication_Part2();
               DisplayElementsWazenie.ResetParamModyfication_Part2();
               // TimeAutoInternalCalibration is reset together with the display element blocks. It
               // is cleared by its whole Modyfied flag, so all of its settings must travel in
               // group 19.
               TimeAutoInternalCalibration.Modyfied = false;
               break;

            case 20:
               Global.ResetParamModyfication_Part8();
               break;

            case 21:
               DisplayElementsStd.ResetParamModyfication_Part3();
               DisplayElementsKTPNet[0].ResetParamModyfication_Part3();
               DisplayElementsKTPNet[1].ResetParamModyfication_Part3();
               DisplayElementsKTPNet[2].ResetParamModyfication_Part3();
               DisplayElementsTransakcje.ResetParamModyfication_Part3();
               DisplayElementsWazenie.ResetParamModyfication_Part3();
               // Display is split into five parts, cleared in groups 4, 21, 23, 25 and 26.
               Display.ResetParamModyfication_Part2();
               break;

            case 22:
               wifi.Modyfied = false;
               Pc.ResetParamModyfication_Part2();
               Printer[0].ResetParamModyfication_Part4();
               Printer[1].ResetParamModyfication_Part4();
               Printer[2].ResetParamModyfication_Part4();
               break;

            case 23:
               Display.ResetParamModyfication_Part3();

               DisplayElementsStd.ResetParamModyfication_Part4();

               DisplayElementsKTPNet[0].ResetParamModyfication_Part4();
               DisplayElementsKTPNet[1].ResetParamModyfication_Part4();
               DisplayElementsKTPNet[2].ResetParamModyfication_Part4();
               DisplayElementsTransakcje.ResetParamModyfication_Part4();
               DisplayElementsWazenie.ResetParamModyfication_Part4();

               // DisplayQuarterConfig needs at least four entries for this group.
               DisplayQuarterConfig[0].ResetParamModyfication_Part1();
               DisplayQuarterConfig[1].ResetParamModyfication_Part1();
               DisplayQuarterConfig[2].ResetParamModyfication_Part1();
               DisplayQuarterConfig[3].ResetParamModyfication_Part1();

               BarCode.ResetParamModyfication_Part3();
               Global.ResetParamModyfication_Part9();
               break;

            case 24:



               // Group 24 clears Part1, then Part2, then Part3 of every quarter list. The
               // transaction list is the exception: its Part1 and Part2 are cleared after the
               // others. Each of these eleven lists must hold at least four entries. Part4 of the
               // same lists is cleared in group 25.
               DisplayQuarterWazenie[0].ResetParamModyfication_Part1();
               DisplayQuarterWazenie[1].ResetParamModyfication_Part1();
               DisplayQuarterWazenie[2].ResetParamModyfication_Part1();
               DisplayQuarterWazenie[3].ResetParamModyfication_Part1();

               DisplayQuarterLiczenieSztuk[0].ResetParamModyfication_Part1();
               DisplayQuarterLiczenieSztuk[1].ResetParamModyfication_Part1();
               DisplayQuarterLiczenieSztuk[2].ResetParamModyfication_Part1();
               DisplayQuarterLiczenieSztuk[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigOdchylki[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigOdchylki[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigOdchylki[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigOdchylki[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigDozowanie[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigDozowanie[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigDozowanie[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigDozowanie[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigReceptury[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigReceptury[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigReceptury[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigReceptury[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigKTP[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigKTP[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigKTP[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigKTP[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigGestosc[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigGestosc[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigGestosc[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigGestosc[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigWazenieZwierzat[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigWazenieZwierzat[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigWazenieZwierzat[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigWazenieZwierzat[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigWagaSamochodowa[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigWagaSamochodowa[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigWagaSamochodowa[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigWagaSamochodowa[3].ResetParamModyfication_Part1();

               // Second pass over the same quarter lists as above, clearing Part2 for each of
               // their four entries.
               DisplayQuarterWazenie[0].ResetParamModyfication_Part2();
               DisplayQuarterWazenie[1].ResetParamModyfication_Part2();
               DisplayQuarterWazenie[2].ResetParamModyfication_Part2();
               DisplayQuarterWazenie[3].ResetParamModyfication_Part2();

               DisplayQuarterLiczenieSztuk[0].ResetParamModyfication_Part2();
               DisplayQuarterLiczenieSztuk[1].ResetParamModyfication_Part2();
               DisplayQuarterLiczenieSztuk[2].ResetParamModyfication_Part2();
               DisplayQuarterLiczenieSztuk[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigOdchylki[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigOdchylki[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigOdchylki[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigOdchylki[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigDozowanie[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigDozowanie[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigDozowanie[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigDozowanie[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigReceptury[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigReceptury[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigReceptury[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigReceptury[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigKTP[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigKTP[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigKTP[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigKTP[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigGestosc[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigGestosc[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigGestosc[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigGestosc[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigWazenieZwierzat[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigWazenieZwierzat[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigWazenieZwierzat[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigWazenieZwierzat[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigWagaSamochodowa[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigWagaSamochodowa[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigWagaSamochodowa[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigWagaSamochodowa[3].ResetParamModyfication_Part2();

               DisplayQuarterConfigTransakcje[0].ResetParamModyfication_Part1();
               DisplayQuarterConfigTransakcje[1].ResetParamModyfication_Part1();
               DisplayQuarterConfigTransakcje[2].ResetParamModyfication_Part1();
               DisplayQuarterConfigTransakcje[3].ResetParamModyfication_Part1();

               DisplayQuarterConfigTransakcje[0].ResetParamModyfication_Part2();
               DisplayQuarterConfigTransakcje[1].ResetParamModyfication_Part2();
               DisplayQuarterConfigTransakcje[2].ResetParamModyfication_Part2();
               DisplayQuarterConfigTransakcje[3].ResetParamModyfication_Part2();

               // Global Part10 and KtpNet Part3 sit in the middle of the quarter resets. Only
               // flags are cleared, so this placement has no effect on the quarter lists around
               // it.
               Global.ResetParamModyfication_Part10();

               KtpNet[0].ResetParamModyfication_Part3();
               KtpNet[1].ResetParamModyfication_Part3();
               KtpNet[2].ResetParamModyfication_Part3();
               KtpNet[3].ResetParamModyfication_Part3();

               // Third pass over the quarter lists, clearing Part3 for each of their four entries.
               DisplayQuarterWazenie[0].ResetParamModyfication_Part3();
               DisplayQuarterWazenie[1].ResetParamModyfication_Part3();
               DisplayQuarterWazenie[2].ResetParamModyfication_Part3();
               DisplayQuarterWazenie[3].ResetParamModyfication_Part3();

               DisplayQuarterLiczenieSztuk[0].ResetParamModyfication_Part3();
               DisplayQuarterLiczenieSztuk[1].ResetParamModyfication_Part3();
               DisplayQuarterLiczenieSztuk[2].ResetParamModyfication_Part3();
               DisplayQuarterLiczenieSztuk[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigOdchylki[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigOdchylki[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigOdchylki[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigOdchylki[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigDozowanie[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigDozowanie[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigDozowanie[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigDozowanie[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigReceptury[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigReceptury[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigReceptury[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigReceptury[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigKTP[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigKTP[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigKTP[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigKTP[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigGestosc[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigGestosc[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigGestosc[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigGestosc[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigWazenieZwierzat[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigWazenieZwierzat[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigWazenieZwierzat[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigWazenieZwierzat[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigWagaSamochodowa[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigWagaSamochodowa[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigWagaSamochodowa[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigWagaSamochodowa[3].ResetParamModyfication_Part3();

               DisplayQuarterConfigTransakcje[0].ResetParamModyfication_Part3();
               DisplayQuarterConfigTransakcje[1].ResetParamModyfication_Part3();
               DisplayQuarterConfigTransakcje[2].ResetParamModyfication_Part3();
               DisplayQuarterConfigTransakcje[3].ResetParamModyfication_Part3();

               // BarCode is split into four parts, cleared in groups 5, 8, 23 and 24.
               BarCode.ResetParamModyfication_Part4();

               break;

            case 25:
               ExtBargraf.Modyfied = false;
               // Part4 of every KtpNet entry is the last of its four partial resets, so after this
               // group no KtpNet flag is left to group-specific clearing.
               KtpNet[0].ResetParamModyfication_Part4();
               KtpNet[1].ResetParamModyfication_Part4();
               KtpNet[2].ResetParamModyfication_Part4();
               KtpNet[3].ResetParamModyfication_Part4();
               Display.ResetParamModyfication_Part4();
               DisplayElementsStd.ResetParamModyfication_Part5();

               DisplayElementsKTPNet[0].ResetParamModyfication_Part5();
               DisplayElementsKTPNet[1].ResetParamModyfication_Part5();
               DisplayElementsKTPNet[2].ResetParamModyfication_Part5();
               DisplayElementsTransakcje.ResetParamModyfication_Part5();
               DisplayElementsWazenie.ResetParamModyfication_Part5();



               // Part4 of each quarter list is the last of its partial resets.
               DisplayQuarterWazenie[0].ResetParamModyfication_Part4();
               DisplayQuarterWazenie[1].ResetParamModyfication_Part4();
               DisplayQuarterWazenie[2].ResetParamModyfication_Part4();
               DisplayQuarterWazenie[3].ResetParamModyfication_Part4();

               DisplayQuarterLiczenieSztuk[0].ResetParamModyfication_Part4();
               DisplayQuarterLiczenieSztuk[1].ResetParamModyfication_Part4();
               DisplayQuarterLiczenieSztuk[2].ResetParamModyfication_Part4();
               DisplayQuarterLiczenieSztuk[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigOdchylki[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigOdchylki[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigOdchylki[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigOdchylki[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigDozowanie[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigDozowanie[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigDozowanie[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigDozowanie[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigReceptury[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigReceptury[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigReceptury[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigReceptury[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigKTP[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigKTP[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigKTP[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigKTP[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigGestosc[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigGestosc[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigGestosc[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigGestosc[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigWazenieZwierzat[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigWazenieZwierzat[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigWazenieZwierzat[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigWazenieZwierzat[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigWagaSamochodowa[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigWagaSamochodowa[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigWagaSamochodowa[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigWagaSamochodowa[3].ResetParamModyfication_Part4();

               DisplayQuarterConfigTransakcje[0].ResetParamModyfication_Part4();
               DisplayQuarterConfigTransakcje[1].ResetParamModyfication_Part4();
               DisplayQuarterConfigTransakcje[2].ResetParamModyfication_Part4();
               DisplayQuarterConfigTransakcje[3].ResetParamModyfication_Part4();

               GlobalBargrafConfig.ResetParamModyfication_Part2();
               // Com3 is cleared here, while Com1 and Com2 are cleared in group 3. Each port's
               // flag follows the group that actually sends it.
               Com3.Modyfied = false;
               ExtModuleCfg.ResetParamModyfication_Part2();
               Global.ResetParamModyfication_Part11();
               break;

            case 26:
               Display.ResetParamModyfication_Part5();

               // Outputs is cleared again by name, in addition to group 3. Whichever of the two
               // groups is sent last leaves its flag unset.
               ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs));

               DisplayElementsStd.ResetParamModyfication_Part6();

               // The loop bound of 3 matches the fixed indexes 0 to 2 used for
               // DisplayElementsKTPNet in the other cases.
               for (int i = 0; i < 3; i++)
                  DisplayElementsKTPNet[i].ResetParamModyfication_Part6();

               DisplayElementsTransakcje.ResetParamModyfication_Part6();
               DisplayElementsWazenie.ResetParamModyfication_Part6();

               BazyDanych.ResetParamModyfication_Part3();

               // The six standard printout blocks are cleared by their whole Modyfied flag, so
               // group 26 must carry every setting of each printout.
               StandardPrintoutWazenie.Modyfied = false;
               StandardPrintoutLiczenieSztuk.Modyfied = false;
               StandardPrintoutOdchylki.Modyfied = false;
               StandardPrintoutWazenieZwierzat.Modyfied = false;
               StandardPrintoutHeader.Modyfied = false;
               StandardPrintoutFooter.Modyfied = false;

               Dozownik.ResetParamModyfication_Part3();

               // The loop runs over indexes 0 to 5, so here PlatformConfig needs at least six
               // entries. The other cases only read indexes 0 to 3.
               for (int i = 0; i < 6; i++)
                  PlatformConfig[i].ResetParamModyfication_Part3();

               break;
            // Group 27 clears only three single fields of Global, by member name, rather than one
            // of its parts. Any other Global field edited since the last transfer stays marked.
            case 27:
               // Each name comes from a lambda on Global, so a rename of the field changes the
               // name passed here with it.
               Global.ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.Nazwawagi));
               Global.ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.TypTerminala));
               Global.ResetParamModyfication(MiroVex.Static.MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.NazwaPlatformy));
               break;
         }
      }

      #endregion
   }
}
