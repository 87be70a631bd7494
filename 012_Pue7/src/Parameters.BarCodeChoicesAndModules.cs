/*
 * Builds the parameter-menu catalogs for bar-code field extraction, the card reader, the PC link
 * with its E2R sub-menu, the extra display, the printer count, the automatic comparator, the
 * environment module and the AN loop. Each Prepare method creates a StdCatalog and subscribes a
 * handler to PerformRecordList; the handler adds Record entries whose (d, w) lambdas read or write
 * static Config fields, each gated by a Config.Permission value. The port catalogs pick their
 * option list from Config.ExtModuleCfg.modulers485 and may rewrite the stored port before any
 * record exists. The only state involved is the static Config, plus acv and upperCatalog.Rebuild
 * for port and printer-count changes.
 */
using Pue7.DataBase;

namespace Pue7
{
    public partial class Parameters
    {
        #region Enumeratory

        /// <summary>
        /// Exposes ECardReaderPortsE.I through the IEnumEdit&lt;ECardReaderPorts&gt; interface that
        /// RecordEnum2 accepts as its list of selectable values.
        /// </summary>
        public static IEnumEdit<ECardReaderPorts> CardReaderPortsE
        {
            get { return ECardReaderPortsE.I; }
        }

        /// <summary>
        /// Exposes EPcPortsE.I as the IEnumEdit&lt;EPcPorts&gt; option list type used by the PC
        /// port record.
        /// </summary>
        public static IEnumEdit<EPcPorts> PcPortsE
        {
            get { return EPcPortsE.I; }
        }

        /// <summary>
        /// Exposes EExtDisplayPortsE.I as the IEnumEdit&lt;EExtDisplayPorts&gt; option list type
        /// used by the extra display port record.
        /// </summary>
        public static IEnumEdit<EExtDisplayPorts> ExtDisplayE
        {
            get { return EExtDisplayPortsE.I; }
        }

        #endregion

        /// <summary>
        /// Builds the bar-code catalog for the Samochod field: a filter choice, then offset,
        /// length, start marker and end marker, all written to Config.BarCode fields ending in
        /// Samochod. Each lambda receives the entered value d and the flag w; as the inline address
        /// lambdas in this file spell out, a true w means store d, and the return value is what the
        /// record shows.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborSamochod()
        {
            // Unlike the card reader or PC catalogs, this passes ECatalogActions.Empty and a third
            // Etxt key next to the title.
            var cat = new StdCatalog(Etxt.uniwSamochod, ECatalogActions.Empty, Etxt.enumSamochodowa);
            // Records are added inside the handler, so they are created when the catalog raises
            // PerformRecordList, not when this method runs.
            cat.PerformRecordList += catalog =>
                                    {
                                        // The filter offers the BarcodeReaderWyborKodNazwa option
                                        // set; only this catalog and the Receptura one use it, the
                                        // universal-variable and Skladnik catalogs use
                                        // BarcodeReaderWyborKod.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborSamochod),
                                                                                         Config.Permission.BarCodeReader));

