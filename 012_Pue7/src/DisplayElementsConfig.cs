/*
 * Holds a screen layout as plain value fields plus three arrays, and moves it between numbered
 * presets, a binary stream and "name=value" text. Rebuild sets every field from one of six presets
 * and allocates the DisplayElements, Actions and TileType arrays that every other method indexes
 * into, so the constructor runs it before anything else. Read and Write share one fixed 66-byte
 * order. SetValueByVarName, SetActionsValueByName and GetValuesByVarName form the text path, keyed
 * by dotted names already split into segments. SetDefaultActions and SetDefaultTileTypes fill only
 * the leading slots of their arrays.
 */
using System;
using System.IO;

namespace Pue7 {

    public class DisplayElementsConfig : IRemoteConfig {

        /// <summary>
        /// Eight layout slots that every preset fills. Read and Write carry slots 0 to 6,
        /// SetValueByVarName reaches 0 to 5 and GetValuesByVarName prints 0 to 4, so slot 7 only
        /// ever holds its preset value.
        /// </summary>
        public EKontrolki[] DisplayElements;
        public EControlSize ButtonSize;
        public EControlSize MassDisplaySize;
        public ESizeWithAuto TextDisplaySize;
        public EControlSize GraphSize;
        public EControlSize BarGraphHeight;
        public EWidth BarGraphWidth;
        public EMassDispOrientation MassDisplayOrientation;
        public EGraphType GraphType;
        public EControlSize ListPanelHeight;
        /// <summary>
        /// Forty-two entries indexed by the integer value of an EActionSource.
        /// SetActionsValueByName turns a source name into that index, and GetValuesByVarName prints
        /// each index back as a source name.
        /// </summary>
        public EAction[] Actions;
        /// <summary>
        /// Seven entries. Read and Write carry all seven, while SetDefaultTileTypes and the text
        /// path cover only the first five.
        /// </summary>
        public ETileType[] TileType;
        public EWidth DuoLineWidth;

        /// <summary>
        /// Every preset allocates all three arrays, so a preset outside 0 to 5 leaves them null and
        /// later calls to Read, Write or Clone will throw.
        /// </summary>
        /// <summary>
        /// The presets that the work modes' own layouts start from: the picklist layout for
        /// transactions, the three KTPNet layouts, and the truck scale layout (preset 0 is the
        /// standard one).
        /// </summary>
        public static class KtpNetType {
            /// <summary>
            /// These are the preset numbers Rebuild accepts. Rebuild passes the same number to
            /// SetDefaultActions to pick the matching action set.
            /// </summary>
            public const int Transakcje = 1;
            public const int KTPNet1 = 2;
            public const int KTPNet2 = 3;
            public const int KTPNet3 = 4;
            public const int Samochodowka = 5;
        }

        public DisplayElementsConfig(int preset) {
            Rebuild(preset);
        }

