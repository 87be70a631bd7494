/*
 * Defines the base class for the steps of a programmable dosing sequence, plus a factory that
 * builds the right subclass for a step type. A stored step is one type byte followed by subclass
 * data: WriteSkladnikToBinaryWriter writes the byte and then calls the subclass writer, and
 * CreateFromBinaryReader reads the byte, creates the subclass through Create and lets it read its
 * own data. Each step keeps the platform that owns it, and list actions go back to that platform.
 * Execute runs the step against the platform's runtime state. SkladnikZeruj is the zeroing step.
 */
using System.Windows.Forms;
using ResourcesDLL.Properties;
using System.Drawing;
using System;
using System.IO;


namespace Pue7.DataBase
{

    //
    // Implementacja skladnikow automatu programowalnego.
    // Kazda klasa pochodna Skladnik implementuje obsluge konkretnego skladnika, np. dozowanie komponentem itd.


    public abstract class Skladnik : IRecord
    {
        #region IRecord Members

        public Color ItemColor { get { return Color.Empty; } set { ; } }
        public Color SpecialColor(int index) { return Color.Empty; }
        /// <summary>
        /// Example: for index 0 and ShortName "Z", the result is "1. [Z] " followed by the display
        /// text of the step type.
        /// </summary>
        public virtual string GetName(int index) { return String.Format("{0}. [{1}] {2}", (index + 1), ShortName, Pue7Util.GetEnumNameText(typ)); }
        public string GetIndexName(int index) { return null; }
        public virtual string GetValue(int index) { return null; }
        public virtual Image GetImage(int index) { return null; }
        public Image GetImageValue(int index) { return null; }

        public bool Action(ERecordActions action, int index)
        {
            switch (action)
            {
                case ERecordActions.Open:
                case ERecordActions.Edit:
                    // Permission is None when the platform allows editing and God otherwise. A
                    // step with no settings returns null from PerformRecordList; then no menu
                    // opens, but the action still counts as handled.
                    ICatalog catalog = PerformRecordList(platforma.AllowEdit ? EPermission.None : EPermission.God, platforma.platformIndex);
                    if (catalog != null)
                        FormParMenu.OpenMenu(catalog);
                    return true;

                case ERecordActions.Remove:
                    // The step is removed only after the user confirms with OK. Either way the
                    // action is reported as handled.
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        platforma.DeleteSkladnik(index);
                    }
                    return true;

                case ERecordActions.Add:
                    platforma.AddNewSkladnik(index);
                    return true;
            }
            // Any action other than Open, Edit, Remove or Add is not handled and returns false.
            return false;
        }

        public ERecordActions RecordActions
        {
            get
            {
                // When the platform forbids editing, only Open is offered.
                if (!platforma.AllowEdit)
                    return ERecordActions.Open;
                return ERecordActions.Edit | ERecordActions.Remove | ERecordActions.Add;
            }
        }

        public ERecordActions DefaultRecordAction
        {
            get
            {
                if (!platforma.AllowEdit)
                    return ERecordActions.Open;
                return ERecordActions.Edit;
            }
        }

        private bool enabled = true;
        public virtual bool IsEnabled {
            get { return enabled; }
            set { enabled = value; }        // Pozwalamy zmieniac ta wartosc, bo listy skladnikow z roznych platform
        }

        #endregion

        private SkladnikTyp typ;
        private DozownikPlatformy platforma;

        public Skladnik(SkladnikTyp typ, DozownikPlatformy platforma)
        {
            this.typ = typ;
            this.platforma = platforma;
        }

