namespace Display.PUEHY
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Display.Static;
    using MiroVex;
    using PoloczenieLibrary;
    using System;
    using Etxt = Pue7.Etxt;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using taldaNia;

    public partial class PUEHY_Globalne : PUEHY_BasicPanel
    {
        /// <summary>
        /// Loads the MasterVisible flag of the visCfg entry matching the table and database into
        /// the checkbox. Where several entries match, only the first one is read.
        /// </summary>
        private void GetValueD(Etxt tabela, Etxt baza, KBCheckEdit control)
        {
            if (Device.Parameters.BazyDanych.visCfg.Any(dt => dt.Baza == baza && dt.Tabela == tabela))
            {
                // Copies the stored flag into the checkbox only when it differs, so a matching
                // value does not set Checked again. Nothing happens when no entry matches this
                // table and database pair; the checkbox keeps its state.
                if (Device.Parameters.BazyDanych.visCfg.First(dt => dt.Baza == baza && dt.Tabela == tabela).MasterVisible != control.Checked)
                    control.Checked = Device.Parameters.BazyDanych.visCfg.First(dt => dt.Baza == baza && dt.Tabela == tabela).MasterVisible;
            }
        }
        /// <summary>
        /// Inverse of GetValueD: writes the checkbox state back into the first matching visCfg
        /// entry. No entry is added when none matches, so the checkbox is then not saved.
        /// </summary>
        private void SetValueD(Etxt tabela, Etxt baza, KBCheckEdit control)
        {
            if (Device.Parameters.BazyDanych.visCfg.Any(dt => dt.Baza == baza && dt.Tabela == tabela))
            {
                if (Device.Parameters.BazyDanych.visCfg.First(dt => dt.Baza == baza && dt.Tabela == tabela).MasterVisible != control.Checked)
                    Device.Parameters.BazyDanych.visCfg.First(dt => dt.Baza == baza && dt.Tabela == tabela).MasterVisible = control.Checked;
            }
        }
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Drawing is suspended here and resumed in SelectedPageChanged, so the two handlers
            // must stay paired or the panel stops repainting.
            MiroVex.Static.Drawing.SuspendDrawing(this);
        }
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            MiroVex.Static.Drawing.ResumeDrawing(this);
        }
        /// <summary>
        /// The key is the index sent for the converter speed and the text is what the list shows.
        /// PUE7 and HY get only two choices, so a stored index of 2 to 4 has no entry for those
        /// models.
        /// </summary>
        private Dictionary<byte, string> TranslatePredkoscPrzetwornika()
        {
            if (Device.Parameters.ModuleName == Display.Model.ModuleParameters.EModuleName.PUE7 || Device.Parameters.ModuleName == Display.Model.ModuleParameters.EModuleName.HY)
                return new Dictionary<byte, string>() {
                    { 0, this.Translate("PredkoscPrzetwornika.10", "10") },
                    { 1, this.Translate("PredkoscPrzetwornika.80", "80") } };
            else
                return new Dictionary<byte, string>() {
                    { 0, this.Translate("PredkoscPrzetwornika.6,25", "6.25") },
                    { 1, this.Translate("PredkoscPrzetwornika.12,5", "12.5") },
                    { 2, this.Translate("PredkoscPrzetwornika.25", "25") },
                    { 3, this.Translate("PredkoscPrzetwornika.50", "50") },
                    { 4, this.Translate("PredkoscPrzetwornika.100", "100") } };
        }
        /// <summary>
        /// Starts from every EModuleType text. HBD01_HBK is offered only on HY10, and None is
        /// dropped when standard is false.
        /// </summary>
        private Dictionary<EModuleType, string> TranslateTypModuluWagowego(bool standard = true)
        {
            var visible = this.Enum_Texts<EModuleType>();
            
            if (Device.Parameters.ModuleName != Display.Model.ModuleParameters.EModuleName.HY10)
                visible.Remove(EModuleType.HBD01_HBK);
            
            if (!standard)
                visible.Remove(EModuleType.None);
            
            return visible;
        }
        /// <summary>
        /// Each model gets its own scale types, and Filtr is always added last. Models other than
        /// PUE71 and HY10 are offered only Filtr.
        /// </summary>
        private Dictionary<ETypTerminala, string> TranslateTypWagi()
        {
            var translates = this.Enum_Texts<ETypTerminala>();
            var visible = new Dictionary<ETypTerminala, string>();

            switch (Device.Parameters.ModuleName)
            {
                case Display.Model.ModuleParameters.EModuleName.PUE71:
                    visible[ETypTerminala.NieOkreslony] = translates[ETypTerminala.NieOkreslony];
                    visible[ETypTerminala.Statyczna] = translates[ETypTerminala.Statyczna];
                    visible[ETypTerminala.WagaCieczy] = translates[ETypTerminala.WagaCieczy];
                    break;
                case Display.Model.ModuleParameters.EModuleName.HY10:
                    visible[ETypTerminala.Sredniowazowa12MHz] = translates[ETypTerminala.Sredniowazowa12MHz];
                    visible[ETypTerminala.SredniowazowaAC] = translates[ETypTerminala.SredniowazowaAC];
                    break;
            }
            visible[ETypTerminala.Filtr] = translates[ETypTerminala.Filtr];
            return visible;
        }
