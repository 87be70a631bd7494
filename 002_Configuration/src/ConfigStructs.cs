/*
 * Holds the program's configuration as a set of mutable structs, each with a constructor whose int
 * argument is never read and which fills every field with a default. DisplayConfig carries, for
 * each of eleven modes, a 42-slot action table and a three-entry pattern array. Its constructor
 * allocates those arrays first and then fills them through its SetDefault methods, which can also
 * be called later to restore one table or one mode's patterns. PortComConfig is the only struct
 * here that serializes itself, as five bytes written and read in one fixed order. Because these
 * are structs, copying one copies its array references, so two copies of a DisplayConfig share and
 * edit the same arrays until a SetDefault call with clear set to true gives one of them a new
 * array.
 */
using System.IO;
using System.IO.Ports;

namespace Configuration
{
	/// <summary>
	/// Program-wide settings. Writing new GlobalConfig() without an argument skips the constructor
	/// below and leaves every field at zero, false or the enum member whose value is zero, which
	/// need not match the defaults set there.
	/// </summary>
	public struct GlobalConfig
	{
		public ELanguage	Jezyk;
		public bool	 		Keyboard;
		public EProgramType	ProgramType;
		public int			MinimumDaysForDataStorage;
		public ETypWagi			TypWagi;
		public ENoYes			DrukujRaportKalibracji;
		public ENoYes     TestDzialek;
    public ENoYes     WyborJednostek;
		
		/// <summary>
		/// The int argument is never read, so any value gives the same defaults; every struct in
		/// this document follows this pattern. Only calling a constructor with an argument runs a
		/// body like this one, since the implicit parameterless constructor just zeroes the fields.
		/// </summary>
		public GlobalConfig( int olej )
		{
			Jezyk = ELanguage.Polski;
			Keyboard = true;
			ProgramType = EProgramType.Standard;
			MinimumDaysForDataStorage = 0;
			TypWagi = ETypWagi.Przemyslowa;
			DrukujRaportKalibracji = ENoYes.No;
			TestDzialek = ENoYes.No;
      WyborJednostek = ENoYes.Yes;
		}
	}
	
	/// <summary>
	/// Display settings: one general action table and pattern, plus, for each of eleven modes, a
	/// 42-slot EAction table, a three-entry array of display patterns and a ModDost flag that
	/// defaults to Yes.
	/// </summary>
	public struct DisplayConfig
	{
		public string 		  WzorzecWyswietlania;
		public ENoYes 		  ShowAllPlatforms;
		public EBargrafType	BargrafType;
		public EFont		    Font;
		public EFontSize	  FontSize;
		public ENoYes		    FontBold;
		public ENoYes		    FontItalic;
		public EColors		  FontColor;
		public EColors		  TextLabelBackGround;
		public EAction[]	  Actions;				
		public int		    Brightness;
		public EAction[]	  ActionsDozowWibr;
		public EAction[]	  ActionsGestosc;
		public EAction[]	  ActionsKomparator;
		public EAction[]	  ActionsKTP;
		public EAction[]	  ActionsLiczenieSztuk;
		public EAction[]	  ActionsOdchylki;
		public EAction[]	  ActionsDozownik;
		public EAction[]	  ActionsSamochodowka;
		public EAction[]	  ActionsWazenie;
		public EAction[]	  ActionsWazenieZwierzat;
		public EAction[]	  ActionsRecepturyProste;
		public ENoYes		    ModDostDozowWibr;
		public ENoYes		    ModDostGestosc;
		public ENoYes		    ModDostKomparator;
		public ENoYes		    ModDostKTP;
		public ENoYes		    ModDostLiczenieSztuk;
		public ENoYes		    ModDostOdchylki;
		public ENoYes		    ModDostDozownik;
		public ENoYes		    ModDostSamochodowka;
		public ENoYes		    ModDostWazenie;
		public ENoYes		    ModDostWazenieZwierzat;
		public ENoYes		    ModDostRecepturyProste;
		public string[]   WzorzecWyswietlaniaDozowWibr;
		public string[]   WzorzecWyswietlaniaGestosc;
		public string[]   WzorzecWyswietlaniaKomparator;
		public string[]   WzorzecWyswietlaniaKTP;
		public string[]   WzorzecWyswietlaniaLiczenieSztuk;
		public string[]   WzorzecWyswietlaniaOdchylki;
		public string[]   WzorzecWyswietlaniaDozownik;
		public string[]   WzorzecWyswietlaniaSamochodowka;
		public string[]   WzorzecWyswietlaniaWazenie;
		public string[]   WzorzecWyswietlaniaWazenieZwierzat;
		public string[]   WzorzecWyswietlaniaRecepturyProste;
		
