/*
 * Holds the colour and signalling settings for four bar graphs, plus a working-area bar graph, in
 * one ModuleParameters object whose five members are sub-objects kept in the base indexer. Every
 * property, outer and nested, reads and writes an indexer entry keyed by MemberName.GetMemberName
 * of its own lambda, and casts the stored object back on read. The outer constructor fills in the
 * defaults with ReportChanging off and then clears Modyfied. Persistence and change tracking come
 * in two parts: Part1 covers the linear, diodes, fast-weight and threshold configs, and Part2
 * covers the working-area config. Each Deserialize part must read the stream in exactly the order
 * its Serialize part wrote it.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using MiroVex.Static;
using System.Drawing;
using System.IO;

namespace Display.PUEHY
{
    /// <summary>
    /// Signalling mode stored as one byte on the wire. The members take the default values 0 to 4
    /// in declaration order, so Niestabilny is written as 0, OK as 3 and Wyłączony as 4. A byte
    /// read back is cast to this enum with no check that it falls in that range.
    /// </summary>
    public enum EBargrafSygnalizacja { Niestabilny, Min, Max, OK, Wyłączony };

    /// <summary>
    /// Groups five nested configuration objects, each stored as one indexer entry of the base
    /// ModuleParameters. The Part1 and Part2 modification checks and resets therefore work on whole
    /// sub-objects, not on single colours.
    /// </summary>
    public class PUEHY_BargrafConfig : Model.ModuleParameters
    {
        /// <summary>
        /// Settings for the linear bar graph: five colours and one signalling mode, written as six
        /// bytes at the start of Serialize_Part1. Its Bajer flag is written separately, as the
        /// third of the three booleans that follow the fast-weight block.
        /// </summary>
        public class LinearBargrafConfig : MiroVex.KBClass, System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Every nested property follows this pattern. Getter and setter build the key from the
            /// same lambda, so both address one KBClass entry, and the getter's cast expects that
            /// entry to hold the property's own type.
            /// </summary>
            public EBargrafSygnalizacja WaitForStable
            {
                get
                {
                    return (EBargrafSygnalizacja)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.WaitForStable)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.WaitForStable)].Value = value;
                }
            }

            public EColors BrushMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushMin)].Value = value;
                }
            }

            public EColors BrushMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushMax)].Value = value;
                }
            }

            public EColors BrushBackGround
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushBackGround)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushBackGround)].Value = value;
                }
            }

            public EColors BrushValueCorrect
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushValueCorrect)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushValueCorrect)].Value = value;
                }
            }

            public EColors BrushOK
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.BrushOK)].Value = value;
                }
            }

            /// <summary>
            /// Persisted with BinaryWriter.Write(bool) as a single byte, 1 for true and 0 for
            /// false; on read, any nonzero byte gives true.
            /// </summary>
            public bool Bajer
            {
                get
                {
                    return (bool)this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.Bajer)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<LinearBargrafConfig>(this, x => x.Bajer)].Value = value;
                }
            }

            /// <summary>
            /// Defaults go through the property setters, so they land in the same KBClass entries
            /// that serialization reads. They are also what remains when a short stream makes
            /// Deserialize_Part1 skip a read, because a failed read leaves the current value in
            /// place.
            /// </summary>
            public LinearBargrafConfig(int olej)
            {
                WaitForStable = EBargrafSygnalizacja.Niestabilny;

                BrushMin = EColors.Żółty;
                BrushMax = EColors.Czerwony;
                BrushOK = EColors.Turkusowy;
                BrushValueCorrect = EColors.Intensywny_zielony;
                BrushBackGround = EColors.Jasny_turkusowy;
                Bajer = true;
            }
        };

        /// <summary>
        /// Settings for the diode bar graph. Unlike the linear config, it has separate signalling
        /// modes for the OK state and the min/max states, plus a Pen colour. That gives seven bytes
        /// in Serialize_Part1, and its Bajer flag is the second of the three booleans.
        /// </summary>
        public class DiodesBargrafConfig : MiroVex.KBClass, System.ComponentModel.INotifyPropertyChanged
        {
            public EBargrafSygnalizacja WaitForStableOK
            {
                get
                {
                    return (EBargrafSygnalizacja)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.WaitForStableOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.WaitForStableOK)].Value = value;
                }
            }
            /// <summary>
            /// Separate mode for the min and max states; serialized immediately after
            /// WaitForStableOK.
            /// </summary>
            public EBargrafSygnalizacja WaitForStableMinMax
            {
                get
                {
                    return (EBargrafSygnalizacja)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.WaitForStableMinMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.WaitForStableMinMax)].Value = value;
                }
            }

            public EColors BrushMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushMin)].Value = value;
                }
            }

            public EColors BrushMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushMax)].Value = value;
                }
            }

            public EColors BackGround
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BackGround)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BackGround)].Value = value;
                }
            }

            public EColors BrushOK
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.BrushOK)].Value = value;
                }
            }

            public EColors Pen
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.Pen)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.Pen)].Value = value;
                }
            }

            public bool Bajer
            {
                get
                {
                    return (bool)this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.Bajer)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DiodesBargrafConfig>(this, x => x.Bajer)].Value = value;
                }
            }
            /// <summary>
            /// Defaults: both modes Niestabilny, BrushMin Żółty, BrushMax Czerwony, BrushOK
            /// Intensywny_zielony, BackGround Czarny, Pen Biały, Bajer true. They survive a
            /// Deserialize_Part1 whose stream runs out before these bytes.
            /// </summary>
            public DiodesBargrafConfig(int olej)
            {
                WaitForStableOK = EBargrafSygnalizacja.Niestabilny;
                WaitForStableMinMax = EBargrafSygnalizacja.Niestabilny;

                BrushMin = EColors.Żółty;
                BrushMax = EColors.Czerwony;
                BrushOK = EColors.Intensywny_zielony;
                BackGround = EColors.Czarny;
                Pen = EColors.Biały;
                Bajer = true;
            }
        };

        /// <summary>
        /// Holds the same seven values and flag as the diode config, with identical defaults, but
        /// as a separate type in a separate indexer entry of the outer object. Its bytes follow the
        /// diode block, and its Bajer flag is the first of the three booleans.
        /// </summary>
        public class FastWeightBargrafConfig : MiroVex.KBClass, System.ComponentModel.INotifyPropertyChanged
        {
            public EBargrafSygnalizacja WaitForStableOK
            {
                get
                {
                    return (EBargrafSygnalizacja)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.WaitForStableOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.WaitForStableOK)].Value = value;
                }
            }

            public EBargrafSygnalizacja WaitForStableMinMax
            {
                get
                {
                    return (EBargrafSygnalizacja)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.WaitForStableMinMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.WaitForStableMinMax)].Value = value;
                }
            }

            public EColors BrushMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushMin)].Value = value;
                }
            }

            public EColors BrushMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushMax)].Value = value;
                }
            }

            public EColors BackGround
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BackGround)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BackGround)].Value = value;
                }
            }

            public EColors BrushOK
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.BrushOK)].Value = value;
                }
            }

            public EColors Pen
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.Pen)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.Pen)].Value = value;
                }
            }

            public bool Bajer
            {
                get
                {
                    return (bool)this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.Bajer)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<FastWeightBargrafConfig>(this, x => x.Bajer)].Value = value;
                }
            }
            /// <summary>
            /// The defaults match DiodesBargrafConfig one for one, but the objects are distinct, so
            /// editing one set leaves the other unchanged.
            /// </summary>
            public FastWeightBargrafConfig(int olej)
            {
                WaitForStableOK = EBargrafSygnalizacja.Niestabilny;
                WaitForStableMinMax = EBargrafSygnalizacja.Niestabilny;

                BrushMin = EColors.Żółty;
                BrushMax = EColors.Czerwony;
                BrushOK = EColors.Intensywny_zielony;
                BackGround = EColors.Czarny;
                Pen = EColors.Biały;
                Bajer = true;
            }
        };

        /// <summary>
        /// Sixteen colours for the threshold bar graph, written by Serialize_Part1 as the last
        /// sixteen bytes of part one, in the order the constructor assigns them. This class has no
        /// signalling mode and no Bajer flag.
        /// </summary>
        public class ThresholdBargrafConfig : MiroVex.KBClass, System.ComponentModel.INotifyPropertyChanged
        {
            public EColors BrushProgTMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgTMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgTMin)].Value = value;
                }
            }

            public EColors BrushProgTMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgTMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgTMax)].Value = value;
                }
            }

            public EColors BrushValueTMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueTMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueTMin)].Value = value;
                }
            }

            public EColors BrushValueTMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueTMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueTMax)].Value = value;
                }
            }

            public EColors BrushBackGround
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushBackGround)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushBackGround)].Value = value;
                }
            }

            public EColors BrushValueCorrect
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueCorrect)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueCorrect)].Value = value;
                }
            }

            public EColors BrushProg2Min
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProg2Min)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProg2Min)].Value = value;
                }
            }

            public EColors BrushProgMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgMin)].Value = value;
                }
            }

            public EColors BrushProgOk
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgOk)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgOk)].Value = value;
                }
            }

            public EColors BrushProgMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProgMax)].Value = value;
                }
            }

            public EColors BrushProg2Max
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProg2Max)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushProg2Max)].Value = value;
                }
            }

            public EColors BrushValue2Min
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValue2Min)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValue2Min)].Value = value;
                }
            }

            public EColors BrushValueMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueMin)].Value = value;
                }
            }

            public EColors BrushValueOk
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueOk)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueOk)].Value = value;
                }
            }

            public EColors BrushValue2Max
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValue2Max)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValue2Max)].Value = value;
                }
            }

            public EColors BrushValueMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ThresholdBargrafConfig>(this, x => x.BrushValueMax)].Value = value;
                }
            }

            /// <summary>
            /// The Prog colours start as a ladder: Czerwony at Prog2Min, then Zielony,
            /// Intensywny_zielony and Żółty, and Czerwony again at Prog2Max. The five matching
            /// Value colours all start Czarny.
            /// </summary>
            public ThresholdBargrafConfig(int olej)
            {
                BrushProgTMin = EColors.Żółty;
                BrushProgTMax = EColors.Pomarańczowy;
                BrushValueTMin = EColors.Żółty;
                BrushValueTMax = EColors.Czerwony;
                BrushBackGround = EColors.Biały;
                BrushValueCorrect = EColors.Intensywny_zielony;

                BrushProg2Min = EColors.Czerwony;
                BrushProgMin = EColors.Zielony;
                BrushProgOk = EColors.Intensywny_zielony;
                BrushProgMax = EColors.Żółty;
                BrushProg2Max = EColors.Czerwony;
                BrushValue2Min = EColors.Czarny;
                BrushValueMin = EColors.Czarny;
                BrushValueOk = EColors.Czarny;
                BrushValue2Max = EColors.Czarny;
                BrushValueMax = EColors.Czarny;
            }
        };

        #region ObszarRoboczyBargrafConfig
        /// <summary>
        /// Working-area bar graph with three colours, kept out of part one. Serialize_Part2,
        /// Deserialize_Part2, Modyfied_Part2 and ResetParamModyfication_Part2 are the only methods
        /// here that touch it. It derives from KBClass alone, and its constructor takes no
        /// argument.
        /// </summary>
        public class ObszarRoboczyBargrafConfig : MiroVex.KBClass
        {
            public EColors BrushMin
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushMin)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushMin)].Value = value;
                }
            }

            public EColors BrushMax
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushMax)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushMax)].Value = value;
                }
            }

            public EColors BrushOK
            {
                get
                {
                    return (EColors)this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushOK)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<ObszarRoboczyBargrafConfig>(this, x => x.BrushOK)].Value = value;
                }
            }

            /// <summary>
            /// Defaults Żółty, Czerwony and Intensywny_zielony, the same min, max and OK colours as
            /// the diode config starts with.
            /// </summary>
            public ObszarRoboczyBargrafConfig()
            {
                BrushMin = EColors.Żółty;
                BrushMax = EColors.Czerwony;
                BrushOK = EColors.Intensywny_zielony;
            }
        };
        #endregion

        #region Constructions, Parameters, Serialization, Deserialization
        //domyślne wartości parametrów w konstruktorze

        public PUEHY_BargrafConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Change reporting is switched off before the five sub-objects are assigned and
            // switched back on afterwards, so every default assignment below happens with
            // ReportChanging false.
            ReportChanging = false;

            // Each sub-object is created with its own defaults and stored through the outer
            // property setter into the base indexer under that property's key. Every other method
            // reads it back from there through the matching getter.
            LinearBargraf = new LinearBargrafConfig(0);
            DiodesBargraf = new DiodesBargrafConfig(0);
            FastWeightBargraf = new FastWeightBargrafConfig(0);
            ThresholdBargraf = new ThresholdBargrafConfig(0);

            // Created without an argument, unlike the four above; it belongs to part two of
            // serialization and change tracking.
            ObszarRoboczyBargraf = new ObszarRoboczyBargrafConfig();

            ReportChanging = true;
            // Cleared after ReportChanging is restored, so the object leaves the constructor with
            // Modyfied false.
            Modyfied = false;
        }
        /// <summary>
        /// Pierwsza część serializacji klasy (korzysta z metody Serialize klasy BinnaryWriter)
        /// </summary>
        /// <param name="w">strumień BinnaryWriter</param>
        public void Serialize_Part1(BinaryWriter w)
        {
            // Part one layout is one byte per value: 6 linear, 7 diode, 7 fast-weight, 3 boolean,
            // then 16 threshold bytes, 39 in all. Enums are narrowed with a byte cast, so only
            // values 0 to 255 round-trip. The linear block opens with BrushBackGround, not in
            // property declaration order. Deserialize_Part1 reads this exact sequence, so any
            // reordering or insertion here must be mirrored there.
            w.Write((byte)LinearBargraf.BrushBackGround);
            w.Write((byte)LinearBargraf.BrushMin);
            w.Write((byte)LinearBargraf.BrushMax);
            w.Write((byte)LinearBargraf.BrushValueCorrect);
            w.Write((byte)LinearBargraf.BrushOK);
            w.Write((byte)LinearBargraf.WaitForStable);

            // Diode block, bytes 7 to 13 counting from 1: background, min, max, OK, the two
            // signalling modes, and Pen last.
            w.Write((byte)DiodesBargraf.BackGround);
            w.Write((byte)DiodesBargraf.BrushMin);
            w.Write((byte)DiodesBargraf.BrushMax);
            w.Write((byte)DiodesBargraf.BrushOK);
            w.Write((byte)DiodesBargraf.WaitForStableOK);
            w.Write((byte)DiodesBargraf.WaitForStableMinMax);
            w.Write((byte)DiodesBargraf.Pen);

            // Fast-weight block, bytes 14 to 20, in the same field order as the diode block.
            w.Write((byte)FastWeightBargraf.BackGround);
            w.Write((byte)FastWeightBargraf.BrushMin);
            w.Write((byte)FastWeightBargraf.BrushMax);
            w.Write((byte)FastWeightBargraf.BrushOK);
            w.Write((byte)FastWeightBargraf.WaitForStableOK);
            w.Write((byte)FastWeightBargraf.WaitForStableMinMax);
            w.Write((byte)FastWeightBargraf.Pen);

            // The three Bajer flags sit together as bytes 21 to 23, in the reverse of the block
            // order: fast-weight, then diodes, then linear. Deserialize_Part1 reads them back in
            // this same order.
            w.Write(FastWeightBargraf.Bajer);
            w.Write(DiodesBargraf.Bajer);
            w.Write(LinearBargraf.Bajer);

            // Threshold block, bytes 24 to 39: sixteen colour bytes in the order the constructor
            // assigns them.
            w.Write((byte)ThresholdBargraf.BrushProgTMin);
            w.Write((byte)ThresholdBargraf.BrushProgTMax);
            w.Write((byte)ThresholdBargraf.BrushValueTMin);
            w.Write((byte)ThresholdBargraf.BrushValueTMax);
            w.Write((byte)ThresholdBargraf.BrushBackGround);
            w.Write((byte)ThresholdBargraf.BrushValueCorrect);
            w.Write((byte)ThresholdBargraf.BrushProg2Min);
            w.Write((byte)ThresholdBargraf.BrushProgMin);
            w.Write((byte)ThresholdBargraf.BrushProgOk);
            w.Write((byte)ThresholdBargraf.BrushProgMax);
            w.Write((byte)ThresholdBargraf.BrushProg2Max);
            w.Write((byte)ThresholdBargraf.BrushValue2Min);
            w.Write((byte)ThresholdBargraf.BrushValueMin);
            w.Write((byte)ThresholdBargraf.BrushValueOk);
            w.Write((byte)ThresholdBargraf.BrushValue2Max);
            w.Write((byte)ThresholdBargraf.BrushValueMax);
        }

        /// <summary>
        /// Druga część serializacji klasy (korzysta z metody Serialize klasy BinnaryWriter)
        /// </summary>
        /// <param name="w">strumień BinnaryWriter</param>
        public void Serialize_Part2(BinaryWriter w)
        {
            // Part two is three bytes: min, max and OK of the working-area config. It is written
            // separately from part one, so Deserialize_Part2 must be called at the same stream
            // position where this call wrote it.
            w.Write((byte)ObszarRoboczyBargraf.BrushMin);
            w.Write((byte)ObszarRoboczyBargraf.BrushMax);
            w.Write((byte)ObszarRoboczyBargraf.BrushOK);
        }

        /// <summary>
        /// Pierwsza część deserializacji klasy (korzysta z metody Deserialize klasy BinnaryReader)
        /// </summary>
        /// <param name="r">strumień BinnaryReader</param>
        /// <returns>czy deserializacja udana</returns>
        public bool Deserialize_Part1(BinaryReader r)
        {
            // Each byte read has its own try with an empty catch. If ReadByte throws, as it does
            // with EndOfStreamException at the end of the stream, the property keeps its current
            // value (the default or an earlier load) and reading moves on. Bytes are cast to the
            // enum unchecked. Example: a 10-byte stream fills the six linear values and the first
            // four diode values; then WaitForStableOK and every later guarded read fail and are
            // skipped.
            try
            {
                LinearBargraf.BrushBackGround = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                LinearBargraf.BrushMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                LinearBargraf.BrushMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                LinearBargraf.BrushValueCorrect = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                LinearBargraf.BrushOK = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                LinearBargraf.WaitForStable = (EBargrafSygnalizacja)r.ReadByte();
            }
            catch
            { }

            // Diode values come in the order Serialize_Part1 wrote them: background, min, max, OK,
            // OK mode, min/max mode, Pen.
            try
            {
                DiodesBargraf.BackGround = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.BrushMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.BrushMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.BrushOK = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.WaitForStableOK = (EBargrafSygnalizacja)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.WaitForStableMinMax = (EBargrafSygnalizacja)r.ReadByte();
            }
            catch
            { }
            try
            {
                DiodesBargraf.Pen = (EColors)r.ReadByte();
            }
            catch
            { }

            // Fast-weight values, in the same order as the diode block.
            try
            {
                FastWeightBargraf.BackGround = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.BrushMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.BrushMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.BrushOK = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.WaitForStableOK = (EBargrafSygnalizacja)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.WaitForStableMinMax = (EBargrafSygnalizacja)r.ReadByte();
            }
            catch
            { }
            try
            {
                FastWeightBargraf.Pen = (EColors)r.ReadByte();
            }
            catch
            { }

            // These three boolean reads are not wrapped in try blocks, so an exhausted stream here
            // throws out of the method and no threshold colour below is read. Continuing the
            // 10-byte example, the fast-weight reads fail silently and then the first ReadBoolean
            // throws. The order must match the writer: fast-weight, diodes, linear.
            FastWeightBargraf.Bajer = r.ReadBoolean();
            DiodesBargraf.Bajer = r.ReadBoolean();
            LinearBargraf.Bajer = r.ReadBoolean();

            // Sixteen threshold colours, matching bytes 24 to 39 of the written layout. A short
            // stream leaves the trailing ones at their previous values.
            try
            {
                ThresholdBargraf.BrushProgTMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProgTMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueTMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueTMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushBackGround = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueCorrect = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProg2Min = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProgMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProgOk = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProgMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushProg2Max = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValue2Min = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueOk = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValue2Max = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ThresholdBargraf.BrushValueMax = (EColors)r.ReadByte();
            }
            catch
            { }

            // Returns true however many guarded reads failed, so the result does not distinguish a
            // full load from a partial one. Only an exception from the boolean reads ends the
            // method without a return value.
            return true;
        }

        /// <summary>
        /// Druga część deserializacji klasy (korzysta z metody Deserialize klasy BinnaryReader)
        /// </summary>
        /// <param name="r">strumień BinnaryReader</param>
        /// <returns>czy deserializacja udana</returns>
        public bool Deserialize_Part2(BinaryReader r)
        {
            // Same guarded pattern as part one for the three working-area bytes. A stream that
            // ends early leaves the unread colours at their previous values.
            try
            {
                ObszarRoboczyBargraf.BrushMin = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ObszarRoboczyBargraf.BrushMax = (EColors)r.ReadByte();
            }
            catch
            { }
            try
            {
                ObszarRoboczyBargraf.BrushOK = (EColors)r.ReadByte();
            }
            catch
            { }

            // Every read in this method is guarded, so it returns true on any input.
            return true;
        }

        /// <summary>
        /// Pierwsza część sprawdzania zmodyfikowanych parametrów
        /// </summary>
        /// <returns></returns>
        public bool Modyfied_Part1()
        {
            // The || chain stops at the first sub-object that ParamModyfied reports as modified,
            // so later ones are not queried. It covers exactly the four sub-objects that
            // Serialize_Part1 writes; the working-area object is checked only by Modyfied_Part2.
            return
                ParamModyfied(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.LinearBargraf)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.DiodesBargraf)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.FastWeightBargraf)) ||
                ParamModyfied(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ThresholdBargraf));
        }
        /// <summary>
        /// Druga część sprawdzania zmodyfikowanych parametrów
        /// </summary>
        /// <returns></returns>
        public bool Modyfied_Part2()
        {
            // Checks only the working-area entry, matching what Serialize_Part2 writes.
            return
                ParamModyfied(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ObszarRoboczyBargraf));
        }

        /// <summary>
        /// Pierwsza część resetowania modyfikacji parametrów
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            // Resets each of the four part-one entries with one call apiece, with no check first,
            // in the same order that Modyfied_Part1 queries them.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.LinearBargraf));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.DiodesBargraf));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.FastWeightBargraf));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ThresholdBargraf));
        }

        /// <summary>
        /// Druga część resetowania modyfikacji parametrów
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            // Resets the single part-two entry, the working-area config.
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ObszarRoboczyBargraf));
        }

        #endregion

        #region Public Parametrs

        /// <summary>
        /// The five outer properties store whole sub-objects as indexer values, and the getter
        /// casts back to the nested type, so the entry must hold that type. Reading a nested value
        /// such as LinearBargraf.BrushMin takes two indexer lookups: this entry, then the
        /// sub-object's own entry.
        /// </summary>
        public LinearBargrafConfig LinearBargraf
        {
            get
            {
                return (LinearBargrafConfig)this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.LinearBargraf)].Value;
            }
            set
            {
                // Assigning a new sub-object replaces the whole entry, and every Serialize,
                // Deserialize and Modyfied method then works on whichever object this property
                // holds.
                this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.LinearBargraf)].Value = value;
            }
        }

        public DiodesBargrafConfig DiodesBargraf
        {
            get
            {
                return (DiodesBargrafConfig)this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.DiodesBargraf)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.DiodesBargraf)].Value = value;
            }
        }

        public FastWeightBargrafConfig FastWeightBargraf
        {
            get
            {
                return (FastWeightBargrafConfig)this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.FastWeightBargraf)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.FastWeightBargraf)].Value = value;
            }
        }

        public ThresholdBargrafConfig ThresholdBargraf
        {
            get
            {
                return (ThresholdBargrafConfig)this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ThresholdBargraf)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ThresholdBargraf)].Value = value;
            }
        }

        public ObszarRoboczyBargrafConfig ObszarRoboczyBargraf
        {
            get
            {
                return (ObszarRoboczyBargrafConfig)this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ObszarRoboczyBargraf)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_BargrafConfig>(this, x => x.ObszarRoboczyBargraf)].Value = value;
            }
        }
        #endregion
    };
}