#if PUEHY_GLOBALNE_DEFAULTS_HANDLERS // left out: two handlers wired by no piece, reading types and controls the page does not have (ParametersEquilibrium, KBAplicationProperty, chWzr...)
        private void DomyslnaKonfiguracja_Click(object sender, EventArgs e)
        {
            // The button and dialog texts are replaced by AutoTranslate further down. The "Tak"
            // and "Nie" keys used in the indexers below must match the button labels passed here.
            var monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Exclamation, new[] { "Tak", "Nie" });
            monit["Nie"].Click += (dt, tg) => { return; };
            monit["Tak"].Click += (dt, tg) =>
            {
                {
                    // Restores only the GLOBALNE group, then saves and reloads the devices. The
                    // controls are refilled afterwards so they show the restored values.
                    Device.Parameters.SetDefaultValues(Model.Devices.Parameters.ParamGroup.GLOBALNE);
                    KBAplicationProperty.SaveDevices();
                    KBAplicationProperty.LoadDevices();
                }
                {
                    chWzrMin.Checked = Device.Parameters.WzrWartoscMinimalna;
                    chWzrMax.Checked = Device.Parameters.WzrWartoscMaksymalna;
                    chWzrCeichowanie.Checked = Device.Parameters.WzrCeichowanie;
                    chWzrKontrola.Checked = Device.Parameters.WzrKontrolaPunktowa;
                    chWzrIF.Checked = Device.Parameters.WzrInformacjeBiezace;
                    chWzrRejestr.Checked = Device.Parameters.WzrRejestrChwilowy;
                    chWzrSwiadectwo.Checked = Device.Parameters.WzrDrukujSwiadectwo;
                    tbKomWzr.Text = Device.Parameters.WzrKomunikat;
                    tbCLevel.Text = Device.Parameters.Level.ToString();
                    chStabilizowac.Checked = Device.Parameters.StabilizacjaAutomatyczna;
                    // chStabilRem is filled from StabilizacjaAutomatyczna, the same flag as
                    // chStabilizowac.
                    chStabilRem.Checked = Device.Parameters.StabilizacjaAutomatyczna;
                    chSimultan.Checked = Device.Parameters.ObslugaSimultan;
                    chEquilibrium.Checked = Device.Parameters.ObslugaEquilibrium;
                    chXYZ.Checked = Device.Parameters.ObslugaXYZ;
                    chZerowanieTary.Checked = Device.Parameters.ZerowanieTary;
                    chImpulsMinOpt.Checked = Device.Parameters.ImpulsMinimalnaOptyczna;
                    chImpulsMinMech.Checked = Device.Parameters.ImpulsMinimalnaMechaniczna;
                    // These text boxes show the bool flag as text, and Enabled follows the same
                    // flag.
                    tbImpulsMinMech.Text = Device.Parameters.ImpulsMinimalnaMechaniczna.ToString();
                    tbImpulsMinMech.Enabled = Device.Parameters.ImpulsMinimalnaMechaniczna;
                    tbImpulsMinOpt.Text = Device.Parameters.ImpulsMinimalnaOptyczna.ToString();
                    tbImpulsMinOpt.Enabled = Device.Parameters.ImpulsMinimalnaOptyczna;

                    chLoad_Mol.Checked = Device.ParametersEquilibrium.BazaMol;
                    chSave_Opr.Checked = Device.ParametersEquilibrium.BazaOperator;
                    chSave_Cal.Checked = Device.ParametersEquilibrium.BazaProtokol;
                    chSave_Wei.Checked = Device.ParametersEquilibrium.BazaWaza;
                    chSave_Cal.Checked = Device.ParametersEquilibrium.BazaProtokol;

                    // SelectedItem has to be a value from the list built by TranslateTypWagi, so a
                    // type not offered for this model is not selected.
                    cmbTypTerminala.SelectedItem = Device.ParametersEquilibrium.TypWagi;
                }
            };
            monit.AutoTranslate("DomyślneGlobal", this);
            // ShowDialog blocks, so the defaults are applied inside the "Tak" handler before this
            // method returns.
            monit.ShowDialog();
        }
        private void Domyslne_Click(object sender, EventArgs e)
        {
            var monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Exclamation, new[] { "Tak", "Nie" });
            monit["Nie"].Click += (dt, tg) => { return; };
            monit["Tak"].Click += (dt, tg) =>
            {
                {
                    // Same flow as DomyslnaKonfiguracja_Click, but only the WAGA group is reset
                    // and only the controls for that group are refilled.
                    Device.Parameters.SetDefaultValues(Model.Devices.Parameters.ParamGroup.WAGA);
                    KBAplicationProperty.SaveDevices();
                    KBAplicationProperty.LoadDevices();
                }
                {
                    chSimultan.Checked = Device.Parameters.ObslugaSimultan;
                    chEquilibrium.Checked = Device.Parameters.ObslugaEquilibrium;
                    chXYZ.Checked = Device.Parameters.ObslugaXYZ;
                    chZerowanieTary.Checked = Device.Parameters.ZerowanieTary;
                    chImpulsMinOpt.Checked = Device.Parameters.ImpulsMinimalnaOptyczna;
                    chImpulsMinMech.Checked = Device.Parameters.ImpulsMinimalnaMechaniczna;
                    tbImpulsMinMech.Text = Device.Parameters.ImpulsMinimalnaMechaniczna.ToString();
                    tbImpulsMinMech.Enabled = Device.Parameters.ImpulsMinimalnaMechaniczna;
                    tbImpulsMinOpt.Text = Device.Parameters.ImpulsMinimalnaOptyczna.ToString();
                    tbImpulsMinOpt.Enabled = Device.Parameters.ImpulsMinimalnaOptyczna;

                    chLoad_Mol.Checked = Device.ParametersEquilibrium.BazaMol;
                    chSave_Opr.Checked = Device.ParametersEquilibrium.BazaOperator;
                    chSave_Cal.Checked = Device.ParametersEquilibrium.BazaProtokol;
                    chSave_Wei.Checked = Device.ParametersEquilibrium.BazaWaza;
                    chSave_Cal.Checked = Device.ParametersEquilibrium.BazaProtokol;

                    cmbTypTerminala.SelectedItem = Device.ParametersEquilibrium.TypWagi;
                }
            };
            monit.AutoTranslate("DomyślneBottomPlate", this);
            monit.ShowDialog();
        }
#endif
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on explicit disposal, then lets
            // the base panel dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
