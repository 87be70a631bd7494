/*
 * Builds the settings catalogs for the weighing, piece counting and deviation modes, the KTP and
 * KTPNet package-control modes, the comparator, the vibratory doser and the truck scale. Each
 * factory creates a StdCatalog and attaches a PerformRecordList handler that adds the records when
 * the catalog raises that event. Most records bind straight to a static Config field through a
 * GetSetData delegate. The KTPNet views also read the active submodule from FormBase.Instance.mod
 * and its control state from WorkModeKTPNet.Instance. They show or enable records by bits of the
 * main-menu visibility and access masks.
 */
using System;
using System.Drawing;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7
{
    public partial class Parameters
    {
        #region Parameters Tryby

        /// <summary>
        /// Records are not added when the catalog is constructed. They are created in the
        /// PerformRecordList handler, so they reflect Config values at the moment the catalog
        /// raises that event. Ewidencja records come first, followed by the differential weighing
        /// sub-catalog and three yes/no switches.
        /// </summary>
        public static StdCatalog PrepareWazenieParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.modWazenie);
            catalog.PerformRecordList +=
            delegate(StdCatalog cat)
            {
                AddEwidencjaParameters(cat, EMode.EModWazenie);
                cat.Add(PrepareCfgWazenRoznicowychParameters());
                // Each field is passed by ref to Record.Edit, so the record works on the
                // Config.Global field itself rather than on a local copy.
                cat.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramZatrzaskMasy,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Global.ZatrzaskMasy);
                        }),
                        EPermission.Restricted
                        ));
                cat.Add(new RecordEnum2<ENoYes>(
                    Etxt.paramInfoZapisanoPomiar,
                    ENoYesE.I,
                    new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                    {
                        return Record<ENoYes>.Edit(d, w, ref Config.Global.InformacjaZapisanoPomiar);
                    }),
                    EPermission.Restricted
                    ));
                // Config.Global.PytajOLiczbeOpakowan is the same field that the piece counting and
                // deviation catalogs bind. Changing it in any one of these modes changes it in all
                // three.
                cat.Add(new RecordEnum2<ENoYes>(
                       Etxt.paramPytajOLiczbeOpakowan,
                       ENoYesE.I,
                       new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                       {
                           return Record<ENoYes>.Edit(d, w, ref Config.Global.PytajOLiczbeOpakowan);
                       }),
                       EPermission.Restricted
                       ));
            };
            return catalog;
        }

        /// <summary>
        /// Puts the piece-counting reference options before the shared Ewidencja records, unlike
        /// the weighing and deviation catalogs, which start with Ewidencja.
        /// </summary>
        public static StdCatalog PrepareLiczenieSztukParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.modLiczenieSztuk);
            catalog.PerformRecordList +=
            delegate(StdCatalog cat)
            {
                cat.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramAutoKorektaMasyWzorca,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.LiczenieSztuk.AutoKorekta);
                        }),
                        EPermission.Restricted
                        ));
                // Uses MinRefMassE.I as the list of choices, so the field can only take the values
                // that list offers.
                cat.Add(new RecordEnum2<MinRefMass>(
                        Etxt.paramMinimalnaMasaReferencyjna,
                        MinRefMassE.I,
                        new GetSetData<MinRefMass>(delegate(MinRefMass d, bool w)
                        {
                            return Record<MinRefMass>.Edit(d, w, ref Config.LiczenieSztuk.MinRefMass);
                        }),
                        EPermission.Restricted
                        ));

                AddEwidencjaParameters(cat, EMode.EModLiczenieSztuk);

                cat.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramPytajOLiczbeOpakowan,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Global.PytajOLiczbeOpakowan);
                        }),
                        EPermission.Restricted
                        ));
            };
            return catalog;
        }

        /// <summary>
        /// This catalog holds only the shared Ewidencja records plus the shared package-count
        /// question bound to Config.Global.
        /// </summary>
        public static StdCatalog PrepareOdchylkiParameters()
        {
            StdCatalog catalog = new StdCatalog(Etxt.modOdchylki);
            catalog.PerformRecordList +=
            delegate(StdCatalog cat)
            {
                AddEwidencjaParameters(cat, EMode.EModOdchylki);

                cat.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramPytajOLiczbeOpakowan,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Global.PytajOLiczbeOpakowan);
                        }),
                        EPermission.Restricted
                        ));
            };
            return catalog;
        }



        #endregion

        #region Parameters MK4

        #region KTP

        /// <summary>
        /// Catalog for the plain KTP mode. Every value is stored in the single Config.Ktp section,
        /// with no per-submodule index.
        /// </summary>
        public static StdCatalog CreateParametersKTP()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumKTP);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                AddEwidencjaParameters(catalog, EMode.EModKTP);
                // The batch number is a string limited to 30 characters by the last constructor
                // argument.
                catalog.Add(new RecordString(
                        Etxt.paramNumerPartii,
                        new GetSetData<string>(delegate(string d, bool w)
                        {
                            return Record<string>.Edit(d, w, ref Config.Ktp.NumerPartii);
                        }),
                        EPermission.Restricted,
                        30
                        ));
                // Batch size is limited to the range 1 to 10000.
                catalog.Add(new RecordInt(
                        Etxt.paramLicznoscPartii,
                        new GetSetData<int>(delegate(int d, bool w)
                        {
                            return Record<int>.Edit(d, w, ref Config.Ktp.LicznoscPartii);
                        }),
                        EPermission.Restricted,
                        1,
                        10000
                        ));
                catalog.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramCzyWyznaczacSredniaTare,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Ktp.CzyWyznaczacSredniaTare);
                        }),
                        EPermission.Restricted,
                        Etxt.uniwTara));
                // Package count is limited to 10 to 10000. The KTPNet package-count record uses
                // the same minimum of 10 but a lower maximum of 1000.
                catalog.Add(new RecordInt(
                        Etxt.paramIloscOpakowan,
                        new GetSetData<int>(delegate(int d, bool w)
                        {
                            return Record<int>.Edit(d, w, ref Config.Ktp.IloscOpakowan);
                        }),
                        EPermission.Restricted,
                        10,
                        10000,
                        Etxt.uniwOpakowanie));
            };
            return cat;
        }

        /// <summary>
        /// KTPNet catalog of global options. The per-control fields here are read from and written
        /// to entry 0 of Config.KtpNet, not the active submodule's entry.
        /// </summary>
        public static StdCatalog CreateParametersKTPNet()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumKTP);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                if(FormBase.Instance != null)
                    FormBase.Instance.mod.GetAktywnySubMod();
                // The list of choices comes from ETrybZapisuKTPNet rather than a generic enum
                // list, so only the save modes it contains can be selected. The result is written
                // to the shared Config.Ewidencja.TrybZapisu.
                catalog.Add(new RecordEnum2<ETrybZapisu>(
                    Etxt.paramTrybZapisu,
                    ETrybZapisuKTPNet,
                    new GetSetData<ETrybZapisu>(delegate(ETrybZapisu d, bool w)
                    {
                        return Record<ETrybZapisu>.Edit(d, w, ref Config.Ewidencja.TrybZapisu);
                    }),
                    EPermission.Restricted
                    ));
                // The old value is saved before the edit so the result can be compared with it.
                // The main-screen buttons are switched by ChangeButtonKTPNet only when the number
                // of available controls actually changed.
                catalog.Add(new RecordEnum<ELiczbaSubmodow>(Etxt.paramLiczbaKontroli,
                    new GetSetData<ELiczbaSubmodow>(delegate(ELiczbaSubmodow d, bool w)
                    {
                        ELiczbaSubmodow tmp = Config.Global.LiczbaDostepnychKontroli;
                        ELiczbaSubmodow resu = Record<ELiczbaSubmodow>.Edit(d, w, ref Config.Global.LiczbaDostepnychKontroli);
                        if (tmp != resu)
                        {
                            ChangeButtonKTPNet(resu);
                        }
                        return resu;
                    }),
                    EPermission.Restricted));
                catalog.Add(new RecordEnum2<ENoYes>(
                        Etxt.uniwPytajONrPartii,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.KtpNet[0].PytajONrPartii);
                        }),
                        EPermission.Restricted,
                        Etxt.uniwNrPartii
                        ));
                catalog.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramPytajOHaslo,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Global.PytajOHaslo);
                        }),
                        EPermission.Restricted,
                        Etxt.uniwHaslo
                        ));
                    // The write-control threshold is a percentage from 0 to 200. Like the
                    // batch-number question above it, this record edits Config.KtpNet[0].
                    catalog.Add(new RecordInt(
                            Etxt.paramKontrolaZapisu,
                            catalog.GetName(0),
                            new GetSetData<int>(delegate(int d, bool w)
                            {
                                return Record<int>.Edit(d, w, ref Config.KtpNet[0].KontrolaZapisu);
                            }),
                            EPermission.Restricted,
                            0,
                            200,
                            Etxt.paramKontrolaWyniku,
                            "%"
                        ));
                catalog.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramInfoZapisanoPomiar,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Global.InformacjaZapisanoPomiar);
                        }),
                        EPermission.Restricted
                        ));
            };
            return cat;
        }

        /// <summary>
        /// Rewrites the action bindings of the first three entries of Config.DisplayElementsKTPNet,
        /// so that array must hold at least three elements. With D_1, each ActionSetKontrola1
        /// becomes ActionSetKontrola and each ActionSetKontrola becomes ActionSetKontrola1. With
        /// any other count, ActionSetKontrola becomes ActionSetKontrola1 and ActionSetKontrola1
        /// stays unchanged.
        /// </summary>
        private static void ChangeButtonKTPNet(ELiczbaSubmodow tmp)
        {
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < Config.DisplayElementsKTPNet[i].Actions.Length; j++)
                {
                    if (Config.DisplayElementsKTPNet[i].Actions[j] == EAction.ActionSetKontrola1 && tmp == ELiczbaSubmodow.D_1)
                        Config.DisplayElementsKTPNet[i].Actions[j] = EAction.ActionSetKontrola;
                    else if (Config.DisplayElementsKTPNet[i].Actions[j] == EAction.ActionSetKontrola)
                        Config.DisplayElementsKTPNet[i].Actions[j] = EAction.ActionSetKontrola1;
                }
            }
        }

        /// <summary>
        /// Lists the weighings of the active KTPNet control as read-only rows. Each row shows a
        /// number, a time and a formatted net mass, and is colored by GetColor. The catalog stays
        /// empty when no submodule is active or that submodule has no control.
        /// </summary>
        public static StdCatalog CreateTMPWazeniaKTPNet()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumKTP, ECatalogActions.Empty, Etxt.enumMasa);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                int subModId;
                if ((subModId = FormBase.Instance.mod.GetAktywnySubMod()) >= 0)
                {
                    if (WorkModeKTPNet.Instance.Kontrola[subModId] == null)
                        return;

                    // The loop goes up to KontrolaRecord.liczbaPomiarow and skips null slots.
                    // Names use i + 1, so a gap keeps later numbers unchanged. For example, if
                    // slot 1 is null, the rows read "1." then "3.".
                    for (int i = 0, j = WorkModeKTPNet.Instance.Kontrola[subModId].KontrolaRecord.liczbaPomiarow; i < j; i++)
                    {
                        if (WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i] != null)
                        {
                            string name = (i + 1) + ". " + Pue7Util.FormatDateTime(WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Time);
                            string val = "";
                            // The number of decimals is chosen in this order. Volume in ml always
                            // gets 2. Otherwise the weighing's own Precision is used when it is
                            // above 0, and if not, the net mass's Precision. The unit text always
                            // comes from G.RaportKontroliKTPNet.unit, not from the mass.
                            if(WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.Unit == Unit.ml)
                                val = WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.ToString(2) + UnitManager.GetUnitAsString(G.RaportKontroliKTPNet.unit);
                            else if (WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Precision > 0)
                                val = WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.ToString((int)WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Precision) + UnitManager.GetUnitAsString(G.RaportKontroliKTPNet.unit);
                            else
                                val = WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.ToString((int)WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.Precision) + UnitManager.GetUnitAsString(G.RaportKontroliKTPNet.unit);
                            StdRecord record = new StdRecord(name, val, ERecordActions.Open, ERecordActions.Open, EPermission.Restricted, "enumMasa");
                            record.ItemColor = GetColor(WorkModeKTPNet.Instance.Kontrola[subModId].Wazenia[i].Mass.NetAct.Value,
                                                    WorkModeKTPNet.Instance.Kontrola[subModId].Towar.masa,
                                                    WorkModeKTPNet.Instance.Kontrola[subModId].KontrolaRecord.T1,
                                                    WorkModeKTPNet.Instance.Kontrola[subModId].KontrolaRecord.T1Plus,
                                                    WorkModeKTPNet.Instance.Kontrola[subModId].KontrolaRecord.KontrolaWewnetrzna == ENoYes.Yes);
                            catalog.Add(record);
                        }
                    }
                }
            };
            return cat;
        }

        /// <summary>
        /// Classifies a net mass against the product's nominal mass and tolerances. Below nominal
        /// minus 2·T1 gives Red, and below nominal minus T1 gives Gold. The upper limits nominal
        /// plus 2·T1Plus and nominal plus T1Plus give Red or Gold only when wewnetrzna is true and
        /// T1Plus is not 0. Otherwise an overweight mass falls through to LimeGreen. For example,
        /// with nominal 100, T1 2 and T1Plus 3: 95 gives Red, 97 gives Gold, and 104 gives Gold for
        /// an internal control but LimeGreen otherwise.
        /// </summary>
        private static Color GetColor(double mass, double TowarMass, double T1, double T1Plus, bool wewnetrzna)
        {
            if (mass < TowarMass - 2 * T1)
                return Color.Red;
            // The nested if has no else. When the mass is above the limit but the condition fails,
            // the method continues to the lower-band checks instead of returning.
            if (mass > TowarMass + 2 * T1Plus)
                if (wewnetrzna && T1Plus != 0)
                    return Color.Red;
            if (mass < TowarMass - T1)
                return Color.Gold;
            if (mass > TowarMass + T1Plus)
                if (wewnetrzna && T1Plus != 0)
                    return Color.Gold;
            return Color.LimeGreen;//zakres tol 
        }

        /// <summary>
        /// Builds the per-control KTPNet screen for the active submodule. visibleMask bits decide
        /// which records are added, and accessMask bits of the same position decide whether they
        /// can be edited. The bits are: 0 product, 1 batch number, 2 batch or sample size, 3
        /// average-tare switch, 4 tare, 5 package count, 6 szarza, 7 density. The platform record
        /// is not gated by either mask.
        /// </summary>
        public static StdCatalog CreateAlternateParametersKTPNet()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumKTP);
            cat.ImagesSize = EItemSize.Small;
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                uint accessMask = G.Mod.GetMaskAccessMainMenu();
                uint visibleMask = G.Mod.GetMaskVisibleMainMenu();
                int submodToAccess = FormBase.Instance.mod.GetAktywnySubMod();
                // Without an active submodule nothing is added, and the indexes into Config.KtpNet
                // and Kontrola below would be invalid.
                if (submodToAccess < 0) 
                { 
                    return;
                }
                uint ktpId = (uint)(WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar != null ? WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.id : 0);

                #region Towar
                if ((visibleMask & (1 << 0)) > 0)
                {
                    StdRecord record;
                    catalog.Add(record = new StdRecord(Etxt.enumTowar, ERecordActions.Open, ERecordActions.Open, EPermission.Free));
                    record.IsEnabled = (accessMask & (1 << 0)) != 0;
                    record.ActionEvent += delegate(ERecordActions action, int index)
                    {
                        // When the chosen product has timed average tare active, the submodule's
                        // CzyWyznaczacSredniaTare is reset to No before TowarSelected gets the
                        // product. The time-based check further down then decides whether it must
                        // be turned on again.
                        G.dbTowary.OpenMenuForSelect(new RecordSelected<TowarRecord>(delegate(TowarRecord asort)
                        {
                            if (asort != null && asort.CzasowaSredniaTaraAktywna == ENoYes.Yes)
                                Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare = ENoYes.No;
                            G.Mod.TowarSelected(asort, submodToAccess);
                        }), ESelectType.Select);
                        return true;
                    };
                    // Shows the current product name. Both a null product and any exception thrown
                    // while getting it fall back to the enumNone text, so the row always has a
                    // value.
                    record.ValueEvent += delegate(int index)
                    {
                        try
                        {
                            TowarRecord record2 = G.Mod.getTowar();
                            return (record2 != null) ? record2.name : Txt.Get(Etxt.enumNone);
                        }
                        catch
                        {
                            return Txt.Get(Etxt.enumNone);
                        }
                    };
                }
                #endregion

                #region Platforma
                // The platform choice list is taken from the number of weighing modules, with
                // Plaform2 as the default. With a single module the control is forced to platform
                // D_1, and the record is not added because the count is not above 1.
                IEnumEdit<ELiczbaPlatform> platformIresu = Plaform2;
                switch (Pue7Device.Instance.WeighingModuleCount)
                {
                    case 1:  Config.KtpNet[submodToAccess].PlatformaKontroli = ELiczbaPlatform.D_1; break;
                    case 2:  platformIresu = Plaform2; break;
                    case 3:  platformIresu = Plaform3; break;
                    case 4:  platformIresu = Plaform4; break;
                    default: break;
                }

                if (Pue7Device.Instance.WeighingModuleCount > 1)
                    catalog.Add(new RecordEnum2<ELiczbaPlatform>(
                        Etxt.menuPlatforma,
                        platformIresu,
                        new GetSetData<ELiczbaPlatform>(delegate(ELiczbaPlatform d, bool w)
                        {
                            return Record<ELiczbaPlatform>.Edit(d, w, ref Config.KtpNet[submodToAccess].PlatformaKontroli);
                        }),
                        EPermission.Restricted,
                        Etxt.menuPlatforma
                        ));
                #endregion

                #region Numer partii
                if ((visibleMask & (1 << 1)) > 0)
                {
                    IRecord record;
                    record = new RecordString(
                            Etxt.enumKTPNumerPartii,
                            new GetSetData<string>(delegate(string d, bool w)
                            {
                                return Record<string>.Edit(d, w, ref Config.KtpNet[submodToAccess].NumerPartii);
                            }),
                            Config.Permission.KTPNumerPartii,
                            30
                            );
                    record.IsEnabled = (accessMask & (1 << 1)) != 0;
                    catalog.Add(record);
                }
                #endregion

                // The batch-size, tare, szarza and density records depend on the product of the
                // active control, so none of them appear until a product has been selected.
                if (WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar != null)
                {            
                    TowarRecord ktpTowar = WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar;
                    #region Licznosc partii lub probki
                    if ((visibleMask & (1 << 2)) > 0)
                    {
                        IRecord record = null;
                        // For an external control, the record edits the product's batch size with
                        // a range of 1 to 999999. For an internal control (KontrolaWewnetrzna
                        // Yes), it edits the sample size with a range of 1 to 1000.
                        if (ktpTowar.KontrolaWewnetrzna == ENoYes.No)
                            record = new RecordInt(
                                Etxt.enumKTPLicznoscPartii,
                                new GetSetData<int>(delegate(int d, bool w)
                                {
                                    return Record<int>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.LicznoscPartii);
                                }),
                                Config.Permission.KTPLicznoscPartii,
                                1,
                                999999
                                );
                        else
                            record = new RecordInt(
                                Etxt.enumKTPLicznoscProbki,
                                new GetSetData<int>(delegate(int d, bool w)
                                {
                                    return Record<int>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.LicznoscProbki);
                                }),
                                Config.Permission.KTPLicznoscProbki,
                                1,
                                1000,
                                Etxt.paramLicznoscPartii
                                );
                        // This record is gated by bit 2 of the access mask, the same bit that
                        // shows it under visibility.
                        record.IsEnabled = (accessMask & (1 << 2)) != 0;
                        catalog.Add(record);
                    }
                    #endregion

                    #region Tryb standardowy
                    // Only the NieniszczSredniaTara control type gets the tare-related records
                    // (average-tare switch, static tare, package count). Every other type gets the
                    // szarza number instead.
                    if (ktpTowar.trybKtp == DataBase.ETypKontroliKTP.NieniszczSredniaTara)
                    {
                        bool canAccessToRecord = (accessMask & (1 << 3)) != 0;

                        // When timed average tare is active and the current time is past the last
                        // determination plus CzasowaSredniaTaraGodziny hours, determining the
                        // average tare is forced on and its switch is locked. For example, with a
                        // last determination at 08:00 and 4 hours, this applies from 12:00 onward.
                        if (ktpTowar.CzasowaSredniaTaraAktywna == ENoYes.Yes &&
                            DateTime.Compare(DateTime.Now, ktpTowar.CzasowaSredniaTaraOstatnieWyznaczenie.AddHours(ktpTowar.CzasowaSredniaTaraGodziny)) == 1)
                        {
                            Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare = ENoYes.Yes;
                            canAccessToRecord = false;
                        }       

                        #region Wyznaczanie sredniej tary
                        IRecord record = null;
                        record = new RecordEnum2<ENoYes>(
                            Etxt.enumKTPCzyWyznaczacSredniaTare,
                            ENoYesE.I,
                            new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                            {
                                ENoYes temp = Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare;
                                ENoYes rs = Record<ENoYes>.Edit(d, w, ref Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare);
                                // Toggling the switch changes which of the next two records is
                                // visible: static tare when No, package count when Yes. The
                                // catalog is rebuilt only on a real change so the list updates
                                // immediately.
                                if (rs != temp)
                                {
                                    //only to rebuild product KTP
                                    catalog.Rebuild();
                                }
                                return rs;
                            }),
                            Config.Permission.KTPWyznaczanieTary
                            );
                        record.IsEnabled = canAccessToRecord;
                        if ((visibleMask & (1 << 3)) > 0)
                            catalog.Add(record);
                        #endregion

                        #region Statyczna Tara
                        // The tare is edited on the product itself. After an edit, when
                        // NettoWDzialceWagi is Yes, the value is passed through
                        // zaokraglenie_do_dzialki with the division of the platform assigned to
                        // this control and written back. The stored tare and the returned value
                        // are then the same.
                        record = new RecordDouble(
                                Etxt.enumKTPTara,
                                new GetSetData<double>(delegate(double d, bool w)
                                {
                                    double output = Record<double>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.tara);
                                    // The division defaults to the active platform. On a
                                    // multi-platform device it is taken from measDevices by the
                                    // control's PlatformaKontroli, and any value other than D_2 to
                                    // D_4 maps to device 0.
                                    double waga_moc = MassDisplay.ActivePlatformGlobal.Div1Double;
                                    if (Pue7Device.Instance.WeighingModuleCount > 1)
                                    {
                                        switch (Config.KtpNet[submodToAccess].PlatformaKontroli)
                                        {
                                            case ELiczbaPlatform.D_2: waga_moc = Pue7Device.measDevices[1].Div1Double; break;
                                            case ELiczbaPlatform.D_3: waga_moc = Pue7Device.measDevices[2].Div1Double; break;
                                            case ELiczbaPlatform.D_4: waga_moc = Pue7Device.measDevices[3].Div1Double; break;
                                            default: waga_moc = Pue7Device.measDevices[0].Div1Double; break;
                                        }
                                    }
                                    if (Config.Global.NettoWDzialceWagi == ENoYes.Yes)
                                    {
                                        output = WorkModeKTPNet.Instance.zaokraglenie_do_dzialki(output, waga_moc);
                                        WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.tara = output;
                                    }
                                    return output;
                                }),
                                Config.Permission.KTPTara,
                                0, null
                            );
                        record.IsEnabled = (accessMask & (1 << 4)) != 0;
                        // Static tare is listed only while the average tare is not being
                        // determined. In that case the package count below is hidden.
                        if ((visibleMask & (1 << 4)) > 0 && Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare == ENoYes.No)
                            catalog.Add(record);
                        #endregion

                        #region Ilosc opakowan
                        // A package count of 0 is replaced with 10, the record's minimum, and an
                        // error-log entry is written. This keeps the stored value inside the 10 to
                        // 1000 range the record accepts.
                        if (WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.PackageCount == 0)
                        {
                            WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.PackageCount = 10;
                            Pue7Util.AddToErrorLog("WorkModeKTPNet.Instance.Kontrola[Index].Towar.PackageCount == 0......NOOB");
                        }
                        
                        record = new RecordInt(
                                Etxt.enumKTPIloscOpakowan,
                                new GetSetData<int> (delegate(int d, bool w)
                                {
                                    return Record<int>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.PackageCount);
                                }),
                                EPermission.Restricted,
                                10,
                                1000,
                                Etxt.uniwOpakowanie
                            );
                        record.IsEnabled = (accessMask & (1 << 5)) != 0;
                        if ((visibleMask & (1 << 5)) > 0 && Config.KtpNet[submodToAccess].CzyWyznaczacSredniaTare == ENoYes.Yes)
                            catalog.Add(record);
                        #endregion
                    }
                    else
                    {
                        #region Numer szarzy
                        // The szarza number is editable in the range 1 to 255 and has Free
                        // permission. Whether it can be edited still depends on access bit 6.
                        if ((visibleMask & (1 << 6)) > 0)
                        {
                            IRecord record;
                            record = new RecordInt(
                                    Etxt.paramSzarza,
                                    new GetSetData<int>(delegate(int d, bool w)
                                    {
                                        return Record<int>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.szarza);
                                    }),
                                    EPermission.Free,
                                    1,
                                    255
                                    );
                            record.IsEnabled = (accessMask & (1 << 6)) != 0;
                            catalog.Add(record);
                        }
                        #endregion
                    }
                    #endregion
                    #region Gestosc dla KTP
                    // Density is shown only for products controlled in ml and is limited to 0.1 to
                    // 5.
                    if(ktpTowar.unitKtp == EUnitKTP.ml && (visibleMask & (1 << 7)) > 0)
                    {
                        IRecord record;
                        record = new RecordDouble (
                                Etxt.enumKTPGestosc,
                                new GetSetData<double> (delegate(double d, bool w)
                                {
                                    return Record<double>.Edit(d, w, ref WorkModeKTPNet.Instance.Kontrola[submodToAccess].Towar.gestosc);
                                }),
                                Config.Permission.KTPGestosc,
                                0.1,
                                5
                                );
                        record.IsEnabled = (accessMask & (1 << 7)) != 0;
                        catalog.Add(record);
                    }
                    #endregion
                }
            };
            return cat;
        }

        #endregion

        #region KMP

        /// <summary>
        /// Comparator settings: the method, a cycle count from 1 to 999, an optional number of
        /// tested weights, and whether to ask for weight serial numbers.
        /// </summary>
        public static StdCatalog CreateParametersKomparator()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumKomparator);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                AddEwidencjaParameters(catalog, EMode.EModKomparator);
                catalog.Add(new RecordEnum2<EKomparatorMetoda>(
                        Etxt.paramKomparatorMetoda,
                        EKomparatorMetodaE.I,
                        new GetSetData<EKomparatorMetoda>(delegate(EKomparatorMetoda d, bool w)
                        {
                            return Record<EKomparatorMetoda>.Edit(d, w, ref Config.Komparator.Metoda);
                        }),
                        EPermission.Restricted
                        ));
                catalog.Add(new RecordInt(
                        Etxt.uniwLiczbaCykli,
                        new GetSetData<int>(delegate(int d, bool w)
                        {
                            return Record<int>.Edit(d, w, ref Config.Komparator.LiczbaPomiarow);
                        }),
                        EPermission.Restricted,
                        1,
                        999,
                        Etxt.uniwLiczbaPomiarow
                        ));
                // The tested-weights count (1 to 3) is offered only when a carousel is present and
                // its type is ROUND_FOR_4.
                if (WorkModeKomparator.karuzela != null && Config.Komparator.KaruzelaType == EKaruzelaType.ROUND_FOR_4)
                    catalog.Add(new RecordInt(
                            Etxt.uniwLiczbaTestowanychOdwaznikow,
                            new GetSetData<int>(delegate(int d, bool w)
                            {
                                return Record<int>.Edit(d, w, ref Config.Komparator.LiczbaWzorcowBadanych);
                            }),
                            EPermission.Restricted,
                            1,
                            3,
                            Etxt.uniwLiczbaPomiarow
                            ));
                catalog.Add(new RecordEnum2<ENoYes>(
                       Etxt.uniwPytajONumeryWzorcow,
                       ENoYesE.I,
                       new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                       {
                           return Record<ENoYes>.Edit(d, w, ref Config.Komparator.PytajOOdwazniki);
                       }),
                       EPermission.Restricted,
                        Etxt.uniwNrSerii
                       ));
            };
            return cat;
        }

        #endregion

        #region DozWibr
        /// <summary>
        /// Vibratory doser settings: the discharge-permission mode, the averaging count of Poprawka
        /// (0 to 20) and the shared statistics sub-catalog.
        /// </summary>
        public static StdCatalog CreateParametersDozownikWibracyjny()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumDozowWibr);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                catalog.Add(new RecordEnum2<ETrybZezwoleniaZsypu>(
                    Etxt.paramTrybZezwoleniaZsypu,
                    ETrybZezwoleniaZsypuE.I,
                    new GetSetData<ETrybZezwoleniaZsypu>(delegate(ETrybZezwoleniaZsypu d, bool w)
                    {
                        return Record<ETrybZezwoleniaZsypu>.Edit(d, w, ref Config.DozWibr.TrybZezwZsypu);
                    }),
                    EPermission.Restricted
                    ));
                // The averaging count is stored in Config.Poprawka rather than in a doser section,
                // so it is shared with any other code that reads that field.
                catalog.Add(new RecordInt(
                    Etxt.paramPoprawkaUsredniajZ,
                    new GetSetData<int>(delegate(int d, bool w)
                    {
                        return Record<int>.Edit(d, w, ref Config.Poprawka.UsredniajZ);
                    }),
                    EPermission.Restricted,
                    0,
                    20
                    ));
                catalog.Add(PrepareStatystykiParameters());
            };
            return cat;
        }
        #endregion

        #region WagaSamochodowa

        public static StdCatalog CreateParametersWagaSamochodowa()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumSamochodowa);
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                // Unlike the other records, this one gets an already translated name through
                // Txt.Get instead of an Etxt key. The two trailing boolean flags are passed to
                // RecordEnum2 as they stand.
                catalog.Add(new RecordEnum2<EDirection>(
                   Txt.Get(Etxt.uniwRodzajTransakcji),
                   EDirectionE.I,
                   new GetSetData<EDirection>(delegate(EDirection d, bool w)
                   {
                       return Record<EDirection>.Edit(d, w, ref Config.Samochodowa.defaultDirection);
                   }),
                   EPermission.Restricted,
                   Etxt.uniwStatus,
                   false,
                   true
                   ));
                catalog.Add(new RecordEnum2<ETrybWyboruSamochodu>(
                        Etxt.paramWyborSamochodu,
                        ETrybWyboruSamochoduE.I,
                        new GetSetData<ETrybWyboruSamochodu>(delegate(ETrybWyboruSamochodu d, bool w)
                        {
                            return Record<ETrybWyboruSamochodu>.Edit(d, w, ref Config.Samochodowa.TrybWyboruSamochodu);
                        }),
                        EPermission.Restricted
                        ));
                catalog.Add(new RecordEnum2<ENoYes>(
                        Etxt.paramWydrukRaportu,
                        ENoYesE.I,
                        new GetSetData<ENoYes>(delegate(ENoYes d, bool w)
                        {
                            return Record<ENoYes>.Edit(d, w, ref Config.Samochodowa.DrukujRaport);
                        }),
                        EPermission.Restricted,
                        Etxt.menuWydruki
                        )); 
            };
            return cat;
        }

        /// <summary>
        /// Main truck-scale screen with large images. It has a vehicle row that opens vehicle
        /// selection and an editable transaction-direction row.
        /// </summary>
        public static StdCatalog CreateAlternateParametersSamochodowka()
        {
            StdCatalog cat = new StdCatalog(Etxt.enumSamochodowa);
            cat.ImagesSize = EItemSize.Grand;
            cat.PerformRecordList +=
            delegate(StdCatalog catalog)
            {
                // The row's value is computed by value() once, when the record is built. Its
                // second label is enumWybierz when no vehicle is selected and uniwUsun when one
                // is.
                StdRecord record1 = new StdRecord(
                    Etxt.uniwSamochod,
                    value(),
                    ERecordActions.Open,
                    ERecordActions.Open,
                    EPermission.Free,
                    G.Samochod == null ? Etxt.enumWybierz : Etxt.uniwUsun
                    );
                // Choosing the row sends ActionSelectSamochodGlobal to the active module instead
                // of opening a list here.
                record1.ActionEvent += delegate(ERecordActions a, int i)
                {
                    FormBase.Instance.mod.OnAction(EAction.ActionSelectSamochodGlobal);
                    return true;
                };
                // The name is empty when a vehicle is selected and a single space when none is.
                record1.NameEvent += delegate(int index)
                {
                    return G.Samochod != null ? string.Empty : " ";
                };
                catalog.Add(record1);
                 catalog.Add(new RecordEnum2<EDirection>(
                    " ",
                    EDirectionE.I,
                    new GetSetData<EDirection>(delegate(EDirection d, bool w)
                    {
                        // While the module is in process, edits are ignored and the current
                        // G.statusKierunku is returned unchanged. This prevents the direction from
                        // changing during a weighing.
                        return FormBase.Instance.mod.InProcess ? G.statusKierunku : Record<EDirection>.Edit(d, w, ref G.statusKierunku);
                    }),
                    EPermission.Free,
                    Etxt.uniwStatus
                    ));
            };
            return cat;
        }

        /// <summary>
        /// Builds the multi-line text for the vehicle row. When a vehicle and a stored weighing
        /// exist, it prefers the entry weighing over the exit one. The format puts the name, then
        /// the net value and unit, then the time, each on its own line. For example, "TRUCK"
        /// weighing 1500 kg gives "TRUCK\r\n1500 kg\r\n" followed by the time.
        /// </summary>
        private static string value()
        {
            if (G.Samochod != null)
            {
                if (WorkModeSamochodowka.Instance.WazenieWjazdowe != null ||
                    WorkModeSamochodowka.Instance.WazenieWyjazdowe != null)
                {
                    WazenieRecord record = WorkModeSamochodowka.Instance.WazenieWjazdowe != null ? WorkModeSamochodowka.Instance.WazenieWjazdowe :
                                                                                                   WorkModeSamochodowka.Instance.WazenieWyjazdowe;
                    return string.Format("{0}{1}{3} {4}{1}{2}", G.Samochod.name, "\r\n", 
                                                    Pue7Util.FormatDateTime(record.Time), record.Mass.NetAct.Value, 
                                                         record.Mass.NetAct.Unit.ToString());

                }
            }
            // Without a stored weighing, the text is the vehicle name (or the enumNone text),
            // followed by the product name and the contractor name. Each of these lines ends in
            // CRLF and appears only when that object is set.
            return (G.Samochod != null ? G.Samochod.name : Txt.Get(Etxt.enumNone)) + "\r\n" +
                   (G.Towar != null ? G.Towar.name + "\r\n" : "") + 
                   (G.Kontrahent != null ? G.Kontrahent.name + "\r\n" : "");
        }
        #endregion

        #endregion
        

    }
}
