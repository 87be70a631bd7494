/*
 * Holds the display settings for one area of a PUEHY screen and converts them to and from a binary
 * stream. Every property reads and writes a named parameter in the base ModuleParameters indexer,
 * so the base class keeps all values and their change flags. The constructor fills in defaults and
 * then a preset chosen by a number. The settings fall into four groups. Each group has a matching
 * Serialize, Deserialize, Modyfied and ResetParamModyfication method, and a group's fields must be
 * written and read in the same order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using MiroVex.Static;

namespace Display.PUEHY {
    /// <summary>
    /// Keeps no fields of its own: each property below stores its value in the base parameter
    /// table, keyed by the name that MemberName.GetMemberName takes from the property lambda.
    /// </summary>
    public class PUEHY_DisplayQuaterConfig : Model.ModuleParameters {
        #region Ctor
        /// <summary>
        /// numer picks one of 39 preset layouts (1 to 39); any other value, such as 0 or 40, falls
        /// to the default branch. name and version are passed unchanged to the base constructor.
        /// </summary>
        public PUEHY_DisplayQuaterConfig(int numer,EModuleName name = EModuleName.PUE7, string version = "278")
            : base(name, version) {
            // Change reporting stays off while defaults and the preset are assigned, and is turned
            // back on at the end of the constructor.
            ReportChanging = false;
            // A fresh list is created and then filled. The order below is the order the list
            // keeps, twelve entries in all, with Nic in the last three places.
            Actions = new BindingList<EAction>();
            ListType = EListDBTypes.Towary;
            BargrafPlatform = EANModulePlatform.Platrofma_aktualna;
            Actions.Add(EAction.StartOnliner);
            Actions.Add(EAction.StopOnliner);
            Actions.Add(EAction.Tara);
            Actions.Add(EAction.Zero);
            Actions.Add(EAction.Naprzemiennie);
            Actions.Add(EAction.Ustaw_zakres);
            Actions.Add(EAction.Drukowanie);
            Actions.Add(EAction.Przelacz_ekran);
            Actions.Add(EAction.Statystyki);
            Actions.Add(EAction.Nic);
            Actions.Add(EAction.Nic);
            Actions.Add(EAction.Nic);
            // These base values apply to every preset. A case that does not assign Graph, List,
            // Display2, Graphic or GraphicMode keeps the value set here, which is false for each
            // of them.
            TextSideIndex = ETextSide.Glowny_wzorzec;
            Display1Platform = EDisplayPlatform.Pokaż_wszystkie_platformy;
            Display2Platform = EDisplayPlatform.Pokaż_wszystkie_platformy;
            Display1 = false;
            Display2 = false;
            Text = true;
            Bargraph = false;
            Graph = false;
            Buttons = true;
            List = false;
            Graphic = false;
            GraphicMode = false;
            // Each case overwrites only some flags, so the result is the base values above with
            // the case's assignments on top. From 5 to 39 the cases repeat in fours: a number with
            // remainder 1 when divided by 4 turns on Display1 and Bargraph, remainder 2 turns off
            // Text, Buttons and Bargraph, remainder 3 turns on Text and Buttons, and remainder 0
            // turns on List.
            switch(numer) {
                // Reached for any numer outside 1 to 39. It gives Text and Buttons on the left
                // side (Lewy_wzorzec) with a Towary list type.
                default:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    List = false;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Case 1 is the only Display1 case that leaves Bargraph off; every later Display1
                // case (5, 9, … 37) turns it on.
                case 1:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 2:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Case 3 is the only preset that turns Graph on. Text, Buttons, Bargraph and List
                // are all off here, so only the graph area is enabled.
                case 3:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    Graph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Case 4 starts the list presets. Every multiple of 4 from 4 to 36 sets List on
                // with the text on the left side; only the ListType differs between them.
                case 4:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 5:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Remainder-2 presets such as 6 set no element flag to true. Only the right text
                // side and the list type differ from the base values.
                case 6:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 7:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 8:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 9:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 10:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 11:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Numbers 12 to 15 use Procesy_dozowań as the list type, 16 to 19 use Receptury,
                // and all other numbers use Towary.
                case 12:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Procesy_dozowań;
                    break;
                case 13:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Procesy_dozowań;
                    break;
                case 14:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Procesy_dozowań;
                    break;
                case 15:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Procesy_dozowań;
                    break;
                case 16:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Receptury;
                    break;
                case 17:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Receptury;
                    break;
                case 18:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Receptury;
                    break;
                case 19:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Receptury;
                    break;
                // From 20 on, the list type is Towary again. For example, numer 20 gives List =
                // true, Lewy_wzorzec and Towary, the same as 4 and 8.
                case 20:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 21:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 22:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 23:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 24:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 25:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 26:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 27:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 28:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 29:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 30:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 31:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 32:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 33:
                    // glowny pasek
                    Display1 = true;
                    Text = true;
                    Buttons = false;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 34:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Case 35 keeps the remainder-3 pattern (Text and Buttons on) but takes the left
                // side instead of the right side.
                case 35:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                case 36:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    List = true;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    break;
                // Case 37 is the only Display1 preset that turns Text off and Buttons on. It also
                // sets List to false explicitly, as cases 38 and 39 do.
                case 37:
                    // glowny pasek
                    Display1 = true;
                    Text = false;
                    Buttons = true;
                    Bargraph = true;
                    TextSideIndex = ETextSide.Glowny_wzorzec;
                    ListType = EListDBTypes.Towary;
                    List = false;
                    break;
                case 38:
                    Display1 = false;
                    Text = false;
                    Buttons = false;
                    Bargraph = false;
                    TextSideIndex = ETextSide.Prawy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    List = false;
                    break;
                case 39:
                    Display1 = false;
                    Text = true;
                    Buttons = true;
                    Bargraph = false;
                    Graph = false;
                    TextSideIndex = ETextSide.Lewy_wzorzec;
                    ListType = EListDBTypes.Towary;
                    List = false;
                    break;
            }
            // Turning reporting back on before clearing Modyfied leaves a new object marked
            // unmodified. Later property assignments can then set the change flags.
            ReportChanging = true;
            Modyfied = false;
        }
        /// <summary>
        /// Writes group 1 as nine bytes: six booleans of one byte each, then three enum values cast
        /// to byte. Deserialize_Part1 reads back the same nine values in the same order, so both
        /// methods must change together.
        /// </summary>
        public void Serialize_Part1(System.IO.BinaryWriter w) {
            w.Write(Display1);
            w.Write(Text);
            w.Write(Buttons);
            w.Write(Bargraph);
            w.Write(Graph);
            w.Write(List);
            // Each enum is written as a single byte, and Deserialize_Part1 casts it straight back
            // to the enum type.
            w.Write((byte)ListType);
            w.Write((byte)Display1Platform);
            w.Write((byte)BargrafPlatform);
        }
        /// <summary>
        /// Group 2 is a single byte holding the text side.
        /// </summary>
        public void Serialize_Part2(System.IO.BinaryWriter w) {
            w.Write((byte)TextSideIndex);
        }
        /// <summary>
        /// Group 3 is two bytes: the Display2 flag and its platform as a byte.
        /// </summary>
        public void Serialize_Part3(System.IO.BinaryWriter w) {
            w.Write(Display2);
            w.Write((byte)Display2Platform);
        }
        /// <summary>
        /// Group 4 is two bytes: the Graphic and GraphicMode flags.
        /// </summary>
        public void Serialize_Part4(System.IO.BinaryWriter w) {
            w.Write(Graphic);
            w.Write(GraphicMode);
        }
        /// <summary>
        /// Reads the nine bytes written by Serialize_Part1. The boolean reads are not guarded, so
        /// an exception from them reaches the caller. Each enum byte has its own empty catch, so if
        /// that read or the setter throws, the property keeps its current value and reading goes on
        /// to the next field. The method returns true in every case where it returns.
        /// </summary>
        public bool Deserialize_Part1(System.IO.BinaryReader r) {
            Display1 = r.ReadBoolean();
            Text = r.ReadBoolean();
            Buttons = r.ReadBoolean();
            Bargraph = r.ReadBoolean();
            Graph = r.ReadBoolean();
            List = r.ReadBoolean();
            // The byte is cast to the enum without a range check, so a byte value outside the
            // defined members is stored as it is.
            try {
                ListType = (EListDBTypes)r.ReadByte();
            } catch { }
            try {
                Display1Platform = (EDisplayPlatform)r.ReadByte();
            } catch { }
            try {
                BargrafPlatform = (EANModulePlatform)r.ReadByte();
            } catch { }
            return true;
        }

        /// <summary>
        /// If reading the byte throws, for example at the end of the stream, TextSideIndex keeps
        /// its current value. The result is true either way.
        /// </summary>
        public bool Deserialize_Part2(System.IO.BinaryReader r) {
            try {
                TextSideIndex = (ETextSide)r.ReadByte();
            } catch { }
            return true;
        }

        /// <summary>
        /// The Display2 flag must be present, because its read is not wrapped. The platform byte
        /// after it is optional in the same way as the enum bytes in group 1.
        /// </summary>
        public bool Deserialize_Part3(System.IO.BinaryReader r) {
            Display2 = r.ReadBoolean();
            try {
                Display2Platform = (EDisplayPlatform)r.ReadByte();
            } catch { }
            return true;
        }

        /// <summary>
        /// Both flags are read without a catch, so a stream that ends before these two bytes throws
        /// to the caller.
        /// </summary>
        public bool Deserialize_Part4(System.IO.BinaryReader r) {
            Graphic = r.ReadBoolean();
            GraphicMode = r.ReadBoolean();
            return true;
        }

        /// <summary>
        /// Reports whether any parameter in group 1 carries a change flag in the base class. The ||
        /// chain stops at the first flagged parameter. The names checked here match the fields
        /// Serialize_Part1 writes, so a caller can decide per group whether that group needs
        /// writing.
        /// </summary>
        public bool Modyfied_Part1() {
            return ParamModyfied(MemberName.GetMemberName(this, x => x.Display1)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Text)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Buttons)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Bargraph)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Graph)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.List)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.ListType)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Display1Platform)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.BargrafPlatform));
        }
        /// <summary>
        /// Group 2 has one parameter, so its result is just the flag for TextSideIndex.
        /// </summary>
        public bool Modyfied_Part2() {
            return ParamModyfied(MemberName.GetMemberName(this, x => x.TextSideIndex));
        }
        /// <summary>
        /// Groups 3 and 4 each check their two parameters and return true as soon as either one is
        /// flagged.
        /// </summary>
        public bool Modyfied_Part3() {
            return ParamModyfied(MemberName.GetMemberName(this, x => x.Display2)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.Display2Platform));
        }
        public bool Modyfied_Part4() {
            return ParamModyfied(MemberName.GetMemberName(this, x => x.Graphic)) ||
                ParamModyfied(MemberName.GetMemberName(this, x => x.GraphicMode));
        }
        /// <summary>
        /// Clears the change flags for the same nine parameters that Modyfied_Part1 checks. This
        /// keeps the check and the reset in step after group 1 has been handled.
        /// </summary>
        public void ResetParamModyfication_Part1() {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Display1));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Text));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Buttons));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Bargraph));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Graph));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.List));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.ListType));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Display1Platform));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.BargrafPlatform));
        }
        /// <summary>
        /// The remaining reset methods clear the flags for groups 2, 3 and 4, each covering the
        /// same parameters as the matching Modyfied method.
        /// </summary>
        public void ResetParamModyfication_Part2() {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.TextSideIndex));
        }
        public void ResetParamModyfication_Part3() {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Display2));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Display2Platform));
        }
        public void ResetParamModyfication_Part4() {
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.Graphic));
            ResetParamModyfication(MemberName.GetMemberName(this, x => x.GraphicMode));
        }
        #endregion
        #region Właściwości
        /// <summary>
        /// Each property follows the same pattern: the getter looks up the entry by its member name
        /// and casts its Value to the property type, and the setter writes Value on that same
        /// entry. Because the key comes from the lambda, renaming a property also renames its
        /// parameter key.
        /// </summary>
        public bool Display1 {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Display1)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Display1)].Value = value;
            }
        }
        public bool Display2 {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Display2)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Display2)].Value = value;
            }
        }

        public bool Text {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Text)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Text)].Value = value;
            }
        }
        public bool Bargraph {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Bargraph)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Bargraph)].Value = value;
            }
        }
        public bool Graph {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Graph)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Graph)].Value = value;
            }
        }
        public bool Buttons {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Buttons)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Buttons)].Value = value;
            }
        }
        public bool List {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.List)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.List)].Value = value;
            }
        }
        /// <summary>
        /// Stored as the enum. Serialize_Part1 writes it as a byte after the six boolean flags.
        /// </summary>
        public EListDBTypes ListType {
            get {
                return (EListDBTypes)this[MemberName.GetMemberName(this, x => x.ListType)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.ListType)].Value = value;
            }
        }

        public EDisplayPlatform Display1Platform {
            get {
                return (EDisplayPlatform)this[MemberName.GetMemberName(this, x => x.Display1Platform)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Display1Platform)].Value = value;
            }
        }

        public EDisplayPlatform Display2Platform {
            get {
                return (EDisplayPlatform)this[MemberName.GetMemberName(this, x => x.Display2Platform)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Display2Platform)].Value = value;
            }
        }

        /// <summary>
        /// Holds the BindingList object itself, not a copy. Adding to the list returned here
        /// changes the stored list without going through this setter.
        /// </summary>
        public BindingList<EAction> Actions {
            get {
                return (BindingList<EAction>)this[MemberName.GetMemberName(this, x => x.Actions)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Actions)].Value = value;
            }
        }

        /// <summary>
        /// GraphType is not assigned in the constructor and is not in any of the four serialized
        /// groups.
        /// </summary>
        public EGraphType GraphType {
            get {
                return (EGraphType)this[MemberName.GetMemberName(this, x => x.GraphType)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.GraphType)].Value = value;
            }
        }

        /// <summary>
        /// ActionsSelectRec is not assigned in the constructor and is not in any of the four
        /// serialized groups. The getter returns whatever array the base entry holds.
        /// </summary>
        public PUEHY_DisplayElementsConfig.ActSelectRecord[] ActionsSelectRec {
            get {
                return (PUEHY_DisplayElementsConfig.ActSelectRecord[])this[MemberName.GetMemberName(this, x => x.ActionsSelectRec)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.ActionsSelectRec)].Value = value;
            }
        }
        /// <summary>
        /// Defaults to Platrofma_aktualna in the constructor. It is the last byte of group 1.
        /// </summary>
        public EANModulePlatform BargrafPlatform {
            get {
                return (EANModulePlatform)this[MemberName.GetMemberName(this, x => x.BargrafPlatform)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.BargrafPlatform)].Value = value;
            }
        }

        /// <summary>
        /// The presets set this to Glowny_wzorzec, Lewy_wzorzec or Prawy_wzorzec. It is serialized
        /// alone as group 2.
        /// </summary>
        public ETextSide TextSideIndex {
            get {
                return (ETextSide)this[MemberName.GetMemberName(this, x => x.TextSideIndex)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.TextSideIndex)].Value = value;
            }
        }

        /// <summary>
        /// Graphic and GraphicMode are both false after construction, because no preset changes
        /// them. Together they make up group 4.
        /// </summary>
        public bool Graphic {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.Graphic)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.Graphic)].Value = value;
            }
        }

        public bool GraphicMode {
            get {
                return (bool)this[MemberName.GetMemberName(this, x => x.GraphicMode)].Value;
            }
            set {
                this[MemberName.GetMemberName(this, x => x.GraphicMode)].Value = value;
            }
        }
        #endregion
    }
}
