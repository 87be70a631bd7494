/*
 * Serves as the common base of the simple-recipe ingredients. It acts as an IRecord row in the
 * recipe's list and as a serializable item of its platform. Menu actions are routed to the owning
 * RecepturaProstaPlatformy, which performs edits, deletions and insertions by index, and its
 * AllowEdit setting decides which actions are offered. Serialization writes a type byte followed
 * by the subclass's fields. The static factory reads that byte back and creates the matching
 * subclass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;

namespace Pue7.DataBase
{
    /// <summary>
    /// Base of the simple-recipe ingredients (RecepturaProstaPlatformy.skladniki); each subclass
    /// handles one SkladnikProstyTyp and serializes itself after a type byte, like Skladnik does for
    /// the dosing programs.
    /// </summary>
    public abstract class SkladnikProsty : IRecord
    {
        #region IRecord Members

        /// <summary>
        /// The setter ignores the value, so the color always reads Color.Empty.
        /// </summary>
        public Color ItemColor { get { return Color.Empty; } set { ; } }
        public Color SpecialColor(int index) { return Color.Empty; }
        /// <summary>
        /// Example: index 0 for an ingredient with short name "DR" gives "1. [DR] " followed by its
        /// product name.
        /// </summary>
        public virtual string GetName(int index) { return String.Format("{0}. [{1}] {2}", (index + 1), ShortName, TowarName); }
        public string GetIndexName(int index) { return null; }
        public virtual string GetValue(int index) { return null; }
        public virtual Image GetImage(int index) { return null; }
        public Image GetImageValue(int index) { return null; }

        /// <summary>
        /// Open and Edit open the ingredient's catalog, Remove asks for confirmation first.
        /// </summary>
        public bool Action(ERecordActions action, int index)
        {
            switch (action)
            {
                case ERecordActions.Open:
                case ERecordActions.Edit:
                    ICatalog catalog = PerformRecordList(platforma.AllowEdit ? EPermission.None : EPermission.God);
                    if (catalog != null)
                        FormParMenu.OpenMenu(catalog);
                    return true;

                case ERecordActions.Remove:
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        platforma.DeleteSkladnik(index);
                    }
                    return true;

                case ERecordActions.Add:
                    platforma.AddNewSkladnik(index);
                    return true;
            }
            return false;
        }

        public ERecordActions RecordActions
        {
            get
            {
                // Editing disabled offers only Open; otherwise Edit, Remove and Add are offered
                // together.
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
        public virtual bool IsEnabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        #endregion

        private SkladnikProstyTyp typ;
        protected RecepturaProstaPlatformy platforma;

        public SkladnikProsty(SkladnikProstyTyp typ, RecepturaProstaPlatformy platforma)
        {
            this.typ = typ;
            this.platforma = platforma;
        }

        /// <summary>
        /// Only DozujRecznie is mapped; every other type returns null.
        /// </summary>
        public static SkladnikProsty Create(SkladnikProstyTyp typ, RecepturaProstaPlatformy platforma)
        {
            switch (typ)
            {
                case SkladnikProstyTyp.DozujRecznie:
                    return new SkladnikProstyDozujRecznie(platforma);
            }
            return null;
        }

        /// <summary>
        /// Reads the type byte written by WriteSkladnikToBinaryWriter and then the subclass's own
        /// fields.
        /// </summary>
        public static SkladnikProsty CreateFromBinaryReader(BinaryReader reader, int readedVersion, RecepturaProstaPlatformy platforma)
        {
            // An unmapped type byte raises an IOException that names the type, after the byte has
            // already been consumed from the reader.
            SkladnikProstyTyp typ = (SkladnikProstyTyp)reader.ReadByte();
            SkladnikProsty skladnik = Create(typ, platforma);

            if (skladnik != null)
            {
                skladnik.InitializeFromBinaryReader(reader, readedVersion);
                return skladnik;
            }

            throw new IOException("Nieznany skladnik: " + typ);
        }

        public SkladnikProstyTyp Typ
        {
            get { return typ; }
        }

        public abstract bool Equals(SkladnikProsty skl);

        /// <summary>
        /// Shallow copy rebound to the target recipe.
        /// </summary>
        public SkladnikProsty Clone(RecepturaProstaPlatformy platforma)
        {
            // MemberwiseClone copies fields by value, so any reference-type fields of a subclass
            // stay shared with the original. Only the owning recipe is replaced.
            SkladnikProsty skladnik = MemberwiseClone() as SkladnikProsty;
            skladnik.platforma = platforma;
            return skladnik;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public abstract string ShortName { get; }
        public abstract bool completed { get; set; }
        public abstract bool Przewazka { get; set; }
        public abstract int ActualSzarza { get; set; }
        public abstract double Nawazka { get; set; }
        public abstract double MasaNominalna { get; }
        public abstract double Min { get; }
        public abstract double Max { get; }
        public abstract double OdchylkaDolna { get; }
        public abstract double OdchylkaGorna { get; }
        public abstract Unit PlatformaDocelowaJednostka { get; }
        public abstract string TowarName { get; }
        public abstract string KodSkladnika { get; set; }
        public abstract ESkladnikPlatform PlatformaDocelowa { get; set; }
        public abstract ETypOdchylki TypOdchylki { get; set; }

        /// <summary>
        /// The type byte is written first, and CreateFromBinaryReader expects to read it in that
        /// position before the subclass's fields.
        /// </summary>
        public void WriteSkladnikToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((byte)typ);
            WriteToBinaryWriter(writer);
        }

        protected abstract void WriteToBinaryWriter(BinaryWriter writer);
        protected abstract void InitializeFromBinaryReader(BinaryReader reader, int readedVersion);
        public abstract StdCatalog PerformRecordList(EPermission permission);
        public abstract void Execute(RecepturaProstaPlatformyState state);

        /// <summary>
        /// The row's position in the list serves as its id.
        /// </summary>
        public uint GetId(int index)
        {
            return (UInt32)index;
        }
    }
}
