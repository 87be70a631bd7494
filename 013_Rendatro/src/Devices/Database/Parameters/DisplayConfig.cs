/*
 * Holds display and key-action settings: a global display template, font and colour choices,
 * brightness, four bargraph types, one general action table, one action table and three display
 * templates per working mode, and two 17-entry mode flag tables. The constructor runs Rebuild,
 * which allocates every array and fills defaults through the SetDefaultActions methods, so the
 * arrays exist before Read or ReadNew1 fill them in place. Write and Read stream the same fields
 * in one fixed order with BinaryWriter and BinaryReader, covering action slots 0 to 41. WriteNew1
 * and ReadNew1 form a separate block that carries slots 42 and 43 of the per-mode tables.
 * IsModAvaible and IsModVisible answer per-mode questions from the two flag tables.
 */
using System;
using System.IO;
using System.Xml.Schema;


namespace Rendatro.Devices.Database.Parameters
{
	/// <summary>
	/// The attribute marks the type for runtime serializers that require it; the byte layout used
	/// by Write and Read is built by hand and does not depend on it.
	/// </summary>
	[Serializable]
	public class DisplayConfig
	{
		#region -= Pola =-
		/// <summary>
		/// Main display template, stored as one length-prefixed string right after the first 26
		/// general action slots; Rebuild sets it to an empty string.
		/// </summary>
		public string WzorzecWyswietlania;
		public ENoYes ShowAllPlatforms;
		public EBargrafType GlobalBargrafType;
		/// <summary>
		/// One bargraph type per index 0..3; Rebuild sets all four to None, and they are stored as
		/// four bytes between the KTPNet and SQC blocks.
		/// </summary>
		public EBargrafType[] DisplayBargrafType;
		public EFont Font;
		public EFontSize FontSize;
		public ENoYes FontBold;
		public ENoYes FontItalic;
		public EColors FontColor;
		public EColors TextLabelBackGround;
		/// <summary>
		/// General action table of 44 slots (2 * 22); Read and Write carry only indices 0..41 and
		/// the New1 methods skip it, so slots 42 and 43 keep whatever Rebuild or SetDefaultActions
		/// left there.
		/// </summary>
		public EAction[] Actions;
		/// <summary>
		/// Stored as a 4-byte Int32, not a byte like the other settings; Rebuild sets 90.
		/// </summary>
		public int Brightness;

        /// <summary>
        /// Each per-mode table has 44 slots: 0..41 travel in Write and Read as 42 bytes per table,
        /// while 42 and 43 travel only in WriteNew1 and ReadNew1.
        /// </summary>
        public EAction[] ActionsDozowWibr;
        public EAction[] ActionsGestosc;
        public EAction[] ActionsKomparator;
        public EAction[] ActionsKTP;
        public EAction[] ActionsLiczenieSztuk;
        public EAction[] ActionsOdchylki;
        public EAction[] ActionsDozownik;
        public EAction[] ActionsSamochodowka;
        public EAction[] ActionsWazenie;
        public EAction[] ActionsWazenieZwierzat;
		//##########=NEW2=#################################################
        public EAction[] ActionsRecepturyProste;
        public EAction[] ActionsKTPNet;
		public EAction[] ActionsSQC;
		public EAction[] ActionsTransakcje;
		///////////////////////////////////////////////////////////////////

        public ENoYes[] MasterModDost;
        /// <summary>
        /// Indexed 0..16 by mode number; IsModVisible looks at MasterModDost alone, while
        /// IsModAvaible needs both tables to hold Yes.
        /// </summary>
        public ENoYes[] ModDost;

        /// <summary>
        /// Three templates per mode; Read and Write loop over exactly indices 0..2, so each array
        /// must keep at least three entries.
        /// </summary>
        public string[] WzorzecWyswietlaniaDozowWibr;
        public string[] WzorzecWyswietlaniaGestosc;
        public string[] WzorzecWyswietlaniaKomparator;
        public string[] WzorzecWyswietlaniaKTP;
        public string[] WzorzecWyswietlaniaLiczenieSztuk;
        public string[] WzorzecWyswietlaniaOdchylki;
        public string[] WzorzecWyswietlaniaDozownik;
        public string[] WzorzecWyswietlaniaSamochodowka;
        public string[] WzorzecWyswietlaniaWazenie;
        public string[] WzorzecWyswietlaniaWazenieZwierzat;
		//##########=NEW2=#################################################
        public string[] WzorzecWyswietlaniaRecepturyProste;
        public string[] WzorzecWyswietlaniaKTPNet;
		public string[] WzorzecWyswietlaniaSQC;
		public string[] WzorzecWyswietlaniaTransakcje;
		///////////////////////////////////////////////////////////////////
		#endregion


