/*
 * An Akcja that has the operator pick a record of one configured type (Towar, Operator,
 * Kontrahent, Opakowanie, MagazynZrodlowy, MagazynDocelowy, or one of five ZmiennaDodatkowa slots)
 * and waits until that pick arrives. Its five setting fields are edited through the catalog built
 * in PerformRecordList, compared in Equals, and saved and loaded in one fixed binary order.
 * Execute first clears the global selection for the type. It then opens the matching selection
 * menu on the form's thread, with testCheck as the position filter. Finally it polls every 500 ms
 * until the selection is set or FormBase.Instance becomes the active form.
 */
#region File Description
using System;
using System.IO;
using System.Threading;
using System.Drawing;

using Pue7XXXX;
using Pue7.DataBase;
#endregion

namespace Pue7.DataBase
{
    class AkcjaWyborRekordu : Akcja
    {
        public AkcjaWyborRekordu(Traceability traceability)
            : base(AkcjaTyp.WyborRekordu, traceability)
        { }

        #region private fields

        /// <summary>
        /// Chooses the icon, the display string, which global selection is cleared and polled, and
        /// which database menu Execute opens.
        /// </summary>
        ListDataBaseTypes typRekordu;
        ESelectType trybWyboru;
        /// <summary>
        /// A 1-based first allowed position; testCheck compares it against a zero-based idx by
        /// subtracting one.
        /// </summary>
        int minIndex = 1;
        /// <summary>
        /// The last allowed position; 0, the default and the editor's minimum, means no upper limit
        /// in testCheck.
        /// </summary>
        int maxIndex;
        /// <summary>
        /// Used only when typRekordu is ZmiennaDodatkowa; values 1 to 5 select slots 0 to 4 of
        /// G.ZmienneDodatkowe in Execute.
        /// </summary>
        IndexZmUniw indexRekordu;

        /// <summary>
        /// Limits the index editor to the five listed IndexZmUniw values, matching the five
        /// numbered cases that Execute handles.
        /// </summary>
        public static readonly EnumPartEdit<IndexZmUniw> EnumZmUniw
            = new EnumPartEdit<IndexZmUniw>(IndexZmUniwE.I, new IndexZmUniw[] { 
                IndexZmUniw.jeden, IndexZmUniw.dwa, IndexZmUniw.trzy, IndexZmUniw.cztery, IndexZmUniw.piec});

        #endregion

        /// <summary>
        /// Returns true only when the other action is also an AkcjaWyborRekordu and all five
        /// settings match; null or any other Akcja type gives false.
        /// </summary>
        public override bool Equals(Akcja akcja)
        {
            AkcjaWyborRekordu akcjaWybor = akcja as AkcjaWyborRekordu;
            if (akcjaWybor == null)
                return false;
            return
                typRekordu == akcjaWybor.typRekordu &&
                trybWyboru == akcjaWybor.trybWyboru &&
                 minIndex == akcjaWybor.minIndex &&
                 maxIndex == akcjaWybor.maxIndex &&
                 indexRekordu == akcjaWybor.indexRekordu
                ;
        }
        /// <summary>
        /// Ignores index and uses the enum value directly as a position in GetStrings(), so that
        /// list must follow the enum's numeric order.
        /// </summary>
        public override string GetValue(int index)
        {
            return ListDataBaseTypesE.I.GetStrings()[(int)typRekordu];
        }
        public override System.Drawing.Image GetImage(int index)
        {
            // Any type without its own case falls back to the generic database menu icon.
            switch (typRekordu)
            {
                case ListDataBaseTypes.Towar:
                    return ResourcesDLL.Properties.Resources.enumTowar;
                case ListDataBaseTypes.Operator:
                    return ResourcesDLL.Properties.Resources.uniwOperator;
                case ListDataBaseTypes.Kontrahent:
                    return ResourcesDLL.Properties.Resources.uniwKontrahent;
                case ListDataBaseTypes.Opakowanie:
                    return ResourcesDLL.Properties.Resources.uniwOpakowanie;
                case ListDataBaseTypes.MagazynDocelowy:
                    return ResourcesDLL.Properties.Resources.uniwMagazynDocelowy;
                case ListDataBaseTypes.MagazynZrodlowy:
                    return ResourcesDLL.Properties.Resources.uniwMagazynZrodlowy;
                case ListDataBaseTypes.ZmiennaDodatkowa:
                    return ResourcesDLL.Properties.Resources.uniwZmiennaDodatkowa;
                default:
                    return ResourcesDLL.Properties.Resources.menuBazyDanych;
            }
        }
        public override string ShortName
        {
            get { return "TI"; }
        }
        