		/// <summary>
		/// Every field is assigned before the first method call. The SetDefault calls below pass
		/// clear as false and write into the existing arrays, so all twelve action arrays and
		/// eleven pattern arrays must be allocated first; a null array there would throw
		/// NullReferenceException.
		/// </summary>
		public DisplayConfig( int olej )
		{
			WzorzecWyswietlania  = string.Empty;
			ShowAllPlatforms     = ENoYes.No;
			BargrafType          = EBargrafType.None;
			Font                 = EFont.Courier;
			FontSize             = EFontSize.Mala;
			FontBold             = ENoYes.Yes;		
			FontItalic           = ENoYes.No;
			// Each table has 42 slots, but the default fills only write indexes 0 to 11, so slots
			// 12 to 41 hold default(EAction), the member whose value is zero.
			Actions              = new EAction[42];
			ModDostDozowWibr     = ENoYes.Yes;
			ModDostGestosc       = ENoYes.Yes;
			ModDostKomparator    = ENoYes.Yes;
			ModDostKTP           = ENoYes.Yes;
			ModDostLiczenieSztuk = ENoYes.Yes;
			ModDostOdchylki      = ENoYes.Yes;
			ModDostDozownik      = ENoYes.Yes;
			ModDostSamochodowka  = ENoYes.Yes;
			ModDostWazenie       = ENoYes.Yes;
			ModDostWazenieZwierzat = ENoYes.Yes;
			ModDostRecepturyProste = ENoYes.Yes;
			// Each mode has three pattern entries, and SetDefaultTexts writes the same string into
			// all three.
			WzorzecWyswietlaniaDozowWibr   = new string[3];
			WzorzecWyswietlaniaGestosc     = new string[3];
			WzorzecWyswietlaniaKomparator  = new string[3];
			WzorzecWyswietlaniaKTP     		 = new string[3];
			WzorzecWyswietlaniaLiczenieSztuk = new string[3];
			WzorzecWyswietlaniaOdchylki    = new string[3];
			WzorzecWyswietlaniaDozownik    = new string[3];
			WzorzecWyswietlaniaSamochodowka = new string[3];
			WzorzecWyswietlaniaWazenie           = new string[3];
			WzorzecWyswietlaniaWazenieZwierzat   = new string[3];
			WzorzecWyswietlaniaRecepturyProste   = new string[3];
			ActionsDozowWibr        	 = new EAction[42];
			ActionsGestosc          	 = new EAction[42];
			ActionsKomparator       	 = new EAction[42];
			ActionsKTP              	 = new EAction[42];
			ActionsLiczenieSztuk    	 = new EAction[42];
			ActionsOdchylki         	 = new EAction[42];
			ActionsDozownik         	 = new EAction[42];
			ActionsSamochodowka     	 = new EAction[42];
			ActionsWazenie          	 = new EAction[42];
			ActionsWazenieZwierzat   	 = new EAction[42];
			ActionsRecepturyProste     = new EAction[42];		
			FontColor            = EColors.Color_000000;     
			TextLabelBackGround  = EColors.Color_D0D0D0;     
			Brightness           = 90;
			// Passing false keeps the arrays just allocated instead of replacing them, so none of
			// these allocations is repeated.
			SetDefaultActionsDozowWibr( false );
			SetDefaultActionsGestosc( false );
			SetDefaultActionsKomparator( false );
			SetDefaultActionsKTP( false );
			SetDefaultActionsLiczenieSztuk( false );
			SetDefaultActionsOdchylki( false );
			SetDefaultActionsDozownik( false );
			SetDefaultActionsSamochodowka( false );
			SetDefaultActionsWazenie( false );
			SetDefaultActionsWazenieZwierzat( false );
			SetDefaultActionsRecepturyProste( false );
			SetDefaultActions( false );
			// Indexes 0 to 10 select each of the eleven pattern arrays once; the mapping from
			// index to mode is set by the switch in SetDefaultTexts.
			for(int i=0; i<11; ++i)
			{
				SetDefaultTexts(i);
			}
		}
		
