/*
 * Traceability step that waits until enough weighings have been collected. Depending on tryb, the
 * target is a count (liczba) or a summed mass (masa). Settings are edited through a catalog and
 * persisted as count, mass and mode. The public wazenia list, masaNawazona and idxAktWazenia are
 * shared state: Execute only reads the first two while polling, and the selection menu writes
 * idxAktWazenia. When weighings already exist on entry, Execute first opens that menu.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;
using System.Threading;

namespace Pue7.DataBase
{
    internal class AkcjaWykonajWazenia : Akcja
    {
        #region
        /// <summary> Indeks aktualnego ważenia </summary>
        public int idxAktWazenia = 0;
        /// <summary>
        /// Editor choices for tryb, limited to Liczba and Masa.
        /// </summary>
        public static readonly EnumPartEdit<ETrybWyzwalaniaEtykiet> szarza = new EnumPartEdit<ETrybWyzwalaniaEtykiet>(
           ETrybWyzwalaniaEtykietE.I,
              ETrybWyzwalaniaEtykiet.Liczba, ETrybWyzwalaniaEtykiet.Masa);
        private ETrybWyzwalaniaEtykiet tryb = ETrybWyzwalaniaEtykiet.Liczba;
        /// <summary>
        /// Default count threshold is one weighing; the editor allows 0 to 1000.
        /// </summary>
        private int liczba = 1;
        private double masa;
        /// <summary>
        /// Mass total compared with masa in Masa mode; this class only reads it.
        /// </summary>
        public double masaNawazona = 0;
        public List<WazenieRecord> wazenia = new List<WazenieRecord>();
        #endregion

        #region Extensions
        public AkcjaWykonajWazenia(Traceability traceability)
            : base(AkcjaTyp.WykonajWazenia, traceability)
        { }

        public override bool Equals(Akcja akcja)
        {
            if (!(akcja is AkcjaWykonajWazenia)) return false;
            var otherSzarza = akcja as AkcjaWykonajWazenia;

            // Only the configured threshold settings are compared, never the collected weighings
            // or running totals.
            return tryb == otherSzarza.tryb && liczba == otherSzarza.liczba && masa == otherSzarza.masa;
        }
        public override Image GetImage(int index)
        {
            return Resources.modWazenie;
        }
        public override string ShortName { get { return "T"; } }
        /// <summary>
        /// Layout is Int32 count, double mass, then one byte for the mode.
        /// InitializeFromBinaryReader reads the same order, so both methods must change together.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(liczba);
            writer.Write(masa);
            writer.Write((byte)tryb);
        }
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            liczba = reader.ReadInt32();
            masa = reader.ReadDouble();
            tryb = (ETrybWyzwalaniaEtykiet)reader.ReadByte();
        }
        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog katalog = new StdCatalog(Etxt.enumWykonajWazenia);

            // Rows are built when the catalog is filled. Writing tryb calls Rebuild, so the
            // threshold row switches between the integer count editor and the non-negative mass
            // editor.
            katalog.PerformRecordList += (StdCatalog cat) =>
            {

                cat.Add(new RecordEnum2<ETrybWyzwalaniaEtykiet>(
                    Etxt.uniwTryb, szarza,
                    (d, w) => { Record<ETrybWyzwalaniaEtykiet>.Edit(d, w, ref tryb); if (w) katalog.Rebuild(); return tryb; },
                    permission));
                if (tryb == ETrybWyzwalaniaEtykiet.Liczba)
                {
                    cat.Add(new RecordInt(Etxt.uniwProg, katalog.nameString, (d, w) => { return Record<int>.Edit(d, w, ref liczba); }, permission, 0, 1000));
                }
                else
                {
                    cat.Add(new RecordDouble(Etxt.uniwProg, (d, w) => { return Record<double>.Edit(d, w, ref masa); }, permission, 0, null));
                }
            };
            return katalog;
        }
        #endregion

        #region Execute
        private delegate void InvokeDelegate();
        public override void Execute(WorkMode.TraceabilityState state)
        {
            if (wazenia.Count > 0)
                ShowWazenia();

            // Polls every 50 ms until the target is reached while the main form is active, or
            // until Abort is set. Example: Liczba mode with liczba 3 ends once wazenia.Count
            // reaches 3 and no other form is on top. With liczba 0 the count test is true at once.
            while (!state.Abort)
            {
                if (tryb == ETrybWyzwalaniaEtykiet.Liczba && wazenia.Count >= liczba && FormPue7.ActiveForm == FormBase.Instance)
                {
                    break;
                }
                if (tryb == ETrybWyzwalaniaEtykiet.Masa && masaNawazona >= masa && FormPue7.ActiveForm == FormBase.Instance)
                {
                    break;
                }
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Registers the list with Parameters.AddSaveAction, then opens it through Invoke only when
        /// called off the form's thread.
        /// </summary>
        private void ShowWazenia()
        {
            var cat = CreateWazenia();
            if (cat == null)
                return;

            Parameters.AddSaveAction(cat);

            var form = FormBase.Instance;
            if (form.InvokeRequired)
            {
                form.Invoke((InvokeDelegate)(() =>
                {
                    cat.Action(ERecordActions.Open, 0);
                }));
            }
        }
        public StdCatalog CreateWazenia()
        {
            // The title shows each part whose threshold is above zero, whatever tryb is set to.
            // Example: liczba 3, two weighings, masa 5, masaNawazona 1.5 gives "… 2 / 3 | 1.5 /
            // 5"; with masa 0 it is "… 2 / 3".
            string nazwapar = Txt.Get(Etxt.enumWykonajWazenia) + " " +
            (liczba > 0 ? wazenia.Count + " / " + liczba : "") +
            (liczba > 0 && masa > 0 ? " | " : "") +
            (masa > 0 ? masaNawazona + " / " + masa : "");
            StdCatalog cat = new StdCatalog(nazwapar, ECatalogActions.Empty, Etxt.enumMasa);


            cat.PerformRecordList += (StdCatalog catalog) =>
            {
                // The Continue row sets idxAktWazenia to Count, one past the last stored weighing,
                // and closes the menu.
                var next = new StdRecord(Etxt.msgKontynuuj, ERecordActions.Open, ERecordActions.Open, 0, Etxt.enumMasa);
                next.ActionEvent += (action, index) =>
                {
                    idxAktWazenia = wazenia.Count;
                    FormParMenu.CloseMenu();
                    return false;
                };
                catalog.Add(next);

                var count = wazenia.Count;
                for (int i = 0; i < count; i++)
                {
                    var w = wazenia[i];
                    if (w != null)
                    {
                        string n = i + 1 + ". " + Pue7Util.FormatDateTime(w.Time);
                        string v = "";
                        // Millilitre values use two decimals; other units use the value's own
                        // precision.
                        if (w.Mass.NetAct.Unit == Unit.ml)
                        {
                            v = w.Mass.NetAct.ToString(2) + UnitManager.GetUnitAsString(w.Mass.NetAct.Unit);
                        }
                        else
                        {
                            v = w.Mass.NetAct.ToString((int)w.Mass.NetAct.Precision) + UnitManager.GetUnitAsString(w.Mass.NetAct.Unit);
                        }
                        var rec = new StdRecord(n, v, ERecordActions.Open, ERecordActions.Open, 0, "enumMasa");
                        rec.ActionEvent += (action, index) =>
                        {
                            // The Continue row holds catalog index 0, so index - 1 gives the
                            // weighing's position in wazenia.
                            idxAktWazenia = index - 1;
                            FormParMenu.CloseMenu();
                            return false;
                        };
                        catalog.Add(rec);
                    }
                }
            };

            return cat;
        }
        #endregion
    }
}
