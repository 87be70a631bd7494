/*
 * Defines a traceability action that lets the operator edit one of three universal variables
 * during a workflow. The chosen variable index is the action's only persisted setting: it is
 * written and read as one byte, and edited through a catalog that offers the three values of
 * EnumZmUniw. In Execute, after a permission check, the record is looked up in G.dbZmUniw, created
 * if absent, named on first use, and its value is edited in a dialog. A confirmed value is stored
 * and copied into the matching field of G.Wazenie, while a cancelled dialog sets state.Abort.
 */
using System.Drawing;
using System.IO;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    internal class AkcjaEdytujZmUniw : Akcja
    {
        /// <summary>
        /// Lists the three selectable variable indices that the catalog editor in PerformRecordList
        /// offers.
        /// </summary>
        public static readonly EnumPartEdit<IndexZmUniw> EnumZmUniw = new EnumPartEdit<IndexZmUniw>(IndexZmUniwE.I, new IndexZmUniw[] { IndexZmUniw.jeden, IndexZmUniw.dwa, IndexZmUniw.trzy });
        /// <summary>
        /// Which variable this action edits; it is persisted as a single byte, and that numeric
        /// value also keys the record lookup and the display switch in Execute.
        /// </summary>
        private IndexZmUniw indexRekordu;

        public AkcjaEdytujZmUniw(Traceability traceability) : base(AkcjaTyp.EdytujZmiennaUniwersalna, traceability) { }

        public override bool Equals(Akcja akcja)
        {
            return akcja as AkcjaEdytujZmUniw != null;
        }

        public override string GetValue(int index)
        {
            return "";
        }

        public override Image GetImage(int index)
        {
            return Resources.uniwZmiennaUniwersalna;
        }

        public override string ShortName { get { return "TI"; } }

        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((byte)indexRekordu);
        }

        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            indexRekordu = (IndexZmUniw)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog cat = new StdCatalog(Etxt.enumEditUniwVar);
            cat.PerformRecordList += delegate (StdCatalog c)
            {
                // The lambda edits indexRekordu by reference, so a change made in the catalog
                // updates this action's field directly.
                c.Add(new RecordEnum2<IndexZmUniw>(Etxt.paramNumerZmUniw, EnumZmUniw, (d, w) => Record<IndexZmUniw>.Edit(d, w, ref indexRekordu), permission, Etxt.paramNumerZmUniw));
            };
            return cat;
        }

        private delegate void InvokeDelegate();

        public override void Execute(WorkMode.TraceabilityState state)
        {
            FormBase frm = FormBase.Instance;
            if (!G.CheckPermission(Config.Permission.NrSerii)) return;

            if (frm.InvokeRequired)
            {
                // The dialogs and database access run inside Invoke, so they execute on the form's
                // UI thread rather than on the calling thread.
                frm.Invoke(new InvokeDelegate(delegate ()
                {
                    // A record carrying only the number is the search key for BinarySearch; if no
                    // match is found, this same object becomes the new record.
                    ZmUniwRecord r1 = new ZmUniwRecord() { numer = (byte)indexRekordu };
                    ZmUniwRecord r = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(r1));
                    if (r == null)
                    {
                        r = r1;
                        G.dbZmUniw.Add(r);
                    }
                    // An empty name means the variable has not been set up yet, so the operator
                    // names it before editing the value.
                    if (r.name.Length == 0)
                    {
                        string nazwa = Txt.Get(Etxt.uniwNazwa);
                        if (FormEdit.EditText(Etxt.uniwNazwa, ref nazwa, true) == System.Windows.Forms.DialogResult.OK)
                        {
                            r.name = nazwa;
                            G.dbZmUniw.AssignChanged();
                        }
                        else state.Abort = true;
                    }
                    // The dialog caption combines number and name, for example "2. Lot"; the value
                    // is edited in place through ref, and AssignChanged marks the database as
                    // modified.
                    if (FormEdit.EditText(string.Format("{0}. {1}", r.numer, r.name), ref r.wartosc, true) == System.Windows.Forms.DialogResult.OK)
                    {
                        G.dbZmUniw.AssignChanged();
                        // Cases 1 to 3 are the raw byte values of the index; each copies the new
                        // value into its text field on the weighing view.
                        switch ((byte)indexRekordu)
                        {
                            case 1:
                                G.Wazenie.ZmUniwWart1.Text = r.wartosc;
                                break;
                            case 2:
                                G.Wazenie.ZmUniwWart2.Text = r.wartosc;
                                break;
                            case 3:
                                G.Wazenie.ZmUniwWart3.Text = r.wartosc;
                                break;
                        }
                    }
                    else state.Abort = true;
                }));
            }
        }
    }
}
