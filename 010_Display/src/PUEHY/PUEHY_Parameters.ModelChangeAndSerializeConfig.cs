/*
 * Converts a scale module's parameters into a byte image and back, and keeps every sub-parameter
 * object in line with the module's model name and version. Serialize writes the bottom-plate block
 * followed by the configuration block from SerializeConfig. Deserialize reads the bottom plate,
 * verifies it and pads its linearity tables, then hands the same reader to DeserializeConfig at
 * the offset where the configuration bytes begin. The configuration layout is a fixed sequence of
 * sub-object parts, so the offset of every field depends on everything written before it. The
 * model name also picks the bottom-plate type and, for HY10, which platform entries fill two
 * blocks of the layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Display.PUEHY
{
	public partial class PUEHY_Parameters : Model.ModuleParameters
	{
		/// <summary>
		/// Makes BottomPlate match ModuleName and pushes the name into the listed sub-parameter
		/// objects, including each entry of the list-valued ones.
		/// </summary>
		private void PUEHY_Parameters_ModuleNameChanged()
		{
			// An existing plate of the right type is kept as is, so switching between PUE7 and HY,
			// or between PUE71 and HY10, keeps its contents. Only a type change builds a new
			// plate, which gets the new name and an empty string.
			switch( ModuleName )
			{
				case EModuleName.PUE7:
				case EModuleName.HY:
					if( !( BottomPlate is PUEHY_BottomPlate7 ) )
						BottomPlate = new PUEHY_BottomPlate7( ModuleName, "" );
					break;
				case EModuleName.PUE71:
				case EModuleName.HY10:
					if( !( BottomPlate is PUEHY_BottomPlate71 ) )
						BottomPlate = new PUEHY_BottomPlate71( ModuleName, "" );
					break;
				// Any other model name leaves no bottom plate. Serialize and Deserialize both call
				// into BottomPlate directly, so they need one of the four names above to have been
				// set.
				default:
					BottomPlate = null;
					break;
			}

			Global.ModuleName = ModuleName;
			Com1.ModuleName = ModuleName;
			// List-valued members are walked by their current Count, so entries added after this
			// runs do not get the name until it runs again.
			for( int i = 0; i < Printer.Count; i++ )
				Printer[i].ModuleName = ModuleName;
			BarCode.ModuleName = ModuleName;
			Ewidencja.ModuleName = ModuleName;
			Permission.ModuleName = ModuleName;
			Display.ModuleName = ModuleName;
			CardReader.ModuleName = ModuleName;
			Pc.ModuleName = ModuleName;
			Tcp.ModuleName = ModuleName;
			Tcp2.ModuleName = ModuleName;
			ExtDisplay.ModuleName = ModuleName;
			ExtBargraf.ModuleName = ModuleName;
			Poprawka.ModuleName = ModuleName;
			for( int i = 0; i < PlatformConfig.Count; i++ )
				PlatformConfig[i].ModuleName = ModuleName;
			ExtModuleCfg.ModuleName = ModuleName;
			Komparator.ModuleName = ModuleName;
			LiczenieSztuk.ModuleName = ModuleName;
			DozWibr.ModuleName = ModuleName;
			Dozownik.ModuleName = ModuleName;
			WazenieZwierzat.ModuleName = ModuleName;
			Tabletkarka.ModuleName = ModuleName;
			EnvironmentParams.ModuleName = ModuleName;
			Gestosc.ModuleName = ModuleName;
			RecepturyProste.ModuleName = ModuleName;
			Ktp.ModuleName = ModuleName;
			for( int i = 0; i < KtpNet.Count; i++ )
				KtpNet[i].ModuleName = ModuleName;
			Units.ModuleName = ModuleName;
			RS485.ModuleName = ModuleName;
			// UnitsByPlatform is updated for every current entry here, while SerializeConfig
			// reaches it by fixed indexes 0 to 3 plus two more chosen by model.
			for( int i = 0; i < UnitsByPlatform.Count; i++ )
				UnitsByPlatform[i].ModuleName = ModuleName;
			ANModule.ModuleName = ModuleName;
            GlobalBargrafConfig.ModuleName = ModuleName;
            for( int i = 0; i < DisplayBargrafConfig.Count; i++ )
                DisplayBargrafConfig[i].ModuleName = ModuleName;
			ExportWeightingToFile.ModuleName = ModuleName;
			WeightReport.ModuleName = ModuleName;
			DisplayElementsStd.ModuleName = ModuleName;
			for( int i = 0; i < DisplayElementsKTPNet.Count; i++ )
				DisplayElementsKTPNet[i].ModuleName = ModuleName;
			ProfilSqc.ModuleName = ModuleName;
			BazyDanych.ModuleName = ModuleName;
			DisplayElementsTransakcje.ModuleName = ModuleName;
			DisplayElementsSQC.ModuleName = ModuleName;
			DisplayElementsSamochodowka.ModuleName = ModuleName;
			DisplayElementsWazenie.ModuleName = ModuleName;
			Samochodowa.ModuleName = ModuleName;
			DevicesAdvancedSettings.ModuleName = ModuleName;
			Bluetooth.ModuleName = ModuleName;
			Modbus.ModuleName = ModuleName;
			ManualCalibration.ModuleName = ModuleName;
			TimeAutoInternalCalibration.ModuleName = ModuleName;
			WykresConfig.ModuleName = ModuleName;
			wifi.ModuleName = ModuleName;
            for( int i = 0; i < DisplayQuarterConfig.Count; i++ )
                DisplayQuarterConfig[i].ModuleName = ModuleName;
            for( int i = 0; i < DisplayQuarterWazenie.Count; i++ )
                DisplayQuarterWazenie[i].ModuleName = ModuleName;
            for( int i = 0; i < DisplayQuarterLiczenieSztuk.Count; i++ )
                DisplayQuarterLiczenieSztuk[i].ModuleName = ModuleName;
            for( int i = 0; i < DisplayQuarterConfigOdchylki.Count; i++ )
                DisplayQuarterConfigOdchylki[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigDozowanie.Count; i++)
                DisplayQuarterConfigDozowanie[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigReceptury.Count; i++)
                DisplayQuarterConfigReceptury[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigKTP.Count; i++)
                DisplayQuarterConfigKTP[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigGestosc.Count; i++)
                DisplayQuarterConfigGestosc[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigWazenieZwierzat.Count; i++)
                DisplayQuarterConfigWazenieZwierzat[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigWagaSamochodowa.Count; i++)
                DisplayQuarterConfigWagaSamochodowa[i].ModuleName = ModuleName;
            for (int i = 0; i < DisplayQuarterConfigTransakcje.Count; i++)
                DisplayQuarterConfigTransakcje[i].ModuleName = ModuleName;
			StandardPrintoutWazenie.ModuleName = ModuleName;
			StandardPrintoutLiczenieSztuk.ModuleName = ModuleName;
			StandardPrintoutOdchylki.ModuleName = ModuleName;
			StandardPrintoutWazenieZwierzat.ModuleName = ModuleName;
			StandardPrintoutHeader.ModuleName = ModuleName;
			StandardPrintoutFooter.ModuleName = ModuleName;
		}
		
		/// <summary>
		/// Copies Version into the same set of sub-parameter objects that the model-name handler
		/// updates, list entries included. The bottom plate is not touched.
		/// </summary>
		private void PUEHY_Parameters_VersionChanged()
		{
			Global.Version = Version;
			Com1.Version = Version;
			for( int i = 0; i < Printer.Count; i++ )
				Printer[i].Version = Version;
			BarCode.Version = Version;
			Ewidencja.Version = Version;
			Permission.Version = Version;
			Display.Version = Version;
			CardReader.Version = Version;
			Pc.Version = Version;
			Tcp.Version = Version;
			Tcp2.Version = Version;
			ExtDisplay.Version = Version;
			ExtBargraf.Version = Version;
			Poprawka.Version = Version;
			for( int i = 0; i < PlatformConfig.Count; i++ )
				PlatformConfig[i].Version = Version;
			ExtModuleCfg.Version = Version;
			Komparator.Version = Version;
			LiczenieSztuk.Version = Version;
			DozWibr.Version = Version;
			Dozownik.Version = Version;
			WazenieZwierzat.Version = Version;
			Tabletkarka.Version = Version;
			EnvironmentParams.Version = Version;
			Gestosc.Version = Version;
			RecepturyProste.Version = Version;
			Ktp.Version = Version;
			for( int i = 0; i < KtpNet.Count; i++ )
				KtpNet[i].Version = Version;
			Units.Version = Version;
			RS485.Version = Version;
			for( int i = 0; i < UnitsByPlatform.Count; i++ )
				UnitsByPlatform[i].Version = Version;
			ANModule.Version = Version;
			GlobalBargrafConfig.Version = Version;
			for( int i = 0; i < DisplayBargrafConfig.Count; i++ )
				DisplayBargrafConfig[i].Version = Version;
			ExportWeightingToFile.Version = Version;
			WeightReport.Version = Version;
			DisplayElementsStd.Version = Version;
			for( int i = 0; i < DisplayElementsKTPNet.Count; i++ )
				DisplayElementsKTPNet[i].Version = Version;
			ProfilSqc.Version = Version;
			BazyDanych.Version = Version;
			DisplayElementsTransakcje.Version = Version;
			DisplayElementsSQC.Version = Version;
			DisplayElementsSamochodowka.Version = Version;
			DisplayElementsWazenie.Version = Version;
			Samochodowa.Version = Version;
			DevicesAdvancedSettings.Version = Version;
			Bluetooth.Version = Version;
			Modbus.Version = Version;
			ManualCalibration.Version = Version;
			TimeAutoInternalCalibration.Version = Version;
			WykresConfig.Version = Version;
			wifi.Version = Version;
			for( int i = 0; i < DisplayQuarterConfig.Count; i++ )
				DisplayQuarterConfig[i].Version = Version;
            for (int i = 0; i < DisplayQuarterWazenie.Count; i++)
                DisplayQuarterWazenie[i].Version = Version;
            for (int i = 0; i < DisplayQuarterLiczenieSztuk.Count; i++)
                DisplayQuarterLiczenieSztuk[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigOdchylki.Count; i++)
                DisplayQuarterConfigOdchylki[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigDozowanie.Count; i++)
                DisplayQuarterConfigDozowanie[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigReceptury.Count; i++)
                DisplayQuarterConfigReceptury[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigKTP.Count; i++)
                DisplayQuarterConfigKTP[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigGestosc.Count; i++)
                DisplayQuarterConfigGestosc[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigWazenieZwierzat.Count; i++)
                DisplayQuarterConfigWazenieZwierzat[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigWagaSamochodowa.Count; i++)
                DisplayQuarterConfigWagaSamochodowa[i].Version = Version;
            for (int i = 0; i < DisplayQuarterConfigTransakcje.Count; i++)
                DisplayQuarterConfigTransakcje[i].Version = Version;
			StandardPrintoutWazenie.Version = Version;
			StandardPrintoutLiczenieSztuk.Version = Version;
			StandardPrintoutOdchylki.Version = Version;
			StandardPrintoutWazenieZwierzat.Version = Version;
			StandardPrintoutHeader.Version = Version;
			StandardPrintoutFooter.Version = Version;
		}
       
        /// <summary>
        /// Returns the full image with the bottom-plate bytes first and the configuration bytes
        /// right after them. Deserialize expects this order: it reads the plate and then starts the
        /// configuration at the reader's current position.
        /// </summary>
        public byte[] Serialize()
        {
			using( MemoryStream ms = new MemoryStream() )
			{
				using( BinaryWriter w = new BinaryWriter( ms ) )
				{
					// The plate writes itself first, and SerializeConfig continues on the same
					// writer, so its bytes follow with no length or separator between the two
					// blocks.
					BottomPlate.Serialize( w );
					SerializeConfig( w );
				}
				
				// ToArray is read after the writer's using block ends. MemoryStream still returns
				// its contents after being closed, so every byte written through the writer is
				// included.
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Writes the configuration block as one fixed sequence. Many sub-objects are written in
		/// numbered parts spread through the sequence rather than in one piece. A part can only be
		/// moved, added or resized together with the reading side, or every later offset shifts.
		/// </summary>
		public void SerializeConfig(BinaryWriter w)
		{
			long pos = w.BaseStream.Position;

			// The layout's version constant leads the block, before any sub-object data.
			w.Write( VERSION );
			Com1.Serialize( w );
			Com2.Serialize( w );
			RS485.Serialize( w );
			Tcp.Serialize( w );
			
			
			EnvironmentParams.Serialize( w );
			// Output entries 0 to 11 and then 12 to 19 give 20 single bytes here. Entries 20 to 63
			// follow much later, so Outputs needs at least 64 entries, and each value keeps only
			// its low byte after the cast.
			for( int tab = 0; tab < 12; tab++ )
				w.Write(( byte )Outputs[tab] );

			for( int tab = 12; tab < 20; tab++ )
				w.Write((byte)Outputs[tab]);

			// The statistics mode is stored as one byte, so only values that fit in a byte survive
			// the round trip.
			w.Write((byte)StatystykiTryb);

			Global.Serialize_Part1(w);
			Permission.Serialize_Part1(w);
			Display.Serialize_Part1(w);
			DisplayElementsStd.Serialize_Part1(w);
			// Three KTP-net display element sets, indexes 0 to 2, are written in each of their six
			// parts throughout the layout.
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part1(w);
			// Only the first printer's part 1 goes here. Printers 1 and 2 get their part 1 after
			// the first checkpoint, just before part 2 of all three printers.
			Printer[0].Serialize_Part1(w);
			BarCode.Serialize_Part1(w);
			CardReader.Serialize(w);
			Pc.Serialize_Part1(w);
			ExtDisplay.Serialize(w);
			
			ANModule.Serialize(w);
			// PlatformConfig entries 0 to 3 are written here for every model. Entries 4 and 5
			// appear only in the HY10 branches further down.
			for( int tab = 0; tab < 4; tab++ )
				PlatformConfig[tab].Serialize_Part1(w);
			
			ExtModuleCfg.Serialize_Part1(w);
			Units.Serialize(w);
			// Per-platform units for indexes 0 to 3 are written whole, right after the global
			// units.
			for( int tab=0; tab<4; tab++ )
				UnitsByPlatform[tab].Serialize( w );
			GlobalBargrafConfig.Serialize_Part1(w);
            for (int tab = 0; tab < 4; tab++)
                DisplayBargrafConfig[tab].Serialize_Part1(w);
			ExportWeightingToFile.Serialize_Part1(w);
			WeightReport.Serialize(w);
			Poprawka.Serialize(w);
			Ewidencja.Serialize(w);
			Komparator.Serialize(w);
			LiczenieSztuk.Serialize(w);
			DozWibr.Serialize(w);
			Samochodowa.Serialize( w );
			Dozownik.Serialize_Part1(w);
			WazenieZwierzat.Serialize(w);
			Tabletkarka.Serialize(w);
			Gestosc.Serialize(w);
			RecepturyProste.Serialize(w);
			Ktp.Serialize(w);
			for( int tab = 0; tab < 4; tab++ )
				KtpNet[tab].Serialize_Part1(w);
			BazyDanych.Serialize_Part1(w);
			DisplayElementsTransakcje.Serialize_Part1(w);
			
			// The same int constant is written at three points, as 4 bytes each time. This splits
			// the layout into checkpoints between groups of parts, so any change before a
			// checkpoint moves it too.
			int testValue = 11223344;
			w.Write( testValue );
			
			BazyDanych.Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				PlatformConfig[tab].Serialize_Part2(w);
            // Printers 1 and 2 complete their part 1 here; the loop that follows writes part 2 for
            // printers 0 to 2 in index order.
            for (int tab = 1; tab < 3; tab++)
                Printer[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 3; tab++)
				Printer[tab].Serialize_Part2(w);
			DevicesAdvancedSettings.Serialize( w );
			Permission.Serialize_Part2(w);
			Global.Serialize_Part2(w);
			
			w.Write( testValue );
			
			Global.Serialize_Part3(w);
			ExportWeightingToFile.Serialize_Part2(w);
			w.Write( testValue );
			
			Global.Serialize_Part4(w);
			Modbus.Serialize( w );
			Tcp2.Serialize(w);
			for (int tab = 0; tab < 3; tab++)
				Printer[tab].Serialize_Part3(w);

			Global.Serialize_Part5(w);
			for (int tab = 0; tab < 4; tab++)
				KtpNet[tab].Serialize_Part2(w);
			ManualCalibration.Serialize( w );
			Global.Serialize_Part6(w);
			
			BarCode.Serialize_Part2(w);
			Dozownik.Serialize_Part2(w);
			WykresConfig.Serialize( w );
			Global.Serialize_Part7(w);
			DisplayElementsWazenie.Serialize_Part1(w);
			ExportWeightingToFile.Serialize_Part3(w);
			DisplayElementsStd.Serialize_Part2(w);
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part2(w);
			DisplayElementsTransakcje.Serialize_Part2(w);
			DisplayElementsWazenie.Serialize_Part2(w);
			TimeAutoInternalCalibration.Serialize( w );
			Global.Serialize_Part8(w);
			DisplayElementsStd.Serialize_Part3(w);
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part3(w);
			DisplayElementsTransakcje.Serialize_Part3(w);
			DisplayElementsWazenie.Serialize_Part3(w);
			Display.Serialize_Part2(w);
			wifi.Serialize( w );
			Pc.Serialize_Part2(w);
			for (int tab = 0; tab < 3; tab++)
				Printer[tab].Serialize_Part4(w);
			Display.Serialize_Part3(w);
			DisplayElementsStd.Serialize_Part4(w);
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part4(w);
			DisplayElementsTransakcje.Serialize_Part4(w);
			DisplayElementsWazenie.Serialize_Part4(w);
			// Each quarter-screen group has four entries. Part 1 and then part 2 are written group
			// by group, and the Transakcje entries get their parts 1 and 2 only after all other
			// groups.
			for (int tab = 0; tab < 4; tab++)
                DisplayQuarterConfig[tab].Serialize_Part1(w);
			BarCode.Serialize_Part3(w);
			Global.Serialize_Part9(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterWazenie[tab].Serialize_Part1( w );
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterLiczenieSztuk[tab].Serialize_Part1( w );
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigOdchylki[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigDozowanie[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigReceptury[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigKTP[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigGestosc[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWazenieZwierzat[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWagaSamochodowa[tab].Serialize_Part1(w);
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterWazenie[tab].Serialize_Part2( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterLiczenieSztuk[tab].Serialize_Part2( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigOdchylki[tab].Serialize_Part2( w );
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigDozowanie[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigReceptury[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigKTP[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigGestosc[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWazenieZwierzat[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWagaSamochodowa[tab].Serialize_Part2(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigTransakcje[tab].Serialize_Part1(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigTransakcje[tab].Serialize_Part2(w);
			// Global's part 10 and the four KTP-net part 3 entries come before the model-dependent
			// platform block, so their offsets do not depend on the model.
			Global.Serialize_Part10(w);
			for (int tab = 0; tab < 4; tab++)
				KtpNet[tab].Serialize_Part3(w);
			// For HY10 this block carries platforms 4 and 5: part 1 of both, their units, then
			// part 2 of both. Other models write platforms 0 and 1 again in the same pattern, so
			// the block is present for every model. HY10 needs at least six entries in
			// PlatformConfig and UnitsByPlatform.
			if( ModuleName == EModuleName.HY10 )
			{
				for (int tab = 4; tab < 6; tab++)
					PlatformConfig[tab].Serialize_Part1(w);
				for (int tab = 4; tab < 6; tab++)
					UnitsByPlatform[tab].Serialize(w);
				for (int tab = 4; tab < 6; tab++)
					PlatformConfig[tab].Serialize_Part2(w);
			}
			else
			{
				for( int tab=0; tab<2; tab++ )
					PlatformConfig[tab].Serialize_Part1( w );
				for( int tab=0; tab<2; tab++ )
					UnitsByPlatform[tab].Serialize( w );
				for( int tab=0; tab<2; tab++ )
					PlatformConfig[tab].Serialize_Part2( w );
			}
			// Part 3 of every quarter-screen group follows, four entries per group, in the same
			// group order as parts 1 and 2, with Transakcje last.
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterWazenie[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterLiczenieSztuk[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigOdchylki[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigDozowanie[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigReceptury[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigKTP[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigGestosc[tab].Serialize_Part3( w );
			for( int tab=0; tab<4; tab++ )
				DisplayQuarterConfigWazenieZwierzat[tab].Serialize_Part3( w );
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWagaSamochodowa[tab].Serialize_Part3(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigTransakcje[tab].Serialize_Part3(w);
			BarCode.Serialize_Part4(w);
			ExtBargraf.Serialize(w);
			for( int tab=0; tab<4; tab++ )
				KtpNet[tab].Serialize_Part4( w );
			Display.Serialize_Part4(w);
			DisplayElementsStd.Serialize_Part5(w);
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part5(w);
			DisplayElementsTransakcje.Serialize_Part5(w);
			DisplayElementsWazenie.Serialize_Part5(w);
			// Part 4 of the quarter-screen groups repeats the same group order, four entries each.
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterWazenie[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterLiczenieSztuk[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigOdchylki[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigDozowanie[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigReceptury[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigKTP[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigGestosc[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWazenieZwierzat[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigWagaSamochodowa[tab].Serialize_Part4(w);
			for (int tab = 0; tab < 4; tab++)
				DisplayQuarterConfigTransakcje[tab].Serialize_Part4(w);
			GlobalBargrafConfig.Serialize_Part2(w);
			Com3.Serialize(w);
			ExtModuleCfg.Serialize_Part2(w);
			Global.Serialize_Part11(w);
			Display.Serialize_Part5(w);

			// The remaining outputs, entries 20 to 63, add 44 bytes and continue the 20 written
			// near the start of the block.
			for (int tab = 20; tab < 64; tab++)
				w.Write((byte)Outputs[tab]);

			DisplayElementsStd.Serialize_Part6(w);
			for (int tab = 0; tab < 3; tab++)
				DisplayElementsKTPNet[tab].Serialize_Part6(w);
			DisplayElementsTransakcje.Serialize_Part6(w);
			DisplayElementsWazenie.Serialize_Part6(w);
			BazyDanych.Serialize_Part3(w);
			StandardPrintoutWazenie.Serialize( w );
			StandardPrintoutLiczenieSztuk.Serialize( w );
			StandardPrintoutOdchylki.Serialize( w );
			StandardPrintoutWazenieZwierzat.Serialize( w );
			StandardPrintoutHeader.Serialize( w );
			StandardPrintoutFooter.Serialize( w );
			Dozownik.Serialize_Part3(w);
			// Part 3 of platforms 0 to 3 comes first, then part 3 of two more chosen like the
			// earlier model-dependent block: 4 and 5 for HY10, otherwise 0 and 1 once more.
			for( int tab=0; tab<4; tab++ )
				PlatformConfig[tab].Serialize_Part3( w );
			if( ModuleName == EModuleName.HY10 )
			{
				for (int tab = 4; tab < 6; tab++)
					PlatformConfig[tab].Serialize_Part3(w);
			}
			else
			{
				for (int tab = 0; tab < 2; tab++)
					PlatformConfig[tab].Serialize_Part3(w);
			}

			Pc.Serialize_Part3(w);
			// The block ends with the module name, the terminal type as a single byte, and the
			// four platform names taken from Global, indexes 0 to 3.
			w.Write(Global.Nazwawagi);
			w.Write((byte)Global.TypTerminala);
			for (int tab = 0; tab < 4; tab++)
				w.Write(Global.NazwaPlatformy[tab]);
        }
		
		/// <summary>
		/// Returns the configuration block alone, without bottom-plate bytes. These are the same
		/// bytes Serialize places after the plate.
		/// </summary>
		public byte[] SerializeConfig()
		{
			using( MemoryStream ms = new MemoryStream() )
			{
				using( BinaryWriter w = new BinaryWriter( ms ) )
					SerializeConfig( w );
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Reads an image in Serialize's layout into this object. The bottom plate must already
		/// exist with the type for ModuleName, because its own Deserialize fills it in place. A
		/// null array makes the MemoryStream constructor throw before anything is read.
		/// </summary>
		public void Deserialize( byte[] data )
		{
			using( MemoryStream ms = new MemoryStream( data ) )
			{
				using( BinaryReader w = new BinaryReader( ms ) )
				{
					BottomPlate.Deserialize( w );
					// Verify receives the number of bytes the plate consumed. A false result
					// raises an ArgumentException with no message, and nothing from the
					// configuration block is read.
					if( BottomPlate.Verify( (int)ms.Position ) == false )
						throw new ArgumentException();

					// After the model-name handler has run, PUE71 and HY10 hold a
					// PUEHY_BottomPlate71, so the cast gives a usable plate. Each of its four
					// platforms has its linearity list padded with zeros up to 48 values. A list
					// read with 40 values gets 8 zeros, and one with 48 or more is left as is.
					if (( ModuleName == EModuleName.HY10 ) ||
						( ModuleName == EModuleName.PUE71 ))
					{
						PUEHY_BottomPlate71 bp = BottomPlate as PUEHY_BottomPlate71;
						while( bp.Platform1.Liniowosc.Count < 48 )
							bp.Platform1.Liniowosc.Add( 0 );
						while( bp.Platform2.Liniowosc.Count < 48 )
							bp.Platform2.Liniowosc.Add( 0 );
						while( bp.Platform3.Liniowosc.Count < 48 )
							bp.Platform3.Liniowosc.Add( 0 );
						while( bp.Platform4.Liniowosc.Count < 48 )
							bp.Platform4.Liniowosc.Add( 0 );
					}

					long pos = w.BaseStream.Position;
					byte[] configData = data.Skip( (int)w.BaseStream.Position ).ToArray();
					EColors tmp = WykresConfig.BrushBackGround;
					WykresConfig.BrushBackGround = WykresConfig.BrushRamka;
					WykresConfig.BrushRamka = tmp;

					byte[] testReserializationForConfig = SerializeConfig();
					List<int> diffPos = new List<int>();
					for( int i = 0; i < testReserializationForConfig.Length || i < configData.Length; i++ )
						if( ( i >= testReserializationForConfig.Length ) || ( i >= configData.Length ) || ( configData[i] != testReserializationForConfig[i]) )
							diffPos.Add( i );

					// The reader is still positioned right after the bottom plate, which is where
					// the configuration block starts in Serialize's output.
					DeserializeConfig( w );
				}
			}
		}
	}
}
