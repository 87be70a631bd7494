/*
 * Keeps a set of display settings and moves them to and from a binary stream. The settings are a
 * general template string, fourteen groups of three template strings, fifteen 42-slot action
 * tables, font, colour, brightness and bar-graph choices, and two 17-entry flag arrays. Rebuild
 * allocates every array and fills defaults through the SetDefault* methods, and the constructor
 * runs it, so Read finds arrays of the sizes it indexes. Read and Write walk the fields in one
 * fixed order that must match byte for byte. SetValueByVarName and GetValuesByVarName expose only
 * four settings as name=value text, and the language-dependent default templates can be
 * regenerated and compared against the current Txt labels.
 */
using System.IO;

namespace Pue7
{
    /// <summary>
    /// Every field is public and mutable. Rebuild gives the arrays fixed lengths (42 actions, 3
    /// templates, 4 bar-graph entries, 17 flags), and Read, Write and the default setters index
    /// them directly. An array of another length assigned from outside makes those loops throw if
    /// it is shorter, or leaves the extra entries unsaved if it is longer.
    /// </summary>
    public class DisplayConfig : IRemoteConfig
    {
        /// <summary>
        /// Read and written as one length-prefixed string, right after the first 26 Actions slots.
        /// Rebuild sets it to empty, and none of the default-text methods or
        /// CheckDefaultTextslangauge touch it.
        /// </summary>
        public string WzorzecWyswietlania;
        public ENoYes ShowAllPlatforms;
        public EBargrafType GlobalBargrafType;
        /// <summary>
        /// Four entries, each set to EBargrafType.None by Rebuild. They are serialized as four
        /// single bytes after the KTPNet templates, apart from GlobalBargrafType, which sits near
        /// the start of the stream.
        /// </summary>
        public EBargrafType[] DisplayBargrafType;
        /// <summary>
        /// Font, size and bold flag are stored as one byte each, between WzorzecWyswietlania and
        /// Actions slot 26. FontItalic is stored much later, after the first ten mode action
        /// tables.
        /// </summary>
        public EFont Font;
        public EFontSize FontSize;
        public ENoYes FontBold;
        public ENoYes FontItalic;

        /// <summary>
        /// Both colours are written as single bytes right after the tenth mode action table,
        /// followed by FontItalic and Brightness.
        /// </summary>
        public EColors FontColor;
        public EColors TextLabelBackGround;

        /// <summary>
        /// 42 slots. SetDefaultActions fills only slots 0 to 9, so after Rebuild slots 10 to 41
        /// hold the zero value of EAction. The stream stores this array in three runs (0-25, 26-37,
        /// 38-41), with the template string and font fields between the first and second run.
        /// </summary>
        public EAction[] Actions;
        /// <summary>
        /// Written as a 4-byte Int32, unlike every other scalar here, which takes one byte. Rebuild
        /// sets 90, and nothing in this class limits the range.
        /// </summary>
        public int Brightness;

        /// <summary>
        /// Per-mode action tables with 42 slots each. Their SetDefaultActions* methods set only
        /// slots 0 to 11, so slots 12 to 41 stay at the EAction zero value unless Read loads other
        /// values.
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
        public EAction[] ActionsRecepturyProste;
        public EAction[] ActionsKTPNet;
        public EAction[] ActionsSQC;
        public EAction[] ActionsTransakcje;

        /// <summary>
        /// 17 flags in each array, and Rebuild sets every entry to Yes. IsModAvaible needs both
        /// arrays at Yes for an index, while IsModVisible looks only at MasterModDost.
        /// </summary>
        public ENoYes[] MasterModDost;
        public ENoYes[] ModDost;
        
        /// <summary>
        /// Three templates per mode. SetDefaultTexts gives most modes the same template in all
        /// three slots, while KTPNet, SQC and Transakcje get values written slot by slot.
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
        public string[] WzorzecWyswietlaniaRecepturyProste;
        public string[] WzorzecWyswietlaniaKTPNet;
        public string[] WzorzecWyswietlaniaSQC;
        public string[] WzorzecWyswietlaniaTransakcje;
        
        /// <summary>
        /// Running Rebuild here means every array exists at its full size before Read, Write or any
        /// setter indexes it.
        /// </summary>
        public DisplayConfig(int olej)
        {
            Rebuild();
        }
        
