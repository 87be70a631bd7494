/*
 * Stores one action that sets a traceability value: a record type plus a text value, a record ID
 * and a variable index, of which each type uses only some. PerformRecordList builds the editing
 * catalog and rebuilds it whenever the type changes, so the fields shown match the chosen type.
 * WriteToBinaryWriter and InitializeFromBinaryReader save and load the same four fields in one
 * fixed order. Execute applies the stored value on the main form's thread in one of three ways: it
 * selects a database record, puts text in a weighing field, or creates or updates a universal
 * variable and also shows it on screen.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
    internal class AkcjaUstawRekord: Akcja
    {
        /// <summary>
        /// Enum editor limited to jeden, dwa and trzy; PerformRecordList uses it for the ZmUniw
        /// index, while ZmDod is offered the full IndexZmUniwE.I set.
        /// </summary>
        public static readonly EnumPartEdit<IndexZmUniw> EnumZmUniw = new EnumPartEdit<IndexZmUniw>(IndexZmUniwE.I, new IndexZmUniw[] { IndexZmUniw.jeden, IndexZmUniw.dwa, IndexZmUniw.trzy });

        /// <summary>
        /// Parameterless delegate type, so anonymous methods can be cast to a concrete Delegate for
        /// Control.Invoke.
        /// </summary>
        private delegate void InvokeDelegate();

        /// <summary>
        /// Chooses which of the other fields matter: wartosc for NrSerii, NrPartii and ZmUniw;
        /// idRekordu for the foreign-key types and ZmDod; indexRekordu for ZmUniw and ZmDod.
        /// </summary>
        SelectableTraceabilityTypes typRekordu;
        string wartosc = string.Empty;
        /// <summary>
        /// One ID field is shared by every foreign-key type, so after the type changes it still
        /// holds the ID picked for the previous type.
        /// </summary>
        uint idRekordu;
        IndexZmUniw indexRekordu;
        int nrZmSpec;
        string nazwaZmSpec = "";

        public AkcjaUstawRekord(Traceability traceability) : base(AkcjaTyp.UstawRekord, traceability) { }
        /// <summary>
        /// Two actions are equal only when type, text value, record ID and index all match.
        /// </summary>
        public override bool Equals(Akcja akcja)
        {
            AkcjaUstawRekord a = (akcja as AkcjaUstawRekord);
            if (a == null)
                return false;
            return typRekordu == a.typRekordu && wartosc == a.wartosc && idRekordu == a.idRekordu && indexRekordu== a.indexRekordu;
        }

        /// <summary>
        /// index is ignored; the type's byte value indexes the name array, so a type stored as 2
        /// shows the third string.
        /// </summary>
        public override string GetValue(int index)
        {
            return SelectableTraceabilityTypesE.I.GetStrings()[(byte)typRekordu];
        }
        /// <summary>
        /// Any type not listed, including values read from a stream that match no case, falls back
        /// to the database menu icon.
        /// </summary>
        public override Image GetImage(int index)
        {
            switch ((SelectableTraceabilityTypes)typRekordu)
            {
                case SelectableTraceabilityTypes.Towar: return Resources.enumTowar;
                case SelectableTraceabilityTypes.NrPartii: return Resources.uniwNrPartii;
                case SelectableTraceabilityTypes.Kontrahent: return Resources.uniwKontrahent;
                case SelectableTraceabilityTypes.Opakowanie: return Resources.uniwOpakowanie;
                case SelectableTraceabilityTypes.MagazynDocelowy: return Resources.uniwMagazynDocelowy;
                case SelectableTraceabilityTypes.MagazynZrodlowy: return Resources.uniwMagazynZrodlowy;
                case SelectableTraceabilityTypes.NrSerii: return Resources.uniwNrSerii;
                case SelectableTraceabilityTypes.ZmUniw: return Resources.uniwZmiennaUniwersalna;
                case SelectableTraceabilityTypes.ZmDod: return Resources.uniwZmiennaDodatkowa;
                default: return Resources.menuBazyDanych;
            }
        }
 
        public override string ShortName
        {
            get { return "TI"; }
        }


        /// <summary>
        /// Field order here is the stored format; InitializeFromBinaryReader must read byte,
        /// string, uint and byte in the same order, or saved actions load shifted values.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((byte)typRekordu);
            writer.Write(wartosc);
            writer.Write((uint)idRekordu);
            writer.Write((byte)indexRekordu);
        }

        /// <summary>
        /// readedVersion is not consulted, so every stored version is read with the current
        /// four-field layout.
        /// </summary>
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            typRekordu = (SelectableTraceabilityTypes)reader.ReadByte();
            wartosc = reader.ReadString();
            idRekordu = reader.ReadUInt32();
            indexRekordu = (IndexZmUniw)reader.ReadByte();
        }

        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumUstawRekord);
            // The catalog's records are filled in this handler, so Rebuild runs it again and the
            // type-specific records below follow the current typRekordu.
            catalog.PerformRecordList += cat =>
                {
                    catalog.Add(new RecordEnum2<SelectableTraceabilityTypes>(
                        Etxt.menuBazyDanych,
                        SelectableTraceabilityTypesE.I,
                        (SelectableTraceabilityTypes d, bool w) =>
                        {
                            // The delegate returns the previous type; when w is true the type is
                            // written first and the catalog rebuilt, so the records for the old
                            // type are replaced.
                            var res = typRekordu;
                            Record<SelectableTraceabilityTypes>.Edit(d, w, ref typRekordu);
                            if (w)
                                catalog.Rebuild();
                            return res;
                        },
                        permission));
                    // Types with no case here, and any unknown value, add no further record,
                    // leaving only the type selector.
                    switch ((SelectableTraceabilityTypes)typRekordu)
                    {
                        case SelectableTraceabilityTypes.Towar:
                            catalog.Add(new RecordForeignKey<TowarRecord>(Etxt.kolTowar, G.dbTowary,
                                (uint d, bool w) => RecordForeignKey<TowarRecord>.Edit(d, w, ref idRekordu),
                                permission));
                            break;
                        case SelectableTraceabilityTypes.Kontrahent:
                            catalog.Add(new RecordForeignKey<KontrahentRecord>(Etxt.kolKontrah, G.dbKontrah,
                                (uint d, bool w) => RecordForeignKey<KontrahentRecord>.Edit(d, w, ref idRekordu),
                                permission));
                            break;
                        case SelectableTraceabilityTypes.Opakowanie:
                            catalog.Add(new RecordForeignKey<OpakowanieRecord>(Etxt.kolOpak, G.dbOpak,
                                (uint d, bool w) => RecordForeignKey<OpakowanieRecord>.Edit(d, w, ref idRekordu),
                                permission));
                            break;
                        case SelectableTraceabilityTypes.MagazynDocelowy:
                            catalog.Add(new RecordForeignKey<MagazynRecord>(Etxt.kolMagazynDoc, G.dbMagazyn,
                                (uint d, bool w) => RecordForeignKey<MagazynRecord>.Edit(d, w, ref idRekordu),
                                permission));
                            break;
                        case SelectableTraceabilityTypes.MagazynZrodlowy:
                            catalog.Add(new RecordForeignKey<MagazynRecord>(Etxt.kolMagazynZrod, G.dbMagazyn,
                                     (uint d, bool w) => RecordForeignKey<MagazynRecord>.Edit(d, w, ref idRekordu),
                                     permission));
                            break;
                        case SelectableTraceabilityTypes.NrSerii:
                            // The text records pass EPermission.Write instead of the permission
                            // argument given to the other records.
                            catalog.Add(new RecordString(Etxt.kolNrSerii,
                                (string d, bool w) => Record<string>.Edit(d, w, ref wartosc), EPermission.Write,
                                30));
                            break;
                        case SelectableTraceabilityTypes.NrPartii:
                            catalog.Add(new RecordString(Etxt.etykietaNrPartii,
                                (string d, bool w) => Record<string>.Edit(d, w, ref wartosc), EPermission.Write,
                                30));
                            break;
                        // ZmUniw edits both the text and which variable (jeden, dwa or trzy)
                        // receives it; Execute uses the index as the variable's number.
                        case SelectableTraceabilityTypes.ZmUniw:
                            catalog.Add(new RecordString(Etxt.enumZmiennaUnwiersalna,
                                (string d, bool w) => Record<string>.Edit(d, w, ref wartosc), EPermission.Write,
                                30));
                            catalog.Add(new RecordEnum2<IndexZmUniw>(Etxt.paramNumerZmUniw, EnumZmUniw, (IndexZmUniw d, bool w) => Record<IndexZmUniw>.Edit(d, w, ref indexRekordu), permission, Etxt.paramNumerZmUniw));
                            break;
                        // ZmDod edits a record ID from G.dbZmDod plus an index; Execute passes
                        // both to ZmiennaDodSelected.
                        case SelectableTraceabilityTypes.ZmDod:
                            catalog.Add(new RecordForeignKey<ZmBazRecord>(Etxt.kolZmienna, G.dbZmDod, (uint d, bool w) => RecordForeignKey<ZmBazRecord>.Edit(d, w, ref idRekordu),permission));

                            catalog.Add(new RecordEnum2<IndexZmUniw>(Etxt.paramNumerZmUniw, IndexZmUniwE.I, (IndexZmUniw d, bool w) => Record<IndexZmUniw>.Edit(d, w, ref indexRekordu), permission, Etxt.paramNumerZmUniw));
                            break;
                    }
                };
            return catalog;
        }

        /// <summary>
        /// Runs set on the form's thread: through Invoke when needed, else directly.
        /// </summary>
        private static void SetOnFormThread(FormBase form, InvokeDelegate set)
        {
            // Control.Invoke runs set synchronously on the thread owning the form's handle, so the
            // assignment finishes before the caller continues.
            if (form.InvokeRequired)
                form.Invoke(set);
            else
                set();
        }

        /// <summary>
        /// Database selections are applied through the form's Invoke and run only when
        /// InvokeRequired is true. Text fields are set on the form's thread, through Invoke when needed.
        /// </summary>
        public override void Execute(WorkMode.TraceabilityState state)
        {
            FormBase form = FormBase.Instance;
            switch ((SelectableTraceabilityTypes)typRekordu)
            {
                case SelectableTraceabilityTypes.Towar:
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.TowarSelected(G.dbTowary.FindRecordByID(idRekordu)); });
                    break;
                case SelectableTraceabilityTypes.Kontrahent:
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.KontrahSelected(G.dbKontrah.FindRecordByID(idRekordu)); });
                    break;
                case SelectableTraceabilityTypes.Opakowanie:
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.OpakSelected(G.dbOpak.FindRecordByID(idRekordu)); });
                    break;
                case SelectableTraceabilityTypes.MagazynZrodlowy:
                    // The true/false argument tells MagazynSelected which role is set: true for
                    // source (MagazynZrodlowy), false for destination (MagazynDocelowy).
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.MagazynSelected(G.dbMagazyn.FindRecordByID(idRekordu), true); });
                    break;
                case SelectableTraceabilityTypes.MagazynDocelowy:
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.MagazynSelected(G.dbMagazyn.FindRecordByID(idRekordu), false); });
                    break;
                case SelectableTraceabilityTypes.NrPartii:
                    // The text is read from the field when the delegate runs, so it is the value
                    // held at that moment.
                    SetOnFormThread(form, delegate() { G.Wazenie.NrPartii.Text = this.wartosc; });
                    break;
                case SelectableTraceabilityTypes.NrSerii:
                    SetOnFormThread(form, delegate() { G.Wazenie.NrSerii.Text = this.wartosc; });
                    break;
                case SelectableTraceabilityTypes.ZmUniw:
                    // A bare record with only numer set serves as the search key; numer is the
                    // byte value of the index, so IndexZmUniw.dwa searches by its own byte value.
                    ZmUniwRecord szukany = new ZmUniwRecord();
                    szukany.numer = (byte)this.indexRekordu;
                    ZmUniwRecord trr = G.dbZmUniw.Get(G.dbZmUniw.BinarySearch(szukany));
                    // When the lookup gives null, the key record itself is added, so after this
                    // step a variable with that number exists and gets the value.
                    if (trr == null)
                    {
                        trr = szukany;
                        G.dbZmUniw.Add(trr);
                    }
                    trr.wartosc = this.wartosc;
                    // AssignChanged is called after the value is stored, so the store is marked
                    // after the new text is in the record.
                    G.dbZmUniw.AssignChanged();
                    // The label is filled from trr.wartosc, which now equals this.wartosc; an
                    // index outside the three cases updates the store but no on-screen field.
                    switch (indexRekordu)
                    {
                        case IndexZmUniw.jeden:
                            SetOnFormThread(form, delegate() { G.Wazenie.ZmUniwWart1.Text = trr.wartosc; });
                            break;
                        case IndexZmUniw.dwa:
                            SetOnFormThread(form, delegate() { G.Wazenie.ZmUniwWart2.Text = trr.wartosc; });
                            break;
                        case IndexZmUniw.trzy:
                            SetOnFormThread(form, delegate() { G.Wazenie.ZmUniwWart3.Text = trr.wartosc; });
                            break;

                    }
                    break;
                case SelectableTraceabilityTypes.ZmDod:
                    // The index is passed as a byte next to the looked-up record, so
                    // ZmiennaDodSelected receives both which variable and which slot.
                    if (form.InvokeRequired)
                        form.Invoke((InvokeDelegate)delegate() { FormBase.Instance.Mod.ZmiennaDodSelected(G.dbZmDod.FindRecordByID(idRekordu), (byte)indexRekordu); });
                    break;
            }
        }
    }
}
