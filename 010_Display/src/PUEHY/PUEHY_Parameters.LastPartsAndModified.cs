/*
 * Writes the last three numbered parameter groups of a PUEHY module to a BinaryWriter, and reports
 * which groups have changed since their flags were last cleared. SerializePart25 and
 * SerializePart26 start with VERSION, then pass the writer to each sub-object's numbered serialize
 * step in a fixed order. SerializePart27 writes three Global fields with no version prefix.
 * Modified(n) returns whether any sub-object that group n covers has a change, and the Modyfied
 * property ORs the base flag with groups 1 to 27. Setting Modyfied to false pushes the reset down
 * to every group, so the next getter call starts from a clean state.
 */
using Display.Model;
using System.IO;
using MiroVex.Static;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        /// <summary>
        ///     Serializes the 25th group of parameters.
        /// </summary>
        /// <param name="r">BinaryWriter object</param>
        public void SerializePart25(BinaryWriter r)
        {
            // Group 25 opens with VERSION; in this file VERSION also sets the length of the output
            // block in group 26. Only position separates the fields that follow, so changing the
            // order of these calls changes the byte layout.
            r.Write(VERSION);

            // ExtBargraf is written whole with Serialize, while most other objects in this group
            // write only their fourth or fifth part. Modified(25) tests its whole Modyfied flag to
            // match.
            ExtBargraf.Serialize(r);

            // All four KtpNet entries, indices 0 to 3, add their fourth part; Modified(25) tests
            // the same four Modyfied_Part4 flags.
            for (int i = 0; i < 4; i++)
                KtpNet[i].Serialize_Part4(r);

            // Display writes its fourth part here, and its fifth part comes right after the
            // version in group 26.
            Display.Serialize_Part4(r);

            // The display-element objects write part 5 here and part 6 in group 26, in both cases
            // in the order Std, the three KTPNet entries, Transakcje, then Wazenie.
            DisplayElementsStd.Serialize_Part5(r);

            // There are three KTPNet display-element sets, indices 0 to 2, not four as with
            // KtpNet.
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part5(r);

            DisplayElementsTransakcje.Serialize_Part5(r);
            DisplayElementsWazenie.Serialize_Part5(r);

            // Each of the ten DisplayQuarter arrays that follow is written as four consecutive
            // Part4 blocks, one array after another, so the block for a given array and index sits
            // at a fixed position in the stream.
            for (int i = 0; i < 4; i++)
                DisplayQuarterWazenie[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterLiczenieSztuk[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigOdchylki[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigDozowanie[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigReceptury[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigKTP[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigGestosc[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWazenieZwierzat[i].Serialize_Part4(r);

            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWagaSamochodowa[i].Serialize_Part4(r);

            // The Transakcje quarters come last among the quarter arrays, which is also their
            // place in the Modified(25) list.
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigTransakcje[i].Serialize_Part4(r);

            // GlobalBargrafConfig part 2, Com3 whole, ExtModuleCfg part 2 and Global part 11 close
            // the group, and each has its matching flag at the end of Modified(25).
            GlobalBargrafConfig.Serialize_Part2(r);

            // Com3 is written whole and checked through its full Modyfied flag; Com1 and Com2
            // appear only in group 3 of Modified.
            Com3.Serialize(r);

            ExtModuleCfg.Serialize_Part2(r);

            // Global's eleventh part ends group 25; its other parts are spread across groups 4, 8,
            // 16, 17, 20, 23 and 24 in Modified.
            Global.Serialize_Part11(r);
        }

        /// <summary>
        ///     Serializes the 26th group of parameters.
        /// </summary>
        /// <param name="r">BinaryWriter object</param>
        public void SerializePart26(BinaryWriter r)
        {
            // The VERSION written here and the length of the output block below come from the same
            // value, so within one stream the two always agree.
            r.Write(VERSION);
            // Display's fifth part comes right after the version and ahead of the outputs; its
            // fourth part sits in group 25.
            Display.Serialize_Part5(r);

            // Outputs from index 20 upward are written one byte each. The upper bound is
            // exclusive: with VERSION 279 the loop covers indices 20 to 62, which is 43 bytes;
            // with VERSION 280 or more it covers 20 to 63, which is 44 bytes. Outputs must
            // therefore hold at least 63 or 64 entries. Indices below 20 are not written here.
            // Modified tests the Outputs member in both group 3 and group 26, so a change in it
            // marks both.
            for (int i = 20; i < (VERSION < 280 ? 63 : 64); i++)
                r.Write((byte)Outputs[i]);

            // The sixth parts of the display-element objects follow in the same order as their
            // fifth parts in group 25.
            DisplayElementsStd.Serialize_Part6(r);

            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part6(r);

            DisplayElementsTransakcje.Serialize_Part6(r);
            DisplayElementsWazenie.Serialize_Part6(r);

            // BazyDanych's third part; its first and second parts belong to groups 12 and 9.
            BazyDanych.Serialize_Part3(r);

            // The six standard printouts are written whole, and Modified(26) checks each through
            // its full Modyfied flag.
            StandardPrintoutWazenie.Serialize(r);
            StandardPrintoutLiczenieSztuk.Serialize(r);
            StandardPrintoutOdchylki.Serialize(r);
            StandardPrintoutWazenieZwierzat.Serialize(r);
            StandardPrintoutHeader.Serialize(r);
            StandardPrintoutFooter.Serialize(r);

            // Dozownik's third part; its parts 1 and 2 are tracked in groups 7 and 8.
            Dozownik.Serialize_Part3(r);

            // The first four platform configs always write their third part, whatever the module.
            for (int i = 0; i < 4; i++)
                PlatformConfig[i].Serialize_Part3(r);

            // Two more Part3 blocks follow. For an HY10 module they come from indices 4 and 5. For
            // any other module, indices 0 and 1 are written a second time, so group 26 carries six
            // Part3 blocks for every module. Modified(26) tests indices 0 to 5 for all modules.
            if (ModuleName == EModuleName.HY10)
                for (int i = 4; i < 6; i++)
                    PlatformConfig[i].Serialize_Part3(r);
            else
                for (int i = 0; i < 2; i++)
                    PlatformConfig[i].Serialize_Part3(r);

        }

        /// <summary>
        ///     Serializes the 27th group of parameters.
        /// </summary>
        /// <param name="r">BinaryWriter object</param>
        public void SerializePart27(BinaryWriter r)
        {
            // Group 27 has no VERSION prefix, unlike groups 25 and 26; it writes Nazwawagi, then
            // TypTerminala, then the platform names.
            r.Write(Global.Nazwawagi);
            // The cast selects the byte overload, so TypTerminala takes exactly one byte in the
            // stream.
            r.Write((byte)Global.TypTerminala);
            // Exactly four names, indices 0 to 3, are written, so NazwaPlatformy must hold at
            // least four entries. Modified(27) tests NazwaPlatformy by member name rather than per
            // entry.
            for (int i = 0; i < 4; i++)
                 r.Write(Global.NazwaPlatformy[i]);
        }

        /// <summary>
        /// The getter combines the base flag with every numbered group, and the setter also reaches
        /// into each group.
        /// </summary>
        public override bool Modyfied
        {
            get
            {
                // Starts from the base class flag. Because || short-circuits, once retVal is true
                // no further Modified(i) call is made. The result stays the same, but the
                // remaining groups are not evaluated.
                bool retVal = base.Modyfied;

                // Groups 1 to 27 are checked here, so a change in any numbered group sets this
                // property.
                for (int i = 1; i<=27; i++)
                    retVal = retVal || Modified(i);

                return (retVal);
            }

            set
            {
                // Setting false (after a read, an open or a send of everything) also clears every
                // group's checks, which the getter reads (once the groups exist: the base constructor sets it first).
                base.Modyfied = value;
                // Setting true changes only the base flag and marks no group; the getter then
                // returns true through the base flag alone.
                if (!value && BottomPlate != null)
                    for (int i = 1; i <= 27; i++)
                        ResetParamModyfication(i);
            }
        }
        
        /// <summary>
        /// Maps a group number to the change flags of the sub-objects that group covers. The bodies
        /// for 25, 26 and 27 list the same objects and part numbers that SerializePart25,
        /// SerializePart26 and SerializePart27 write. Numbers that match no case fall through to
        /// false.
        /// </summary>
        public bool Modified(int numer)
        {
            // The cases appear out of numeric order (10 sits between 4 and 5, and so on); this has
            // no effect, since each case returns directly.
            switch (numer)
            {
                case 1:
                    // Group 1 depends on BottomPlate alone; the setter uses whether that same
                    // object is null to decide whether the groups exist yet.
                    return BottomPlate.Modyfied;
     
                case 2:
                    // Group 2 covers only platforms 4 and 5: parts 1 and 2 of their configs and
                    // their units. Platforms 0 to 3 are spread over groups 6 and 9.
                    return PlatformConfig[4].Modyfied_Part1() || UnitsByPlatform[4].Modyfied ||
                           PlatformConfig[4].Modyfied_Part2() || PlatformConfig[5].Modyfied_Part1() ||
                           UnitsByPlatform[5].Modyfied || PlatformConfig[5].Modyfied_Part2();
                case 3:
                    // Outputs is tracked by member name through ParamModyfied rather than by a
                    // flag on an object, and the same test appears again in group 26.
                    return Com1.Modyfied || Com2.Modyfied || RS485.Modyfied || Tcp.Modyfied || EnvironmentParams.Modyfied || ParamModyfied(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs));
                case 4:
                    // Group 4 mixes a single member, StatystykiTryb, with the first parts of
                    // Global, Permission and Display.
                    return ParamModyfied(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StatystykiTryb)) || Global.Modyfied_Part1() || Permission.Modyfied_Part1() || Display.Modyfied_Part1();
                case 10:
                    // Group 10 checks the first part of the Std display elements and of the three
                    // KTPNet sets; Transakcje part 1 belongs to group 12 and Wazenie part 1 to
                    // group 18.
                    return DisplayElementsStd.Modyfied_Part1() || DisplayElementsKTPNet[0].Modyfied_Part1() || DisplayElementsKTPNet[1].Modyfied_Part1() || DisplayElementsKTPNet[2].Modyfied_Part1();
                case 5:
                    return Printer[0].Modyfied_Part1() || BarCode.Modyfied_Part1() || CardReader.Modyfied;
                case 11:
                    return Pc.Modyfied_Part1() || ExtDisplay.Modyfied || ANModule.Modyfied;
                case 6:
                    // Group 6 gathers the first parts of platform configs 0 to 3 together with
                    // units, bargraph configs and several whole objects. Units and its two DefUnit
                    // members are checked separately.
                    return PlatformConfig[0].Modyfied_Part1() || PlatformConfig[1].Modyfied_Part1() ||
                           PlatformConfig[2].Modyfied_Part1() || PlatformConfig[3].Modyfied_Part1() ||
                           ExtModuleCfg.Modyfied_Part1() || Units.Modyfied ||
                           Units.DefUnit1.Modyfied || Units.DefUnit2.Modyfied || UnitsByPlatform[0].Modyfied ||
                           UnitsByPlatform[1].Modyfied || UnitsByPlatform[2].Modyfied || UnitsByPlatform[3].Modyfied ||
                           GlobalBargrafConfig.Modyfied_Part1() ||
                           DisplayBargrafConfig[0].Modyfied_Part1() || DisplayBargrafConfig[1].Modyfied_Part1() ||
                           DisplayBargrafConfig[2].Modyfied_Part1() || DisplayBargrafConfig[3].Modyfied_Part1() ||
                           ExportWeightingToFile.Modyfied_Part1() || WeightReport.Modyfied || Poprawka.Modyfied ||
                           Ewidencja.Modyfied;
                case 7:
                    // Group 7 is mostly whole objects checked through their full Modyfied flags;
                    // only Dozownik contributes a numbered part.
                    return Komparator.Modyfied || LiczenieSztuk.Modyfied || DozWibr.Modyfied || Samochodowa.Modyfied || Dozownik.Modyfied_Part1() || WazenieZwierzat.Modyfied || Tabletkarka.Modyfied || Gestosc.Modyfied || RecepturyProste.Modyfied;
                case 12:
                    // This group holds KtpNet part 1; parts 2, 3 and 4 appear in groups 8, 24 and
                    // 25.
                    return Ktp.Modyfied || KtpNet[0].Modyfied_Part1() || KtpNet[1].Modyfied_Part1() || KtpNet[2].Modyfied_Part1() || KtpNet[3].Modyfied_Part1() || BazyDanych.Modyfied_Part1() || DisplayElementsTransakcje.Modyfied_Part1();
                case 9:
                    return BazyDanych.Modyfied_Part2() || PlatformConfig[0].Modyfied_Part2() || PlatformConfig[1].Modyfied_Part2() || PlatformConfig[2].Modyfied_Part2() || PlatformConfig[3].Modyfied_Part2();
                case 13:
                    // Group 13 tracks nothing and always reports unchanged, so it can never make
                    // Modyfied true.
                    return false;
                case 14:
                    // Printer[0] part 1 belongs to group 5. This group has part 1 of printers 1
                    // and 2 and part 2 of all three printers.
                    return Printer[1].Modyfied_Part1() || Printer[2].Modyfied_Part1() || Printer[0].Modyfied_Part2() || Printer[1].Modyfied_Part2() || Printer[2].Modyfied_Part2();
                case 15:
                    return DevicesAdvancedSettings.Modyfied || Permission.Modyfied_Part2();
                case 16:
                    // Group 16 combines two Global parts with ExportWeightingToFile part 2; that
                    // object's parts 1 and 3 are in groups 6 and 18.
                    return Global.Modyfied_Part2() || Global.Modyfied_Part3() || ExportWeightingToFile.Modyfied_Part2();
                case 8:
                    // Group 8 holds three separate Global parts, 4, 5 and 6. Alongside them are
                    // the part 2 flags of KtpNet, BarCode and Dozownik and part 3 of each printer.
                    return Global.Modyfied_Part4() || Modbus.Modyfied || Tcp2.Modyfied || Printer[0].Modyfied_Part3() ||
                           Printer[1].Modyfied_Part3() || Printer[2].Modyfied_Part3() || Global.Modyfied_Part5() ||
                           KtpNet[0].Modyfied_Part2() || KtpNet[1].Modyfied_Part2() || KtpNet[2].Modyfied_Part2() ||
                           KtpNet[3].Modyfied_Part2() || ManualCalibration.Modyfied || Global.Modyfied_Part6() ||
                           BarCode.Modyfied_Part2() || Dozownik.Modyfied_Part2();
                case 17:
                    return WykresConfig.Modyfied || Global.Modyfied_Part7();
                case 18:
                    return DisplayElementsWazenie.Modyfied_Part1() || ExportWeightingToFile.Modyfied_Part3();
                case 19:
                    return DisplayElementsStd.Modyfied_Part2() || DisplayElementsKTPNet[0].Modyfied_Part2() ||
                           DisplayElementsKTPNet[1].Modyfied_Part2() || DisplayElementsKTPNet[2].Modyfied_Part2() ||
                           DisplayElementsTransakcje.Modyfied_Part2() || DisplayElementsWazenie.Modyfied_Part2() ||
                           TimeAutoInternalCalibration.Modyfied;
                case 20:
                    // Group 20 depends on Global alone.
                    return Global.Modyfied_Part8();
                case 21:
                    // Group 21 pairs the third parts of the six display-element objects with
                    // Display part 2.
                    return DisplayElementsStd.Modyfied_Part3() || DisplayElementsKTPNet[0].Modyfied_Part3() ||
                           DisplayElementsKTPNet[1].Modyfied_Part3() || DisplayElementsKTPNet[2].Modyfied_Part3() ||
                           DisplayElementsTransakcje.Modyfied_Part3() || DisplayElementsWazenie.Modyfied_Part3() ||
                           Display.Modyfied_Part2();
                case 22:
                    return wifi.Modyfied || Pc.Modyfied_Part2() || Printer[0].Modyfied_Part4() ||
                           Printer[1].Modyfied_Part4() || Printer[2].Modyfied_Part4();
                case 23:

                    // Group 23 checks the first part of DisplayQuarterConfig, an array separate
                    // from the ten specialised DisplayQuarter arrays used in groups 24 and 25.
                    return DisplayQuarterConfig[0].Modyfied_Part1() || DisplayQuarterConfig[1].Modyfied_Part1() ||
                        DisplayQuarterConfig[2].Modyfied_Part1() || DisplayQuarterConfig[3].Modyfied_Part1() ||
                        BarCode.Modyfied_Part3() || Global.Modyfied_Part9() || Display.Modyfied_Part3() ||
                        DisplayElementsStd.Modyfied_Part4() || DisplayElementsKTPNet[0].Modyfied_Part4() ||
                        DisplayElementsKTPNet[1].Modyfied_Part4() || DisplayElementsKTPNet[2].Modyfied_Part4() ||
                        DisplayElementsTransakcje.Modyfied_Part4() || DisplayElementsWazenie.Modyfied_Part4();
                case 24:
                    // Group 24 covers parts 1, 2 and 3 of all ten quarter arrays at indices 0 to
                    // 3, plus Global part 10, KtpNet part 3 and BarCode part 4. The first true
                    // flag ends the evaluation.
                    return

                            DisplayQuarterWazenie[0].Modyfied_Part1() || DisplayQuarterWazenie[1].Modyfied_Part1() ||
                            DisplayQuarterWazenie[2].Modyfied_Part1() || DisplayQuarterWazenie[3].Modyfied_Part1() ||

                            DisplayQuarterLiczenieSztuk[0].Modyfied_Part1() ||
                            DisplayQuarterLiczenieSztuk[1].Modyfied_Part1() ||
                            DisplayQuarterLiczenieSztuk[2].Modyfied_Part1() ||
                            DisplayQuarterLiczenieSztuk[3].Modyfied_Part1() ||

                            DisplayQuarterConfigOdchylki[0].Modyfied_Part1() ||
                            DisplayQuarterConfigOdchylki[1].Modyfied_Part1() ||
                            DisplayQuarterConfigOdchylki[2].Modyfied_Part1() ||
                            DisplayQuarterConfigOdchylki[3].Modyfied_Part1() ||
                            DisplayQuarterConfigDozowanie[0].Modyfied_Part1() ||
                            DisplayQuarterConfigDozowanie[1].Modyfied_Part1() ||
                            DisplayQuarterConfigDozowanie[2].Modyfied_Part1() ||
                            DisplayQuarterConfigDozowanie[3].Modyfied_Part1() ||

                            DisplayQuarterConfigReceptury[0].Modyfied_Part1() ||
                            DisplayQuarterConfigReceptury[1].Modyfied_Part1() ||
                            DisplayQuarterConfigReceptury[2].Modyfied_Part1() ||
                            DisplayQuarterConfigReceptury[3].Modyfied_Part1() ||

                            DisplayQuarterConfigKTP[0].Modyfied_Part1() ||
                            DisplayQuarterConfigKTP[1].Modyfied_Part1() ||
                            DisplayQuarterConfigKTP[2].Modyfied_Part1() ||
                            DisplayQuarterConfigKTP[3].Modyfied_Part1() ||

                            DisplayQuarterConfigGestosc[0].Modyfied_Part1() ||
                            DisplayQuarterConfigGestosc[1].Modyfied_Part1() ||
                            DisplayQuarterConfigGestosc[2].Modyfied_Part1() ||
                            DisplayQuarterConfigGestosc[3].Modyfied_Part1() ||

                            DisplayQuarterConfigWazenieZwierzat[0].Modyfied_Part1() ||
                            DisplayQuarterConfigWazenieZwierzat[1].Modyfied_Part1() ||
                            DisplayQuarterConfigWazenieZwierzat[2].Modyfied_Part1() ||
                            DisplayQuarterConfigWazenieZwierzat[3].Modyfied_Part1() ||

                            DisplayQuarterConfigWagaSamochodowa[0].Modyfied_Part1() ||
                            DisplayQuarterConfigWagaSamochodowa[1].Modyfied_Part1() ||
                            DisplayQuarterConfigWagaSamochodowa[2].Modyfied_Part1() ||
                            DisplayQuarterConfigWagaSamochodowa[3].Modyfied_Part1() ||

                            DisplayQuarterWazenie[0].Modyfied_Part2() || DisplayQuarterWazenie[1].Modyfied_Part2() ||
                            DisplayQuarterWazenie[2].Modyfied_Part2() || DisplayQuarterWazenie[3].Modyfied_Part2() ||

                            DisplayQuarterLiczenieSztuk[0].Modyfied_Part2() ||
                            DisplayQuarterLiczenieSztuk[1].Modyfied_Part2() ||
                            DisplayQuarterLiczenieSztuk[2].Modyfied_Part2() ||
                            DisplayQuarterLiczenieSztuk[3].Modyfied_Part2() ||

                            DisplayQuarterConfigOdchylki[0].Modyfied_Part2() ||
                            DisplayQuarterConfigOdchylki[1].Modyfied_Part2() ||
                            DisplayQuarterConfigOdchylki[2].Modyfied_Part2() ||
                            DisplayQuarterConfigOdchylki[3].Modyfied_Part2() ||
                            DisplayQuarterConfigDozowanie[0].Modyfied_Part2() ||
                            DisplayQuarterConfigDozowanie[1].Modyfied_Part2() ||
                            DisplayQuarterConfigDozowanie[2].Modyfied_Part2() ||
                            DisplayQuarterConfigDozowanie[3].Modyfied_Part2() ||

                            DisplayQuarterConfigReceptury[0].Modyfied_Part2() ||
                            DisplayQuarterConfigReceptury[1].Modyfied_Part2() ||
                            DisplayQuarterConfigReceptury[2].Modyfied_Part2() ||
                            DisplayQuarterConfigReceptury[3].Modyfied_Part2() ||

                            DisplayQuarterConfigKTP[0].Modyfied_Part2() || DisplayQuarterConfigKTP[1].Modyfied_Part2() ||
                            DisplayQuarterConfigKTP[2].Modyfied_Part2() || DisplayQuarterConfigKTP[3].Modyfied_Part2() ||

                            DisplayQuarterConfigGestosc[0].Modyfied_Part2() ||
                            DisplayQuarterConfigGestosc[1].Modyfied_Part2() ||
                            DisplayQuarterConfigGestosc[2].Modyfied_Part2() ||
                            DisplayQuarterConfigGestosc[3].Modyfied_Part2() ||

                            DisplayQuarterConfigWazenieZwierzat[0].Modyfied_Part2() ||
                            DisplayQuarterConfigWazenieZwierzat[1].Modyfied_Part2() ||
                            DisplayQuarterConfigWazenieZwierzat[2].Modyfied_Part2() ||
                            DisplayQuarterConfigWazenieZwierzat[3].Modyfied_Part2() ||

                            DisplayQuarterConfigWagaSamochodowa[0].Modyfied_Part2() ||
                            DisplayQuarterConfigWagaSamochodowa[1].Modyfied_Part2() ||
                            DisplayQuarterConfigWagaSamochodowa[2].Modyfied_Part2() ||
                            DisplayQuarterConfigWagaSamochodowa[3].Modyfied_Part2() ||


                            DisplayQuarterConfigTransakcje[0].Modyfied_Part1() ||
                            DisplayQuarterConfigTransakcje[1].Modyfied_Part1() ||
                            DisplayQuarterConfigTransakcje[2].Modyfied_Part1() ||
                            DisplayQuarterConfigTransakcje[3].Modyfied_Part1() ||
                            DisplayQuarterConfigTransakcje[0].Modyfied_Part2() ||
                            DisplayQuarterConfigTransakcje[1].Modyfied_Part2() ||
                            DisplayQuarterConfigTransakcje[2].Modyfied_Part2() ||
                            DisplayQuarterConfigTransakcje[3].Modyfied_Part2() ||




                            Global.Modyfied_Part10() ||
                            KtpNet[0].Modyfied_Part3() || KtpNet[1].Modyfied_Part3() || KtpNet[2].Modyfied_Part3() ||
                            KtpNet[3].Modyfied_Part3() ||

                            DisplayQuarterWazenie[0].Modyfied_Part3() || DisplayQuarterWazenie[1].Modyfied_Part3() ||
                            DisplayQuarterWazenie[2].Modyfied_Part3() || DisplayQuarterWazenie[3].Modyfied_Part3() ||

                            DisplayQuarterLiczenieSztuk[0].Modyfied_Part3() ||
                            DisplayQuarterLiczenieSztuk[1].Modyfied_Part3() ||
                            DisplayQuarterLiczenieSztuk[2].Modyfied_Part3() ||
                            DisplayQuarterLiczenieSztuk[3].Modyfied_Part3() ||

                            DisplayQuarterConfigOdchylki[0].Modyfied_Part3() ||
                            DisplayQuarterConfigOdchylki[1].Modyfied_Part3() ||
                            DisplayQuarterConfigOdchylki[2].Modyfied_Part3() ||
                            DisplayQuarterConfigOdchylki[3].Modyfied_Part3() ||

                            DisplayQuarterConfigDozowanie[0].Modyfied_Part3() ||
                            DisplayQuarterConfigDozowanie[1].Modyfied_Part3() ||
                            DisplayQuarterConfigDozowanie[2].Modyfied_Part3() ||
                            DisplayQuarterConfigDozowanie[3].Modyfied_Part3() ||

                            DisplayQuarterConfigReceptury[0].Modyfied_Part3() ||
                            DisplayQuarterConfigReceptury[1].Modyfied_Part3() ||
                            DisplayQuarterConfigReceptury[2].Modyfied_Part3() ||
                            DisplayQuarterConfigReceptury[3].Modyfied_Part3() ||

                            DisplayQuarterConfigKTP[0].Modyfied_Part3() || DisplayQuarterConfigKTP[1].Modyfied_Part3() ||
                            DisplayQuarterConfigKTP[2].Modyfied_Part3() || DisplayQuarterConfigKTP[3].Modyfied_Part3() ||

                            DisplayQuarterConfigGestosc[0].Modyfied_Part3() ||
                            DisplayQuarterConfigGestosc[1].Modyfied_Part3() ||
                            DisplayQuarterConfigGestosc[2].Modyfied_Part3() ||
                            DisplayQuarterConfigGestosc[3].Modyfied_Part3() ||

                            DisplayQuarterConfigWazenieZwierzat[0].Modyfied_Part3() ||
                            DisplayQuarterConfigWazenieZwierzat[1].Modyfied_Part3() ||
                            DisplayQuarterConfigWazenieZwierzat[2].Modyfied_Part3() ||
                            DisplayQuarterConfigWazenieZwierzat[3].Modyfied_Part3() ||

                            DisplayQuarterConfigWagaSamochodowa[0].Modyfied_Part3() ||
                            DisplayQuarterConfigWagaSamochodowa[1].Modyfied_Part3() ||
                            DisplayQuarterConfigWagaSamochodowa[2].Modyfied_Part3() ||
                            DisplayQuarterConfigWagaSamochodowa[3].Modyfied_Part3() ||

                            DisplayQuarterConfigTransakcje[0].Modyfied_Part3() ||
                            DisplayQuarterConfigTransakcje[1].Modyfied_Part3() ||
                            DisplayQuarterConfigTransakcje[2].Modyfied_Part3() ||
                            DisplayQuarterConfigTransakcje[3].Modyfied_Part3() ||
                        BarCode.Modyfied_Part4();
                case 25:
                    // Group 25 lists the same objects and parts, in the same order, that
                    // SerializePart25 writes. A field added to that serializer without a matching
                    // flag here would not mark group 25 as changed.
                    return ExtBargraf.Modyfied || KtpNet[0].Modyfied_Part4() || KtpNet[1].Modyfied_Part4() ||
                           KtpNet[2].Modyfied_Part4() || KtpNet[3].Modyfied_Part4() || Display.Modyfied_Part4() ||
                           DisplayElementsStd.Modyfied_Part5() || DisplayElementsKTPNet[0].Modyfied_Part5() ||
                           DisplayElementsKTPNet[1].Modyfied_Part5() || DisplayElementsKTPNet[2].Modyfied_Part5() ||
                           DisplayElementsTransakcje.Modyfied_Part5() || DisplayElementsWazenie.Modyfied_Part5() ||
                           DisplayQuarterWazenie[0].Modyfied_Part4() || DisplayQuarterWazenie[1].Modyfied_Part4() ||
                           DisplayQuarterWazenie[2].Modyfied_Part4() || DisplayQuarterWazenie[3].Modyfied_Part4() ||
                           DisplayQuarterLiczenieSztuk[0].Modyfied_Part4() ||
                           DisplayQuarterLiczenieSztuk[1].Modyfied_Part4() ||
                           DisplayQuarterLiczenieSztuk[2].Modyfied_Part4() ||
                           DisplayQuarterLiczenieSztuk[3].Modyfied_Part4() ||
                           DisplayQuarterConfigOdchylki[0].Modyfied_Part4() ||
                           DisplayQuarterConfigOdchylki[1].Modyfied_Part4() ||
                           DisplayQuarterConfigOdchylki[2].Modyfied_Part4() ||
                           DisplayQuarterConfigOdchylki[3].Modyfied_Part4() ||
                           DisplayQuarterConfigDozowanie[0].Modyfied_Part4() ||
                           DisplayQuarterConfigDozowanie[1].Modyfied_Part4() ||
                           DisplayQuarterConfigDozowanie[2].Modyfied_Part4() ||
                           DisplayQuarterConfigDozowanie[3].Modyfied_Part4() ||
                           DisplayQuarterConfigReceptury[0].Modyfied_Part4() ||
                           DisplayQuarterConfigReceptury[1].Modyfied_Part4() ||
                           DisplayQuarterConfigReceptury[2].Modyfied_Part4() ||
                           DisplayQuarterConfigReceptury[3].Modyfied_Part4() ||
                           DisplayQuarterConfigKTP[0].Modyfied_Part4() || DisplayQuarterConfigKTP[1].Modyfied_Part4() ||
                           DisplayQuarterConfigKTP[2].Modyfied_Part4() || DisplayQuarterConfigKTP[3].Modyfied_Part4() ||
                           DisplayQuarterConfigGestosc[0].Modyfied_Part4() ||
                           DisplayQuarterConfigGestosc[1].Modyfied_Part4() ||
                           DisplayQuarterConfigGestosc[2].Modyfied_Part4() ||
                           DisplayQuarterConfigGestosc[3].Modyfied_Part4() ||
                           DisplayQuarterConfigWazenieZwierzat[0].Modyfied_Part4() ||
                           DisplayQuarterConfigWazenieZwierzat[1].Modyfied_Part4() ||
                           DisplayQuarterConfigWazenieZwierzat[2].Modyfied_Part4() ||
                           DisplayQuarterConfigWazenieZwierzat[3].Modyfied_Part4() ||
                           DisplayQuarterConfigWagaSamochodowa[0].Modyfied_Part4() ||
                           DisplayQuarterConfigWagaSamochodowa[1].Modyfied_Part4() ||
                           DisplayQuarterConfigWagaSamochodowa[2].Modyfied_Part4() ||
                           DisplayQuarterConfigWagaSamochodowa[3].Modyfied_Part4() ||
                           DisplayQuarterConfigTransakcje[0].Modyfied_Part4() ||
                           DisplayQuarterConfigTransakcje[1].Modyfied_Part4() ||
                           DisplayQuarterConfigTransakcje[2].Modyfied_Part4() ||
                           DisplayQuarterConfigTransakcje[3].Modyfied_Part4() ||
                           GlobalBargrafConfig.Modyfied_Part2() || Com3.Modyfied || ExtModuleCfg.Modyfied_Part2() ||
                           Global.Modyfied_Part11();

                case 26:
                    // Group 26 checks the third parts of all six platform configs for every
                    // module, while SerializePart26 takes indices 4 and 5 only for HY10. The
                    // Outputs member test is shared with group 3 and does not depend on VERSION.
                    return Display.Modyfied_Part5() || ParamModyfied(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs)) || DisplayElementsStd.Modyfied_Part6() ||
                           DisplayElementsKTPNet[0].Modyfied_Part6() || DisplayElementsKTPNet[1].Modyfied_Part6() ||
                           DisplayElementsKTPNet[2].Modyfied_Part6() || DisplayElementsTransakcje.Modyfied_Part6() ||
                           DisplayElementsWazenie.Modyfied_Part6() || BazyDanych.Modyfied_Part3() ||
                           StandardPrintoutWazenie.Modyfied || StandardPrintoutLiczenieSztuk.Modyfied ||
                           StandardPrintoutOdchylki.Modyfied || StandardPrintoutWazenieZwierzat.Modyfied ||
                           StandardPrintoutHeader.Modyfied || StandardPrintoutFooter.Modyfied ||
                           Dozownik.Modyfied_Part3() ||
                           PlatformConfig[0].Modyfied_Part3() ||
                           PlatformConfig[1].Modyfied_Part3() || PlatformConfig[2].Modyfied_Part3() ||
                           PlatformConfig[3].Modyfied_Part3() || PlatformConfig[4].Modyfied_Part3() ||
                           PlatformConfig[5].Modyfied_Part3();

                case 27:
                    // Group 27 checks by name, through Global's own ParamModyfied, the three
                    // members that SerializePart27 writes. TypTerminala and the four platform
                    // names are each covered by a single member-name test.
                    return (Global.ParamModyfied(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.Nazwawagi)) || Global.ParamModyfied(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.TypTerminala)) || Global.ParamModyfied(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.NazwaPlatformy)));
            }
            // Reached for any number not handled by a case, such as 0 or 28, so such numbers read
            // as unchanged.
            return false;
        }
    }
}
