/*
 * Loads the panel's editors from the device's current parameter set so the screen shows the stored
 * configuration. Reload works in a fixed order: global settings, bottom-plate settings read by
 * property name through reflection, extension-module flags and the types of six weighing modules,
 * then access switches handed to GetValueD and GetValueMD, and finally the WiFi and update
 * switches. Most editors are written only when their shown value differs from the stored one. The
 * terminal-type combo's item list and the last two switches are set on every call.
 * USTAW_Widocznosc runs last, after every value is in place.
 */
using System;
using Etxt = Pue7.Etxt;

namespace Display.PUEHY
{
    public partial class PUEHY_Globalne : PUEHY_BasicPanel
    {
        /// <summary>
        /// Pulls values from Device.Parameters into the panel's editors, mostly through guarded
        /// compare-then-assign blocks, so a repeated call leaves already-matching editors
        /// untouched.
        /// </summary>
        public override void Reload()
        {
            // Refills the terminal-type combo's items from TranslateTypWagi on every reload, and
            // this happens before the selection further down sets EditValue against that list.
            kbComboControlTypWagiBG.Values<ETypTerminala>(TranslateTypWagi());
            //PUE-5107
            #region Global
            if (kbTextControlFolderAktualizacjiG.TextValue != Device.Parameters.Global.Updatefilefolder) kbTextControlFolderAktualizacjiG.TextValue = Device.Parameters.Global.Updatefilefolder;
            //PUE-6231 OPD
            if (kbTextControlOkresPrzechowywaniaWazenG.TextValue != Device.Parameters.Global.Minimumdaysfordatastorage.ToString()) kbTextControlOkresPrzechowywaniaWazenG.TextValue = Device.Parameters.Global.Minimumdaysfordatastorage.ToString();
            // Each guarded block compares the editor with the stored value and assigns only on a
            // difference. Text fields compare as strings, so the stored day count just above is
            // rendered with ToString first: a stored 30 against editor text "030" counts as
            // different, and the editor is rewritten to "30".
            if (
                kbCheckEditJednostkiDodatkoweG.Checked !=
                Device.Parameters.Global.Wyborjednostek
            ) kbCheckEditJednostkiDodatkoweG.Checked = Device.Parameters.Global.Wyborjednostek;
            if (
                kbCheckEditTrybZaokraglonejTaryG.Checked !=
                Device.Parameters.Global.Nettowdzialcewagi
            ) kbCheckEditTrybZaokraglonejTaryG.Checked = Device.Parameters.Global.Nettowdzialcewagi;
            // Flags are compared directly as bools, so each checkbox is written at most once per
            // reload.
            if (
                kbCheckEditBlokadaTaryG.Checked !=
                Device.Parameters.Global.Blokadatary
            ) kbCheckEditBlokadaTaryG.Checked = Device.Parameters.Global.Blokadatary;
            if (
                kbCheckEditAktywacjaBG.Checked !=
                Device.Parameters.Global.MetrologiaNaBelce
            ) kbCheckEditAktywacjaBG.Checked = Device.Parameters.Global.MetrologiaNaBelce;
            // The null test comes first and the || stops evaluation there, because unboxing a null
            // EditValue to ETypTerminala would throw. An empty combo therefore always receives the
            // stored terminal type.
            if (
                kbComboControlTypWagiBG.LookUpBox.EditValue == null ||
                (ETypTerminala)kbComboControlTypWagiBG.LookUpBox.EditValue != Device.Parameters.Global.TypTerminala
            )
                kbComboControlTypWagiBG.LookUpBox.EditValue = Device.Parameters.Global.TypTerminala;
            // The name is compared with the string != operator, which is ordinal and
            // case-sensitive, so a name differing only in letter case is rewritten.
            if (
                kbTextControlNazwaWagiBG.TextValue !=
                Device.Parameters.Global.Nazwawagi
            ) kbTextControlNazwaWagiBG.TextValue = Device.Parameters.Global.Nazwawagi;
            #endregion Global
            //PUE-1196
            //PUE-5107
            #region Plyta
            if (
                kbTextControlLiczbaPlatformG.TextValue !=
                (
                    (int) Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform")
                        .GetValue(Device.Parameters.BottomPlate, null) + 1
                ).ToString()
            )
                kbTextControlLiczbaPlatformG.TextValue = (
                    (int) Device.Parameters.BottomPlate.GetType().GetProperty("Liczba_Platform")
                        .GetValue(Device.Parameters.BottomPlate, null) + 1
                ).ToString();

            // Bottom-plate values are read by property name through reflection on the runtime type
            // of BottomPlate. The platform count above works this way and shows Liczba_Platform
            // plus one, so a stored 0 appears as "1". A misspelled or absent name makes
            // GetProperty return null and the chained GetValue call throw. The (bool) and (int)
            // unboxing casts throw unless the property holds exactly that type.
            if (
                kbCheckEditLegalizowanaG.Checked !=
                (bool) Device.Parameters.BottomPlate.GetType().GetProperty("Legalizowana")
                    .GetValue(Device.Parameters.BottomPlate, null)
            )
                kbCheckEditLegalizowanaG.Checked =
                    (bool) Device.Parameters.BottomPlate.GetType().GetProperty("Legalizowana")
                        .GetValue(Device.Parameters.BottomPlate, null);

            // Both the combo value and the property are turned into text before comparison, so an
            // equal number held as a different boxed type still counts as matching. On a
            // difference the raw property value, not its text, is assigned. A null property value
            // would make the ToString call throw.
            if (
                kbComboControlPredkoscPrzetwornikaG.LookUpBox.EditValue == null ||
                kbComboControlPredkoscPrzetwornikaG.LookUpBox.EditValue.ToString() !=
                Device.Parameters.BottomPlate.GetType().GetProperty("Predkosc_Przetwornika")
                    .GetValue(Device.Parameters.BottomPlate, null).ToString()
            )
                kbComboControlPredkoscPrzetwornikaG.LookUpBox.EditValue =
                    Device.Parameters.BottomPlate.GetType().GetProperty("Predkosc_Przetwornika")
                        .GetValue(Device.Parameters.BottomPlate, null);

            // Unlike the speed combo above, the timeout is written to the editor as a string, the
            // same text used in the comparison.
            if (
                kbTextControlTimeoutCzujnikaZblizeniowegoG.TextEditBox.EditValue == null ||
                kbTextControlTimeoutCzujnikaZblizeniowegoG.TextEditBox.EditValue.ToString() !=
                Device.Parameters.BottomPlate.GetType().GetProperty("Ir_Gesture_Timeout")
                    .GetValue(Device.Parameters.BottomPlate, null).ToString()
            )
                kbTextControlTimeoutCzujnikaZblizeniowegoG.TextEditBox.EditValue =
                    Device.Parameters.BottomPlate.GetType().GetProperty("Ir_Gesture_Timeout")
                        .GetValue(Device.Parameters.BottomPlate, null).ToString();

            // Gcor is compared and stored through its default ToString formatting, so the editor
            // shows exactly that rendering of the value.
            if (
                kbTextControlGcor.TextValue !=
                Device.Parameters.BottomPlate.GetType().GetProperty("Gcor").GetValue(Device.Parameters.BottomPlate, null)
                    .ToString()
            )
                kbTextControlGcor.TextValue =
                    Device.Parameters.BottomPlate.GetType().GetProperty("Gcor")
                        .GetValue(Device.Parameters.BottomPlate, null).ToString();

            // The factory number goes through ToString both in the test and in the assignment, so
            // the editor receives text whatever the property's type.
            if (
                kbTextControlNumerFabrycznyG.TextValue !=
                Device.Parameters.BottomPlate.GetType().GetProperty("Nr_Fabryczny")
                    .GetValue(Device.Parameters.BottomPlate, null).ToString()
            )
                kbTextControlNumerFabrycznyG.TextValue =
                    Device.Parameters.BottomPlate.GetType().GetProperty("Nr_Fabryczny")
                        .GetValue(Device.Parameters.BottomPlate, null).ToString();
            #endregion Plyta
            #region MK
            // Extension-module flags come straight from ExtModuleCfg fields without reflection,
            // and each is applied only when the checkbox disagrees.
            if (
                kbCheckEditProfibus.Checked !=
                Device.Parameters.ExtModuleCfg.moduleprofibus
            ) kbCheckEditProfibus.Checked = Device.Parameters.ExtModuleCfg.moduleprofibus;
            if (
                kbCheckEditRs485.Checked !=
                Device.Parameters.ExtModuleCfg.modulers485
            ) kbCheckEditRs485.Checked = Device.Parameters.ExtModuleCfg.modulers485;
            if (
                kbCheckEditModulAnalogowy.Checked !=
                Device.Parameters.ExtModuleCfg.moduleAN
            ) kbCheckEditModulAnalogowy.Checked = Device.Parameters.ExtModuleCfg.moduleAN;
            // The module address is shown as its ToString text. As with the day count, a leading
            // zero or padding in the editor is replaced by the plain rendering.
            if (
                kbTextControlAdresMK.TextValue !=
                Device.Parameters.ExtModuleCfg.address.ToString()
            ) kbTextControlAdresMK.TextValue = Device.Parameters.ExtModuleCfg.address.ToString();
            if (
                kbCheckEditRs232_3.Checked !=
                Device.Parameters.ExtModuleCfg.modulers232_3
            ) kbCheckEditRs232_3.Checked = Device.Parameters.ExtModuleCfg.modulers232_3;
            // Module type combos 1 to 6 map to PlatformConfig entries 0 to 5, so the collection
            // must hold at least six entries for Reload to finish. Each uses the same null-first
            // test as the terminal type, since unboxing a null EditValue to EModuleType would
            // throw.
            if (
                kbComboControlTypModuluWagowego1.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego1.LookUpBox.EditValue != Device.Parameters.PlatformConfig[0].Type
            )
                kbComboControlTypModuluWagowego1.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[0].Type;

            if (
                kbComboControlTypModuluWagowego2.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego2.LookUpBox.EditValue != Device.Parameters.PlatformConfig[1].Type
                
            )
                kbComboControlTypModuluWagowego2.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[1].Type;

            if (
                kbComboControlTypModuluWagowego3.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego3.LookUpBox.EditValue != Device.Parameters.PlatformConfig[2].Type
                
            )
                kbComboControlTypModuluWagowego3.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[2].Type;

            if (
                kbComboControlTypModuluWagowego4.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego4.LookUpBox.EditValue != Device.Parameters.PlatformConfig[3].Type
                
            )
                kbComboControlTypModuluWagowego4.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[3].Type;

            if (
                kbComboControlTypModuluWagowego5.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego5.LookUpBox.EditValue != Device.Parameters.PlatformConfig[4].Type
                
            )
                kbComboControlTypModuluWagowego5.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[4].Type;

            // The sixth combo reads PlatformConfig[5], the highest index Reload touches.
            if (
                kbComboControlTypModuluWagowego6.LookUpBox.EditValue == null ||
                (EModuleType)kbComboControlTypModuluWagowego6.LookUpBox.EditValue != Device.Parameters.PlatformConfig[5].Type
                
            )
                kbComboControlTypModuluWagowego6.LookUpBox.EditValue =
                    Device.Parameters.PlatformConfig[5].Type;
            #endregion MK

            #region DostepD
            // Each call passes a key for a column or for the whole table (uniwTabela), the menu
            // key naming the table, and the checkbox belonging to that pair. In this group every
            // call uses uniwTabela, one per table. The same menu keys reappear below paired with
            // field keys.
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaTowarow, kbCheckEditTowaryBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaOperatorow, kbCheckEditOperatorzyBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaKontrahentow, kbCheckEditKontrahenciBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuDozownik, kbCheckEditProcesyDozowanBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaReceptur, kbCheckEditRecepturyBazyBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaOpakowan, kbCheckEditOpakowaniaBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaMagazynow, kbCheckEditMagazynyBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaEtykiet, kbCheckEditEtykietyBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuZmienneUniwersalne, kbCheckEditZmienneUniwersalneBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaZmiennychDodatkowych, kbCheckEditZmienneDodatkoweBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaSamochodow, kbCheckEditSamochodyBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaGrafik, kbCheckEditGrafikiBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaTraceability, kbCheckEditProcesyIdentyfikacjiBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuCustomTranslations, kbCheckEditTlumaczeniaUzytkownikaBD);
            GetValueD(Etxt.uniwTabela, Etxt.menuHarmonogramyKTP, kbCheckEditHarmonogramyKtpBD);
            #endregion DostepD
            //PUE-1667
            #region RaportyD
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaWazen, kbCheckEditWazeniaRaportRP);
            // The report switches follow the same uniwTabela pattern, keyed by each report table's
            // menu entry.
            GetValueD(Etxt.uniwTabela, Etxt.menuRaportyDozownika, kbCheckEditRaportyDozowanRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaRaportowReceptur, kbCheckEditRaportyRecepturRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaGestosci, kbCheckEditRaportyGestosciRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaKontroli, kbCheckEditRaportyKontroliRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaSredniaTara, kbCheckEditRaportySrednichTarRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaRaportowSamochodowych, kbCheckEditRaportyWagiSamRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuRaportWazenRoznicowych, kbCheckEditRaportyWazenRoznicowychRP);
            GetValueD(Etxt.uniwTabela, Etxt.menuBazaTransakcji, kbCheckEditRaportyTransakcjiRP);
            #endregion RaportyD
            //PUE-4652
            //PUE-5092
            #region TowaryD
            GetValueD(Etxt.uniwNazwa, Etxt.menuBazaTowarow, kbCheckEditNazwaT);
            // Product fields all share menuBazaTowarow as the table key. Only the first argument
            // changes, and it mixes uniw, param and enum keys from Etxt.
            GetValueD(Etxt.uniwOpis, Etxt.menuBazaTowarow, kbCheckEditOpisT);
            GetValueD(Etxt.uniwKod, Etxt.menuBazaTowarow, kbCheckEditKodT);
            GetValueD(Etxt.uniwKodEan, Etxt.menuBazaTowarow, kbCheckEditKodEANT);
            GetValueD(Etxt.paramMasaSztuki, Etxt.menuBazaTowarow, kbCheckEditMasaSztukiT);
            GetValueD(Etxt.uniwMasaWzorca, Etxt.menuBazaTowarow, kbCheckEditMasaWzorcaT);
            GetValueD(Etxt.enumMasa, Etxt.menuBazaTowarow, kbCheckEditMasaT);
            GetValueD(Etxt.paramMasaDozowSzybkiego, Etxt.menuBazaTowarow, kbCheckEditMasaDozowaniaSzybkiegoT);
            GetValueD(Etxt.paramWyjsciaDozowania, Etxt.menuBazaTowarow, kbCheckEditWyjsciaDozowaniaT);
            GetValueD(Etxt.paramWyjsciaDozowaniaSzybkiego, Etxt.menuBazaTowarow, kbCheckEditWyjsciaDozowaniaSzybkiegoT);
            GetValueD(Etxt.uniwPoprawka, Etxt.menuBazaTowarow, kbCheckEditPoprawkaT);
            GetValueD(Etxt.paramPoprawkaMax, Etxt.menuBazaTowarow, kbCheckEditPoprawkaMaksymalnaT);
            GetValueD(Etxt.paramTypOdchylki, Etxt.menuBazaTowarow, kbCheckEditTypOdchylkiT);
            GetValueD(Etxt.paramOdchylkaDolna, Etxt.menuBazaTowarow, kbCheckEditOdchylkaDolnaT);
            GetValueD(Etxt.paramOdchylkaGorna, Etxt.menuBazaTowarow, kbCheckEditOdchylkaGornaT);
            GetValueD(Etxt.uniwMin, Etxt.menuBazaTowarow, kbCheckEditMinT);
            GetValueD(Etxt.uniwMax, Etxt.menuBazaTowarow, kbCheckEditMaxT);
            GetValueD(Etxt.uniwTara, Etxt.menuBazaTowarow, kbCheckEditTaraT);
            GetValueD(Etxt.uniwCena, Etxt.menuBazaTowarow, kbCheckEditCenaT);
            GetValueD(Etxt.enumKTP, Etxt.menuBazaTowarow, kbCheckEditKTPT);
            GetValueD(Etxt.uniwLiczbaDniWaznosci, Etxt.menuBazaTowarow, kbCheckEditLiczbaDniWaznosciT);
            GetValueD(Etxt.uniwData, Etxt.menuBazaTowarow, kbCheckEditDataT);
            GetValueD(Etxt.uniwVat, Etxt.menuBazaTowarow, kbCheckEditVatT);
            GetValueD(Etxt.uniwSkladniki, Etxt.menuBazaTowarow, kbCheckEditSkladnikiT);
            GetValueD(Etxt.uniwEtykieta, Etxt.menuBazaTowarow, kbCheckEditEtykietaT);
            GetValueD(Etxt.uniwEtykietaZ, Etxt.menuBazaTowarow, kbCheckEditEtykietaZT);
            GetValueD(Etxt.uniwEtykietaZZ, Etxt.menuBazaTowarow, kbCheckEditEtykietaZZT);
            GetValueD(Etxt.uniwCustomImg, Etxt.menuBazaTowarow, kbCheckEditGrafikaT);
            GetValueD(Etxt.paramCategory, Etxt.menuBazaTowarow, kbCheckEditKategoriaT);
            GetValueD(Etxt.uniwTraceability, Etxt.menuBazaTowarow, kbCheckEditProcesIdentyfikacjiT);
            GetValueD(Etxt.uniwWaluta, Etxt.menuBazaTowarow, kbCheckEditWalutaT);
            #endregion TowaryD
            //PUE-1469
            #region OperatorzyD
            GetValueD(Etxt.uniwNazwa, Etxt.menuBazaOperatorow, kbCheckEditNazwaO);
            // Operator fields pair field keys with menuBazaOperatorow. The work-mode switch below
            // passes menuModyPracy as its field key rather than a uniw key.
            GetValueD(Etxt.uniwKod, Etxt.menuBazaOperatorow, kbCheckEditKodO);
            GetValueD(Etxt.uniwHaslo, Etxt.menuBazaOperatorow, kbCheckEditHasloO);
            GetValueD(Etxt.uniwUprawnienia, Etxt.menuBazaOperatorow, kbCheckEditUprawnieniaO);
            GetValueD(Etxt.uniwNrKarty, Etxt.menuBazaOperatorow, kbCheckEditNumerKartyO);
            GetValueD(Etxt.menuModyPracy, Etxt.menuBazaOperatorow, kbCheckEditModyPracyO);
            GetValueD(Etxt.uniwTraceability, Etxt.menuBazaOperatorow, kbCheckEditProcesIdentyfikacjiO);
            #endregion OperatorzyD
            #region KontrahenciD
            // Contractor fields use menuBazaKontrahentow. uniwNazwa, uniwKod and uniwEtykieta also
            // appear with other tables, so apart from the checkbox the table key is the only
            // argument that differs between those calls.
            GetValueD(Etxt.uniwNazwa, Etxt.menuBazaKontrahentow, kbCheckEditNazwaK);
            GetValueD(Etxt.uniwKod, Etxt.menuBazaKontrahentow, kbCheckEditKodK);
            GetValueD(Etxt.uniwNIP, Etxt.menuBazaKontrahentow, kbCheckEditNipK);
            GetValueD(Etxt.uniwAdres, Etxt.menuBazaKontrahentow, kbCheckEditAdresK);
            GetValueD(Etxt.uniwKodPocztowy, Etxt.menuBazaKontrahentow, kbCheckEditKodPocztowyK);
            GetValueD(Etxt.uniwMiejscowosc, Etxt.menuBazaKontrahentow, kbCheckEditMiejscowoscK);
            GetValueD(Etxt.uniwRabat, Etxt.menuBazaKontrahentow, kbCheckEditRabatK);
            GetValueD(Etxt.uniwEtykieta, Etxt.menuBazaKontrahentow, kbCheckEditEtykietaK);
            #endregion KontrahenciD
            //PUE-1421
            #region DostepMD
            GetValueMD(EMode.Ważenie, kbCheckEditWazenieMP);
            // Work-mode switches are keyed by an EMode value alone, one checkbox per mode, with no
            // table key.
            GetValueMD(EMode.Liczenie_sztuk, kbCheckEditLiczenieSztukMP);
            GetValueMD(EMode.Odchyłki, kbCheckEditOdchylkiMP);
            GetValueMD(EMode.Dozowanie, kbCheckEditDozowanieMP);
            GetValueMD(EMode.Receptury, kbCheckEditRecepturyMP);
            GetValueMD(EMode.Ważenie_zwierząt, kbCheckEditWazenieZwierzatMP);
            GetValueMD(EMode.Gęstość, kbCheckEditGestoscMP);
            GetValueMD(EMode.Ktp, kbCheckEditKtpMP);
            GetValueMD(EMode.Sqc, kbCheckEditSqcMP);
            GetValueMD(EMode.Transakcje, kbCheckEditTransakcjeMP);
            GetValueMD(EMode.Waga_samochodowa, kbCheckEditWagaSamochodowaMP);
            #endregion DostepMD
            //PUE-5176
            kbCheckEditWifiG.CheckBox.Checked = Device.Parameters.Global.WiFi;
            // These last two assignments have no difference check and write on every reload. The
            // WiFi switch above is set through its inner CheckBox rather than through the Checked
            // property used elsewhere.
            kbCheckEditAktualizacja.Checked = Device.Parameters.Global.AktualizacjaWidoczna;
            // USTAW_Widocznosc is called only after every editor has been loaded, so anything it
            // reads from the panel sees the reloaded values.
            USTAW_Widocznosc();
        }
    }
}
