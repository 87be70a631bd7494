 /*
  * Builds the settings menus for date and time, screen brightness, the logo image and the
  * connected devices, including each printer and the print templates assigned to it. Each Prepare
  * method returns a StdCatalog or StdRecord. Most catalogs fill themselves in a PerformRecordList
  * handler, so their records are created again on every build or Rebuild and read the current
  * Config values each time. Record handlers edit Config fields in place through ref arguments.
  * When a change alters which records should be shown, the handler calls catalog.Rebuild.
  * PrepareDevicesParameters nests one PreparePrinterParameters catalog per configured printer, and
  * each of those nests PreparePrintAssign.
  */
 using System;using System.Collections.Generic;using System.Drawing;using System.IO;using System.Windows.Forms;using InTheHand.Net.Bluetooth;using Pue7.DataBase;using Pue7.MultiDeviceCommunication;


namespace Pue7 { public partial class Parameters {
        #region Przygotowanie parametrów

        /// <summary>
        /// The records are created inside PerformRecordList, so each Rebuild triggered below
        /// recreates them and makes them read the changed format settings again.
        /// </summary>
        private static StdCatalog PrepareDataParameters()
        {
            StdCatalog cat = new StdCatalog(Etxt.uniwDataCzas);
            cat.PerformRecordList += (catalog) => {
                // The permission for setting the clock comes from the configurable
                // Config.Permission.UstawDateCzas, while the other records here use the fixed
                // EPermission.DostepDoUsw. The handler returns false whatever SetSystemTime does.
                StdRecord rec = new StdRecord(Etxt.paramUstawDateICzas, ERecordActions.Edit, ERecordActions.Edit, Config.Permission.UstawDateCzas);
                rec.ActionEvent += (ERecordActions a, int i) => { SetSystemTime(); return false; };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.uniwFormatDaty, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoUsw);
                rec.ActionEvent += (action, index) =>
                                       {
                                           // FormEnum.Edit writes the chosen value straight into
                                           // Config.Global.FormatDaty through ref. The handler
                                           // rebuilds the catalog and returns true only when the
                                           // dialog ends with OK; any other result returns false.
                                           DialogResult res = FormEnum.Edit(Txt.Get(Etxt.uniwFormatDaty), EDateFromat.dMrr_Kropka, EDateFromatE.I, ref Config.Global.FormatDaty);
                                           if (res == DialogResult.OK)
                                           {
                                               catalog.Rebuild();
                                               return true;
                                           }
                                           return false;
                                       };
                // The value text is computed on request from the current config field, so it
                // reflects a new format once the catalog is rebuilt.
                rec.ValueEvent += (index) => { return Pue7Util.GetEnumNameText(Config.Global.FormatDaty); };
                catalog.Add(rec);

                rec = new StdRecord(Etxt.uniwFormatCzasu, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoUsw);
                rec.ActionEvent += (action, index) =>
                                       {
                                           // This follows the same pattern as the date format,
                                           // applied to Config.Global.FormatCzasu.
                                           DialogResult res = FormEnum.Edit(Txt.Get(Etxt.uniwFormatCzasu), ETimeFromat.Gmmss_Kropka, ETimeFromatE.I, ref Config.Global.FormatCzasu);
                                           if (res == DialogResult.OK)
                                           {
                                               catalog.Rebuild();
                                               return true;
                                           }
                                           return false;
                                       };
                rec.ValueEvent += (index) => { return Pue7Util.GetEnumNameText(Config.Global.FormatCzasu); };
                catalog.Add(rec);

                // This record has no stored value. Its name and value are both taken from
                // DateTime.Now each time they are requested, so the name shows the current date
                // and the value shows the current time.
                rec = new StdRecord(Etxt.uniwDataCzas, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoUsw, Etxt.imgDataExample);
                rec.NameEvent += (index) => { return Pue7Util.FormatDate(DateTime.Now); };
                rec.ValueEvent += (index) => { return Pue7Util.FormatTime(DateTime.Now); };
                catalog.Add(rec);
            };
            return cat;
        }

        /// <summary>
        /// Brightness is a single record rather than a catalog. It opens FormBrightness modally,
        /// disposes it after it closes, and always returns false.
        /// </summary>
        private static StdRecord PrepareBrightness()
        {
            StdRecord rec = new StdRecord(Etxt.paramBrightness, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoUsw);
            rec.ActionEvent += (ERecordActions a, int i) => { FormBrightness form = new FormBrightness(); form.ShowDialog(); form.Dispose(); return false; };
            return rec;
        }

