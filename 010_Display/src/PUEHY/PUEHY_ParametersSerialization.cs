/*
 * Writes the PUEHY module's configuration to a BinaryWriter as numbered parts, each filled by
 * calling Serialize or Serialize_PartN on sub-objects in a fixed order. Values are placed by
 * position, so a reader must consume the same calls in the same order, and the loops assume three
 * or four entries per array. Parts 3 to 24 each open with VERSION, and parts 9, 14, 15 and 16 also
 * write the constant 11223344. Data for a single object is often split across several parts, so
 * where a new field is added decides which part's layout changes.
 */
using System.IO;
using Display.Model;

namespace Display.PUEHY
{
    public partial class PUEHY_Parameters : ModuleParameters
    {
        /// <summary>
        /// Part 1 carries only BottomPlate and, unlike parts 3 to 24, writes no VERSION before it.
        /// </summary>
        public void SerializePart1(BinaryWriter r)
        {
            //################ STEROWANIE ################
            BottomPlate.Serialize(r);
        }

        public void SerializePart2(BinaryWriter r)
        {
            // Writes whatever SerializeConfig returns through the matching BinaryWriter.Write
            // overload, so the bytes depend on that method's return type. No VERSION precedes it.
            r.Write(SerializeConfig());
        }

        public void SerializePart3(BinaryWriter r)
        {
            // A reader must take VERSION first, before the Com, RS485, Tcp and environment data
            // that follow in this order.
            r.Write(VERSION);

            Com1.Serialize(r);
            Com2.Serialize(r);
            RS485.Serialize(r);
            Tcp.Serialize(r);
            EnvironmentParams.Serialize(r);

            int j;
            // Writes indexes 0 to 11 and then 12 to 19, one byte each, which gives the same bytes
            // as a single loop over 0 to 19. Outputs must hold at least 20 entries.
            for (j = 0; j < 12; j++)
                r.Write((byte)Outputs[j]);

            for (j = 12; j < 20; j++)
                r.Write((byte)Outputs[j]);
        }

        public void SerializePart4(BinaryWriter r)
        {
            r.Write(VERSION);
            // StatystykiTryb goes out as a single byte, right after VERSION and before the Global,
            // Permission and Display Part1 data.
            r.Write((byte)StatystykiTryb);
            Global.Serialize_Part1(r);
            Permission.Serialize_Part1(r);
            Display.Serialize_Part1(r);
        }

        #region Part10
        public void SerializePart10(BinaryWriter r)
        {
            r.Write(VERSION);
            DisplayElementsStd.Serialize_Part1(r);
            // The fixed count of three matches the three DisplayElementsKTPNet screens that
            // RollBack fills, so the array must hold at least three entries.
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part1(r);
        }
        #endregion

        #region Part5
        public void SerializePart5(BinaryWriter r)
        {
            r.Write(VERSION);

            // Only Printer[0] writes its Part1 here; Printer[1] and Printer[2] write Part1 in
            // SerializePart14.
            Printer[0].Serialize_Part1(r);
            BarCode.Serialize_Part1(r);
            CardReader.Serialize(r);
        }
        #endregion

        #region Part11
        public void SerializePart11(BinaryWriter r)
        {
            r.Write(VERSION);

            Pc.Serialize_Part1(r);
            ExtDisplay.Serialize(r);
            ANModule.Serialize(r);
        }
        #endregion

        #region Part6
        public void SerializePart6(BinaryWriter r)
        {
            r.Write(VERSION);
            for (int i = 0; i < 4; i++)
                PlatformConfig[i].Serialize_Part1(r);
            ExtModuleCfg.Serialize_Part1(r);
            Units.Serialize(r);

            for (int i = 0; i < 4; i++)
                UnitsByPlatform[i].Serialize(r);

            GlobalBargrafConfig.Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayBargrafConfig[i].Serialize_Part1(r);

            ExportWeightingToFile.Serialize_Part1(r);
            WeightReport.Serialize(r);
            Poprawka.Serialize(r);
            Ewidencja.Serialize(r);
        }
        #endregion

        #region Part7
        public void SerializePart7(BinaryWriter r)
        {
            r.Write(VERSION);
            Komparator.Serialize(r);
            LiczenieSztuk.Serialize(r);
            DozWibr.Serialize(r);
            Samochodowa.Serialize(r);
            Dozownik.Serialize_Part1(r);
            WazenieZwierzat.Serialize(r);
            Tabletkarka.Serialize(r);
            Gestosc.Serialize(r);
            RecepturyProste.Serialize(r);
        }
        #endregion