        /// <summary>
        /// Every preset replaces the arrays with new ones, so an array reference taken earlier,
        /// such as a held Actions array, no longer belongs to this config. On an existing instance,
        /// a preset outside 0 to 5 matches no branch and leaves every field as it was.
        /// </summary>
        public void Rebuild(int preset) {
            if (preset == 0) {
                //Chemii

                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.Masa;
                DisplayElements[2] = EKontrolki.ObszarRoboczy;
                DisplayElements[3] = EKontrolki.None;
                DisplayElements[4] = EKontrolki.None;
                DisplayElements[5] = EKontrolki.Bargraf;
                DisplayElements[6] = EKontrolki.BelkaPrzyciskow;
                DisplayElements[7] = EKontrolki.None;

                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                TileType = new ETileType[7];
                // Both helpers write into the arrays by index, so the arrays must be allocated
                // first, as they are on the lines just above.
                SetDefaultTileTypes();
                SetDefaultActions(false, 0);
            } else if (preset == 1) {
                //Prosta z picklista
                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.ParamMenu;
                DisplayElements[2] = EKontrolki.None;
                DisplayElements[3] = EKontrolki.None;
                DisplayElements[4] = EKontrolki.BelkaPrzyciskow;
                DisplayElements[5] = EKontrolki.None;
                DisplayElements[6] = EKontrolki.None;
                DisplayElements[7] = EKontrolki.None;

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                // At this point only Actions exists, which is enough here because
                // SetDefaultActions touches no other array; TileType is allocated before
                // SetDefaultTileTypes needs it.
                SetDefaultActions(false, 1);
                TileType = new ETileType[7];
                SetDefaultTileTypes();
            } else if (preset == 2) {
                //Piekarnia

                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.Masa;
                DisplayElements[2] = EKontrolki.Bargraf;
                DisplayElements[3] = EKontrolki.DuoLine;
                DisplayElements[4] = EKontrolki.KTPNetGraphicPanel;
                DisplayElements[5] = EKontrolki.ObszarRoboczy;
                DisplayElements[6] = EKontrolki.CommandPanel;
                DisplayElements[7] = EKontrolki.BelkaPrzyciskow;

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                SetDefaultActions(false, 2);
                TileType = new ETileType[7];
                SetDefaultTileTypes();
            } else if (preset == 3) {
                //Logo Loader

                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.Masa;
                DisplayElements[2] = EKontrolki.None;
                DisplayElements[3] = EKontrolki.GraphicLogo;

                DisplayElements[4] = EKontrolki.ObszarRoboczy;
                DisplayElements[5] = EKontrolki.CommandPanel;
                DisplayElements[6] = EKontrolki.BelkaPrzyciskow;
                DisplayElements[7] = EKontrolki.None;

                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Mala;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Duza;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                SetDefaultActions(false, 3);
                TileType = new ETileType[7];
                SetDefaultTileTypes();
            } else if (preset == 4) {
                //Prosta
                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.Masa;
                DisplayElements[2] = EKontrolki.ParamMenu;
                DisplayElements[3] = EKontrolki.None;
                DisplayElements[4] = EKontrolki.None;
                DisplayElements[5] = EKontrolki.CommandPanel;
                DisplayElements[6] = EKontrolki.BelkaPrzyciskow;
                DisplayElements[7] = EKontrolki.None;

                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Mala;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                TileType = new ETileType[7];
                SetDefaultTileTypes();
                SetDefaultActions(false, 4);
            } else if (preset == 5) {
                // Preset 5 repeats preset 4's layout and sizes exactly. The two differ only in the
                // action set passed below, where set 5 puts ActionSelectSamochod in slot 0.
                DisplayElements = new EKontrolki[8];
                DisplayElements[0] = EKontrolki.BelkaStatusu;
                DisplayElements[1] = EKontrolki.Masa;
                DisplayElements[2] = EKontrolki.ParamMenu;
                DisplayElements[3] = EKontrolki.None;
                DisplayElements[4] = EKontrolki.None;
                DisplayElements[5] = EKontrolki.CommandPanel;
                DisplayElements[6] = EKontrolki.BelkaPrzyciskow;
                DisplayElements[7] = EKontrolki.None;

                ButtonSize = EControlSize.Mala;
                MassDisplaySize = EControlSize.Srednia;
                TextDisplaySize = ESizeWithAuto.Auto;
                GraphSize = EControlSize.Srednia;
                BarGraphHeight = EControlSize.Srednia;
                BarGraphWidth = EWidth.Full;
                MassDisplayOrientation = EMassDispOrientation.Horizontal;
                GraphType = EGraphType.Linear;
                ListPanelHeight = EControlSize.Mala;
                DuoLineWidth = EWidth.Full;
                Actions = new EAction[42];
                TileType = new ETileType[7];
                SetDefaultTileTypes();

                SetDefaultActions(false, 5);
            }
        }

        /// <summary>
        /// Reads back the bytes that Write produces, in the same order, casting each byte straight
        /// to its enum with no range check: 2 sizes + 7 display slots + 7 more fields + 42 actions
        /// + 7 tile types + 1 = 66 bytes. The loops take Actions.Length and TileType.Length bytes,
        /// so both arrays must already exist with their preset lengths before this is called.
        /// </summary>
        public void Read(System.IO.BinaryReader r, int version) {
            ButtonSize = (EControlSize)r.ReadByte();
            MassDisplaySize = (EControlSize)r.ReadByte();
            for (int a = 0; a < 7; a++)
                DisplayElements[a] = (EKontrolki)r.ReadByte();
            TextDisplaySize = (ESizeWithAuto)r.ReadByte();
            GraphSize = (EControlSize)r.ReadByte();
            BarGraphHeight = (EControlSize)r.ReadByte();
            BarGraphWidth = (EWidth)r.ReadByte();
            MassDisplayOrientation = (EMassDispOrientation)r.ReadByte();
            GraphType = (EGraphType)r.ReadByte();
            ListPanelHeight = (EControlSize)r.ReadByte();
            // On a stream that ends early, ReadByte throws EndOfStreamException partway through,
            // and the fields already read stay replaced.
            for (int a = 0; a < Actions.Length; a++) {
                Actions[a] = (EAction)r.ReadByte();
            }
            for (int a = 0; a < TileType.Length; a++) {
                TileType[a] = (ETileType)r.ReadByte();
            }
            // DuoLineWidth comes after both arrays. Changing either array's length moves its
            // position, so data written with the old length would no longer read back correctly.
            DuoLineWidth = (EWidth)r.ReadByte();
        }