        /// <summary>
        /// Every read creates a new Bitmap from logo.jpg in the internal path. Any exception, such
        /// as a missing or unreadable file, is swallowed and yields null.
        /// </summary>
        private static Image GetLogo { get { try { return new Bitmap(G.InternalPath + "logo.jpg"); } catch { return null; } } }

        private static StdCatalog PrepareLogoParameters()
        {
            StdCatalog cat = new StdCatalog(Etxt.uniwLogo);
            // The logo catalog uses the big item size so the image preview is large.
            cat.ImagesSize = (EItemSize.Big);
            cat.PerformRecordList += (catalog) => {
                Image img;
                StdRecord imageRec = new StdRecord(Etxt.uniwLogo, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoKEUProgram);
                img = GetLogo;
                // If there is no stored logo, or it fails to load, the record shows the built-in
                // big logo image instead.
                imageRec.Image = img != null ? img : Pue7Util.GetImage(Etxt.uniwLogo_Big);
                imageRec.ActionEvent += (action, index) => {
                    // The file picker is limited to PNG and JPG files.
                    string selectedFile = FileSelector.SelectFile(null, "*.png|*.jpg");
                    try
                    {
                        string dest = G.InternalPath + "logo.jpg";
                        // A null selection is treated as a cancel and returns false without
                        // showing any message. This check runs inside the try block, after dest
                        // has been computed.
                        if (selectedFile == null) return false;
                        Bitmap bitmap;
                        bitmap = new Bitmap(selectedFile);

                        // Each dimension is checked on its own against 640 wide by 480 high. For
                        // example, 640x480 passes, while 800x600 and a portrait 480x640 are both
                        // rejected (the latter because its height of 640 exceeds 480). A rejected
                        // image shows a size error and returns false.
                        if (bitmap.Height > 480 || bitmap.Width > 640)
                        {
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgZlyRozmiarPliku, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                            return false;
                        }

                        // The chosen file is always stored under the fixed name logo.jpg, even
                        // when it is a PNG, replacing any earlier logo.
                        if (File.Exists(dest)) File.Delete(dest);
                        File.Copy(selectedFile, dest);
                        // The record's image is swapped for the bitmap just loaded, without a
                        // Rebuild, so the preview changes at once.
                        img = bitmap;
                        imageRec.Image = img != null ? img : Pue7Util.GetImage(Etxt.uniwLogo_Big);
                    }
                    catch
                    {
                        // Any exception from loading, deleting or copying ends here: a generic
                        // operation error is shown and the handler returns false.
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                        return false;
                    }
                    return true;
                };
                catalog.Add(imageRec);

                StdRecord defaultRec = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, EPermission.DostepDoKEUProgram);
                defaultRec.ActionEvent += (a, index) =>
                                              {
                                                  // After confirmation the stored logo is deleted. The
                                                  // catalog is rebuilt only if a file existed, so that
                                                  // GetLogo returns null and the built-in image is
                                                  // shown. The handler returns true on OK even when
                                                  // there was nothing to delete.
                                                  if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                                  {
                                                      string dest = G.InternalPath + "logo.jpg";
                                                      if (File.Exists(dest)) { File.Delete(dest); catalog.Rebuild(); }
                                                      return true;
                                                  }
                                                  return false;
                                              };
                catalog.Add(defaultRec);
            };
            return cat;
        }

        /// <summary>
        /// Builds the devices menu: the PC, printers, bar code reader, card reader, external
        /// display, optional AN module, Modbus and advanced settings, in that order.
        /// </summary>
        private static StdCatalog PrepareDevicesParameters()
        {
            StdCatalog cat = new StdCatalog(Etxt.menuUrzadzenia);
            cat.PerformRecordList += (catalog) => {
                                         catalog.Add(PreparePcParameters());
                                         catalog.Add(PreparePrinterParameters(0));
                                         // LiczbaDrukarek, cast to int, controls how many printer
                                         // catalogs appear after printer 0. A value of 0 gives
                                         // only printer 0, 1 adds printer 1, and 2 or more adds
                                         // printers 1 and 2, so there are at most three.
                                         if ((int)Config.DevicesAdvancedSettings.LiczbaDrukarek >= 1) catalog.Add(PreparePrinterParameters(1));
                                         if ((int) Config.DevicesAdvancedSettings.LiczbaDrukarek >= 2) catalog.Add(PreparePrinterParameters(2));
                                         catalog.Add(PrepareBarCodeParameters());
                                         catalog.Add(PrepareCardReaderParameters());
                                         catalog.Add(PrepareExtDisplayParameters());
                                         // The AN module menu appears only when the module is
                                         // enabled in ExtModuleCfg and G.HY is also true.
                                         if (Config.ExtModuleCfg.moduleAN == ENoYes.Yes && G.HY) catalog.Add(PrepareANModuleParamters());
                                         Pue7Device.Instance.IsFabricAvailable();
                                         catalog.Add(PrepareModbusParameters());
                                         // The advanced parameters builder receives this devices
                                         // catalog itself.
                                         catalog.Add(PrepareAdvancedParameters(catalog));
                                     };
            // Port conflicts are checked only when the user leaves the devices catalog. The
            // handler returns false for every action.
            cat.ActionEvent += (action)=>
                                   {
                                       if (action == ECatalogActions.CatActionExit)
                                           BaseDevice.CheckIfPortConflicts();
                                       return false;
                                   };
            return cat;
        }

        public static IEnumEdit<EPrinterPorts> PrinterPortsE { get { return EPrinterPortsE.I; } }

        public static StdCatalog PreparePrinterParameters(int printerIndex)
        {
            IEnumEdit<EPrinterPorts> PrinterPorts = Parameters.PrinterPortsE;
            // The list of selectable ports depends on whether the RS485 module is enabled. When it
            // is disabled, a printer stored with the RS485 port is reset to None. This reset
            // happens when the catalog is prepared, not when the user edits anything.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                PrinterPorts = PrinterPortsHY;
            else
            {
                PrinterPorts = PrinterPortsPue7;
                if (Config.Printer[printerIndex].Port == EPrinterPorts.RS485) Config.Printer[printerIndex].Port = EPrinterPorts.None;
            }

            // The title is the localized printer text plus the number printerIndex+1, added only
            // when LiczbaDrukarek is not 0. For example, index 1 gives "… 2". With 0, the number
            // is left out but the separating space is still added.
            StdCatalog cat = new StdCatalog(Txt.Get(Etxt.menuDrukarka) + " " + ((int)Config.DevicesAdvancedSettings.LiczbaDrukarek != 0 ? (printerIndex+1).ToString() : ""), ECatalogActions.Empty, Etxt.menuDrukarka);
            cat.PerformRecordList += (catalog) =>
                                         {
                                             // The get/set delegate saves the old port, lets
                                             // Record.Edit update the config field through ref,
                                             // and returns the current port. If the port changed,
                                             // it calls acv() and rebuilds the catalog so the
                                             // TCP-only records below appear or disappear.
                                             catalog.Add(new RecordEnum2<EPrinterPorts>(Etxt.paramPort, PrinterPorts, new GetSetData<EPrinterPorts>((d, w) => 
                                             { 
                                                 EPrinterPorts old = Config.Printer[printerIndex].Port; 
                                                 Record<EPrinterPorts>.Edit(d, w, ref Config.Printer[printerIndex].Port); 
                                                 if (old != Config.Printer[printerIndex].Port) { acv(); catalog.Rebuild(); }
                                                 return Config.Printer[printerIndex].Port;
                                             }), EPermission.DostepDoUsw, Etxt.enumCom1));
                                             // The IP address, IP port and printer type records
                                             // exist only while this printer's port is Tcp, which
                                             // is why a port change needs a Rebuild.
                                             if (Config.Printer[printerIndex].Port == EPrinterPorts.Tcp)
                                             {
                                                 catalog.Add(new RecordIP(Etxt.enumEthernet, new GetSetData<uint>((d, w) => { return Record<uint>.Edit(d, w, ref Config.Printer[printerIndex].AddressIP); }), EPermission.Null, Etxt.enumEthernet));
                                                 // The IP port is limited to the range 0 to
                                                 // UInt16.MaxValue (65535). Both the IP address and
                                                 // IP port records use EPermission.Null, while the
                                                 // port, type and code page records use DostepDoUsw.
                                                 catalog.Add(new RecordInt(Txt.Get(Etxt.paramPort) + " IP", new GetSetData<int>((d, w) => { return Record<int>.Edit(d, w, ref Config.Printer[printerIndex].PortIP); }), EPermission.Null, 0, UInt16.MaxValue, Etxt.paramPort));
                                                 catalog.Add(new RecordEnum2<EPrinterType>(Etxt.paramPrinterType, EPrinterTypeE.I, new GetSetData<EPrinterType>((d, w) => { return Record<EPrinterType>.Edit(d, w, ref Config.Printer[printerIndex].Typ); }), EPermission.DostepDoUsw, Etxt.enumCom1));
                                             }
                                             catalog.Add(new RecordInt(Etxt.paramStronaKodowa, new GetSetData<int>((d, w) => { return Record<int>.Edit(d, w, ref Config.Printer[printerIndex].CodePage); }), EPermission.DostepDoUsw));
                                             catalog.Add(PreparePrintPatterns(printerIndex));
                                             // The printer's config object is passed in, and every
                                             // template-assignment closure in PreparePrintAssign
                                             // edits its PrzydzialWzorcow array.
                                             catalog.Add(PreparePrintAssign(Config.Printer[printerIndex]));
                                         };
            return cat;
        }

        /// <summary>
        /// Records here are added at once rather than in PerformRecordList, so the mode and device
        /// conditions are evaluated each time this method runs, which is on every build of the
        /// parent printer catalog. Each record toggles one ENoYes slot of PrzydzialWzorcow at a
        /// fixed index. Slots 0–11 depend on the working mode, 12–21 and 24 are always offered (16
        /// only under the condition below), and 22 depends on the environment module. Slot 23 has
        /// no record here.
        /// </summary>
        private static StdCatalog PreparePrintAssign(PrinterConfig Printer)
        {
            StdCatalog cat = new StdCatalog(Etxt.menuPrzydzialDrukarki);
            var dev = Pue7Device.Instance;

            if (ZENDELIO.Mode == EMode.EModProcDozownika)
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuDozownik, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[0]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            if (ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuZawartosci, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[1]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuOperacji, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[2]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            }

            // The comparator report slot needs both the Komparator program type and the comparator
            // mode.
            if (Config.Global.ProgramType == EProgramType.Komparator && ZENDELIO.Mode == EMode.EModKomparator)
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuKomparatora, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[3]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));

            if (ZENDELIO.Mode == EMode.EModSamochodowka)
            {
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuLadunkow, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[4]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.uniwWzorzecWydrukuRaportuLadunkuZbiorczy, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[5]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.uniwWydrukRaportu, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[6]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramRaportSamochodowyTelravia, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[7]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.uniwWydrukAkceptacji, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[8]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            }
            if (ZENDELIO.Mode == EMode.EModKTPNET)
            {
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramRaportKTPNET, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[9]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWydrukEtykiety, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[10]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            }
            if (ZENDELIO.Mode == EMode.EModGestosc)
            {
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWydrukGestosciowej, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[11]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            }
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuWazenia, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[12]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuWazen, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[13]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuZ, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[14]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuZZ, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[15]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
			// The calibration report template is offered only when the scale type is not
			// Laboratoryjna and the device is not legalized.
			if (Config.Global.TypWagi != ETypWagi.Laboratoryjna && !dev.Legalized)
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuKalibracji, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[16]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
			cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuTowaru, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[17]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuOperatora, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[18]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuKontrahenta, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[19]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuMagazynu, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[20]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuOpakowania, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[21]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            // Slot 24 is listed before slot 22, so the display order does not follow the array
            // index order.
            cat.Add(new RecordEnum2<ENoYes>(Etxt.paramWzorzecWydrukuRaportuWazenRoznicowych, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[24]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            // The environment-changer template appears only when EnvironmentModule, cast to int,
            // is greater than 0.
            if ((int)Config.EnvironmentParams.EnvironmentModule > 0) cat.Add(new RecordEnum2<ENoYes>(Etxt.uniwWzorzecWydrukuZmieniaczaZP, ENoYesE.I, new GetSetData<ENoYes>((d, w) => { return Record<ENoYes>.Edit(d, w, ref Printer.PrzydzialWzorcow[22]); }), Config.Permission.WzorceWydrukow, Etxt.menuWydruki));
            return cat;
        }

        #endregion //Przygotowanie parametrów
    }

}
