/*
 * Holds an ordered list of Akcja steps and exposes it both as a menu catalog and as a
 * binary-serialised record. In editing, DodajAkcje asks for an action type and inserts the new
 * action, and Action handles Add and Delete all. Execute runs the actions in order on a
 * WorkMode.TraceabilityState. After the run it builds a RaportTraceability, moving the collected
 * weighings and special variables into the global databases. It then resets per-run values and
 * clears G.Traceability.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Pue7.DataBase
{
    public class Traceability : ICatalog, IRecord
    {
        private bool allowEdit;
        /// <summary>
        /// Order matters: Execute runs the actions in list order, Equals compares them by position,
        /// and the binary format writes them in this order.
        /// </summary>
        private List<Akcja> akcja = new List<Akcja>();

        public Traceability() { }

        #region ICatalog Members

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }

        #endregion

        #region IEquatable Members

        /// <summary>
        /// Deep-copies the action list. Each action is cloned with the new instance as owner, so
        /// actions in the copy do not refer back to the original. allowEdit is copied by
        /// MemberwiseClone.
        /// </summary>
        public Traceability Clone()
        {
            Traceability ccl = this.MemberwiseClone() as Traceability;
            ccl.akcja = new List<Akcja>(akcja.Count);

            foreach (Akcja s in akcja)
                ccl.akcja.Add(s.Clone(ccl));

            return ccl;
        }

        /// <summary>
        /// Compares only the actions, position by position, so the same actions in a different
        /// order are not equal. allowEdit is ignored.
        /// </summary>
        public bool Equals(Traceability other)
        {
            if (other == null)
                return false;

            int len = akcja.Count;

            if (len != other.akcja.Count)
                return false;

            for (int i = 0; i < len; i++)
                if (!akcja[i].Equals(other.akcja[i]))
                    return false;

            return true;
        }

        #endregion

        #region IRekord Members

        /// <summary>
        /// Format is a ushort count followed by each action's own bytes. InitializeFromBinaryReader
        /// reads it back in the same order.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            ushort count = (ushort)akcja.Count;
            writer.Write(count);

            if (count == 0)
                return;

            foreach (Akcja s in akcja)
                s.WriteSkladnikToBinaryWriter(writer);
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            // Clears existing actions before loading, and passes this as owner to every action
            // created from the stream.
            int count = reader.ReadUInt16();

            akcja.Clear();
            akcja.Capacity = count;

            while (count-- > 0)
            {
                akcja.Add(Akcja.CreateFromBinaryReader(reader, readedVersion, this));
            }
        }

        #endregion
        

        #region ICatalog Members

        public IRecord this[int index]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing.
                if (index < 0 || index >= akcja.Count)
                    return null;
                return akcja[index];
            }
        }

        public int Count
        {
            get { return akcja.Count; }
        }

        public bool Action(ECatalogActions action)
        {
            switch (action)
            {
                case ECatalogActions.CatActionAdd:
                    // Appends at the end, then passes the new count minus five to SetIndex.
                    // Returns false even when an action was added.
                    DodajAkcje(akcja.Count);
                    FormParMenu.Instance.SetIndex(akcja.Count - 5, 0);
                    break;
                case ECatalogActions.CatActionDeleteAll:
                    // Delete all asks for confirmation and returns true only when the user
                    // confirms.
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        akcja.Clear();
                        return true;
                    }
                    break;
                default:
                    break;
            }

            return false;
        }

        public ECatalogActions CatalogActions
        {
            get
            {
                // Exit is always offered; Add and Delete all are added only when editing is
                // allowed.
                ECatalogActions flags = ECatalogActions.CatActionExit;

                if (allowEdit)
                    flags |= ECatalogActions.CatActionAdd | ECatalogActions.CatActionDeleteAll;

                return flags;
            }
        }

        public EItemSize ImagesSize { get { return EItemSize.Small; } }

        public uint GetId(int index)
        {
            // Indexes outside the list give id 0.
            if (index < 0)
                return 0;

            if (index < akcja.Count)
                return akcja[index].GetId(index);

            return 0;
        }

        public string GetIndexName(int index)
        {
            return null;
        }

        public Color ItemColor
        {
            get { return Color.Empty; }
            set { }
        }


        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        public string GetName(int index)
        {
            // A negative index asks for the catalog title; an index past the end gives an empty
            // string.
            if (index < 0)
                return Txt.Get(Etxt.uniwTraceability);

            if (index < akcja.Count)
                return akcja[index].GetName(index);

            return "";
        }

        public string GetValue(int index)
        {
            if (index < 0 || index >= akcja.Count)
                return null;
            return akcja[index].GetValue(index);
        }

        public Image GetImageValue(int index)
        {
            return null;
        }

        public Image GetImage(int index)
        {
            if (index < 0 || index >= akcja.Count)
                return null;

            return akcja[index].GetImage(index);
        }

        public bool Action(ERecordActions action, int index)
        {
            return false;
        }
        public ERecordActions RecordActions
        {
            get
            {
                // Read-only mode only allows Open; edit mode allows Edit and Remove, with Edit as
                // default.
                if (!allowEdit)
                    return ERecordActions.Open;

                return ERecordActions.Edit | ERecordActions.Remove;
            }
        }

        public ERecordActions DefaultRecordAction
        {
            get
            {
                if (!allowEdit)
                    return ERecordActions.Open;

                return ERecordActions.Edit;
            }
        }

        public bool IsEnabled { get { return true; } set { } }
        #endregion

        /// <summary>
        /// Preselects Wyjscia in the type picker. Returns false if the dialog is not confirmed or
        /// Akcja.Create returns null. The index is clamped to 0..Count, so index 10 with 3 actions
        /// inserts at position 3.
        /// </summary>
        public bool DodajAkcje(int index)
        {
            AkcjaTyp typAkcji = AkcjaTyp.Wyjscia;

            if (FormEnum.Edit(string.Empty, Akcja.ActionList, ref typAkcji) != DialogResult.OK)
                return false;

            Akcja skl;

            skl = Akcja.Create(typAkcji, this);
            if (skl == null)
                return false;

            if (index < 0)
                index = 0;
            else if (index > akcja.Count)
                index = akcja.Count;

            akcja.Insert(index, skl);

            return true;
        }

        public void DeleteSkladnik(int index)
        {
            // Out-of-range indexes are ignored.
            if (index < 0 || index >= akcja.Count)
                return;

            akcja.RemoveAt(index);
        }

        /// <summary>
        /// Wykonuje traceability.
        /// Wywoływana na początku traceability dla reszty procesu dozowania.
        /// </summary>
        /// <param name="obj">Stan wykonywania procesu dozowania.</param>
        public void Execute(object obj)
        {
            try
            {
                // If obj is not a TraceabilityState, state is null. The first access throws, the
                // exception is logged below, and the report block is skipped.
                WorkMode.TraceabilityState state = obj as WorkMode.TraceabilityState;
                
                int count = akcja.Count;
                // Highest action index reached so far, passed to FormTraceability.
                int maxIndex = 0;

                InvokeDelegate mityngTraceability = null;
                for (int i = 0; i < count; i++)
                {
                    if (state.Abort)
                        break;

                    if (maxIndex < i) 
                        maxIndex = i;

                    // The current action is stored in state before Execute so the action and any
                    // UI reading state can see which step is running.
                    state.AkcjaAktualna = akcja[i];

                    state.AkcjaAktualna.Execute(state);

                    if (state.Abort)
                    {
                        FormBase fr = FormBase.Instance;
                        // The dialog is shown through Invoke on the main form, and its int result
                        // replaces i. The loop then resumes at that index plus one, but only if
                        // state.Abort is cleared by the next check. The delegate is created once
                        // and reused on later aborts.
                        if (fr.InvokeRequired)
                            i = (int) fr.Invoke(mityngTraceability == null
                                                    ? (mityngTraceability = delegate
                                                                                {
                                                                                    return FormTraceability.Show(state, i, maxIndex, akcja);
                                                                                })
                                                    : mityngTraceability);
                    }

                    // Per-action cleanup: clears delegates and step text, and refreshes the
                    // special-variable list, because earlier actions may have changed values.
                    state.ClearDelegates();
                    state.UpdateTextSkladnik(string.Empty);
                    state.ListaZmiennychSpecjalnych = ListaZmiennychSpecjalnych();
                }

            }
            catch (Exception ex)
            {
                Pue7Util.AddExceptionToErrorLog(ex);
            }

            // Runs even after an exception in the loop, so a report is still written for a partial
            // run.
            if (obj is WorkMode.TraceabilityState)
            {
                WorkMode.TraceabilityState state = obj as WorkMode.TraceabilityState;

                RaportTraceability raport = new RaportTraceability();
                raport.id = G.dbRaportTraceability.GetNextId();

                int count = akcja.Count;
                List<AkcjaDodajZmienna> listaZmiennych = new List<AkcjaDodajZmienna>();
                for (int i = 0; i < count; i++)
                {
                    if (akcja[i] is AkcjaDodajZmienna)
                    {
                        // The first matching action takes the next free id as the report's first
                        // special-variable id, even if its type is later filtered out.
                        if (raport.idPierwszejZmiennejSpecjalnej == 0)
                            raport.idPierwszejZmiennejSpecjalnej = G.dbZmiennaSpecjalna.GetNextId();

                        AkcjaDodajZmienna akcjaDZ = (AkcjaDodajZmienna)akcja[i];

                        if (akcjaDZ.typZmiennej == AkcjaDodajZmienna.VariableType.ZmiennaLiczbowa || akcjaDZ.typZmiennej == AkcjaDodajZmienna.VariableType.FlagaLub1lub0)
                            listaZmiennych.Add(akcjaDZ);
                    }
                    if (akcja[i] is AkcjaWykonajWazenia)
                    {
                        if (raport.idPierwszegoWazenia == 0)
                            raport.idPierwszegoWazenia = G.dbWazenia.GetNextId();

                        AkcjaWykonajWazenia akcjaW = (AkcjaWykonajWazenia)akcja[i];
                        // Weighings are tagged with the report id and added to G.dbWazenia. The
                        // action's list and masaNawazona are then reset so a later run starts
                        // empty.
                        raport.liczbaWazen += akcjaW.wazenia.Count;
                        for (int j = 0; j < akcjaW.wazenia.Count; j++)
                        {
                            akcjaW.wazenia[j].idTraceability = raport.id;
                            G.dbWazenia.Add(akcjaW.wazenia[j]);
                        }
                        akcjaW.wazenia.Clear();

                        akcjaW.masaNawazona = 0;
                    }
                }
                // Variables are saved in ascending index order, so their ids increase with index.
                listaZmiennych.Sort(Compare);
                for (int i = 0; i < listaZmiennych.Count; i++)
                    ZapiszZmiennaSpecjalna(listaZmiennych[i], ref raport);

                // The report is added only after all variables are saved, so
                // liczbaZmiennychSpecjalnych is final.
                G.dbRaportTraceability.Add(raport);

                // Clears the links to this run and sets Completed last in this block.
                G.Wazenie.idTraceability = 0;
                state.Completed = true;
                state.AkcjaAktualna = null;
                state.ListaZmiennychSpecjalnych = null;
                state = null;
                G.Traceability = null;
            }
        }

        /// <summary>
        /// Zwraca listę wszystkich znalezionych w traceability zmiennych specjalnych.
        /// </summary>
        /// <returns></returns>
        private List<AkcjaDodajZmienna> ListaZmiennychSpecjalnych()
        {
            // Same filter as the report step: only numeric and flag variables. Returns a new list
            // that refers to the same action objects.
            List<AkcjaDodajZmienna> listaZmiennych = new List<AkcjaDodajZmienna>();

            for (int i = akcja.Count, j = 0; j < i; j++)
            {
                if (akcja[j] is AkcjaDodajZmienna)
                {
                    AkcjaDodajZmienna akcjaDZ = (AkcjaDodajZmienna)akcja[j];
                    if (akcjaDZ.typZmiennej == AkcjaDodajZmienna.VariableType.ZmiennaLiczbowa || akcjaDZ.typZmiennej == AkcjaDodajZmienna.VariableType.FlagaLub1lub0)
                        listaZmiennych.Add(akcjaDZ);
                }
            }

            return listaZmiennych;
        }

        /// <summary>
        /// Ascending by index; equal indexes compare as 0.
        /// </summary>
        private int Compare(AkcjaDodajZmienna a, AkcjaDodajZmienna b)
        {
            if (a.index > b.index)
                return 1;
            if (a.index < b.index)
                return -1;
            return 0;
        }

        private void ZapiszZmiennaSpecjalna(AkcjaDodajZmienna akcjaDZ, ref RaportTraceability raport)
        {
            RaportZmiennaSpecjalna z = new RaportZmiennaSpecjalna();
            // typ is 0 for a numeric variable and 1 for a flag.
            z.typ = akcjaDZ.typZmiennej == AkcjaDodajZmienna.VariableType.ZmiennaLiczbowa ? (byte)0 : (byte)1;
            
            z.name.Text = akcjaDZ.nazwa;
            z.stringValue.Text = akcjaDZ.textValue;
            z.doubleValue = akcjaDZ.doubleValue;

            z.idTraceability = raport.id;
            z.id = G.dbZmiennaSpecjalna.GetNextId();
            z.index = akcjaDZ.index;
            
            G.dbZmiennaSpecjalna.Add(z);

            // The report is passed by ref so this count increment reaches the caller's report.
            raport.liczbaZmiennychSpecjalnych++;
            
            // Clears the action's values after saving so the next run starts blank.
            akcjaDZ.textValue = "";
            akcjaDZ.doubleValue = 0;
        }

        /// <summary>
        /// Returns int so the boxed result of Control.Invoke can be cast back to the resume index.
        /// </summary>
        private delegate int InvokeDelegate();
    }
}