		/// <summary>
		/// Restores the default patterns of one mode, chosen by nrString: 0 DozowWibr, 1 Gestosc, 2
		/// Komparator, 3 KTP, 4 LiczenieSztuk, 5 Odchylki, 6 Dozownik, 7 Samochodowka, 8 Wazenie, 9
		/// WazenieZwierzat, 10 RecepturyProste. A number outside 0 to 10 matches no case and
		/// changes nothing. The target array must already exist.
		/// </summary>
		public void SetDefaultTexts( int nrString )
		{

			// All three lines receive the identical string. For example, nrString 1 leaves
			// WzorzecWyswietlaniaGestosc holding three copies of "Towar: {50}".
			for( int line=0; line<3; ++line )
			{
				switch( nrString )
				{
					// Each pattern is literal text with numbered brace fields that the rendering
					// code fills in. Each \r\n starts a new display line, so this pattern produces
					// three lines.
					case 0:		WzorzecWyswietlaniaDozowWibr[line] = " {40:Towar:,-15}{50}" 
																	  + "\r\n {40:Liczba:,-15}{15}"
																	  + "\r\n {40:Suma:,-15}{16}{11}";																		
					break;
					case 1:		WzorzecWyswietlaniaGestosc[line] = "Towar: {50}";	 	
					break;
					// Komparator and Samochodowka get empty patterns, unlike every other mode.
					case 2:		WzorzecWyswietlaniaKomparator[line] = "";	 						
					break;
					case 3:		WzorzecWyswietlaniaKTP[line] = "Towar: {50}";	 			
					break;
					case 4:		WzorzecWyswietlaniaLiczenieSztuk[line] = " {40:Towar:,-15}{50}"
																				  + "\r\n {40:Masa wzorca:,-15}{35}{11}"
																				  + "\r\n {40:Netto:,-15}{7}{11}"
																				  + "\r\n {40:Tara:,-15}{9}{11}";																	
					break;
					case 5:		WzorzecWyswietlaniaOdchylki[line] = " {40:Towar:,-15}{50}"
																	  + "\r\n {40:Masa wzorca:,-15}{36}{11}"
																	  + "\r\n {40:Netto:,-15}{7}{11}"
																	  + "\r\n {40:Tara:,-15}{9}{11}";																		
					break;
					case 6:		WzorzecWyswietlaniaDozownik[line] = "Proces dozowania: {175}";  		
					break;
					case 7:		WzorzecWyswietlaniaSamochodowka[line] = "";						
					break;
					case 8:		WzorzecWyswietlaniaWazenie[line] = " {40:Towar:,-15}{50}"
																 + "\r\n {40:Tara:,-15}{9}{11}"
																 + "\r\n {40:Brutto:,-15}{8}{11}"
																 + "\r\n {40:Liczba:,-15}{15}"
																 + "\r\n {40:Suma:,-15}{16}{11}";
					break;
					case 9:		WzorzecWyswietlaniaWazenieZwierzat[line] = " {40:Tara:,-15}{9}{11}" 
        	                                             	 + "\r\n {40:Brutto:,-15}{8}{11}";
					break;
					case 10:	WzorzecWyswietlaniaRecepturyProste[line] = " {220}" 
																		 + "\r\n {40:Składnik:,-12}{230} / {231}  [ {226} ] "
																		 + "\r\n {40:Naważka:,-12}{228} {11} / {227} {11} "
																		 + "\r\n {40:Szarża:,-12}{232} / {233} "
																		 + "\r\n {40:Wykonano:,-12}{225:F0}";		
					break;
				}	
			}
		}

		/// <summary>
		/// With clear set to true, a fresh 42-slot array replaces the table, so any slot not
		/// written below reads as the zero-valued EAction. With clear set to false, only the listed
		/// slots are overwritten. This method writes slots 0 to 9 only, so on a reuse slots 10 and
		/// 11, which the per-mode methods reset to None, keep whatever they held before.
		/// </summary>
		public void SetDefaultActions( bool clear )
		{
			if( clear )	{ Actions = new EAction[42]; }
			// The loop runs twice, for i = 0 and i = 3. The first pass writes Towar, Kontrah and
			// Tare into slots 0 to 2, and the second writes the same three into slots 3 to 5. The
			// fixed assignments that follow overwrite slots 3 to 5, so only slots 0 to 2 keep the
			// loop's values. Every per-mode method below uses the same loop with the same result.
			for( int i=0; i<4; i+=3 )
			{
				Actions[i+0] = EAction.ActionSelectTowar;
				Actions[i+1] = EAction.ActionSelectKontrah;
				Actions[i+2] = EAction.ActionSetTare;
			}
			
			Actions[3] = EAction.ActionSetupLocal;
			Actions[4] = EAction.ActionSetMinMax;
			Actions[5] = EAction.ActionStatisticsZPrint;
			Actions[6] = EAction.ActionStatisticsZZPrint;
			Actions[7] = EAction.ActionStatisticsZClear;
			Actions[8] = EAction.ActionSelectOpak;
			Actions[9] = EAction.ActionEditNrSerii;
		}
		
		/// <summary>
		/// All per-mode tables share one layout: slots 0 to 2 come from the loop, slot 3 is
		/// ActionSetupLocal, mode-specific actions start at slot 4, and the remaining slots up to
		/// 11 are padded with EAction.None. As a result, a reset with clear set to false clears
		/// leftovers in slots 0 to 11 but keeps slots 12 to 41.
		/// </summary>
		public void SetDefaultActionsDozowWibr( bool clear )
		{
			if( clear )	{ ActionsDozowWibr = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsDozowWibr[i+0] = EAction.ActionSelectTowar;
				ActionsDozowWibr[i+1] = EAction.ActionSelectKontrah;
				ActionsDozowWibr[i+2] = EAction.ActionSetTare;
			}
			ActionsDozowWibr[3] = EAction.ActionSetupLocal;
			ActionsDozowWibr[4] = EAction.ActionZezwolenieZsypu;
			ActionsDozowWibr[5] = EAction.ActionStart;
			ActionsDozowWibr[6] = EAction.ActionStop;
			ActionsDozowWibr[7] = EAction.ActionAwaria;
			ActionsDozowWibr[8] = EAction.None;
			ActionsDozowWibr[9] = EAction.None;
			ActionsDozowWibr[10] = EAction.None;
			ActionsDozowWibr[11] = EAction.None;
		}
		
