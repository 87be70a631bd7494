/*
 * Builds the settings panel for a device's working modes as a tab control with one page per mode,
 * and keeps it in step with the device parameters. The constructor creates the designer controls,
 * docks the tabs, lays out the dosing panel and calls SetBindings. SetBindings shows or hides
 * output selectors by module name and firmware version, and shows or hides mode pages and
 * availability checkboxes by mode index. It then fills combo boxes from enum texts and puts regex
 * masks on numeric fields. Its final steps translate, reload values, and wire the save and update
 * functions. A PropertyChanged handler on Device.Parameters.Display repeats the visibility rules
 * when the mode masks, version or module name change.
 */
using DevExpress.XtraEditors.Controls;
using DevicesControls;
using MiroVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Display.Model;
using Display.Static;
using DevExpress.XtraEditors.Mask;
using System.Linq;

namespace Display.PUEHY
{
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        /// <summary>
        /// Two-entry map from key 0 to text "0" and key 1 to text "1". SetBindings gives it to
        /// every combo in both output panels, so each output offers only these two choices.
        /// </summary>
        Dictionary<int, string> WyjsciaDictionary = new Dictionary<int, string>(2) { { 0, "0" }, { 1, "1" } };
        private bool reloading = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Do desingera
        /// </summary>
        public PUEHY_ModyPracy() => InitializeComponent();

        /// <summary>
        /// Tworzy panel modów pracy
        /// </summary>
        public PUEHY_ModyPracy(PUEHY_Device device) : base(device)
        {
            // Must come first: every later line in this constructor reads controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Fill docking plus BringToFront make the tab control take the panel's whole client
            // area and sit above any sibling docked controls.
            xtraTabControlModyPracy.Dock = DockStyle.Fill;
            xtraTabControlModyPracy.BringToFront();

            // The dosing panel is laid out before SetBindings, which changes the visibility of its
            // output combos and calls dozowanieSetHeight.
            kbPanelDozowanie.LayouT();
            // Besides bindings, this also translates texts, reloads values and installs the save
            // and update functions. All of that happens before the click handlers below are
            // attached.
            SetBindings();

            // Each labelling mode (W, L, O, WZ, T) has a pair of buttons. The Z button of every
            // pair shares Button_ClickZ, and the ZZ button shares Button_ClickZZ, so the handlers
            // serve all five modes.
            kbButtonControlAutomatyczneWyzwalanieEtyketZW.Button.Click += Button_ClickZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZZW.Button.Click += Button_ClickZZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZL.Button.Click += Button_ClickZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZZL.Button.Click += Button_ClickZZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZO.Button.Click += Button_ClickZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZZO.Button.Click += Button_ClickZZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZWZ.Button.Click += Button_ClickZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZZWZ.Button.Click += Button_ClickZZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZT.Button.Click += Button_ClickZ;
            kbButtonControlAutomatyczneWyzwalanieEtykietZZT.Button.Click += Button_ClickZZ;
        }

