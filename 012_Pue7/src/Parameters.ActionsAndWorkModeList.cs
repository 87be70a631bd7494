/*
 * Builds the settings-menu catalogs for display font, per-mode action assignments, work-mode
 * availability and record-keeping and label options. Each builder creates a StdCatalog and
 * attaches a PerformRecordList handler that fills the catalog with records. Each record carries a
 * lambda that edits a configuration field through a ref, so a confirmed edit writes straight into
 * the shared Config state or into the array passed in. Which records appear depends on
 * ZENDELIO.Mode, G.HY, whether the device is legalized, and the mode availability and visibility
 * flags in Config.Display. The mode-availability catalog rebuilds its parent catalog on exit, so
 * the work-modes list picks up changed availability.
 */
using System;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public partial class Parameters
    {
        /// <summary>
        /// Creates the font settings catalog with five records: type, size, bold, italic and
        /// colour, all editable at ParameterUser permission.
        /// </summary>
        public static StdCatalog CreateParametersFont()
        {
            StdCatalog catalog = new StdCatalog(Etxt.paramFont);
            // Records are added inside the handler rather than here, so the list is built whenever
            // the catalog raises PerformRecordList. Each lambda passes Config.Display fields by
            // ref, so an edit lands directly in the live display config.
            catalog.PerformRecordList += (cat) =>
            {
                cat.Add(new RecordEnum2<EFont>(Etxt.paramFontType, EFontE.I, (d, w) => Record<EFont>.Edit(d, w, ref Config.Display.Font), EPermission.ParameterUser));
                cat.Add(new RecordEnum2<EFontSize>(Etxt.paramFontSize, EFontSizeE.I, (d, w) => Record<EFontSize>.Edit(d, w, ref Config.Display.FontSize), EPermission.ParameterUser));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramFontBold, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.FontBold), EPermission.ParameterUser));
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramFontItalic, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.FontItalic), EPermission.ParameterUser));
                cat.Add(new RecordEnum2<EColors>(Etxt.paramFontColor, EColorsE.I, (d, w) => Record<EColors>.Edit(d, w, ref Config.Display.FontColor), EPermission.ParameterUser));
            };
            return catalog;
        }

        /// <summary>
        /// Default action editor, used by PrepareActions when the current mode matches none of the
        /// mode-specific branches.
        /// </summary>
        public static IEnumEdit<EAction> ActionEnumEdit { get { return EActionE.I; } }

        /// <summary>
        /// Builds the catalog that assigns an action to each physical F key, on-screen button and
        /// proximity sensor for the current work mode. The action list and the array to edit are
        /// picked per mode each time the record list is built. The config argument supplies the
        /// array only for KTPNET and Transakcje modes, and addName is passed through as the
        /// catalog's name.
        /// </summary>
        public static StdCatalog PrepareActions(DisplayElementsConfig config, String addName)
        {
            StdCatalog catalog = new StdCatalog(addName, ECatalogActions.Empty, Etxt.menuAkcje);
            catalog.PerformRecordList += (cat) =>
            {
                IEnumEdit<EAction> actionEnum = ActionEnumEdit;
                // Fallback array of 42 elements, enough for every index used below (0..41). It is
                // only replaced when one of the mode branches matches.
                EAction[] Actions = new EAction[42];
                // Each test compares against a different single mode, so at most one branch
                // assigns actionEnum and Actions. Most modes edit an array kept in Config.Display.
                if (ZENDELIO.Mode == EMode.EModWazenie)
                {
                    actionEnum = ActionEnumWazenie;
                    Actions = Config.Display.ActionsWazenie;
                }
                if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
                {
                    actionEnum = ActionEnumLiczenieSztuk;
                    Actions = Config.Display.ActionsLiczenieSztuk;
                }
                if (ZENDELIO.Mode == EMode.EModOdchylki)
                {
                    actionEnum = ActionEnumOdchylki;
                    Actions = Config.Display.ActionsOdchylki;
                }
                if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
                {
                    actionEnum = ActionEnumWazenieZwierzat;
                    Actions = Config.Display.ActionsWazenieZwierzat;
                }
                if (ZENDELIO.Mode == EMode.EModProcDozownika)
                {
                    actionEnum = ActionEnumReceptury;
                    Actions = Config.Display.ActionsDozownik;
                }
                if (ZENDELIO.Mode == EMode.EModKomparator)
                {
                    actionEnum = ActionEnumKomparator;
                    Actions = Config.Display.ActionsKomparator;
                }
                if (ZENDELIO.Mode == EMode.EModDozowWibr)
                {
                    actionEnum = ActionEnumDozownikWirbracyjny;
                    Actions = Config.Display.ActionsDozowWibr;
                }
                if (ZENDELIO.Mode == EMode.EModKTP)
                {
                    actionEnum = ActionEnumKTP;
                    Actions = Config.Display.ActionsKTP;
                }
                if (ZENDELIO.Mode == EMode.EModSamochodowka)
                {
                    actionEnum = ActionEnumSamochodowa;
                    Actions = Config.Display.ActionsSamochodowka;
                }
                if (ZENDELIO.Mode == EMode.EModGestosc)
                {
                    actionEnum = ActionEnumGestosc;
                    Actions = Config.Display.ActionsGestosc;
                }
                if (ZENDELIO.Mode == EMode.EModRecepturyProste)
                {
                    actionEnum = ActionEnumRecepturyProste;
                    Actions = Config.Display.ActionsRecepturyProste;
                }
                // For KTPNET the editor depends on how many controls are available:
                // ELiczbaSubmodow.D_1 gets the single variant, and any other count gets the double
                // one. The array comes from the config argument instead of Config.Display.
                if (ZENDELIO.Mode == EMode.EModKTPNET)
                {
                    if (Config.Global.LiczbaDostepnychKontroli == ELiczbaSubmodow.D_1)
                    {
                        actionEnum = ActionEnumKTPNetSingle;
                    }
                    else
                    {
                        actionEnum = ActionEnumKTPNetDouble;
                    }
                    Actions = config.Actions;
                }
                if (ZENDELIO.Mode == EMode.EModSQC)
                {
                    actionEnum = ActionEnumSQC;
                    Actions = Config.Display.ActionsSQC;
                }
                // Transakcje also edits the array from the config argument, with its own action
                // list.
                if (ZENDELIO.Mode == EMode.EModTransakcje)
                {
                    actionEnum = ActionEnumTransakcje;
                    Actions = config.Actions;
                }
                // The lambdas capture the Actions variable, so each record edits the element of
                // whichever array was chosen above. F1 to F3 map to indices 0 to 2.
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F1", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[0]), EPermission.Old, Etxt.paramPrzycisk, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F2", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[1]), EPermission.Old, Etxt.paramPrzycisk, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F3", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[2]), EPermission.Old, Etxt.paramPrzycisk, true));
                // With G.HY set, F4 to F7 are added and stored at the end of the array, indices 38
                // to 41. Indices 12 to 37 are not touched by these records. For example, F6 edits
                // Actions[40].
                if (G.HY)
                {
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F4", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[38]), EPermission.Old, Etxt.paramPrzycisk, true));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F5", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[39]), EPermission.Old, Etxt.paramPrzycisk, true));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F6", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[40]), EPermission.Old, Etxt.paramPrzycisk, true));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzycisk) + " F7", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[41]), EPermission.Old, Etxt.paramPrzycisk, true));
                }
                // The nine on-screen buttons take indices 3 to 11, so button n edits Actions[n +
                // 2]. For example, button 5 edits Actions[7].
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 1", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[3]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 2", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[4]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 3", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[5]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 4", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[6]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 5", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[7]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 6", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[8]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 7", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[9]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 8", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[10]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramPrzyciskEkranowy) + " 9", actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[11]), EPermission.Old, Etxt.paramPrzyciskEkranowy, true));
                // The left and right proximity sensors (indices 12 and 13) are offered only when
                // G.HY is off. This is the reverse of the F4 to F7 condition.
                if (!G.HY)
                {
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramCzujnikZblizeniowyLewy), actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[12]), EPermission.Old, Etxt.paramCzujnikZblizeniowyLewy, true));
                    cat.Add(new RecordEnum2<EAction>(Txt.Get(Etxt.paramCzujnikZblizeniowyPrawy), actionEnum, (d, w) => Record<EAction>.Edit(d, w, ref Actions[13]), EPermission.Old, Etxt.paramCzujnikZblizeniowyLewy, true));
                }
                // Record that resets the action assignments of the current mode to defaults after
                // a confirmation dialog.
                StdRecord recordDef = new StdRecord(Etxt.paramUstawDomyslne, ERecordActions.Open, ERecordActions.Open, EPermission.Old, Etxt.imgDomyslneSmall);
                recordDef.ActionEvent += (ERecordActions a, int index) =>
                {
                    // On OK, the defaults for the active mode are restored and the handler returns
                    // true. On Cancel, nothing changes and it returns false.
                    if (Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUstawicDomyslne, MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        if (ZENDELIO.Mode == EMode.EModDozowWibr)
                            Config.Display.SetDefaultActionsDozowWibr(true);
                        if (ZENDELIO.Mode == EMode.EModGestosc)
                            Config.Display.SetDefaultActionsGestosc(true);
                        if (ZENDELIO.Mode == EMode.EModKomparator)
                            Config.Display.SetDefaultActionsKomparator(true);
                        if (ZENDELIO.Mode == EMode.EModKTP)
                            Config.Display.SetDefaultActionsKTP(true);
                        if (ZENDELIO.Mode == EMode.EModLiczenieSztuk)
                            Config.Display.SetDefaultActionsLiczenieSztuk(true);
                        if (ZENDELIO.Mode == EMode.EModOdchylki)
                            Config.Display.SetDefaultActionsOdchylki(true);
                        if (ZENDELIO.Mode == EMode.EModProcDozownika)
                            Config.Display.SetDefaultActionsDozownik(true);
                        if (ZENDELIO.Mode == EMode.EModSamochodowka)
                            Config.Display.SetDefaultActionsSamochodowka(true);
                        if (ZENDELIO.Mode == EMode.EModWazenie)
                            Config.Display.SetDefaultActionsWazenie(true);
                        if (ZENDELIO.Mode == EMode.EModWazenieZwierzat)
                            Config.Display.SetDefaultActionsWazenieZwierzat(true);
                        if (ZENDELIO.Mode == EMode.EModRecepturyProste)
                            Config.Display.SetDefaultActionsRecepturyProste(true);
                        if (ZENDELIO.Mode == EMode.EModKTP)
                            Config.Display.SetDefaultActionsKTPNet(true);
                        if (ZENDELIO.Mode == EMode.EModSQC)
                            Config.Display.SetDefaultActionsSQC(true);
                        // KTPNET keeps three display element sets. Each is reset with a 1-based
                        // number: dbi 0 to 2 passes 1 to 3.
                        if (ZENDELIO.Mode == EMode.EModKTPNET)
                        {
                            for (int dbi = 0; dbi < 3; dbi++)
                                Config.DisplayElementsKTPNet[dbi].SetDefaultActions(true, dbi + 1);
                        }
                        if (ZENDELIO.Mode == EMode.EModTransakcje)
                        {
                            // Transakcje has a single display element set, reset with the number
                            // 4.
                            Config.DisplayElementsTransakcje.SetDefaultActions(true, 4);
                        }
                        return true;
                    }
                    return false;
                };
                cat.Add(recordDef);
            };
            return catalog;
        }


        /// <summary>
        /// Builds the work-modes catalog: first the mode-availability sub-catalog, then one
        /// parameter sub-catalog for each mode that is currently available.
        /// </summary>
        public static StdCatalog PrepareWorkModesParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuModyPracy);
            catalog.PerformRecordList += (cat) =>
            {
                // The outer catalog is passed in so the availability catalog can rebuild this list
                // when the user leaves it.
                cat.Add(PrepareDostepnoscModowParameters(catalog));
                DisplayConfig visible = Config.Display;
                // Availability (IsModAvaible) decides which parameter sub-catalogs appear here.
                // The availability catalog itself filters by IsModVisible, so a mode can be listed
                // for enabling while its parameters stay hidden.
                if (visible.IsModAvaible(ModIndex.Wazenie))
                    cat.Add(PrepareWazenieParameters());
                if (visible.IsModAvaible(ModIndex.LiczenieSztuk))
                    cat.Add(PrepareLiczenieSztukParameters());
                if (visible.IsModAvaible(ModIndex.OdchylkiDynamiczne))
                    cat.Add(PrepareOdchylkiParameters());
                if (visible.IsModAvaible(ModIndex.Dozownik))
                    cat.Add(CreateParametersDozownik());
                if (visible.IsModAvaible(ModIndex.RecepturyProste))
                    cat.Add(CreateParametersRecepturyProste());
                if (visible.IsModAvaible(ModIndex.WazenieZwierzat))
                    cat.Add(CreateParametersWazenieZwierzat());
                if (visible.IsModAvaible(ModIndex.Gestosc))
                    cat.Add(CreateParametersGestosc());
                if (visible.IsModAvaible(ModIndex.KTPNET))
                    cat.Add(CreateParametersKTPNet());
                if (visible.IsModAvaible(ModIndex.WagaSamochodowa))
                    cat.Add(CreateParametersWagaSamochodowa());
            };
            return catalog;
        }

        /// <summary>
        /// Builds yes/no switches that enable or disable each visible work mode, and rebuilds
        /// upperCatalog on exit so its mode list reflects the new choices.
        /// </summary>
        public static StdCatalog PrepareDostepnoscModowParameters(StdCatalog upperCatalog)
        {
            StdCatalog catalog = new StdCatalog(Etxt.paramDostepnoscModow);
            // Read once when the catalog is created, so visibility checks use this DisplayConfig
            // instance. The edit lambdas re-read Config.Display each time they run.
            DisplayConfig visible = Config.Display;
            catalog.PerformRecordList += (cat) =>
            {
                // Each switch edits ModDost at the slot given by casting its ModIndex to int, so
                // the array must be at least as long as the largest ModIndex used here.
                if (visible.IsModVisible(ModIndex.Wazenie))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.modWazenie, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.Wazenie]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.LiczenieSztuk))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.modLiczenieSztuk, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.LiczenieSztuk]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.OdchylkiDynamiczne))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.modOdchylki, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.OdchylkiDynamiczne]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.Dozownik))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumDozownik, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.Dozownik]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.RecepturyProste))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumReceptury, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.RecepturyProste]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.WazenieZwierzat))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.modWazenieZwierzat, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.WazenieZwierzat]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.Gestosc))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.modGestosc, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.Gestosc]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.KTPNET))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumKTP, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.KTPNET]), EPermission.Old));
                if (visible.IsModVisible(ModIndex.WagaSamochodowa))
                    catalog.Add(new RecordEnum2<ENoYes>(Etxt.enumSamochodowa, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Display.ModDost[(int)ModIndex.WagaSamochodowa]), EPermission.Old));
            };
            // Exiting this catalog triggers a rebuild of the parent, which re-runs its
            // PerformRecordList handler and re-evaluates IsModAvaible. The handler returns false
            // for every action.
            catalog.ActionEvent += (action) =>
                {
                    if (action == ECatalogActions.CatActionExit)
                        upperCatalog.Rebuild();
                    return false;
                };
            return catalog;
        }

        /// <summary>
        /// Adds the record-keeping options to cat, leaving out those that do not apply to mod. The
        /// statistics record is added for every mode.
        /// </summary>
        private static void AddEwidencjaParameters(StdCatalog cat, EMode mod)
        {
            // The save-mode choices depend on whether the device is legalized, evaluated once when
            // this method runs.
            EnumPartEdit<ETrybZapisu> enumTrybZapisu = Pue7Device.Instance.Legalized ? ETrybZapisuLegalizowana : ETrybZapisuNielegalizowana;
            if (mod != EMode.EModWazenieZwierzat)
            {
                // Save mode is hidden for animal weighing, and for Komparator only while
                // WorkModeKomparator.karuzela is non-null. For example, Komparator with karuzela
                // null still gets the record.
                if ((mod != EMode.EModKomparator) || (WorkModeKomparator.karuzela == null))
                    cat.Add(new RecordEnum2<ETrybZapisu>(Etxt.paramTrybZapisu, enumTrybZapisu, (d, w) => Record<ETrybZapisu>.Edit(d, w, ref Config.Ewidencja.TrybZapisu), EPermission.Old));
            }
            // Odwazanie is offered in every mode except KTP, Komparator, animal weighing and
            // Gestosc.
            if (mod != EMode.EModKTP && mod != EMode.EModKomparator && mod != EMode.EModWazenieZwierzat && mod != EMode.EModGestosc)
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramOdwazanie, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Ewidencja.Odwazanie), EPermission.Old));
            // Result control and tare mode are both left out only for KTP.
            if (mod != EMode.EModKTP)
                cat.Add(new RecordEnum2<ENoYes>(Etxt.paramKontrolaWyniku, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref Config.Ewidencja.KontrolaWyniku), EPermission.Old));
            if (mod != EMode.EModKTP)
                cat.Add(new RecordEnum2<ETrybTary>(Etxt.paramTrybTary, ETrybTaryE.I, (d, w) => Record<ETrybTary>.Edit(d, w, ref Config.Ewidencja.TrybTary), EPermission.Old, Etxt.uniwTara));
            // The labelling sub-catalog is left out for KTP, Komparator and Gestosc.
            if (mod != EMode.EModKTP && mod != EMode.EModKomparator && mod != EMode.EModGestosc)
                cat.Add(PrepareTrybEtykietowania());
            cat.Add(PrepareStatystykiParameters());
        }

        /// <summary>
        /// Single record selecting the statistics mode, stored in Config.StatystykiTryb.
        /// </summary>
        private static IRecord PrepareStatystykiParameters()
        {
            return new RecordEnum2<EStatystykiTryb>(Etxt.uniwStatystyki, EStatystykiTrybE.I, (d, w) => Record<EStatystykiTryb>.Edit(d, w, ref Config.StatystykiTryb), EPermission.Old);
        }

        /// <summary>
        /// Builds the labelling catalog: label counts for the Normal, Z and ZZ kinds, plus the
        /// automatic trigger settings for Z and ZZ labels.
        /// </summary>
        private static StdCatalog PrepareTrybEtykietowania()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuTrybEtykietowania, ECatalogActions.CatActionExit, Etxt.paramLiczbaEtykiet);
            catalog.PerformRecordList += (cat) =>
            {
                // Each count is limited to 1..100 and stored in LiczbaEtykiet at the slot given by
                // casting its ELabelsKindIndex to int.
                cat.Add(new RecordInt(Etxt.paramLiczbaEtykiet, (d, w) => Record<int>.Edit(d, w, ref Config.Ewidencja.LiczbaEtykiet[(int)ELabelsKindIndex.Normal]), EPermission.Old, 1, 100));
                cat.Add(new RecordInt(Etxt.paramLiczbaEtykietZ, (d, w) => Record<int>.Edit(d, w, ref Config.Ewidencja.LiczbaEtykiet[(int)ELabelsKindIndex.Z]), EPermission.Old, 1, 100, Etxt.paramLiczbaEtykiet));
                cat.Add(new RecordInt(Etxt.paramLiczbaEtykietZZ, (d, w) => Record<int>.Edit(d, w, ref Config.Ewidencja.LiczbaEtykiet[(int)ELabelsKindIndex.ZZ]), EPermission.Old, 1, 100, Etxt.paramLiczbaEtykiet));
                // The Z and ZZ trigger catalogs are built separately and differ only in which
                // WyzwalanieEtykiety settings object they edit.
                cat.Add(PrepareAutomatyczneWyzwalanieEtykietZ());
                cat.Add(PrepareAutomatyczneWyzwalanieEtykietZZ());
            };
            return catalog;
        }

        /// <summary>
        /// Trigger settings for Z labels: a trigger mode and a float threshold, both stored in
        /// Config.Ewidencja.WyzwalanieEtykietyZ.
        /// </summary>
        private static StdCatalog PrepareAutomatyczneWyzwalanieEtykietZ()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuAutomatyczneWyzwalanieEtykietZ);
            catalog.PerformRecordList += (cat) =>
            {
                cat.Add(new RecordEnum2<ETrybWyzwalaniaEtykiet>(Etxt.uniwTryb, ETrybWyzwalaniaEtykietE.I, (d, w) => Record<ETrybWyzwalaniaEtykiet>.Edit(d, w, ref Config.Ewidencja.WyzwalanieEtykietyZ.Tryb), EPermission.Old));
                cat.Add(new RecordFloat(Etxt.uniwProg, (d, w) => Record<float>.Edit(d, w, ref Config.Ewidencja.WyzwalanieEtykietyZ.Prog), EPermission.Old, 0.00001f));
            };
            return catalog;
        }

        /// <summary>
        /// Same structure as the Z-label trigger catalog, but editing
        /// Config.Ewidencja.WyzwalanieEtykietyZZ.
        /// </summary>
        public static StdCatalog PrepareAutomatyczneWyzwalanieEtykietZZ()
        {
            StdCatalog catalog = new StdCatalog(Etxt.menuAutomatyczneWyzwalanieEtykietZZ);
            catalog.PerformRecordList += (cat) =>
            {
                cat.Add(new RecordEnum2<ETrybWyzwalaniaEtykiet>(Etxt.uniwTryb, ETrybWyzwalaniaEtykietE.I, (d, w) => Record<ETrybWyzwalaniaEtykiet>.Edit(d, w, ref Config.Ewidencja.WyzwalanieEtykietyZZ.Tryb), EPermission.Old));
                cat.Add(new RecordFloat(Etxt.uniwProg, (d, w) => Record<float>.Edit(d, w, ref Config.Ewidencja.WyzwalanieEtykietyZZ.Prog), EPermission.Old, 0.00001f));
            };
            return catalog;
        }
    }
}