		public void SetDefaultActionsGestosc( bool clear )
		{
			if( clear )	{ ActionsGestosc = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsGestosc[i+0] = EAction.ActionSelectTowar;
				ActionsGestosc[i+1] = EAction.ActionSelectKontrah;
				ActionsGestosc[i+2] = EAction.ActionSetTare;
			}
			ActionsGestosc[3] = EAction.ActionSetupLocal;
			ActionsGestosc[4] = EAction.ActionWyznaczGestoscCieczy;
			ActionsGestosc[5] = EAction.ActionWyznaczGestoscCialaStalego;
			ActionsGestosc[6] = EAction.ActionStop;
			ActionsGestosc[7] = EAction.None;
			ActionsGestosc[8] = EAction.None;
			ActionsGestosc[9] = EAction.None;
			ActionsGestosc[10] = EAction.None;
			ActionsGestosc[11] = EAction.None;
		}
		
		public void SetDefaultActionsKomparator( bool clear )
		{
			if( clear )	{ ActionsKomparator = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsKomparator[i+0] = EAction.ActionSelectTowar;
				ActionsKomparator[i+1] = EAction.ActionSelectKontrah;
				ActionsKomparator[i+2] = EAction.ActionSetTare;
			}
			ActionsKomparator[3] = EAction.ActionSetupLocal;
			ActionsKomparator[4] = EAction.ActionStart;
			ActionsKomparator[5] = EAction.ActionStop;
			ActionsKomparator[6] = EAction.None;
			ActionsKomparator[7] = EAction.None;
			ActionsKomparator[8] = EAction.None;
			ActionsKomparator[9] = EAction.None;
			ActionsKomparator[10] = EAction.None;
			ActionsKomparator[11] = EAction.None;
		}
		
		public void SetDefaultActionsKTP( bool clear )
		{
			if( clear )	{ ActionsKTP = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsKTP[i+0] = EAction.ActionSelectTowar;
				ActionsKTP[i+1] = EAction.ActionSelectKontrah;
				ActionsKTP[i+2] = EAction.ActionSetTare;
			}
			ActionsKTP[3] = EAction.ActionSetupLocal;
			ActionsKTP[4] = EAction.ActionSelectTowar;
			ActionsKTP[5] = EAction.ActionStart;
			ActionsKTP[6] = EAction.ActionStop;
			ActionsKTP[7] = EAction.None;
			ActionsKTP[8] = EAction.None;
			ActionsKTP[9] = EAction.None;
			ActionsKTP[10] = EAction.None;
			ActionsKTP[11] = EAction.None;
		}
		
		public void SetDefaultActionsLiczenieSztuk( bool clear )
		{
			if( clear )	{ ActionsLiczenieSztuk = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsLiczenieSztuk[i+0] = EAction.ActionSelectTowar;
				ActionsLiczenieSztuk[i+1] = EAction.ActionSelectKontrah;
				ActionsLiczenieSztuk[i+2] = EAction.ActionSetTare;
			}
			ActionsLiczenieSztuk[3] = EAction.ActionSetupLocal;
			ActionsLiczenieSztuk[4] = EAction.ActionSelectOpak;
			ActionsLiczenieSztuk[5] = EAction.ActionLiczSztukPodajWzorzec;
			ActionsLiczenieSztuk[6] = EAction.ActionLiczSztukWyznaczWzorzec;
			ActionsLiczenieSztuk[7] = EAction.ActionLiczSztukPrzypiszWzorzec;
			ActionsLiczenieSztuk[8] = EAction.None;
			ActionsLiczenieSztuk[9] = EAction.None;
			ActionsLiczenieSztuk[10] = EAction.None;
			ActionsLiczenieSztuk[11] = EAction.None;
		}
		
		public void SetDefaultActionsOdchylki( bool clear )
		{
			if( clear )	{ ActionsOdchylki = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsOdchylki[i+0] = EAction.ActionSelectTowar;
				ActionsOdchylki[i+1] = EAction.ActionSelectKontrah;
				ActionsOdchylki[i+2] = EAction.ActionSetTare;
			}
			ActionsOdchylki[3] = EAction.ActionSetupLocal;
			ActionsOdchylki[4] = EAction.ActionSelectOpak;
			ActionsOdchylki[5] = EAction.ActionOdchylkiPodajWzorzec;
			ActionsOdchylki[6] = EAction.ActionOdchylkiWyznaczWzorzec;
			ActionsOdchylki[7] = EAction.None;
			ActionsOdchylki[8] = EAction.None;
			ActionsOdchylki[9] = EAction.None;
			ActionsOdchylki[10] = EAction.None;
			ActionsOdchylki[11] = EAction.None;
		}
		