        /// <summary>
        /// Writes three bytes (type, mode, variable index) and then minIndex and maxIndex as 32-bit
        /// integers, 11 bytes in all; the enum values must fit in a byte.
        /// </summary>
        protected override void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write((byte) typRekordu);
            writer.Write((byte) trybWyboru);
            writer.Write((byte) indexRekordu);
            writer.Write(minIndex);
            writer.Write(maxIndex);
        }
        /// <summary>
        /// Reads in exactly the order WriteToBinaryWriter writes; readedVersion is not consulted,
        /// so every stored version is read with this same layout.
        /// </summary>
        protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
           typRekordu= (ListDataBaseTypes)reader.ReadByte();
           trybWyboru = (ESelectType)reader.ReadByte();
           indexRekordu = (IndexZmUniw)reader.ReadByte();
           minIndex = reader.ReadInt32();
           maxIndex = reader.ReadInt32();
        }
        public override StdCatalog PerformRecordList(EPermission permission)
        {
            StdCatalog wybRekordu = new StdCatalog(Etxt.enumWyborRekordu);
            
            // Rows are added inside the PerformRecordList handler rather than directly, so the
            // catalog fills them when it asks for its list.
            wybRekordu.PerformRecordList += delegate(StdCatalog cat)
            {
                wybRekordu.Add(new RecordEnum2<ListDataBaseTypes>(Etxt.menuBazyDanych, ListDataBaseTypesE.I,
                 delegate(ListDataBaseTypes d, bool save)
                 {
                     // Keeps the old type to detect a switch into or out of ZmiennaDodatkowa, the
                     // only change that alters which second row appears, and so the only one that
                     // triggers Rebuild.
                     ListDataBaseTypes oldTyp = typRekordu;
                     ListDataBaseTypes wynik = Record<ListDataBaseTypes>.Edit(d, save, ref typRekordu);
                     if (oldTyp != typRekordu)
                     {
                         if (oldTyp == ListDataBaseTypes.ZmiennaDodatkowa || typRekordu == ListDataBaseTypes.ZmiennaDodatkowa)
                             wybRekordu.Rebuild();
                     }
                     // The editor expects the value returned by Edit, as the other editors do.
                     return wynik;
                 }, permission));
                // For ZmiennaDodatkowa the second row edits the variable number instead of the
                // selection mode; trybWyboru keeps its stored value and is still passed to the
                // menu in Execute.
                if (typRekordu == ListDataBaseTypes.ZmiennaDodatkowa)
                {
                    wybRekordu.Add(new RecordEnum2<IndexZmUniw>(Etxt.paramNumerZmDod, EnumZmUniw,
                        delegate(IndexZmUniw d, bool save)
                        {
                            return Record<IndexZmUniw>.Edit(d, save, ref indexRekordu);
                        }, permission, Etxt.paramNumerZmUniw));
                }
                else
                    wybRekordu.Add(new RecordEnum2<ESelectType>(Etxt.paramTrybWyboruZBazy, wybRekordu.nameString, ESelectTypeE.I,
                        delegate(ESelectType d, bool save)
                        {
                            return Record<ESelectType>.Edit(d, save, ref trybWyboru);
                        }, permission));
                // The start position accepts values from 1 upward; the end position below accepts
                // 0 upward, and 0 disables the upper bound in testCheck.
                wybRekordu.Add(new RecordInt(Etxt.uniwPozycjaPoczatkowa,
                        wybRekordu.nameString,
                        delegate(int d, bool save)
                        {
                            return Record<int>.Edit(d, save, ref minIndex);
                        }, permission, (1), (int.MaxValue)));
                wybRekordu.Add(new RecordInt(Etxt.uniwPozycjaKoncowa,
                        wybRekordu.nameString,
                        delegate(int d, bool save)
                        {
                            return Record<int>.Edit(d, save, ref maxIndex);
                        }, permission, (0), (int.MaxValue)));
            };
            return wybRekordu;
        }
        //from Akcja
        public override void Execute(WorkMode.TraceabilityState state)
        {
            FormBase form=FormBase.Instance;
            // Clearing the global selection first lets the wait loop below tell a new pick from
            // one made earlier.
            switch (typRekordu)
            {
                case ListDataBaseTypes.Towar:
                    G.Towar = null;
                    break;
                case ListDataBaseTypes.Operator:
                    G.Oper = null;
                    break;
                case ListDataBaseTypes.Kontrahent:
                    G.Kontrahent = null;
                    break;
                case ListDataBaseTypes.Opakowanie:
                    G.Opakowanie = null;
                    break;    
                case ListDataBaseTypes.MagazynZrodlowy:
                    G.MagazynSource = null;
                    break;
                case ListDataBaseTypes.MagazynDocelowy:
                    G.MagazynDest = null;
                    break;
                case ListDataBaseTypes.ZmiennaDodatkowa:
                    // Values 1 to 5 map to array slots 0 to 4; any other value clears nothing.
                    switch ((int)indexRekordu)
                    {
                        case 1: G.ZmienneDodatkowe[0] = null; break;
                        case 2: G.ZmienneDodatkowe[1] = null; break;
                        case 3: G.ZmienneDodatkowe[2] = null; break;
                        case 4: G.ZmienneDodatkowe[3] = null; break;
                        case 5: G.ZmienneDodatkowe[4] = null; break;
                        default: break;
                    }
                    break;
            }
            // The menu opens only when Execute runs off the form's thread, and Invoke blocks until
            // OpenMenuForSelect returns. Operator and ZmiennaDodatkowa open without a permission
            // check. For the other types a failed check returns at once, leaving the selection
            // null.
            switch (typRekordu)
            {
                case ListDataBaseTypes.Towar:
                    if (form.InvokeRequired)
                    {
                        if(!G.CheckPermission(Config.Permission.SelectBazaTowarow))
                            return;                        
                        // testCheck is passed as the filter of allowed positions, and the callback
                        // hands the picked record to FormBase.Instance.Mod.
                        form.Invoke(new InvokeDelegate(delegate
                            { G.dbTowary.OpenMenuForSelect(delegate(TowarRecord asort) { FormBase.Instance.Mod.TowarSelected(asort); }, trybWyboru,testCheck); }));
                    }
                   
                   break;
                case ListDataBaseTypes.Operator:
                    if (form.InvokeRequired)
                    {
                        form.Invoke(new InvokeDelegate(delegate
                            { G.dbOper.OpenMenuForSelect(delegate(OperRecord oper) { FormBase.Instance.Mod.OperSelected(oper); }, trybWyboru, testCheck); }));
                    }
                   break;
                case ListDataBaseTypes.Kontrahent:
                    if (form.InvokeRequired)
                    {
                        if (!G.CheckPermission(Config.Permission.SelectBazaKontrahentow))
                            return;  
                        form.Invoke(new InvokeDelegate(delegate
                              { G.dbKontrah.OpenMenuForSelect(delegate(KontrahentRecord rec) { FormBase.Instance.Mod.KontrahSelected(rec); }, trybWyboru, testCheck); }));
                    }
                   break;
                case ListDataBaseTypes.Opakowanie:
                    if (form.InvokeRequired)
                    {
                        if (!G.CheckPermission(Config.Permission.SelectBazaOpakowan))
                            return;
                        form.Invoke(new InvokeDelegate(delegate
                            { G.dbOpak.OpenMenuForSelect(delegate(OpakowanieRecord opak) { FormBase.Instance.Mod.OpakSelected(opak); }, trybWyboru, testCheck); }));
                    }
                    break;
                case ListDataBaseTypes.MagazynZrodlowy:
                    if (form.InvokeRequired)
                    {
                        if (!G.CheckPermission(Config.Permission.SelectBazaMagazynow))
                            return;
                        // Both warehouse types use G.dbMagazyn; the bool tells MagazynSelected
                        // whether the pick is the source (true) or the destination (false).
                        form.Invoke(new InvokeDelegate(delegate
                            { G.dbMagazyn.OpenMenuForSelect(delegate(MagazynRecord rec) { FormBase.Instance.Mod.MagazynSelected(rec, true); }, trybWyboru, testCheck); }));
                    }
                    break;
                case ListDataBaseTypes.MagazynDocelowy:
                    if (form.InvokeRequired)
                    {
                        if (!G.CheckPermission(Config.Permission.SelectBazaMagazynow))
                            return;
                        form.Invoke(new InvokeDelegate(delegate
                            { G.dbMagazyn.OpenMenuForSelect(delegate(MagazynRecord rec) { FormBase.Instance.Mod.MagazynSelected(rec, false); }, trybWyboru, testCheck); }));
                    }
                    break;
                case ListDataBaseTypes.ZmiennaDodatkowa:
                    if (form.InvokeRequired)
                    {
                        form.Invoke(new InvokeDelegate(delegate
                              {
                                  // The name table is indexed with the raw indexRekordu value, and
                                  // an empty name is passed on as null.
                                  G.dbZmDod.OpenMenuForSelect(Config.BazyDanych.ZmiennaDodNazwa[(int)indexRekordu] != String.Empty ?
                                      Config.BazyDanych.ZmiennaDodNazwa[(int)indexRekordu] : null,
                                      delegate(ZmBazRecord zmienna)
                                      {
                                          FormBase.Instance.Mod.ZmiennaDodSelected(zmienna, (byte)indexRekordu);
                                      }, trybWyboru, testCheck);
                              }));
                    }
                    break;
            }

            // Polls twice a second: a non-null selection ends Execute normally, and if
            // FormBase.Instance is active while the selection is still null, state.Abort is set,
            // which ends the loop and reaches the caller through state. An indexRekordu outside 1
            // to 5 never sets Abort here, so the loop then runs until other code sets state.Abort.
            while (!state.Abort)
            {
                switch (typRekordu)
                {
                    case ListDataBaseTypes.Towar:
                        if (G.Towar != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.Operator:
                        if (G.Oper != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.Kontrahent:
                        if (G.Kontrahent != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.Opakowanie:
                        if (G.Opakowanie != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.MagazynZrodlowy:
                        if (G.MagazynSource != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.MagazynDocelowy:
                        if (G.MagazynDest != null)
                            return;
                        if (FormPue7.ActiveForm == FormBase.Instance)
                            state.Abort = true;
                        break;
                    case ListDataBaseTypes.ZmiennaDodatkowa:
                        switch ((int)indexRekordu)
                        {
                            case 1: if (G.ZmienneDodatkowe[0] != null) return; if (FormPue7.ActiveForm == FormBase.Instance) state.Abort = true; break;
                            case 2: if (G.ZmienneDodatkowe[1] != null) return; if (FormPue7.ActiveForm == FormBase.Instance) state.Abort = true; break;
                            case 3: if (G.ZmienneDodatkowe[2] != null) return; if (FormPue7.ActiveForm == FormBase.Instance) state.Abort = true; break;
                            case 4: if (G.ZmienneDodatkowe[3] != null) return; if (FormPue7.ActiveForm == FormBase.Instance) state.Abort = true; break;
                            case 5: if (G.ZmienneDodatkowe[4] != null) return; if (FormPue7.ActiveForm == FormBase.Instance) state.Abort = true; break;
                            default: break;
                        }
                        break;
                }
                
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Treats idx as zero-based against 1-based limits: with minIndex 3 and maxIndex 5, idx 2,
        /// 3 and 4 pass (positions 3 to 5); with maxIndex 0 every idx from minIndex - 1 upward
        /// passes.
        /// </summary>
        private bool testCheck(int idx)
        {
            if (idx >= minIndex - 1 && ((idx < maxIndex) || maxIndex == 0))
                return true;
            return false;
        }

        /// <summary>
        /// A concrete parameterless delegate type, needed to pass anonymous methods to Invoke.
        /// </summary>
        delegate void InvokeDelegate();

    }
}