        #region Part12
        public void SerializePart12(BinaryWriter r)
        {
            r.Write(VERSION);
            Ktp.Serialize(r);
            // KtpNet is written with four entries, while DisplayElementsKTPNet uses three; the two
            // counts are independent.
            for (int i = 0; i < 4; i++)
                KtpNet[i].Serialize_Part1(r);
            BazyDanych.Serialize_Part1(r);

            // The Part1 data of DisplayElementsTransakcje goes here, after BazyDanych, and not
            // with the other display element sets in SerializePart10.
            DisplayElementsTransakcje.Serialize_Part1(r);
        }
        #endregion

        #region Part9
        public void SerializePart9(BinaryWriter r)
        {
            r.Write(VERSION);
            // Writes 11223344 as a four-byte unsigned integer, and a reader must consume those
            // four bytes at this exact position. Parts 14, 15 and 16 write the same constant.
            r.Write((uint)11223344); 

            //#########       P L AT F O R M Y       ########################
            BazyDanych.Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                PlatformConfig[i].Serialize_Part2(r);

        }
        #endregion

        #region Part14
        public void SerializePart14(BinaryWriter r)
        {
            r.Write(VERSION);
            r.Write((uint)11223344);
             
            //#####################################
            int j;
            //#####################################
            for (j = 1; j < 3; j++)
                Printer[j].Serialize_Part1(r);

            // Part2 covers all three printers, including Printer[0], whose Part1 went out in
            // SerializePart5.
            for (j = 0; j < 3; j++)
                Printer[j].Serialize_Part2(r);
        }
        #endregion

        #region Part15
        public void SerializePart15(BinaryWriter r)
        {
            r.Write(VERSION);
            r.Write((uint)11223344);

            //####################################
            DevicesAdvancedSettings.Serialize(r);
            Permission.Serialize_Part2(r);
        }
        #endregion

        #region Part16
        /// <summary>
        /// Writes the constant three times: before Global Part2, before Global Part3, and last,
        /// after ExportWeightingToFile Part2.
        /// </summary>
        public void SerializePart16(BinaryWriter r)
        {
            r.Write(VERSION);
          
            //####################################
                r.Write((uint)11223344);
            Global.Serialize_Part2(r);
                r.Write((uint)11223344);
            Global.Serialize_Part3(r);
                ExportWeightingToFile.Serialize_Part2(r);
                r.Write((uint)11223344);           
        }
        #endregion

        #region Part8
        public void SerializePart8(BinaryWriter r)
        {
            r.Write(VERSION);
            //#####################################
            Global.Serialize_Part4(r);           
            // Global's data is spread over Serialize_Part1 to Serialize_Part10 across parts 4, 16,
            // 8, 17, 20, 23 and 24. This part carries Global Part4, Part5 and Part6, mixed in with
            // Modbus, Tcp2, printer and KtpNet data.
            Modbus.Serialize(r);
            Tcp2.Serialize(r);
                        
            for (int j = 0; j < 3; j++)
                Printer[j].Serialize_Part3(r);
                    // Global Part5 sits between the printer Part3 loop and the KtpNet Part2 loop;
                    // its place in the call sequence, not its indentation, decides where its bytes
                    // land.
                    Global.Serialize_Part5(r);

            for (int j = 0; j < 4; j++)
                KtpNet[j].Serialize_Part2(r);

            ManualCalibration.Serialize(r);
            Global.Serialize_Part6(r);
            BarCode.Serialize_Part2(r);
            
            Dozownik.Serialize_Part2(r);
        }
        #endregion               

        #region Part17
        public void SerializePart17(BinaryWriter r)
        {
            r.Write(VERSION);
            
            //#####################################
            WykresConfig.Serialize(r);             
            Global.Serialize_Part7(r);
        }
        #endregion

        #region Part18
        public void SerializePart18(BinaryWriter r)
        {
            r.Write(VERSION);
            // DisplayElementsWazenie first appears here. In parts 19, 21 and 23 it follows the
            // other display element sets at the matching part number.
            DisplayElementsWazenie.Serialize_Part1(r);
            ExportWeightingToFile.Serialize_Part3(r);
        }
        #endregion