		/// <summary>
		/// Unlike the other tables, this loop puts ActionSelectDosage in slot 0 instead of
		/// ActionSelectTowar.
		/// </summary>
		public void SetDefaultActionsDozownik( bool clear )
		{
			if( clear )	{ ActionsDozownik = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsDozownik[i+0] = EAction.ActionSelectDosage;
				ActionsDozownik[i+1] = EAction.ActionSelectKontrah;
				ActionsDozownik[i+2] = EAction.ActionSetTare;
			}
			ActionsDozownik[3] = EAction.ActionSetupLocal;
			ActionsDozownik[4] = EAction.ActionSelectRecepture;
			ActionsDozownik[5] = EAction.ActionStart;
			ActionsDozownik[6] = EAction.ActionStop;
			ActionsDozownik[7] = EAction.ActionAwaria;
			ActionsDozownik[8] = EAction.None;
			ActionsDozownik[9] = EAction.None;
			ActionsDozownik[10] = EAction.None;
			ActionsDozownik[11] = EAction.None;
		}

		/// <summary>
		/// Slot 0 here is ActionSelectRecepture, which also appears in slot 4. This is the only
		/// table in which slots 8 to 11 all hold actions instead of None.
		/// </summary>
		public void SetDefaultActionsRecepturyProste( bool clear )
		{
			if( clear )	{ ActionsRecepturyProste = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsRecepturyProste[i+0] = EAction.ActionSelectRecepture;
				ActionsRecepturyProste[i+1] = EAction.ActionSelectKontrah;
				ActionsRecepturyProste[i+2] = EAction.ActionSetTare;
			}
			ActionsRecepturyProste[3] = EAction.ActionSetupLocal;
			ActionsRecepturyProste[4] = EAction.ActionSelectRecepture;
			ActionsRecepturyProste[5] = EAction.ActionStart;
			ActionsRecepturyProste[6] = EAction.ActionStop;
			ActionsRecepturyProste[7] = EAction.ActionAwaria;
			ActionsRecepturyProste[8] = EAction.ActionIchemSkladnikDoTylu;
			ActionsRecepturyProste[9] = EAction.ActionIchemSkladnikDoPrzodu;
			ActionsRecepturyProste[10] = EAction.ActionIchemNawazkaRecznie;			
			ActionsRecepturyProste[11] = EAction.ActionEditNrSerii;			
		}
		
		public void SetDefaultActionsSamochodowka( bool clear )
		{
			if( clear )	{ ActionsSamochodowka = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsSamochodowka[i+0] = EAction.ActionSelectTowar;
				ActionsSamochodowka[i+1] = EAction.ActionSelectKontrah;
				ActionsSamochodowka[i+2] = EAction.ActionSetTare;
			}
			ActionsSamochodowka[3] = EAction.ActionSetupLocal;
			ActionsSamochodowka[4] = EAction.ActionSelectSamochod;
			ActionsSamochodowka[5] = EAction.ActionSelectTransakcjeSam;
			ActionsSamochodowka[6] = EAction.ActionRozpocznijTransWjazdowa;
			ActionsSamochodowka[7] = EAction.ActionRozpocznijTransWyjazdowa;
			ActionsSamochodowka[8] = EAction.None;
			ActionsSamochodowka[9] = EAction.None;
			ActionsSamochodowka[10] = EAction.None;
			ActionsSamochodowka[11] = EAction.None;
		}
		
		public void SetDefaultActionsWazenie( bool clear )
		{
			if( clear )	{ ActionsWazenie = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsWazenie[i+0] = EAction.ActionSelectTowar;
				ActionsWazenie[i+1] = EAction.ActionSelectKontrah;
				ActionsWazenie[i+2] = EAction.ActionSetTare;
			}
			ActionsWazenie[3] = EAction.ActionSetupLocal;		
			ActionsWazenie[4] = EAction.ActionSetMinMax;
			ActionsWazenie[5] = EAction.ActionSelectOpak;
			ActionsWazenie[6] = EAction.ActionEditNrSerii;		
			ActionsWazenie[7] = EAction.ActionEditNrPartii;		
			ActionsWazenie[8] = EAction.ActionStatisticsZClear;
			ActionsWazenie[9] = EAction.None;
			ActionsWazenie[10] = EAction.None;
			ActionsWazenie[11] = EAction.None;
		}

