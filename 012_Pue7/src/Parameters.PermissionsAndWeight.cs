/*
 * Builds the parameter menu catalogs for operator permissions, weighing-platform settings and a
 * small set of global service actions. Each Prepare method creates a catalog and attaches a
 * PerformRecordList handler that fills it, so the records come from the handler rather than from
 * the constructor. Nested catalogs are added as entries of their parent. Permission records bind
 * each entry to a Config.Permission field through a ref passed to Record<EPermission>.Edit, and
 * database entries appear only for tables that Config.BazyDanych reports as visible. Weight
 * parameters use the device's weighing-module count to choose between a flat list and one
 * sub-catalog per platform, and the weight catalog empties itself on exit.
 */
using Microsoft.WindowsCE.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7
{
    /// <summary>
    /// Klasa zawierająca statyczne funkcje przygotowujące z odpowiednią zawartością katalogi parametrów.
    /// </summary>
    public partial class Parameters
    {
        /// <summary>
        /// Builds the root permissions catalog. Its three records and three nested catalogs are
        /// added inside the handler, so the nested Prepare calls run each time that handler runs,
        /// not when this method returns.
        /// </summary>
        static StdCatalog PreparePermissionParameters()
        {
            // Only the root catalog is given the exit action and the large image; the nested
            // permission catalogs are built with a title alone.
            StdCatalog result = new StdCatalog(Etxt.uniwUprawnienia, ECatalogActions.CatActionExit, Etxt.imgBigUprawnienia);

            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Every permission record follows one pattern: a label, the EPermissionE.I item
                // set, an editor delegate and EDIT | EDITLIST as the permission needed to change
                // it. The delegate passes the matching Config.Permission field by ref to
                // Record<EPermission>.Edit together with the value d and flag w. Edit can
                // therefore read or assign the configuration field directly.
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramUprawnieniaOperatoraAnonimowego, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.OperatorAnonimowy);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwDataCzas, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.UstawDateCzas);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.menuWydruki, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.WzorceWydrukow);
                    }, EPermission.EDIT | EPermission.EDITLIST));

                // Nested catalogs are added as ordinary entries. A new catalog object is created
                // on each run of this handler, so its table visibility is evaluated again.
                catalog.Add(PrepareDataBasePermissionParameters());
                catalog.Add(PrepareDataBasePermissionForSelectParameters());

                catalog.Add(PrepareKTPPermission());
            };
            return result;
        }

        /// <summary>
        /// Groups the KTP permissions into a sub-catalog. It holds six records, each added without
        /// conditions and bound to its own KTP field of Config.Permission.
        /// </summary>
        static StdCatalog PrepareKTPPermission()
        {
            StdCatalog result = new StdCatalog(Etxt.enumKTP);
            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramNumerPartii, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPNumerPartii);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramLicznoscPartii, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPLicznoscPartii);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramLicznoscProbki, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPLicznoscProbki);
                    }, EPermission.EDIT | EPermission.EDITLIST,
                    Etxt.paramLicznoscPartii)); 
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramCzyWyznaczacSredniaTare, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPWyznaczanieTary);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwTara, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPTara);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwGestosc, EPermissionE.I,
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.KTPGestosc);
                    }, EPermission.EDIT | EPermission.EDITLIST));
            };
            return result;
        }

        /// <summary>
        /// Lists edit permissions for the database tables, followed by the global counter and
        /// old-data removal permissions. The trailing Etxt argument differs for each table record;
        /// the last two records have none.
        /// </summary>
        static StdCatalog PrepareDataBasePermissionParameters()
        {
            StdCatalog result = new StdCatalog(Etxt.menuEdycjaBazDanych);
            // Config.BazyDanych is read once, when this method runs, and captured by the handler.
            // Every later run of the handler uses that value, even if Config.BazyDanych is
            // replaced afterwards.
            DataBaseConfig Visible = Config.BazyDanych;
            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Each table is looked up by casting its EDataBase member to an index into
                // ListDataBaseNames, so the enum order has to line up with that list. A table
                // reported as hidden gets no record. With every table hidden, only the two records
                // at the end remain.
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Towar]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaTowarow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaTowarow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumTowar));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Kontrahent]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaKontrahentow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaKontrahentow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwKontrahent));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Receptura]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaReceptur, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaReceptur);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumReceptury));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Dozownik]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuDozownik, EPermissionE.I,
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaDozownika);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumDozownik));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Opakowanie]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaOpakowan, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaOpakowan);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwOpakowanie));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Magazyn]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaMagazynow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaMagazynow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.imgSmallMagazyn));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Samochody]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaSamochodow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaSamochodow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumSamochodowa));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Wydruki]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaEtykiet, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaEtykiet);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwWzorzec));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Grafik]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaGrafik, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaGrafik);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwGrafika));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Traceability]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaTraceability, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.BazaTraceability);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwTraceability));

                // The global counter and old-data removal entries are added regardless of table
                // visibility.
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramLicznikGlobalny, (EPermissionE.I),
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.LicznikGlobalny);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.paramUsunStarszeDane, (EPermissionE.I),
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.UsunStarszeDane);
                    }, EPermission.EDIT | EPermission.EDITLIST));
            };
            return result;
        }

        /// <summary>
        /// Builds the parallel catalog for selecting items from databases. It uses the same
        /// visibility gate but binds the Select fields of Config.Permission and has no entries for
        /// the print-template or graphics tables. It ends with batch and serial number permissions
        /// instead of counter and cleanup.
        /// </summary>
        static StdCatalog PrepareDataBasePermissionForSelectParameters()
        {
            StdCatalog result = new StdCatalog(Etxt.menuWyborPozycjiZBaz);
            DataBaseConfig Visible = Config.BazyDanych;
            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                // This catalog runs its own visibility checks. A hidden table removes only its
                // select record here; the editing catalog decides its own entries separately.
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Towar]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaTowarow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaTowarow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumTowar));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Kontrahent]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaKontrahentow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaKontrahentow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwKontrahent));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Receptura]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaReceptur, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaReceptur);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumReceptury));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Dozownik]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuDozownik, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaDozownika);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumDozownik));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Opakowanie]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaOpakowan, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaOpakowan);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwOpakowanie));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Magazyn]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaMagazynow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaMagazynow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.imgSmallMagazyn));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Samochody]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaSamochodow, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaSamochodow);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.enumSamochodowa));
                if (Visible.isTableVisible(Visible.ListDataBaseNames[(int)EDataBase.Traceability]))
                    catalog.Add(new RecordEnum2<EPermission>(Etxt.menuBazaTraceability, (EPermissionE.I),
                        delegate(EPermission d, bool w)
                        {
                            return Record<EPermission>.Edit(d, w, ref Config.Permission.SelectBazaTraceability);
                        }, EPermission.EDIT | EPermission.EDITLIST, Etxt.uniwTraceability));


                // Batch and serial number permissions are added without any visibility check.
                catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwNrPartii, (EPermissionE.I),
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.NrPartii);
                    }, EPermission.EDIT | EPermission.EDITLIST));
                catalog.Add(new RecordEnum2<EPermission>(Etxt.uniwNrSerii, (EPermissionE.I),
                    delegate(EPermission d, bool w)
                    {
                        return Record<EPermission>.Edit(d, w, ref Config.Permission.NrSerii);
                    }, EPermission.EDIT | EPermission.EDITLIST));
            };
            return result;
        }

        /// <summary>
        /// Builds the weighing parameters catalog from the Pue7Device singleton. The module count
        /// is read twice. It is read once here to pick the catalog action: only exactly one module
        /// gives CatActionOpenAdd, while zero or several give CatActionNone. It is read again
        /// inside the handler to decide the layout.
        /// </summary>
        static StdCatalog PrepareWeightParameters()
        {
            Pue7Device device = Pue7Device.Instance;
            ParametersCatalog paramWagowe = new ParametersCatalog(Etxt.menuWagowe, device.WeighingModuleCount == 1 ? ECatalogActions.CatActionOpenAdd : ECatalogActions.CatActionNone);
            paramWagowe.PerformRecordList += delegate(StdCatalog catalog)
            {
                int WeighingModuleCount = device.WeighingModuleCount;
                // A count of 0 or 1 takes this branch, so platform 0's parameters are listed
                // directly in the top catalog. With 3 modules, for example, the else branch
                // instead adds three sub-catalogs for indices 0, 1 and 2.
                if (WeighingModuleCount <= 1)
                {
                    // The handler argument is typed StdCatalog, so it is cast back to
                    // ParametersCatalog, the type this catalog was created as. The as cast would
                    // yield null for any other catalog type.
                    PrepareWeightPlatformParameters(catalog as ParametersCatalog, 0);
                }
                else
                {
                    // platformIndex is passed by value into
                    // PrepareWeightPlatformParametersCatalog, and the inner handler captures that
                    // method's own parameter. Each sub-catalog therefore keeps its own index
                    // rather than the final value of this loop variable.
                    for (int platformIndex = 0; platformIndex < WeighingModuleCount; ++platformIndex)
                        catalog.Add(PrepareWeightPlatformParametersCatalog(platformIndex));
                    // Large images are set only for the list of platform sub-catalogs, not for the
                    // flat single-platform list.
                    catalog.ImagesSize = EItemSize.Big;
                }
            };
            // Only CatActionExit has an effect here. Any other action leaves the catalog
            // untouched, and false is returned in every case.
            paramWagowe.ActionEvent += delegate(ECatalogActions action)
            {
                if (action == ECatalogActions.CatActionExit)
                    paramWagowe.Clear();//wymuszenie aby zawsze przy wejściu generował elementy
                return false;
            };

            return paramWagowe;

        }

        /// <summary>
        /// Creates one platform's sub-catalog. The title combines the text for Etxt.menuPlatforma,
        /// a space and platformIndex + 1, so index 0 is numbered 1. The action is CatActionOpenAdd
        /// shifted left by the index: index 0 keeps the value, index 1 doubles it and index 2
        /// multiplies it by four. This gives each platform a separate value while the shift stays
        /// within an int.
        /// </summary>
        static StdCatalog PrepareWeightPlatformParametersCatalog(int platformIndex)
        {
            ParametersCatalog result = new ParametersCatalog(Txt.Get(Etxt.menuPlatforma) + ' ' + (platformIndex + 1), (ECatalogActions)((int)ECatalogActions.CatActionOpenAdd << platformIndex), Etxt.menuWagowe);

            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                PrepareWeightPlatformParameters(catalog as ParametersCatalog, platformIndex);
            };

            return result;
        }

        /// <summary>
        /// Fills a catalog with one platform's settings. First the weighing module at that index
        /// adds its own parameters. Then two records bound to Config.PlatformConfig[platformIndex]
        /// are appended: the LO threshold as a float and the last-digit mode as an EOstatniaCyfra
        /// choice. Both need only EDIT, unlike the permission records, which also carry EDITLIST.
        /// </summary>
        static void PrepareWeightPlatformParameters(ParametersCatalog catalog, int platformIndex)
        {
            // platformIndex has to be valid both for the device indexer and for
            // Config.PlatformConfig. The callers pass either 0 or values below
            // WeighingModuleCount.
            Pue7Device.Instance[platformIndex].PrepareWeighingParameters(catalog);

            catalog.Add(new RecordFloat(Etxt.paramProgLO, delegate(float d, bool w)
            {
                // The closure captures platformIndex, so each record edits the configuration of
                // the platform it was created for, even when several platform catalogs exist.
                return Record<float>.Edit(d, w, ref Config.PlatformConfig[platformIndex].ProgLO);
            }, EPermission.EDIT));
            catalog.Add(new RecordEnum2<EOstatniaCyfra>(Etxt.paramOstatniaCyfra, EOstatniaCyfraE.I,
                delegate(EOstatniaCyfra d, bool w)
                {
                    return Record<EOstatniaCyfra>.Edit(d, w, ref Config.PlatformConfig[platformIndex].OstatniaCyfra);
                }, EPermission.EDIT));
        }

        /// <summary>
        /// Builds a small global catalog. It holds the database configuration catalog, the master
        /// mode availability catalog, and the import/export records added by
        /// ParametersImportExportRecord for the "Pue7par" name. It also holds two service records,
        /// one for log export and one for configuration reset.
        /// </summary>
        static StdCatalog PrepareMiniGlobalParameters()
        {
            Pue7Device device = Pue7Device.Instance;
            StdCatalog result = new StdCatalog(Etxt.enumGlobalne);
            result.PerformRecordList += delegate(StdCatalog catalog)
            {
                catalog.Add(PrepareCfgBazDanychParameters(null));
                catalog.Add(PrepareMasterDostepnoscModowParameters());

                ParametersImportExportRecord.AddImportExportRecords(catalog, Pue7Device.Instance, "Pue7par");
                // Both service records use EPermission.ANYBODY rather than the EDIT permission
                // that the parameter records require.
                StdRecord record = new StdRecord(Etxt.paramLogi, ERecordActions.Open, ERecordActions.Open, EPermission.ANYBODY, Etxt.imgGlobalneSmall);
                // Copies ErrorLog.txt from the internal path to the pendrive path, naming the copy
                // "logs" followed by the device's factory number with no extension. A missing
                // source only shows an info box and still returns true. Any exception, for example
                // from a missing destination directory, shows the error box and returns false.
                record.ActionEvent += delegate(ERecordActions action, int index)
                {
                    try
                    {
                        string file = G.InternalPath + "ErrorLog.txt";
                        string newFile = G.PendrivePath + "logs" + Pue7Device.Instance.FactoryNumber;
                        if (System.IO.File.Exists(file))
                        {
                            // File.Copy without the overwrite argument throws when the destination
                            // exists, so an earlier copy is deleted first.
                            if (System.IO.File.Exists(newFile))
                                System.IO.File.Delete(newFile);
                            System.IO.File.Copy(file, newFile);
                        }
                        else
                            Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgPlikLogowNieInstnieje, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Info);
                    }
                    catch
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Warning);
                        return false;
                    }
                    return true;
                };
                catalog.Add(record);
                StdRecord record2 = new StdRecord(Etxt.paramResetConfiga, ERecordActions.Open, ERecordActions.Open, EPermission.ANYBODY, Etxt.imgGlobalneSmall);
                // Asks for confirmation first; Cancel skips everything and still returns true. On
                // OK it deletes the file at Config.FileName and, if present, its ".bak" companion,
                // then requests a restart through Watchdog. If the configuration file does not
                // exist, nothing is deleted, no restart is requested and true is returned.
                record2.ActionEvent += delegate(ERecordActions action, int index)
                {
                    if (System.Windows.Forms.DialogResult.OK == Pue7MessageBox.Show(Etxt.msgWarning, Etxt.msgPotwierdzResetConfiga, System.Windows.Forms.MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.Question))
                    {
                        try
                        {
                            string fileName = Config.FileName;
                            if (System.IO.File.Exists(fileName))
                            {
                                System.IO.File.Delete(fileName);
                                if (System.IO.File.Exists(fileName + ".bak"))
                                {
                                    System.IO.File.Delete(fileName + ".bak");
                                    // When a backup exists, the restart is requested here, before
                                    // the call below that covers the case without a backup.
                                    Watchdog.RestartSystem();
                                }
                                Watchdog.RestartSystem();
                            }
                        }
                        catch
                        {
                            // Exceptions from deleting either file land here. An error box is
                            // shown and false is returned, with no restart requested.
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, System.Windows.Forms.MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Warning);
                            return false;
                        }
                    }
                    return true;
                };
                catalog.Add(record2);
            };
            return result;
        }
    }
}
