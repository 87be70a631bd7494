/*
 * Loads a PUEHY device configuration from a binary stream into the sections of PUEHY_Parameters,
 * then raises property-changed notifications for those sections. A leading 32-bit format number
 * decides how far the read goes. The stream is a fixed sequence of blocks, and each newer format
 * appends blocks after those of older ones, so the method reads in stream order and jumps out at
 * the first threshold the file does not reach. Many sections are read in numbered parts spread
 * across those thresholds, so one object's fields are filled piece by piece. Change reporting is
 * held off during the read, and every exit that is not an exception ends in the same batch of
 * notifications.
 */
using System;
using System.IO;
using Display.Model;
using MiroVex.Static;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        /// <summary>
        /// Everything is read in sequence from r's current position, so r must stand at the format
        /// number and the calls below must keep the exact byte order of the stream; moving, adding
        /// or dropping one call shifts every later read. The read ends either after the last block
        /// or at the version threshold the file matches. A truncated stream raises from whichever
        /// section runs out of bytes, except inside the Outputs and StatystykiTryb reads, which
        /// swallow their own exceptions.
        /// </summary>
        public void DeserializeConfig(BinaryReader r)
        {
            long pos_start = r.BaseStream.Position;
            // Change reporting is off while fields are filled, so the sections do not each raise
            // events halfway through the load. The finally turns it back on after a normal end, an
            // early exit or an exception, which goes on to the caller as a failed load.
            ReportChanging = false;
            try
            {
                // VERSION is assigned before any threshold test, so even a format too old for any
                // further reads leaves its number here.
                VERSION = r.ReadInt32();

                // Below 255 nothing after the format number is read. For example, a file starting
                // with 200 changes only VERSION, leaves every section as it was, and still raises
                // all notifications. The goto leaves the try, so finally runs before notify.
                if (VERSION < 255)
                    goto notify;

                // From here to DisplayElementsTransakcje Part1 is the base block, which every
                // format from 255 on contains.
                Com1.Deserialize(r);
                Com2.Deserialize(r);
                RS485.Deserialize(r);
                Tcp.Deserialize(r);
                EnvironmentParams.Deserialize(r);

                int i = 0;
                // Each output slot is one byte cast straight to EOutFunc, and the cast does not
                // check the value against the enum's members. An exception on one slot is
                // discarded and the loop moves on to the next index.
                while (i < 12) { try { Outputs[i] = (EOutFunc)r.ReadByte(); } catch { } i++; }

                i = 12;
                // The two loops read 20 bytes in all, for slots 0 to 19; formats that pass the 278
                // check add slots 20 to 63 further on.
                while (i < 20) { try { Outputs[i] = (EOutFunc)r.ReadByte(); } catch { } i++; }

                // The statistics mode uses the same single-byte, exception-swallowing pattern as
                // the outputs.
                try { StatystykiTryb = (EStatystykiTryb)r.ReadByte(); } catch { }

                // Global is read in eleven parts spread over the formats, from Part1 here to
                // Part11 just before the 278 check; Permission, Display, the DisplayElements
                // sections and others are split the same way.
                Global.Deserialize_Part1(r);
                Permission.Deserialize_Part1(r);
                Display.Deserialize_Part1(r);
                DisplayElementsStd.Deserialize_Part1(r);
                // DisplayElementsKTPNet is read for entries 0 to 2 throughout the method, while
                // KtpNet, PlatformConfig, UnitsByPlatform and the DisplayQuarter arrays use
                // entries 0 to 3.
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part1(r);
                // Printer Part1 is the only section call here that is given VERSION as well as the
                // reader. Only Printer[0] gets Part1 in the base block; Printer[1] and Printer[2]
                // get theirs after the 256 check.
                Printer[0].Deserialize_Part1(r, VERSION);
                BarCode.Deserialize_Part1(r);
                CardReader.Deserialize(r);
                Pc.Deserialize_Part1(r);
                ExtDisplay.Deserialize(r);
                ANModule.Deserialize(r);
                for (i = 0; i < 4; i++) PlatformConfig[i].Deserialize_Part1(r);
                ExtModuleCfg.Deserialize_Part1(r);
                Units.Deserialize(r);
                for (i = 0; i < 4; i++) UnitsByPlatform[i].Deserialize(r);
                GlobalBargrafConfig.Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayBargrafConfig[i].Deserialize_Part1(r);
                ExportWeightingToFile.Deserialize_Part1(r);
                WeightReport.Deserialize(r);

                Poprawka.Deserialize(r);
                Ewidencja.Deserialize(r);
                Komparator.Deserialize(r);
                LiczenieSztuk.Deserialize(r);
                DozWibr.Deserialize(r);
                Samochodowa.Deserialize(r);
                Dozownik.Deserialize_Part1(r);
                WazenieZwierzat.Deserialize(r);
                Tabletkarka.Deserialize(r);
                Gestosc.Deserialize(r);
                RecepturyProste.Deserialize(r);
                Ktp.Deserialize(r);
                for (i = 0; i < 4; i++) KtpNet[i].Deserialize_Part1(r);
                BazyDanych.Deserialize_Part1(r);

                DisplayElementsTransakcje.Deserialize_Part1(r);
                // This second 32-bit integer closes the base block. Reading its four bytes keeps
                // the following sections aligned; the threshold tests below use VERSION, not this
                // value.
                int VERSION2 = r.ReadInt32();
                // Formats 255 and 256 end here. For example, VERSION 256 passes the 255 test,
                // fills the base block, reads this integer and jumps to notify.
                if (VERSION <= 256)
                    goto notify;

                // The block for formats above 256 opens with second parts of sections that were
                // partly filled in the base block.
                BazyDanych.Deserialize_Part2(r);
                for (i = 0; i < 4; i++) PlatformConfig[i].Deserialize_Part2(r);
                // Printer[0] already got Part1 in the base block, so only entries 1 and 2 get it
                // here; after that, all three printers get Part2 in the order 0, 1, 2.
                for (i = 1; i < 3; i++) Printer[i].Deserialize_Part1(r, VERSION);
                for (i = 0; i < 3; i++) Printer[i].Deserialize_Part2(r);
                DevicesAdvancedSettings.Deserialize(r);

                Permission.Deserialize_Part2(r);
                Global.Deserialize_Part2(r);
                // Like the integer after the base block, this bare 32-bit value is consumed so
                // that the Global part that follows starts at the right byte.
                int v5 = r.ReadInt32();

                Global.Deserialize_Part3(r);
                ExportWeightingToFile.Deserialize_Part2(r);
                // Another bare 32-bit value between sections, read only to keep the stream
                // position aligned for Global Part4.
                int v8 = r.ReadInt32();

                Global.Deserialize_Part4(r);
                Modbus.Deserialize(r);
                Tcp2.Deserialize(r);

                for (i = 0; i < 3; i++) Printer[i].Deserialize_Part3(r);

                Global.Deserialize_Part5(r);
                for (i = 0; i < 4; i++) KtpNet[i].Deserialize_Part2(r);

                ManualCalibration.Deserialize(r);

                Global.Deserialize_Part6(r);
                BarCode.Deserialize_Part2(r);
                Dozownik.Deserialize_Part2(r);

                // Formats 257 to 264 stop here. Each later check uses <= on the last format that
                // lacks the next block, so VERSION 265 reads WykresConfig through
                // ExportWeightingToFile Part3 and then stops at the 265 test.
                if (VERSION <= 264)
                    goto notify;

                WykresConfig.Deserialize(r);

                Global.Deserialize_Part7(r);

                DisplayElementsWazenie.Deserialize_Part1(r);
                ExportWeightingToFile.Deserialize_Part3(r);

                if (VERSION <= 265)
                    goto notify;
                DisplayElementsStd.Deserialize_Part2(r);
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part2(r);
                DisplayElementsTransakcje.Deserialize_Part2(r);
                DisplayElementsWazenie.Deserialize_Part2(r);
                TimeAutoInternalCalibration.Deserialize(r);

                // For example, VERSION 266 has passed the 265 test and read the four
                // DisplayElements Part2 blocks and TimeAutoInternalCalibration, and it stops here,
                // so Global Part8 keeps its previous values.
                if (VERSION <= 267)
                    goto notify;
                Global.Deserialize_Part8(r);

                // Formats 268 and 269 stop after Global Part8.
                if (VERSION <= 269)
                    goto notify;
                DisplayElementsStd.Deserialize_Part3(r);
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part3(r);
                DisplayElementsTransakcje.Deserialize_Part3(r);
                DisplayElementsWazenie.Deserialize_Part3(r);
                Display.Deserialize_Part2(r);

                // Format 270 stops after Display Part2.
                if (VERSION <= 270)
                    goto notify;

                wifi.Deserialize(r);

                // Format 271 stops after wifi.
                if (VERSION <= 271)
                    goto notify;
                Pc.Deserialize_Part2(r);
                for (i = 0; i < 3; i++) Printer[i].Deserialize_Part4(r);

                // Format 272 stops after Pc Part2 and Printer Part4.
                if (VERSION <= 272)
                    goto notify;

                Display.Deserialize_Part3(r);
                DisplayElementsStd.Deserialize_Part4(r);
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part4(r);
                DisplayElementsTransakcje.Deserialize_Part4(r);
                DisplayElementsWazenie.Deserialize_Part4(r);

                // Every quarter array below gets Part1 for all four entries before any array gets
                // Part2, so the stream is grouped by part number rather than by array.
                for (i = 0; i < 4; i++) DisplayQuarterConfig[i].Deserialize_Part1(r);
                BarCode.Deserialize_Part3(r);
                Global.Deserialize_Part9(r);

                for (i = 0; i < 4; i++) DisplayQuarterWazenie[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterLiczenieSztuk[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigOdchylki[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigDozowanie[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigReceptury[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigKTP[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigGestosc[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWazenieZwierzat[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWagaSamochodowa[i].Deserialize_Part1(r);

                for (i = 0; i < 4; i++) DisplayQuarterWazenie[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterLiczenieSztuk[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigOdchylki[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigDozowanie[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigReceptury[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigKTP[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigGestosc[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWazenieZwierzat[i].Deserialize_Part2(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWagaSamochodowa[i].Deserialize_Part2(r);

                // Only format 273 reaches this test, because 272 and below have already left.
                // Unlike the earlier exits, it calls RollBack before notify, after the quarter
                // sections above have been read.
                if (VERSION <= 273)
                {
                    RollBack();
                    goto notify;
                }

                // DisplayQuarterConfigTransakcje first appears here, with Part1 and Part2 back to
                // back rather than grouped with the other quarter arrays.
                for (i = 0; i < 4; i++) DisplayQuarterConfigTransakcje[i].Deserialize_Part1(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigTransakcje[i].Deserialize_Part2(r);

                Global.Deserialize_Part10(r);
                for (i = 0; i < 4; i++) KtpNet[i].Deserialize_Part3(r);

                // Formats 274 and 275 end here, also through RollBack.
                if (VERSION <= 275)
                {
                    RollBack();
                    goto notify;
                }

                // Both branches read the same three blocks for two platforms, so the stream layout
                // does not depend on ModuleName; only the destination differs. For HY10 the blocks
                // fill entries 4 and 5 of PlatformConfig and UnitsByPlatform, so both arrays need
                // at least six entries or the index raises. Otherwise entries 0 and 1 receive
                // Part1, units and Part2, which they already received earlier in this method, a
                // second time.
                if (this.ModuleName == ModuleParameters.EModuleName.HY10)
                {

                    for (i = 4; i < 6; i++) PlatformConfig[i].Deserialize_Part1(r);
                    for (i = 4; i < 6; i++) UnitsByPlatform[i].Deserialize(r);
                    for (i = 4; i < 6; i++) PlatformConfig[i].Deserialize_Part2(r);
                }
                else
                {
                    for (i = 0; i < 2; i++) PlatformConfig[i].Deserialize_Part1(r);
                    for (i = 0; i < 2; i++) UnitsByPlatform[i].Deserialize(r);
                    for (i = 0; i < 2; i++) PlatformConfig[i].Deserialize_Part2(r);
                }

                // Part3 follows for every quarter array, now including Transakcje, in the same
                // array order as Part1 and Part2.
                for (i = 0; i < 4; i++) DisplayQuarterWazenie[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterLiczenieSztuk[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigOdchylki[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigDozowanie[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigReceptury[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigKTP[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigGestosc[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWazenieZwierzat[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWagaSamochodowa[i].Deserialize_Part3(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigTransakcje[i].Deserialize_Part3(r);

                BarCode.Deserialize_Part4(r);

                // Formats 276 and 277 end here after BarCode Part4.
                if (VERSION <= 277)
                    goto notify;

                // The block for formats above 277 holds the next part of each display and quarter
                // section, then Com3 and the closing parts of the bargraph, extension module and
                // global settings.
                ExtBargraf.Deserialize(r);
                for (i = 0; i < 4; i++) KtpNet[i].Deserialize_Part4(r);
                Display.Deserialize_Part4(r);
                DisplayElementsStd.Deserialize_Part5(r);
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part5(r);
                DisplayElementsTransakcje.Deserialize_Part5(r);
                DisplayElementsWazenie.Deserialize_Part5(r);
                for (i = 0; i < 4; i++) DisplayQuarterWazenie[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterLiczenieSztuk[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigOdchylki[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigDozowanie[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigReceptury[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigKTP[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigGestosc[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWazenieZwierzat[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigWagaSamochodowa[i].Deserialize_Part4(r);
                for (i = 0; i < 4; i++) DisplayQuarterConfigTransakcje[i].Deserialize_Part4(r);
                GlobalBargrafConfig.Deserialize_Part2(r);
                Com3.Deserialize(r);
                ExtModuleCfg.Deserialize_Part2(r);
                Global.Deserialize_Part11(r);

                // Format 278 ends here; formats 279 and above read to the end.
                if (VERSION <= 278)
                    goto notify;
                Display.Deserialize_Part5(r);
                // Output slots 20 to 63 follow the 20 slots read in the base block, with the same
                // per-slot exception handling, so all 64 output functions are filled only from
                // format 279 on.
                for (i = 20; i < 64; i++) { try { Outputs[i] = (EOutFunc)r.ReadByte(); } catch { } }

                DisplayElementsStd.Deserialize_Part6(r);
                for (i = 0; i < 3; i++) DisplayElementsKTPNet[i].Deserialize_Part6(r);
                DisplayElementsTransakcje.Deserialize_Part6(r);
                DisplayElementsWazenie.Deserialize_Part6(r);
                BazyDanych.Deserialize_Part3(r);
                StandardPrintoutWazenie.Deserialize(r);
                StandardPrintoutLiczenieSztuk.Deserialize(r);
                StandardPrintoutOdchylki.Deserialize(r);
                StandardPrintoutWazenieZwierzat.Deserialize(r);
                StandardPrintoutHeader.Deserialize(r);
                StandardPrintoutFooter.Deserialize(r);
                Dozownik.Deserialize_Part3(r);

                // Part3 is read for platforms 0 to 3, then ModuleName is checked again as before.
                // HY10 gets Part3 for entries 4 and 5; other modules read another Part3 into
                // entries 0 and 1, which keeps the number of bytes read the same for both.
                for (i = 0; i < 4; i++) PlatformConfig[i].Deserialize_Part3(r);

                if (this.ModuleName == ModuleParameters.EModuleName.HY10)
                {
                    for (i = 4; i < 6; i++) PlatformConfig[i].Deserialize_Part3(r);
                }
                else
                {
                    for (i = 0; i < 2; i++) PlatformConfig[i].Deserialize_Part3(r);
                }

                Pc.Deserialize_Part3(r);

                // The last values are read straight into Global rather than through a section
                // method. BinaryReader.ReadString reads a length prefix and then that many bytes
                // in the reader's encoding.
                Global.Nazwawagi = r.ReadString();
                // The terminal type is one byte cast to ETypTerminala, with no range check.
                Global.TypTerminala = (ETypTerminala)r.ReadByte();
                // Four platform names, one length-prefixed string each, go into NazwaPlatformy
                // entries 0 to 3. This is the final read of the newest format.
                for (i = 0; i < 4; i++) Global.NazwaPlatformy[i] = r.ReadString();
            }
            finally
            {
                ReportChanging = true;
            }

            // Every early exit inside the try jumps here once finally has restored ReportChanging,
            // so these notifications run after a read of any format.
        notify:
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Version));
            // Notifications go out for every section whether or not this format reached it, so
            // they do not show how much of the stream was read. Each call names its property
            // through a lambda on PUEHY_Parameters.
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com1));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com2));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RS485));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.EnvironmentParams));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Outputs));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StatystykiTryb));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Global));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Permission));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Display));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsStd));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsKTPNet));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Printer));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BarCode));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.CardReader));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Pc));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtDisplay));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ANModule));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.PlatformConfig));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtModuleCfg));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Units));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.UnitsByPlatform));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.GlobalBargrafConfig));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayBargrafConfig));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExportWeightingToFile));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WeightReport));

            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Poprawka));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ewidencja));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Komparator));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.LiczenieSztuk));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DozWibr));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Samochodowa));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Dozownik));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WazenieZwierzat));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tabletkarka));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Gestosc));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.RecepturyProste));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Ktp));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.KtpNet));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.BazyDanych));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsTransakcje));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DevicesAdvancedSettings));

            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Modbus));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Tcp2));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ManualCalibration));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WykresConfig));

            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayElementsWazenie));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.TimeAutoInternalCalibration));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.wifi));

            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfig));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterWazenie));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterLiczenieSztuk));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigOdchylki));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigDozowanie));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigReceptury));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigKTP));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigGestosc));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWazenieZwierzat));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWagaSamochodowa));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigTransakcje));
            // PlatformConfig is announced a second time here, after the quarter arrays.
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.PlatformConfig));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.ExtBargraf));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.Com3));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenie));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutLiczenieSztuk));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutOdchylki));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenieZwierzat));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutHeader));
            NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutFooter));

            // Nazwawagi, TypTerminala and NazwaPlatformy are members of Global, so they are
            // announced through Global's own NotifyPropertyChanged with names taken from
            // PUEHY_GlobalConfig, not on this object.
            Global.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.Nazwawagi));
            Global.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.TypTerminala));
            Global.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_GlobalConfig>(Global, x => x.NazwaPlatformy));
        }
    }
}
