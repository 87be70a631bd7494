/*
 * Edits the factory-level weighing parameters of one platform of a device and keeps a set of
 * editors in step with the device's parameter model in both directions. The constructor fills
 * combo boxes and input masks, and it picks which of three full-size views is in front from the
 * platform's module type. It then loads every editor from the model with Reload, and only after
 * that attaches the write-back handlers in SetSaveFunctions. Combo boxes write on EditValueChanged
 * and text boxes on LostFocus, through Bind helpers or direct byte and property writes. The
 * bottom-plate part, which includes a byte-packed linearity table, applies only to platform
 * numbers up to four, while the per-platform configuration for the NT and extra-module views
 * applies to every number.
 */
using DevExpress.XtraEditors;
using MiroVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Display.Model;
using Display.Static;
using taldaNia;
using DevExpress.XtraTab;
using MiroVex.Static;
using Display.PUEHY;

namespace Display.PUEHY
{
    /// <summary>
    /// Hosts three full-size views docked in the same place: a tab control for standard platforms,
    /// an NT group and an extra-module group. BringToFront decides which one the user sees.
    /// </summary>
    public class PUEHY_Fabryczne : PUEHY_BasicPanel
    {
        /// <summary>
        /// Tab control holding the standard platform pages; it is brought to the front only when
        /// the platform type is Standard.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private MiroVex.KBPanel kbPanelMetrologia;
        private MiroVex.KBCheckEdit kbCheckEditZnacznikCyfryM;
        private MiroVex.KBComboControl kbComboControlKontrolaMasyStartowejM;
        private MiroVex.KBComboControl kbComboControlCzasStabilnosciM;
        private MiroVex.KBComboControl kbComboControlZakresStabilnosciM;
        private MiroVex.KBComboControl kbComboControlZakresAutozeraM;
        private MiroVex.KBTextControl kbTextControlGcorM;
        private MiroVex.KBComboControl kbComboControlJednostkaKalibracyjnaM;
        private MiroVex.KBTextControl kbTextControlMasaOdwaznikaKalibracyjnegoM;
        private MiroVex.KBTextControl kbTextControlZakres3M;
        private MiroVex.KBTextControl kbTextControlZakres2M;
        private MiroVex.KBTextControl kbTextControlZakresM;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu3M;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu2M;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu1M;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private MiroVex.KBPanel kbPanelKalibracja;
        private MiroVex.KBTextControl kbTextControlMasaOdwaznikaKalibracyjnegoK;
        private MiroVex.KBTextControl kbTextControlWspolczynnikKalibracyjnyK;
        private MiroVex.KBTextControl kbTextControlMasaStartowaK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Six threshold/correction pairs of the linearity table: Prog editors hold thresholds and
        /// Odchylka editors hold corrections, matched by index.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlLiniowosc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Correction editors, each mapped to the four bytes at offset 4 + 8·(n−1) of Liniowosc;
        /// for example, textEditOdchylka2 maps to bytes 12..15.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditOdchylka6;
        private DevExpress.XtraEditors.TextEdit textEditOdchylka5;
        private DevExpress.XtraEditors.TextEdit textEditOdchylka4;
        private DevExpress.XtraEditors.TextEdit textEditOdchylka3;
        private DevExpress.XtraEditors.TextEdit textEditOdchylka2;
        private DevExpress.XtraEditors.TextEdit textEditOdchylka1;
        /// <summary>
        /// Threshold editors, each mapped to the four bytes at offset 8·(n−1) of Liniowosc; for
        /// example, textEditProg3 maps to bytes 16..19.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditProg6;
        private DevExpress.XtraEditors.TextEdit textEditProg5;
        private DevExpress.XtraEditors.TextEdit textEditProg4;
        private DevExpress.XtraEditors.TextEdit textEditProg3;
        private DevExpress.XtraEditors.TextEdit textEditProg2;
        private DevExpress.XtraEditors.TextEdit textEditProg1;
        private DevExpress.XtraEditors.LabelControl labelControlOpis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Information page; SetBindings sets every KBTextControl on it to read-only, and Reload
        /// fills them from the bottom plate.
        /// </summary>
        private MiroVex.KBPanel kbPanelInformacje;
        private MiroVex.KBTextControl kbTextControlWersjaProgramuWagowego;
        private MiroVex.KBTextControl kbTextControlZakres2I;
        private MiroVex.KBTextControl kbTextControlZakresI;
        private MiroVex.KBTextControl kbTextControlDzialkaZakresu2I;
        private MiroVex.KBTextControl kbTextControlDzialkaZakresu1I;
        private MiroVex.KBTextControl kbTextControlNumerFabrycznyI;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private MiroVex.KBPanel kbPanelUstawDomyslne;
        private MiroVex.KBButtonControl kbButtonControlUstawDomyslneUD;
        /// <summary>
        /// Shown instead of the tab control when the platform type is Waga_z_komendą_NT; its
        /// editors write to PlatformConfig.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlPlatformaNT;
        private MiroVex.KBPanel kbPanelPlatformaNT;
        private MiroVex.KBComboControl kbComboControlPortNT;
        private MiroVex.KBTextControl kbTextControlZakres3NT;
        private MiroVex.KBTextControl kbTextControlZakres2NT;
        private MiroVex.KBTextControl kbTextControlZakresNT;
        private MiroVex.KBComboControl kbComboControlJednostkaKalibracyjnaNT;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu3NT;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu2NT;
        private MiroVex.KBComboControl kbComboControlDzialkaZakresu1NT;
        /// <summary>
        /// Shown for any type other than Standard and Waga_z_komendą_NT; it holds the port, module
        /// address and IP settings.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControlPlatformaExtra;
        private MiroVex.KBPanel kbPanelPlatformaExtra;
        private MiroVex.KBComboControl kbComboControlPlatformaExtra;
        private MiroVex.KBTextControl kbTextControlPortIPExtra;
        private MiroVex.KBTextControl kbTextControlAdresIPExtra;
        private MiroVex.KBTextControl kbTextControlAdresExtra;
        private MiroVex.KBComboControl kbComboControlPortExtra;
        /// <summary>
        /// One-based platform number. It indexes PlatformConfig as numer − 1 and names the
        /// bottom-plate property Platform1..Platform4. It stays 1 when the parameterless
        /// constructor is used.
        /// </summary>
        private int numer = 1;
        /// <summary>
        /// Designer component container, released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; without SetBindings no model is read or written and Device is
        /// never touched.
        /// </summary>
        public PUEHY_Fabryczne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. The one-based platform number is stored before SetBindings because
        /// every binding and every PlatformConfig lookup depends on it.
        /// </summary>
        public PUEHY_Fabryczne(PUEHY_Device device, int platform)
            : base(device)
        {
            InitializeComponent();
            numer = platform;
            SetBindings();
        }

        /// <summary>
        /// Translates tab captions, group captions and each panel's controls, then appends the
        /// platform number to both group captions; for example, a translated caption 'Platforma'
        /// becomes 'Platforma 2' for platform 2. Any exception is swallowed, so a failure leaves
        /// captions partly translated instead of stopping construction.
        /// </summary>
        protected override void UpdateTexts()
        {
            try
            {
                this.AutoTranslate(this.xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, this.groupControlPlatformaNT, this.groupControlPlatformaExtra);
                groupControlPlatformaNT.Text += " " + numer.ToString();
                groupControlPlatformaExtra.Text += " " + numer.ToString();
                this.AutoTranslate(kbPanelMetrologia.Controls);
                this.AutoTranslate(kbPanelKalibracja.Controls);
                this.AutoTranslate(labelControlOpis);
                this.AutoTranslate(kbPanelInformacje.Controls);
                this.AutoTranslate(kbPanelUstawDomyslne.Controls);
                this.AutoTranslate(kbPanelPlatformaNT.Controls);
                this.AutoTranslate(kbPanelPlatformaExtra.Controls);
            }
            catch { }
        }