		/// <summary>
		/// Only slot 4 is mode-specific in this table, and slots 5 to 11 are None, which makes it
		/// the sparsest default table.
		/// </summary>
		public void SetDefaultActionsWazenieZwierzat( bool clear )
		{
			if( clear )	{ ActionsWazenieZwierzat = new EAction[42]; }
			for( int i=0; i<4; i+=3 )
			{
				ActionsWazenieZwierzat[i+0] = EAction.ActionSelectTowar;
				ActionsWazenieZwierzat[i+1] = EAction.ActionSelectKontrah;
				ActionsWazenieZwierzat[i+2] = EAction.ActionSetTare;
			}
			ActionsWazenieZwierzat[3] = EAction.ActionSetupLocal;		
			ActionsWazenieZwierzat[4] = EAction.ActionStart;		
			ActionsWazenieZwierzat[5] = EAction.None;
			ActionsWazenieZwierzat[6] = EAction.None;
			ActionsWazenieZwierzat[7] = EAction.None;
			ActionsWazenieZwierzat[8] = EAction.None;
			ActionsWazenieZwierzat[9] = EAction.None;
			ActionsWazenieZwierzat[10] = EAction.None;
			ActionsWazenieZwierzat[11] = EAction.None;
		}
	}

	
	/// <summary>
	/// Settings for recording results and for triggering labels.
	/// </summary>
	public struct EwidencjaConfig
	{
		public ETrybZapisu 		   TrybZapisu;
		public ENoYes 		       KontrolaWyniku;
		public ENoYes              Odwazanie;
		public WyzwalanieEtykiet   WyzwalanieEtykietyZ;
		public WyzwalanieEtykiet   WyzwalanieEtykietyZZ;
		public int[]			         LiczbaEtykiet;
		public ETrybTary 		       TrybTary;
		
		/// <summary>
		/// Each label trigger starts as a fresh WyzwalanieEtykiet whose Prog is set to 100.
		/// LiczbaEtykiet holds three counts, each starting at 1.
		/// </summary>
		public EwidencjaConfig( int olej )
		{
			TrybZapisu = ETrybZapisu.ReczneKazdyStabilny;
			KontrolaWyniku = ENoYes.No;
			Odwazanie = ENoYes.No;
			WyzwalanieEtykietyZ  = new WyzwalanieEtykiet();
			WyzwalanieEtykietyZ.Prog = 100;
			WyzwalanieEtykietyZZ = new WyzwalanieEtykiet();
			WyzwalanieEtykietyZZ.Prog = 100;
			LiczbaEtykiet        = new int[3];
			LiczbaEtykiet[0]       = 1;
			LiczbaEtykiet[1]       = 1;
			LiczbaEtykiet[2]       = 1;
			TrybTary             = ETrybTary.Pojedyncza;
		}
	}

	public struct LiczenieSztukConfig
	{
		public ENoYes		AutoKorekta;
		public MinRefMass	MinRefMass;
		
		/// <summary>
		/// Starts with AutoKorekta set to No and the minimum reference mass set to
		/// MinRefMass.Div10.
		/// </summary>
		public LiczenieSztukConfig( int olej )
		{
			AutoKorekta = ENoYes.No;
			MinRefMass = MinRefMass.Div10;
		}
	}
	
	public struct KtpConfig
	{
		public ENoYes CzyWyznaczacSredniaTare;
		public ENoYes PomiaryWRaportach;
		public int    LicznoscPartii;
		public int	  IloscOpakowan;
		public string NumerPartii;
		public string WzorzecWydrukuRaportu;
		public string WzorzecWydrukuSredniejTary;
		
		/// <summary>
		/// LicznoscPartii starts at 100 and IloscOpakowan at 10, while NumerPartii starts empty.
		/// </summary>
		public KtpConfig( int olej )
		{
			CzyWyznaczacSredniaTare = ENoYes.No;
			PomiaryWRaportach = ENoYes.Yes;
			LicznoscPartii = 100;
			IloscOpakowan = 10;
			NumerPartii = string.Empty;
			// The escaped literal is one backslash followed by the word default. The same value is
			// the default for print patterns in KtpConfig, KomparatorConfig, GestoscConfig and
			// PrinterConfig.
			WzorzecWydrukuRaportu = "\\default";
			WzorzecWydrukuSredniejTary = "\\default";
		}
	}
	
	public struct DozownikConfig
	{
		public int				MaskaWyjscDozowania;
		public int				MaskaWyjscDozowaniaSzybkiego;
		public ENoYes			PotwiedzajSkladnikiDozowaneRecznie;
		public ENoYes			PytajOMnoznik;
		public ENoYes			PytajOLiczbeCykli;
		public ENoYes			ZawszeTaruj;
		
		/// <summary>
		/// Both output masks start at 0. Only the manual-confirmation flag starts as Yes; the
		/// others start as No.
		/// </summary>
		public DozownikConfig( int olej )
		{
			MaskaWyjscDozowania = 0;
			MaskaWyjscDozowaniaSzybkiego = 0;
			PotwiedzajSkladnikiDozowaneRecznie = ENoYes.Yes;
			PytajOMnoznik = ENoYes.No;
			PytajOLiczbeCykli = ENoYes.No;
			ZawszeTaruj = ENoYes.No;
		}
	}
	
	/// <summary>
	/// Has the same six fields and defaults as DozownikConfig, plus Kontrola and Nawazka, which
	/// both start as No. Because the two are separate struct types, a value of one cannot be
	/// assigned to the other.
	/// </summary>
	public struct RecepturyProsteConfig
	{
		public int				MaskaWyjscDozowania;
		public int				MaskaWyjscDozowaniaSzybkiego;
		public ENoYes			PotwiedzajSkladnikiDozowaneRecznie;
		public ENoYes			PytajOMnoznik;
		public ENoYes			PytajOLiczbeCykli;
		public ENoYes			ZawszeTaruj;
		public ENoYes			Kontrola;
		public ENoYes			Nawazka;

