/*
 * Holds the registration settings: a save mode, re-weighing and result-check switches, two
 * label-trigger rules, three label counts and a tare mode. None of these is a field; each property
 * reads and writes the base indexer slot named after itself. The constructor assigns defaults with
 * ReportChanging off and then clears Modyfied, so a new object starts unmodified. Serialize writes
 * a fixed 17-byte record, and Deserialize must read it back in exactly that order. Deserialize
 * also switches ReportChanging off while it assigns, then raises a notification for every property
 * whether or not the read succeeded.
 */
using Display.Model;
using System;
using System.ComponentModel;
using MiroVex.Static;
using System.Linq.Expressions;
using System.IO;
using MiroVex;

namespace Display.PUEHY
{
    public class PUEHY_EwidencjaConfig : ModuleParameters
    {
        /// <summary>
        /// Pairs a trigger mode with a float threshold. Both values live in the indexer inherited
        /// from KBClass, keyed by the name MemberName.GetMemberName takes from the lambda.
        /// </summary>
        public class WyzwalanieEtykiet : KBClass, INotifyPropertyChanged
        {

            public ETrybWyzwalaniaEtykiet Tryb
            {
                get
                {
                    return (ETrybWyzwalaniaEtykiet)(this[MemberName.GetMemberName<WyzwalanieEtykiet>(this, x => x.Tryb)]).Value;
                }
                set
                {
                    this[MemberName.GetMemberName<WyzwalanieEtykiet>(this, x => x.Tryb)].Value = (ETrybWyzwalaniaEtykiet)value;
                }
            }

            public Single Prog
            {
                get
                {
                    // This unboxes the stored object, so the slot must hold a boxed float; a boxed
                    // double there would make the cast throw InvalidCastException. Writing through
                    // the setter below stores a float.
                    return (Single)(this[MemberName.GetMemberName<WyzwalanieEtykiet>(this, x => x.Prog)]).Value;
                }
                set
                {
                    this[MemberName.GetMemberName<WyzwalanieEtykiet>(this, x => x.Prog)].Value = (Single)value;
                }
            }
            /// <summary>
            /// Defaults are threshold 0 and mode Brak. An object initializer runs after this
            /// constructor, so the config constructor's { Prog = 100.0f } leaves Prog at 100, not
            /// 0.
            /// </summary>
            public WyzwalanieEtykiet()
            {
                Prog = 0f;
                Tryb = ETrybWyzwalaniaEtykiet.Brak;
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Both trigger rules start as Brak with threshold 100, and LiczbaEtykiet gets three
        /// entries of 1. Serialize and Deserialize index this list at 0, 1 and 2, so it must keep
        /// at least three entries or those calls hit ArgumentOutOfRangeException.
        /// </summary>
        public PUEHY_EwidencjaConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name,version)
        {
            // ReportChanging is off while the defaults are assigned and on again at the end.
            // Modyfied is cleared last, after reporting is back on, so a new object reports
            // Modyfied as false.
            ReportChanging = false;
            this.TrybZapisu = ETrybZapisu.Ręczny_każdy_stabilny;
            this.KontrolaWyniku = false;
            this.Odwazanie = false;
            this.WyzwalanieEtykietyZ = new WyzwalanieEtykiet() { Tryb = ETrybWyzwalaniaEtykiet.Brak, Prog = 100.0f };
            this.WyzwalanieEtykietyZZ = new WyzwalanieEtykiet() { Tryb = ETrybWyzwalaniaEtykiet.Brak, Prog = 100.0f };
            this.LiczbaEtykiet = new BindingList<int>();
            for (int i = 0; i < 3; i++)
                this.LiczbaEtykiet.Add(1);
            this.TrybTary = ETrybTary.Pojedyńcza;  
            ReportChanging = true;
            this.Modyfied = false;
        }
#region Serialize&Deserialize

