/*
 * Builds the settings menus for on-screen display parameters. Each public method returns a
 * StdCatalog whose records are added only when that catalog raises PerformRecordList. Each record
 * pairs a label, a set of enum choices and a delegate that passes one configuration field by ref
 * to Record<T>.Edit. State is shared through the static EKontrolkiList, the global Config.Display,
 * Config.GlobalBargrafConfig and Config.DisplayBargrafConfig, and the DisplayElementsConfig
 * objects that the delegates capture. The display-element menu recomputes its shared choice list
 * through GetListValues before adding its seven slot records. The bargraph menus branch on a main
 * flag and on ZENDELIO.Mode.
 */
using System;
using Pue7;
using Pue7.DataBase;

namespace Pue7
{
    public partial class Parameters
    {
        /// <summary>
        /// Returns a catalog of seven slot records, one for each of config.DisplayElements[0]
        /// through [6], so that array must have at least seven entries when the records are built.
        /// The catalog is only configured here; the choice list and the records are created inside
        /// the PerformRecordList handler each time it runs.
        /// </summary>
        public static StdCatalog CreateDisplayElementsConfig(DisplayElementsConfig config)
        {
            // The same Etxt value is passed as both the first and last constructor argument, and
            // ECatalogActions.Empty is passed between them.
            StdCatalog Elements = new StdCatalog(Etxt.menuElementyEkranu, ECatalogActions.Empty, Etxt.menuElementyEkranu);
            // Everything below runs when the catalog raises PerformRecordList, not when
            // CreateDisplayElementsConfig returns. The handler captures both config and Elements,
            // so later edits write into the object passed at creation and rebuild this same
            // catalog.
            Elements.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Resets the static EKontrolkiList to the full set of offered controls on every
                // run of the handler. Without this reset, values removed by an earlier
                // GetListValues pass would stay missing. The set holds EKontrolki.None and
                // default(EKontrolki) as separate entries.
                EKontrolkiList = new EnumPartEdit<EKontrolki>(EKontrolkiE.I,
                    new EKontrolki[]
                    {
                        EKontrolki.None,
                        default(EKontrolki),
                        EKontrolki.Masa,
                        EKontrolki.ObszarRoboczy,
                        EKontrolki.Bargraf,
                        EKontrolki.BelkaPrzyciskow,
                        EKontrolki.Wykres,
                        EKontrolki.TilePanel,
                        EKontrolki.CommandPanel,
                        EKontrolki.ParamMenu,
                        EKontrolki.KTPNetGraphicPanel,
                        EKontrolki.DuoLine,
                        EKontrolki.GraphicLogo
                    });
                // Must run after the reset above and before any record is added, because all seven
                // records below are handed the list object that this call leaves in
                // EKontrolkiList.
                GetListValues(config);
                // Each label is the localized element text, a space and a slot number, for example
                // "<text> 1" for slot index 0. All seven records share one choice list, so every
                // slot offers the same remaining values.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (1), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        // The ref points at a fixed array slot, index 0 here, and the slot number
                        // in each label is that index plus one. Record<EKontrolki>.Edit receives
                        // the current value d and the flag w along with the slot.
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[0]);
                        // After each edit the owning catalog is rebuilt. Because this catalog's
                        // record list is produced by the handler that reruns GetListValues,
                        // rebuilding is how the shared choice list can reflect the new selection.
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Same pattern as the first slot, bound to config.DisplayElements[1] and labelled
                // 2.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (2), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[1]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Slot index 2, labelled 3, with the same edit-then-Rebuild sequence.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (3), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[2]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Slot index 3, labelled 4.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (4), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[3]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Slot index 4, labelled 5.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (5), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[4]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Slot index 5, labelled 6.
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + (6), EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[5]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
                // Slot index 6, labelled 7. The missing parentheses around the number do not
                // change the string, because string concatenation still produces "<text> 7".
                catalog.Add(new RecordEnum2<EKontrolki>(Txt.Get(Etxt.paramElement) + " " + 7, EKontrolkiList,
                    delegate(EKontrolki d, bool w)
                    {
                        EKontrolki RetVal = Record<EKontrolki>.Edit(d, w, ref config.DisplayElements[6]);
                        Elements.Rebuild();
                        return RetVal;
                    }, EPermission.Write, Etxt.paramPrzycisk, true));
            };
            // Returned before the handler has ever run, so the caller receives an empty catalog
            // that fills itself on demand.
            return Elements;
        }

        /// <summary>
        /// Removes from the static EKontrolkiList every value currently held in any slot of
        /// config.DisplayElements, then puts EKontrolki.None back after each slot. Trace with slots
        /// [Masa, None, Wykres]. Slot 0 finds Masa, subtracts it and adds None. Slot 1 finds None,
        /// subtracts it and adds None again. Slot 2 subtracts Wykres and adds None. The list ends
        /// without Masa and Wykres but with None still present.
        /// </summary>
        private static void GetListValues(DisplayElementsConfig config)
        {
            // A one-element array is reused as the argument buffer for both sub and add, because
            // those calls take arrays of values rather than a single value.
            EKontrolki[] EmptyKontrolki = { EKontrolki.None };
            // Walks every slot in config.DisplayElements, not just the seven that records are
            // built for.
            for (int i = 0; i < config.DisplayElements.Length; i++)
            {
                // The loop condition reads EKontrolkiList afresh on each pass. After sub replaces
                // the list, the scan continues over the new list at the next index, and the bound
                // is that new list's TabPart length.
                for (int j = 0; j < EKontrolkiList.TabPart.Length; j++)
                {
                    // Compares by Equals against the slot value, so any list entry equal to that
                    // value triggers a subtraction.
                    if (EKontrolkiList.TabPart[j].Equals(config.DisplayElements[i]))
                    {
                        // Loads the matched slot value into the buffer so that sub is given
                        // exactly that value.
                        EmptyKontrolki[0] = config.DisplayElements[i];
                        // Replaces the shared list with the result of sub, so the list seen by
                        // later slots and by all records already lacks this value.
                        EKontrolkiList = EKontrolkiList.sub(EmptyKontrolki);
                    }
                }
                // Resets the buffer to None whether or not a match was found for this slot.
                EmptyKontrolki[0] = EKontrolki.None;
                // Adds None back after each slot, which keeps None among the choices even when a
                // slot holding None has just subtracted it.
                EKontrolkiList = EKontrolkiList.add(EmptyKontrolki);
            }
        }

        /// <summary>
        /// Returns a catalog with a single record that edits config.ListPanelHeight. The record is
        /// added only when the catalog raises PerformRecordList.
        /// </summary>
        public static StdCatalog CreateListPanelConfig(DisplayElementsConfig config) {
            StdCatalog ListPanel = new StdCatalog(Etxt.menuListPanel);
            ListPanel.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Choices come from EControlSizeE.I. This overload passes no permission argument,
                // unlike the display-element records.
                catalog.Add(new RecordEnum2<EControlSize>(Etxt.paramListPanelHeight, EControlSizeE.I,
                    delegate(EControlSize d, bool w)
                    {
                        // Passed by ref into the captured config, so the edit lands on the object
                        // that was handed to CreateListPanelConfig.
                        return Record<EControlSize>.Edit(d, w, ref config.ListPanelHeight);
                    }));
            };
            return ListPanel;   
        }

        /// <summary>
        /// Returns a catalog with two records that edit the graph type and the graph size of the
        /// given config, built lazily on PerformRecordList.
        /// </summary>
        public static StdCatalog CreateGraphConfig(DisplayElementsConfig config) {
            StdCatalog Graph = new StdCatalog(Etxt.menuWykres);
            Graph.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Edits config.GraphType, with choices from EGraphTypeE.I.
                catalog.Add(new RecordEnum2<EGraphType>(Etxt.paramGraphType, EGraphTypeE.I,
                    delegate(EGraphType d, bool w)
                    {
                        return Record<EGraphType>.Edit(d, w, ref config.GraphType);
                    }));
                // Edits config.GraphSize, using the same EControlSizeE.I choice set as the list
                // panel height.
                catalog.Add(new RecordEnum2<EControlSize>(Etxt.paramGraphSize, EControlSizeE.I,
                    delegate(EControlSize d, bool w)
                    {
                        return Record<EControlSize>.Edit(d, w, ref config.GraphSize);
                    }));
            };
            return Graph;
        }

        /// <summary>
        /// Returns a catalog with one yes/no record, built when the catalog raises
        /// PerformRecordList.
        /// </summary>
        public static StdCatalog CreateMassDisplayConfig(DisplayElementsConfig config) {
            StdCatalog MassDisplay = new StdCatalog(Etxt.menuKontrolkaMasy);
            MassDisplay.PerformRecordList += delegate(StdCatalog catalog)
            {
                // Choices come from ENoYesE.I.
                catalog.Add(new RecordEnum2<ENoYes>(Etxt.paramPokazWszystkiePlatformy, ENoYesE.I,
                    delegate(ENoYes d, bool w)
                    {
                        // Writes the global Config.Display.ShowAllPlatforms field.
                        return Record<ENoYes>.Edit(d, w, ref Config.Display.ShowAllPlatforms);
                    }));
            };
            return MassDisplay;
        }

        /// <summary>
        /// Returns a catalog holding one sub-catalog per entry in config, each built by
        /// PrepareActions from a config entry and the button name at the same index.
        /// </summary>
        public static StdCatalog CreateParametersActions(DisplayElementsConfig[] config) {
            StdCatalog Actions = new StdCatalog(Etxt.menuPrzyciski);
            Actions.PerformRecordList += delegate(StdCatalog catalog)
            {       
                // The names are fetched every time the record list is built, through
                // FormBase.Instance.mod. The array must have at least as many entries as config,
                // because it is indexed by the same i.
                string[] buttonNames = FormBase.Instance.mod.getButtonsConfigsNamesArray();
                // Pairs config[i] with buttonNames[i] strictly by position. Reordering either
                // array changes which name is shown for which config.
                for (int i = 0; i < config.Length; i++)
                {
                    // i is used synchronously inside the loop, so each added catalog gets its own
                    // config entry and name.
                    catalog.Add(PrepareActions(config[i], buttonNames[i]));                    
                }
            };
            return Actions;
        }

        /// <summary>
        /// Builds the menu for one bargraph. main selects the global bargraph settings; otherwise i
        /// selects an entry in Config.Display.DisplayBargrafType. The config parameter is not read
        /// in the lines shown.
        /// </summary>
        public static StdCatalog CreateParametersBargraf(int i, bool main, DisplayElementsConfig config)
        {
            // Both branches of the first conditional yield a single space. The title is therefore
            // the bargraph text plus a space, followed by i + 1 only when main is false. For
            // example, i = 2 with main false gives "<text> 3", and main true gives "<text> ".
            StdCatalog Bargraf = new StdCatalog(Txt.Get(Etxt.uniwBargraf) + (main ? " " : " ") + (!main ? (i + 1).ToString() : ""), ECatalogActions.Empty, Etxt.uniwBargraf);
            
            // The type record and the sub-catalogs are added each time this catalog raises
            // PerformRecordList. ZENDELIO.Mode is therefore read at that time, not when
            // CreateParametersBargraf is called.
            Bargraf.PerformRecordList += delegate(StdCatalog catalog)
            {
                // In KTPNET mode the main type record offers the bargrafKTP choice set; in any
                // other mode it offers bargrafStandard.
                IEnumEdit<EBargrafType> dbargrafTypeE = (ZENDELIO.Mode == EMode.EModKTPNET)?bargrafKTP:bargrafStandard;
                // Only the main record uses the mode-dependent choice set and passes
                // EPermission.Write. The per-display record always offers EBargrafTypeE.I.
                if (main)
                    catalog.Add(new RecordEnum2<EBargrafType>(Etxt.paramTypBargrafu, dbargrafTypeE,
                        delegate(EBargrafType d, bool w)
                        {
                            // Writes the global Config.Display.GlobalBargrafType, so every main
                            // bargraph menu edits this one shared field.
                            return Record<EBargrafType>.Edit(d, w, ref Config.Display.GlobalBargrafType);
                        }, EPermission.Write));
                else
                    catalog.Add(new RecordEnum2<EBargrafType>(Etxt.paramTypBargrafu, EBargrafTypeE.I, delegate(EBargrafType d, bool w)
                                        {
                                            // The index i is captured and used inside the
                                            // delegate, so Config.Display.DisplayBargrafType[i] is
                                            // resolved when the edit runs and must be a valid
                                            // index at that time.
                                            return Record<EBargrafType>.Edit(d,
                                                                             w,
                                                                             ref Config.Display.DisplayBargrafType
                                                                                [i]);
                                        }));

                // In KTPNET mode the bargraph menu holds only the type record. In every other mode
                // three nested catalogs follow.
                if (ZENDELIO.Mode != EMode.EModKTPNET)
                {
                    // The fast-weight, diode and linear-bargraph catalogs receive the same i and
                    // main values, so they address the same bargraph as this menu.
                    catalog.Add(CreateParametersFastWeight(i, main));
                    catalog.Add(CreateParametersDiody(i, main));
                    catalog.Add(CreateParametersLinearBargraf(i, main));
                }
            };


            return Bargraf;
        }

        /// <summary>
        /// Builds the colour menu for the threshold bargraph. When main is true, every record edits
        /// Config.GlobalBargrafConfig.ThresholdBargraf. Otherwise every record edits
        /// Config.DisplayBargrafConfig[index].ThresholdBargraf. All records choose from EColorsE.I.
        /// </summary>
        public static StdCatalog CreateParametersThresholdBargraf(int index, bool main)
        {
            // The title comes from a single Etxt value and, unlike CreateParametersBargraf,
            // carries no index.
            StdCatalog Bargraf = new StdCatalog(Etxt.enumProgressBar);
            Bargraf.PerformRecordList += delegate(StdCatalog catalog)
                                             {

                                                 // Chosen each time the record list is built. main
                                                 // fixes which configuration object the sixteen
                                                 // colour records in this branch write to.
                                                 if (main)
                                                 {
                                                     // The first four records cover the two T thresholds,
                                                     // edited as prog and value brushes, min before max.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguTMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProgTMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguTMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProgTMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueTMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueTMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueTMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueTMax);
                                                     }));
                                                     // Colour for the correct-value state, edited in
                                                     // brushValueCorrect.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorSygnalizacjaOK,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueCorrect);
                                                     }));
                                                     // The background brush is labelled with the general
                                                     // background-colour text in this branch.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushBackGround);
                                                     }));
                                                     // From here on, threshold brushes run from the outer
                                                     // 2Min level inward through Min and Ok to Max and
                                                     // 2Max. The value brushes then follow in the same
                                                     // order.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgu2Min,
                                                     EColorsE.I, 
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProg2Min);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProgMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguOk,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProgOk);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProgMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgu2Max,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushProg2Max);
                                                     }));
                                                     // Value brushes repeat the threshold order: 2Min,
                                                     // Min, Ok, Max and 2Max.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValue2Min,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValue2Min);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueOk,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueOk);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValueMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValue2Max,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.GlobalBargrafConfig.ThresholdBargraf.brushValue2Max);
                                                     }));
                                                 }
                                                 else
                                                 {
                                                     // Same sixteen fields as the main branch, in the
                                                     // same order, but resolved through
                                                     // Config.DisplayBargrafConfig[index]. index is read
                                                     // inside each delegate, so it must be valid when an
                                                     // edit runs, not only when the menu is built.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguTMin,
                                                     EColorsE.I, 
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProgTMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguTMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProgTMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueTMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueTMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueTMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueTMax);
                                                     }));
                                                     // This record writes brushValueCorrect, as in the
                                                     // main branch, but is labelled with the
                                                     // paramCompleteWeigh text.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramCompleteWeigh,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueCorrect);
                                                     }));
                                                     // Background brush for the per-display threshold
                                                     // bargraph.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.uniwKolorTla, EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushBackGround);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgu2Min,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProg2Min);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProgMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProguOk,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProgOk);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProgMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorProgu2Max,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushProg2Max);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValue2Min,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValue2Min);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueMin,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueMin);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueOk,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueOk);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValueMax,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValueMax);
                                                     }));
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramBargrafKolorValue2Max,
                                                     EColorsE.I,
                                                     delegate(EColors d, bool w)
                                                     {
                                                         return Record<EColors>.Edit(d, w, ref Config.DisplayBargrafConfig[index].ThresholdBargraf.brushValue2Max);
                                                     }));
                                                     // This record and the four after it write fields
                                                     // that earlier records in this branch already edit.
                                                     // Both entries in each pair show and change one
                                                     // stored value. This one writes brushValueTMin under
                                                     // the paramCompleteWeiOut label.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramCompleteWeiOut,
                                                                                                                 EColorsE.I,
                                                                                                                 delegate(
                                                                                                                     EColors
                                                                                                                         d,
                                                                                                                     bool
                                                                                                                         w)
                                                                                                                     {
                                                                                                                         return
                                                                                                                             Record
                                                                                                                                 <
                                                                                                                                     EColors
                                                                                                                                     >
                                                                                                                                 .
                                                                                                                                 Edit
                                                                                                                                 (d,
                                                                                                                                  w,
                                                                                                                                  ref
                                                                                                                                  Config.DisplayBargrafConfig
                                                                                                                                      [
                                                                                                                                          index
                                                                                                                                      ]
                                                                                                                                      .
                                                                                                                                      ThresholdBargraf
                                                                                                                                      .
                                                                                                                                      brushValueTMin);
                                                                                                                     }));
                                                     // Writes brushValueCorrect again, with the same
                                                     // paramCompleteWeigh label as the earlier record for
                                                     // that field.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramCompleteWeigh,
                                                                                                                 EColorsE.I,
                                                                                                                 delegate(
                                                                                                                     EColors
                                                                                                                         d,
                                                                                                                     bool
                                                                                                                         w)
                                                                                                                     {
                                                                                                                         return
                                                                                                                             Record
                                                                                                                                 <
                                                                                                                                     EColors
                                                                                                                                     >
                                                                                                                                 .
                                                                                                                                 Edit
                                                                                                                                 (d,
                                                                                                                                  w,
                                                                                                                                  ref
                                                                                                                                  Config.DisplayBargrafConfig
                                                                                                                                      [
                                                                                                                                          index
                                                                                                                                      ]
                                                                                                                                      .
                                                                                                                                      ThresholdBargraf
                                                                                                                                      .
                                                                                                                                      brushValueCorrect);
                                                                                                                     }));
                                                     // Writes brushValueTMax, the same field as the
                                                     // earlier ValueTMax record, under the
                                                     // paramCompleteWeiOver label.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramCompleteWeiOver,
                                                                                                                 EColorsE.I,
                                                                                                                 delegate(
                                                                                                                     EColors
                                                                                                                         d,
                                                                                                                     bool
                                                                                                                         w)
                                                                                                                     {
                                                                                                                         return
                                                                                                                             Record
                                                                                                                                 <
                                                                                                                                     EColors
                                                                                                                                     >
                                                                                                                                 .
                                                                                                                                 Edit
                                                                                                                                 (d,
                                                                                                                                  w,
                                                                                                                                  ref
                                                                                                                                  Config.DisplayBargrafConfig
                                                                                                                                      [
                                                                                                                                          index
                                                                                                                                      ]
                                                                                                                                      .
                                                                                                                                      ThresholdBargraf
                                                                                                                                      .
                                                                                                                                      brushValueTMax);
                                                                                                                     }));
                                                     // Writes brushBackGround, shared with the earlier
                                                     // background-colour record, under the paramForm
                                                     // label.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramForm,
                                                                                                                 EColorsE.I,
                                                                                                                 delegate(
                                                                                                                     EColors
                                                                                                                         d,
                                                                                                                     bool
                                                                                                                         w)
                                                                                                                     {
                                                                                                                         return
                                                                                                                             Record
                                                                                                                                 <
                                                                                                                                     EColors
                                                                                                                                     >
                                                                                                                                 .
                                                                                                                                 Edit
                                                                                                                                 (d,
                                                                                                                                  w,
                                                                                                                                  ref
                                                                                                                                  Config.DisplayBargrafConfig
                                                                                                                                      [
                                                                                                                                          index
                                                                                                                                      ]
                                                                                                                                      .
                                                                                                                                      ThresholdBargraf
                                                                                                                                      .
                                                                                                                                      brushBackGround);
                                                                                                                     }));
                                                     // Writes brushProgOk, shared with the earlier
                                                     // ProguOk record, under the paramText label.
                                                     catalog.Add(new RecordEnum2<EColors>(Etxt.paramText,
                                                                                                                 EColorsE.I,
                                                                                                                 delegate(
                                                                                                                     EColors
                                                                                                                         d,
                                                                                                                     bool
                                                                                                                         w)
                                                                                                                     {
                                                                                                                         return
                                                                                                                             Record
                                                                                                                                 <
                                                                                                                                     EColors
                                                                                                                                     >
                                                                                                                                 .
                                                                                                                                 Edit
                                                                                                                                 (d,
                                                                                                                                  w,
                                                                                                                                  ref
                                                                                                                                  Config.DisplayBargrafConfig
                                                                                                                                      [
                                                                                                                                          index
                                                                                                                                      ]
                                                                                                                                      .
                                                                                                                                      ThresholdBargraf
                                                                                                                                      .
                                                                                                                                      brushProgOk);
                                                                                                                     }));
                                                 }
                                             };
            // Returned without any records. Both branches above fill it only when
            // PerformRecordList is raised.
            return Bargraf;
        }
    }
}