		#region -= Konstruktor =-
		public DisplayConfig()
		{
			// Without Rebuild the arrays would be null, and Read, ReadNew1 and the
			// SetDefaultActions calls with clear set to false would throw NullReferenceException
			// because they write into existing arrays.
			Rebuild();
		}
		#endregion

		#region -= Metody =-		
		/// <summary>
		/// Returns true only when both flags for the mode are Yes. Example: MasterModDost[3] = Yes
		/// and ModDost[3] = No gives false here, while IsModVisible(3) gives true. With the
		/// 17-entry arrays from Rebuild, a mode outside 0..16 throws IndexOutOfRangeException.
		/// </summary>
		public bool IsModAvaible(int mod)
		{
			if (MasterModDost[mod] == ENoYes.Yes && ModDost[mod] == ENoYes.Yes)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Ignores ModDost, so a mode can be visible yet not available.
		/// </summary>
		public bool IsModVisible(int mod)
		{
			if (MasterModDost[mod] == ENoYes.Yes)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Replaces every array with a new one and resets every scalar. Earlier contents are
		/// discarded, and any code still holding a reference to an old array keeps the old data.
		/// </summary>
		public void Rebuild()
		{
			WzorzecWyswietlania = string.Empty;
			ShowAllPlatforms = ENoYes.No;
			GlobalBargrafType = EBargrafType.ProgresBarMagnifier;
			// Allocated here but filled only at the end of the method, after the action defaults.
			DisplayBargrafType = new EBargrafType[4];

			Font = EFont.Courier;
			FontSize = EFontSize.Mala;
			FontBold = ENoYes.Yes;
			FontItalic = ENoYes.No;

			// 44 slots; SetDefaultActions(false) further down fills 0..9, and the rest stay at the
			// enum's zero value.
			Actions = new EAction[2 * 22];
			// Every template array starts with three empty strings. BinaryWriter.Write(string)
			// throws ArgumentNullException on null, so each entry must hold a string before Write
			// is called.
			WzorzecWyswietlaniaDozowWibr = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaGestosc = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaKomparator = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaKTP = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaLiczenieSztuk = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaOdchylki = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaDozownik = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaSamochodowka = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaWazenie = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaWazenieZwierzat = new string[] { string.Empty, string.Empty, string.Empty };
			//##########=NEW2=#################################################
			WzorzecWyswietlaniaRecepturyProste = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaKTPNet = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaSQC = new string[] { string.Empty, string.Empty, string.Empty };
			WzorzecWyswietlaniaTransakcje = new string[] { string.Empty, string.Empty, string.Empty };
			///////////////////////////////////////////////////////////////////

            ActionsDozowWibr = new EAction[44];
            ActionsGestosc = new EAction[44];
            ActionsKomparator = new EAction[44];
            ActionsKTP = new EAction[44];
            ActionsLiczenieSztuk = new EAction[44];
            ActionsOdchylki = new EAction[44];
            ActionsDozownik = new EAction[44];
            ActionsSamochodowka = new EAction[44];
            ActionsWazenie = new EAction[44];
            ActionsWazenieZwierzat = new EAction[44];
			//##########=NEW2=#################################################
			ActionsRecepturyProste = new EAction[44];
			ActionsKTPNet = new EAction[44];
			ActionsSQC = new EAction[44];
			ActionsTransakcje = new EAction[44];
			///////////////////////////////////////////////////////////////////

			FontColor = EColors.Color_000000;
			TextLabelBackGround = EColors.Color_D0D0D0;

            // 17 entries per table, which matches the 17-iteration loops in Read, Write and the
            // flag loops below.
            MasterModDost = new ENoYes[17];
            ModDost = new ENoYes[17];
			Brightness = 90;

			// These calls pass false so they fill the arrays allocated above rather than
			// reallocating them, so they must come after the allocations. Each call sets slots
			// 0..11 and leaves 12..43 at the enum's zero value.
			SetDefaultActionsDozowWibr(false);
			SetDefaultActionsGestosc(false);
			SetDefaultActionsKomparator(false);
			SetDefaultActionsKTP(false);
			SetDefaultActionsLiczenieSztuk(false);
			SetDefaultActionsOdchylki(false);
			SetDefaultActionsDozownik(false);
			SetDefaultActionsSamochodowka(false);
			SetDefaultActionsWazenie(false);
			SetDefaultActionsWazenieZwierzat(false);
			//##########=NEW2=#################################################
			SetDefaultActionsRecepturyProste(false);
			SetDefaultActionsKTPNet(false);
			SetDefaultActionsSQC(false);
			SetDefaultActionsTransakcje(false);
			///////////////////////////////////////////////////////////////////
			SetDefaultActions(false);

			// Every bargraph slot starts as None whatever GlobalBargrafType holds
			// (ProgresBarMagnifier by default).
			for (int i = 0; i < 4; i++)
				DisplayBargrafType[i] = EBargrafType.None;

			// All modes start both visible and available.
			for (int i = 0; i < 17; i++)
				MasterModDost[i] = ENoYes.Yes;

			for (int i = 0; i < 17; i++)
				ModDost[i] = ENoYes.Yes;
		}


		/// <summary>
		/// Restores the fields in exactly the order Write emits them. A change to either method
		/// must be mirrored in the other, or every later field is read from the wrong offset.
		/// Values go into the existing arrays, and each byte is cast to its enum without checking
		/// that it names a defined member. If the stream ends early, BinaryReader throws
		/// EndOfStreamException, leaving the fields already read with new values and the rest with
		/// old ones.
		/// </summary>
		public void Read(System.IO.BinaryReader r, int version)
		{
			// The first 26 general slots come before the template string; slots 26..41 follow the
			// font fields.
			for (int i = 0; i < 26; i++)
				Actions[i] = (EAction)r.ReadByte();

			// Length-prefixed string in the form BinaryWriter.Write(string) produces.
			WzorzecWyswietlania = r.ReadString();
			ShowAllPlatforms = (ENoYes)r.ReadByte();
			GlobalBargrafType = (EBargrafType)r.ReadByte();
			Font = (EFont)r.ReadByte();
			FontSize = (EFontSize)r.ReadByte();
			FontBold = (ENoYes)r.ReadByte();

			for (int i = 26; i < 38; i++)
				Actions[i] = (EAction)r.ReadByte();

			// Together with the previous loop this covers 26..41, so the general table carries 42
			// slots in all.
			for (int i = 38; i < 42; i++)
				Actions[i] = (EAction)r.ReadByte();
            
			// Ten modes times three templates gives 30 strings, in the same mode order as the
			// action tables that follow.
			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaDozowWibr[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaGestosc[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaKomparator[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaKTP[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaLiczenieSztuk[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaOdchylki[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaDozownik[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaSamochodowka[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaWazenie[i] = r.ReadString();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaWazenieZwierzat[i] = r.ReadString();

			// Ten tables of 42 bytes each, 420 bytes in all; slots 42 and 43 are left for
			// ReadNew1.
			for (int i = 0; i < 42; i++)
				ActionsDozowWibr[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsGestosc[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsKomparator[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsKTP[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsOdchylki[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsDozownik[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsSamochodowka[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsWazenie[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();

			FontColor = (EColors)r.ReadByte();
			TextLabelBackGround = (EColors)r.ReadByte();
			// FontItalic comes here, after the two colours, and not next to FontBold, because
			// Write places it here.
			FontItalic = (ENoYes)r.ReadByte();

			// Four bytes, little-endian, as BinaryReader reads an Int32.
			Brightness = r.ReadInt32();
			//##########=NEW2=#################################################
			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaRecepturyProste[i] = r.ReadString();

			// RecepturyProste stores templates before actions, while KTPNet below stores actions
			// before templates; Write uses the same arrangement.
			for (int i = 0; i < 42; i++)
				ActionsRecepturyProste[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 42; i++)
				ActionsKTPNet[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaKTPNet[i] = r.ReadString();

			// The four bargraph bytes sit between the KTPNet and SQC blocks.
			for (int i = 0; i < 4; i++)
				DisplayBargrafType[i] = (EBargrafType)r.ReadByte();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaSQC[i] = r.ReadString();

			for (int i = 0; i < 42; i++)
				ActionsSQC[i] = (EAction)r.ReadByte();

			for (int i = 0; i < 3; i++)
				WzorzecWyswietlaniaTransakcje[i] = r.ReadString();

			for (int i = 0; i < 42; i++)
				ActionsTransakcje[i] = (EAction)r.ReadByte();
			///////////////////////////////////////////////////////////////////
            for (int i = 0; i < 17; i++)
				MasterModDost[i] = (ENoYes)r.ReadByte();

			// The block ends with 17 bytes of MasterModDost and then 17 bytes of ModDost.
			for (int i = 0; i < 17; i++)
				ModDost[i] = (ENoYes)r.ReadByte();
		}
		

		/// <summary>
		/// Writes the fixed-order block that Read consumes. For a freshly built object the
		/// non-string part is 680 bytes: 42 general action slots, 5 header bytes, 10 × 42 plus 4 ×
		/// 42 mode action bytes, 3 style bytes, 4 for Brightness, 4 bargraph bytes and 34 flag
		/// bytes. The 43 strings add one length byte each while empty, giving 723 bytes. An
		/// exception partway through leaves a partial block in the stream.
		/// </summary>
		public void Write(System.IO.BinaryWriter w)
		{
			for (int i = 0; i < 26; i++)
				w.Write((byte)Actions[i]);

			// An empty string is written as a single zero length byte.
			w.Write(WzorzecWyswietlania);
			w.Write((byte)ShowAllPlatforms);
			w.Write((byte)GlobalBargrafType);
			w.Write((byte)Font);
			w.Write((byte)FontSize);
			w.Write((byte)FontBold);

			for (int i = 26; i < 38; i++)
				w.Write((byte)Actions[i]);


			for (int i = 38; i < 42; i++)
				w.Write((byte)Actions[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaDozowWibr[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaGestosc[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaKomparator[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaKTP[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaLiczenieSztuk[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaOdchylki[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaDozownik[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaSamochodowka[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaWazenie[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaWazenieZwierzat[i]);

			// Ten mode tables of 42 bytes each; slots 42 and 43 are written by WriteNew1.
			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsDozowWibr[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsGestosc[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsKomparator[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsKTP[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsLiczenieSztuk[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsOdchylki[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsDozownik[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsSamochodowka[i]);

			for (int i = 0; i < 42; i++)
                w.Write((byte)ActionsWazenie[i]);

			for (int i = 0; i < 42; i++)
                w.Write((byte)ActionsWazenieZwierzat[i]);


			w.Write((byte)FontColor);
			w.Write((byte)TextLabelBackGround);
			w.Write((byte)FontItalic);

			// The only Int32 in the block; the other scalars are cast to single bytes.
			w.Write(Brightness);
			//##########=NEW2=#################################################
			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaRecepturyProste[i]);

			// The order of templates and actions for RecepturyProste and KTPNet must match what
			// Read expects.
			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsRecepturyProste[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsKTPNet[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaKTPNet[i]);

			for (int i = 0; i < 4; i++)
				w.Write((byte)DisplayBargrafType[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaSQC[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsSQC[i]);

			for (int i = 0; i < 3; i++)
				w.Write(WzorzecWyswietlaniaTransakcje[i]);

			for (int i = 0; i < 42; i++)
				w.Write((byte)ActionsTransakcje[i]);
			///////////////////////////////////////////////////////////////////
            for (int i = 0; i < 17; i++)
				w.Write((byte)MasterModDost[i]);

			for (int i = 0; i < 17; i++)
				w.Write((byte)ModDost[i]);
		}
		

		/// <summary>
		/// Writes slots 42 and 43 of all 14 per-mode action tables as 28 bytes, ordered by slot:
		/// all 14 tables for slot 42, then all 14 for slot 43. Write does not emit these slots, so
		/// they round-trip only through this method and ReadNew1. The general Actions table is not
		/// included.
		/// </summary>
		public void WriteNew1(System.IO.BinaryWriter w)
		{
			for (int i = 42; i < 44; i++)
			{
				// The order of tables inside the loop must match ReadNew1 exactly.
				w.Write((byte)ActionsDozowWibr[i]);
				w.Write((byte)ActionsGestosc[i]);
				w.Write((byte)ActionsKomparator[i]);
				w.Write((byte)ActionsKTP[i]);
				w.Write((byte)ActionsLiczenieSztuk[i]);
				w.Write((byte)ActionsOdchylki[i]);
				w.Write((byte)ActionsDozownik[i]);
				w.Write((byte)ActionsSamochodowka[i]);
				w.Write((byte)ActionsWazenie[i]);
				w.Write((byte)ActionsWazenieZwierzat[i]);
				//##########=NEW2=#################################################
				w.Write((byte)ActionsRecepturyProste[i]);
				w.Write((byte)ActionsKTPNet[i]);
				w.Write((byte)ActionsSQC[i]);
				w.Write((byte)ActionsTransakcje[i]);
				///////////////////////////////////////////////////////////////////
			}
		}

		/// <summary>
		/// Reads the 28 bytes written by WriteNew1 into slots 42 and 43 of the existing per-mode
		/// tables. Like Read, it needs Rebuild's 44-slot arrays and accepts any byte value as an
		/// enum.
		/// </summary>
		public void ReadNew1(System.IO.BinaryReader r, int version)
		{
			for (int i = 42; i < 44; i++)
			{
				ActionsDozowWibr[i] = (EAction)r.ReadByte();
				ActionsGestosc[i] = (EAction)r.ReadByte();
				ActionsKomparator[i] = (EAction)r.ReadByte();
				ActionsKTP[i] = (EAction)r.ReadByte();
				ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();
				ActionsOdchylki[i] = (EAction)r.ReadByte();
				ActionsDozownik[i] = (EAction)r.ReadByte();
				ActionsSamochodowka[i] = (EAction)r.ReadByte();
				ActionsWazenie[i] = (EAction)r.ReadByte();
				ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();
				//##########=NEW2=#################################################
				ActionsRecepturyProste[i] = (EAction)r.ReadByte();
				ActionsKTPNet[i] = (EAction)r.ReadByte();
				ActionsSQC[i] = (EAction)r.ReadByte();
				ActionsTransakcje[i] = (EAction)r.ReadByte();
				///////////////////////////////////////////////////////////////////
			}
		}



		/// <summary>
		/// With clear set to true the table is first replaced by a fresh 44-slot array, so every
		/// slot past 9 returns to the enum's zero value; with false, slots 10..43 keep their
		/// current values.
		/// </summary>
		public void SetDefaultActions(bool clear)
		{
			if (clear)
				Actions = new EAction[44];

			Actions[0] = EAction.ActionSelectTowar;
			Actions[1] = EAction.ActionSelectKontrah;
			Actions[2] = EAction.ActionSetTare;
			Actions[3] = EAction.ActionSetupLocal;
			Actions[4] = EAction.ActionSetMinMax;
			Actions[5] = EAction.ActionStatisticsZPrint;
			Actions[6] = EAction.ActionStatisticsZZPrint;
			Actions[7] = EAction.ActionStatisticsZClear;
			Actions[8] = EAction.ActionSelectOpak;
			Actions[9] = EAction.ActionEditNrSerii;
		}
		
		
		/// <summary>
		/// Every per-mode SetDefaultActions method follows this pattern. Passing true reallocates
		/// the 44-slot table, and slots 0..11 are set afterwards, so with false slots 12..43 stay
		/// as they were. Slot 2 holds ActionSetTare and slot 3 holds ActionSetupLocal in every
		/// default table, the general one included.
		/// </summary>
		public void SetDefaultActionsDozowWibr(bool clear)
		{
			if (clear)
				ActionsDozowWibr = new EAction[44];

			ActionsDozowWibr[0] = EAction.ActionSelectTowar;
			ActionsDozowWibr[1] = EAction.ActionSelectKontrah;
			ActionsDozowWibr[2] = EAction.ActionSetTare;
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

		/// <summary>
		/// Slots 4 and 5 hold the two density actions; 7..11 are None.
		/// </summary>
		public void SetDefaultActionsGestosc(bool clear)
		{
			if (clear)
				ActionsGestosc = new EAction[44];

			ActionsGestosc[0] = EAction.ActionSelectTowar;
			ActionsGestosc[1] = EAction.ActionSelectKontrah;
			ActionsGestosc[2] = EAction.ActionSetTare;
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

		public void SetDefaultActionsKomparator(bool clear)
		{
			if (clear)
				ActionsKomparator = new EAction[44];

			ActionsKomparator[0] = EAction.ActionSelectTowar;
			ActionsKomparator[1] = EAction.ActionSelectKontrah;
			ActionsKomparator[2] = EAction.ActionSetTare;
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

		/// <summary>
		/// These defaults match SetDefaultActionsKTPNet, SQC and Transakcje slot for slot.
		/// </summary>
		public void SetDefaultActionsKTP(bool clear)
		{
			if (clear)
				ActionsKTP = new EAction[44];

			ActionsKTP[0] = EAction.ActionSelectTowar;
			ActionsKTP[1] = EAction.ActionSelectKontrah;
			ActionsKTP[2] = EAction.ActionSetTare;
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

		public void SetDefaultActionsLiczenieSztuk(bool clear)
		{
			if (clear)
				ActionsLiczenieSztuk = new EAction[44];

			ActionsLiczenieSztuk[0] = EAction.ActionSelectTowar;
			ActionsLiczenieSztuk[1] = EAction.ActionSelectKontrah;
			ActionsLiczenieSztuk[2] = EAction.ActionSetTare;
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

		public void SetDefaultActionsOdchylki(bool clear)
		{
			if (clear)
				ActionsOdchylki = new EAction[44];

			ActionsOdchylki[0] = EAction.ActionSelectTowar;
			ActionsOdchylki[1] = EAction.ActionSelectKontrah;
			ActionsOdchylki[2] = EAction.ActionSetTare;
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
		/// Slot 0 starts with ActionSelectDosage instead of ActionSelectTowar.
		/// </summary>
		public void SetDefaultActionsDozownik(bool clear)
		{
			if (clear)
				ActionsDozownik = new EAction[44];

			ActionsDozownik[0] = EAction.ActionSelectDosage;
			ActionsDozownik[1] = EAction.ActionSelectKontrah;
			ActionsDozownik[2] = EAction.ActionSetTare;
			ActionsDozownik[3] = EAction.ActionSetupLocal;
			ActionsDozownik[4] = EAction.ActionSelectDosage;
			ActionsDozownik[5] = EAction.ActionStart;
			ActionsDozownik[6] = EAction.ActionStop;
			ActionsDozownik[7] = EAction.ActionAwaria;
			ActionsDozownik[8] = EAction.None;
			ActionsDozownik[9] = EAction.None;
			ActionsDozownik[10] = EAction.None;
			ActionsDozownik[11] = EAction.None;
		}

		/// <summary>
		/// All twelve default slots hold actions and none hold None; Samochodowka is the only other
		/// mode table set up this way.
		/// </summary>
		public void SetDefaultActionsRecepturyProste(bool clear)
		{
			if (clear)
				ActionsRecepturyProste = new EAction[44];

			ActionsRecepturyProste[0] = EAction.ActionSelectRecepture;
			ActionsRecepturyProste[1] = EAction.ActionSelectKontrah;
			ActionsRecepturyProste[2] = EAction.ActionSetTare;
			ActionsRecepturyProste[3] = EAction.ActionSetupLocal;
			ActionsRecepturyProste[4] = EAction.ActionSelectRecepture;
			ActionsRecepturyProste[5] = EAction.ActionStart;
			ActionsRecepturyProste[6] = EAction.ActionStop;
			ActionsRecepturyProste[7] = EAction.ActionSelectSkladnik;
			ActionsRecepturyProste[8] = EAction.ActionIchemSkladnikDoTylu;
			ActionsRecepturyProste[9] = EAction.ActionIchemSkladnikDoPrzodu;
			ActionsRecepturyProste[10] = EAction.ActionIchemNawazkaRecznie;
			ActionsRecepturyProste[11] = EAction.ActionEditNrSerii;
		}

		/// <summary>
		/// Defaults come in pairs: slots 0–1, 4–5, 6–7, 8–9 and 10–11 each hold the same action
		/// twice, and slots 2 and 3 keep tare and local setup.
		/// </summary>
		public void SetDefaultActionsSamochodowka(bool clear)
		{
			if (clear)
				ActionsSamochodowka = new EAction[44];

			ActionsSamochodowka[0] = EAction.ActionSelectSamochod;
			ActionsSamochodowka[1] = EAction.ActionSelectSamochod;
			ActionsSamochodowka[2] = EAction.ActionSetTare;
			ActionsSamochodowka[3] = EAction.ActionSetupLocal;
			ActionsSamochodowka[4] = EAction.ActionSelectTransakcjeSam;
			ActionsSamochodowka[5] = EAction.ActionSelectTransakcjeSam;
			ActionsSamochodowka[6] = EAction.ActionSelectTowar;
			ActionsSamochodowka[7] = EAction.ActionSelectTowar;
			ActionsSamochodowka[8] = EAction.ActionSelectKontrah;
			ActionsSamochodowka[9] = EAction.ActionSelectKontrah;
			ActionsSamochodowka[10] = EAction.ActionStop;
			ActionsSamochodowka[11] = EAction.ActionStop;
		}



		/// <summary>
		/// Slots 0..8 hold actions and slots 9..11 are None.
		/// </summary>
		public void SetDefaultActionsWazenie(bool clear)
		{
			if (clear)
				ActionsWazenie = new EAction[44];

			ActionsWazenie[0] = EAction.ActionSelectTowar;
			ActionsWazenie[1] = EAction.ActionSelectKontrah;
            ActionsWazenie[2] = EAction.ActionSetTare;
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
		/// Only slots 0..4 hold actions; slots 5..11 are None.
		/// </summary>
		public void SetDefaultActionsWazenieZwierzat(bool clear)
		{
			if (clear)
				ActionsWazenieZwierzat = new EAction[44];

			ActionsWazenieZwierzat[0] = EAction.ActionSelectTowar;
			ActionsWazenieZwierzat[1] = EAction.ActionSelectKontrah;
			ActionsWazenieZwierzat[2] = EAction.ActionSetTare;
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



		/// <summary>
		/// Same defaults as SetDefaultActionsKTP.
		/// </summary>
		public void SetDefaultActionsKTPNet(bool clear)
		{
			if (clear)
				ActionsKTPNet = new EAction[44];

			ActionsKTPNet[0] = EAction.ActionSelectTowar;
			ActionsKTPNet[1] = EAction.ActionSelectKontrah;
			ActionsKTPNet[2] = EAction.ActionSetTare;
			ActionsKTPNet[3] = EAction.ActionSetupLocal;
			ActionsKTPNet[4] = EAction.ActionSelectTowar;
			ActionsKTPNet[5] = EAction.ActionStart;
			ActionsKTPNet[6] = EAction.ActionStop;
			ActionsKTPNet[7] = EAction.None;
			ActionsKTPNet[8] = EAction.None;
			ActionsKTPNet[9] = EAction.None;
			ActionsKTPNet[10] = EAction.None;
			ActionsKTPNet[11] = EAction.None;
		}

		/// <summary>
		/// Same defaults as SetDefaultActionsKTP.
		/// </summary>
		public void SetDefaultActionsSQC(bool clear)
		{
			if (clear)
				ActionsSQC = new EAction[44];

			ActionsSQC[0] = EAction.ActionSelectTowar;
			ActionsSQC[1] = EAction.ActionSelectKontrah;
			ActionsSQC[2] = EAction.ActionSetTare;
			ActionsSQC[3] = EAction.ActionSetupLocal;
			ActionsSQC[4] = EAction.ActionSelectTowar;
			ActionsSQC[5] = EAction.ActionStart;
			ActionsSQC[6] = EAction.ActionStop;
			ActionsSQC[7] = EAction.None;
			ActionsSQC[8] = EAction.None;
			ActionsSQC[9] = EAction.None;
			ActionsSQC[10] = EAction.None;
			ActionsSQC[11] = EAction.None;
		}

		/// <summary>
		/// Same defaults as SetDefaultActionsKTP.
		/// </summary>
		public void SetDefaultActionsTransakcje(bool clear)
		{
			if (clear)
				ActionsTransakcje = new EAction[44];

			ActionsTransakcje[0] = EAction.ActionSelectTowar;
			ActionsTransakcje[1] = EAction.ActionSelectKontrah;
			ActionsTransakcje[2] = EAction.ActionSetTare;
			ActionsTransakcje[3] = EAction.ActionSetupLocal;
			ActionsTransakcje[4] = EAction.ActionSelectTowar;
			ActionsTransakcje[5] = EAction.ActionStart;
			ActionsTransakcje[6] = EAction.ActionStop;
			ActionsTransakcje[7] = EAction.None;
			ActionsTransakcje[8] = EAction.None;
			ActionsTransakcje[9] = EAction.None;
			ActionsTransakcje[10] = EAction.None;
			ActionsTransakcje[11] = EAction.None;
		}
		#endregion
	}
}