        /// <summary>
        /// Writes one byte per field in exactly the order Read expects, so a field added or moved
        /// here must be changed in Read too. The (byte) cast keeps only the low 8 bits of each enum
        /// value.
        /// </summary>
        public void Write(System.IO.BinaryWriter w) {
            w.Write((byte)ButtonSize);
            w.Write((byte)MassDisplaySize);
            // Only slots 0 to 6 are written, matching Read.
            for (int a = 0; a < 7; a++)
                w.Write((byte)DisplayElements[a]);
            w.Write((byte)TextDisplaySize);
            w.Write((byte)GraphSize);
            w.Write((byte)BarGraphHeight);
            w.Write((byte)BarGraphWidth);
            w.Write((byte)MassDisplayOrientation);
            w.Write((byte)GraphType);
            w.Write((byte)ListPanelHeight);
            for (int a = 0; a < Actions.Length; a++) {
                w.Write((byte)Actions[a]);
            }
            for (int a = 0; a < TileType.Length; a++) {
                w.Write((byte)TileType[a]);
            }
            w.Write((byte)DuoLineWidth);
        }

        /// <summary>
        /// MemberwiseClone copies the enum fields but shares the three array references, so each
        /// array is cloned as well. Without that, editing the copy's Actions would also change the
        /// original.
        /// </summary>
        public DisplayElementsConfig Clone() {
            DisplayElementsConfig r = (DisplayElementsConfig)MemberwiseClone();
            r.DisplayElements = (EKontrolki[])DisplayElements.Clone();
            r.Actions = (EAction[])Actions.Clone();
            r.TileType = (ETileType[])TileType.Clone();
            return r;
        }

        /// <summary>
        /// var is a name already split into segments, and pos is the segment this config answers
        /// for. For example, var = {"X", "GraphSize"}, pos = 1 and value "2" set GraphSize to
        /// (EControlSize)2 and return true. It returns false when pos runs past the segments or the
        /// name is unknown, but a non-numeric value is not caught here and int.Parse throws.
        /// </summary>
        public bool SetValueByVarName(string[] var, int pos, string value) {
            if (pos >= var.Length)
                return false;
            // Field names here must match case exactly, unlike action source names, which
            // SetActionsValueByName parses ignoring case.
            switch (var[pos]) {
                case "ButtonSize":
                    // The int is cast to byte first, keeping only its low 8 bits, so "257" stores
                    // the same value as "1".
                    ButtonSize = (EControlSize)(byte)int.Parse(value);
                    return true;
                case "MassDisplaySize":
                    MassDisplaySize = (EControlSize)(byte)int.Parse(value);
                    return true;
                // Only slots 0 to 5 have names here, so slots 6 and 7 cannot be set through text.
                case "DisplayElement1":
                    DisplayElements[0] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "DisplayElement2":
                    DisplayElements[1] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "DisplayElement3":
                    DisplayElements[2] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "DisplayElement4":
                    DisplayElements[3] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "DisplayElement5":
                    DisplayElements[4] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "DisplayElement6":
                    DisplayElements[5] = (EKontrolki)(byte)int.Parse(value);
                    return true;
                case "TextDisplaySize":
                    TextDisplaySize = (ESizeWithAuto)(byte)int.Parse(value);
                    return true;
                case "GraphSize":
                    GraphSize = (EControlSize)(byte)int.Parse(value);
                    return true;
                case "BarGraphHeight":
                    BarGraphHeight = (EControlSize)(byte)int.Parse(value);
                    return true;
                case "BarGraphWidth":
                    BarGraphWidth = (EWidth)(byte)int.Parse(value);
                    return true;
                case "MassDisplayOrientation":
                    MassDisplayOrientation = (EMassDispOrientation)(byte)int.Parse(value);
                    return true;
                case "GraphType":
                    GraphType = (EGraphType)(byte)int.Parse(value);
                    return true;
                case "ListPanelHeight":
                    ListPanelHeight = (EControlSize)(byte)int.Parse(value);
                    return true;
                // Only the first five tile slots have names; slots 5 and 6 are reachable only
                // through presets and Read.
                case "TileType1":
                    TileType[0] = (ETileType)(byte)int.Parse(value);
                    return true;
                case "TileType2":
                    TileType[1] = (ETileType)(byte)int.Parse(value);
                    return true;
                case "TileType3":
                    TileType[2] = (ETileType)(byte)int.Parse(value);
                    return true;
                case "TileType4":
                    TileType[3] = (ETileType)(byte)int.Parse(value);
                    return true;
                case "TileType5":
                    TileType[4] = (ETileType)(byte)int.Parse(value);
                    return true;
                // The segment after "Actions" names the action source. For var = {..., "Actions",
                // name}, that name goes to SetActionsValueByName at pos + 1.
                case "Actions": {
                        return SetActionsValueByName(var, pos + 1, value, Actions);
                    }
            }
            return false;
        }

