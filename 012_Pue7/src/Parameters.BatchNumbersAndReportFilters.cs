/*
 * Builds the menu catalogs for several groups of settings: the name and pattern for series and
 * batch numbers, the differential weighing parameters, which report databases appear in the report
 * list, and the weighing report menu with its search filters. Each Prepare method creates a
 * StdCatalog and attaches a PerformRecordList handler that adds the records. Most records are
 * bound to a static configuration field, because their delegate passes that field by reference to
 * Record<T>.Edit. Each filter sub-catalog pairs a yes/no toggle, stored in one slot of
 * Config.WeightReport.PrintFilterTable, with the value to filter by. Selection callbacks store the
 * chosen value and then call Rebuild on the catalog.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace Pue7
{
    public partial class Parameters
    {
#region Numery serii i partii

        #region Ustawienia główne

        /// <summary>
        /// Returns a catalog with two records, the display name and the pattern for series numbers.
        /// The records edit Config.Global.NazwaNumerSerii and Config.Global.WzorzecNumeruSerii in
        /// place. The records are created inside the handler rather than here, so no record exists
        /// until the catalog runs the handler.
        /// </summary>
        public static StdCatalog PrepareNrSeriiCatalog()
        {
            StdCatalog catalog = new StdCatalog(Etxt.uniwNrSerii);

            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                // The caption is resolved through Txt.Get at the moment the handler runs. The
                // multi-line pattern record below takes the Etxt id directly instead.
                catalog.Add(new RecordString(Txt.Get(Etxt.uniwNazwa), delegate(string d, bool w)
                {
                    // The field is passed by ref, so Record<string>.Edit can both read and
                    // overwrite the global setting. Its return value goes straight back to the
                    // record.
                    return Record<string>.Edit(d, w, ref Config.Global.NazwaNumerSerii);
                }, DataBase.EPermission.Change_of_config, 16, Etxt.uniwNazwa));
                catalog.Add(new RecordMultiLine(Etxt.uniwWzorzec, delegate(string d, bool w)
                {
                    // Editing the pattern needs the WzorceWydrukow permission rather than
                    // Change_of_config, so a user may be able to rename the number but not change
                    // its pattern, or the reverse.
                    return Record<string>.Edit(d, w, ref Config.Global.WzorzecNumeruSerii);
                }, Config.Permission.WzorceWydrukow, null, Etxt.uniwWzorzec));
            };

            return catalog;
        }

        /// <summary>
        /// Builds the same two-record catalog as PrepareNrSeriiCatalog, but bound to the batch
        /// fields NazwaNumerPartii and WzorzecNumeruPartii. A change to the layout of one of these
        /// catalogs must be copied to the other by hand.
        /// </summary>
        public static StdCatalog PreparePartiiCatalog()
        {
            StdCatalog catalog = new StdCatalog(Etxt.uniwNrPartii);

            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(new RecordString(Txt.Get(Etxt.uniwNazwa), delegate(string d, bool w)
                {
                    return Record<string>.Edit(d, w, ref Config.Global.NazwaNumerPartii);
                }, DataBase.EPermission.Change_of_config, 16, Etxt.uniwNazwa));
                catalog.Add(new RecordMultiLine(Etxt.uniwWzorzec, delegate(string d, bool w)
                {
                    return Record<string>.Edit(d, w, ref Config.Global.WzorzecNumeruPartii);
                }, Config.Permission.WzorceWydrukow, null, Etxt.uniwWzorzec));
            };

            return catalog;
        }

        #endregion

        #region Parametry ważenia Dozownika
        /// <summary>
        /// Returns the catalog of differential weighing settings: an on/off switch, the batch type,
        /// an optional pairing mode and an integer batch value. Every record in it has the same
        /// side effect on write. Each write resets WorkModeEwidencja.listaZapelniona, empties and
        /// saves the temporary differential weighings table, and rebuilds this catalog. As a
        /// result, changing any of these parameters discards temporary weighings gathered under the
        /// previous settings.
        /// </summary>
        public static StdCatalog PrepareCfgWazenRoznicowychParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.uniwWazenieRoznicowe);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.uniwAktywacjaWazenRoznicowych, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    // The return value of Edit is ignored. The delegate returns the field itself,
                    // so the record receives the value as it stands after a possible write.
                    Record<ENoYes>.Edit(d, w, ref Config.BazyDanych.WazenieRoznicoweAktywne);
                    // The reset runs only when w is true. Calls with w false leave the temporary
                    // table and the list flag untouched.
                    if (w)
                    {
                        WorkModeEwidencja.listaZapelniona = false;
                        // Clear is followed by SaveChanges so that the emptied table is persisted,
                        // and not only cleared in memory.
                        G.dbWazeniaRoznicoweTMP.Clear();
                        G.dbWazeniaRoznicoweTMP.SaveChanges();
                        // Rebuild is called last, after the table is emptied, so the rebuilt
                        // catalog already reflects the new setting.
                        catalog.Rebuild();
                    }
                    return Config.BazyDanych.WazenieRoznicoweAktywne;
                }, DataBase.EPermission.Change_of_config, Etxt.uniwWazenieRoznicowe));

                catalog.Add(new RecordEnum2<EWazenieRoznicoweTypSzarzy>(Etxt.paramTypSzarzy, EWazenieRoznicoweTypSzarzyE.I, delegate(EWazenieRoznicoweTypSzarzy d, bool w)
                {
                    // The batch type is written to WazenieRoznicoweTypSzarzy. The record below is
                    // shown or hidden according to this value, so its rebuild on write is what
                    // changes the set of visible records.
                    Record<EWazenieRoznicoweTypSzarzy>.Edit(d, w, ref Config.BazyDanych.WazenieRoznicoweTypSzarzy);
                    if (w)
                    {
                        WorkModeEwidencja.listaZapelniona = false;
                        G.dbWazeniaRoznicoweTMP.Clear();
                        G.dbWazeniaRoznicoweTMP.SaveChanges();
                        catalog.Rebuild();
                    }
                    return Config.BazyDanych.WazenieRoznicoweTypSzarzy;
                }, DataBase.EPermission.Change_of_config, Etxt.paramNumerPartii));

                // The pairing-mode record is added only if the batch type is Sz_Odczyt at the
                // moment the handler runs. For any other type, the catalog has three records
                // instead of four.
                if (Config.BazyDanych.WazenieRoznicoweTypSzarzy == EWazenieRoznicoweTypSzarzy.Sz_Odczyt)
                {
                    catalog.Add(new RecordEnum2<EWazenieRoznicoweParowanie>(Etxt.paramFiltrowanie, EWazenieRoznicoweParowanieE.I, delegate(EWazenieRoznicoweParowanie d, bool w)
                    {
                        // Writes WazenieRoznicoweTryb. Like its siblings, it discards the
                        // temporary weighings on write, because the pairing rule affects how they
                        // were collected.
                        Record<EWazenieRoznicoweParowanie>.Edit(d, w, ref Config.BazyDanych.WazenieRoznicoweTryb);
                        if (w)
                        {
                            WorkModeEwidencja.listaZapelniona = false;
                            G.dbWazeniaRoznicoweTMP.Clear();
                            G.dbWazeniaRoznicoweTMP.SaveChanges();
                            catalog.Rebuild();
                        }
                        return Config.BazyDanych.WazenieRoznicoweTryb;
                    }, DataBase.EPermission.Change_of_config));
                }
                // The batch value accepts integers between the bounds passed at the end, 1 and
                // 0x3fffffff (1073741823). A zero batch value cannot be entered through this
                // record.
                catalog.Add(new RecordInt(Etxt.uniwSzarza, delegate(int d, bool w)
                {
                    Record<int>.Edit(d, w, ref Config.BazyDanych.WazenieRoznicoweWartosc);
                    if (w)
                    {
                        WorkModeEwidencja.listaZapelniona = false;
                        G.dbWazeniaRoznicoweTMP.Clear();
                        G.dbWazeniaRoznicoweTMP.SaveChanges();
                        catalog.Rebuild();
                    }
                    return Config.BazyDanych.WazenieRoznicoweWartosc;
                }, DataBase.EPermission.Change_of_config, 1, 0x3fffffff));
            };
            return catalog;
        }
        #endregion

        #region Dostępność listy raportów

        /// <summary>
        /// Returns a catalog of yes/no switches, one per report database, each bound to an entry of
        /// Config.BazyDanych.visCfg. A switch is added when its table is currently visible or when
        /// masterSetting is true. With masterSetting true, all eight switches appear, so hidden
        /// tables can be made visible again. masterSetting is also passed on to each RecordNoYes.
        /// upperCatalog may be null.
        /// </summary>
        public static StdCatalog PrepareDostepnoscListRaportowParameters(StdCatalog upperCatalog, bool masterSetting)
        {
            StdCatalog catalog = new StdCatalog(Etxt.paramDostepnoscFileBazdanych);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                // cfg and Config.BazyDanych are the same object here. The visibility checks use
                // cfg, while the record bindings use the full path.
                DataBaseConfig cfg = Config.BazyDanych;

                // getDBConfigPosition maps a menu text id to an index in visCfg. Each switch binds
                // to the visCfg entry at that index, so the Etxt id and the EFileBase index used
                // on the same line below must refer to the same database.
                int wzP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaWazen);
                int dozP = Config.BazyDanych.getDBConfigPosition(Etxt.menuRaportyDozownika);
                int recP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaRaportowReceptur);
                int gesP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaGestosci);
                int kntP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaKontroli);
                int strP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaSredniaTara);
                Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaRaportowSqc);
                Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaKomparacji);
                int recCarsP = Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaRaportowSamochodowych);
                Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaTransakcji);
                Config.BazyDanych.getDBConfigPosition(Etxt.menuBazaRaportowRecepturZbiorczych);
                int weighingsP = Config.BazyDanych.getDBConfigPosition(Etxt.menuRaportWazenRoznicowych);

                // For the weighings table: if isTableVisible returns true, the switch is shown
                // even when masterSetting is false. If the table is hidden and masterSetting is
                // false, no switch is added, so an ordinary user cannot re-enable it from here.
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.WAZENIA], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[wzP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.ROZLICZENIA], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[dozP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.RECEPTURY], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[recP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.ZAWARTOSC], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[gesP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.KONTROLA], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[kntP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.TARAOPAKOWAN], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[strP], DataBase.EPermission.Change_of_config, masterSetting));

                // The vehicle recipe and differential weighing reports follow the same pattern,
                // with the positions recCarsP and weighingsP.
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.RECEPTURY_SAMOCHODOWE], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[recCarsP], DataBase.EPermission.Change_of_config, masterSetting));
                if ((cfg.isTableVisible(cfg.FileDataBaseNames[(int)Config.DataBase.EFileBase.WAZENIA_ROZNICOWE], true)) || masterSetting) catalog.Add(new RecordNoYes(Config.BazyDanych.visCfg[weighingsP], DataBase.EPermission.Change_of_config, masterSetting));


                // On CatActionExit, the parent catalog is rebuilt, so that it reflects the
                // visibility just changed here. Other actions do nothing, and the handler always
                // returns false. This subscription is made inside the record-list handler, so it
                // is added each time that handler runs.
                catalog.ActionEvent += delegate(ECatalogActions action)
                {
                    if (action == ECatalogActions.CatActionExit)
                    {
                        if (upperCatalog != null)
                            upperCatalog.Rebuild();
                    }
                    return false;
                };
            };
            return catalog;
        }
        #endregion

#endregion

        #region Ustawienia raportów ważeń
        /// <summary>
        /// Ustawienia raportów ważeń.
        /// </summary>
        /// <returns>Katalog ustawiń raportów.</returns>
        static StdCatalog PrepareWeightReportsParameters()
        {
            // The weight reports menu holds the weighings database entry, the filter sub-catalog,
            // print and graph actions, the file export sub-catalog and the global counter.
            StdCatalog catalog = new StdCatalog(Etxt.menuRaportyWazen);
           
            catalog.ImagesSize = EItemSize.Big;
            // The records are added in this order, and the menu lists them in the same order.
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                // The weighings database contributes its own menu entry through CreateForMenu.
                // This file does not build that entry.
                catalog.Add(G.dbWazenia.CreateForMenu());
                catalog.Add(PrepareSearchParameters());

                StdRecord prn = new StdRecord(Etxt.paramWydrukRaportu, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.menuWydrukRaportu);
                // Selecting the print record calls WazenieRecord.PrintRaport directly, and the
                // handler returns false. The filters set in PrepareSearchParameters are kept in
                // Config.WeightReport, not passed as arguments.
                prn.ActionEvent += delegate(ERecordActions a, int i) { Pue7.DataBase.WazenieRecord.PrintRaport(); return false; };
                catalog.Add(prn);

                StdRecord graf = new StdRecord(Etxt.menuWykresWazen, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.menuWykresWazen);
                // The graph record works the same way, calling WazenieRecord.ShowGraph. Both
                // records need the WzorceWydrukow permission.
                graf.ActionEvent += delegate(ERecordActions a, int i) { Pue7.DataBase.WazenieRecord.ShowGraph(); return false; };
                catalog.Add(graf);

                catalog.Add(PrepareExportToFileParameters());

                // The global counter edits ZENDELIO.Licznik.LicznikGlobalny in place. It accepts
                // values from 0 to 0x3fffffff and needs the LicznikGlobalny permission. Unlike the
                // differential batch value, 0 is allowed here.
                catalog.Add(new RecordInt(Etxt.paramLicznikGlobalny, delegate(int d, bool w)
                {
                    return Record<int>.Edit(d, w, ref ZENDELIO.Licznik.LicznikGlobalny);
                }, Config.Permission.LicznikGlobalny, 0, 0x3fffffff, Etxt.menuLicznikGlobalny));
            };
            return catalog;
        }
        #endregion

        /// <summary>
        /// Builds the filter menu out of one sub-catalog per criterion. The date, mass, lookup,
        /// number and warehouse sub-catalogs built below each use a fixed slot of PrintFilterTable
        /// for their on/off toggle. The menu order here does not follow slot order. For example,
        /// the goods filter is third in the menu but uses slot 4, and minimum mass is seventh but
        /// uses slot 2.
        /// </summary>
        private static StdCatalog PrepareSearchParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.paramFiltrowanie, ECatalogActions.Empty, Etxt.menuWyborPola);
            catalog.PerformRecordList += delegate(StdCatalog cat)
            {
                catalog.Add(PrepareStartDataParameters());
                catalog.Add(PrepareEndDataParameters());
                catalog.Add(PrepareTowarParameters());
                catalog.Add(PrepareOperatorParameters());
                catalog.Add(PrepareKontahentParameters());
                catalog.Add(PrepareOpakowanieParameters());
                catalog.Add(PrepareMinMasaParameters());
                catalog.Add(PrepareMaxMasaParameters());
                catalog.Add(PrepareNrSeriiParameters());
                catalog.Add(PrepareNrPartiiParameters());
                catalog.Add(PrepareMagazynDocParameters());
                catalog.Add(PrepareMagazynZrdParameters());
                catalog.Add(PrepareKontrolaWynParameters());
                catalog.Add(PrepareNrPlatformyParameters());
            };

            return catalog;
        }
        
        private static StdCatalog PrepareStartDataParameters()
        {
            // Start date filter: slot 0 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.StartTime holds the value.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwDataRozpoczecia, ECatalogActions.Empty, Etxt.uniwDataCzas);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                // The date is formatted when the handler runs. The record's text therefore shows
                // the stored value as of the last run of the handler.
                string data = Pue7Util.FormatDateTime(Config.WeightReport.StartTime);

                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[0]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwDataCzas));

                StdRecord rec = new StdRecord(Etxt.uniwDataRozpoczecia, data, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwDataCzas);
                rec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    // The editor opens with a default DateTime, not with the stored StartTime. The
                    // user enters the full date each time.
                    DateTime date = new DateTime();
                    // StartTime is replaced and the catalog rebuilt only if the dialog returns OK.
                    // Cancelling leaves the stored date unchanged.
                    if (FormEdit.EditDateTime(ref date, false, false) == DialogResult.OK)
                    {
                        Config.WeightReport.StartTime = date;
                        dbCatalog.Rebuild();
                    }
                    // The handler returns true, unlike the print and graph handlers, which return
                    // false.
                    return true;
                };
                catalog.Add(rec);
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareEndDataParameters()
        {
            // End date filter: slot 1 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.Endtime holds the value.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwDataZakonczenia, ECatalogActions.Empty, Etxt.uniwDataCzas);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[1]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwDataCzas));

                StdRecord rec = new StdRecord(Etxt.uniwDataZakonczenia, Pue7Util.FormatDateTime(Config.WeightReport.Endtime), ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwDataCzas);
                rec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    DateTime date = new DateTime();
                    if (FormEdit.EditDateTime(ref date, false, false) == DialogResult.OK)
                    {
                        Config.WeightReport.Endtime = date;
                    }
                    // Here Rebuild runs whether or not the dialog returned OK. The start date
                    // handler rebuilds only after OK.
                    dbCatalog.Rebuild();
                    return true;
                };
                catalog.Add(rec);
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareMinMasaParameters()
        {
            // Minimum mass filter: slot 2 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.MinMass holds the bound.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwMin);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[2]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwMin));

                // The mass bound is a double, edited in place through Record<double>.Edit.
                catalog.Add(new RecordDouble(Etxt.uniwMin, delegate(double d, bool w)
                {
                    return Record<double>.Edit(d, w, ref Config.WeightReport.MinMass);
                }, DataBase.EPermission.Change_of_config, 0, null));
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareMaxMasaParameters()
        {
            // Maximum mass filter: slot 3 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.MaxMass holds the bound. Nothing in this file compares it with
            // MinMass.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwMax);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[3]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwMax));

                catalog.Add(new RecordDouble(Etxt.uniwMax, delegate(double d, bool w)
                {
                    return Record<double>.Edit(d, w, ref Config.WeightReport.MaxMass);
                }, DataBase.EPermission.Change_of_config, 0, null));
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareTowarParameters()
        {
            // Goods filter: slot 4 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.idTowar holds the chosen goods id. The record shows the goods
            // name rather than the id.
            StdCatalog dbCatalog = new StdCatalog(Etxt.enumTowar);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[4]);
                }, DataBase.EPermission.Change_of_config, Etxt.enumTowar));
                
                string towarName;
                // If no goods record matches the stored id, for example after the record was
                // deleted or with id 0, the record shows an empty name instead of failing.
                if (G.dbTowary.FindRecordByID(Config.WeightReport.idTowar) != null)
                    towarName = G.dbTowary.FindRecordByID(Config.WeightReport.idTowar).name;
                else
                    towarName = "";

                StdRecord towarRec = new StdRecord(Etxt.enumTowar, towarName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.enumTowar);
                towarRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    // Opens the goods list in WEIGHT_REPORT selection mode. The callback receives
                    // the chosen record, or null.
                    G.dbTowary.OpenMenuForSelect(delegate(DataBase.TowarRecord rec)
                    {
                        // A null selection becomes id 0. For example, a selection with Id 12
                        // stores 12, and a null selection stores 0, which then shows as an empty
                        // name.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbTowary.FindRecordByID(Id);
                        Config.WeightReport.idTowar = Id;
                        // The rebuild happens inside the callback, after idTowar is updated, so
                        // the handler reads the new id when it looks up the name.
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(towarRec);
            };
            return dbCatalog;
        }

        private static StdCatalog PrepareOperatorParameters()
        {
            // Operator filter: slot 5 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.idOperator holds the id. The lookup, the empty-name fallback and
            // the selection steps work as in the goods filter, but against G.dbOper.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwOperator);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[5]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwOperator));
                
                string operName;
                if (G.dbOper.FindRecordByID(Config.WeightReport.idOperator) != null) operName = G.dbOper.FindRecordByID(Config.WeightReport.idOperator).Name;
                else operName = "";

                StdRecord operRec = new StdRecord(Etxt.uniwOperator, operName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwOperator);
                operRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    G.dbOper.OpenMenuForSelect(delegate(DataBase.OperRecord rec)
                    {
                        // As with goods, a null selection stores 0 as the operator id.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbOper.FindRecordByID(Id);
                        Config.WeightReport.idOperator = Id;
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(operRec);
            };
            return dbCatalog;
        }

        private static StdCatalog PrepareKontahentParameters()
        {
            // Contractor filter: slot 6 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.idKontrahent holds the id, looked up and selected through
            // G.dbKontrah.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwKontrahent);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[6]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwKontrahent));
                
                string kontrName;
                if (G.dbKontrah.FindRecordByID(Config.WeightReport.idKontrahent) != null) kontrName = G.dbKontrah.FindRecordByID(Config.WeightReport.idKontrahent).Name;
                else kontrName = "";

                StdRecord kontrRec = new StdRecord(Etxt.uniwKontrahent, kontrName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwKontrahent);
                kontrRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    G.dbKontrah.OpenMenuForSelect(delegate(DataBase.KontrahentRecord rec)
                    {
                        // As with goods, a null selection stores 0 as the contractor id.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbKontrah.FindRecordByID(Id);
                        Config.WeightReport.idKontrahent = Id;
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(kontrRec);
            };
            return dbCatalog;
        }

        private static StdCatalog PrepareNrSeriiParameters()
        {
            // Series number filter: slot 7 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.NrSerii holds the text. The text is typed in directly rather
            // than chosen from a database.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwNrSerii);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[7]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwNrSerii));

                // The string record gets the same numeric argument, 16, as the series name record
                // in PrepareNrSeriiCatalog.
                catalog.Add(new RecordString(Etxt.uniwNrSerii, delegate(string d, bool w)
                {
                    return Record<string>.Edit(d, w, ref Config.WeightReport.NrSerii);
                }, DataBase.EPermission.Change_of_config, 16));
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareNrPartiiParameters()
        {
            // Batch number filter: slot 8 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.NrPartii holds the typed text.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwNrPartii);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[8]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwNrPartii));

                catalog.Add(new RecordString(Etxt.uniwNrPartii, delegate(string d, bool w)
                {
                    return Record<string>.Edit(d, w, ref Config.WeightReport.NrPartii);
                }, DataBase.EPermission.Change_of_config, 16));
            };

            return dbCatalog;
        }

        private static StdCatalog PrepareMagazynDocParameters()
        {
            // Target warehouse filter: slot 9 of PrintFilterTable holds the toggle, and the chosen
            // id goes to idMagazynDoc. It shares the G.dbMagazyn table with the source warehouse
            // filter but uses its own id field.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwMagazynDocelowy);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[9]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwMagazynDocelowy));
                
                string magazName;
                if (G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynDoc) != null) magazName = G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynDoc).Name;
                else magazName = "";

                StdRecord magazRec = new StdRecord(Etxt.uniwMagazynDocelowy, magazName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwMagazynDocelowy);
                magazRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    G.dbMagazyn.OpenMenuForSelect(delegate(DataBase.MagazynRecord rec)
                    {
                        // As with goods, a null selection stores 0 as the target warehouse id.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbMagazyn.FindRecordByID(Id);
                        Config.WeightReport.idMagazynDoc = Id;
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(magazRec);
            };
            return dbCatalog;
        }

        private static StdCatalog PrepareMagazynZrdParameters()
        {
            // Source warehouse filter: slot 10 of PrintFilterTable holds the toggle, and the id
            // goes to idMagazynZrd. It is selected from the same G.dbMagazyn list as the target
            // warehouse.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwMagazynZrodlowy);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[10]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwMagazynZrodlowy));
                
                string magazName;
                if (G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynZrd) != null) magazName = G.dbMagazyn.FindRecordByID(Config.WeightReport.idMagazynZrd).Name;
                else magazName = "";

                StdRecord magazRec = new StdRecord(Etxt.uniwMagazynZrodlowy, magazName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwMagazynZrodlowy);
                magazRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    G.dbMagazyn.OpenMenuForSelect(delegate(DataBase.MagazynRecord rec)
                    {
                        // As with goods, a null selection stores 0, and only idMagazynZrd changes.
                        // The target warehouse id is left as it was.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbMagazyn.FindRecordByID(Id);
                        Config.WeightReport.idMagazynZrd = Id;
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(magazRec);
            };
            return dbCatalog;
        }

        private static StdCatalog PrepareOpakowanieParameters()
        {
            // Packaging filter: slot 11 of PrintFilterTable holds the toggle, and
            // Config.WeightReport.idOpakowanie holds the id, looked up and selected through
            // G.dbOpak.
            StdCatalog dbCatalog = new StdCatalog(Etxt.uniwOpakowanie);

            dbCatalog.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I, delegate(ENoYes d, bool w)
                {
                    return Record<ENoYes>.Edit(d, w, ref Config.WeightReport.PrintFilterTable[11]);
                }, DataBase.EPermission.Change_of_config, Etxt.uniwOpakowanie));

                string opakName;
                if (G.dbOpak.FindRecordByID(Config.WeightReport.idOpakowanie) != null) opakName = G.dbOpak.FindRecordByID(Config.WeightReport.idOpakowanie).Name;
                else opakName = "";

                StdRecord opakRec = new StdRecord(Etxt.uniwOpakowanie, opakName, ERecordActions.Open, ERecordActions.Open, Config.Permission.WzorceWydrukow, Etxt.uniwOpakowanie);
                opakRec.ActionEvent += delegate(ERecordActions a, int i)
                {
                    G.dbOpak.OpenMenuForSelect(delegate(DataBase.OpakowanieRecord rec)
                    {
                        // As with goods, a null selection stores 0 as the packaging id, and the
                        // name then shows as empty after the rebuild.
                        uint Id = (uint)(rec == null ? 0 : rec.Id);
                        G.dbOpak.FindRecordByID(Id);
                        Config.WeightReport.idOpakowanie = Id;
                        dbCatalog.Rebuild();
                    }, DataBase.ESelectType.WEIGHT_REPORT);

                    return true;
                };
                catalog.Add(opakRec);
            };
            return dbCatalog;
        }
    }
}
