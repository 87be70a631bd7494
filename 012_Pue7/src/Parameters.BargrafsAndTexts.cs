/*
 * Builds the settings menus for bar graph displays and for the text information shown on screen,
 * each as a StdCatalog whose records are added only when its PerformRecordList event fires. The
 * three bar graph builders share one pattern. A flag picks between the single global settings
 * object and one entry of the per-display array chosen by index, and every record binds an editor
 * to one config field through a ref argument to Record<T>.Edit. The text menu works differently.
 * It resolves an array of three display templates for the current working mode and lets three
 * records edit its elements. It also offers an administrator reset to defaults, and on exit it
 * stores the array back under the same mode.
 */
using System.Windows.Forms;

namespace Pue7
{
	public partial class Parameters
	{
		/// <summary>
		/// Builds the settings menu for the linear bar graph. When main is true, every record edits
		/// Config.GlobalBargrafConfig.LinearBargraf and index is not read. Otherwise every record
		/// edits Config.DisplayBargrafConfig[index].LinearBargraf. The method only creates the
		/// catalog and attaches a handler, so calling it touches no config value.
		/// </summary>
		public static StdCatalog CreateParametersLinearBargraf(int index, bool main)
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumProgressBar);
			// The records are built inside this handler, not at creation, so they exist only once
			// the catalog raises PerformRecordList. The main and index values are captured by the
			// closure and stay fixed for the catalog's lifetime.
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				if (main)
				{
					// Each edit delegate passes the value d and the flag w to Record<T>.Edit along
					// with a ref to the target field, so Edit can read and write that field
					// directly. The field path is evaluated every time the delegate runs, not when
					// the record is created.
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.brushMin); }));
					// In this menu the OK signalling colour label is bound to brushValueCorrect,
					// while the fast weight and diode menus bind the same label to brushOK.
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.brushValueCorrect); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.brushMax); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorTlaProguMinMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.brushBackGround); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.brushOK); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w) { return Record<ENoYes>.Edit(d, w, ref Config.GlobalBargrafConfig.LinearBargraf.bajer); }));
				}
				else
				{
					// Both branches must list the same labels in the same order, differing only in
					// the object edited. Config.DisplayBargrafConfig[index] is indexed each time a
					// delegate runs, so an index outside the array fails when a record is used,
					// not when the menu is built.
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.brushMin); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.brushValueCorrect); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.brushMax); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorTlaProguMinMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.brushBackGround); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.brushOK); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w) { return Record<ENoYes>.Edit(d, w, ref Config.DisplayBargrafConfig[index].LinearBargraf.bajer); }));

				}
			};
			// Returned with no records yet; they appear once the list is filled.
			return catalog;
		}

		/// <summary>
		/// Builds the fast weight bar graph menu with eight records: the two threshold modes, the
		/// threshold and OK colours, the bajer switch, the background and the frame colour. The
		/// main flag and index select the edited object exactly as in
		/// CreateParametersLinearBargraf.
		/// </summary>
		public static StdCatalog CreateParametersFastWeight(int index, bool main)
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumFastWeight);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				if (main)
				{
					// The two EBargrafSygnalizacja records come first and bind WaitForStableMinMax
					// and WaitForStableOK to the min/max and OK threshold mode labels.
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguMinMax, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.WaitForStableMinMax); }));
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguOK, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.WaitForStableOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.brushMin); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.brushOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.brushMax); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w)
					                                                                   	{
					                                                                   		return Record<ENoYes>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.bajer);
					                                                                   	}));
					cat.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.BackGround); }));
					// The frame colour label is bound to the pen field, and the background label
					// above is bound to BackGround.
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorRamki, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.FastWeightBargraf.pen); }));
				}
				else
				{
					// This per-display branch mirrors the global branch field for field. A setting
					// added to one branch needs the same line in the other to keep both menus
					// alike.
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguMinMax, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.WaitForStableMinMax); }));
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguOK, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.WaitForStableOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.brushMin); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.brushOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.brushMax); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w) { return Record<ENoYes>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.bajer); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.BackGround); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorRamki, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].FastWeightBargraf.pen); }));

				}
			};
			return catalog;
		}
		
		/// <summary>
		/// Builds the diode bar graph menu. Its records, labels and order match
		/// CreateParametersFastWeight exactly; only the DiodesBargraf object is edited instead of
		/// FastWeightBargraf.
		/// </summary>
		public static StdCatalog CreateParametersDiody(int index, bool main)
		{
			StdCatalog catalog = new StdCatalog(Etxt.enumDiodes);
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				if (main)
				{
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguMinMax, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableMinMax); }));
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguOK, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.WaitForStableOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.brushMin); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.brushOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.brushMax); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w)
					{
						return Record<ENoYes>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.bajer);
					}));
					cat.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.BackGround); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorRamki, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.DiodesBargraf.pen); }));
				}
				else
				{
					// Per-display branch, indexed on every edit as in the other builders, so index
					// must stay valid for as long as the menu can be used.
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguMinMax, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.WaitForStableMinMax); }));
					cat.Add(new RecordEnum2<EBargrafSygnalizacja>(Etxt.paramBargrafTrybDzialaniaProguOK, EBargrafSygnalizacjaE.I, delegate(EBargrafSygnalizacja d, bool w) { return Record<EBargrafSygnalizacja>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.WaitForStableOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMin, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.brushMin); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.brushOK); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguMax, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.brushMax); }));
					cat.Add(new RecordEnum2<ENoYes>(Etxt.paramBargrafBajer, ENoYesE.I, delegate(ENoYes d, bool w) { return Record<ENoYes>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.bajer); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.BackGround); }));
					cat.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorRamki, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].DiodesBargraf.pen); }));

				}
			};
			return catalog;
		}



		/// <summary>
		/// This builds the text information menu for the working mode that is current when the list
		/// is filled. The config argument is not read here. ZENDELIO.Mode picks which set of left,
		/// centre and right templates is edited. Any mode without its own branch edits the Wazenie
		/// set.
		/// </summary>
		public static StdCatalog PrepareInformacjeTekstowe(DisplayElementsConfig config)
		{
			// The config argument named in the signature plays no part; everything below reads and
			// writes Config.Display and the current mode.
			StdCatalog catalog = new StdCatalog(Etxt.menuInformacjeTekstowe);
			// Everything below runs each time the list is filled, so the mode is read at that
			// moment rather than when this method is called.
			catalog.PerformRecordList += delegate(StdCatalog cat)
			{
				// The three-element array created here is always replaced by one of the branches
				// below, because the final else covers every remaining mode; its contents are
				// never used.
				string[] Wzorce = new string[3];
				// The mode lists here and in the exit handler must name the same modes and
				// matching properties. A mode added to one chain but not the other would load one
				// template set and save into another. EModWazenie has no branch of its own and is
				// served by the else.
				if (ZENDELIO.Mode == EMode.EModDozowWibr)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaDozowWibr;
				}
				else if (ZENDELIO.Mode == EMode.EModGestosc)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaGestosc;
				}
				else if (ZENDELIO.Mode == EMode.EModKomparator)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaKomparator;
				}
				else if (ZENDELIO.Mode == EMode.EModKTP)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaKTP;
				}
				else if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaLiczenieSztuk;
				}
				else if (ZENDELIO.Mode == EMode.EModOdchylki)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaOdchylki;
				}
				else if (ZENDELIO.Mode == EMode.EModProcDozownika)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaDozownik;
				}
				else if (ZENDELIO.Mode == EMode.EModSamochodowka)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaSamochodowka;
				}
				else if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaWazenieZwierzat;
				}
				else if (ZENDELIO.Mode == EMode.EModRecepturyProste)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaRecepturyProste;
				}
				else if (ZENDELIO.Mode == EMode.EModKTPNET)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaKTPNet;
				}
				else if (ZENDELIO.Mode == EMode.EModSQC)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaSQC;
				}
				else if (ZENDELIO.Mode == EMode.EModTransakcje)
				{
					Wzorce = Config.Display.WzorzecWyswietlaniaTransakcje;
				}
				else
				{
					// Reached for EModWazenie and for any mode not listed above.
					Wzorce = Config.Display.WzorzecWyswietlaniaWazenie;
				}
				// The three records edit elements of Wzorce through the captured local, so they
				// work on whichever array the chain above picked. The centre template at index 1
				// is listed first, then the left at 0 and the right at 2. An array shorter than
				// three elements would fail only when a record is used.
				cat.Add(new RecordMultiLine(Etxt.paramWzorzecWyswietlania, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref Wzorce[1]); }, Config.Permission.WzorceWydrukow, null, Etxt.uniwWzorzec));
				cat.Add(new RecordMultiLine(Etxt.paramWzorzecWyswietlaniaLewy, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref Wzorce[0]); }, Config.Permission.WzorceWydrukow, null, Etxt.uniwWzorzec));
				cat.Add(new RecordMultiLine(Etxt.paramWzorzecWyswietlaniaPrawy, delegate(string d, bool w) { return Record<string>.Edit(d, w, ref Wzorce[2]); }, Config.Permission.WzorceWydrukow, null, Etxt.uniwWzorzec));
				// The font settings come from CreateParametersFont and are added as one more entry
				// of this menu.
				cat.Add(CreateParametersFont());
				// The text label background colour is edited directly in
				// Config.Display.TextLabelBackGround; unlike the templates, it has no per-mode
				// variant.
				catalog.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I, delegate(EColors d, bool w) { return Record<EColors>.Edit(d, w, ref Config.Display.TextLabelBackGround); }));
				// The reset entry requires administrator permission, and its effect comes entirely
				// from the ActionEvent handler attached below.
				StdRecord record = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, Pue7.DataBase.EPermission.Administrator, Etxt.imgDomyslneSmall);
				// Both handler arguments are ignored; this index is the delegate's own parameter
				// and has no link to any display index. The handler returns true after a reset and
				// false when the user does not confirm.
				record.ActionEvent += delegate(ERecordActions a, int index)
				{
				                      	// Nothing changes unless the user confirms with OK; any
				                      	// other answer leads to the false return at the end.
				                      	if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
				                      	{
				                      		
					// These are plain ifs, not else-ifs, so the last matching mode sets the index.
					// The mapping is DozowWibr 0, Gestosc 1, Komparator 2, KTP 3, LiczenieSztuk 4,
					// Odchylki 5, ProcDozownika 6, Samochodowka 7, Wazenie 8, WazenieZwierzat 9,
					// RecepturyProste 10, KTPNET 11, SQC 12 and Transakcje 13. Any other mode keeps
					// the starting value 8.
					int langIndex = 8;
				                      		if (ZENDELIO.Mode == EMode.EModDozowWibr)
				                      	{
				                      		langIndex = 0;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModGestosc)
				                      	{
				                      		langIndex = 1;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModKomparator)
				                      	{
				                      		langIndex = 2;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModKTP)
				                      	{
				                      		langIndex = 3;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
				                      	{
				                      		langIndex = 4;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModOdchylki)
				                      	{
				                      		langIndex = 5;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModProcDozownika)
				                      	{
				                      		langIndex = 6;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModSamochodowka)
				                      	{
				                      		langIndex = 7;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModWazenie)
				                      	{
				                      		langIndex = 8;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
				                      	{
				                      		langIndex = 9;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModRecepturyProste)
				                      	{
				                      		langIndex = 10;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModKTPNET)
				                      	{
				                      		langIndex = 11;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModSQC)
				                      	{
				                      		langIndex = 12;
				                      	}
				                      	if (ZENDELIO.Mode == EMode.EModTransakcje)
				                      	{
				                      		langIndex = 13;
				                      	}
				                      	

				                      		// The mode-derived index is the only input to
				                      		// SetDefaultTextsLanguage. For example, in EModSQC the
				                      		// chain of ifs ends with langIndex 12, and in an
				                      		// unlisted mode it stays 8.
				                      		Config.Display.SetDefaultTextsLanguage(langIndex);

				                      		// After the default texts are set, the font face,
				                      		// weight, colour, slant and size and the label
				                      		// background are forced back to fixed values, the same
				                      		// for every mode.
				                      		Config.Display.Font = EFont.Courier;
				                      		Config.Display.FontBold = ENoYes.Yes;
				                      		Config.Display.FontColor = EColors.Color_000000;
				                      		Config.Display.FontItalic = ENoYes.No;
				                      		Config.Display.FontSize = EFontSize.Mala;
				                      		Config.Display.TextLabelBackGround = EColors.Color_D0D0D0;

				                      		return true;
				                      	}
				                      	return false;
				                      };
				// Added after the template, font and background entries, so the reset appears last
				// in the list.
				cat.Add(record);
				// On leaving the menu the array is assigned back to the property for ZENDELIO.Mode. It
				// is the same reference loaded above, so this matters only if the property setter
				// does work of its own. ZENDELIO.Mode is read again here, so it must be the mode that
				// was current when the list was built.
				catalog.ActionEvent += delegate(ECatalogActions action)
				{
				                       	// Only the exit action stores anything; every other action
				                       	// passes through without touching the config.
				                       	if (action == ECatalogActions.CatActionExit)
				                       	{
				                       		if (ZENDELIO.Mode == EMode.EModDozowWibr)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaDozowWibr = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModGestosc)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaGestosc = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModKomparator)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaKomparator = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModKTP)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaKTP = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaLiczenieSztuk = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModOdchylki)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaOdchylki = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModProcDozownika)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaDozownik = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModSamochodowka)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaSamochodowka = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaWazenieZwierzat = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModRecepturyProste)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaRecepturyProste = Wzorce;
				                       		}
				                       		else if (ZENDELIO.Mode == EMode.EModKTPNET)
				                       		{
				                       			Config.Display.WzorzecWyswietlaniaKTPNet = Wzorce;
				                       		}
											else if (ZENDELIO.Mode == EMode.EModSQC)
											{
												Config.Display.WzorzecWyswietlaniaSQC = Wzorce;
											}
											else if(ZENDELIO.Mode == EMode.EModTransakcje)
											{
												Config.Display.WzorzecWyswietlaniaTransakcje = Wzorce;
											}
				                       		else
				                       		{
				                       			// The chained assignment stores the array under
				                       			// WzorzecWyswietlaniaWazenie and then assigns the
				                       			// result back to Wzorce. This branch is taken for
				                       			// EModWazenie and every mode without its own branch,
				                       			// matching the load chain.
				                       			Wzorce = Config.Display.WzorzecWyswietlaniaWazenie = Wzorce;
				                       		}
				                       	}
				                       	// The handler returns false for every action, the exit
				                       	// action included.
				                       	return false;
				                       };
			};
			// As with the bar graph builders, the catalog is returned empty and is filled on
			// demand.
			return catalog;
		}
	}
}