        /// <summary>
        /// Turns the segment at pos into an array index by parsing it as an EActionSource name,
        /// ignoring case. Enum.Parse also accepts a plain number, so "3" reaches index 3. An
        /// unknown name, a non-numeric value or an index outside the array each throws inside the
        /// try and comes back as false, so the caller cannot tell which of these happened.
        /// </summary>
        public bool SetActionsValueByName(string[] var, int pos, string value, EAction[] actions) {
            if (pos >= var.Length)
                return false;
            try {
                object o = Enum.Parse(typeof(EActionSource), var[pos], true);
                int a = (int)o;
                actions[a] = (EAction)(byte)int.Parse(value);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Builds one "act.Name=value" line per field, each ending in "\n", with act as the prefix.
        /// Sizes and display elements go through Pue7Util helpers, while tile types and actions are
        /// written as plain integers. Display elements 1 to 5 and tile types 1 to 5 are listed.
        /// </summary>
        public string GetValuesByVarName(string act) {
            string r = act + ".ButtonSize=" + Pue7Util.EControlSizeToStr(ButtonSize) + "\n"
                + act + ".MassDisplaySize=" + Pue7Util.EControlSizeToStr(MassDisplaySize) + "\n"
                + act + ".DisplayElement1=" + Pue7Util.KontrolkaToStr(DisplayElements[0]) + "\n"
                + act + ".DisplayElement2=" + Pue7Util.KontrolkaToStr(DisplayElements[1]) + "\n"
                + act + ".DisplayElement3=" + Pue7Util.KontrolkaToStr(DisplayElements[2]) + "\n"
                + act + ".DisplayElement4=" + Pue7Util.KontrolkaToStr(DisplayElements[3]) + "\n"
                + act + ".DisplayElement5=" + Pue7Util.KontrolkaToStr(DisplayElements[4]) + "\n"
                + act + ".TextDisplaySize=" + Pue7Util.EControlSizeWAutoToStr(TextDisplaySize) + "\n"
                + act + ".GraphSize=" + Pue7Util.EControlSizeToStr(GraphSize) + "\n"
                + act + ".BarGraphHeight=" + Pue7Util.EControlSizeToStr(BarGraphHeight) + "\n"
                + act + ".BarGraphWidth=" + Pue7Util.ControlWidthToStr(BarGraphWidth) + "\n"
                + act + ".MassDisplayOrientation=" + Pue7Util.MassDispOrientToStr(MassDisplayOrientation) + "\n"
                + act + ".GraphType=" + Pue7Util.GraphTypeToStr(GraphType) + "\n"
                + act + ".ListPanelHeight=" + Pue7Util.EControlSizeToStr(ListPanelHeight) + "\n"
                + act + ".TileType1=" + (int)TileType[0] + "\n"
                + act + ".TileType2=" + (int)TileType[1] + "\n"
                + act + ".TileType3=" + (int)TileType[2] + "\n"
                + act + ".TileType4=" + (int)TileType[3] + "\n"
                + act + ".TileType5=" + (int)TileType[4] + "\n";

            // Each index is printed as its EActionSource name, giving lines such as
            // "act.Actions.<name>=<number>". An index with no named member prints as its number,
            // and SetActionsValueByName still parses that back to the same index.
            for (int a = 0; a < Actions.Length; a++) {
                r += act + ".Actions." + (EActionSource)a + "=" + (int)Actions[a] + "\n";
            }
            return r;
        }

        /// <summary>
        /// TileType must already be allocated. Indices 5 and 6 are left untouched, so after
        /// Rebuild's fresh allocation they keep the array's default value.
        /// </summary>
        public void SetDefaultTileTypes() {
            TileType[0] = ETileType.TileAverage;
            TileType[1] = ETileType.TileErrorT1;
            TileType[2] = ETileType.TileError2T1;
            TileType[3] = ETileType.TileQn;
            TileType[4] = ETileType.None;
        }

        /// <summary>
        /// Fills Actions slots 0 to 11 from the set numbered index, using the same numbers as
        /// Rebuild's presets; slots 12 to 41 are never written here. With clear set, a new 42-entry
        /// array replaces Actions first, so those later slots return to the default. Without clear,
        /// Actions must already exist and its later slots keep what they held. An index outside 0
        /// to 5 writes nothing.
        /// </summary>
        public void SetDefaultActions(bool clear, int index) {
            if (clear)
                Actions = new EAction[42];

            // k is Config.Global.LiczbaDostepnychKontroli plus one, and it is read on every call,
            // before the switch, even though only set 3 uses it. With LiczbaDostepnychKontroli =
            // 2, k = 3, so slots 4 and 5 get ActionSetKontrola2 and ActionSetKontrola3 and slot 6
            // stays None.
            int k = (int)Config.Global.LiczbaDostepnychKontroli + 1;
            switch (index) {
                case 0:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;

                    Actions[4] = EAction.ActionSelectTowar;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStop;
                    Actions[7] = EAction.None;

                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.None;
                    Actions[11] = EAction.None;
                    break;
                case 1:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;

                    Actions[4] = EAction.None;
                    Actions[5] = EAction.None;
                    Actions[6] = EAction.None;
                    Actions[7] = EAction.None;

                    Actions[8] = EAction.None;
                    Actions[9] = EAction.ActionDeselectKontrola;
                    Actions[10] = EAction.ActionStart;
                    Actions[11] = EAction.ActionStart;
                    break;
                case 2:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.None;

                    Actions[4] = EAction.None;
                    Actions[5] = EAction.None;
                    Actions[6] = EAction.None;
                    Actions[7] = EAction.ActionKontrolaInfo;

                    Actions[8] = EAction.ActionSwitchGraphToText;
                    Actions[9] = EAction.ActionStop;
                    Actions[10] = EAction.ActionPrint;
                    Actions[11] = EAction.ActionPrint;
                    break;
                case 3:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetKontrola;

                    Actions[4] = k >= 2 ? EAction.ActionSetKontrola2 : EAction.None;
                    Actions[5] = k >= 3 ? EAction.ActionSetKontrola3 : EAction.None;
                    Actions[6] = k >= 4 ? EAction.ActionSetKontrola4 : EAction.None;
                    Actions[7] = EAction.None;

                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.None;
                    Actions[11] = EAction.None;
                    break;
                case 4:
                    Actions[0] = EAction.ActionSelectTowar;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;

                    Actions[4] = EAction.ActionStart;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStart;
                    Actions[7] = EAction.None;

                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.ActionStop;
                    Actions[11] = EAction.ActionStop;
                    break;
                case 5:
                    Actions[0] = EAction.ActionSelectSamochod;
                    Actions[1] = EAction.ActionSelectKontrah;
                    Actions[2] = EAction.ActionSetTare;
                    Actions[3] = EAction.ActionSetupLocal;

                    Actions[4] = EAction.ActionStart;
                    Actions[5] = EAction.ActionStart;
                    Actions[6] = EAction.ActionStart;
                    Actions[7] = EAction.None;

                    Actions[8] = EAction.None;
                    Actions[9] = EAction.None;
                    Actions[10] = EAction.ActionStop;
                    Actions[11] = EAction.ActionStop;
                    break;
            }
        }

    }
}
