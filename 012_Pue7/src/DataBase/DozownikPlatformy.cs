/*
 * Holds one platform's part of a dosing program as an ordered list of steps, and acts both as the
 * catalog of those steps and as the record that titles them. Catalog and record calls index
 * straight into skladniki and return null, 0 or an empty string for positions outside it.
 * AllowEdit switches the offered actions between edit, add and remove, and open only. Execute
 * walks the list on a worker thread, reports progress through the platform state and marks it
 * Completed at the end, also after an exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    /// <summary>
    /// The steps (Skladnik) of a dosing program that run on one platform, in order. As a catalog
    /// it lists and edits them; Execute runs them on a worker thread for one DozownikPlatformyState.
    /// </summary>
    public class DozownikPlatformy : ICatalog, IRecord
    {
        /// <summary>
        /// One title per platform; GetName takes platformIndex modulo four, so index 5 shows as
        /// platform 2.
        /// </summary>
        private static readonly Etxt[] platformNames = { Etxt.enumPlatforma1, Etxt.enumPlatforma2, Etxt.enumPlatforma3, Etxt.enumPlatforma4 };

        /// <summary>
        /// Used for the title and compared in Equals, but not written by WriteToBinaryWriter.
        /// </summary>
        public int platformIndex;
        public List<Skladnik> skladniki = new List<Skladnik>();
        /// <summary>
        /// Drives CatalogActions, RecordActions and DefaultRecordAction; it is neither serialised
        /// nor compared.
        /// </summary>
        private bool allowEdit;

        public DozownikPlatformy(int platformIndex)
        {
            this.platformIndex = platformIndex;
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }

        /// <summary>
        /// Copy whose steps are copies owned by the clone, so editing it never changes the original.
        /// </summary>
        public DozownikPlatformy Clone()
        {
            // MemberwiseClone shares the list, so a new one is built, and each step is cloned with
            // the copy as its owner.
            DozownikPlatformy clone = this.MemberwiseClone() as DozownikPlatformy;
            clone.skladniki = new List<Skladnik>(skladniki.Count);
            foreach (Skladnik s in skladniki)
                clone.skladniki.Add(s.Clone(clone));
            return clone;
        }

        public bool Equals(DozownikPlatformy other)
        {
            // Order matters: the same steps in a different order are unequal. allowEdit is not
            // compared.
            if (other == null || platformIndex != other.platformIndex || skladniki.Count != other.skladniki.Count)
                return false;
            for (int i = 0; i < skladniki.Count; ++i)
            {
                if (!skladniki[i].Equals(other.skladniki[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The count as 16 bits, then each step with its type byte.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            // The count is cast to ushort; the reader takes it as the number of steps that follow.
            writer.Write((ushort)skladniki.Count);
            foreach (Skladnik skl in skladniki)
                skl.WriteSkladnikToBinaryWriter(writer);
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            int cnt = reader.ReadUInt16();
            // Replaces rather than appends: the old steps are dropped first, and each step read is
            // created with this as its owner.
            skladniki.Clear();
            while (cnt-- > 0)
                skladniki.Add(Skladnik.CreateFromBinaryReader(reader, readedVersion, this));
        }

        #region ICatalog Members

        public IRecord this[int index]
        {
            get
            {
                if (index < 0 || index >= skladniki.Count)
                    return null;
                return skladniki[index];
            }
        }

        public int Count
        {
            get { return skladniki.Count; }
        }

        public bool Action(ECatalogActions action)
        {
            switch (action)
            {
                case ECatalogActions.CatActionAdd:
                    // Appends at the end and returns false whatever AddNewSkladnik did.
                    AddNewSkladnik(skladniki.Count);
                    return false;
                case ECatalogActions.CatActionDeleteAll:
                    // Cancelling leaves the list intact and returns false; confirming clears it
                    // and returns true.
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) != DialogResult.OK)
                        break;
                    skladniki.Clear();
                    return true;
            }
            return false;
        }

        public ECatalogActions CatalogActions
        {
            get
            {
                // Exit is always offered; add and delete-all only while editing is allowed.
                ECatalogActions ret = ECatalogActions.CatActionExit;
                if (allowEdit)
                    ret |= ECatalogActions.CatActionAdd | ECatalogActions.CatActionDeleteAll;
                return ret;
            }
        }

        public EItemSize ImagesSize
        {
            get { return EItemSize.Small; }
        }

        public uint GetId(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return 0;
            // The id comes from the step itself, given its position.
            return skladniki[index].GetId(index);
        }

        public string GetIndexName(int index)
        {
            return null;
        }

        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        public Color ItemColor
        {
            get { return Color.Empty; }
            set { }
        }

        #endregion

        #region IRecord Members

        /// <summary>
        /// A negative index gives the platform's name, the title of the list.
        /// </summary>
        public string GetName(int index)
        {
            if (index < 0)
                return Txt.Get(platformNames[platformIndex % platformNames.Length]);
            // Positions past the list give an empty string here, while GetValue and GetImage give
            // null.
            if (index < skladniki.Count)
                return skladniki[index].GetName(index);
            return "";
        }

        public string GetValue(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return null;
            return skladniki[index].GetValue(index);
        }

        public Image GetImage(int index)
        {
            if (index < 0 || index >= skladniki.Count)
                return null;
            return skladniki[index].GetImage(index);
        }

        public Image GetImageValue(int index)
        {
            return null;
        }

        public bool Action(ERecordActions action, int index)
        {
            return false;
        }

        public ERecordActions RecordActions
        {
            get { return allowEdit ? ERecordActions.Edit | ERecordActions.Remove : ERecordActions.Open; }
        }

        public ERecordActions DefaultRecordAction
        {
            get { return allowEdit ? ERecordActions.Edit : ERecordActions.Open; }
        }

        public bool IsEnabled
        {
            get { return true; }
            set { }
        }

        #endregion

        /// <summary>
        /// Asks for the step type and inserts a new step of it at index (clamped to the list) and
        /// opens it for editing. Nothing is added when the choice is cancelled.
        /// </summary>
        public bool AddNewSkladnik(int index)
        {
            SkladnikTyp typ = SkladnikTyp.DozujRecznie;
            // DozujRecznie is the type preselected in the dialog.
            if (FormEnum.Edit(string.Empty, SkladnikTypE.I, ref typ) != DialogResult.OK)
                return false;
            Skladnik skl = Skladnik.Create(typ, this);
            // If Create gives null for the chosen type, nothing is inserted.
            if (skl == null)
                return false;
            // Clamped to the list: with 3 steps, -2 inserts at 0 and 9 appends at position 3.
            if (index < 0)
                index = 0;
            else if (index > skladniki.Count)
                index = skladniki.Count;
            skladniki.Insert(index, skl);
            // The edit opens right after insertion; its result is ignored, so the new step stays
            // even if that edit is cancelled.
            skl.Action(ERecordActions.Edit, index);
            return true;
        }

        public void DeleteSkladnik(int index)
        {
            // Indexes outside the list are ignored.
            if (index < 0 || index >= skladniki.Count)
                return;
            skladniki.RemoveAt(index);
        }

        /// <summary>
        /// Runs the enabled steps in order on a pool thread (obj is the platform's
        /// DozownikPlatformyState) until they end or the run is aborted, then marks the state
        /// Completed.
        /// </summary>
        public void Execute(object obj)
        {
            DozownikPlatformyState state = obj as DozownikPlatformyState;
            if (state == null)
                return;
            try
            {
                // The count is taken once at the start and used both as the loop bound and in the
                // progress text.
                int cnt = skladniki.Count;
                for (int i = 0; i < cnt && !state.Abort; i++)
                {
                    Skladnik skl = skladniki[i];
                    // Disabled steps are skipped but still counted, so the progress can jump from
                    // 1/5 to 3/5.
                    if (!skl.IsEnabled)
                        continue;
                    state.SkladnikAktualny = skl;
                    // For i = 2, five steps and ShortName "T", this shows "3/5 T".
                    state.UpdateTextReceptura(string.Format("{0}/{1} {2}", i + 1, cnt, skl.ShortName));
                    // Runs synchronously: the next step starts only when this one returns.
                    skl.Execute(state);
                    // Per-step delegates and text are cleared so the next step starts without
                    // them.
                    state.ClearDelegates();
                    state.UpdateTextSkladnik("");
                }
            }
            catch (Exception exc)
            {
                // An exception ends the whole run: it is logged, and the remaining steps are
                // skipped.
                Pue7Util.AddExceptionToErrorLog(exc);
            }
            finally
            {
                // Runs after success, abort or exception, so Completed is set however the run
                // ends.
                state.SkladnikAktualny = null;
                state.Completed = true;
            }
        }
    }
}