        /// <summary>
        /// Returns null for any type without a case here. CreateFromBinaryReader turns that null
        /// into an IOException.
        /// </summary>
        public static Skladnik Create(SkladnikTyp typ, DozownikPlatformy platforma)
        {
            switch (typ)
            {
                case SkladnikTyp.DozujAuto:
                    return new SkladnikDozujAuto(platforma);

                case SkladnikTyp.DozujRecznie:
                    return new SkladnikDozujRecznie(platforma);

                case SkladnikTyp.Wyjscia:
                    return new SkladnikUstawWyjscia(platforma);

                case SkladnikTyp.Opoznienie:
                    return new SkladnikOpoznienie(platforma);

                case SkladnikTyp.WarunekWejsc:
                    return new SkladnikWarunekWejsc(platforma);

                case SkladnikTyp.WarunekMasy:
                    return new SkladnikWarunekMasy(platforma);

                case SkladnikTyp.ActionZeroing:
                    return new SkladnikZeruj(platforma);

                case SkladnikTyp.ActionTarring:
                    return new SkladnikTaruj(platforma);

                case SkladnikTyp.ActionSetTare:
                    return new SkladnikUstawTare(platforma);

                case SkladnikTyp.PodajMase:
                    return new SkladnikPodajMase(platforma);

                case SkladnikTyp.PodajLiczbePorcji:
                    return new SkladnikPodajLiczbePorcji(platforma);

                case SkladnikTyp.UstawFlagi:
                    return new SkladnikUstawFlagi(platforma);

                case SkladnikTyp.WarunekFlag:
                    return new SkladnikWarunekFlag(platforma);
                    
                case SkladnikTyp.DozujAutoGrawitacyjnie:
                    return new SkladnikDozujAutoGrawitacyjnie(platforma);
            }
            return null;
        }

        public static Skladnik CreateFromBinaryReader(BinaryReader reader, int readedVersion, DozownikPlatformy platforma)
        {
            // The type byte comes first, as written by WriteSkladnikToBinaryWriter. The bytes
            // after it are read by the subclass that this type selects.
            SkladnikTyp typ = (SkladnikTyp)reader.ReadByte();
            Skladnik skladnik = Create(typ, platforma);

            if (skladnik != null)
            {
                skladnik.InitializeFromBinaryReader(reader, readedVersion);
                return skladnik;
            }

            throw new IOException("Nieznany skladnik: " + typ);
        }

        public SkladnikTyp Typ
        {
            get { return typ; }
        }

        public abstract bool Equals(Skladnik skl);

        public Skladnik Clone(DozownikPlatformy platforma)
        {
            // Makes a shallow copy of the step and switches its owner to the given platform, so
            // the copy acts on the new platform instead of the source one.
            Skladnik skladnik = MemberwiseClone() as Skladnik;
            skladnik.platforma = platforma;
            return skladnik;
        }

        // ALGORYTM
        //=================================================================================================
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        //=================================================================================================
        // /ALGORYTM


        // FUNKCJE SKLADNIKA
        //=================================================================================================

        public abstract string ShortName { get; }

        public void WriteSkladnikToBinaryWriter(BinaryWriter writer)
        {
            // The type byte goes first and the subclass data follows; CreateFromBinaryReader
            // depends on this order.
            writer.Write((byte)typ);
            WriteToBinaryWriter(writer);
        }

        protected abstract void WriteToBinaryWriter(BinaryWriter writer);
        protected abstract void InitializeFromBinaryReader(BinaryReader reader, int readedVersion);
        public abstract StdCatalog PerformRecordList(EPermission permission, int platformIndex);
        public abstract void Execute(DozownikPlatformyState state);

        //=================================================================================================
        // /FUNKCJE SKLADNIKA

        public uint GetId(int index)
        {
            // A step's id is its position in the list, so the id changes when steps are added or
            // removed before it.
            return (UInt32)index;
        }

        /// <summary>
        /// Gives 12 inputs and outputs when G.HY is true, otherwise 4.
        /// </summary>
        public int InputsCount { get { return G.HY ? 12 : 4; } }
        public int OutputsCount { get { return G.HY ? 12 : 4; } }
    }

    class SkladnikZeruj : Skladnik
    {
        public SkladnikZeruj(DozownikPlatformy platforma) : base(SkladnikTyp.ActionZeroing, platforma) { }

        #region Skladnik Members

        public override System.Drawing.Image GetImage(int index)
        {
            return ResourcesDLL.Properties.Resources.ActionZeroing;
        }

        public override string ShortName { get { return "Z"; } }

        public override bool Equals(Skladnik skl)
        {
            // The zeroing step has no settings, so any two zeroing steps are equal.
            return skl is SkladnikZeruj;
        }

        /// <summary>
        /// Nothing is written or read after the type byte for this step.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
        }

        public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
        {
            return null;
        }

        public override void Execute(DozownikPlatformyState state)
        {
            // Repeats zeroing until ZeroingAndCheck returns 0 or the state's Abort flag is set.
            // Any other return value leads to another attempt.
            while (!state.Abort)
            {
                if (state.module.ZeroingAndCheck() == 0)
                    break;
            }
        }

        #endregion
    }
}
