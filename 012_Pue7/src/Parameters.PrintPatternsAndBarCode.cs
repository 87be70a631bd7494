/*
 * Builds the settings-menu catalogs for printout templates and for the barcode reader.
 * PreparePrintPatterns fills its catalog at once, picking multi-line template records by the
 * current ZENDELIO.Mode, program type, scale type, legalization state and environment module.
 * PrepareBarCodeParameters and the PrepareBarCodeWybor family return catalogs that add their
 * records only when each one raises PerformRecordList, so the nested menus read Config when they
 * are listed, not when they are built. Each record wraps a GetSetData delegate that hands a ref to
 * a Config field to Record<T>.Edit, so an edit writes straight into shared configuration. Density
 * templates still holding "-" are given a generated default.
 */
namespace Pue7
{
    using InTheHand.Net;
    using Pue7.MultiDeviceCommunication;

    public partial class Parameters
    {
        /// <summary>
        /// Returns the template catalog for one printer. printerIndex is captured by every delegate
        /// and used to index Config.Printer each time a record reads or writes, so it must stay a
        /// valid index for as long as the catalog is in use. Worked count: in EModGestosc mode on a
        /// non-laboratory, non-legalized scale with no environment module, the catalog gets 1
        /// density record, 10 common records and the calibration record, 12 in all.
        /// </summary>
        private static StdCatalog PreparePrintPatterns(int printerIndex)
        {
            StdCatalog catalog;
            // The catalog title and the last argument of every record below are both
            // Etxt.menuWydruki, so all template editors share that heading.
            catalog = new StdCatalog(Etxt.menuWydruki);
            // The device singleton is read once here and used only for its Legalized flag in the
            // calibration condition.
            Pue7Device device = Pue7Device.Instance;
            // Each mode block is checked separately against ZENDELIO.Mode, so at most one mode's
            // templates appear, together with the common ones below.
            if (ZENDELIO.Mode == EMode.EModProcDozownika)
            {
                // The pattern below repeats for every template. The anonymous delegate gets the
                // value d and the flag w, and it passes the printer's field by ref so that
                // Record<string>.Edit can work on the stored template itself rather than on a
                // copy. Every record requires Config.Permission.WzorceWydrukow and passes null for
                // the optional int.
                catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuRaportuDozownik, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuRaportuDozownik);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            if (ZENDELIO.Mode == EMode.EModRecepturyProste)
            {
                // Labels in this block are given as raw Etxt numbers rather than named members.
                // They are passed on unchanged.
                catalog.Add(new RecordMultiLine((Etxt)479, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuRaportuRecepturProstych);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)769, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuSkladnikaRecepturProstych);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            // Both conditions must hold. The template lives in Config.Komparator, not in
            // Config.Printer, so it is one value shared by every printer index, and editing it
            // from any printer's menu changes it for all.
            if ((Config.Global.ProgramType == EProgramType.Komparator) && (ZENDELIO.Mode == EMode.EModKomparator))
            {
                catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuKomparacji, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Komparator.WzorzecWydrukuRaportuKomparatora);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            // The vehicle-scale mode contributes five templates, the most of any mode block. With
            // a laboratory scale and no environment module, this mode yields 5 + 10 = 15 records.
            if (ZENDELIO.Mode == EMode.EModSamochodowka)
            {
                catalog.Add(new RecordMultiLine((Etxt)973, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuSamochodowkiBiletuWjazdowego);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)974, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuSamochodowkiBiletuWyjazdowego);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)975, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuSamochodowkiBiletuWolnegoWazenia);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)0x3d0, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuRaportuSamochodowki);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)0x1b0, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuSamochodu);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            if (ZENDELIO.Mode == EMode.EModKTPNET)
            {
                catalog.Add(new RecordMultiLine((Etxt)0x120, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuKTPNetRaportu);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                catalog.Add(new RecordMultiLine((Etxt)0x121, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuKTPNetSredniejTary);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            // The density record is added before its default is filled in. The delegate reads the
            // field by ref when it runs, so the menu still shows the replaced text.
            if (ZENDELIO.Mode == EMode.EModGestosc)
            {
                catalog.Add(new RecordMultiLine((Etxt)0x26b, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuGestosci);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
                // The exact string "-" marks a template that was never set. Any other value,
                // including an empty string, is kept as it is.
                if (Config.Printer[printerIndex].WzorzecWydrukuGestosci == "-")
                {
                    // Builds the default from translated labels via Txt.Get, separated by tabs and
                    // CRLF line breaks and framed by dashed lines. The braced {number,width}
                    // tokens are written literally into the template for the printout code to
                    // expand. The text depends on the current UI language at the moment this runs.
                    Config.Printer[printerIndex].WzorzecWydrukuGestosci = "------------" + Txt.Get(Etxt.modGestosc) + "-----------\r\n" + Txt.Get(Etxt.uniwOperator) + ":\t{75,30}\r\n" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":\t{155}\r\n" + Txt.Get(Etxt.uniwDataZakonczenia) + ":\t{156}\r\n" + Txt.Get(Etxt.paramCieczWzorcowa) + ":\t {158,10}\r\n" + Txt.Get(Etxt.uniwMetoda) + ":\t {157,20}\r\n" + Txt.Get(Etxt.uniwWazenie1) + ":\t  {165,14}\r\n" + Txt.Get(Etxt.uniwWazenie2) + ":\t{166,14}\r\n" + Txt.Get(Etxt.uniwGestosc) + ":\t{162,14}{163,6}\r\n" + "----------------------------------------";
                }
            }
            // Common templates begin here. They are added in every mode and program type.
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuWazenia, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuWazenia);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuRaportuWazen, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuRaportuWazen);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuZ, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuStatystykZ);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuZZ, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuStatystykZZ);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            // Calibration is offered only when the scale type is not Laboratoryjna and the device
            // is not legalized. Either condition alone hides it. Its list position, between the
            // statistics and the goods templates, is fixed by where it is added.
            if ((Config.Global.TypWagi != ETypWagi.Laboratoryjna) && !device.Legalized)
            {
                catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuRaportuKalibracji, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuKalibracji);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuTowaru, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuTowaru);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuOperatora, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuOperatora);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuKontrahenta, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuKontrahenta);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuMagazynu, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuMagazynu);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuOpakowania, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuOpakowania);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuRaportuWazenRoznicowych, new GetSetData<string>((delegate (string d, bool w) {
                return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuRaportuWazenRoznicowych);
            })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            // The environmental-conditions template appears for any EnvironmentModule value other
            // than SensorState.None.
            if (Config.EnvironmentParams.EnvironmentModule != SensorState.None)
            {
                catalog.Add(new RecordMultiLine((Etxt)590, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.Printer[printerIndex].WzorzecWydrukuWarunkowSrodowiskowych);
                })), Config.Permission.WzorceWydrukow, default(int?), Etxt.menuWydruki));
            }
            // The catalog is returned fully populated. Unlike the barcode catalogs, it does not
            // rely on PerformRecordList.
            return catalog;
        }

        /// <summary>
        /// Applies the same "-" check and default text as the density branch of
        /// PreparePrintPatterns. Here it targets Config.Gestosc, not a printer entry, so the two
        /// stored templates are initialized independently.
        /// </summary>
        public void checkdefaultpatterns()
        {
            // Runs only when the stored value is exactly "-". A second call after filling does
            // nothing.
            if (Config.Gestosc.WzorzecWydrukuGestosci == "-")
            {
                Config.Gestosc.WzorzecWydrukuGestosci = "------------" + Txt.Get(Etxt.modGestosc) + "-----------\r\n" + Txt.Get(Etxt.uniwOperator) + ":\t{75,30}\r\n" + Txt.Get(Etxt.uniwDataRozpoczecia) + ":\t{155}\r\n" + Txt.Get(Etxt.uniwDataZakonczenia) + ":\t{156}\r\n" + Txt.Get(Etxt.paramCieczWzorcowa) + ":\t {158,10}\r\n" + Txt.Get(Etxt.uniwMetoda) + ":\t {157,20}\r\n" + Txt.Get(Etxt.uniwWazenie1) + ":\t  {165,14}\r\n" + Txt.Get(Etxt.uniwWazenie2) + ":\t{166,14}\r\n" + Txt.Get(Etxt.uniwGestosc) + ":\t{162,14}{163,6}\r\n" + "----------------------------------------";
            }
        }

        /// <summary>
        /// Exposes EBarCodeReaderPortsE.I as the port enum editor. The value is fetched on each
        /// get, not cached.
        /// </summary>
        public static IEnumEdit<EBarCodeReaderPorts> BarCodePortsE
        {
            get
            {
                return EBarCodeReaderPortsE.I;
            }
        }

        /// <summary>
        /// Returns the barcode-reader catalog. The port list and any RS485 reset are decided at
        /// this call, but the records themselves are created only when the returned catalog raises
        /// PerformRecordList.
        /// </summary>
        public static StdCatalog PrepareBarCodeParameters()
        {
            // Both branches below overwrite this starting value. The list actually offered is
            // BarCodePortsHY or BarCodePortsPue7.
            IEnumEdit<EBarCodeReaderPorts> barCodePortsHY = BarCodePortsE;
            // The RS485 extension-module setting selects which set of ports the user may pick
            // from.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
            {
                barCodePortsHY = BarCodePortsHY;
            }
            else
            {
                // Without the RS485 module, a saved RS485 port cannot remain selected. Example:
                // with modulers485 not Yes and Config.BarCode.Port equal to RS485, the port is set
                // to None here, before the menu is even shown.
                barCodePortsHY = BarCodePortsPue7;
                if (Config.BarCode.Port == EBarCodeReaderPorts.RS485)
                {
                    Config.BarCode.Port = EBarCodeReaderPorts.None;
                }
            }
            // result holds the records added by the handler below. Its title comes from
            // Etxt.menuCzytnikKodowKreskowych.
            StdCatalog result = new StdCatalog(Etxt.menuCzytnikKodowKreskowych);
            StdCatalog catalog2 = new StdCatalog(Etxt.paramBarCodeWybor);
            // The handler captures barCodePortsHY, so the port list chosen above is the one used
            // whenever the records are listed later.
            result.PerformRecordList += catalog =>
            {
                // Etxt.enumCom1 is passed as the last argument to the port record, and changing
                // the port requires OperZarzad.
                catalog.Add(new RecordEnum2<EBarCodeReaderPorts>(Etxt.paramPort, barCodePortsHY, new GetSetData<EBarCodeReaderPorts>((delegate (EBarCodeReaderPorts d, bool w) {
                    // The old port is remembered before the edit so that the code can tell whether
                    // the edit actually changed anything.
                    EBarCodeReaderPorts port = Config.BarCode.Port;
                    Record<EBarCodeReaderPorts>.Edit(d, w, ref Config.BarCode.Port);
                    // acv runs only when the value really changed. Example: if the port was None
                    // and the user picks None again, acv is not called. Moving away from RS485,
                    // however, triggers it.
                    if (port != Config.BarCode.Port)
                    {
                        acv();
                    }
                    // Returns the field as it stands after the edit, not the value returned by
                    // Record.Edit, so the menu shows what was stored.
                    return Config.BarCode.Port;
                })), Pue7.DataBase.EPermission.OperZarzad, Etxt.enumCom1));
                // Prefix and suffix are hex records that require OperZaawans, while the other
                // barcode settings require OperZarzad. Both pass 4 and their own label.
                catalog.Add(new RecordHex(Etxt.paramPrefiks, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.Prefiks);
                })), Pue7.DataBase.EPermission.OperZaawans, 4, Etxt.paramPrefiks));
                catalog.Add(new RecordHex(Etxt.paramSufiks, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.Sufiks);
                })), Pue7.DataBase.EPermission.OperZaawans, 4, Etxt.paramSufiks));
                // Nests the per-item selection submenu. It is built anew each time this handler
                // runs.
                catalog.Add(PrepareBarCodeWybor());
                // The test record is bound to Config.BarCode.EmptyBarcode, so whatever it edits is
                // stored in that field.
                catalog.Add(new RecordTestString(Etxt.paramTestBarCode, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.EmptyBarcode);
                })), Pue7.DataBase.EPermission.OperZarzad, 3));
            };
            return result;
        }

        /// <summary>
        /// Builds the submenu that holds one catalog per item type a barcode can select. Its
        /// children are also created only when it raises PerformRecordList.
        /// </summary>
        private static StdCatalog PrepareBarCodeWybor()
        {
            // The program type is read once, when this method is called, and the closure keeps
            // that copy. A later change to Config.Global.ProgramType will not alter which children
            // are listed until this method is called again.
            EProgramType programType = Config.Global.ProgramType;
            StdCatalog result = new StdCatalog(Etxt.paramBarCodeWybor);
            // Children are added in a fixed order: goods, contractor, packaging, source and
            // destination stores, the optional dispenser, simple recipe, the optional vehicle,
            // three universal variables, then serial and batch numbers.
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(PrepareBarCodeWyborTowar());
                catalog.Add(PrepareBarCodeWyborKontrahent());
                catalog.Add(PrepareBarCodeWyborOpakowanie());
                catalog.Add(PrepareBarCodeWyborMagazynSource());
                catalog.Add(PrepareBarCodeWyborMagazynDest());
                // Dispenser selection is left out for the Samochodowa and DozowWibr program types
                // and shown for all others.
                if ((programType != EProgramType.Samochodowa) && (programType != EProgramType.DozowWibr))
                {
                    catalog.Add(PrepareBarCodeWyborDozownik());
                }
                catalog.Add(PrepareBarCodeWyborRecepturaProsta());
                // The vehicle catalog appears only for Samochodowa, the same type that hides the
                // dispenser, so the two are never listed together under Samochodowa.
                if (programType == EProgramType.Samochodowa)
                {
                    catalog.Add(PrepareBarCodeWyborSamochod());
                }
                catalog.Add(PrepareBarCodeWyborZmienneUniw1());
                catalog.Add(PrepareBarCodeWyborZmienneUniw2());
                catalog.Add(PrepareBarCodeWyborZmienneUniw3());
                catalog.Add(PrepareBarCodeWyborNumerSerii());
                catalog.Add(PrepareBarCodeWyborNumerPartii());
            };
            return result;
        }

        /// <summary>
        /// Each PrepareBarCodeWybor* catalog below has the same five records: a filter choice, an
        /// offset, a length, a start marker and an end marker, each bound to its own Config.BarCode
        /// field and each requiring OperZarzad.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborTowar()
        {
            // The title Etxt is repeated as the third constructor argument, and
            // ECatalogActions.Empty is passed as the second.
            StdCatalog result = new StdCatalog(Etxt.enumTowar, ECatalogActions.Empty, Etxt.enumTowar);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                // The goods filter uses the enum editor EBarCodeReaderWyborE.I, while the other
                // item catalogs pass BarcodeReaderWyborKodNazwa.
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, EBarCodeReaderWyborE.I, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborTowar);
                })), Pue7.DataBase.EPermission.OperZarzad));
                // Offset and length records both pass 0 and 0x40 (64) to RecordInt, followed by
                // their own label.
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetTowar);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthTowar);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                // The start and end marker strings both pass 10 to RecordString.
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczTowar);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecTowar);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }

        /// <summary>
        /// Contractor selection has the same layout as goods but is bound to the Kontrahent fields.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborKontrahent()
        {
            StdCatalog result = new StdCatalog(Etxt.uniwKontrahent, ECatalogActions.Empty, Etxt.uniwKontrahent);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                // This filter uses BarcodeReaderWyborKodNazwa, as do the packaging, store and
                // dispenser catalogs.
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborKontrahent);
                })), Pue7.DataBase.EPermission.OperZarzad));
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetKontrahent);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthKontrahent);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczKontrahent);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecKontrahent);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }

        /// <summary>
        /// Packaging selection is bound to the Opakowanie fields.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborOpakowanie()
        {
            StdCatalog result = new StdCatalog(Etxt.uniwOpakowanie, ECatalogActions.Empty, Etxt.uniwOpakowanie);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborOpakowanie);
                })), Pue7.DataBase.EPermission.OperZarzad));
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetOpakowanie);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthOpakowanie);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczOpakowanie);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecOpakowanie);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }

        /// <summary>
        /// Source-store selection has its own filter and markers, but its offset and length are
        /// shared with the destination store.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborMagazynSource()
        {
            StdCatalog result = new StdCatalog(Etxt.uniwMagazynZrodlowy, ECatalogActions.Empty, Etxt.uniwMagazynZrodlowy);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborMagazynSource);
                })), Pue7.DataBase.EPermission.OperZarzad));
                // OffsetMagazyn and LengthMagazyn are the same fields that
                // PrepareBarCodeWyborMagazynDest binds.
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetMagazyn);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthMagazyn);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczMagazynSource);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecMagazynSource);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }

        /// <summary>
        /// Destination-store selection keeps a separate filter and separate start and end markers
        /// from the source store.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborMagazynDest()
        {
            StdCatalog result = new StdCatalog(Etxt.uniwMagazynDocelowy, ECatalogActions.Empty, Etxt.uniwMagazynDocelowy);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborMagazynDest);
                })), Pue7.DataBase.EPermission.OperZarzad));
                // Editing offset or length here changes the value shown in the source-store
                // catalog as well, because both bind OffsetMagazyn and LengthMagazyn.
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetMagazyn);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthMagazyn);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczMagazynDest);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecMagazynDest);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }

        /// <summary>
        /// Dispenser selection is reached only when PrepareBarCodeWybor's program-type check lets
        /// it through.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborDozownik()
        {
            // The title is Etxt.uniwDozownik and the third argument is Etxt.enumDozownik. They are
            // passed as written.
            StdCatalog result = new StdCatalog(Etxt.uniwDozownik, ECatalogActions.Empty, Etxt.enumDozownik);
            result.PerformRecordList += delegate (StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa, new GetSetData<EBarCodeReaderWybor>((delegate (EBarCodeReaderWybor d, bool w) {
                    return Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborDozownik);
                })), Pue7.DataBase.EPermission.OperZarzad));
                catalog.Add(new RecordInt(Etxt.paramBarCodeOffset, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.OffsetDozownik);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeOffset));
                catalog.Add(new RecordInt(Etxt.paramBarCodeLength, new GetSetData<int>((delegate (int d, bool w) {
                    return Record<int>.Edit(d, w, ref Config.BarCode.LengthDozownik);
                })), Pue7.DataBase.EPermission.OperZarzad, 0, 0x40, Etxt.paramBarCodeLength));
                catalog.Add(new RecordString(Etxt.paramZnacznikPocz, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczDozownik);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
                catalog.Add(new RecordString(Etxt.paramZnacznikKonca, new GetSetData<string>((delegate (string d, bool w) {
                    return Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecDozownik);
                })), Pue7.DataBase.EPermission.OperZarzad, 10));
            };
            return result;
        }
    }
}