                                        // Offset and length are both RecordInt entries passing 0
                                        // and 64 as the numeric arguments after the permission,
                                        // and repeating their Etxt key as the last argument.
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetSamochod),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthSamochod),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        // Start and end markers are free strings; the trailing 10
                                        // is passed to RecordString in every marker record of this
                                        // file.
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczSamochod), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecSamochod), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Same five-record layout as the Samochod catalog, but its filter is a plain ENoYes switch
        /// from ENoYesE.I instead of an EBarCodeReaderWybor choice, and all fields end in NrSerii.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborNumerSerii()
        {
            var cat = new StdCatalog(Etxt.uniwNrSerii, ECatalogActions.Empty, Etxt.uniwNrSerii);
            cat.PerformRecordList += catalog =>
                                    {
                                        catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I,
                                                                            (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.BarCode.WyborNumerSerii),
                                                                            Config.Permission.BarCodeReader));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetNrSerii),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthNrSerii),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczNrSerii), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecNrSerii), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// The title is built with Txt.Get when this method runs, so the text plus " 1" is fixed at
        /// that moment and is not looked up again when the records are rebuilt.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborZmienneUniw1()
        {
            var cat = new StdCatalog(Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 1", ECatalogActions.Empty, Etxt.imgSmallZmiennaUniwersalna);
            cat.PerformRecordList += catalog =>
                                    {
                                        // Config.BarCode.WyborZmienneUniw is the same field in the
                                        // catalogs for variables 1, 2 and 3, so changing the
                                        // filter in any one of them changes it for all three; only
                                        // offset, length and markers are kept per index.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKod,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborZmienneUniw),
                                                                                         Config.Permission.BarCodeReader));
                                        // Offset and length here write the fields numbered 1;
                                        // catalogs 2 and 3 below write their own numbered fields.
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetZmienneUniw1),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthZmienneUniw1),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczZmienneUniw1), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecZmienneUniw1), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Copy of the variable 1 catalog with " 2" in the title; the filter still writes the
        /// shared WyborZmienneUniw, the other four records write the fields numbered 2.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborZmienneUniw2()
        {
            var cat = new StdCatalog(Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 2", ECatalogActions.Empty, Etxt.imgSmallZmiennaUniwersalna);
            cat.PerformRecordList += catalog =>
                                    {
                                        // Same shared filter field as catalogs 1 and 3, so a value
                                        // set here shows up there too.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKod,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborZmienneUniw),
                                                                                         Config.Permission.BarCodeReader));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetZmienneUniw2),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthZmienneUniw2),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczZmienneUniw2), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecZmienneUniw2), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Copy of the variable 1 catalog with " 3" in the title; only offset, length and markers
        /// point at fields numbered 3.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborZmienneUniw3()
        {
            var cat = new StdCatalog(Txt.Get(Etxt.uniwZmiennaUniwersalna) + " 3", ECatalogActions.Empty, Etxt.imgSmallZmiennaUniwersalna);
            cat.PerformRecordList += catalog =>
                                    {
                                        // Same shared filter field as catalogs 1 and 2.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKod,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborZmienneUniw),
                                                                                         Config.Permission.BarCodeReader));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetZmienneUniw3),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthZmienneUniw3),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczZmienneUniw3), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecZmienneUniw3), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Same layout as the NrSerii catalog: an ENoYes filter plus offset, length and two
        /// markers, all writing fields that end in NrPartii.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborNumerPartii()
        {
            var cat = new StdCatalog(Etxt.uniwNrPartii, ECatalogActions.Empty, Etxt.uniwNrPartii);
            cat.PerformRecordList += catalog =>
                                    {
                                        catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramFiltrowanie, ENoYesE.I,
                                                                            (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.BarCode.WyborNumerPartii),
                                                                            Config.Permission.BarCodeReader));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetNrPartii),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthNrPartii),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczNrPartii), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecNrPartii), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Builds the Receptura catalog with a KodNazwa filter, the usual offset, length and marker
        /// records, and then a nested catalog for the Skladnik fields as its last entry.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborRecepturaProsta()
        {
            var cat = new StdCatalog(Etxt.uniwReceptura, ECatalogActions.Empty, Etxt.enumReceptury);
            cat.PerformRecordList += catalog =>
                                    {
                                        // Uses BarcodeReaderWyborKodNazwa like the Samochod
                                        // catalog, while its nested Skladnik catalog uses
                                        // BarcodeReaderWyborKod.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKodNazwa,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborRecepturaProsta),
                                                                                         Config.Permission.BarCodeReader));

                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetRecepturaProsta),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthRecepturaProsta),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczRecepturaProsta), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecRecepturaProsta), Config.Permission.BarCodeReader, 10));
                                        // The nested catalog is created anew on every run of this
                                        // handler, so each rebuild of the parent gets a fresh
                                        // Skladnik sub-catalog.
                                        catalog.Add(PrepareBarCodeWyborRecepturaProstaSkladnik());
                                    };
            return cat;
        }

        /// <summary>
        /// Builds the nested sub-catalog added by the Receptura catalog; it has its own filter,
        /// offset, length and marker fields ending in RecepturaProstaSkladnik, independent of the
        /// parent's values.
        /// </summary>
        private static StdCatalog PrepareBarCodeWyborRecepturaProstaSkladnik()
        {
            var cat = new StdCatalog(Etxt.paramSkladnikRecepturyNowe, ECatalogActions.Empty, Etxt.paramSkladnikRecepturyNowe);
            cat.PerformRecordList += catalog =>
                                    {
                                        // Offers BarcodeReaderWyborKod, the narrower option set,
                                        // unlike its parent's KodNazwa list.
                                        catalog.Add(new RecordEnum2<EBarCodeReaderWybor>(Etxt.paramFiltrowanie, BarcodeReaderWyborKod,
                                                                                         (EBarCodeReaderWybor d, bool w) => Record<EBarCodeReaderWybor>.Edit(d, w, ref Config.BarCode.WyborRecepturaProstaSkladnik),
                                                                                         Config.Permission.BarCodeReader));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeOffset,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.OffsetRecepturaProstaSkladnik),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeOffset));
                                        catalog.Add(new RecordInt(Etxt.paramBarCodeLength,
                                                                  (int d, bool w) =>Record<int>.Edit(d, w, ref Config.BarCode.LengthRecepturaProstaSkladnik),
                                                                  Config.Permission.BarCodeReader, 0, 64, Etxt.paramBarCodeLength));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikPocz,
                                                                     (string d, bool w) => Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikPoczRecepturaProstaSkladnik), Config.Permission.BarCodeReader, 10));
                                        catalog.Add(new RecordString(Etxt.paramZnacznikKonca,
                                                                     (string d, bool w) =>Record<string>.Edit(d, w, ref Config.BarCode.ZnacznikKoniecRecepturaProstaSkladnik), Config.Permission.BarCodeReader, 10));
                                    };
            return cat;
        }

        /// <summary>
        /// Builds the card reader catalog with a single port record; the option list and a possible
        /// reset of the stored port are settled here, before the catalog exists, and the record
        /// lambda calls acv when the chosen port actually changes.
        /// </summary>
        public static StdCatalog PrepareCardReaderParameters()
        {
            IEnumEdit<ECardReaderPorts> CardReaderPorts = CardReaderPortsE;
            // With modulers485 set to Yes the list is CardReaderPortsHY; otherwise
            // CardReaderPortsPue7 is used and RS485 may not remain selected.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                CardReaderPorts = CardReaderPortsHY;
            else
            {
                CardReaderPorts = CardReaderPortsPue7;
                // This reset writes Config directly while the menu is being prepared: a stored
                // RS485 becomes None as soon as this method runs without the RS485 module, even if
                // the user never opens the port record.
                if (Config.CardReader.Port == ECardReaderPorts.RS485)
                    Config.CardReader.Port = ECardReaderPorts.None;
            }
            
            // Only the title is passed here, unlike the bar-code catalogs which also pass
            // ECatalogActions.Empty and a second key.
            var cat = new StdCatalog(Etxt.menuCzytnikKartTransponderowych);
            cat.PerformRecordList += catalog =>
                                         {
                                             // The list chosen above is captured by the lambda, so
                                             // a later change of modulers485 has no effect until
                                             // this method runs again.
                                             catalog.Add(new RecordEnum2<ECardReaderPorts>(Etxt.paramPort, CardReaderPorts,
                                                                                           (ECardReaderPorts d, bool w) =>
                                                                                           {
                                                                                               // Snapshot taken before the edit so the comparison
                                                                                               // below detects a real change; e.g. writing Com1
                                                                                               // while Com1 is stored leaves temp equal to the
                                                                                               // field and acv is not called.
                                                                                               var temp = Config.CardReader.Port;
                                                                                               Record<ECardReaderPorts>.Edit(d, w, ref Config.CardReader.Port);
                                                                                               if (temp != Config.CardReader.Port)
                                                                                                   acv();
                                                                                               // Returns the field after the edit rather than the
                                                                                               // result of Edit, so the record shows what Config
                                                                                               // now holds.
                                                                                               return Config.CardReader.Port;
                                                                                           },
                                                                                           Config.Permission.Parameters, Etxt.enumCom1));
                 };
            return cat;
        }

        /// <summary>
        /// Builds the PC catalog: port record with the same change detection as the card reader,
        /// device address, continuous-transmission switch, weighing print template, and the nested
        /// E2R catalog at the end.
        /// </summary>
        public static StdCatalog PreparePcParameters()
        {
            IEnumEdit<EPcPorts> PcPorts = PcPortsE;
            // Same choice as for the card reader: the HY list with the RS485 module, else the Pue7
            // list.
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                PcPorts = PcPortsHY;
            else
            {
                PcPorts = PcPortsPue7;
                // As with the card reader, a stored RS485 becomes None here, at preparation time,
                // when the module is not set to Yes.
                if (Config.Pc.Port == EPcPorts.RS485)
                    Config.Pc.Port = EPcPorts.None;
            }

            var cat = new StdCatalog(Etxt.menuKomputer);
            cat.PerformRecordList += catalog =>
                                     {
                                         catalog.Add(new RecordEnum2<EPcPorts>(Etxt.paramPort, PcPorts,
                                                                               (EPcPorts d, bool w) =>
                                                                                   {
                                                                                       // Comparing before and after the edit means acv runs
                                                                                       // only when the stored PC port differs, not on reads
                                                                                       // or on writing the same value.
                                                                                       var temp = Config.Pc.Port;
                                                                                       Record<EPcPorts>.Edit(d, w, ref Config.Pc.Port);
                                                                                       if (temp != Config.Pc.Port)
                                                                                           acv();
                                                                                       return Config.Pc.Port;
                                                                                   },
                                                                               Config.Permission.Parameters, Etxt.enumCom1));
                                         // Address is stored as a byte; 1 and 254 are the two
                                         // numeric arguments passed, and any value in that span
                                         // fits a byte unchanged, e.g. 200 is stored as 200.
                                         catalog.Add(new RecordInt(Etxt.uniwAdres,
                                                                   (int d, bool w) => { if (w) Config.Pc.Address = (byte)d; return Config.Pc.Address; }, Config.Permission.Parameters, 1, 254));
                                         // Continuous transmission is a yes/no switch taken from
                                         // ENoYesE.I and stored in Config.Pc.TransmisjaCiagla.
                                         catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramTransmisjaCiagla, ENoYesE.I,
                                                                             (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.Pc.TransmisjaCiagla),
                                                                             Config.Permission.Parameters));

                                         // The print template is edited as multi-line text and
                                         // gated by Config.Permission.WzorceWydrukow rather than
                                         // Config.Permission.Parameters like the other PC records.
                                         catalog.Add(new RecordMultiLine(Etxt.paramWzorzecWydrukuWazenia,
                                                                         (string d, bool w) => Record<string>.Edit(d, w, ref Config.Pc.WzorzecWydrukuWazenia),
                                                                         Config.Permission.WzorceWydrukow, null, Etxt.menuWydruki));

                                         // The E2R sub-catalog is created anew each time this
                                         // handler runs.
                                         catalog.Add(PrepareE2rSystemParameters());
                                     };
            return cat;
        }

        /// <summary>
        /// Builds the E2R sub-catalog of the PC menu with two yes/no switches, both gated by
        /// Config.Permission.E2rSettings.
        /// </summary>
        private static StdCatalog PrepareE2rSystemParameters()
        {
            var cat = new StdCatalog(Etxt.menuE2RSystem);
            cat.PerformRecordList += catalog =>
            {
                // Only this first switch passes Etxt.menuE2RSystem as an extra argument; the
                // second record omits it.
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramSystemAktywny, ENoYesE.I,
                                                    (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.Pc.E2rEnabled),
                                                    Config.Permission.E2rSettings, Etxt.menuE2RSystem));
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramBlokujWyborTowaru, ENoYesE.I,
                                                    (ENoYes d, bool w) => Record<ENoYes>.Edit(d, w, ref Config.Pc.E2rBlokujTowar),
                                                    Config.Permission.E2rSettings));
            };
            return cat;
        }

        /// <summary>
        /// Builds the extra display catalog with a port record and a multi-line template; port list
        /// choice, RS485 reset and the acv call on change follow the same rules as the card reader
        /// and PC catalogs.
        /// </summary>
        public static StdCatalog PrepareExtDisplayParameters()
        {
            IEnumEdit<EExtDisplayPorts> ExtDisplayPorts = ExtDisplayE;
            if (Config.ExtModuleCfg.modulers485 == ENoYes.Yes)
                ExtDisplayPorts = ExtDisplayPortsHY;
            else
            {
                ExtDisplayPorts = ExtDisplayPortsPue7;
                // A stored RS485 display port becomes None here whenever modulers485 is not Yes.
                if (Config.ExtDisplay.Port == EExtDisplayPorts.RS485)
                    Config.ExtDisplay.Port = EExtDisplayPorts.None;
            }
            
            var cat = new StdCatalog(Etxt.menuWyswietlaczDodatkowy);
            cat.PerformRecordList += catalog =>
                                         {
                                             catalog.Add(new RecordEnum2<EExtDisplayPorts>(Etxt.paramPort, ExtDisplayPorts,
                                                                                           (EExtDisplayPorts d, bool w) =>
                                                                                           {
                                                                                               // acv fires only when the display port value changes
                                                                                               // across this edit.
                                                                                               var temp = Config.ExtDisplay.Port;
                                                                                               Record<EExtDisplayPorts>.Edit(d, w, ref Config.ExtDisplay.Port);
                                                                                               if (temp != Config.ExtDisplay.Port)
                                                                                                   acv();
                                                                                               return Config.ExtDisplay.Port;
                                                                                           },
                                                                                           Config.Permission.Parameters, Etxt.enumCom1));
                                             // The display template shares the WzorceWydrukow
                                             // permission and the Etxt.menuWydruki argument with
                                             // the PC print template.
                                             catalog.Add(new RecordMultiLine(Etxt.uniwWzorzec,
                                                                             (string d, bool w) => Record<string>.Edit(d, w, ref Config.ExtDisplay.Wzorzec),
                                                                             Config.Permission.WzorceWydrukow, null, Etxt.menuWydruki));
                                         };
            return cat;
        }

        /// <summary>
        /// Builds the advanced-settings catalog with the printer-count record; upperCatalog is the
        /// parent catalog that is rebuilt after each write so menus depending on the printer count
        /// pick up the new value.
        /// </summary>
        public static StdCatalog PrepareAdvancedParameters(StdCatalog upperCatalog)
        {
            var cat = new StdCatalog(Etxt.menuAdvancedSettings);
            cat.PerformRecordList += catalog =>
            {
                catalog.Add(new RecordEnum2<ELiczbaPlatform>(Etxt.paramLiczbaDrukarek, LiczbaDrukarek,
                                                             (ELiczbaPlatform d, bool w) =>
                                                             {
                                                                 // The edit runs first so the checks below compare
                                                                 // against the newly stored count.
                                                                 Record<ELiczbaPlatform>.Edit(d, w, ref Config.DevicesAdvancedSettings.LiczbaDrukarek);
                                                                 // Choosing BRAK clears template assignments on
                                                                 // Config.Printer entries 1 and 2; reads (w false)
                                                                 // never trigger a reset.
                                                                 if (w && (Config.DevicesAdvancedSettings.LiczbaDrukarek == ELiczbaPlatform.BRAK))
                                                                 {
                                                                     Config.Printer[1].ResetPrzydzialWzorcow();
                                                                     Config.Printer[2].ResetPrzydzialWzorcow();
                                                                 }
                                                                 // Choosing D_2 clears only entry 2; e.g. switching
                                                                 // to D_2 keeps entry 1's assignments and resets
                                                                 // entry 2.
                                                                 if (w && (Config.DevicesAdvancedSettings.LiczbaDrukarek == ELiczbaPlatform.D_2))
                                                                     Config.Printer[2].ResetPrzydzialWzorcow();
                                                                 // Rebuilding the parent runs after the resets, on
                                                                 // every write, including a write of the value
                                                                 // already stored.
                                                                 if (w)
                                                                     upperCatalog.Rebuild();
                                                                 return Config.DevicesAdvancedSettings.LiczbaDrukarek;
                                                             },
                                                             Config.Permission.Parameters));
            };
            return cat;
        }

        /// <summary>
        /// Builds the automatic comparator catalog: an optional carousel-type record, then port,
        /// address and a signed correction value, all gated by Config.Permission.Production.
        /// </summary>
        public static StdCatalog PrepareAutomatKomparatoraParameters()
        {
            var cat = new StdCatalog(Etxt.paramKomparatorAutomatyczny);
            cat.PerformRecordList += catalog =>
                                     {
                                         // The check runs each time the handler builds records, so
                                         // the carousel record appears or disappears with the
                                         // current permission state.
                                         if (G.CheckPermission(EPermission.Production))
                                         {
                                             catalog.Add(new RecordEnum<EKaruzelaType>(Etxt.paramKomparatorAutomatyczny,
                                                                                       (EKaruzelaType d, bool w) =>
                                                                                       {
                                                                                           // Any write shows Pue7MessageBox with
                                                                                           // msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage;
                                                                                           // the value returned is whatever Edit gives back.
                                                                                           var prev = Record<EKaruzelaType>.Edit(d, w, ref Config.Komparator.KaruzelaType);
                                                                                           if (w)
                                                                                               Pue7MessageBox.Show(Etxt.msgAbyZmianyWeszlyWZycieNalezyZrestartowacWage);
                                                                                           return prev;
                                                                                       }, Config.Permission.Production));
                                         }

                                         // RecordEnum takes no option list, unlike the RecordEnum2
                                         // records elsewhere in this file.
                                         catalog.Add(new RecordEnum<EPortAutomatKomparatora>(Etxt.paramPort, (EPortAutomatKomparatora d, bool w) =>
                                                                                                              {
                                                                                                                  EPortAutomatKomparatora temp = Record<EPortAutomatKomparatora>.Edit(d, w, ref Config.Komparator.Port);
                                                                                                                  // Here acv is called on every call of the accessor,
                                                                                                                  // reads included, whenever it is not null, unlike
                                                                                                                  // the port records above which call it only on
                                                                                                                  // change.
                                                                                                                  if (acv != null)
                                                                                                                      acv();
                                                                                                                  return temp;
                                                                                                              }, Config.Permission.Production));
                                         // Address stored as a byte; values within the 1 and 254
                                         // arguments fit unchanged.
                                         catalog.Add(new RecordInt(Etxt.uniwAdres,
                                                                   (int d, bool w) => { if (w) Config.Komparator.Address = (byte)d; return Config.Komparator.Address; }, Config.Permission.Production, 1, 254));
                                         // Passes -1 and a null int? where other RecordInt entries
                                         // pass two numbers, and Etxt.uniwPoprawka as the last
                                         // argument.
                                         catalog.Add(new RecordInt(Etxt.paramDzialkiRozbiegu,
                                                                   (int d, bool w) => Record<int>.Edit(d, w, ref Config.Komparator.DzialkiRozbiegu), Config.Permission.Production, -1, default(int?), Etxt.uniwPoprawka));
                                     };
            return cat;
        }

        /// <summary>
        /// Builds the environment module catalog with a port record over EPortEnvModuleE.I and a
        /// byte address, both gated by Config.Permission.Production.
        /// </summary>
        public static StdCatalog PrepareModulSrodowiskowyParameters()
        {
            var cat = new StdCatalog(Etxt.paramModulSrodowiskowy);
            cat.PerformRecordList += catalog =>
            {
                catalog.Add(new RecordEnum2<EPortEnvModule>(Etxt.paramPort, EPortEnvModuleE.I,
                                                            (EPortEnvModule d, bool w) => Record<EPortEnvModule>.Edit(d, w, ref Config.EnvironmentParams.port),
                                                            Config.Permission.Production));

                // Same byte-stored address pattern as the PC and comparator: written only when w
                // is true, the current address always returned.
                catalog.Add(new RecordInt(Etxt.uniwAdres,
                                          (int d, bool w) => { if (w) Config.EnvironmentParams.address = (byte)d; return Config.EnvironmentParams.address; }, Config.Permission.Production, 1, 254));
            };
            return cat;
        }

        /// <summary>
        /// Exposes EANModuleModeE.I as the option list type used for the AN loop mode record.
        /// </summary>
        public static IEnumEdit<EANModuleMode> ANModuleModeE
        {
            get { return EANModuleModeE.I; }
        }

        /// <summary>
        /// Exposes EANModulePlatformE.I as an IEnumEdit&lt;EANModulePlatform&gt;.
        /// </summary>
        public static IEnumEdit<EANModulePlatform> ANModulePlatformE
        {
            get { return EANModulePlatformE.I; }
        }

        /// <summary>
        /// Builds the AN loop catalog; the weighing-module count read here picks the platform
        /// option list and clamps Config.ANModule.Platform to a platform that exists, and both
        /// effects happen at preparation time, before any record is shown.
        /// </summary>
        private static StdCatalog PrepareANModuleParamters()
        {
            IEnumEdit<EANModuleMode> ANModuleMode = ANModuleModeE;
            // EANModulePlatform4 is the default list; it stays in use for a count of 1, 4 or any
            // value the switch does not handle, such as 0, and in those unhandled cases the stored
            // platform is left as it is.
            IEnumEdit<EANModulePlatform> ANModulePlatform = EANModulePlatform4;

            Pue7.MultiDeviceCommunication.Pue7Device device = Pue7.MultiDeviceCommunication.Pue7Device.Instance;
            // The count is read once here and captured by the handler below, so adding or removing
            // modules is seen only after this method runs again.
            int count = device.WeighingModuleCount;
            switch (count)
            {
                case 1:
                    {
                        // With a single module the platform is forced to Platrofma1, and the
                        // platform record is not added because count is not above 1.
                        Config.ANModule.Platform = EANModulePlatform.Platrofma1;
                    } break;

                case 2:
                    {
                        ANModulePlatform = EANModulePlatform2;
                        // The non-short-circuit | evaluates both comparisons but gives the same
                        // bool as ||; e.g. a stored Platrofma4 with two modules becomes
                        // Platrofma2, while Platrofma1 or Platrofma2 stay.
                        if (Config.ANModule.Platform == EANModulePlatform.Platrofma3 |
                            Config.ANModule.Platform == EANModulePlatform.Platrofma4)
                        {
                            Config.ANModule.Platform = EANModulePlatform.Platrofma2;
                        }
                    } break;

                case 3:
                    {
                        ANModulePlatform = EANModulePlatform3;
                        // With three modules only Platrofma4 is out of range and drops to
                        // Platrofma3.
                        if (Config.ANModule.Platform == EANModulePlatform.Platrofma4)
                        {
                            Config.ANModule.Platform = EANModulePlatform.Platrofma3;
                        }
                    } break;

                case 4:
                    {
                        // Four modules allow every platform, so nothing is clamped.
                        ANModulePlatform = EANModulePlatform4;
                    } break;
            }

            var cat = new StdCatalog(Etxt.paramPetlaAN);
            cat.PerformRecordList += catalog =>
            {
                // Mode is always offered, whatever the module count, and passes Etxt.ActionSetup
                // as an extra argument.
                catalog.Add(new RecordEnum2<EANModuleMode>(Etxt.uniwTryb, ANModuleMode, (EANModuleMode d, bool w) => Record<EANModuleMode>.Edit(d, w, ref Config.ANModule.Mode), Config.Permission.Parameters, Etxt.ActionSetup));
                // The platform choice is added only for two or more modules, using the list picked
                // by the switch.
                if (count > 1)
                {
                    catalog.Add(new RecordEnum2<EANModulePlatform>(Etxt.menuPlatforma, ANModulePlatform, (EANModulePlatform d, bool w) => Record<EANModulePlatform>.Edit(d, w, ref Config.ANModule.Platform), Config.Permission.Parameters));
                }
            };

            return cat;
        }
    }
}