        #region Part19
        public void SerializePart19(BinaryWriter r)
        {
            r.Write(VERSION);
          
            // Parts 19, 21 and 23 share one order: DisplayElementsStd, the three
            // DisplayElementsKTPNet entries, DisplayElementsTransakcje, then
            // DisplayElementsWazenie.
            DisplayElementsStd.Serialize_Part2(r);                
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part2(r);
                DisplayElementsTransakcje.Serialize_Part2(r);

            //######################
                DisplayElementsWazenie.Serialize_Part2(r);
                TimeAutoInternalCalibration.Serialize(r);
        }
        #endregion

        #region Part20
        public void SerializePart20(BinaryWriter r)
        {
            r.Write(VERSION);
            Global.Serialize_Part8(r);
        }
        #endregion

        #region Part21
        public void SerializePart21(BinaryWriter r)
        {
            r.Write(VERSION);
         
            DisplayElementsStd.Serialize_Part3(r);
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part3(r);
            DisplayElementsTransakcje.Serialize_Part3(r);
            //######################
            
            DisplayElementsWazenie.Serialize_Part3(r);
            // Display Part2 closes this part; Display Part1 went out in SerializePart4, and
            // Display Part3 opens SerializePart23.
            Display.Serialize_Part2(r);
        }
        #endregion

        #region Part22
        public void SerializePart22(BinaryWriter r)
        {
            r.Write(VERSION);

                wifi.Serialize(r);
                Pc.Serialize_Part2(r);
            for (int i = 0; i < 3; i++)
                Printer[i].Serialize_Part4(r);
        }
        #endregion

        #region Part23
        public void SerializePart23(BinaryWriter r)
        {
            r.Write(VERSION);

                Display.Serialize_Part3(r);

                DisplayElementsStd.Serialize_Part4(r);
            for (int i = 0; i < 3; i++)
                DisplayElementsKTPNet[i].Serialize_Part4(r);
            
            DisplayElementsTransakcje.Serialize_Part4(r);          
            
            //#####################
            
            DisplayElementsWazenie.Serialize_Part4(r);
            // DisplayQuarterConfig writes only its Part1 here, in its own four-entry loop, unlike
            // the quarter groups in SerializePart24.
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfig[i].Serialize_Part1(r);

            BarCode.Serialize_Part3(r);
            Global.Serialize_Part9(r);
        }
        #endregion

        #region Part24
        public void SerializePart24(BinaryWriter r)
        {
            r.Write(VERSION);

            // Nine quarter groups write Part1 in a fixed group order with four entries each,
            // giving 36 calls before any Part2. The same group order repeats for the Part2 and
            // Part3 rounds below.
            for (int i = 0; i < 4; i++)
                DisplayQuarterWazenie[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterLiczenieSztuk[i].Serialize_Part1(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigOdchylki[i].Serialize_Part1(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigDozowanie[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigReceptury[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigKTP[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigGestosc[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWazenieZwierzat[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWagaSamochodowa[i].Serialize_Part1(r);

            //########################################
            for (int i = 0; i < 4; i++)
                DisplayQuarterWazenie[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterLiczenieSztuk[i].Serialize_Part2(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigOdchylki[i].Serialize_Part2(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigDozowanie[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigReceptury[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigKTP[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigGestosc[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWazenieZwierzat[i].Serialize_Part2(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWagaSamochodowa[i].Serialize_Part2(r);
            // DisplayQuarterConfigTransakcje writes its Part1 and Part2 back to back, after every
            // other group's Part2, rather than joining the Part1 round above.
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigTransakcje[i].Serialize_Part1(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigTransakcje[i].Serialize_Part2(r);            

            //######################################
            
            Global.Serialize_Part10(r);
            // Global Part10 and KtpNet Part3 sit between the Part2 and Part3 rounds, so a reader
            // must consume them before the first DisplayQuarterWazenie Part3.
            for (int i = 0; i < 4; i++)
                KtpNet[i].Serialize_Part3(r);

            //####################################### 
            for (int i = 0; i < 4; i++)
                DisplayQuarterWazenie[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterLiczenieSztuk[i].Serialize_Part3(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigOdchylki[i].Serialize_Part3(r);            
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigDozowanie[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigReceptury[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigKTP[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigGestosc[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWazenieZwierzat[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigWagaSamochodowa[i].Serialize_Part3(r);
            for (int i = 0; i < 4; i++)
                DisplayQuarterConfigTransakcje[i].Serialize_Part3(r);

            // BarCode Part4 ends the last part. BarCode's earlier pieces are written in parts 5, 8
            // and 23.
            BarCode.Serialize_Part4(r);
            
        }
        #endregion       
        
    }
}