        /// <summary>
        /// Translates captions in two passes: first the tab pages and group boxes themselves, then
        /// the children of each content panel. SetSizes runs last, after every text has been
        /// replaced.
        /// </summary>
        protected override void UpdateTexts()
        {
            // The empty catch swallows any exception. If one AutoTranslate call fails, the
            // remaining calls and SetSizes are skipped without notice.
            try
            {
                // First pass: the container controls whose own captions are shown, that is the
                // mode tab pages, the group boxes and the W, L, O and WZ sub-pages numbered 1 to
                // 3.
                this.AutoTranslate(new Control[] {
                    this.xtraTabPageDostepnosc,
                    this.xtraTabPageWazenie,
                    this.xtraTabPageOdchylki,
                    this.xtraTabPageDozowanie,
                    this.xtraTabPageReceptury,
                    this.xtraTabPageWazenieZwierzat,
                    this.xtraTabPageGestosc,
                    this.xtraTabPageKtp,
                    this.xtraTabPageWagaSamochodowa,
                    this.xtraTabPageSqc,
                    this.xtraTabPageTransakcje,
                    this.xtraTabPageLiczenieSztuk,
                    this.groupControlGlobalneDZ,
                    this.groupControlTrybEtykietowaniaW,
                    this.groupControlTrybEtykietowaniaL,
                    this.groupControlTrybEtykietowaniaO,
                    this.groupControlTrybEtykietowaniaWZ,
                    this.groupControlTrybEtykietowaniaT,
                    this.groupControlWazenieRoznicoweW,
                    this.groupControlWyjsciaDozowania,
                    this.groupControlWyjsciaDozowaniaS,
                    this.groupControlWSW,
                    this.groupControlWSL,
                    this.groupControlWSO,
                    this.groupControlWSWZ,
                    this.xtraTabPageWSW1,
                    this.xtraTabPageWSW2,
                    this.xtraTabPageWSW3,
                    this.xtraTabPageWSL1,
                    this.xtraTabPageWSL2,
                    this.xtraTabPageWSL3,
                    this.xtraTabPageWSO1,
                    this.xtraTabPageWSO2,
                    this.xtraTabPageWSO3,
                    this.xtraTabPageWSWZ1,
                    this.xtraTabPageWSWZ2,
                    this.xtraTabPageWSWZ3
                });

                // Second pass: AutoTranslate is also given a panel's ControlCollection, so each
                // child of these panels is translated rather than the panel itself.
                this.AutoTranslate(kbPanelDostepnosc.Controls);
                this.AutoTranslate(kbPanelWazenie.Controls);
                this.AutoTranslate(kbPanelLiczenieSztuk.Controls);
                this.AutoTranslate(kbPanelOdchylki.Controls);
                this.AutoTranslate(kbPanelDozowanie.Controls);
                this.AutoTranslate(kbPanelReceptury.Controls);
                this.AutoTranslate(kbPanelWazenieZwierzat.Controls);
                this.AutoTranslate(kbPanelGestosc.Controls);
                this.AutoTranslate(kbPanelKtp.Controls);
                this.AutoTranslate(kbPanelSqc.Controls);
                this.AutoTranslate(kbPanelWagaSamochodowa.Controls);
                this.AutoTranslate(kbPanelTransakcje.Controls);
                this.AutoTranslate(kbPanelTrybEtykietowaniaW.Controls);
                this.AutoTranslate(kbPanelTrybEtykietowaniaL.Controls);
                this.AutoTranslate(kbPanelTrybEtykietowaniaO.Controls);
                this.AutoTranslate(kbPanelTrybEtykietowaniaWZ.Controls);
                this.AutoTranslate(kbPanelTrybEtykietowaniaT.Controls);
                this.AutoTranslate(kbPanelWazeniaRoznicoweW.Controls);
                this.AutoTranslate(kbPanelWyjsciaDozowaniaDZ.Controls);
                this.AutoTranslate(kbPanelWyjsciaSDZ.Controls);
                this.AutoTranslate(kbPanelPoprawkiDZ.Controls);
                // The two dosing correction text controls are translated directly, not through a
                // panel collection.
                this.AutoTranslate(new Control[] {
                    this.groupControlGlobalneDZ,
                    this.kbTextControlPoprawkaDZ,
                    this.kbTextControlPoprawkaMaksymalnaDZ
                });
                // The Z and ZZ weighing panels are translated as collections, and their two
                // heading labels are translated separately below.
                this.AutoTranslate(kbPanelZWazenie.Controls);
                this.AutoTranslate(kbPanelZZWazenie.Controls);
                this.AutoTranslate(new Control[] {
                    this.labelControlZWazenie,
                    this.labelControlZZWazenie
                });
                // Each of W, L, O and WZ has panels 1, 2 and 3 plus an extra panel numbered 21,
                // and all sixteen are translated the same way.
                this.AutoTranslate(kbPanelWSW1.Controls);
                this.AutoTranslate(kbPanelWSW2.Controls);
                this.AutoTranslate(kbPanelWSW21.Controls);
                this.AutoTranslate(kbPanelWSW3.Controls);
                this.AutoTranslate(kbPanelWSL1.Controls);
                this.AutoTranslate(kbPanelWSL2.Controls);
                this.AutoTranslate(kbPanelWSL21.Controls);
                this.AutoTranslate(kbPanelWSL3.Controls);
                this.AutoTranslate(kbPanelWSO1.Controls);
                this.AutoTranslate(kbPanelWSO2.Controls);
                this.AutoTranslate(kbPanelWSO21.Controls);
                this.AutoTranslate(kbPanelWSO3.Controls);
                this.AutoTranslate(kbPanelWSWZ1.Controls);
                this.AutoTranslate(kbPanelWSWZ2.Controls);
                this.AutoTranslate(kbPanelWSWZ21.Controls);
                this.AutoTranslate(kbPanelWSWZ3.Controls);

                SetSizes();

            }
            catch { }
        }