		public RecepturyProsteConfig( int olej )
		{
			MaskaWyjscDozowania = 0;
			MaskaWyjscDozowaniaSzybkiego = 0;
			PotwiedzajSkladnikiDozowaneRecznie = ENoYes.Yes;
			PytajOMnoznik = ENoYes.No;
			PytajOLiczbeCykli = ENoYes.No;
			ZawszeTaruj = ENoYes.No;
			Kontrola = ENoYes.No;
			Nawazka = ENoYes.No;
		}
	}
	
	public struct KomparatorConfig
	{
		public int				LiczbaPomiarow;
		public EKomparatorMetoda Metoda;
		public ENoYes			PytajOOdwazniki;
		public EKaruzelaType	KaruzelaType;
		public int				LiczbaWzorcowBadanych;
		public string			WzorzecWydrukuRaportuKomparatora;
		public EPortAutomatKomparatora Port;
		public byte				Address;
		public int				DzialkiRozbiegu;
		
		/// <summary>
		/// Address is a byte, so it can only hold 0 to 255, and its default of 250 fits.
		/// DzialkiRozbiegu starts at -1, the only negative default in this document.
		/// </summary>
		public KomparatorConfig( int olej )
		{
			Metoda     = EKomparatorMetoda.ABBA;
			LiczbaPomiarow = 10;
			PytajOOdwazniki = ENoYes.No;
			KaruzelaType = EKaruzelaType.NONE;
			LiczbaWzorcowBadanych = 1;
			WzorzecWydrukuRaportuKomparatora = "\\default";
			Port		 = EPortAutomatKomparatora.None;
			Address		 = 250;
			DzialkiRozbiegu = -1;
		}
	}
	
	public struct WazenieZwierzatConfig
	{
		public int				CzasUsredniania;
		public ENoYes			PracaAutomatyczna;
		
		/// <summary>
		/// CzasUsredniania starts at 5, and automatic operation is off.
		/// </summary>
		public WazenieZwierzatConfig( int olej )
		{
			CzasUsredniania  = 5;
			PracaAutomatyczna = ENoYes.No;
		}
	}
	
	public struct TabletkarkaConfig
	{
		public ENoYes				PytajONrPartii;
		public int					LicznoscPartii;
		public string				WzorzecWydrukuRaportuTabletkarki;
		
		/// <summary>
		/// Unlike KtpConfig, LicznoscPartii starts at 0 here, and the report pattern starts as an
		/// empty string instead of the backslash-default value.
		/// </summary>
		public TabletkarkaConfig( int olej )
		{
			PytajONrPartii = ENoYes.Yes;
			LicznoscPartii = 0;
			WzorzecWydrukuRaportuTabletkarki = string.Empty;
		}
	}
	
	public struct GestoscConfig
	{
		public EFluid 		fluid;
		public float		temperature;
		public float		gestoscCieczy;
		public float 		objetoscNurnika;
		public double 		MasaWzorcaSt;
		public double 		MasaWzorcaAlu;
		public float 		GestoscWzorcaSt;
		public float 		GestoscWzorcaAlu;
		public string		WzorzecWydrukuGestosci;
		public ENoYes		PytajONrProbki;
		public double           MasaPiknometru;
		public float            ObjetoscPiknometru;
		public EDensityUnit	unit;

		/// <summary>
		/// Integer literals convert implicitly to the float and double fields. 2.7 needs the f
		/// suffix because a plain 2.7 is a double, and double has no implicit conversion to float.
		/// </summary>
		public GestoscConfig( int olej )
		{
			fluid 		         = EFluid.WATER;
			temperature 	   = 22;
			gestoscCieczy   	 = 1;
			objetoscNurnika 	 = 2;
			MasaWzorcaSt  	   = 5;
			MasaWzorcaAlu 	   = 5;
			GestoscWzorcaSt  	 = 8;
			GestoscWzorcaAlu   = 2.7f;
			WzorzecWydrukuGestosci = "\\default";
			PytajONrProbki     = ENoYes.No;
			MasaPiknometru     = 0;
			ObjetoscPiknometru = 50;
			unit						   = EDensityUnit.GNaCm3;
		}
	}
	
	/// <summary>
	/// StopBits, Parity and Handshake use the System.IO.Ports enums directly. Baud rate and data
	/// bits use this program's own enums, which BaudRateInt and DataBitsInt turn into numbers.
	/// </summary>
	public struct PortComConfig
	{
		public EBaudRate      BaudRate;
		public EDataBits      DataBits;
		public StopBits       StopBits;
		public Parity         Parity;
		public Handshake      Handshake;

		public PortComConfig( int olej )
		{
			BaudRate = EBaudRate.D_9600;
			DataBits = EDataBits.D_8;
			StopBits = StopBits.One;
			Parity = Parity.None;
			Handshake = Handshake.None;
		}
		
