/*
 * Builds the parameter menus for report fields, inputs and outputs, the display and its tiles,
 * each as a StdCatalog whose entries are added by a PerformRecordList handler instead of at
 * construction. Mode, program type, hardware flags and module counts are therefore read each time
 * a handler runs, not when the catalog is created. Every editable entry is bound to a static
 * Config slot, or to a passed-in config object, through a lambda that passes the slot by ref to
 * Record<T>.Edit. The five report catalogs each own one PrintFilterTable index (12 to 16). The
 * input and output catalogs map their numbered entries onto fixed ranges of Display.Actions and
 * Outputs.
 */
namespace Pue7
{
    using Pue7.DataBase;
    using Pue7.MultiDeviceCommunication;

    public partial class Parameters
    {
        /// <summary>
        /// Vehicle report catalog: a filter flag kept in PrintFilterTable[16] plus an entry that
        /// shows the chosen vehicle's name. Its action opens the vehicle selection menu. The picked
        /// record's id goes into Config.WeightReport.idSamochod, and then the catalog is rebuilt.
        /// </summary>
        private static StdCatalog PrepareSamochodParameters()
        {
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwSamochod, ECatalogActions.Empty, Etxt.enumSamochodowa);
            dbCatalog.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[16]), Pue7.DataBase.EPermission.Technolog, Etxt.enumSamochodowa));
                // When idSamochod matches no record in G.dbSamochod, the entry text is the empty
                // string instead of a null dereference. The name is read only here, inside the
                // list handler, so it follows whatever id is stored when the handler runs.
                var text = (G.dbSamochod.FindRecordByID(Config.WeightReport.idSamochod) == null) ? "" : G.dbSamochod.FindRecordByID(Config.WeightReport.idSamochod).Name;
                // Both record actions are Open, and the entry uses
                // Config.Permission.WzorceWydrukow rather than the fixed Technolog level of the
                // filter entry above.
                var record = new StdRecord(Etxt.uniwSamochod, text, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.enumSamochodowa);
                // The action only opens the selection menu; the stored id changes later, inside
                // the callback passed to OpenMenuForSelect.
                record.ActionEvent += delegate (ERecordActions a, int i)
                {
                    G.dbSamochod.OpenMenuForSelect(delegate (SamochodRekord rec)
                    {
                        // A null selection stores id 0. A picked record stores its Id, cast
                        // through int to uint, so an Id of 5 stores 5u.
                        var idSamochod = (uint)((rec != null) ? ((int)rec.Id) : 0);
                        G.dbSamochod.FindRecordByID(idSamochod);
                        Config.WeightReport.idSamochod = idSamochod;
                        // Rebuild runs after the new id is stored, so the entry list is rebuilt
                        // with the fresh value. This call uses the captured dbCatalog, not the
                        // handler's catalog argument.
                        dbCatalog.Rebuild();
                    }, ESelectType.Empty);
                    // Returns true straight after opening the menu, before any selection is made.
                    return true;
                };
                catalog.Add(record);
            };
            return dbCatalog;
        }

        /// <summary>
        /// Result-check report catalog: a filter flag in PrintFilterTable[12] and an ELandrynki
        /// choice stored in Config.WeightReport.KontrolaWyn. Both entries need Technolog
        /// permission.
        /// </summary>
        private static StdCatalog PrepareKontrolaWynParameters()
        {
            StdCatalog result = new StdCatalog(Etxt.paramKontrolaWyniku);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[12]), Pue7.DataBase.EPermission.Technolog, Etxt.paramKontrolaWyniku));
                catalog.Add(new RecordEnum2<ELandrynki>(Etxt.paramKontrolaWyniku, ELandrynkiE.I, (ELandrynki d, bool w) => Record<ELandrynki>.Edit(d, w, ref Config.WeightReport.KontrolaWyn), Pue7.DataBase.EPermission.Technolog));
            };
            return result;
        }

        /// <summary>
        /// Platform-number catalog: a filter flag in PrintFilterTable[13] and an integer in
        /// Config.WeightReport.NrPlatformy. The integer entry is given the bounds 1 and 4.
        /// </summary>
        private static StdCatalog PrepareNrPlatformyParameters()
        {
            StdCatalog result = new StdCatalog(Etxt.uniwNrPlatformy, ECatalogActions.Empty, Etxt.menuPlatforma);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[13]), Pue7.DataBase.EPermission.Technolog, Etxt.menuPlatforma));
                catalog.Add(new RecordInt(Etxt.uniwNrPlatformy, delegate (int d, bool w)
                {
                    return Record<int>.Edit(d, w, ref Config.WeightReport.NrPlatformy);
                }, Pue7.DataBase.EPermission.Technolog, 1, 4, Etxt.menuPlatforma));
            };
            return result;
        }

        /// <summary>
        /// Measurement-count catalog. Its title joins two translated texts with ": ", for example
        /// "&lt;statistics&gt;: &lt;count&gt;". The same joined text names the integer entry below.
        /// </summary>
        private static StdCatalog PrepareLicznikZParameters()
        {
            StdCatalog result = new StdCatalog(Txt.Get(Etxt.uniwStatystyki) + ": " + Txt.Get(Etxt.uniwLiczbaPomiarow), ECatalogActions.Empty, Etxt.enumLiczba);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                // Filter flag for this field lives in PrintFilterTable[14]. Each report catalog in
                // this file uses a different index, so a new one needs an index that is still
                // free.
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[14]), Pue7.DataBase.EPermission.Technolog, Etxt.enumLiczba));
                // LicznikZ is edited as an integer with bounds 1 and 1073741823, which is 2^30 −
                // 1.
                catalog.Add(new RecordInt(Txt.Get(Etxt.uniwStatystyki) + ": " + Txt.Get(Etxt.uniwLiczbaPomiarow), (int d, bool w) => Record<int>.Edit(d, w, ref Config.WeightReport.LicznikZ), Pue7.DataBase.EPermission.Technolog, 1, 1073741823, Etxt.enumLiczba));
            };
            return result;
        }

        /// <summary>
        /// Global-counter catalog: a filter flag in PrintFilterTable[15] and the integer
        /// Config.WeightReport.LicznikGlobalny. Unlike the other integer entries here, no help-text
        /// argument is passed.
        /// </summary>
        private static StdCatalog PrepareLicznikGlobalnyParameters()
        {
            StdCatalog result = new StdCatalog(Etxt.paramLicznikGlobalny);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[15]), Pue7.DataBase.EPermission.Technolog, Etxt.paramLicznikGlobalny));
                // Same 1 to 1073741823 bounds as LicznikZ.
                catalog.Add(new RecordInt(Etxt.paramLicznikGlobalny, (int d, bool w) => Record<int>.Edit(d, w, ref Config.WeightReport.LicznikGlobalny), Pue7.DataBase.EPermission.Technolog, 1, 1073741823));
            };
            return result;
        }

        /// <summary>
        /// Parent menu holding the inputs catalog and then the outputs catalog. Both child catalogs
        /// are newly built each time this handler runs, so they pick up the current mode and
        /// hardware settings.
        /// </summary>
        public static StdCatalog PrepareInputsOutputs()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuWejsciaWyjscia);
            catalog.PerformRecordList += delegate (StdCatalog cat)
            {
                cat.Add(PrepareInputs());
                cat.Add(PrepareOutputs());
            };
            return catalog;
        }

        /// <summary>
        /// Inputs menu: each entry assigns an EAction to one physical input. The list of choices
        /// depends on ZENDELIO.Mode, and the number of entries depends on G.HY and the program
        /// type. Input n is stored in Config.Display.Actions[n + 13]; for example, input 1 uses
        /// index 14 and input 24 uses index 37.
        /// </summary>
        public static StdCatalog PrepareInputs()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuWejscia, ECatalogActions.CatActionExit, Etxt.paramWejscie);
            catalog.PerformRecordList += delegate (StdCatalog cat)
            {
                // This is the fallback list, used when the current mode matches none of the checks
                // below. The modes are mutually exclusive values of ZENDELIO.Mode, so at most one
                // branch replaces it.
                IEnumEdit<EAction> actionEnum = ActionEnumEdit;
                // The checks are separate ifs, not else-ifs. The result is still one list, because
                // Mode holds a single value.
                if (ZENDELIO.Mode == EMode.Weighing)
                {
                    actionEnum = ActionEnumWazenie;
                }
                if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
                {
                    actionEnum = ActionEnumLiczenieSztuk;
                }
                if (ZENDELIO.Mode == EMode.EModOdchylki)
                {
                    actionEnum = ActionEnumOdchylki;
                }
                if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
                {
                    actionEnum = ActionEnumWazenieZwierzat;
                }
                if (ZENDELIO.Mode == EMode.EModProcDozownika)
                {
                    actionEnum = ActionEnumReceptury;
                }
                if (ZENDELIO.Mode == EMode.EModKomparator)
                {
                    actionEnum = ActionEnumKomparator;
                }
                if (ZENDELIO.Mode == EMode.EModDozowWibr)
                {
                    actionEnum = ActionEnumDozownikWirbracyjny;
                }
                if (ZENDELIO.Mode == EMode.EModKTP)
                {
                    actionEnum = ActionEnumKTP;
                }
                if (ZENDELIO.Mode == EMode.EModSamochodowka)
                {
                    actionEnum = ActionEnumSamochodowa;
                }
                if (ZENDELIO.Mode == EMode.EModGestosc)
                {
                    actionEnum = ActionEnumGestosc;
                }
                if (ZENDELIO.Mode == EMode.EModRecepturyProste)
                {
                    actionEnum = ActionEnumRecepturyProste;
                }
                // All entries share the single actionEnum chosen above, so every input offers the
                // same choices. Each lambda writes a constant index, so moving an entry to another
                // slot means changing its index by hand.
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 1", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[14]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 2", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[15]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 3", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[16]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 4", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[17]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                // With G.HY set, inputs 5 to 12 are added and mapped to Actions[18] to
                // Actions[25]. Otherwise only inputs 1 to 4 appear from this block.
                if (G.HY)
                {
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 5", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[18]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 6", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[19]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 7", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[20]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 8", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[21]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 9", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[22]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 10", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[23]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 11", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[24]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 12", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[25]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                }
                // This check does not depend on G.HY. With program type DozowWibr and G.HY false,
                // the list goes from input 4 straight to input 13, and Actions[18] to Actions[25]
                // are not shown.
                if (Config.Global.ProgramType == EProgramType.DozowWibr)
                {
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 13", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[26]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 14", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[27]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 15", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[28]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 16", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[29]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 17", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[30]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 18", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[31]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 19", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[32]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 20", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[33]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 21", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[34]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 22", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[35]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 23", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[36]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramWejscie) + " 24", actionEnum, (EAction d, bool w) => Record<EAction>.Edit(d, w, ref Config.Display.Actions[37]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, false));
                }
            };
            return catalog;
        }

        /// <summary>
        /// Default output-function list, used by PrepareOutputs when the weighing-module count is
        /// not 1 to 4.
        /// </summary>
        public static IEnumEdit<EOutFunc> OutsEnumEdit { get { return EOutFuncE.I; } }

        /// <summary>
        /// Outputs menu: each entry assigns an EOutFunc to one physical output, stored in
        /// Config.Outputs[n − 1], so output 1 uses index 0 and output 20 uses index 19. Entries 5
        /// to 12 depend on G.HY and entries 13 to 20 on the DozowWibr program type, the same way as
        /// for inputs.
        /// </summary>
        public static StdCatalog PrepareOutputs()
        {
            StdCatalog catalog = new StdCatalog(Etxt.enumWyjscia, ECatalogActions.CatActionExit, Etxt.paramWyjscie);
            catalog.PerformRecordList += delegate (StdCatalog cat)
            {
                IEnumEdit<EOutFunc> oO = OutsEnumEdit;
                // Chooses the function list by the number of weighing modules on the device. For
                // example, 3 modules selects Outs3, while 0 or 5 modules falls through the switch
                // and keeps OutsEnumEdit.
                switch (Pue7Device.Instance.WeighingModuleCount)
                {
                    case 1:
                        oO = Outs1;
                        break;
                    case 2:
                        oO = Outs2;
                        break;
                    case 3:
                        oO = Outs3;
                        break;
                    case 4:
                        oO = Outs4;
                        break;
                }
                // All outputs share the list chosen above. The index written is one less than the
                // number in the label.
                cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 1", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[0]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 2", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[1]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 3", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[2]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 4", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[3]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                // Outputs 5 to 12 map to Outputs[4] to Outputs[11] and appear only when G.HY is
                // set.
                if (G.HY)
                {
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 5", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[4]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 6", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[5]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 7", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[6]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 8", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[7]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 9", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[8]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 10", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[9]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 11", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[10]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 12", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[11]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                }
                // Outputs 13 to 20 map to Outputs[12] to Outputs[19]. They depend only on the
                // program type, not on G.HY.
                if (Config.Global.ProgramType == EProgramType.DozowWibr)
                {
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 13", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[12]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 14", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[13]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 15", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[14]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 16", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[15]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 17", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[16]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 18", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[17]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 19", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[18]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                    cat.Add(new RecordEnum2<EOutFunc>(Txt.Get(Etxt.paramWyjscie) + " 20", oO, (EOutFunc d, bool w) => Record<EOutFunc>.Edit(d, w, ref Config.Outputs[19]), Pue7.DataBase.EPermission.Manager, Etxt.paramWyjscie, false));
                }
            };
            return catalog;
        }

        /// <summary>
        /// Builds one display catalog per name from getDisplayElementsConfigsNamesArray. Each is
        /// titled with its name and has AdditionalIndex set to its position. Returns null, not an
        /// empty array, when there are no names, so callers must handle null.
        /// </summary>
        public static StdCatalog[] PrepareDisplayParametersArray()
        {
            var configsNamesArray = FormBase.Instance.mod.getDisplayElementsConfigsNamesArray();
            if (configsNamesArray.Length == 0)
            {
                return null;
            }
            StdCatalog[] array = new StdCatalog[configsNamesArray.Length];
            for (int i = 0; i < configsNamesArray.Length; i++)
            {
                // catalog is declared inside the loop body, so each handler captures its own
                // catalog instead of the last one built.
                StdCatalog catalog = new StdCatalog(configsNamesArray[i], Etxt.menuWyswietlacz)
                {
                    AdditionalIndex = i
                };
                // The handler does not use i or AdditionalIndex. Apart from the title and
                // AdditionalIndex, each catalog is filled from the same calls on
                // FormBase.Instance.mod.
                catalog.PerformRecordList += delegate (StdCatalog cat)
                {
                    // The text-information section always edits element 0 of the configs array,
                    // whichever catalog is opened. An empty configs array makes this index throw.
                    var configToEditInformationsField = FormBase.Instance.mod.getDisplayElementsConfigsArray()[0];
                    var displayElementsConfigsArray = FormBase.Instance.mod.getDisplayElementsConfigsArray();
                    cat.Add(PrepareInformacjeTekstowe(configToEditInformationsField));
                    var buttonsConfigsNamesArray = FormBase.Instance.mod.getButtonsConfigsNamesArray();
                    // Pairs each display config with the button name at the same index.
                    // buttonsConfigsNamesArray must therefore be at least as long as
                    // displayElementsConfigsArray, or the loop throws IndexOutOfRangeException.
                    for (int j = 0; j < displayElementsConfigsArray.Length; j++)
                    {
                        // Action sections are added through the captured catalog, while the
                        // text-information section is added through cat.
                        catalog.Add(PrepareActions(displayElementsConfigsArray[j], buttonsConfigsNamesArray[j]));
                    }
                    // The show-all-platforms flag is bound to the shared
                    // Config.Display.ShowAllPlatforms, so every display catalog edits the same
                    // value. It only needs Operator permission.
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramPokazWszystkiePlatformy, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ShowAllPlatforms), Pue7.DataBase.EPermission.Operator));
                    // The bargraph section is left out for the DozowWibr program type and for
                    // comparator mode. Otherwise it is built from the element-0 config.
                    if (Config.Global.ProgramType != EProgramType.DozowWibr && ZENDELIO.Mode != EMode.EModKomparator)
                    {
                        cat.Add(CreateParametersBargraf(0, true, configToEditInformationsField));
                    }
                };
                array[i] = catalog;
            }
            return array;
        }

        /// <summary>
        /// Single-display variant that works on the one config returned by
        /// getDisplayElementsConfig. Its action section is titled with the translated menuAkcje
        /// text instead of a button-config name.
        /// </summary>
        public static StdCatalog PrepareDisplayParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuWyswietlacz);
            catalog.PerformRecordList += delegate (StdCatalog cat)
            {
                DisplayElementsConfig displayElementsConfig = FormBase.Instance.mod.getDisplayElementsConfig();
                // With no config, the handler returns before adding anything, so the catalog lists
                // no entries, not even the show-all-platforms flag.
                if (displayElementsConfig == null)
                {
                    return;
                }
                cat.Add(PrepareInformacjeTekstowe(displayElementsConfig));
                cat.Add(PrepareActions(displayElementsConfig, Txt.Get(Etxt.menuAkcje)));
                // Added through the captured catalog rather than cat, like the show-all-platforms
                // entry in the array variant.
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramPokazWszystkiePlatformy, ENoYesE.I, (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ShowAllPlatforms), Pue7.DataBase.EPermission.Operator));
                // Same exclusion as in the array variant: no bargraph for DozowWibr or comparator
                // mode.
                if (Config.Global.ProgramType != EProgramType.DozowWibr && ZENDELIO.Mode != EMode.EModKomparator)
                {
                    cat.Add(CreateParametersBargraf(0, true, displayElementsConfig));
                }
            };
            return catalog;
        }

        /// <summary>
        /// Tile panel catalog for the given display config: seven entries, each choosing an
        /// ETileType from tilePartEdit. Tile n is written to config.TileType[n − 1], so tile 7 uses
        /// index 6. The lambdas capture config, so edits go into that object's TileType array, and
        /// the array needs at least seven elements.
        /// </summary>
        public static StdCatalog CreateTileElementsConfig(DisplayElementsConfig config)
        {
            StdCatalog result = new StdCatalog(Etxt.menuTilePanel);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                // The final argument is true here, while the input and output entries pass false.
                // The help text reuses Etxt.paramWejscie.
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 1", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[0]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 2", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[1]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 3", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[2]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 4", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[3]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 5", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[4]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 6", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[5]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
                catalog.Add(new RecordEnum2<ETileType>(Txt.Get(Etxt.paramTile) + " 7", tilePartEdit, (ETileType d, bool w) => Record<ETileType>.Edit(d, w, ref config.TileType[6]), Pue7.DataBase.EPermission.Manager, Etxt.paramWejscie, true));
            };
            return result;
        }
    }
}