        /// <summary>
        /// Prepares editors and model subscriptions in a fixed order: lists and masks first, then
        /// unit-change and type-change listeners, then captions, then Reload to show the model, and
        /// finally SetSaveFunctions to start writing back.
        /// </summary>
        private void SetBindings()
        {
            // Makes each info control read-only. A control that is not a KBTextControl makes the
            // cast yield null, and the resulting exception is caught and ignored.
            foreach (object cxp in kbPanelInformacje.Controls)
                try { (cxp as KBTextControl).TextEditBox.Properties.ReadOnly = true; }
                catch { }
            // Division combos on the metrology page list every EDzialki71 value with its
            // translated text.
            this.kbComboControlDzialkaZakresu1M.Values<EDzialki71>(this.Enum_Texts<EDzialki71>());
            this.kbComboControlDzialkaZakresu2M.Values<EDzialki71>(this.Enum_Texts<EDzialki71>());
            this.kbComboControlDzialkaZakresu3M.Values<EDzialki71>(this.Enum_Texts<EDzialki71>());
            // Range fields accept only what the Bind.FloatDodatnie regular expression allows.
            this.kbTextControlZakresM.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlZakresM.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            this.kbTextControlZakres2M.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlZakres2M.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            this.kbTextControlZakres3M.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlZakres3M.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;




            // The calibration unit on the metrology page is limited to g, kg and lb, filtered out
            // of the full EUnit text table.
            kbComboControlJednostkaKalibracyjnaM.Values<EUnit>(this.Enum_Texts<EUnit>().Where(x => x.Key == EUnit.g || x.Key == EUnit.kg || x.Key == EUnit.lb).ToDictionary(x => x.Key, x => x.Value));
            this.kbComboControlZakresAutozeraM.Values<EZakresy>(this.Enum_Texts<EZakresy>());
            this.kbComboControlZakresStabilnosciM.Values<EZakresy>(this.Enum_Texts<EZakresy>());
            this.kbComboControlCzasStabilnosciM.Values<ECzasy>(this.Enum_Texts<ECzasy>());
            this.kbComboControlKontrolaMasyStartowejM.Values<EKontrola>(this.Enum_Texts<EKontrola>());



            // Starting mass accepts an optional leading minus followed by digits only, for example
            // -120 but not 1.5; it is later written with Bind.SetInt.
            this.kbTextControlMasaStartowaK.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlMasaStartowaK.TextEditBox.Properties.Mask.EditMask = "-?\\d*";
            this.kbTextControlWspolczynnikKalibracyjnyK.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlWspolczynnikKalibracyjnyK.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            
            // The NT port list drops the WB special ports and any RJ45 port whose extension module
            // is absent; see Ports.
            this.kbComboControlPortNT.Values<EExtModulePorts>(Ports());
            this.kbComboControlDzialkaZakresu1NT.Values<EDiv>(this.Enum_Texts<EDiv>());
            this.kbComboControlDzialkaZakresu2NT.Values<EDiv>(this.Enum_Texts<EDiv>());
            this.kbComboControlDzialkaZakresu3NT.Values<EDiv>(this.Enum_Texts<EDiv>());
            this.kbComboControlJednostkaKalibracyjnaNT.Values<ECalibrUnit>(this.Enum_Texts<ECalibrUnit>());

            // The extra-module port list keeps the WB special ports (nt is false) but still drops
            // absent RJ45 modules.
            this.kbComboControlPortExtra.Values<EExtModulePorts>(Ports(false));
            // Platform type list for the extra view, without the None entry, so None cannot be
            // picked from the list.
            var dic = this.Enum_Texts<EANModulePlatform>();
            dic.Remove(EANModulePlatform.None);
            this.kbComboControlPlatformaExtra.Values<EANModulePlatform>(dic);
            // widgety platformy nt
            kbTextControlZakresNT.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            kbTextControlZakresNT.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            kbTextControlZakres2NT.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            kbTextControlZakres2NT.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;
            kbTextControlZakres3NT.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            kbTextControlZakres3NT.TextEditBox.Properties.Mask.EditMask = Bind.FloatDodatnie;

            // widgety platformy extra

            kbTextControlAdresExtra.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Module address and IP port accept digits only; an empty text also passes this mask.
            kbTextControlAdresExtra.TextEditBox.Properties.Mask.EditMask = "\\d*";
            kbTextControlPortIPExtra.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            kbTextControlPortIPExtra.TextEditBox.Properties.Mask.EditMask = "\\d*";
            kbTextControlAdresIPExtra.TextEditBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // IP mask: four dot-separated numbers in the 0–255 form. Final validation happens in
            // the LostFocus handler through IPAddress.TryParse.
            kbTextControlAdresIPExtra.TextEditBox.Properties.Mask.EditMask = @"((\d{1,2}|1\d{1,2}|2[0-4]\d|25[0-5])\.){3}(\d{1,2}|1\d{1,2}|2[0-4]\d|25[0-5])";

            (Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform1.PropertyChanged += (s, e) => { if (numer == 1 && e.PropertyName == "Jednostka_Kalibracyjna") ReloadLiniowosc((Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform1); };
            (Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform2.PropertyChanged += (s, e) => { if (numer == 2 && e.PropertyName == "Jednostka_Kalibracyjna") ReloadLiniowosc((Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform2); };
            (Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform3.PropertyChanged += (s, e) => { if (numer == 3 && e.PropertyName == "Jednostka_Kalibracyjna") ReloadLiniowosc((Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform3); };
            (Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform4.PropertyChanged += (s, e) => { if (numer == 4 && e.PropertyName == "Jednostka_Kalibracyjna") ReloadLiniowosc((Device.Parameters.BottomPlate as PUEHY_BottomPlate71).Platform4); };
            // The four listeners above are attached whatever numer is and filter on it inside.
            // Their casts require BottomPlate to be a PUEHY_BottomPlate71; otherwise a
            // NullReferenceException is thrown during construction.
            UpdateTexts();
            // The defaults action is wired to the inner Button's Click, not to the wrapper
            // control.
            this.kbButtonControlUstawDomyslneUD.Button.Click += kbButtonControlUstawDomyslneUD_Click;


            // Chooses the visible view from the current module type: Standard brings the tab
            // control forward, Waga_z_komendą_NT brings the NT group forward, and any other type
            // brings the extra group forward.
            if (Device.Parameters.PlatformConfig[numer - 1].Type == EModuleType.Standard) this.xtraTabControl1.BringToFront();
            else if (Device.Parameters.PlatformConfig[numer - 1].Type == EModuleType.Waga_z_komendą_NT) groupControlPlatformaNT.BringToFront();
            else
            {
                groupControlPlatformaExtra.BringToFront();
                // The platform combo in the extra view is visible only for MW04; for other extra
                // types it stays hidden but is still bound.
                kbComboControlPlatformaExtra.Visible = (Device.Parameters.PlatformConfig[numer - 1].Type == EModuleType.MW04);
            }
            // Repeats the same view choice whenever this platform's Type changes, so switching the
            // module type swaps views without rebuilding the panel.
            Device.Parameters.PlatformConfig[numer - 1].PropertyChanged +=
                (s, e) =>
                {
                    if (e.PropertyName == "Type")
                    {
                        if ((s as PUEHY_PlatformConfig).Type == EModuleType.Standard)
                            this.xtraTabControl1.BringToFront();
                        else if ((s as PUEHY_PlatformConfig).Type == EModuleType.Waga_z_komendą_NT)
                            this.groupControlPlatformaNT.BringToFront();
                        else
                        {
                            this.groupControlPlatformaExtra.BringToFront();
                            kbComboControlPlatformaExtra.Visible = ((s as PUEHY_PlatformConfig).Type == EModuleType.MW04);
                        }


                    }
                };
            // Reload runs before SetSaveFunctions so that filling the editors does not fire
            // EditValueChanged handlers that would write the same values back into the model.
            Reload();
            SetSaveFunctions();

        }

        /// <summary>
        /// Asks for confirmation. On 'Tak' it resets this platform to defaults on the device,
        /// reloads the editors and reports success. Any exception, including one caused by a Device
        /// that is not a PUEHY_Device71, is shown with its message in an error box.
        /// </summary>
        private void kbButtonControlUstawDomyslneUD_Click(object sender, EventArgs e)
        {
            var monit = new KBMessageBox("Czy na pewno ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Warning, "Tak", "Nie");
            monit["Nie"].Click += (ss, es) => { monit.Close(); };
            monit["Tak"].Click += (ss, es) =>
            {
                // The confirmation box is closed before the work starts, so the result dialogs
                // open on their own.
                monit.Close();

                try
                {
                    (Device as PUEHY_Device71).UstawDomyslnePlatformy(numer);
                    // Reload pulls the new defaults into the editors; its unchanged-value checks
                    // keep the write-back handlers from firing for fields whose value stayed the
                    // same.
                    this.Reload();
                    var OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Information, "OK");
                    OKmonit["OK"].Click += (sxp, exp) => { OKmonit.Close(); };
                    KBTranslationExtensions.AutoTranslate(OKmonit, "OKDomyślneFabryczne", this);
                    OKmonit.ShowDialog();
                }
                catch (Exception exc)
                {
                    var emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += (sxp, exp) => { emonit.Close(); };
                    KBTranslationExtensions.AutoTranslate(emonit, "BłądDomyślnychFabryczne", this);
                    // The exception text is assigned after AutoTranslate, so it is the last value
                    // written to the label.
                    emonit.LabelText = exc.Message;
                    emonit.ShowDialog();
                }
            };
            KBTranslationExtensions.AutoTranslate(monit, "DomyślneFabryczne", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Attaches write-back handlers that copy edited values into the model. It is called once,
        /// after Reload; calling it again would attach every handler a second time.
        /// </summary>
        private void SetSaveFunctions()
        {

            // Bottom-plate handlers are attached only for platforms 1..4, matching the properties
            // Platform1..Platform4.
            if (numer <= 4)
            {
                // Looks up the platform object by name through reflection; for example, numer 3
                // reads property Platform3 of PUEHY_BottomPlate71.
                var source = (PUEHY_BottomPlate71_Platform)typeof(PUEHY_BottomPlate71).GetProperty("Platform" + numer.ToString()).GetValue(Device.Parameters.BottomPlate, null);

                // Combos save as soon as their value changes. Text fields save only when they lose
                // focus, so a value typed without leaving the field is not stored.
                kbComboControlDzialkaZakresu1M.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu1M.LookUpBox, source, "Dzialka_Wagi_D1");
                kbComboControlDzialkaZakresu2M.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu2M.LookUpBox, source, "Dzialka_Wagi_D2");
                kbComboControlDzialkaZakresu3M.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu3M.LookUpBox, source, "Dzialka_Wagi_D3");
                // The range value has two editors, on the metrology and information pages, and
                // both write Zakres_Wagi.
                kbTextControlZakresM.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakresM.TextEditBox, source, "Zakres_Wagi");
                kbTextControlZakresI.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakresI.TextEditBox, source, "Zakres_Wagi");
                kbTextControlZakres2M.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakres2M.TextEditBox, source, "Prog_Zakresu_2");
                kbTextControlZakres2I.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakres2I.TextEditBox, source, "Prog_Zakresu_3");
                kbTextControlZakres3M.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakres3M.TextEditBox, source, "Prog_Zakresu_3");
                kbTextControlMasaOdwaznikaKalibracyjnegoM.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlMasaOdwaznikaKalibracyjnegoM.TextEditBox, source, "Masa_Odwaznika_Kal");
                kbTextControlMasaOdwaznikaKalibracyjnegoK.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlMasaOdwaznikaKalibracyjnegoK.TextEditBox, source, "Masa_Odwaznika_Kal");
                kbComboControlJednostkaKalibracyjnaM.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlJednostkaKalibracyjnaM.LookUpBox, source, "Jednostka_Kalibracyjna");
                kbComboControlZakresAutozeraM.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlZakresAutozeraM.LookUpBox, source, "Zakres_Autozera");
                kbComboControlZakresStabilnosciM.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlZakresStabilnosciM.LookUpBox, source, "Zakres_Stabilnosci");
                kbComboControlCzasStabilnosciM.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlCzasStabilnosciM.LookUpBox, source, "Czas_Stabilnosci");
                kbComboControlKontrolaMasyStartowejM.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlKontrolaMasyStartowejM.LookUpBox, source, "Run");
                kbCheckEditZnacznikCyfryM.CheckBox.CheckedChanged += (s, e) => Bind.SetBool(kbCheckEditZnacznikCyfryM.CheckBox, source, "Znacznik_Cyfry");
                kbTextControlMasaStartowaK.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlMasaStartowaK.TextEditBox, source, "Masa_Startowa");
                kbTextControlWspolczynnikKalibracyjnyK.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlWspolczynnikKalibracyjnyK.TextEditBox, source, "Wsp_Kalibracji");

                // Threshold and correction editors in table order; index j selects the pair.
                TextEdit[] liniowosciteksty = { textEditProg1, textEditProg2, textEditProg3, textEditProg4, textEditProg5, textEditProg6 };
                TextEdit[] poprawkiteksty = { textEditOdchylka1, textEditOdchylka2, textEditOdchylka3, textEditOdchylka4, textEditOdchylka5, textEditOdchylka6 };

                // Walks the linearity bytes in 8-byte steps, stopping at the end of the list or
                // after six editors. If Liniowosc holds fewer than 48 bytes, for example 40, the
                // trailing editors get no handler.
                for (int i = 0, j = 0; i < source.Liniowosc.Count && j < liniowosciteksty.Length; i += 8, j++)
                {
                    var tmp = liniowosciteksty[j];
                    // Copies the loop offset into a per-iteration local; a lambda that captured i
                    // itself would see its final value after the loop.
                    int offset = i;
                    tmp.LostFocus += (s, e) =>
                    {
                        byte[] data = new byte[4] { 0, 0, 0, 0 };
                        float value = 0.0f;
                        try
                        {
                            // A text that cannot be converted leaves value at 0, so an unparsable
                            // entry stores four zero bytes for that slot.
                            value = (float)Convert.ToSingle((s as TextEdit).EditValue);
                        }
                        catch { }
                        // Four bytes in the machine's byte order; for example, 1.0f on a
                        // little-endian machine gives 00 00 80 3F.
                        data = BitConverter.GetBytes(value);
                        // ReportChanging is false while the four bytes are written one at a time
                        // and is set back to true afterwards.
                        source.ReportChanging = false;
                        source.Liniowosc[offset + 0] = data[0];
                        source.Liniowosc[offset + 1] = data[1];
                        source.Liniowosc[offset + 2] = data[2];
                        source.Liniowosc[offset + 3] = data[3];
                        source.ReportChanging = true;
                    };
                }
                // Corrections use the same 8-byte stride starting at byte 4; for example, the
                // first correction occupies bytes 4..7 and the sixth occupies bytes 44..47.
                for (int i = 4, j = 0; i < source.Liniowosc.Count && j < poprawkiteksty.Length; i += 8, j++)
                {
                    var tmp = poprawkiteksty[j];
                    int offset = i;
                    tmp.LostFocus += (s, e) =>
                    {
                        byte[] data = new byte[4] { 0, 0, 0, 0 };
                        float value = 0.0f;
                        try
                        {
                            value = (float)Convert.ToSingle((s as TextEdit).EditValue);
                        }
                        catch { }
                        data = BitConverter.GetBytes(value);
                        source.ReportChanging = false;
                        source.Liniowosc[offset + 0] = data[0];
                        source.Liniowosc[offset + 1] = data[1];
                        source.Liniowosc[offset + 2] = data[2];
                        source.Liniowosc[offset + 3] = data[3];
                        source.ReportChanging = true;
                    };
                }

                // Version is read and written by reflection on the runtime type of BottomPlate,
                // and it is written only when the text differs from its current string form.
                this.kbTextControlWersjaProgramuWagowego.TextEditBox.LostFocus += (s, e) =>
                {
                    if (this.kbTextControlWersjaProgramuWagowego.TextValue != Device.Parameters.BottomPlate.GetType().GetProperty("Version").GetValue(Device.Parameters.BottomPlate, null).ToString()) Device.Parameters.BottomPlate.GetType().GetProperty("Version").SetValue(Device.Parameters.BottomPlate, this.kbTextControlWersjaProgramuWagowego.TextValue, null);
                };
                // Gcor and Nr_Fabryczny belong to the bottom plate, not to the platform object, so
                // every platform panel edits the same value.
                this.kbTextControlGcorM.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlGcorM.TextEditBox, Device.Parameters.BottomPlate, "Gcor");

                this.kbTextControlNumerFabrycznyI.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlNumerFabrycznyI.TextEditBox, Device.Parameters.BottomPlate, "Nr_Fabryczny");
            }

            // NT and extra-module settings address PlatformConfig[numer − 1] at event time, and
            // they are attached for every platform number, not only for those up to four.
            kbComboControlDzialkaZakresu1NT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu1NT.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Div1");
            kbComboControlDzialkaZakresu2NT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu2NT.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Div2");
            kbComboControlDzialkaZakresu3NT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlDzialkaZakresu3NT.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Div3");
            // Port in the NT view and Port in the extra view both write the same Port property.
            kbComboControlPortNT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortNT.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Port");
            kbTextControlZakresNT.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakresNT.TextEditBox, Device.Parameters.PlatformConfig[numer - 1], "Range");
            kbTextControlZakres2NT.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakres2NT.TextEditBox, Device.Parameters.PlatformConfig[numer - 1], "Range2");
            kbTextControlZakres3NT.TextEditBox.LostFocus += (s, e) => Bind.SetFloat(kbTextControlZakres3NT.TextEditBox, Device.Parameters.PlatformConfig[numer - 1], "Range3");
            kbComboControlJednostkaKalibracyjnaNT.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlJednostkaKalibracyjnaNT.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Unit");
            kbComboControlPortExtra.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPortExtra.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Port");
            kbTextControlAdresExtra.TextEditBox.LostFocus += (s, e) => Bind.SetText(kbTextControlAdresExtra.TextEditBox, Device.Parameters.PlatformConfig[numer - 1], "ModuleAddress");
            // Invalid text is replaced with the stored address instead of being saved. Valid text
            // is saved as a 32-bit value and shown again in normalised form.
            kbTextControlAdresIPExtra.TextEditBox.LostFocus += (s, e) =>
            {
                IPAddress ad;
                if (!IPAddress.TryParse(kbTextControlAdresIPExtra.TextValue, out ad))
                {
                    kbTextControlAdresIPExtra.TextValue = new IPAddress(BitConverter.GetBytes(Device.Parameters.PlatformConfig[numer - 1].AddressIP)).ToString();
                    return;
                }
                Device.Parameters.PlatformConfig[numer - 1].AddressIP = BitConverter.ToUInt32(ad.GetAddressBytes(), 0);
                kbTextControlAdresIPExtra.TextValue = ad.ToString();
            };
            kbTextControlPortIPExtra.TextEditBox.LostFocus += (s, e) => Bind.SetInt(kbTextControlPortIPExtra.TextEditBox, Device.Parameters.PlatformConfig[numer - 1], "PortIP");
            kbComboControlPlatformaExtra.LookUpBox.EditValueChanged += (s, e) => Bind.SetEnumByte(kbComboControlPlatformaExtra.LookUpBox, Device.Parameters.PlatformConfig[numer - 1], "Platforma");
        }

        /// <summary>
        /// Copies model values into every editor, touching an editor only when its value differs,
        /// so EditValueChanged and the write-back handlers are not triggered for unchanged fields.
        /// </summary>
        public override void Reload()
        {
            // Bottom-plate fields exist only as Platform1..Platform4; for higher numbers only the
            // PlatformConfig section below runs.
            if (numer <= 4)
            {
                var source = (PUEHY_BottomPlate71_Platform)typeof(PUEHY_BottomPlate71).GetProperty("Platform" + numer.ToString()).GetValue(Device.Parameters.BottomPlate, null);

                // EditValue is checked for null first, because unboxing null into an enum would
                // throw.
                if (this.kbComboControlDzialkaZakresu1M.EditValue == null || (EDzialki71)this.kbComboControlDzialkaZakresu1M.EditValue != source.Dzialka_Wagi_D1)
                    this.kbComboControlDzialkaZakresu1M.EditValue = source.Dzialka_Wagi_D1;
                // Information-page division text comes from the dictionary. When no entry exists,
                // the fallback is the enum name without its first two characters and with
                // underscores turned into dots; for example, a name XX0_05 would give 0.05.
                string value = Slownik.Translation(typeof(EDzialki71).FullName, source.Dzialka_Wagi_D1.ToString(), source.Dzialka_Wagi_D1.ToString().Substring(2).Replace('_', '.'));
                if (this.kbTextControlDzialkaZakresu1I.TextValue == null || value != this.kbTextControlDzialkaZakresu1I.TextValue)
                    this.kbTextControlDzialkaZakresu1I.TextValue = value;
                if (this.kbComboControlDzialkaZakresu2M.EditValue == null || (EDzialki71)this.kbComboControlDzialkaZakresu2M.EditValue != source.Dzialka_Wagi_D2)
                    this.kbComboControlDzialkaZakresu2M.EditValue = source.Dzialka_Wagi_D2;
                value = Slownik.Translation(typeof(EDzialki71).FullName, source.Dzialka_Wagi_D2.ToString(), source.Dzialka_Wagi_D2.ToString().Substring(2).Replace('_', '.'));
                if (this.kbTextControlDzialkaZakresu2I.TextValue == null || value != this.kbTextControlDzialkaZakresu2I.TextValue)
                    this.kbTextControlDzialkaZakresu2I.TextValue = value;
                if (this.kbComboControlDzialkaZakresu3M.EditValue == null || (EDzialki71)this.kbComboControlDzialkaZakresu3M.EditValue != source.Dzialka_Wagi_D3)
                    this.kbComboControlDzialkaZakresu3M.EditValue = source.Dzialka_Wagi_D3;

                // Numeric fields are compared as ToString text, so the editor is rewritten
                // whenever its text form differs; for example, '1.50' is replaced by '1.5' for a
                // stored 1.5.
                if (this.kbTextControlZakresM.TextValue != source.Zakres_Wagi.ToString())
                    this.kbTextControlZakresM.TextValue = source.Zakres_Wagi.ToString();
                if (this.kbTextControlZakresI.TextValue != source.Zakres_Wagi.ToString())
                    this.kbTextControlZakresI.TextValue = source.Zakres_Wagi.ToString();
                if (this.kbTextControlZakres2M.TextValue != source.Prog_Zakresu_2.ToString())
                    this.kbTextControlZakres2M.TextValue = source.Prog_Zakresu_2.ToString();
                if (this.kbTextControlZakres2I.TextValue != source.Prog_Zakresu_3.ToString())
                    this.kbTextControlZakres2I.TextValue = source.Prog_Zakresu_3.ToString();
                if (this.kbTextControlZakres3M.TextValue != source.Prog_Zakresu_3.ToString())
                    this.kbTextControlZakres3M.TextValue = source.Prog_Zakresu_3.ToString();
                if (this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TextValue != source.Masa_Odwaznika_Kal.ToString())
                    this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TextValue = source.Masa_Odwaznika_Kal.ToString();
                if (this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TextValue != source.Masa_Odwaznika_Kal.ToString())
                    this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TextValue = source.Masa_Odwaznika_Kal.ToString();
                if (this.kbComboControlJednostkaKalibracyjnaM.EditValue == null || (EUnit)this.kbComboControlJednostkaKalibracyjnaM.EditValue != source.Jednostka_Kalibracyjna)
                    this.kbComboControlJednostkaKalibracyjnaM.EditValue = source.Jednostka_Kalibracyjna;
                if (this.kbComboControlZakresAutozeraM.EditValue == null || (EZakresy)this.kbComboControlZakresAutozeraM.EditValue != source.Zakres_Autozera)
                    this.kbComboControlZakresAutozeraM.EditValue = source.Zakres_Autozera;
                if (this.kbComboControlZakresStabilnosciM.EditValue == null || (EZakresy)this.kbComboControlZakresStabilnosciM.EditValue != source.Zakres_Stabilnosci)
                    this.kbComboControlZakresStabilnosciM.EditValue = source.Zakres_Stabilnosci;
                if (this.kbComboControlCzasStabilnosciM.EditValue == null || (ECzasy)this.kbComboControlCzasStabilnosciM.EditValue != source.Czas_Stabilnosci)
                    this.kbComboControlCzasStabilnosciM.EditValue = source.Czas_Stabilnosci;
                if (this.kbComboControlKontrolaMasyStartowejM.EditValue == null || (EKontrola)this.kbComboControlKontrolaMasyStartowejM.EditValue != source.Run)
                    this.kbComboControlKontrolaMasyStartowejM.EditValue = source.Run;
                if (this.kbCheckEditZnacznikCyfryM.Checked != source.Znacznik_Cyfry)
                    this.kbCheckEditZnacznikCyfryM.Checked = source.Znacznik_Cyfry;
                if (this.kbTextControlMasaStartowaK.TextValue != source.Masa_Startowa.ToString())
                    this.kbTextControlMasaStartowaK.TextValue = source.Masa_Startowa.ToString();
                if (this.kbTextControlWspolczynnikKalibracyjnyK.TextValue != source.Wsp_Kalibracji.ToString())
                    this.kbTextControlWspolczynnikKalibracyjnyK.TextValue = source.Wsp_Kalibracji.ToString();

                // Linearity is refreshed here and also whenever this platform's
                // Jednostka_Kalibracyjna changes, so the unit suffix follows the calibration unit.
                ReloadLiniowosc(source);

                // Version, Gcor and Nr_Fabryczny are read by reflection from the runtime type of
                // BottomPlate and assigned without a difference check.
                this.kbTextControlWersjaProgramuWagowego.TextValue = Device.Parameters.BottomPlate.GetType().GetProperty("Version").GetValue(Device.Parameters.BottomPlate, null).ToString();
                this.kbTextControlGcorM.TextValue = Device.Parameters.BottomPlate.GetType().GetProperty("Gcor").GetValue(Device.Parameters.BottomPlate, null).ToString();

                this.kbTextControlNumerFabrycznyI.TextValue = Device.Parameters.BottomPlate.GetType().GetProperty("Nr_Fabryczny").GetValue(Device.Parameters.BottomPlate, null).ToString();
            }

            // This part runs for every platform number and fills both the NT and the extra-module
            // editors, whichever view is in front.
            if (this.kbComboControlDzialkaZakresu1NT.EditValue == null || (EDiv)this.kbComboControlDzialkaZakresu1NT.EditValue != Device.Parameters.PlatformConfig[numer - 1].Div1) this.kbComboControlDzialkaZakresu1NT.EditValue = Device.Parameters.PlatformConfig[numer - 1].Div1;
            if (this.kbComboControlDzialkaZakresu2NT.EditValue == null || (EDiv)this.kbComboControlDzialkaZakresu2NT.EditValue != Device.Parameters.PlatformConfig[numer - 1].Div2) this.kbComboControlDzialkaZakresu2NT.EditValue = Device.Parameters.PlatformConfig[numer - 1].Div2;
            if (this.kbComboControlDzialkaZakresu3NT.EditValue == null || (EDiv)this.kbComboControlDzialkaZakresu3NT.EditValue != Device.Parameters.PlatformConfig[numer - 1].Div3) this.kbComboControlDzialkaZakresu3NT.EditValue = Device.Parameters.PlatformConfig[numer - 1].Div3;
            if (this.kbComboControlPortNT.EditValue == null || (EExtModulePorts)this.kbComboControlPortNT.EditValue != Device.Parameters.PlatformConfig[numer - 1].Port) this.kbComboControlPortNT.EditValue = Device.Parameters.PlatformConfig[numer - 1].Port;
            if (this.kbTextControlZakresNT.TextValue != Device.Parameters.PlatformConfig[numer - 1].Range.ToString()) this.kbTextControlZakresNT.TextValue = Device.Parameters.PlatformConfig[numer - 1].Range.ToString();
            if (this.kbTextControlZakres2NT.TextValue != Device.Parameters.PlatformConfig[numer - 1].Range2.ToString()) this.kbTextControlZakres2NT.TextValue = Device.Parameters.PlatformConfig[numer - 1].Range2.ToString();
            if (this.kbTextControlZakres3NT.TextValue != Device.Parameters.PlatformConfig[numer - 1].Range3.ToString()) this.kbTextControlZakres3NT.TextValue = Device.Parameters.PlatformConfig[numer - 1].Range3.ToString();
            if (this.kbComboControlJednostkaKalibracyjnaNT.EditValue == null || (ECalibrUnit)this.kbComboControlJednostkaKalibracyjnaNT.EditValue != Device.Parameters.PlatformConfig[numer - 1].Unit) this.kbComboControlJednostkaKalibracyjnaNT.EditValue = Device.Parameters.PlatformConfig[numer - 1].Unit;
            if (this.kbComboControlPortExtra.EditValue == null || (EExtModulePorts)this.kbComboControlPortExtra.EditValue != Device.Parameters.PlatformConfig[numer - 1].Port) this.kbComboControlPortExtra.EditValue = Device.Parameters.PlatformConfig[numer - 1].Port;
            if (this.kbTextControlAdresExtra.TextValue != Device.Parameters.PlatformConfig[numer - 1].ModuleAddress.ToString()) this.kbTextControlAdresExtra.TextValue = Device.Parameters.PlatformConfig[numer - 1].ModuleAddress.ToString();
            // The stored UInt32 address is shown as dotted text through its bytes, the reverse of
            // the IP LostFocus handler.
            if (this.kbTextControlAdresIPExtra.TextValue != new IPAddress(BitConverter.GetBytes(Device.Parameters.PlatformConfig[numer - 1].AddressIP)).ToString()) this.kbTextControlAdresIPExtra.TextValue = new IPAddress(BitConverter.GetBytes(Device.Parameters.PlatformConfig[numer - 1].AddressIP)).ToString();
            if (this.kbTextControlPortIPExtra.TextValue != Device.Parameters.PlatformConfig[numer - 1].PortIP.ToString()) this.kbTextControlPortIPExtra.TextValue = Device.Parameters.PlatformConfig[numer - 1].PortIP.ToString();
            if (this.kbComboControlPlatformaExtra.EditValue == null || (EANModulePlatform)this.kbComboControlPlatformaExtra.EditValue != Device.Parameters.PlatformConfig[numer - 1].Platforma) this.kbComboControlPlatformaExtra.EditValue = Device.Parameters.PlatformConfig[numer - 1].Platforma;
        }

        /// <summary>
        /// Refreshes the six threshold/correction editors from Liniowosc and sets their display
        /// format to the translated calibration unit. It is called from Reload and from the
        /// unit-change listeners.
        /// </summary>
        private void ReloadLiniowosc(PUEHY_BottomPlate71_Platform source)
        {
            string value = this.Translate(source.Jednostka_Kalibracyjna.ToString());
            TextEdit[] liniowosciteksty = { textEditProg1, textEditProg2, textEditProg3, textEditProg4, textEditProg5, textEditProg6 };
            TextEdit[] poprawkiteksty = { textEditOdchylka1, textEditOdchylka2, textEditOdchylka3, textEditOdchylka4, textEditOdchylka5, textEditOdchylka6 };
            // All reads below use this array, taken once at the start.
            byte[] liniowosci = source.Liniowosc.ToArray();
            for (int i = 0, j = 0; i < liniowosci.Length && j < liniowosciteksty.Length; i += 8, j++)
            {
                var tmp = liniowosciteksty[j];
                // The editor is set only when its value differs from the stored float. The value
                // is kept as a double, so the comparison converts it back to float to avoid a
                // false difference from widening.
                if (tmp.EditValue == null || Convert.ToSingle(tmp.EditValue) != BitConverter.ToSingle(liniowosci, i)) tmp.EditValue = (double)BitConverter.ToSingle(liniowosci, i);
                tmp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The display shows at least one decimal followed by the unit; for example, with
                // unit text 'g', 12.5 appears as '12.5 g' and 3 appears as '3.0 g'.
                tmp.Properties.DisplayFormat.FormatString = "#0.0########### " + value;
            }
            // Corrections are read from byte 4 onward in the same 8-byte steps.
            for (int i = 4, j = 0; i < liniowosci.Length && j < poprawkiteksty.Length; i += 8, j++)
            {
                var tmp = poprawkiteksty[j];
                if (tmp.EditValue == null || Convert.ToSingle(tmp.EditValue) != BitConverter.ToSingle(liniowosci, i)) tmp.EditValue = (double)BitConverter.ToSingle(liniowosci, i);
                tmp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                tmp.Properties.DisplayFormat.FormatString = "#0.0########### " + value;
            }
        }

        /// <summary>
        /// Drawing is suspended when a tab switch begins and is resumed in SelectedPageChanged once
        /// the new page is selected.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            this.SuspendDrawing();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.ResumeDrawing();
        }

        /// <summary>
        /// Builds the port choices: all EExtModulePorts texts, minus the two WB special ports when
        /// nt is true, and minus RJ45_RS232_3 and RJ45_RS485 when the matching extension-module
        /// flags are false. For example, Ports(false) on a device without the RS485 module keeps
        /// the WB ports but drops RJ45_RS485.
        /// </summary>
        public Dictionary<EExtModulePorts, string> Ports(bool nt = true)
        {
            Dictionary<EExtModulePorts, string> ports = this.Enum_Texts<EExtModulePorts>();
            if (nt) ports.Remove(EExtModulePorts.WBSpecial);
            if (nt) ports.Remove(EExtModulePorts.WBSpecial2);
            if (Device.Parameters.ExtModuleCfg.modulers232_3 == false) ports.Remove(EExtModulePorts.RJ45_RS232_3);
            if (Device.Parameters.ExtModuleCfg.modulers485 == false) ports.Remove(EExtModulePorts.RJ45_RS485);
            return ports;
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing; base.Dispose then releases the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelMetrologia = new MiroVex.KBPanel();
            this.kbCheckEditZnacznikCyfryM = new MiroVex.KBCheckEdit();
            this.kbComboControlKontrolaMasyStartowejM = new MiroVex.KBComboControl();
            this.kbComboControlCzasStabilnosciM = new MiroVex.KBComboControl();
            this.kbComboControlZakresStabilnosciM = new MiroVex.KBComboControl();
            this.kbComboControlZakresAutozeraM = new MiroVex.KBComboControl();
            this.kbTextControlGcorM = new MiroVex.KBTextControl();
            this.kbComboControlJednostkaKalibracyjnaM = new MiroVex.KBComboControl();
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM = new MiroVex.KBTextControl();
            this.kbTextControlZakres3M = new MiroVex.KBTextControl();
            this.kbTextControlZakres2M = new MiroVex.KBTextControl();
            this.kbTextControlZakresM = new MiroVex.KBTextControl();
            this.kbComboControlDzialkaZakresu3M = new MiroVex.KBComboControl();
            this.kbComboControlDzialkaZakresu2M = new MiroVex.KBComboControl();
            this.kbComboControlDzialkaZakresu1M = new MiroVex.KBComboControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelKalibracja = new MiroVex.KBPanel();
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK = new MiroVex.KBTextControl();
            this.kbTextControlWspolczynnikKalibracyjnyK = new MiroVex.KBTextControl();
            this.kbTextControlMasaStartowaK = new MiroVex.KBTextControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControlLiniowosc = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditOdchylka6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdchylka5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdchylka4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdchylka3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdchylka2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOdchylka1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditProg1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOpis = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelInformacje = new MiroVex.KBPanel();
            this.kbTextControlWersjaProgramuWagowego = new MiroVex.KBTextControl();
            this.kbTextControlZakres2I = new MiroVex.KBTextControl();
            this.kbTextControlZakresI = new MiroVex.KBTextControl();
            this.kbTextControlDzialkaZakresu2I = new MiroVex.KBTextControl();
            this.kbTextControlDzialkaZakresu1I = new MiroVex.KBTextControl();
            this.kbTextControlNumerFabrycznyI = new MiroVex.KBTextControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.kbPanelUstawDomyslne = new MiroVex.KBPanel();
            this.kbButtonControlUstawDomyslneUD = new MiroVex.KBButtonControl();
            this.groupControlPlatformaNT = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelPlatformaNT = new MiroVex.KBPanel();
            this.kbComboControlJednostkaKalibracyjnaNT = new MiroVex.KBComboControl();
            this.kbComboControlDzialkaZakresu3NT = new MiroVex.KBComboControl();
            this.kbComboControlDzialkaZakresu2NT = new MiroVex.KBComboControl();
            this.kbComboControlDzialkaZakresu1NT = new MiroVex.KBComboControl();
            this.kbTextControlZakres3NT = new MiroVex.KBTextControl();
            this.kbTextControlZakres2NT = new MiroVex.KBTextControl();
            this.kbTextControlZakresNT = new MiroVex.KBTextControl();
            this.kbComboControlPortNT = new MiroVex.KBComboControl();
            this.groupControlPlatformaExtra = new DevExpress.XtraEditors.GroupControl();
            this.kbPanelPlatformaExtra = new MiroVex.KBPanel();
            this.kbComboControlPlatformaExtra = new MiroVex.KBComboControl();
            this.kbTextControlPortIPExtra = new MiroVex.KBTextControl();
            this.kbTextControlAdresIPExtra = new MiroVex.KBTextControl();
            this.kbTextControlAdresExtra = new MiroVex.KBTextControl();
            this.kbComboControlPortExtra = new MiroVex.KBComboControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.kbPanelMetrologia.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.kbPanelKalibracja.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraScrollableControlLiniowosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg1.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.kbPanelInformacje.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.kbPanelUstawDomyslne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPlatformaNT)).BeginInit();
            this.groupControlPlatformaNT.SuspendLayout();
            this.kbPanelPlatformaNT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPlatformaExtra)).BeginInit();
            this.groupControlPlatformaExtra.SuspendLayout();
            this.kbPanelPlatformaExtra.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(902, 481);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.kbPanelMetrologia);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(896, 453);
            this.xtraTabPage1.Text = "Metrologia";
            // 
            // kbPanelMetrologia
            // 
            this.kbPanelMetrologia.Controls.Add(this.kbCheckEditZnacznikCyfryM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlKontrolaMasyStartowejM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlCzasStabilnosciM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlZakresStabilnosciM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlZakresAutozeraM);
            this.kbPanelMetrologia.Controls.Add(this.kbTextControlGcorM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlJednostkaKalibracyjnaM);
            this.kbPanelMetrologia.Controls.Add(this.kbTextControlMasaOdwaznikaKalibracyjnegoM);
            this.kbPanelMetrologia.Controls.Add(this.kbTextControlZakres3M);
            this.kbPanelMetrologia.Controls.Add(this.kbTextControlZakres2M);
            this.kbPanelMetrologia.Controls.Add(this.kbTextControlZakresM);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlDzialkaZakresu3M);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlDzialkaZakresu2M);
            this.kbPanelMetrologia.Controls.Add(this.kbComboControlDzialkaZakresu1M);
            this.kbPanelMetrologia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelMetrologia.Location = new System.Drawing.Point(0, 0);
            this.kbPanelMetrologia.Name = "kbPanelMetrologia";
            this.kbPanelMetrologia.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelMetrologia.Size = new System.Drawing.Size(896, 453);
            this.kbPanelMetrologia.SpacingX = 6;
            this.kbPanelMetrologia.SpacingY = 6;
            this.kbPanelMetrologia.TabIndex = 0;
            // 
            // kbCheckEditZnacznikCyfryM
            // 
            this.kbCheckEditZnacznikCyfryM.Checked = false;
            this.kbCheckEditZnacznikCyfryM.ControlHeight = 20;
            this.kbCheckEditZnacznikCyfryM.ControlWidth = 150;
            this.kbCheckEditZnacznikCyfryM.LabelText = "Znacznik cyfry:";
            this.kbCheckEditZnacznikCyfryM.Location = new System.Drawing.Point(10, 348);
            this.kbCheckEditZnacznikCyfryM.MinimumSize = new System.Drawing.Size(234, 20);
            this.kbCheckEditZnacznikCyfryM.Name = "kbCheckEditZnacznikCyfryM";
            this.kbCheckEditZnacznikCyfryM.Size = new System.Drawing.Size(320, 20);
            this.kbCheckEditZnacznikCyfryM.TabIndex = 13;
            // 
            // kbComboControlKontrolaMasyStartowejM
            // 
            this.kbComboControlKontrolaMasyStartowejM.ControlHeight = 20;
            this.kbComboControlKontrolaMasyStartowejM.ControlWidth = 150;
            this.kbComboControlKontrolaMasyStartowejM.EditValue = null;
            this.kbComboControlKontrolaMasyStartowejM.LabelText = "Kontrola masy startowej:";
            this.kbComboControlKontrolaMasyStartowejM.Location = new System.Drawing.Point(10, 322);
            this.kbComboControlKontrolaMasyStartowejM.MinimumSize = new System.Drawing.Size(284, 20);
            this.kbComboControlKontrolaMasyStartowejM.Name = "kbComboControlKontrolaMasyStartowejM";
            this.kbComboControlKontrolaMasyStartowejM.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlKontrolaMasyStartowejM.TabIndex = 12;
            this.kbComboControlKontrolaMasyStartowejM.TextValue = "[EditValue is null]";
            // 
            // kbComboControlCzasStabilnosciM
            // 
            this.kbComboControlCzasStabilnosciM.ControlHeight = 20;
            this.kbComboControlCzasStabilnosciM.ControlWidth = 150;
            this.kbComboControlCzasStabilnosciM.EditValue = null;
            this.kbComboControlCzasStabilnosciM.LabelText = "Czas stabilności:";
            this.kbComboControlCzasStabilnosciM.Location = new System.Drawing.Point(10, 296);
            this.kbComboControlCzasStabilnosciM.MinimumSize = new System.Drawing.Size(241, 20);
            this.kbComboControlCzasStabilnosciM.Name = "kbComboControlCzasStabilnosciM";
            this.kbComboControlCzasStabilnosciM.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlCzasStabilnosciM.TabIndex = 11;
            this.kbComboControlCzasStabilnosciM.TextValue = "[EditValue is null]";
            // 
            // kbComboControlZakresStabilnosciM
            // 
            this.kbComboControlZakresStabilnosciM.ControlHeight = 20;
            this.kbComboControlZakresStabilnosciM.ControlWidth = 150;
            this.kbComboControlZakresStabilnosciM.EditValue = null;
            this.kbComboControlZakresStabilnosciM.LabelText = "Zakres stabilności:";
            this.kbComboControlZakresStabilnosciM.Location = new System.Drawing.Point(10, 270);
            this.kbComboControlZakresStabilnosciM.MinimumSize = new System.Drawing.Size(251, 20);
            this.kbComboControlZakresStabilnosciM.Name = "kbComboControlZakresStabilnosciM";
            this.kbComboControlZakresStabilnosciM.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlZakresStabilnosciM.TabIndex = 10;
            this.kbComboControlZakresStabilnosciM.TextValue = "[EditValue is null]";
            // 
            // kbComboControlZakresAutozeraM
            // 
            this.kbComboControlZakresAutozeraM.ControlHeight = 20;
            this.kbComboControlZakresAutozeraM.ControlWidth = 150;
            this.kbComboControlZakresAutozeraM.EditValue = null;
            this.kbComboControlZakresAutozeraM.LabelText = "Zakres Autozera:";
            this.kbComboControlZakresAutozeraM.Location = new System.Drawing.Point(10, 244);
            this.kbComboControlZakresAutozeraM.MinimumSize = new System.Drawing.Size(244, 20);
            this.kbComboControlZakresAutozeraM.Name = "kbComboControlZakresAutozeraM";
            this.kbComboControlZakresAutozeraM.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlZakresAutozeraM.TabIndex = 9;
            this.kbComboControlZakresAutozeraM.TextValue = "[EditValue is null]";
            // 
            // kbTextControlGcorM
            // 
            this.kbTextControlGcorM.ControlHeight = 20;
            this.kbTextControlGcorM.ControlWidth = 150;
            this.kbTextControlGcorM.LabelText = "Gcor:";
            this.kbTextControlGcorM.Location = new System.Drawing.Point(10, 218);
            this.kbTextControlGcorM.MinimumSize = new System.Drawing.Size(186, 20);
            this.kbTextControlGcorM.Name = "kbTextControlGcorM";
            this.kbTextControlGcorM.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlGcorM.TabIndex = 8;
            this.kbTextControlGcorM.TextValue = "---";
            // 
            // kbComboControlJednostkaKalibracyjnaM
            // 
            this.kbComboControlJednostkaKalibracyjnaM.ControlHeight = 20;
            this.kbComboControlJednostkaKalibracyjnaM.ControlWidth = 150;
            this.kbComboControlJednostkaKalibracyjnaM.EditValue = null;
            this.kbComboControlJednostkaKalibracyjnaM.LabelText = "Jednostka kalibracyjna:";
            this.kbComboControlJednostkaKalibracyjnaM.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlJednostkaKalibracyjnaM.MinimumSize = new System.Drawing.Size(276, 20);
            this.kbComboControlJednostkaKalibracyjnaM.Name = "kbComboControlJednostkaKalibracyjnaM";
            this.kbComboControlJednostkaKalibracyjnaM.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlJednostkaKalibracyjnaM.TabIndex = 7;
            this.kbComboControlJednostkaKalibracyjnaM.TextValue = "[EditValue is null]";
            // 
            // kbTextControlMasaOdwaznikaKalibracyjnegoM
            // 
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.ControlHeight = 20;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.ControlWidth = 150;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.LabelText = "Masa odważnika kalibracyjnego:";
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.Location = new System.Drawing.Point(10, 166);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.MinimumSize = new System.Drawing.Size(320, 20);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.Name = "kbTextControlMasaOdwaznikaKalibracyjnegoM";
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TabIndex = 6;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoM.TextValue = "---";
            // 
            // kbTextControlZakres3M
            // 
            this.kbTextControlZakres3M.ControlHeight = 20;
            this.kbTextControlZakres3M.ControlWidth = 150;
            this.kbTextControlZakres3M.LabelText = "Zakres 3:";
            this.kbTextControlZakres3M.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlZakres3M.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbTextControlZakres3M.Name = "kbTextControlZakres3M";
            this.kbTextControlZakres3M.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlZakres3M.TabIndex = 5;
            this.kbTextControlZakres3M.TextValue = "---";
            // 
            // kbTextControlZakres2M
            // 
            this.kbTextControlZakres2M.ControlHeight = 20;
            this.kbTextControlZakres2M.ControlWidth = 150;
            this.kbTextControlZakres2M.LabelText = "Zakres 2:";
            this.kbTextControlZakres2M.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZakres2M.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbTextControlZakres2M.Name = "kbTextControlZakres2M";
            this.kbTextControlZakres2M.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlZakres2M.TabIndex = 4;
            this.kbTextControlZakres2M.TextValue = "---";
            // 
            // kbTextControlZakresM
            // 
            this.kbTextControlZakresM.ControlHeight = 20;
            this.kbTextControlZakresM.ControlWidth = 150;
            this.kbTextControlZakresM.LabelText = "Zakres:";
            this.kbTextControlZakresM.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZakresM.MinimumSize = new System.Drawing.Size(196, 20);
            this.kbTextControlZakresM.Name = "kbTextControlZakresM";
            this.kbTextControlZakresM.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlZakresM.TabIndex = 3;
            this.kbTextControlZakresM.TextValue = "---";
            // 
            // kbComboControlDzialkaZakresu3M
            // 
            this.kbComboControlDzialkaZakresu3M.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu3M.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu3M.EditValue = null;
            this.kbComboControlDzialkaZakresu3M.LabelText = "Działka Zakresu 3:";
            this.kbComboControlDzialkaZakresu3M.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlDzialkaZakresu3M.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbComboControlDzialkaZakresu3M.Name = "kbComboControlDzialkaZakresu3M";
            this.kbComboControlDzialkaZakresu3M.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlDzialkaZakresu3M.TabIndex = 2;
            this.kbComboControlDzialkaZakresu3M.TextValue = "[EditValue is null]";
            // 
            // kbComboControlDzialkaZakresu2M
            // 
            this.kbComboControlDzialkaZakresu2M.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu2M.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu2M.EditValue = null;
            this.kbComboControlDzialkaZakresu2M.LabelText = "Dzialka Zakresu 2:";
            this.kbComboControlDzialkaZakresu2M.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlDzialkaZakresu2M.MinimumSize = new System.Drawing.Size(251, 20);
            this.kbComboControlDzialkaZakresu2M.Name = "kbComboControlDzialkaZakresu2M";
            this.kbComboControlDzialkaZakresu2M.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlDzialkaZakresu2M.TabIndex = 1;
            this.kbComboControlDzialkaZakresu2M.TextValue = "[EditValue is null]";
            // 
            // kbComboControlDzialkaZakresu1M
            // 
            this.kbComboControlDzialkaZakresu1M.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu1M.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu1M.EditValue = null;
            this.kbComboControlDzialkaZakresu1M.LabelText = "Działka Zakresu 1:";
            this.kbComboControlDzialkaZakresu1M.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlDzialkaZakresu1M.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbComboControlDzialkaZakresu1M.Name = "kbComboControlDzialkaZakresu1M";
            this.kbComboControlDzialkaZakresu1M.Size = new System.Drawing.Size(320, 20);
            this.kbComboControlDzialkaZakresu1M.TabIndex = 0;
            this.kbComboControlDzialkaZakresu1M.TextValue = "[EditValue is null]";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.kbPanelKalibracja);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(896, 453);
            this.xtraTabPage2.Text = "Kalibracja";
            // 
            // kbPanelKalibracja
            // 
            this.kbPanelKalibracja.Controls.Add(this.kbTextControlMasaOdwaznikaKalibracyjnegoK);
            this.kbPanelKalibracja.Controls.Add(this.kbTextControlWspolczynnikKalibracyjnyK);
            this.kbPanelKalibracja.Controls.Add(this.kbTextControlMasaStartowaK);
            this.kbPanelKalibracja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelKalibracja.Location = new System.Drawing.Point(0, 0);
            this.kbPanelKalibracja.Name = "kbPanelKalibracja";
            this.kbPanelKalibracja.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelKalibracja.Size = new System.Drawing.Size(896, 453);
            this.kbPanelKalibracja.SpacingX = 6;
            this.kbPanelKalibracja.SpacingY = 6;
            this.kbPanelKalibracja.TabIndex = 0;
            // 
            // kbTextControlMasaOdwaznikaKalibracyjnegoK
            // 
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.ControlHeight = 20;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.ControlWidth = 150;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.LabelText = "Masa odważnika kalibracyjnego:";
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.MinimumSize = new System.Drawing.Size(320, 20);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.Name = "kbTextControlMasaOdwaznikaKalibracyjnegoK";
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TabIndex = 2;
            this.kbTextControlMasaOdwaznikaKalibracyjnegoK.TextValue = "---";
            // 
            // kbTextControlWspolczynnikKalibracyjnyK
            // 
            this.kbTextControlWspolczynnikKalibracyjnyK.ControlHeight = 20;
            this.kbTextControlWspolczynnikKalibracyjnyK.ControlWidth = 150;
            this.kbTextControlWspolczynnikKalibracyjnyK.LabelText = "Współczynnik kalibracyjny:";
            this.kbTextControlWspolczynnikKalibracyjnyK.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlWspolczynnikKalibracyjnyK.MinimumSize = new System.Drawing.Size(293, 20);
            this.kbTextControlWspolczynnikKalibracyjnyK.Name = "kbTextControlWspolczynnikKalibracyjnyK";
            this.kbTextControlWspolczynnikKalibracyjnyK.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlWspolczynnikKalibracyjnyK.TabIndex = 1;
            this.kbTextControlWspolczynnikKalibracyjnyK.TextValue = "---";
            // 
            // kbTextControlMasaStartowaK
            // 
            this.kbTextControlMasaStartowaK.ControlHeight = 20;
            this.kbTextControlMasaStartowaK.ControlWidth = 150;
            this.kbTextControlMasaStartowaK.LabelText = "Masa startowa:";
            this.kbTextControlMasaStartowaK.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlMasaStartowaK.MinimumSize = new System.Drawing.Size(236, 20);
            this.kbTextControlMasaStartowaK.Name = "kbTextControlMasaStartowaK";
            this.kbTextControlMasaStartowaK.Size = new System.Drawing.Size(320, 20);
            this.kbTextControlMasaStartowaK.TabIndex = 0;
            this.kbTextControlMasaStartowaK.TextValue = "---";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraScrollableControlLiniowosc);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(896, 453);
            this.xtraTabPage3.Text = "Liniowość";
            // 
            // xtraScrollableControlLiniowosc
            // 
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl6);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl5);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl4);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl3);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl2);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControl1);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka6);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka5);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka4);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka3);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka2);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditOdchylka1);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg6);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg5);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg4);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg3);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg2);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.textEditProg1);
            this.xtraScrollableControlLiniowosc.Controls.Add(this.labelControlOpis);
            this.xtraScrollableControlLiniowosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlLiniowosc.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlLiniowosc.Name = "xtraScrollableControlLiniowosc";
            this.xtraScrollableControlLiniowosc.Padding = new System.Windows.Forms.Padding(10);
            this.xtraScrollableControlLiniowosc.Size = new System.Drawing.Size(896, 453);
            this.xtraScrollableControlLiniowosc.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(141, 166);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(4, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = ":";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(141, 140);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(4, 13);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = ":";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(141, 114);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = ":";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(141, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = ":";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(141, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = ":";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(141, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = ":";
            // 
            // textEditOdchylka6
            // 
            this.textEditOdchylka6.Location = new System.Drawing.Point(155, 163);
            this.textEditOdchylka6.Name = "textEditOdchylka6";
            this.textEditOdchylka6.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka6.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka6.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka6.TabIndex = 12;
            // 
            // textEditOdchylka5
            // 
            this.textEditOdchylka5.Location = new System.Drawing.Point(155, 137);
            this.textEditOdchylka5.Name = "textEditOdchylka5";
            this.textEditOdchylka5.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka5.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka5.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka5.TabIndex = 11;
            // 
            // textEditOdchylka4
            // 
            this.textEditOdchylka4.Location = new System.Drawing.Point(155, 111);
            this.textEditOdchylka4.Name = "textEditOdchylka4";
            this.textEditOdchylka4.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka4.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka4.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka4.TabIndex = 10;
            // 
            // textEditOdchylka3
            // 
            this.textEditOdchylka3.Location = new System.Drawing.Point(155, 85);
            this.textEditOdchylka3.Name = "textEditOdchylka3";
            this.textEditOdchylka3.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka3.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka3.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka3.TabIndex = 9;
            // 
            // textEditOdchylka2
            // 
            this.textEditOdchylka2.Location = new System.Drawing.Point(155, 59);
            this.textEditOdchylka2.Name = "textEditOdchylka2";
            this.textEditOdchylka2.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka2.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka2.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka2.TabIndex = 8;
            // 
            // textEditOdchylka1
            // 
            this.textEditOdchylka1.Location = new System.Drawing.Point(155, 33);
            this.textEditOdchylka1.Name = "textEditOdchylka1";
            this.textEditOdchylka1.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditOdchylka1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditOdchylka1.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditOdchylka1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditOdchylka1.Size = new System.Drawing.Size(122, 20);
            this.textEditOdchylka1.TabIndex = 7;
            // 
            // textEditProg6
            // 
            this.textEditProg6.Location = new System.Drawing.Point(13, 163);
            this.textEditProg6.Name = "textEditProg6";
            this.textEditProg6.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg6.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg6.Size = new System.Drawing.Size(122, 20);
            this.textEditProg6.TabIndex = 6;
            // 
            // textEditProg5
            // 
            this.textEditProg5.Location = new System.Drawing.Point(13, 137);
            this.textEditProg5.Name = "textEditProg5";
            this.textEditProg5.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg5.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg5.Size = new System.Drawing.Size(122, 20);
            this.textEditProg5.TabIndex = 5;
            // 
            // textEditProg4
            // 
            this.textEditProg4.Location = new System.Drawing.Point(13, 111);
            this.textEditProg4.Name = "textEditProg4";
            this.textEditProg4.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg4.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg4.Size = new System.Drawing.Size(122, 20);
            this.textEditProg4.TabIndex = 4;
            // 
            // textEditProg3
            // 
            this.textEditProg3.Location = new System.Drawing.Point(13, 85);
            this.textEditProg3.Name = "textEditProg3";
            this.textEditProg3.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg3.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg3.Size = new System.Drawing.Size(122, 20);
            this.textEditProg3.TabIndex = 3;
            // 
            // textEditProg2
            // 
            this.textEditProg2.Location = new System.Drawing.Point(13, 59);
            this.textEditProg2.Name = "textEditProg2";
            this.textEditProg2.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg2.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg2.Size = new System.Drawing.Size(122, 20);
            this.textEditProg2.TabIndex = 2;
            // 
            // textEditProg1
            // 
            this.textEditProg1.Location = new System.Drawing.Point(13, 33);
            this.textEditProg1.Name = "textEditProg1";
            this.textEditProg1.Properties.DisplayFormat.FormatString = "#0.############";
            this.textEditProg1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditProg1.Properties.Mask.EditMask = "##########0.0###########";
            this.textEditProg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditProg1.Size = new System.Drawing.Size(122, 20);
            this.textEditProg1.TabIndex = 1;
            // 
            // labelControlOpis
            // 
            this.labelControlOpis.Location = new System.Drawing.Point(14, 14);
            this.labelControlOpis.Name = "labelControlOpis";
            this.labelControlOpis.Size = new System.Drawing.Size(143, 13);
            this.labelControlOpis.TabIndex = 0;
            this.labelControlOpis.Text = "Poprawki -> Masa : Poprawka";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.kbPanelInformacje);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(896, 453);
            this.xtraTabPage4.Text = "Informacje";
            // 
            // kbPanelInformacje
            // 
            this.kbPanelInformacje.Controls.Add(this.kbTextControlWersjaProgramuWagowego);
            this.kbPanelInformacje.Controls.Add(this.kbTextControlZakres2I);
            this.kbPanelInformacje.Controls.Add(this.kbTextControlZakresI);
            this.kbPanelInformacje.Controls.Add(this.kbTextControlDzialkaZakresu2I);
            this.kbPanelInformacje.Controls.Add(this.kbTextControlDzialkaZakresu1I);
            this.kbPanelInformacje.Controls.Add(this.kbTextControlNumerFabrycznyI);
            this.kbPanelInformacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelInformacje.Location = new System.Drawing.Point(0, 0);
            this.kbPanelInformacje.Name = "kbPanelInformacje";
            this.kbPanelInformacje.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelInformacje.Size = new System.Drawing.Size(896, 453);
            this.kbPanelInformacje.SpacingX = 6;
            this.kbPanelInformacje.SpacingY = 6;
            this.kbPanelInformacje.TabIndex = 0;
            // 
            // kbTextControlWersjaProgramuWagowego
            // 
            this.kbTextControlWersjaProgramuWagowego.ControlHeight = 20;
            this.kbTextControlWersjaProgramuWagowego.ControlWidth = 150;
            this.kbTextControlWersjaProgramuWagowego.LabelText = "Wersja programu wagowego:";
            this.kbTextControlWersjaProgramuWagowego.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlWersjaProgramuWagowego.MinimumSize = new System.Drawing.Size(307, 20);
            this.kbTextControlWersjaProgramuWagowego.Name = "kbTextControlWersjaProgramuWagowego";
            this.kbTextControlWersjaProgramuWagowego.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlWersjaProgramuWagowego.TabIndex = 6;
            this.kbTextControlWersjaProgramuWagowego.TextValue = "---";
            // 
            // kbTextControlZakres2I
            // 
            this.kbTextControlZakres2I.ControlHeight = 20;
            this.kbTextControlZakres2I.ControlWidth = 150;
            this.kbTextControlZakres2I.LabelText = "Zakres 2:";
            this.kbTextControlZakres2I.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZakres2I.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbTextControlZakres2I.Name = "kbTextControlZakres2I";
            this.kbTextControlZakres2I.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlZakres2I.TabIndex = 5;
            this.kbTextControlZakres2I.TextValue = "---";
            // 
            // kbTextControlZakresI
            // 
            this.kbTextControlZakresI.ControlHeight = 20;
            this.kbTextControlZakresI.ControlWidth = 150;
            this.kbTextControlZakresI.LabelText = "Zakres:";
            this.kbTextControlZakresI.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlZakresI.MinimumSize = new System.Drawing.Size(196, 20);
            this.kbTextControlZakresI.Name = "kbTextControlZakresI";
            this.kbTextControlZakresI.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlZakresI.TabIndex = 4;
            this.kbTextControlZakresI.TextValue = "---";
            // 
            // kbTextControlDzialkaZakresu2I
            // 
            this.kbTextControlDzialkaZakresu2I.ControlHeight = 20;
            this.kbTextControlDzialkaZakresu2I.ControlWidth = 150;
            this.kbTextControlDzialkaZakresu2I.LabelText = "Działka Zakresu 2:";
            this.kbTextControlDzialkaZakresu2I.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlDzialkaZakresu2I.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbTextControlDzialkaZakresu2I.Name = "kbTextControlDzialkaZakresu2I";
            this.kbTextControlDzialkaZakresu2I.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlDzialkaZakresu2I.TabIndex = 3;
            this.kbTextControlDzialkaZakresu2I.TextValue = "---";
            // 
            // kbTextControlDzialkaZakresu1I
            // 
            this.kbTextControlDzialkaZakresu1I.ControlHeight = 20;
            this.kbTextControlDzialkaZakresu1I.ControlWidth = 150;
            this.kbTextControlDzialkaZakresu1I.LabelText = "Działka Zakresu 1:";
            this.kbTextControlDzialkaZakresu1I.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlDzialkaZakresu1I.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbTextControlDzialkaZakresu1I.Name = "kbTextControlDzialkaZakresu1I";
            this.kbTextControlDzialkaZakresu1I.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlDzialkaZakresu1I.TabIndex = 2;
            this.kbTextControlDzialkaZakresu1I.TextValue = "---";
            // 
            // kbTextControlNumerFabrycznyI
            // 
            this.kbTextControlNumerFabrycznyI.ControlHeight = 20;
            this.kbTextControlNumerFabrycznyI.ControlWidth = 150;
            this.kbTextControlNumerFabrycznyI.LabelText = "Numer fabryczny:";
            this.kbTextControlNumerFabrycznyI.Location = new System.Drawing.Point(10, 10);
            this.kbTextControlNumerFabrycznyI.MinimumSize = new System.Drawing.Size(248, 20);
            this.kbTextControlNumerFabrycznyI.Name = "kbTextControlNumerFabrycznyI";
            this.kbTextControlNumerFabrycznyI.Size = new System.Drawing.Size(307, 20);
            this.kbTextControlNumerFabrycznyI.TabIndex = 1;
            this.kbTextControlNumerFabrycznyI.TextValue = "---";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.kbPanelUstawDomyslne);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(896, 453);
            this.xtraTabPage5.Text = "Ustaw domyślne";
            // 
            // kbPanelUstawDomyslne
            // 
            this.kbPanelUstawDomyslne.Controls.Add(this.kbButtonControlUstawDomyslneUD);
            this.kbPanelUstawDomyslne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelUstawDomyslne.Location = new System.Drawing.Point(0, 0);
            this.kbPanelUstawDomyslne.Name = "kbPanelUstawDomyslne";
            this.kbPanelUstawDomyslne.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelUstawDomyslne.Size = new System.Drawing.Size(896, 453);
            this.kbPanelUstawDomyslne.SpacingX = 6;
            this.kbPanelUstawDomyslne.SpacingY = 6;
            this.kbPanelUstawDomyslne.TabIndex = 0;
            // 
            // kbButtonControlUstawDomyslneUD
            // 
            this.kbButtonControlUstawDomyslneUD.ButtonText = "...";
            this.kbButtonControlUstawDomyslneUD.ControlHeight = 20;
            this.kbButtonControlUstawDomyslneUD.ControlWidth = 150;
            this.kbButtonControlUstawDomyslneUD.LabelText = "Ustaw domyślne:";
            this.kbButtonControlUstawDomyslneUD.Location = new System.Drawing.Point(10, 10);
            this.kbButtonControlUstawDomyslneUD.MinimumSize = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneUD.Name = "kbButtonControlUstawDomyslneUD";
            this.kbButtonControlUstawDomyslneUD.Size = new System.Drawing.Size(245, 20);
            this.kbButtonControlUstawDomyslneUD.TabIndex = 0;
            // 
            // groupControlPlatformaNT
            // 
            this.groupControlPlatformaNT.Controls.Add(this.kbPanelPlatformaNT);
            this.groupControlPlatformaNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlPlatformaNT.Location = new System.Drawing.Point(0, 0);
            this.groupControlPlatformaNT.Name = "groupControlPlatformaNT";
            this.groupControlPlatformaNT.Size = new System.Drawing.Size(902, 481);
            this.groupControlPlatformaNT.TabIndex = 1;
            this.groupControlPlatformaNT.Text = "Platforma";
            // 
            // kbPanelPlatformaNT
            // 
            this.kbPanelPlatformaNT.Controls.Add(this.kbComboControlJednostkaKalibracyjnaNT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbComboControlDzialkaZakresu3NT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbComboControlDzialkaZakresu2NT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbComboControlDzialkaZakresu1NT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbTextControlZakres3NT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbTextControlZakres2NT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbTextControlZakresNT);
            this.kbPanelPlatformaNT.Controls.Add(this.kbComboControlPortNT);
            this.kbPanelPlatformaNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelPlatformaNT.Location = new System.Drawing.Point(2, 21);
            this.kbPanelPlatformaNT.Name = "kbPanelPlatformaNT";
            this.kbPanelPlatformaNT.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelPlatformaNT.Size = new System.Drawing.Size(898, 458);
            this.kbPanelPlatformaNT.SpacingX = 6;
            this.kbPanelPlatformaNT.SpacingY = 6;
            this.kbPanelPlatformaNT.TabIndex = 0;
            // 
            // kbComboControlJednostkaKalibracyjnaNT
            // 
            this.kbComboControlJednostkaKalibracyjnaNT.ControlHeight = 20;
            this.kbComboControlJednostkaKalibracyjnaNT.ControlWidth = 150;
            this.kbComboControlJednostkaKalibracyjnaNT.EditValue = null;
            this.kbComboControlJednostkaKalibracyjnaNT.LabelText = "Jednostka kalibracyjna:";
            this.kbComboControlJednostkaKalibracyjnaNT.Location = new System.Drawing.Point(10, 192);
            this.kbComboControlJednostkaKalibracyjnaNT.MinimumSize = new System.Drawing.Size(276, 20);
            this.kbComboControlJednostkaKalibracyjnaNT.Name = "kbComboControlJednostkaKalibracyjnaNT";
            this.kbComboControlJednostkaKalibracyjnaNT.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlJednostkaKalibracyjnaNT.TabIndex = 7;
            this.kbComboControlJednostkaKalibracyjnaNT.TextValue = "[EditValue is null]";
            // 
            // kbComboControlDzialkaZakresu3NT
            // 
            this.kbComboControlDzialkaZakresu3NT.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu3NT.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu3NT.EditValue = null;
            this.kbComboControlDzialkaZakresu3NT.LabelText = "Sziałka Zakresu 3:";
            this.kbComboControlDzialkaZakresu3NT.Location = new System.Drawing.Point(10, 88);
            this.kbComboControlDzialkaZakresu3NT.MinimumSize = new System.Drawing.Size(250, 20);
            this.kbComboControlDzialkaZakresu3NT.Name = "kbComboControlDzialkaZakresu3NT";
            this.kbComboControlDzialkaZakresu3NT.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlDzialkaZakresu3NT.TabIndex = 3;
            this.kbComboControlDzialkaZakresu3NT.TextValue = "[EditValue is null]";
            // 
            // kbComboControlDzialkaZakresu2NT
            // 
            this.kbComboControlDzialkaZakresu2NT.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu2NT.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu2NT.EditValue = null;
            this.kbComboControlDzialkaZakresu2NT.LabelText = "Działka Zakresu 2:";
            this.kbComboControlDzialkaZakresu2NT.Location = new System.Drawing.Point(10, 62);
            this.kbComboControlDzialkaZakresu2NT.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbComboControlDzialkaZakresu2NT.Name = "kbComboControlDzialkaZakresu2NT";
            this.kbComboControlDzialkaZakresu2NT.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlDzialkaZakresu2NT.TabIndex = 2;
            this.kbComboControlDzialkaZakresu2NT.TextValue = "[EditValue is null]";
            // 
            // kbComboControlDzialkaZakresu1NT
            // 
            this.kbComboControlDzialkaZakresu1NT.ControlHeight = 20;
            this.kbComboControlDzialkaZakresu1NT.ControlWidth = 150;
            this.kbComboControlDzialkaZakresu1NT.EditValue = null;
            this.kbComboControlDzialkaZakresu1NT.LabelText = "Działka Zakresu 1:";
            this.kbComboControlDzialkaZakresu1NT.Location = new System.Drawing.Point(10, 36);
            this.kbComboControlDzialkaZakresu1NT.MinimumSize = new System.Drawing.Size(252, 20);
            this.kbComboControlDzialkaZakresu1NT.Name = "kbComboControlDzialkaZakresu1NT";
            this.kbComboControlDzialkaZakresu1NT.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlDzialkaZakresu1NT.TabIndex = 1;
            this.kbComboControlDzialkaZakresu1NT.TextValue = "[EditValue is null]";
            // 
            // kbTextControlZakres3NT
            // 
            this.kbTextControlZakres3NT.ControlHeight = 20;
            this.kbTextControlZakres3NT.ControlWidth = 150;
            this.kbTextControlZakres3NT.LabelText = "Zakres 3:";
            this.kbTextControlZakres3NT.Location = new System.Drawing.Point(10, 166);
            this.kbTextControlZakres3NT.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbTextControlZakres3NT.Name = "kbTextControlZakres3NT";
            this.kbTextControlZakres3NT.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlZakres3NT.TabIndex = 6;
            this.kbTextControlZakres3NT.TextValue = "---";
            // 
            // kbTextControlZakres2NT
            // 
            this.kbTextControlZakres2NT.ControlHeight = 20;
            this.kbTextControlZakres2NT.ControlWidth = 150;
            this.kbTextControlZakres2NT.LabelText = "Zakres 2:";
            this.kbTextControlZakres2NT.Location = new System.Drawing.Point(10, 140);
            this.kbTextControlZakres2NT.MinimumSize = new System.Drawing.Size(206, 20);
            this.kbTextControlZakres2NT.Name = "kbTextControlZakres2NT";
            this.kbTextControlZakres2NT.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlZakres2NT.TabIndex = 5;
            this.kbTextControlZakres2NT.TextValue = "---";
            // 
            // kbTextControlZakresNT
            // 
            this.kbTextControlZakresNT.ControlHeight = 20;
            this.kbTextControlZakresNT.ControlWidth = 150;
            this.kbTextControlZakresNT.LabelText = "Zakres:";
            this.kbTextControlZakresNT.Location = new System.Drawing.Point(10, 114);
            this.kbTextControlZakresNT.MinimumSize = new System.Drawing.Size(196, 20);
            this.kbTextControlZakresNT.Name = "kbTextControlZakresNT";
            this.kbTextControlZakresNT.Size = new System.Drawing.Size(276, 20);
            this.kbTextControlZakresNT.TabIndex = 4;
            this.kbTextControlZakresNT.TextValue = "---";
            // 
            // kbComboControlPortNT
            // 
            this.kbComboControlPortNT.ControlHeight = 20;
            this.kbComboControlPortNT.ControlWidth = 150;
            this.kbComboControlPortNT.EditValue = null;
            this.kbComboControlPortNT.LabelText = "Port:";
            this.kbComboControlPortNT.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortNT.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortNT.Name = "kbComboControlPortNT";
            this.kbComboControlPortNT.Size = new System.Drawing.Size(276, 20);
            this.kbComboControlPortNT.TabIndex = 0;
            this.kbComboControlPortNT.TextValue = "[EditValue is null]";
            // 
            // groupControlPlatformaExtra
            // 
            this.groupControlPlatformaExtra.Controls.Add(this.kbPanelPlatformaExtra);
            this.groupControlPlatformaExtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlPlatformaExtra.Location = new System.Drawing.Point(0, 0);
            this.groupControlPlatformaExtra.Name = "groupControlPlatformaExtra";
            this.groupControlPlatformaExtra.Size = new System.Drawing.Size(902, 481);
            this.groupControlPlatformaExtra.TabIndex = 2;
            this.groupControlPlatformaExtra.Text = "Platforma";
            // 
            // kbPanelPlatformaExtra
            // 
            this.kbPanelPlatformaExtra.Controls.Add(this.kbComboControlPlatformaExtra);
            this.kbPanelPlatformaExtra.Controls.Add(this.kbTextControlPortIPExtra);
            this.kbPanelPlatformaExtra.Controls.Add(this.kbTextControlAdresIPExtra);
            this.kbPanelPlatformaExtra.Controls.Add(this.kbTextControlAdresExtra);
            this.kbPanelPlatformaExtra.Controls.Add(this.kbComboControlPortExtra);
            this.kbPanelPlatformaExtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kbPanelPlatformaExtra.Location = new System.Drawing.Point(2, 21);
            this.kbPanelPlatformaExtra.Name = "kbPanelPlatformaExtra";
            this.kbPanelPlatformaExtra.Padding = new System.Windows.Forms.Padding(10);
            this.kbPanelPlatformaExtra.Size = new System.Drawing.Size(898, 458);
            this.kbPanelPlatformaExtra.SpacingX = 6;
            this.kbPanelPlatformaExtra.SpacingY = 6;
            this.kbPanelPlatformaExtra.TabIndex = 0;
            // 
            // kbComboControlPlatformaExtra
            // 
            this.kbComboControlPlatformaExtra.ControlHeight = 20;
            this.kbComboControlPlatformaExtra.ControlWidth = 150;
            this.kbComboControlPlatformaExtra.EditValue = null;
            this.kbComboControlPlatformaExtra.LabelText = "Platforma:";
            this.kbComboControlPlatformaExtra.Location = new System.Drawing.Point(10, 114);
            this.kbComboControlPlatformaExtra.MinimumSize = new System.Drawing.Size(211, 20);
            this.kbComboControlPlatformaExtra.Name = "kbComboControlPlatformaExtra";
            this.kbComboControlPlatformaExtra.Size = new System.Drawing.Size(211, 20);
            this.kbComboControlPlatformaExtra.TabIndex = 8;
            this.kbComboControlPlatformaExtra.TextValue = "[EditValue is null]";
            // 
            // kbTextControlPortIPExtra
            // 
            this.kbTextControlPortIPExtra.ControlHeight = 20;
            this.kbTextControlPortIPExtra.ControlWidth = 150;
            this.kbTextControlPortIPExtra.LabelText = "Port IP:";
            this.kbTextControlPortIPExtra.Location = new System.Drawing.Point(10, 88);
            this.kbTextControlPortIPExtra.MinimumSize = new System.Drawing.Size(197, 20);
            this.kbTextControlPortIPExtra.Name = "kbTextControlPortIPExtra";
            this.kbTextControlPortIPExtra.Size = new System.Drawing.Size(211, 20);
            this.kbTextControlPortIPExtra.TabIndex = 7;
            this.kbTextControlPortIPExtra.TextValue = "---";
            // 
            // kbTextControlAdresIPExtra
            // 
            this.kbTextControlAdresIPExtra.ControlHeight = 20;
            this.kbTextControlAdresIPExtra.ControlWidth = 150;
            this.kbTextControlAdresIPExtra.LabelText = "Adres IP:";
            this.kbTextControlAdresIPExtra.Location = new System.Drawing.Point(10, 62);
            this.kbTextControlAdresIPExtra.MinimumSize = new System.Drawing.Size(205, 20);
            this.kbTextControlAdresIPExtra.Name = "kbTextControlAdresIPExtra";
            this.kbTextControlAdresIPExtra.Size = new System.Drawing.Size(211, 20);
            this.kbTextControlAdresIPExtra.TabIndex = 6;
            this.kbTextControlAdresIPExtra.TextValue = "---";
            // 
            // kbTextControlAdresExtra
            // 
            this.kbTextControlAdresExtra.ControlHeight = 20;
            this.kbTextControlAdresExtra.ControlWidth = 150;
            this.kbTextControlAdresExtra.LabelText = "Adres:";
            this.kbTextControlAdresExtra.Location = new System.Drawing.Point(10, 36);
            this.kbTextControlAdresExtra.MinimumSize = new System.Drawing.Size(191, 20);
            this.kbTextControlAdresExtra.Name = "kbTextControlAdresExtra";
            this.kbTextControlAdresExtra.Size = new System.Drawing.Size(211, 20);
            this.kbTextControlAdresExtra.TabIndex = 5;
            this.kbTextControlAdresExtra.TextValue = "---";
            // 
            // kbComboControlPortExtra
            // 
            this.kbComboControlPortExtra.ControlHeight = 20;
            this.kbComboControlPortExtra.ControlWidth = 150;
            this.kbComboControlPortExtra.EditValue = null;
            this.kbComboControlPortExtra.LabelText = "Port:";
            this.kbComboControlPortExtra.Location = new System.Drawing.Point(10, 10);
            this.kbComboControlPortExtra.MinimumSize = new System.Drawing.Size(183, 20);
            this.kbComboControlPortExtra.Name = "kbComboControlPortExtra";
            this.kbComboControlPortExtra.Size = new System.Drawing.Size(211, 20);
            this.kbComboControlPortExtra.TabIndex = 0;
            this.kbComboControlPortExtra.TextValue = "[EditValue is null]";
            // 
            // PUEHY_Fabryczne
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControlPlatformaExtra);
            this.Controls.Add(this.groupControlPlatformaNT);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "PUEHY_Fabryczne";
            this.Size = new System.Drawing.Size(902, 481);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.kbPanelMetrologia.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.kbPanelKalibracja.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraScrollableControlLiniowosc.ResumeLayout(false);
            this.xtraScrollableControlLiniowosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdchylka1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProg1.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.kbPanelInformacje.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.kbPanelUstawDomyslne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPlatformaNT)).EndInit();
            this.groupControlPlatformaNT.ResumeLayout(false);
            this.kbPanelPlatformaNT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPlatformaExtra)).EndInit();
            this.groupControlPlatformaExtra.ResumeLayout(false);
            this.kbPanelPlatformaExtra.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        #endregion
    }
}