        /// <summary>
        /// True only when MasterModDost and ModDost both hold Yes at the index. For example, Master
        /// Yes with Mod No gives false here, while IsModVisible gives true for the same index. The
        /// index must be 0 to 16, or the array access throws IndexOutOfRangeException.
        /// </summary>
        public bool IsModAvaible(int mod)
        {
            if(MasterModDost[mod] == ENoYes.Yes && ModDost[mod] == ENoYes.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads MasterModDost alone, so ModDost has no effect on the answer. The index range is
        /// the same 0 to 16 as in IsModAvaible.
        /// </summary>
        public bool IsModVisible(int mod)
        {
            if (MasterModDost[mod] == ENoYes.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Resets every setting by allocating fresh arrays, which drops any values loaded earlier
        /// by Read. The arrays must exist before the SetDefault* calls below, because those are
        /// called with clear=false and write into whatever array the field already holds.
        /// </summary>
        public void Rebuild()
        {
            //WyswietlaczOpisy
            WzorzecWyswietlania = string.Empty;
            ShowAllPlatforms = ENoYes.No;
            GlobalBargrafType = EBargrafType.ProgresBarMagnifier;
            // Allocated here but filled with None further down, after the default texts are set.
            DisplayBargrafType = new EBargrafType[4];

            Font = EFont.Courier;
            FontSize = EFontSize.Mala;
            FontBold = ENoYes.Yes;
            FontItalic = ENoYes.No;

            // A fresh 42-slot array whose entries hold the EAction zero value until
            // SetDefaultActions below fills slots 0 to 9.
            Actions = new EAction[42];

            // Three slots per mode, matching the three-string loops in Read, Write and the
            // default-text methods.
            WzorzecWyswietlaniaDozowWibr = new string[3];
            WzorzecWyswietlaniaGestosc = new string[3];
            WzorzecWyswietlaniaKomparator = new string[3];
            WzorzecWyswietlaniaKTP = new string[3];
            WzorzecWyswietlaniaLiczenieSztuk = new string[3];
            WzorzecWyswietlaniaOdchylki = new string[3];
            WzorzecWyswietlaniaDozownik = new string[3];
            WzorzecWyswietlaniaSamochodowka = new string[3];
            WzorzecWyswietlaniaWazenie = new string[3];
            WzorzecWyswietlaniaWazenieZwierzat = new string[3];
            WzorzecWyswietlaniaRecepturyProste = new string[3];
            WzorzecWyswietlaniaKTPNet = new string[3];
            WzorzecWyswietlaniaSQC = new string[3];
            WzorzecWyswietlaniaTransakcje = new string[3];

            // Each mode table gets 42 slots, the count that the Read and Write loops walk.
            ActionsDozowWibr = new EAction[42];
            ActionsGestosc = new EAction[42];
            ActionsKomparator = new EAction[42];
            ActionsKTP = new EAction[42];
            ActionsLiczenieSztuk = new EAction[42];
            ActionsOdchylki = new EAction[42];
            ActionsDozownik = new EAction[42];
            ActionsSamochodowka = new EAction[42];
            ActionsWazenie = new EAction[42];
            ActionsWazenieZwierzat = new EAction[42];
            ActionsRecepturyProste = new EAction[42];
            ActionsKTPNet = new EAction[42];
            ActionsSQC = new EAction[42];
            ActionsTransakcje = new EAction[42];

            FontColor = EColors.Color_000000;
            TextLabelBackGround = EColors.Color_D0D0D0;

            // 17 entries, the count used by the flag loops below and in Read and Write.
            MasterModDost = new ENoYes[17];
            ModDost = new ENoYes[17];
            
            Brightness = 90;

            // clear=false is enough because each array was just created. Each call writes only its
            // own array, so the order of these calls has no effect on the result.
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
            SetDefaultActionsRecepturyProste(false);
            SetDefaultActionsKTPNet(false);
            SetDefaultActionsSQC(false);
            SetDefaultActionsTransakcje(false);

            // Actions is filled after the mode tables. It shares no array with them, so this
            // position in the sequence is free.
            SetDefaultActions(false);

            // Casts 0 to 13 to ENrString and lets SetDefaultTexts choose the matching case. If a
            // value has no case, that call changes nothing, and the entries of a group that is
            // never matched stay null.
            for (int i = 0; i < 14; ++i)
            {
                SetDefaultTexts(i);
            }
            // Resets DisplayBargrafType after the texts. The slot count of 4 matches the bar-graph
            // loops in Read and Write.
            for (int i = 0; i < 4; ++i)
            {
                DisplayBargrafType[i] = EBargrafType.None;
            }
            
            // Every index starts with both flags at Yes, so IsModAvaible and IsModVisible return
            // true for indexes 0 to 16 after Rebuild.
            for (int i = 0; i < 17; ++i)
            {
                MasterModDost[i] = ENoYes.Yes;
            }

            for (int i = 0; i < 17; ++i)
            {
                ModDost[i] = ENoYes.Yes;
            }
        }
        
        /// <summary>
        /// Fills the existing arrays in place, so the constructor's Rebuild must already have
        /// allocated them at full size. The read order is the exact mirror of Write. A stream that
        /// ends early makes the reader throw EndOfStreamException partway, and every field read
        /// before that point has already been overwritten.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            //WyswietlaczOpisy
            for (int i = 0; i < 26; ++i)
            {
                // Enum values arrive as single bytes and are cast without a range check, so any
                // byte becomes an EAction even when no named member has that value.
                Actions[i] = (EAction)r.ReadByte();
            }   
            // BinaryReader.ReadString expects the length prefix that BinaryWriter.Write(string)
            // writes before the characters.
            WzorzecWyswietlania = r.ReadString();
            ShowAllPlatforms = (ENoYes)r.ReadByte();
            GlobalBargrafType = (EBargrafType)r.ReadByte();
            Font = (EFont)r.ReadByte();
            FontSize = (EFontSize)r.ReadByte();
            FontBold = (ENoYes)r.ReadByte();

            // Actions continues here after the font fields. The split into 0-25, 26-37 and 38-41
            // must stay identical in Write, or every later field shifts.
            for (int i = 26; i < 38; ++i)
            {
                Actions[i] = (EAction)r.ReadByte();
            }  

            for (int i = 38; i < 42; ++i)
            {
                Actions[i] = (EAction)r.ReadByte();
            }

            // Template groups for ten modes follow in a fixed order, three strings each, making 30
            // strings before the first mode action table.
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaDozowWibr[i] = r.ReadString();
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaGestosc[i] = r.ReadString();
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaKomparator[i] = r.ReadString();
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaKTP[i] = r.ReadString();
            
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaLiczenieSztuk[i] = r.ReadString();
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaOdchylki[i] = r.ReadString();
            
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaDozownik[i] = r.ReadString();

            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaSamochodowka[i] = r.ReadString();

            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaWazenie[i] = r.ReadString();
        
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaWazenieZwierzat[i] = r.ReadString();

            // Action tables for the same ten modes, in the same order, at 42 bytes each, making
            // 420 bytes in total.
            for (int i = 0; i < 42; ++i) 
                ActionsDozowWibr[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsGestosc[i] = (EAction)r.ReadByte();
        
            for (int i = 0; i < 42; ++i) 
                ActionsKomparator[i] = (EAction)r.ReadByte();
        
            for (int i = 0; i < 42; ++i) 
                ActionsKTP[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsLiczenieSztuk[i] = (EAction)r.ReadByte();
        
            for (int i = 0; i < 42; ++i) 
                ActionsOdchylki[i] = (EAction)r.ReadByte();
            
            for (int i = 0; i < 42; ++i) 
                ActionsDozownik[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsSamochodowka[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsWazenie[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsWazenieZwierzat[i] = (EAction)r.ReadByte();

            // Colours, italic flag and brightness come after the first ten modes. Brightness takes
            // four bytes, not one.
            FontColor = (EColors)r.ReadByte();
            TextLabelBackGround = (EColors)r.ReadByte();
            FontItalic = (ENoYes)r.ReadByte();
            Brightness = r.ReadInt32();

            // The later modes are not grouped like the first ten. RecepturyProste templates come
            // before its actions, KTPNet actions before its templates, then the bar-graph bytes,
            // then SQC and Transakcje each with templates before actions.
            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaRecepturyProste[i] = r.ReadString();

            for (int i = 0; i < 42; ++i) 
                ActionsRecepturyProste[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 42; ++i) 
                ActionsKTPNet[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaKTPNet[i] = r.ReadString();

            // The four bar-graph bytes sit between the KTPNet templates and the SQC templates.
            for (int i = 0; i < 4; ++i) 
                DisplayBargrafType[i] = (EBargrafType)r.ReadByte();

            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaSQC[i] = r.ReadString();

            for (int i = 0; i < 42; ++i) 
                ActionsSQC[i] = (EAction)r.ReadByte();

            for (int i = 0; i < 3; ++i) 
                WzorzecWyswietlaniaTransakcje[i] = r.ReadString();

            for (int i = 0; i < 42; ++i) 
                ActionsTransakcje[i] = (EAction)r.ReadByte();

            // The two 17-byte flag blocks close the layout, MasterModDost first.
            for (int i = 0; i < 17; ++i)
            {
                MasterModDost[i] = (ENoYes)r.ReadByte();
            }

            for (int i = 0; i < 17; ++i)
            {
                ModDost[i] = (ENoYes)r.ReadByte();
            }
        }
        
        /// <summary>
        /// Writes the layout Read expects: 680 fixed bytes plus 43 length-prefixed strings. The
        /// fixed part is 42 Actions bytes, 5 display bytes, 10 × 42 mode action bytes, 3 colour and
        /// italic bytes, 4 brightness bytes, 4 × 42 further mode action bytes, 4 bar-graph bytes
        /// and 2 × 17 flag bytes. The strings are the general template plus 14 groups of 3.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            //WyswietlaczOpisy
            for (int i = 0; i < 26; ++i)
            {
                // Each enum is cast to byte, so only its low 8 bits reach the stream. A value
                // above 255 would come back different after Read.
                w.Write((byte)Actions[i]);
            } 
            // BinaryWriter.Write(string) throws ArgumentNullException on null. This field and
            // every template entry must therefore hold a string when Write runs.
            w.Write(WzorzecWyswietlania);
            w.Write((byte)ShowAllPlatforms);
            w.Write((byte)GlobalBargrafType);
            w.Write((byte)Font);
            w.Write((byte)FontSize);
            w.Write((byte)FontBold);

            for (int i = 26; i < 38; ++i)
            {
                w.Write((byte)Actions[i]);
            } 

            for (int i = 38; i < 42; ++i)
            {
                w.Write((byte)Actions[i]);
            } 

            //zawsze 3
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaDozowWibr[i]);
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaGestosc[i]);
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaKomparator[i]);
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaKTP[i]);
            
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaLiczenieSztuk[i]);
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaOdchylki[i]);
            
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaDozownik[i]);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaSamochodowka[i]);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaWazenie[i]);
        
            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaWazenieZwierzat[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsDozowWibr[i]);
        
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsGestosc[i]);
        
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsKomparator[i]);
        
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsKTP[i]);
        
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsLiczenieSztuk[i]);
            
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsOdchylki[i]);
            
            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsDozownik[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsSamochodowka[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsWazenie[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsWazenieZwierzat[i]);
            
            w.Write((byte)FontColor);
            w.Write((byte)TextLabelBackGround);
            w.Write((byte)FontItalic);
            // The Int32 overload writes four little-endian bytes, which ReadInt32 in Read
            // consumes.
            w.Write(Brightness);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaRecepturyProste[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsRecepturyProste[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsKTPNet[i]);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaKTPNet[i]);

            // Moving this loop requires moving the matching loop in Read, because nothing in the
            // stream marks where a field starts.
            for (int i = 0; i < 4; ++i) 
                w.Write((byte)DisplayBargrafType[i]);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaSQC[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsSQC[i]);

            for (int i = 0; i < 3; ++i) 
                w.Write(WzorzecWyswietlaniaTransakcje[i]);

            for (int i = 0; i < 42; ++i) 
                w.Write((byte)ActionsTransakcje[i]);

            // MasterModDost precedes ModDost here and in Read, and swapping them on one side would
            // swap the two flag sets after a round trip.
            for (int i = 0; i < 17; ++i)
            {
                w.Write((byte)MasterModDost[i]);
            }

            for (int i = 0; i < 17; ++i)
            {
                w.Write((byte)ModDost[i]);
            }
        }

        /// <summary>
        /// Sets one setting from text. The var array holds name segments, and pos picks the segment
        /// that is the setting name. Only four names are recognised: the three KTPNet templates,
        /// whose suffix 1 to 3 maps to index 0 to 2, and ShowAllPlatforms. Any other name, or a pos
        /// past the end of var, returns false without changing anything. For example, var = {"a",
        /// "WzorzecWyswietlaniaKTPNet2"} with pos 1 stores value in WzorzecWyswietlaniaKTPNet[1].
        /// The switch matches exact, case-sensitive strings.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value)
        {
            if (pos >= var.Length) return false;
            switch (var[pos])
            {
                    case "WzorzecWyswietlaniaKTPNet1":
                        WzorzecWyswietlaniaKTPNet[0] = value;
                        return true;
                    case "WzorzecWyswietlaniaKTPNet2":
                        WzorzecWyswietlaniaKTPNet[1] = value;
                        return true;
                    case "WzorzecWyswietlaniaKTPNet3":
                        WzorzecWyswietlaniaKTPNet[2] = value;
                        return true;
                    case "ShowAllPlatforms":
                        // The text is converted by Pue7Util.StrToYesNo, and true is returned once
                        // that conversion has completed.
                        ShowAllPlatforms = Pue7Util.StrToYesNo(value);
                        return true;
                    
            }
            return false;
        }
        /// <summary>
        /// Builds the four name=value lines that SetValueByVarName accepts, each prefixed by act
        /// and a dot and ended by \n. With act = "disp", the last line is "disp.ShowAllPlatforms="
        /// followed by Pue7Util.YesNoToStr of the field. A null template contributes an empty
        /// value, because string concatenation treats null as empty.
        /// </summary>
        public string GetValuesByVarName(string act)
        {
            string txt =    act + ".WzorzecWyswietlaniaKTPNet1=" + WzorzecWyswietlaniaKTPNet[0] + "\n" +
                            act + ".WzorzecWyswietlaniaKTPNet2=" + WzorzecWyswietlaniaKTPNet[1] + "\n" +
                            act + ".WzorzecWyswietlaniaKTPNet3=" + WzorzecWyswietlaniaKTPNet[2] + "\n" +
                            act + ".ShowAllPlatforms=" + Pue7Util.YesNoToStr(ShowAllPlatforms) + "\n";
            return txt;
        }


        /// <summary>
        /// Sets the fixed-label templates for the mode that nrString selects. The switch sits
        /// inside a loop over the three slots, so most cases copy one template into slots 0, 1 and
        /// 2. The KTPNet, SQC and Transakcje cases write all three slots themselves and simply
        /// repeat three times with the same result. A number with no case changes nothing.
        /// </summary>
        public void SetDefaultTexts(int nrString)
        {
            for (int i = 0; i < 3; ++i)
                switch ((ENrString)nrString)
                {
                    case ENrString.DozowWibr:
                        // Templates are composite-format strings whose numbered braces are
                        // argument indexes. In {40:Product:,-15} everything after the first colon,
                        // including ,-15, is the format string passed to argument 40 and not an
                        // alignment, because in composite formatting an alignment must come before
                        // the colon.
                        WzorzecWyswietlaniaDozowWibr[i] =
                        " {40:Product:,-15}{50}\r\n" +
                        " {40:Number:,-15}{15}\r\n" +
                        " {40:Total:,-15}{16}{11}";
                        break;
                    case ENrString.Gestosc: 
                        WzorzecWyswietlaniaGestosc[i] =
                        "Product: {50}";
                        break;
                    case ENrString.Komparator:
                        // Komparator and Samochodowka default to empty templates, and
                        // CheckDefaultTextslangauge expects them to be exactly empty.
                        WzorzecWyswietlaniaKomparator[i] = 
                        "";
                        break;
                    case ENrString.KTP:
                        WzorzecWyswietlaniaKTP[i] =
                        "Product: {50}";
                        break;
                    case ENrString.LiczenieSztuk:
                        WzorzecWyswietlaniaLiczenieSztuk[i] =
                        " {40:Product:,-15}{50}\r\n" +
                        " {40:Sample weight:,-15}{35}{11}\r\n" +
                        " {40:Net:,-15}{7}{11}\r\n" +
                        " {40:Tare:,-15}{9}{11}";
                        break;
                    case ENrString.Odchylki: 
                        WzorzecWyswietlaniaOdchylki[i] =
                        " {40:Product:,-15}{50}\r\n" +
                        " {40:Sample weight:,-15}{36}{11}\r\n" +
                        " {40:Net:,-15}{7}{11}\r\n" +
                        " {40:Tare:,-15}{9}{11}";
                        break;
                    case ENrString.Dozownik:
                        WzorzecWyswietlaniaDozownik[i] =
                        "Dosing process : {175}";
                        break;
                    case ENrString.Samochodowka:
                        WzorzecWyswietlaniaSamochodowka[i] =
                        "";
                        break;
                    case ENrString.Wazenie:
                        WzorzecWyswietlaniaWazenie[i] =
                        " {40:Product:,-15}{50}\r\n" +
                        " {40:Tare:,-15}{9}{11}\r\n" +
                        " {40:Gross:,-15}{8}{11}\r\n" +
                        " {40:Number:,-15}{15}\r\n" +
                        " {40:Total:,-15}{16}{11}";
                        break;
                    case ENrString.WazenieZwierzat:
                        WzorzecWyswietlaniaWazenieZwierzat[i] =
                        " {40:Tare:,-15}{9}{11}\r\n" +
                        " {40:Gross:,-15}{8}{11}";
                        break;
                    case ENrString.ReceptruyProste:
                        // {225:F0} prints argument 225 in fixed-point with no decimals; for
                        // example, 12.6 becomes 13. This template uses -12 after its labels where
                        // the other modes use -15.
                        WzorzecWyswietlaniaRecepturyProste[i] =
                        " {220}\r\n" +
                        " {40:Ingredient:,-12}{230} / {231}  [ {226} ] \r\n" +
                        " {40:Portion:,-12}{228} {11} / {227} {11} \r\n" +
                        " {40:Charge:,-12}{232} / {233} \r\n" +
                        " {40:Completed:,-12}{225:F0}";
                        break;
                    case ENrString.KTPNet:
                        // KTPNet is the only mode whose three slots get different templates: slot
                        // 1 is empty and slot 2 begins with a space.
                        WzorzecWyswietlaniaKTPNet[0] = "Product: {50}";
                        WzorzecWyswietlaniaKTPNet[1] = "";
                        WzorzecWyswietlaniaKTPNet[2] = " Code: {51}";
                         break;
                    case ENrString.SQC:
                        // SQC and Transakcje default to a single space in each slot, not an empty
                        // string. The check method compares against that single space.
                        WzorzecWyswietlaniaSQC[0] =
                        " ";
                        WzorzecWyswietlaniaSQC[1] =
                        " ";
                        WzorzecWyswietlaniaSQC[2] =
                        " ";
                        break;
                    case ENrString.Transakcje:
                        WzorzecWyswietlaniaTransakcje[0] =
                        " ";
                        WzorzecWyswietlaniaTransakcje[1] =
                        " ";
                        WzorzecWyswietlaniaTransakcje[2] =
                        " ";
                        break;
                    
                }
        }
        /// <summary>
        /// Uses the same cases and brace numbers as SetDefaultTexts, but the labels come from
        /// Txt.Get, so the result depends on Txt's state at the time of the call. Any change here
        /// must be copied into CheckDefaultTextslangauge, which rebuilds the same expressions to
        /// compare against.
        /// </summary>
        public void SetDefaultTextsLanguage(int nrString)
        {
            for (int i = 0; i < 3; ++i)
                switch ((ENrString)nrString)
                {
                    case ENrString.DozowWibr:
                        WzorzecWyswietlaniaDozowWibr[i] =
                        " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}";
                        break;
                    case ENrString.Gestosc: 
                        WzorzecWyswietlaniaGestosc[i] =
                        Txt.Get(Etxt.enumTowar) + ": {50}";
                        break;
                    case ENrString.Komparator:
                        WzorzecWyswietlaniaKomparator[i] = 
                        "";
                        break;
                    case ENrString.KTP:
                        WzorzecWyswietlaniaKTP[i] =
                        Txt.Get(Etxt.enumTowar) + ": {50}";
                        break;
                    case ENrString.LiczenieSztuk:
                        WzorzecWyswietlaniaLiczenieSztuk[i] =
                        " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwMasaWzorca) + ":,-15}{35}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumNetto) + ":,-15}{7}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}";
                        break;
                    case ENrString.Odchylki: 
                        WzorzecWyswietlaniaOdchylki[i] =
                        " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwMasaWzorca) + ":,-15}{36}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumNetto) + ":,-15}{7}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}";
                        break;
                    case ENrString.Dozownik:
                        WzorzecWyswietlaniaDozownik[i] =
                        Txt.Get(Etxt.uniwDozownik) + ": {175}";
                        break;
                    case ENrString.Samochodowka:
                        WzorzecWyswietlaniaSamochodowka[i] =
                        "";
                        break;
                    case ENrString.Wazenie:
                        WzorzecWyswietlaniaWazenie[i] =
                        " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}";
                        break;
                    case ENrString.WazenieZwierzat:
                        WzorzecWyswietlaniaWazenieZwierzat[i] =
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}";
                        break;
                    case ENrString.ReceptruyProste:
                        WzorzecWyswietlaniaRecepturyProste[i] =
                        " {220}\r\n" +
                        " {40:" + Txt.Get(Etxt.paramSkladnikRecepturyNowe) + ":,-12}{230} / {231}  [ {226} ] \r\n" +
                        " {40:" + Txt.Get(Etxt.uniwPorcja) + ":,-12}{228} {11} / {227} {11} \r\n" +
                        " {40:" + Txt.Get(Etxt.paramSzarza) + ":,-12}{232} / {233} \r\n" +
                        " {40:" + Txt.Get(Etxt.uniwWykonano) + ":,-12}{225:F0}";
                        break;
                    case ENrString.KTPNet:
                        WzorzecWyswietlaniaKTPNet[0] = Txt.Get(Etxt.enumTowar) + ": {50}";
                        WzorzecWyswietlaniaKTPNet[1] = "";
                        WzorzecWyswietlaniaKTPNet[2] = " " + Txt.Get(Etxt.uniwKod) + ": {51}";
                         break;
                    case ENrString.SQC:
                        WzorzecWyswietlaniaSQC[0] =
                        " ";
                        WzorzecWyswietlaniaSQC[1] =
                        " ";
                        WzorzecWyswietlaniaSQC[2] =
                        " ";
                        break;
                    case ENrString.Transakcje:
                        WzorzecWyswietlaniaTransakcje[0] =
                        " ";
                        WzorzecWyswietlaniaTransakcje[1] =
                        " ";
                        WzorzecWyswietlaniaTransakcje[2] =
                        " ";
                        break;
                    
                }
        }
        /// <summary>
        /// Returns true only when every template in all fourteen groups equals what
        /// SetDefaultTextsLanguage would produce with the current Txt labels. The general
        /// WzorzecWyswietlania is not checked. After a mismatch the method keeps going instead of
        /// returning early, so every Txt.Get call runs each time. One edited slot, such as
        /// WzorzecWyswietlaniaKTP[2], is enough to return false.
        /// </summary>
        public bool CheckDefaultTextslangauge()
        {
            bool ret = true;
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaDozowWibr[i] != " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}") ret = false;
            }
            for (int i = 0; i < 3; ++i)
            {

                if (WzorzecWyswietlaniaGestosc[i] != Txt.Get(Etxt.enumTowar) + ": {50}") ret = false;
            }
            for (int i = 0; i < 3; ++i)
            {

                // The != operator on strings compares values ordinally, so a null entry differs
                // from "" and also makes the result false.
                if (WzorzecWyswietlaniaKomparator[i] != "") ret =false;

            }
            for (int i = 0; i < 3; ++i)
            {

                if (WzorzecWyswietlaniaKTP[i] != Txt.Get(Etxt.enumTowar) + ": {50}") ret =false;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaLiczenieSztuk[i] != " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwMasaWzorca) + ":,-15}{35}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumNetto) + ":,-15}{7}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}") ret = false;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaOdchylki[i] != " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwMasaWzorca) + ":,-15}{36}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumNetto) + ":,-15}{7}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}") ret = false;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaDozownik[i] !=
                        Txt.Get(Etxt.uniwDozownik) + ": {175}") ret = false ;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaSamochodowka[i] !=
                        "") ret = false ;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaWazenie[i] !=
                        " {40:" + Txt.Get(Etxt.enumTowar) + ":,-15}{50}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumLiczba) + ":,-15}{15}\r\n" +
                        " {40:" + Txt.Get(Etxt.uniwSuma) + ":,-15}{16}{11}") ret = false ;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaWazenieZwierzat[i] !=
                        " {40:" + Txt.Get(Etxt.uniwTara) + ":,-15}{9}{11}\r\n" +
                        " {40:" + Txt.Get(Etxt.enumBrutto) + ":,-15}{8}{11}") ret = false ;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaRecepturyProste[i] !=
                        " {220}\r\n" +
                        " {40:" + Txt.Get(Etxt.paramSkladnikRecepturyNowe) + ":,-12}{230} / {231}  [ {226} ] \r\n" +
                        " {40:" + Txt.Get(Etxt.uniwPorcja) + ":,-12}{228} {11} / {227} {11} \r\n" +
                        " {40:" + Txt.Get(Etxt.paramSzarza) + ":,-12}{232} / {233} \r\n" +
                        " {40:" + Txt.Get(Etxt.uniwWykonano) + ":,-12}{225:F0}") ret = false ;
            }
            // KTPNet is compared slot by slot because its default differs in each slot.
            if (WzorzecWyswietlaniaKTPNet[0] != Txt.Get(Etxt.enumTowar) + ": {50}") ret = false;
            if (WzorzecWyswietlaniaKTPNet[1] != "") ret = false;
            if (WzorzecWyswietlaniaKTPNet[2] != " " + Txt.Get(Etxt.uniwKod) + ": {51}") ret = false;
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaSQC[i] !=
                        " ") ret = false;
            }
            for (int i = 0; i < 3; ++i)
            {
                if (WzorzecWyswietlaniaTransakcje[i] !=
                        " ") ret = false ;
            }
           return ret;
        }
        /// <summary>
        /// With clear=true the array is replaced, so slots 10 to 41 return to the EAction zero
        /// value. With clear=false only slots 0 to 9 are overwritten, and the rest keep whatever
        /// Read or callers stored. The array reference changes only when clear is true.
        /// </summary>
        public void SetDefaultActions(bool clear)
        {
            if (clear)
                Actions = new EAction[42];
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
        /// The mode tables set twelve slots, 0 to 11, and write EAction.None into the slots they
        /// leave free. With clear=false those twelve slots are still reset, while slots 12 to 41
        /// are left as they were.
        /// </summary>
        public void SetDefaultActionsDozowWibr(bool clear)
        {
            if (clear)
                ActionsDozowWibr = new EAction[42];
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
        public void SetDefaultActionsGestosc(bool clear)
        {
            if (clear)
                ActionsGestosc = new EAction[42];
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
                ActionsKomparator = new EAction[42];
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
        public void SetDefaultActionsKTP(bool clear)
        {
            if (clear)
                ActionsKTP = new EAction[42];
            ActionsKTP[0] = EAction.ActionSelectTowar;
            ActionsKTP[1] = EAction.ActionSelectKontrah;
            ActionsKTP[2] = EAction.ActionSetTare;
            ActionsKTP[3] = EAction.ActionSetupLocal;
            // Slot 4 repeats ActionSelectTowar from slot 0. SetDefaultActionsKTPNet,
            // SetDefaultActionsSQC and SetDefaultActionsTransakcje set the same twelve values in
            // the same slots.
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
                ActionsLiczenieSztuk = new EAction[42];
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
                ActionsOdchylki = new EAction[42];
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
        public void SetDefaultActionsDozownik(bool clear)
        {
            if (clear)
                ActionsDozownik = new EAction[42];
            // Slots 0 and 4 both hold ActionSelectDosage, where most other mode tables put
            // ActionSelectTowar in slot 0.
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
        public void SetDefaultActionsRecepturyProste(bool clear)
        {
            if (clear)
                ActionsRecepturyProste = new EAction[42];
            // Along with SetDefaultActionsSamochodowka, this table fills all twelve default slots
            // with an action and leaves no None among them.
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
        public void SetDefaultActionsSamochodowka(bool clear)
        {
            if (clear)
                ActionsSamochodowka = new EAction[42];
            // Actions come in pairs: slots 0-1, 4-5, 6-7, 8-9 and 10-11 each hold the same action
            // twice. Slots 2 and 3 match the tare and local-setup entries of the other tables.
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
        public void SetDefaultActionsWazenie(bool clear)
        {
            if (clear)
                ActionsWazenie = new EAction[42];
            // Nine actions are set, with None in slots 9 to 11. Slot 8 holds
            // ActionStatisticsZClear, which the general Actions table places at slot 7.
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
        public void SetDefaultActionsWazenieZwierzat(bool clear)
        {
            if (clear)
                ActionsWazenieZwierzat = new EAction[42];
            // Only five actions are set, and slots 5 to 11 are None.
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
        public void SetDefaultActionsKTPNet(bool clear)
        {
            if (clear)
                ActionsKTPNet = new EAction[42];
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
        public void SetDefaultActionsSQC(bool clear)
        {
            if (clear)
                ActionsSQC = new EAction[42];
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
        public void SetDefaultActionsTransakcje(bool clear)
        {
            if (clear)
                ActionsTransakcje = new EAction[42];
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
    }
}