        /// <summary>
        /// Layout, 17 bytes in all: TrybZapisu (1), Odwazanie (1), KontrolaWyniku (1), Z mode (1),
        /// Z threshold (4-byte float), ZZ mode (1), ZZ threshold (4), three label counts (1 each)
        /// and TrybTary (1). Changing this order or any width breaks reading of records already
        /// stored.
        /// </summary>
        public void Serialize(BinaryWriter w)
        {
            w.Write((Byte)TrybZapisu);
            w.Write(Odwazanie);
            w.Write(KontrolaWyniku);
            w.Write((Byte)(WyzwalanieEtykietyZ.Tryb));
            w.Write(WyzwalanieEtykietyZ.Prog);
            w.Write((Byte)(WyzwalanieEtykietyZZ.Tryb));
            w.Write(WyzwalanieEtykietyZZ.Prog);
            // Each count is narrowed to a single byte, so only 0 to 255 survive a round trip. In
            // the default unchecked context, 300 would be written as 44.
            w.Write((Byte)LiczbaEtykiet[0]);
            w.Write((Byte)LiczbaEtykiet[1]);
            w.Write((Byte)LiczbaEtykiet[2]);
            w.Write((Byte)TrybTary);
        }
        /// <summary>
        /// Returns true unless an exception escapes one of the unguarded reads, which then returns
        /// false. Fields read before such a failure keep their new values, and the rest keep their
        /// old ones.
        /// </summary>
        public Boolean Deserialize(BinaryReader r)
        {
            Boolean blad = true;
            ReportChanging = false;
            try
            {
                // Only the enum reads are wrapped one by one. A failure there is swallowed, the
                // old value stays and reading goes on with the next field. A failure in any other
                // read jumps to the outer catch and ends the read.
                try { this.TrybZapisu = (ETrybZapisu)r.ReadByte(); }
                catch { }
                Odwazanie = r.ReadBoolean();
                this.KontrolaWyniku = r.ReadBoolean();
                try { this.WyzwalanieEtykietyZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte(); }
                catch { }
                this.WyzwalanieEtykietyZ.Prog = r.ReadSingle();
                try { this.WyzwalanieEtykietyZZ.Tryb = (ETrybWyzwalaniaEtykiet)r.ReadByte(); }
                catch { }
                this.WyzwalanieEtykietyZZ.Prog = r.ReadSingle();
                // ReadByte yields 0 to 255, stored back as an int, matching the one-byte narrowing
                // in Serialize.
                this.LiczbaEtykiet[0] = r.ReadByte();
                this.LiczbaEtykiet[1] = r.ReadByte();
                this.LiczbaEtykiet[2] = r.ReadByte();
                try { this.TrybTary = (ETrybTary)r.ReadByte(); }
                catch { }
            }
            catch { blad = false; }
            finally
            {
                // This runs on success and failure alike. ReportChanging is switched back on
                // before the notifications are raised, and every property is announced because a
                // failed read may have changed only some of them.
                ReportChanging = true;
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybZapisu));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.Odwazanie));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.KontrolaWyniku));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZ));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZ));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZZ));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZZ));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.LiczbaEtykiet));
                NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybTary));
            }
            return (blad);
        }

#endregion Serialize&Deserialize
        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_CaptionName", "Default settings for weighings' registration", "Default settings for weighings' registration"), PropertyUnit("0.1.0.01"),
             PropertyView(1, typeof(Translator.Tekst), "Ustawienia_Ewidencji_CaptionName")]
        public ETrybZapisu TrybZapisu
        {
            get
            {
                // The getter casts the slot's stored object back to ETrybZapisu. The other
                // properties of this class follow the same slot-per-name pattern.
                return (ETrybZapisu)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybZapisu)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybZapisu)].Value = (ETrybZapisu)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_Odwazanie", "Re-weighing", "Re-weighing"), PropertyUnit("0.1.0.02"),
             PropertyView(4, typeof(Translator.Tekst), "Ustawienia_Ewidencji_Odwazanie")]
        public Boolean Odwazanie
        {
            get
            {
                return (Boolean)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.Odwazanie)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.Odwazanie)].Value = (Boolean)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_KontrolaWyniku", "Check the weighing result", "Check the weighing result"), PropertyUnit("0.1.0.03"),
             PropertyView(5, typeof(Translator.Tekst), "Ustawienia_Ewidencji_KontrolaWyniku")]
        public Boolean KontrolaWyniku
        {
            get
            {
                return (Boolean)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.KontrolaWyniku)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.KontrolaWyniku)].Value = (Boolean)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_WyzwalanieZ", "Trigger conditions for printing a label", "Trigger conditions for printing a label"), PropertyUnit("0.1.0.04"),
             PropertyView(6, typeof(Translator.Tekst), "Ustawienia_Ewidencji_WyzwalanieZ")]
        public WyzwalanieEtykiet WyzwalanieEtykietyZ
        {
            get
            {
                // Returns the stored WyzwalanieEtykiet object, and Deserialize sets Tryb and Prog
                // on that object through this getter rather than replacing it. A null in this slot
                // would therefore make Serialize and Deserialize throw.
                return (WyzwalanieEtykiet)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZ)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZ)].Value = value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_WyzwalanieZZ", "Tare conditions for printing a label", "Tare conditions for printing a label"), PropertyUnit("0.1.0.05"),
             PropertyView(7, typeof(Translator.Tekst), "Ustawienia_Ewidencji_WyzwalanieZZ")]
        public WyzwalanieEtykiet WyzwalanieEtykietyZZ
        {
            get
            {
                return (WyzwalanieEtykiet)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZZ)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.WyzwalanieEtykietyZZ)].Value = value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_LiczbaEtykiet", "Number of labels to print", "Number of labels to print"), PropertyUnit("0.1.0.06"),
             PropertyView(8, typeof(Translator.Tekst), "Ustawienia_Ewidencji_LiczbaEtykiet")]
        public BindingList<int> LiczbaEtykiet
        {
            get
            {
                // Serialize and Deserialize reach the counts through this getter, so a list
                // assigned through the setter must also hold at least three items.
                return (BindingList<int>)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.LiczbaEtykiet)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.LiczbaEtykiet)].Value = value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_Ewidencji_TrybTary", "Tare mode", "Tare mode"), PropertyUnit("0.1.0.11"),
         PropertyView(16, typeof(Translator.Tekst), "Ustawienia_Ewidencji_TrybTary")]
        public ETrybTary TrybTary
        {
            get
            {
                return (ETrybTary)(this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybTary)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_EwidencjaConfig>(this, x => x.TrybTary)].Value = (ETrybTary)value;
            }
        }
    }
}