        /// <summary>
        /// Runs once from the constructor. The order matters: output visibility first, then mode
        /// visibility and the change handler, then combo values and masks, and last UpdateTexts,
        /// Reload and the save/update wiring.
        /// </summary>
        private void SetBindings()
        {

            // The output number is the first run of digits in the combo's name; a name containing
            // "12" gives output 12. A name with no digits makes int.Parse throw, and a
            // non-KBComboControl child makes the foreach cast throw. Nothing here catches either
            // one.
            foreach (KBComboControl cbox in kbPanelWyjsciaSDZ.Controls)
            {
                int output = int.Parse(System.Text.RegularExpressions.Regex.Match(cbox.Name, @"\d+").Value);
                // Effective rule: HY10 shows the output if VERSION > 278 or output < 13; HY shows
                // it if output < 13; any other module shows it only if output < 5. For example,
                // HY10 with VERSION 278 hides output 13 and VERSION 279 shows it, while other
                // modules show outputs 1 to 4.
                if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                    cbox.Visible = Device.Parameters.VERSION > 278 || output < 13;
                else if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10 || Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY)
                    cbox.Visible = output < 13;
                else
                    cbox.Visible = output < 5;
            }
            // The same visibility rule applied to the dosing output panel.
            foreach (KBComboControl cbox in kbPanelWyjsciaDozowaniaDZ.Controls)
            {
                int output = int.Parse(System.Text.RegularExpressions.Regex.Match(cbox.Name, @"\d+").Value);
                if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                    cbox.Visible = Device.Parameters.VERSION > 278 || output < 13;
                else if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10 || Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY)
                    cbox.Visible = output < 13;
                else
                    cbox.Visible = output < 5;
            }
            // Runs after both panels have their final visibility.
            dozowanieSetHeight();

            // Each availability checkbox is paired with a mode index: weighing 0, counting 1,
            // deviations 2, truck scale 6, dosing 7, animal weighing 8, density 10, recipes 11,
            // KTP 13, SQC 15, transactions 16. The tab pages below use the same pairs.
            SetVisibilityMastermoddost(kbCheckEditWazenieD, 0);
            SetVisibilityMastermoddost(kbCheckEditLiczenieSztukD, 1);
            SetVisibilityMastermoddost(kbCheckEditOdchylkiD, 2);
            SetVisibilityMastermoddost(kbCheckEditDozowanieD, 7);
            SetVisibilityMastermoddost(kbCheckEditRecepturyD, 11);
            SetVisibilityMastermoddost(kbCheckEditWazenieZwierzatD, 8);
            SetVisibilityMastermoddost(kbCheckEditGestoscD, 10);
            SetVisibilityMastermoddost(kbCheckEditKtpD, 13);
            SetVisibilityMastermoddost(kbCheckEditSqcD, 15);
            SetVisibilityMastermoddost(kbCheckEditWagaSamochodowaD, 6);
            SetVisibilityMastermoddost(kbCheckEditTransakcjeD, 16);

            // The lambda captures this panel. It reacts to four property names and ignores all
            // others.
            Device.Parameters.Display.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    // A change to the master mask refreshes the checkboxes, then goto falls into
                    // the Moddost case, so pages are refreshed as well. A Moddost change alone
                    // refreshes only the pages.
                    case "Mastermoddost":
                        SetVisibilityMastermoddost(kbCheckEditWazenieD, 0);
                        SetVisibilityMastermoddost(kbCheckEditLiczenieSztukD, 1);
                        SetVisibilityMastermoddost(kbCheckEditOdchylkiD, 2);
                        SetVisibilityMastermoddost(kbCheckEditDozowanieD, 7);
                        SetVisibilityMastermoddost(kbCheckEditRecepturyD, 11);
                        SetVisibilityMastermoddost(kbCheckEditWazenieZwierzatD, 8);
                        SetVisibilityMastermoddost(kbCheckEditGestoscD, 10);
                        SetVisibilityMastermoddost(kbCheckEditKtpD, 13);
                        SetVisibilityMastermoddost(kbCheckEditSqcD, 15);
                        SetVisibilityMastermoddost(kbCheckEditWagaSamochodowaD, 6);
                        SetVisibilityMastermoddost(kbCheckEditTransakcjeD, 16);
                        goto case "Moddost";
                    case "Moddost":
                        SetPageVisibility(xtraTabPageWazenie, 0);
                        SetPageVisibility(xtraTabPageLiczenieSztuk, 1);
                        SetPageVisibility(xtraTabPageOdchylki, 2);
                        SetPageVisibility(xtraTabPageDozowanie, 7);
                        SetPageVisibility(xtraTabPageReceptury, 11);
                        SetPageVisibility(xtraTabPageWazenieZwierzat, 8);
                        SetPageVisibility(xtraTabPageGestosc, 10);
                        SetPageVisibility(xtraTabPageKtp, 13);
                        SetPageVisibility(xtraTabPageSqc, 15);
                        SetPageVisibility(xtraTabPageWagaSamochodowa, 6);
                        SetPageVisibility(xtraTabPageTransakcje, 16);
                        SetPageVisibility(xtraTabPageWazenie, 0);
                        break;
                    // A version or module change recomputes output visibility with the same rule
                    // as the first pass. Here the try/catch swallows parse and cast errors, unlike
                    // the first pass in SetBindings.
                    case "Version":
                    case "ModuleName":
                        try
                        {
                            foreach (KBComboControl cbox in kbPanelWyjsciaSDZ.Controls)
                            {
                                int output = int.Parse(System.Text.RegularExpressions.Regex.Match(cbox.Name, @"\d+").Value);
                                if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                                    cbox.Visible = Device.Parameters.VERSION > 278 || output < 13;
                                else if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10 || Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY)
                                    cbox.Visible = output < 13;
                                else
                                    cbox.Visible = output < 5;
                            }
                            foreach (KBComboControl cbox in kbPanelWyjsciaDozowaniaDZ.Controls)
                            {
                                int output = int.Parse(System.Text.RegularExpressions.Regex.Match(cbox.Name, @"\d+").Value);
                                if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                                    cbox.Visible = Device.Parameters.VERSION > 278 || output < 13;
                                else if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10 || Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY)
                                    cbox.Visible = output < 13;
                                else
                                    cbox.Visible = output < 5;
                            }
                            // Recomputed here because output visibility may have just changed.
                            dozowanieSetHeight();
                        }
                        catch { }
                        break;
                }
            };

            // Initial page visibility, applied after the handler is attached and using the same
            // index pairs as the Moddost case.
            SetPageVisibility(xtraTabPageWazenie, 0);
            SetPageVisibility(xtraTabPageLiczenieSztuk, 1);
            SetPageVisibility(xtraTabPageOdchylki, 2);
            SetPageVisibility(xtraTabPageDozowanie, 7);
            SetPageVisibility(xtraTabPageReceptury, 11);
            SetPageVisibility(xtraTabPageWazenieZwierzat, 8);
            SetPageVisibility(xtraTabPageGestosc, 10);
            SetPageVisibility(xtraTabPageKtp, 13);
            SetPageVisibility(xtraTabPageSqc, 15);
            SetPageVisibility(xtraTabPageWagaSamochodowa, 6);
            SetPageVisibility(xtraTabPageTransakcje, 16);
            SetPageVisibility(xtraTabPageWazenie, 0);

            //kbComboControlTrybZapisuW

            kbComboControlTrybZapisuW.Values(this.Enum_Texts<ETrybZapisu>());

            //kbComboControlTrybTaryW


            kbComboControlTrybTaryW.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiW


            kbComboControlStatystykiW.Values(this.Enum_Texts<EStatystykiTryb>());

            //kbComboControlTrybZZWazenie


            kbComboControlTrybZZWazenie.Values(this.Enum_Texts<ETrybWyzwalaniaEtykiet>());

            //kbTextControlProgZZWazenie

            kbTextControlProgZZWazenie.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // MaskType is set to RegEx first, so EditMask is read as a regular expression. Both
            // threshold fields use the shared Bind.Float pattern.
            kbTextControlProgZZWazenie.TextEditBox.Properties.Mask.EditMask = Bind.Float;

            //kbComboControlTrybZWazenie


            kbComboControlTrybZWazenie.Values(this.Enum_Texts<ETrybWyzwalaniaEtykiet>());

            //kbTextControlProgZWazenie

            kbTextControlProgZWazenie.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlProgZWazenie.TextEditBox.Properties.Mask.EditMask = Bind.Float;

            //kbComboControlTypSzarzyW

            kbComboControlTypSzarzyW.Values(this.Enum_Texts<EWazenieRoznicoweTypSzarzy>());

            //kbComboControlFiltrowanieW

            kbComboControlFiltrowanieW.Values(this.Enum_Texts<EWazenieRoznicoweParowanie>());

            //kbTextControlSzarzaW
            kbTextControlSzarzaW.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The pattern "-?\d*" allows an optional leading minus and digits only, so "-12" and
            // "40" pass and "1.5" does not. An empty field or a lone "-" also matches.
            kbTextControlSzarzaW.TextEditBox.Properties.Mask.EditMask = @"-?\d*";

            //kbComboControlMinimalnaMasaReferencyjnaL

            kbComboControlMinimalnaMasaReferencyjnaL.Values(this.Enum_Texts<EMinRefMass>());

            //kbComboControlTrybZapisuL

            kbComboControlTrybZapisuL.Values(this.Enum_Texts<ETrybZapisu>());

            //kbComboControlTrybTaryL


            kbComboControlTrybTaryL.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiL


            kbComboControlStatystykiL.Values(this.Enum_Texts<EStatystykiTryb>());

            //kbComboControlTrybZapisuO

            kbComboControlTrybZapisuO.Values(this.Enum_Texts<ETrybZapisu>());

            //kbComboControlTrybTaryO

            kbComboControlTrybTaryO.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiO

            kbComboControlStatystykiO.Values(this.Enum_Texts<EStatystykiTryb>());

            //kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ
            kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The measurement count for the dosing correction uses the same signed-integer pattern
            // as the batch field.
            kbTextControlLiczbaPomiarowDoWyliczeniaPoprawkiDZ.TextEditBox.Properties.Mask.EditMask = @"-?\d*";

            // Every output combo gets the 0/1 choice, including combos that the visibility rule
            // hid.
            foreach (KBComboControl cbox in kbPanelWyjsciaSDZ.Controls)
                cbox.Values(WyjsciaDictionary);

            foreach (KBComboControl cbox in kbPanelWyjsciaDozowaniaDZ.Controls)
                cbox.Values(WyjsciaDictionary);

            //kbTextControlPoprawkaDZ
            kbTextControlPoprawkaDZ.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // Both dosing correction fields use the shared float pattern.
            kbTextControlPoprawkaDZ.TextEditBox.Properties.Mask.EditMask = Bind.Float;

            //kbTextControlPoprawkaMaksymalnaDZ
            kbTextControlPoprawkaMaksymalnaDZ.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlPoprawkaMaksymalnaDZ.TextEditBox.Properties.Mask.EditMask = Bind.Float;

            //kbTextControlCzasUsrednianiaWZ
            kbTextControlCzasUsrednianiaWZ.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The animal-weighing averaging time and the density fields below use
            // Bind.FloatDodatnie rather than Bind.Float.
            kbTextControlCzasUsrednianiaWZ.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbComboControlTrybTaryWZ


            kbComboControlTrybTaryWZ.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiWZ


            kbComboControlStatystykiWZ.Values(this.Enum_Texts<EStatystykiTryb>());

            //kbComboControlCieczWzorcowaG

            kbComboControlCieczWzorcowaG.Values(this.Enum_Texts<EFluid>());

            //kbTextControlTemperaturaG
            kbTextControlTemperaturaG.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The density mode's temperature field uses the same Bind.FloatDodatnie pattern.
            kbTextControlTemperaturaG.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbTextControlGestoscCieczyWzorcowejG
            kbTextControlGestoscCieczyWzorcowejG.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlGestoscCieczyWzorcowejG.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbTextControlGestoscCieczyWzorcowejG
            kbTextControlGestoscCieczyWzorcowejG.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlGestoscCieczyWzorcowejG.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbTextControlMasaPiknometruG
            kbTextControlMasaPiknometruG.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The pycnometer mass and volume fields use Bind.FloatDodatnie as well. After them,
            // the density unit combo gets enum texts with each "Na" replaced by "/".
            kbTextControlMasaPiknometruG.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbTextControlObjetoscPiknometruG
            kbTextControlObjetoscPiknometruG.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            kbTextControlObjetoscPiknometruG.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            //kbComboControlJednostkaG

            kbComboControlJednostkaG.Values(this.Enum_Texts<EDensityUnit>()
                .ToDictionary(x => x.Key, x => x.Value.Replace("Na", "/")));

            //kbComboControlTrybZapisuG

            kbComboControlTrybZapisuG.Values(this.Enum_Texts<ETrybZapisu>());

            //kbComboControlTrybTaryG


            kbComboControlTrybTaryG.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiG


            kbComboControlStatystykiG.Values(this.Enum_Texts<EStatystykiTryb>());

            //kbComboControlTrybZapisuK

            kbComboControlTrybZapisuK.Values(TrybZapisuTextsKtpSqc());

            //kbComboControlLiczbaDostepnychKontroliK


            kbComboControlLiczbaDostepnychKontroliK.Values(this.Enum_Texts<ELiczbaSubmodow>());

            //kbTextControlKontrolaZapisuK
            kbTextControlKontrolaZapisuK.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // "\d*" accepts only unsigned digits, so "15" passes and "-1" does not. The SQC field
            // below uses the same pattern.
            kbTextControlKontrolaZapisuK.TextEditBox.Properties.Mask.EditMask = @"\d*";

            //kbComboControlTrybZapisuSqc

            kbComboControlTrybZapisuSqc.Values(TrybZapisuTextsKtpSqc());

            //kbComboControlLiczbaDostepnychKontroliSqc


            kbComboControlLiczbaDostepnychKontroliSqc.Values(this.Enum_Texts<ELiczbaSubmodow>());

            //kbTextControlKontrolaZapisuSqc
            kbTextControlKontrolaZapisuSqc.TextEditBox.Properties.Mask.MaskType = MaskType.RegEx;
            // The KTP and SQC save-mode combos are filled by TrybZapisuTextsKtpSqc, not by the
            // ETrybZapisu enum texts that the other modes use.
            kbTextControlKontrolaZapisuSqc.TextEditBox.Properties.Mask.EditMask = @"\d*";

            //kbComboControlDomyslnyRodzajTransakcjiS


            kbComboControlDomyslnyRodzajTransakcjiS.Values(this.Enum_Texts<EDirection>());

            //kbComboControlWyborSamochoduS


            kbComboControlWyborSamochoduS.Values(this.Enum_Texts<ETrybWyboruSamochodu>());

            //kbComboControlTrybZapisuT

            kbComboControlTrybZapisuT.Values(this.Enum_Texts<ETrybZapisu>());

            //kbComboControlTrybTaryT


            kbComboControlTrybTaryT.Values(this.Enum_Texts<ETrybTary>());

            //kbComboControlStatystykiT


            kbComboControlStatystykiT.Values(this.Enum_Texts<EStatystykiTryb>());


            // UpdateTexts runs after every combo has its value list and mask, then Reload, then
            // SetSaveFunctions and SetUpdateFunctions in that order.
            UpdateTexts();
            Reload();
            SetSaveFunctions();
            SetUpdateFunctions();
        }
    }
}