		/// <summary>
		/// Reads exactly five bytes, in the order WriteVariables writes them. Changing the order,
		/// or adding a field to one method but not the other, shifts every later byte of the
		/// stream. Each byte is cast to its enum without checking that it names a member. If the
		/// stream ends early, BinaryReader throws EndOfStreamException. As a struct method, this
		/// fills only the variable it is called on, so calling it on a copy changes only that copy.
		/// </summary>
		public void ReadVariables( BinaryReader r )
		{
			BaudRate = (EBaudRate)r.ReadByte();
			DataBits = (EDataBits)r.ReadByte();
			StopBits = (StopBits)r.ReadByte();
			Parity   = (Parity)r.ReadByte();
			Handshake = (Handshake)r.ReadByte();
		}
		
		/// <summary>
		/// Writes one byte per field, narrowing each enum to byte, so this format can hold only
		/// underlying values from 0 to 255.
		/// </summary>
		public void WriteVariables( BinaryWriter w )
		{
			w.Write( (byte)BaudRate );
			w.Write( (byte)DataBits );
			w.Write( (byte)StopBits );
			w.Write( (byte)Parity );
			w.Write( (byte)Handshake );
		}
		
		public int BaudRateInt
		{
			get
			{ 
				// Each listed member maps to its rate. D_9600, and any value not listed, including
				// an unknown byte read from a stream, falls to the default and gives 9600.
				switch( BaudRate )
				{
					case EBaudRate.D_115200:	return 115200;
					case EBaudRate.D_57600:		return 57600;
					case EBaudRate.D_38400:		return 38400;
					case EBaudRate.D_19200:		return 19200;
					case EBaudRate.D_4800:		return 4800;
					default: return 9600;
				}		
			}
		}
		
		public int DataBitsInt
		{
			get
			{
				// The enum's underlying value is an offset from 5 bits: an underlying value of 0
				// gives 5, and 3 gives 8.
				return ((byte)DataBits + 5);
			}
		}
	}

	public struct PortTcpConfig
	{
		public ushort Port;

		public PortTcpConfig( int olej )
		{
			// A ushort limits the port to 0 to 65535, and the default is 4001.
			Port = 4001;
		}
	}
	
	public struct PrinterConfig
	{
		public EPrinterPorts	Port;
		public int 				CodePage;
		public string			WzorzecWydrukuWazenia;
		public string			WzorzecWydrukuTowaru;
		public string			WzorzecWydrukuOperatora;
		public string			WzorzecWydrukuOpakowania;
		public string			WzorzecWydrukuKontrahenta;
		public string			WzorzecWydrukuMagazynu;
		public string			WzorzecWydrukuStatystykZ;
		public string			WzorzecWydrukuStatystykZZ;
		public string			WzorzecWydrukuSamochodu;
		public string			WzorzecWydrukuTransakcjiSam;
		public string			WzorzecWydrukuRaportuDozownik;
		public string			WzorzecWydrukuKalibracji;
		public string			WzorzecWydrukuWarunkowSrodowiskowych;
		public string			WzorzecWydrukuRaportuRecepturProstych;
		public string			WzorzecWydrukuSkladnikaRecepturProstych;

		/// <summary>
		/// Print patterns use numbered brace fields and \r\n line breaks, and most of the short
		/// ones end with a blank line. WzorzecWydrukuWarunkowSrodowiskowych starts empty, while the
		/// dosing, calibration and recipe report patterns start with the backslash-default value.
		/// </summary>
		public PrinterConfig( int olej )
		{
			Port            				= EPrinterPorts.Com1;
			CodePage        				= 1250;
			WzorzecWydrukuWazenia 			= "{0}";
			WzorzecWydrukuTowaru 			= "{50}\r\n{51}\r\n\r\n";
			WzorzecWydrukuOperatora 		= "{75}\r\n{76}\r\n\r\n";
			WzorzecWydrukuOpakowania 		= "{80}\r\n{81}\r\n{82}\r\n\r\n";
			WzorzecWydrukuKontrahenta 		= "{85}\r\n{86}\r\n\r\n";
			WzorzecWydrukuMagazynu 			= "{130}\r\n{131}\r\n\r\n";
			WzorzecWydrukuStatystykZ  		= "N={15} SUM={16}\r\n\r\n";
			WzorzecWydrukuStatystykZZ 		= "N2={20} SUM2={21}\r\n\r\n";
			WzorzecWydrukuSamochodu 		= "{210}\r\n{211}\r\n\r\n";
			WzorzecWydrukuTransakcjiSam 	= "{4}\r\n{6}{10}\r\n{210}\r\n";
			WzorzecWydrukuRaportuDozownik 	= "\\default";
			WzorzecWydrukuKalibracji        = "\\default";
			WzorzecWydrukuWarunkowSrodowiskowych = "";
			WzorzecWydrukuRaportuRecepturProstych = "\\default";
			WzorzecWydrukuSkladnikaRecepturProstych = "{6}{10}\r\n";
		}
	}
}
