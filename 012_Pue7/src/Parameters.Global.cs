/*
 * Builds the menu tree for global scale settings. Each Prepare method returns a catalog whose
 * records are created lazily inside its PerformRecordList handler, so permissions, Config values
 * and the device module count are read when the list is shown, not when the catalog is made.
 * Records either edit a Config field through Record<T>.Edit by reference, or run an action through
 * an ActionEvent handler. An action handler's bool result reports success, and a Rebuild call on a
 * catalog refreshes records whose visibility or values depend on other records.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using InTheHand.Net.Sockets;

namespace Pue7 {
    /// <summary>Klasa konfiguracja parametry</summary>
    public partial class Parameters {

        #region Globalne parametry
        /// <summary>Przygotowuje menu globalnych nastaw</summary>
        /// <returns>Katalog nastaw</returns>
        static StdCatalog PrepareGlobalParameters() {
            // The device singleton is captured by the handler below, and device-bound records read
            // and write their values through it; 153, 154, 155 and 140 are passed through as
            // given.
            Pue7.MultiDeviceCommunication.Pue7Device device = MultiDeviceCommunication.Pue7Device.Instance;
            StdCatalog _catalog = new StdCatalog(Etxt.enumGlobalne);
            // Every record of the global menu is added here, so the list is filled only when the
            // catalog performs its record list.
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                // ilość platform na wadze
                catalog.Add(new ParametersRecordEnum(Etxt.paramLiczbaPlatform, device, typeof(ELiczbaPlatform), 153, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall));
                // typ modułu wagowego
                catalog.Add(PrepareModulesTypeParameters());
                // legalizowana
                catalog.Add(new ParametersRecordEnum2<ENoYes>(Etxt.paramLegalizowana, device, ENoYesE.I, 154, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall));
                // prędkość przetwornika
                catalog.Add(new ParametersRecordEnum(Etxt.paramPredkoscPrzetwornika, device, typeof(EPredkoscPrzetwornika), 155, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall));
                // g_cor
                catalog.Add(PrepareGCorParameters());
                // numer fabryczny
                catalog.Add(new ParametersRecordInt(Etxt.paramNumerFabryczny, device, 140, DataBase.EPermission.Timemaster));

                // moduł rozszerzeń komunikacyjnych
                if (G.HY) {
                    // The extension communication module menu exists only when G.HY is set at the
                    // time the list is built.
                    catalog.Add(PrepareExtCommModuleParameters());
                }
                // synchronizacja
                catalog.Add(PrepareSynchronizeParameters());
                // okres przechowywania ważeń
                catalog.Add(new RecordInt(Etxt.paramOkresPrzechowywaniaWazen, delegate(Int32 d, bool w) {
                    // The day count is limited by the record to 0..65535 and is written straight
                    // into Config.Global.MinimumDaysForDataStorage.
                    return Record<Int32>.Edit(d, w, ref Config.Global.MinimumDaysForDataStorage);
                }, DataBase.EPermission.Timemaster, 0, 65535, Etxt.imgGlobalneSmall));
                // The variable rec is reused for several action records below; each new record
                // gets its own handler, so reassigning it does not affect records already added.
                StdRecord rec = new StdRecord(Etxt.uniwSerwis, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall);
                rec.ActionEvent += delegate(ERecordActions a, int i) {
                    // Opens the service form and returns false, which marks the action as not
                    // successful even after the form opens.
                    FormSerwis.ShowForm();
                    return false;
                };
                catalog.Add(rec);
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramUnitsDostep, ENoYesE.I, delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Global.WyborJednostek);
                }, DataBase.EPermission.end, Etxt.uniwJednostka));

                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramNettoWDzialce, ENoYesE.I, delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Global.NettoWDzialceWagi);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes> (Etxt.paramBlokadaTary, ENoYesE.I, delegate (ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Global.BlokadaTary);
                }, DataBase.EPermission.end));

                catalog.Add(PrepareCfgBazDanychParameters(null));
                catalog.Add(PrepareMasterDostepnoscModowParameters());
                // Adds the parameter import and export records for the same device, with "Pue7par"
                // passed to the helper.
                ParametersImportExportRecord.AddImportExportRecords(catalog, Pue7.MultiDeviceCommunication.Pue7Device.Instance, "Pue7par");
                catalog.Add(new RecordString(Etxt.paramFolderAktualizacji, delegate(String d, bool w) {
                    return Record<String>.Edit(d, w, ref Config.Global.UpdateFileFolder);
                }, DataBase.EPermission.Timemaster, 100, Etxt.imgGlobalneSmall));
                // Copies the internal error log to the pendrive. The target name is "logs"
                // followed by the device factory number, for example logs12345 for factory number
                // 12345.
                StdRecord logs = new StdRecord(Etxt.paramLogi, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall);
                logs.ActionEvent += delegate(ERecordActions action, int index) {
                    try {
                        String fileName = G.InternalPath + "ErrorLog.txt";
                        String CopyFile = G.PendrivePath + "logs" + Pue7.MultiDeviceCommunication.Pue7Device.Instance.FactoryNumber;
                        if (File.Exists(fileName)) {
                            // File.Copy without the overwrite flag throws if the target exists, so
                            // an older copy on the pendrive is deleted first.
                            if (File.Exists(CopyFile)) {
                                File.Delete(CopyFile);
                            }
                            File.Copy(fileName, CopyFile);
                        } else {
                            // A missing source log is reported as information and still returns
                            // true, because no exception is raised.
                            Pue7MessageBox.Show(Etxt.msgInfo, Etxt.msgPlikLogowNieInstnieje, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.info);
                        }
                    } catch {
                        // Any exception from delete or copy, such as a missing pendrive path, is
                        // turned into a generic error box and a false result.
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                        return false;
                    }
                    return true;
                };
                catalog.Add(logs);
                // Resets the configuration by deleting the config file and its .bak copy and then
                // restarting the system, but only after the user confirms with OK.
                StdRecord Reseted = new StdRecord(Etxt.paramResetConfiga, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall);
                Reseted.ActionEvent += delegate(ERecordActions action, int index) {
                    if (Pue7MessageBox.Show(Etxt.msgWarning, Etxt.msgPotwierdzResetConfiga, MessageBoxButtons.OKCancel, Pue7MessageBox.MessagoBoxImage.warning) == DialogResult.OK) {
                        try {
                            string fileName = Config.FileName;
                            // If the config file does not exist, nothing is deleted, no restart
                            // happens, and the handler still returns true.
                            if (File.Exists(fileName)) {
                                File.Delete(fileName);
                                if (File.Exists(fileName + ".bak")) {
                                    File.Delete(fileName + ".bak");
                                    Watchdog.RestartSystem();
                                }
                                Watchdog.RestartSystem();
                            }
                        } catch {
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                            return false;
                        }

                    }
                    return true;
                };
                catalog.Add(Reseted);

                // Restores device defaults after confirmation; SetDefault is called with -1 as
                // given, and the result is true only when the user chose OK.
                rec = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgDomyslneSmall);
                rec.ActionEvent += delegate(ERecordActions a, int i) {
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK) {
                        Pue7.MultiDeviceCommunication.Pue7Device.Instance.SetDefault(-1);
                        return true;
                    }
                    return false;
                };
                catalog.Add(rec);

                // Supervisor-only tools are added only if the permission holds when the list is
                // built; the record itself still carries Timemaster.
                if (G.CheckPermission(DataBase.EPermission.Supervisor)) {
                    rec = new StdRecord("ActiveSync", ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall.ToString());
                    rec.ActionEvent += delegate(ERecordActions a, int i) {
                        Process p2 = new Process();
                        // Launches repllog.exe by name, without a path, and does not wait for it
                        // to finish.
                        p2.StartInfo = new ProcessStartInfo("repllog.exe");
                        p2.Start();
                        return false;
                    };
                    catalog.Add(rec);
                }

                if (G.CheckPermission(DataBase.EPermission.Supervisor)) {
                    rec = new StdRecord("Start Explorer", ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall.ToString());
                    rec.ActionEvent += delegate(ERecordActions a, int i) {
                        Process p = new Process();
                        p.StartInfo = new ProcessStartInfo("explorer.exe");
                        p.Start();
                        return false;
                    };
                    catalog.Add(rec);
                }

                if (G.CheckPermission(DataBase.EPermission.Supervisor)) {
                    // Closes the application after confirmation. Explorer is started first, and
                    // the devices, watchdog, sender and forms are shut down only when
                    // Process.Start reports that the process started; otherwise the application
                    // keeps running.
                    rec = new StdRecord("Exit", ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, "paramExit");
                    rec.ActionEvent += delegate(ERecordActions a, int i) {
                        if (Pue7MessageBox.Show("Are you sure you want to close application?",
                            MessageBoxButtons.OKCancel) != DialogResult.OK) { return false; }
                        Process p = new Process();
                        p.StartInfo = new ProcessStartInfo("explorer.exe");
                        if (p.Start()) {
                            // The order is: suspend devices, kill the watchdog, dispose the
                            // sender, then close all forms.
                            BaseDevice.SuspendDevices();
                            Watchdog.Instance.Kill();
                            FormPue7.sender.Dispose();
                            FormPue7.CloseAll();
                        }
                        return false;
                    };
                    catalog.Add(rec);
                }
                // A read-only display: the delegate ignores both the incoming value and the write
                // flag, and each time it returns flash and RAM usage percentages formatted on two
                // lines.
                catalog.Add(new RecordString(Etxt.uniwZajetoscPamieci, "", delegate(String d, bool w) {
                    return String.Format("FLASH: {0} %\r\nRAM: {1} %", Pue7Util.GetFlashMemoryUsage(), Pue7Util.GetRamMemoryUsage());
                }, DataBase.EPermission.None));
            };
            return _catalog;
        }
        /// <summary>Przygotowuje katalog</summary>
        /// <returns>Wynik</returns>
        public static StdCatalog PrepareMasterDostepnoscModowParameters() {
            // Builds the menu that switches the availability of individual work modes on or off.
            // Each record binds one fixed slot of Config.Display.MasterModDost by reference. The
            // slots used are 0, 1, 2, 7, 11, 8, 10, 13 and 6, in menu order, so menu position and
            // array index differ.
            StdCatalog catalog = new StdCatalog(Etxt.paramDostepnoscModowPracy, ECatalogActions.Empty, Etxt.paramDostepnoscModow);
            // The handler adds to the captured catalog variable rather than to its cat parameter.
            catalog.PerformRecordList += delegate(StdCatalog cat) {
                // Cfg_Enum_Plat_ModWazenie                         //
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.modWazenie, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    // Slot 0 of MasterModDost holds the weighing mode flag; changing the array
                    // index here changes which mode this record controls.
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[0]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.modLiczenieSztuk, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[1]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.modOdchylki, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[2]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumDozownik, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    // Slot 7 belongs to the dosing record, which is listed fourth in the menu,
                    // after slots 0, 1 and 2.
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[7]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumReceptury, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[11]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.modWazenieZwierzat, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[8]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.modGestosc, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[10]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumKTP, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[13]);
                }, DataBase.EPermission.end));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumSamochodowa, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.Display.MasterModDost[6]);
                }, DataBase.EPermission.end));
            };
            return catalog;
        }
        /// <summary>Przygotowuje katalog</summary>
        /// <param name="upperCatalog">Katalog</param>
        /// <returns>Katalog</returns>
        public static StdCatalog PrepareCfgBazDanychParameters(StdCatalog upperCatalog) {
            // Builds the database configuration menu: list and report availability, field
            // availability for the goods, operator and contractor tables, and two actions that
            // import or export every table in G.ListDataBaseTable. upperCatalog is passed on only
            // to the report list builder; the global menu passes null.
            StdCatalog catalog = new StdCatalog(Etxt.menuDBconfig);
            catalog.PerformRecordList += delegate(StdCatalog cat) {
                catalog.Add(PrepareDostepnoscListBazDanychParameters(true));
                catalog.Add(PrepareDostepnoscListRaportowParameters(upperCatalog, true));
                catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaTowarow, Etxt.enumTowar, true));
                catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaOperatorow, Etxt.uniwOperator, true));
                catalog.Add(PrepareDostepnoscPolTabel(Etxt.menuBazaKontrahentow, Etxt.uniwKontrahent, true));
                StdRecord imp = new StdRecord(Etxt.enumImport, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster);
                imp.ActionEvent += delegate(ERecordActions a, int i) {
                    try {
                        bool ok = false;
                        // Each table imports from its own ExImFileName. A failing table shows an
                        // error that names its file, and the loop goes on with the next table.
                        for (int j = 0; j < G.ListDataBaseTable.Count; j++) {
                            ok = G.ListDataBaseTable[j].Import(G.ListDataBaseTable[j].ExImFileName);
                            if (!ok) {
                                Pue7MessageBox.Show(String.Format(Txt.Get(Etxt.msgBladOperacji) + " : " + G.ListDataBaseTable[j].ExImFileName));
                            }
                        }
                        // ok holds only the result of the last table, so the success message
                        // appears when that table succeeded, even if an earlier one failed.
                        if (ok) {
                            Pue7MessageBox.Show(String.Format(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie)));
                        }
                        // Returns true whenever the loop finishes without an exception, whatever
                        // the individual import results were.
                        return true;
                    } catch (Exception) {
                    }
                    // Reached only when an exception was caught; the exception is discarded, a
                    // generic error is shown, and the result is false.
                    Pue7MessageBox.Show(Etxt.msgBladOperacji);
                    return false;
                };
                catalog.Add(imp);
                imp = new StdRecord(Etxt.enumExport, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster);
                imp.ActionEvent += delegate(ERecordActions a, int i) {
                    try {
                        bool ok = false;
                        // Export stops at the first table whose Export returns false, so later
                        // tables are not exported in that run.
                        for (int j = 0; j < G.ListDataBaseTable.Count; j++) {
                            ok = G.ListDataBaseTable[j].Export();
                            if (!ok) {
                                Pue7MessageBox.Show(String.Format(Txt.Get(Etxt.msgBladOperacji)));
                                break;
                            }
                        }
                        if (ok) {
                            Pue7MessageBox.Show(String.Format(Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie)));
                        }
                        return true;
                    } catch (Exception) {
                    }
                    // As with import, only a thrown exception leads here and to a false result.
                    Pue7MessageBox.Show(Etxt.msgBladOperacji);
                    return false;
                };
                catalog.Add(imp);
            };
            return catalog;
        }

        /// <summary>Przygotowuje katalog ustawień typu modułów wagowych</summary>
        /// <returns>Katalog</returns>
        static StdCatalog PrepareModulesTypeParameters() {
            // Builds one module type record for each weighing module, based on
            // device.WeighingModuleCount at the moment the list is performed. Clearing the catalog
            // on exit makes the records be recreated, and so follow the current module count, the
            // next time the menu opens.
            Pue7.MultiDeviceCommunication.Pue7Device device = MultiDeviceCommunication.Pue7Device.Instance;
            ParametersCatalog _catalog = new ParametersCatalog(Etxt.paramTypModuluWagowego, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                int j = device.WeighingModuleCount;
                for (int i = 0; i < j; i++) {
                    AddModuleTypParameter(catalog, i);
                }
            };
            _catalog.ActionEvent += delegate(ECatalogActions action) {
                if (action == ECatalogActions.CatActionExit) {
                    _catalog.Clear();
                }
                // Returning false from the exit handler leaves the catalog's normal exit behaviour
                // in place, after the records have been cleared.
                return false;
            };
            return _catalog;
        }
        /// <summary>Dodaje ustawienia rodzaju modułu platformowego</summary>
        /// <param name="catalog">Katalog do którego dodajemy</param>
        /// <param name="index">Indeks modułu</param>
        static void AddModuleTypParameter(StdCatalog catalog, int index) {
            // Indexes outside Config.PlatformConfig are skipped silently, so a module count larger
            // than the platform array adds only as many records as the array holds.
            if (index < 0 || index >= Config.PlatformConfig.Length) { return; }
            // The label is the module-type text followed by a one-based number; index 0 shows as
            // "... 1".
            catalog.Add(new RecordEnum<EModuleType>(String.Format("{0} {1}", Txt.Get(Etxt.paramTypModuluWagowego), (index + 1)),
            delegate(EModuleType d, bool w) {
                // The delegate captures index, so each record edits its own
                // PlatformConfig[index].Type.
                EModuleType ret = Record<EModuleType>.Edit(d, w, ref Config.PlatformConfig[index].Type);
                if (w) {
                    // The restart notice appears on every write, even when the chosen type equals
                    // the old one.
                    Pue7MessageBox.Show(Etxt.msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage);
                }
                return ret;
            }, DataBase.EPermission.Timemaster, Etxt.menuPlatforma));
        }

        /// <summary>Przygotowuje katalog ustawień gcor</summary>
        /// <returns>Katalog</returns>
        static StdCatalog PrepareGCorParameters() {
            // Offers two ways to compute the gravity correction factor: the ratio of two entered g
            // values, or a g computed from latitude and height at the place of use. Either result
            // is applied to every weighing module of the device. Cancelling any prompt returns
            // false before anything is sent to the modules.
            Pue7.MultiDeviceCommunication.Pue7Device device = MultiDeviceCommunication.Pue7Device.Instance;
            ParametersCatalog _catalog = new ParametersCatalog(Etxt.paramGcor, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
            _catalog.Device = device;
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                StdRecord rec = new StdRecord(Etxt.paramMetodaPrzyspGraw, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall);
                rec.ActionEvent += delegate(ERecordActions a, int idx) {
                    // Calibration-site g starts at 9.81142520904541 and the user-site value starts
                    // at 0; both prompts limit input to 9.6..10.0.
                    double dGCorA = 9.81142520904541;
                    double dGCorB = 0.0;
                    if (FormEdit.EditDouble(Etxt.msgPodajGMiejscaKalibr, ref dGCorA, EViewFormat.Default, 9.6, 10.0) != DialogResult.OK) { return false; }
                    if (FormEdit.EditDouble(Etxt.msgPodajGMiejscaUzytk, ref dGCorB, EViewFormat.None, 9.6, 10.0) != DialogResult.OK) { return false; }
                    // The factor is user g divided by calibration g; for example 9.80 / 9.81 gives
                    // about 0.99898, which lowers readings at the lighter site.
                    double dResultGCor = dGCorB / dGCorA;
                    Pue7MessageBox.Show(String.Format("{0} = {1}", Txt.Get(Etxt.paramGcor), dResultGCor));
                    int j = device.WeighingModuleCount;
                    for (int i = 0; i < j; i++) {
                        // The same factor goes to modules 0..WeighingModuleCount-1 through the
                        // device indexer.
                        device[i].SetGCor(dResultGCor);
                    }
                    return true;
                };
                catalog.Add(rec);
                rec = new StdRecord(Etxt.paramMetodaSzerGeogr, ERecordActions.Open, ERecordActions.Open, DataBase.EPermission.Timemaster, Etxt.imgGlobalneSmall);
                rec.ActionEvent += delegate(ERecordActions a, int idx) {
                    // Collects calibration g, latitude degrees (0..90), minutes (0..59.999) and
                    // height (-500..9000) in this order; each prompt must be confirmed for the
                    // next one to appear.
                    double dGCorA = 9.81142520904541;
                    if (FormEdit.EditDouble(Etxt.msgPodajGMiejscaKalibr, ref dGCorA, EViewFormat.Default, 9.6, 10.0) != DialogResult.OK) { return false; }
                    double dGCorSG = 0.0;
                    if (FormEdit.EditDouble(Etxt.msgPodajStopnieMiejscaUzytk, ref dGCorSG, EViewFormat.None, 0.0, 90.0) != DialogResult.OK) { return false; }
                    double dGCorSM = 0.0;
                    if (FormEdit.EditDouble(Etxt.msgPodajMinutyMiejscaUzytk, ref dGCorSM, EViewFormat.None, 0.0, 59.999) != DialogResult.OK) { return false; }
                    double dGCorH = 0.0;
                    if (FormEdit.EditDouble(Etxt.msgPodajWysokoscNPMMiejscaUzytk, ref dGCorH, EViewFormat.None, -500.0, 9000.0) != DialogResult.OK) { return false; }
                    // Degrees plus minutes/60 are turned into radians with the factor pi/180; for
                    // example 52 degrees 30 minutes gives 52.5 degrees, about 0.9163 rad.
                    double dRad = (dGCorSG + ((dGCorSM) / 60)) * 0.017453292500000002;
                    // Computes g from latitude and subtracts 0.000003086 per unit of height. For
                    // 52 degrees 0 minutes and height 100, g is about 9.81215, and with
                    // calibration g 9.81142520904541 the factor comes out at about 1.000074.
                    double dRest = 9.780318 * (1 + 0.0053024 * Math.Pow(Math.Sin(dRad), 2) - 0.0000058 * Math.Pow(Math.Sin(dRad * 2), 2))
                            - 0.000003086 * dGCorH;
                    double dResultGCor = dRest / dGCorA;
                    // Shows both the computed local g and the factor before they are applied.
                    Pue7MessageBox.Show(String.Format("G = {0}\r\n{1} = {2}", dRest, Txt.Get(Etxt.paramGcor), dResultGCor));
                    int j = device.WeighingModuleCount;
                    for (int i = 0; i < j; i++) {
                        device[i].SetGCor(dResultGCor);
                    }
                    return true;
                };
                catalog.Add(rec);
            };
            return _catalog;
        }
        /// <summary>Przygotowuje katalog parametrów modułu rozszerzeń komunikacyjnych</summary>
        /// <returns>Katalog</returns>
        static StdCatalog PrepareExtCommModuleParameters() {
            // Builds the extension communication module menu: Profibus, RS485 and AN loop
            // switches, plus the Profibus address when Profibus is enabled. The exit handler only
            // shows the restart notice and does not apply any setting itself.
            StdCatalog _catalog = new StdCatalog(Etxt.menuDodatkowyModulKomunikacyjny, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                // profibus
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumProfibus, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.ExtModuleCfg.moduleprofibus);
                }, DataBase.EPermission.end));
                // RS485
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumRS485, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    return Record<ENoYes>.Edit(d, w, ref Config.ExtModuleCfg.modulers485);
                }, DataBase.EPermission.end, Etxt.enumCom1));

                // an
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramPetlaAN, ENoYesE.I,
                delegate(ENoYes d, bool w) {
                    // Changing the AN loop rebuilds the catalog after the write; the Profibus
                    // switch does not rebuild, so the address record follows a Profibus change
                    // only on the next rebuild.
                    ENoYes ret = Record<ENoYes>.Edit(d, w, ref Config.ExtModuleCfg.moduleAN);
                    if (w) {
                        catalog.Rebuild();
                    }
                    return ret;
                }, DataBase.EPermission.end));
                // The address record exists only if Profibus is Yes when the list is built.
                if (Config.ExtModuleCfg.moduleprofibus == ENoYes.Yes) {
                    catalog.Add(new RecordInt(Etxt.uniwAdres,
                    delegate(Int32 d, bool w) {
                        return Record<Int32>.Edit(d, w, ref Config.ExtModuleCfg.address);
                    }, DataBase.EPermission.Timemaster));
                }
            };
            _catalog.ActionEvent += delegate(ECatalogActions action) {
                if (action == ECatalogActions.CatActionExit) {
                    // The restart notice is shown on every exit, whether or not anything changed;
                    // 3000 is passed as given.
                    Pue7MessageBox.Show(Etxt.msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage, 3000);
                }
                return false;
            };
            return _catalog;
        }
        /// <summary>Przygotowuje katalog parametrów synchronizacji</summary>
        /// <returns>Katalog</returns>
        static StdCatalog PrepareSynchronizeParameters() {
            // Reads the analog and digital registers once, when the catalog is created, and keeps
            // copies in locals. Every record delegate captures and shares these locals, so a
            // change made through one record is seen by the others. Synchronizacja packs the three
            // values as analog + BMATR*64 + digital*256. For example analog 44, BMATR 0 and
            // digital 1 give 300.
            LordOfTheTime.LordOfTheAnalogRead();
            LordOfTheTime.LordOfTheDigitalRead();
            int WCanalog = LordOfTheTime.WCanalog;
            int WCcyfrowy = LordOfTheTime.WCcyfrowy;
            int WCBMATR = LordOfTheTime.WCBMATR;
            // The packing assumes analog stays within 0..63 and BMATR within 0..3, matching the
            // ranges of the records below, so the fields do not overlap.
            int Synchronizacja = WCanalog + WCBMATR * 64 + WCcyfrowy * 256;
            StdCatalog _catalog = new StdCatalog(Etxt.menuSynchronizacja, ECatalogActions.CatActionExit, Etxt.imgGlobalneSmall);
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                // The three separate fields are shown only with Service permission, checked when
                // the list is built; the packed record below is always added.
                if (G.CheckPermission(DataBase.EPermission.Service)) {
                    catalog.Add(new RecordInt(Etxt.paramNorma,
                    delegate(Int32 d, bool w) {
                        // The analog write combines the edited analog value with the current BMATR
                        // as one value in the same layout as the low byte of Synchronizacja. The
                        // write happens on every call of the delegate, not only when w is set.
                        int ret = Record<Int32>.Edit(d, w, ref WCanalog);
                        int a = ret + WCBMATR * 64;
                        LordOfTheTime.LordOfTheAnalogWrite(a);
                        // Keeps the packed value in step with the edited field, and the rebuild
                        // then refreshes the displayed packed record.
                        Synchronizacja = WCanalog + WCBMATR * 64 + WCcyfrowy * 256;
                        if (w) {
                            catalog.Rebuild();
                        }
                        return ret;
                    }, DataBase.EPermission.end, 0, 63));
                    catalog.Add(new RecordInt(Etxt.paramBMATR,
                    delegate(Int32 d, bool w) {
                        int ret = Record<Int32>.Edit(d, w, ref WCBMATR);
                        // BMATR shares the analog register, so editing it rewrites the same
                        // combined value with the current analog part.
                        int a = WCanalog + ret * 64;
                        LordOfTheTime.LordOfTheAnalogWrite(a);
                        Synchronizacja = WCanalog + WCBMATR * 64 + WCcyfrowy * 256;
                        if (w) {
                            catalog.Rebuild();
                        }
                        return ret;
                    }, DataBase.EPermission.end, 0, 3));
                    catalog.Add(new RecordInt(Etxt.uniwCyfrowy,
                    delegate(Int32 d, bool w) {
                        int ret = Record<Int32>.Edit(d, w, ref WCcyfrowy);
                        // The digital value goes to its own register, unmixed, and only affects
                        // bits 8 and up of the packed value.
                        LordOfTheTime.LordOfTheDigitalWrite(ret);
                        Synchronizacja = WCanalog + WCBMATR * 64 + WCcyfrowy * 256;
                        if (w) {
                            catalog.Rebuild();
                        }
                        return ret;
                    }, DataBase.EPermission.end, 0, 6));
                }
                catalog.Add(new RecordInt(Etxt.paramSynchronizacja,
                delegate(Int32 d, bool w) {
                    // Editing the packed value, allowed within 0..2000, splits it back into its
                    // three fields through RecalculateSynchronize. The local copies are
                    // overwritten with the parts and the registers are written again. For example
                    // 300 gives digital 1, BMATR 0 and analog 44.
                    int ret = Record<Int32>.Edit(d, w, ref Synchronizacja);
                    int cyfrowy = RecalculateSynchronize(ret, 0);
                    // Selector 1 returns bits 6 and 7 and selector 2 returns the low six bits, so
                    // BMATR and analog get the right parts of the packed value.
                    int BMATR = RecalculateSynchronize(ret, 1);
                    int analog = RecalculateSynchronize(ret, 2);
                    WCcyfrowy = cyfrowy;
                    WCBMATR = BMATR;
                    WCanalog = analog;
                    int a = WCanalog + WCBMATR * 64;
                    LordOfTheTime.LordOfTheAnalogWrite(a);
                    LordOfTheTime.LordOfTheDigitalWrite(WCcyfrowy);
                    if (w) {
                        catalog.Rebuild();
                    }
                    return ret;
                }, DataBase.EPermission.end, 0, 2000));
            };
            return _catalog;
        }
        /// <summary>
        /// Splits a packed synchronisation value by working on its binary text and returns one
        /// part, chosen by ret. ret 0 returns the bits above bit 7, 1 returns bits 6 and 7, 2
        /// returns the low six bits, and any other value falls back to the same result as 0. For
        /// example 300 is binary 100101100, and selectors 0, 1 and 2 give 1, 0 and 44.
        /// </summary>
        static Int32 RecalculateSynchronize(Int32 Synchronizacja, Int32 ret) {
            Int32 analog = 0;
            Int32 BMATR = 0;
            Int32 cyfrowy = 0;
            String dlugosc = System.Convert.ToString(Synchronizacja, 2);
            if (dlugosc.Length > 8) {
                // For nine or more binary digits, keeping everything but the last eight characters
                // gives the value shifted right by 8; for "100101100" that is "1".
                cyfrowy = Convert.ToInt32(dlugosc.Remove(dlugosc.Length - 8, dlugosc.Length - (dlugosc.Length - 8)), 2);
                dlugosc = dlugosc.Remove(0, dlugosc.Length - 8);
                // Within the remaining eight characters, the local analog gets the top two ("00")
                // and the local BMATR gets the low six ("101100" = 44).
                analog = Convert.ToInt32(dlugosc.Remove(dlugosc.Length - 6, dlugosc.Length - (dlugosc.Length - 6)), 2);
                BMATR = Convert.ToInt32(dlugosc.Remove(0, 2), 2);
            } else if (dlugosc.Length > 6) {
                // For seven or eight digits there is no digital part: the leading one or two
                // characters are bits 6 and 7, and the last six are the low bits.
                analog = Convert.ToInt32(dlugosc.Remove(dlugosc.Length - 6, dlugosc.Length - (dlugosc.Length - 6)), 2);
                BMATR = Convert.ToInt32(dlugosc.Remove(0, dlugosc.Length - 6), 2);
            } else {
                // Values below 64 fit in six bits, so the whole value is the low part; this also
                // covers 0, for which the text is "0".
                BMATR = Synchronizacja;
                analog = 0;
            }
            switch (ret) {
                case 0:
                    return cyfrowy;
                case 1:
                    return analog;
                case 2:
                    return BMATR;
            }
            return cyfrowy;
        }
        /// <summary>Przygotowuje katalog parametrów warunków środowiskowych</summary>
        /// <returns>Katalog</returns>
        static StdCatalog PrepareEnvironmentCircsParameters() {
            // Builds the environmental conditions menu: how often conditions are recorded (1..60)
            // and sub-catalogs for the temperature, temperature-humidity and
            // temperature-humidity-pressure sensors.
            StdCatalog _catalog = new StdCatalog(Etxt.menuWarunkiSrodowiskowe, ECatalogActions.Empty, Etxt.enumWarunkiSrodowiskowe);
            _catalog.PerformRecordList += delegate(StdCatalog catalog) {
                // czestotliwóść zapisu warunków
                catalog.Add(new RecordInt(Etxt.paramCzestotliwoscZapisuWarunkow,
                delegate(Int32 d, bool w) {
                    // The interval is written straight into
                    // Config.EnvironmentParams.CheckInterval, and the record limits it to 1..60.
                    return Record<Int32>.Edit(d, w, ref Config.EnvironmentParams.CheckInterval);
                }, DataBase.EPermission.Timemaster, 1, 60, Etxt.uniwCzas));
                catalog.Add(PrepareTSensorParameters());
                catalog.Add(PrepareTHSensorParameters());
                catalog.Add(PrepareTHBSensorParameters());
            };
            return _catalog;
        }
        #endregion globalne parametry
    }
}
