/*
 * Builds the dosing panel for a GALNOTIA device: a parameter grid of labelled text and check
 * fields, a bar graph with a scaling option, start/stop buttons, a status label and six
 * input-simulation buttons inside a scrollable area. Both constructors build the layout with
 * InitializeComponent, then put a GALNOTIA_Dozowanie_NrWeWy editor into each of the two number
 * slots. The device constructor also takes the device's Slownik, re-applies it on every
 * SlownikChanged and calls WireDosing. Each non-null Slownik assignment translates the captions
 * and then lets SetMinSizes resize controls to the translated text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Display.Static;
using DevExpress.XtraEditors;
using Display.GALNOTIA.Controler;
using DevExpress.Utils;
using MiroVex;
using taldaNia;
using DatabaseModel;

namespace Display.GALNOTIA
{
    public partial class GALNOTIA_Dozowanie : GALNOTIA_BasicPanel
    {
        /// <summary>
        /// Used without a device, so no Slownik is assigned, no change handler is attached and
        /// WireDosing is not called; only the layout and the two number editors are set up.
        /// </summary>
        public GALNOTIA_Dozowanie() : base()
        {
            InitializeComponent();
            {
                GALNOTIA_Dozowanie_NrWeWy NrWe = new GALNOTIA_Dozowanie_NrWeWy();
                NrWe.Dock = DockStyle.Right;
                NrWe.Width = KBControl.KBWidth;
                // The slot takes the editor's own height so the docked editor fits without
                // clipping.
                kbControlNrWejscia.Height = NrWe.Height;
                kbControlNrWejscia.SetControl(NrWe);
            }
            {
                GALNOTIA_Dozowanie_NrWeWy NrWy = new GALNOTIA_Dozowanie_NrWeWy();
                NrWy.Dock = DockStyle.Right;
                NrWy.Width = KBControl.KBWidth;
                kbControlNrWyjscia.Height = NrWy.Height;
                kbControlNrWyjscia.SetControl(NrWy);
            }
        }

        public GALNOTIA_Dozowanie(GALNOTIA_Device device)
            : base(device)
        {
            InitializeComponent();
            {
                GALNOTIA_Dozowanie_NrWeWy NrWe = new GALNOTIA_Dozowanie_NrWeWy();

                NrWe.Dock = DockStyle.Right;
                NrWe.Width = KBControl.KBWidth;
                kbControlNrWejscia.Height = NrWe.Height;

                kbControlNrWejscia.SetControl(NrWe);
            }
            {
                GALNOTIA_Dozowanie_NrWeWy NrWy = new GALNOTIA_Dozowanie_NrWeWy();
                NrWy.Dock = DockStyle.Right;
                NrWy.Width = KBControl.KBWidth;
                kbControlNrWyjscia.Height = NrWy.Height;

                kbControlNrWyjscia.SetControl(NrWy);
            }

            // Assigning through the property translates and resizes the panel once before any
            // later dictionary change arrives.
            Slownik = device.Slownik;
            // Each change is routed through the Slownik setter, so translation and SetMinSizes
            // rerun for the new dictionary.
            Device.SlownikChanged += (t, s) => Slownik = s;
            WireDosing();
        }

        /// <summary>
        /// Hides the base property so that setting it also translates this panel's own controls. A
        /// null value is ignored and the previous translation stays in place. SetMinSizes runs last
        /// because it measures the already translated captions.
        /// </summary>
        public new taldaNia.Lang Slownik
        {
            get { return _slownik; }
            set
            {
                if (value == null) return;
                base.Slownik = value;
                this.AutoTranslate(
                    this.groupControlDozowanie,
                    this.groupControlBargraf,
                    this.groupControlParametryDozowania,
                    this.groupControlStatusDozowania,
                    this.groupControlSymulacjaDzialaniaWejsc,
                    this.simpleButtonStartDozowania,
                    this.simpleButtonStopDozowania);
                this.AutoTranslate(this.groupControlBargraf.Controls);
                this.AutoTranslate(this.kbPanel1.Controls);

                SetMinSizes();
            }
        }
        /// <summary>
        /// Widths are measured text plus padding. For example, a checkbox caption measuring 230 px
        /// gives minWidth 250, and panelControlMinMax becomes 280 wide.
        /// </summary>
        protected void SetMinSizes()
        {
            int minWidth = (int)this.checkEditSkalujBargraf.CreateGraphics().MeasureString(this.checkEditSkalujBargraf.Text, this.checkEditSkalujBargraf.Font).Width + 20;
            this.panelControlMinMax.Width = minWidth + 30;

            minWidth = (int)this.simpleButtonStartDozowania.CreateGraphics().MeasureString(this.simpleButtonStartDozowania.Text, this.simpleButtonStartDozowania.Font).Width + 20;
            simpleButtonStartDozowania.Width = minWidth;
            minWidth = (int)this.simpleButtonStopDozowania.CreateGraphics().MeasureString(this.simpleButtonStopDozowania.Text, this.simpleButtonStopDozowania.Font).Width + 20;
            simpleButtonStopDozowania.Width = minWidth;
            // Places Start 10 px to the right of Stop, using Stop's new width.
            simpleButtonStartDozowania.Location = new Point(this.simpleButtonStopDozowania.Location.X + this.simpleButtonStopDozowania.Width + 10, simpleButtonStartDozowania.Location.Y);
            // Takes the taller button plus 15. With both buttons at 23 px, the panel becomes 38 px
            // high.
            panelControlButtonsStartStop.Height = (this.simpleButtonStartDozowania.Height < this.simpleButtonStopDozowania.Height ? this.simpleButtonStopDozowania.Height : this.simpleButtonStartDozowania.Height) + 15;

            // Widens the panel to at least both buttons plus 40 px, so the pair fits whichever
            // text is wider.
            if (this.panelControlMinMax.Width < this.simpleButtonStopDozowania.Width + this.simpleButtonStartDozowania.Width + 40) this.panelControlMinMax.Width = this.simpleButtonStopDozowania.Width + this.simpleButtonStartDozowania.Width + 40;
            // panelControlMinMax is transparent, borderless and undocked at (0,0). Its size
            // therefore reaches down to the bottom of the simulation group inside the scrollable
            // control.
            this.panelControlMinMax.Height = this.groupControlSymulacjaDzialaniaWejsc.Location.Y + this.groupControlSymulacjaDzialaniaWejsc.Height;

               
            minWidth = (int)this.groupControlStatusDozowania.CreateGraphics().MeasureString(this.groupControlStatusDozowania.Text, this.groupControlStatusDozowania.AppearanceCaption.Font).Width + 20;
            int minimalWidth = (int)this.groupControlSymulacjaDzialaniaWejsc.CreateGraphics().MeasureString(this.groupControlSymulacjaDzialaniaWejsc.Text, this.groupControlSymulacjaDzialaniaWejsc.AppearanceCaption.Font).Width + 20;
            // The left column takes the wider of the two group captions.
            if(minWidth < minimalWidth) minWidth = minimalWidth;
            this.panelControlLeftColumn.Width = minWidth;
            // The cast assumes every child of this group is a SimpleButton; any other control type
            // here would throw InvalidCastException.
            foreach (SimpleButton sb in this.groupControlSymulacjaDzialaniaWejsc.Controls)
            {
                // Stretches each simulation button across the group's client width minus its left
                // and right padding.
                sb.Width = this.groupControlSymulacjaDzialaniaWejsc.ClientSize.Width - this.groupControlSymulacjaDzialaniaWejsc.Padding.Left - this.groupControlSymulacjaDzialaniaWejsc.Padding.Right;
                sb.Location = new Point(this.groupControlSymulacjaDzialaniaWejsc.Padding.Left, sb.Location.Y);
            }


        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the control tree is built and resumed at the end, so docking
        /// is computed once. Docked children are added before the undocked panelControlMinMax.
        /// </summary>
        private void InitializeComponent() {
         
          this.groupControlDozowanie = new DevExpress.XtraEditors.GroupControl();
          this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
          this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
          this.groupControlParametryDozowania = new DevExpress.XtraEditors.GroupControl();
          this.kbPanel1 = new MiroVex.KBPanel();
          this.kbTextControlDodCzasOtwarcia = new MiroVex.KBTextControl();
          this.kbCheckEditDwuetapowe = new MiroVex.KBCheckEdit();
          this.kbCheckEditDowazanie = new MiroVex.KBCheckEdit();
          this.kbCheckEditTarowanie = new MiroVex.KBCheckEdit();
          this.kbTextControlProgNieczulosci = new MiroVex.KBTextControl();
          this.kbTextControlMinimalnyPrzeplyw = new MiroVex.KBTextControl();
          this.kbTextControlProcendDozowania = new MiroVex.KBTextControl();
          this.kbControlNrWejscia = new MiroVex.KBControl();
          this.kbControlNrWyjscia = new MiroVex.KBControl();
          this.kbTextControlPoprawkaProgu = new MiroVex.KBTextControl();
          this.kbTextControlProgDozowaniaDokladnego = new MiroVex.KBTextControl();
          this.kbTextControlProgDozowaniaSzybkiego = new MiroVex.KBTextControl();
          this.groupControlBargraf = new DevExpress.XtraEditors.GroupControl();
          this.checkEditSkalujBargraf = new DevExpress.XtraEditors.CheckEdit();
          this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
          this.panelControlButtonsStartStop = new DevExpress.XtraEditors.PanelControl();
          this.simpleButtonStartDozowania = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonStopDozowania = new DevExpress.XtraEditors.SimpleButton();
          this.panelControlLeftColumn = new DevExpress.XtraEditors.PanelControl();
          this.groupControlSymulacjaDzialaniaWejsc = new DevExpress.XtraEditors.GroupControl();
          this.simpleButtonWe6 = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonWe5 = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonWe4 = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonWe3 = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonWe2 = new DevExpress.XtraEditors.SimpleButton();
          this.simpleButtonWe1 = new DevExpress.XtraEditors.SimpleButton();
          this.groupControlStatusDozowania = new DevExpress.XtraEditors.GroupControl();
          this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
          this.panelControlMinMax = new DevExpress.XtraEditors.PanelControl();

          ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParameters)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlDozowanie)).BeginInit();
          this.groupControlDozowanie.SuspendLayout();
          this.xtraScrollableControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
          this.panelControlMain.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlParametryDozowania)).BeginInit();
          this.groupControlParametryDozowania.SuspendLayout();
          this.kbPanel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlBargraf)).BeginInit();
          this.groupControlBargraf.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditSkalujBargraf.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.panelControlButtonsStartStop)).BeginInit();
          this.panelControlButtonsStartStop.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.panelControlLeftColumn)).BeginInit();
          this.panelControlLeftColumn.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlSymulacjaDzialaniaWejsc)).BeginInit();
          this.groupControlSymulacjaDzialaniaWejsc.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlStatusDozowania)).BeginInit();
          this.groupControlStatusDozowania.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.panelControlMinMax)).BeginInit();
          this.SuspendLayout();
          // 
          // groupControlDozowanie
          // 
          this.groupControlDozowanie.Controls.Add(this.xtraScrollableControl1);
          this.groupControlDozowanie.Dock = System.Windows.Forms.DockStyle.Fill;
          this.groupControlDozowanie.Location = new System.Drawing.Point(0, 0);
          this.groupControlDozowanie.Name = "groupControlDozowanie";
          this.groupControlDozowanie.Size = new System.Drawing.Size(671, 382);
          this.groupControlDozowanie.TabIndex = 0;
          this.groupControlDozowanie.Text = "Dozowanie";
          // 
          // xtraScrollableControl1
          // 
          this.xtraScrollableControl1.Controls.Add(this.panelControlMain);
          this.xtraScrollableControl1.Controls.Add(this.panelControlButtonsStartStop);
          this.xtraScrollableControl1.Controls.Add(this.panelControlLeftColumn);
          this.xtraScrollableControl1.Controls.Add(this.panelControlMinMax);
          this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 21);
          this.xtraScrollableControl1.Name = "xtraScrollableControl1";
          this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
          this.xtraScrollableControl1.Size = new System.Drawing.Size(667, 359);
          this.xtraScrollableControl1.TabIndex = 1;
          // 
          // panelControlMain
          // 
          this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControlMain.Controls.Add(this.groupControlParametryDozowania);
          this.panelControlMain.Controls.Add(this.groupControlBargraf);
          this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
          this.panelControlMain.Location = new System.Drawing.Point(10, 0);
          this.panelControlMain.Name = "panelControlMain";
          this.panelControlMain.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
          this.panelControlMain.Size = new System.Drawing.Size(491, 314);
          this.panelControlMain.TabIndex = 2;
          // 
          // groupControlParametryDozowania
          // 
          this.groupControlParametryDozowania.Controls.Add(this.kbPanel1);
          this.groupControlParametryDozowania.Dock = System.Windows.Forms.DockStyle.Fill;
          this.groupControlParametryDozowania.Location = new System.Drawing.Point(0, 87);
          this.groupControlParametryDozowania.Name = "groupControlParametryDozowania";
          this.groupControlParametryDozowania.Size = new System.Drawing.Size(481, 227);
          this.groupControlParametryDozowania.TabIndex = 5;
          this.groupControlParametryDozowania.Text = "Parametry dozowania";
          // 
          // kbPanel1
          // 
          this.kbPanel1.Controls.Add(this.kbTextControlDodCzasOtwarcia);
          this.kbPanel1.Controls.Add(this.kbCheckEditDwuetapowe);
          this.kbPanel1.Controls.Add(this.kbCheckEditDowazanie);
          this.kbPanel1.Controls.Add(this.kbCheckEditTarowanie);
          this.kbPanel1.Controls.Add(this.kbTextControlProgNieczulosci);
          this.kbPanel1.Controls.Add(this.kbTextControlMinimalnyPrzeplyw);
          this.kbPanel1.Controls.Add(this.kbTextControlProcendDozowania);
          this.kbPanel1.Controls.Add(this.kbControlNrWejscia);
          this.kbPanel1.Controls.Add(this.kbControlNrWyjscia);
          this.kbPanel1.Controls.Add(this.kbTextControlPoprawkaProgu);
          this.kbPanel1.Controls.Add(this.kbTextControlProgDozowaniaDokladnego);
          this.kbPanel1.Controls.Add(this.kbTextControlProgDozowaniaSzybkiego);
          this.kbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.kbPanel1.Location = new System.Drawing.Point(2, 21);
          this.kbPanel1.Name = "kbPanel1";
          this.kbPanel1.Padding = new System.Windows.Forms.Padding(10);
          this.kbPanel1.Size = new System.Drawing.Size(477, 204);
          this.kbPanel1.SpacingX = 6;
          this.kbPanel1.SpacingY = 6;
          this.kbPanel1.TabIndex = 0;
          // 
          // kbTextControlDodCzasOtwarcia
          // 
          this.kbTextControlDodCzasOtwarcia.ControlHeight = 20;
          this.kbTextControlDodCzasOtwarcia.ControlWidth = 150;
          this.kbTextControlDodCzasOtwarcia.LabelText = "Dod. czas otwarcia:";
          this.kbTextControlDodCzasOtwarcia.Location = new System.Drawing.Point(10, 296);
          this.kbTextControlDodCzasOtwarcia.MinimumSize = new System.Drawing.Size(252, 20);
          this.kbTextControlDodCzasOtwarcia.Name = "kbTextControlDodCzasOtwarcia";
          this.kbTextControlDodCzasOtwarcia.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlDodCzasOtwarcia.TabIndex = 14;
          this.kbTextControlDodCzasOtwarcia.TextValue = "---";
          // 
          // kbCheckEditDwuetapowe
          // 
          this.kbCheckEditDwuetapowe.Checked = false;
          this.kbCheckEditDwuetapowe.ControlHeight = 19;
          this.kbCheckEditDwuetapowe.ControlWidth = 150;
          this.kbCheckEditDwuetapowe.LabelText = "Dwuetapowe:";
          this.kbCheckEditDwuetapowe.Location = new System.Drawing.Point(10, 270);
          this.kbCheckEditDwuetapowe.MinimumSize = new System.Drawing.Size(223, 20);
          this.kbCheckEditDwuetapowe.Name = "kbCheckEditDwuetapowe";
          this.kbCheckEditDwuetapowe.Size = new System.Drawing.Size(299, 20);
          this.kbCheckEditDwuetapowe.TabIndex = 13;
          // 
          // kbCheckEditDowazanie
          // 
          this.kbCheckEditDowazanie.Checked = false;
          this.kbCheckEditDowazanie.ControlHeight = 19;
          this.kbCheckEditDowazanie.ControlWidth = 150;
          this.kbCheckEditDowazanie.LabelText = "Doważanie:";
          this.kbCheckEditDowazanie.Location = new System.Drawing.Point(10, 244);
          this.kbCheckEditDowazanie.MinimumSize = new System.Drawing.Size(212, 20);
          this.kbCheckEditDowazanie.Name = "kbCheckEditDowazanie";
          this.kbCheckEditDowazanie.Size = new System.Drawing.Size(299, 20);
          this.kbCheckEditDowazanie.TabIndex = 12;
          // 
          // kbCheckEditTarowanie
          // 
          this.kbCheckEditTarowanie.Checked = false;
          this.kbCheckEditTarowanie.ControlHeight = 19;
          this.kbCheckEditTarowanie.ControlWidth = 150;
          this.kbCheckEditTarowanie.LabelText = "Tarowanie:";
          this.kbCheckEditTarowanie.Location = new System.Drawing.Point(10, 218);
          this.kbCheckEditTarowanie.MinimumSize = new System.Drawing.Size(210, 20);
          this.kbCheckEditTarowanie.Name = "kbCheckEditTarowanie";
          this.kbCheckEditTarowanie.Size = new System.Drawing.Size(299, 20);
          this.kbCheckEditTarowanie.TabIndex = 11;
          // 
          // kbTextControlProgNieczulosci
          // 
          this.kbTextControlProgNieczulosci.ControlHeight = 20;
          this.kbTextControlProgNieczulosci.ControlWidth = 150;
          this.kbTextControlProgNieczulosci.LabelText = "Próg nieczułości:";
          this.kbTextControlProgNieczulosci.Location = new System.Drawing.Point(10, 192);
          this.kbTextControlProgNieczulosci.MinimumSize = new System.Drawing.Size(238, 20);
          this.kbTextControlProgNieczulosci.Name = "kbTextControlProgNieczulosci";
          this.kbTextControlProgNieczulosci.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlProgNieczulosci.TabIndex = 10;
          this.kbTextControlProgNieczulosci.TextValue = "---";
          // 
          // kbTextControlMinimalnyPrzeplyw
          // 
          this.kbTextControlMinimalnyPrzeplyw.ControlHeight = 20;
          this.kbTextControlMinimalnyPrzeplyw.ControlWidth = 150;
          this.kbTextControlMinimalnyPrzeplyw.LabelText = "Minimalny przepływ:";
          this.kbTextControlMinimalnyPrzeplyw.Location = new System.Drawing.Point(10, 166);
          this.kbTextControlMinimalnyPrzeplyw.MinimumSize = new System.Drawing.Size(257, 20);
          this.kbTextControlMinimalnyPrzeplyw.Name = "kbTextControlMinimalnyPrzeplyw";
          this.kbTextControlMinimalnyPrzeplyw.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlMinimalnyPrzeplyw.TabIndex = 9;
          this.kbTextControlMinimalnyPrzeplyw.TextValue = "---";
          // 
          // kbTextControlProcendDozowania
          // 
          this.kbTextControlProcendDozowania.ControlHeight = 20;
          this.kbTextControlProcendDozowania.ControlWidth = 150;
          this.kbTextControlProcendDozowania.LabelText = "Procent dozowania [%]:";
          this.kbTextControlProcendDozowania.Location = new System.Drawing.Point(10, 140);
          this.kbTextControlProcendDozowania.MinimumSize = new System.Drawing.Size(276, 20);
          this.kbTextControlProcendDozowania.Name = "kbTextControlProcendDozowania";
          this.kbTextControlProcendDozowania.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlProcendDozowania.TabIndex = 8;
          this.kbTextControlProcendDozowania.TextValue = "---";
          // 
          // kbControlNrWejscia
          // 
          this.kbControlNrWejscia.ControlHeight = 20;
          this.kbControlNrWejscia.ControlWidth = 299;
          this.kbControlNrWejscia.LabelText = "Nr wejścia:";
          this.kbControlNrWejscia.Location = new System.Drawing.Point(10, 114);
          this.kbControlNrWejscia.MinimumSize = new System.Drawing.Size(60, 20);
          this.kbControlNrWejscia.Name = "kbControlNrWejscia";
          this.kbControlNrWejscia.Size = new System.Drawing.Size(299, 20);
          this.kbControlNrWejscia.TabIndex = 7;
          // 
          // kbControlNrWyjscia
          // 
          this.kbControlNrWyjscia.ControlHeight = 20;
          this.kbControlNrWyjscia.ControlWidth = 299;
          this.kbControlNrWyjscia.LabelText = "Nr wyjścia:";
          this.kbControlNrWyjscia.Location = new System.Drawing.Point(10, 88);
          this.kbControlNrWyjscia.MinimumSize = new System.Drawing.Size(59, 20);
          this.kbControlNrWyjscia.Name = "kbControlNrWyjscia";
          this.kbControlNrWyjscia.Size = new System.Drawing.Size(299, 20);
          this.kbControlNrWyjscia.TabIndex = 6;
          // 
          // kbTextControlPoprawkaProgu
          // 
          this.kbTextControlPoprawkaProgu.ControlHeight = 20;
          this.kbTextControlPoprawkaProgu.ControlWidth = 150;
          this.kbTextControlPoprawkaProgu.LabelText = "Poprawka progu:";
          this.kbTextControlPoprawkaProgu.Location = new System.Drawing.Point(10, 62);
          this.kbTextControlPoprawkaProgu.MinimumSize = new System.Drawing.Size(239, 20);
          this.kbTextControlPoprawkaProgu.Name = "kbTextControlPoprawkaProgu";
          this.kbTextControlPoprawkaProgu.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlPoprawkaProgu.TabIndex = 2;
          this.kbTextControlPoprawkaProgu.TextValue = "---";
          // 
          // kbTextControlProgDozowaniaDokladnego
          // 
          this.kbTextControlProgDozowaniaDokladnego.ControlHeight = 20;
          this.kbTextControlProgDozowaniaDokladnego.ControlWidth = 150;
          this.kbTextControlProgDozowaniaDokladnego.LabelText = "Próg dozowania dokładnego:";
          this.kbTextControlProgDozowaniaDokladnego.Location = new System.Drawing.Point(10, 36);
          this.kbTextControlProgDozowaniaDokladnego.MinimumSize = new System.Drawing.Size(299, 20);
          this.kbTextControlProgDozowaniaDokladnego.Name = "kbTextControlProgDozowaniaDokladnego";
          this.kbTextControlProgDozowaniaDokladnego.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlProgDozowaniaDokladnego.TabIndex = 1;
          this.kbTextControlProgDozowaniaDokladnego.TextValue = "---";
          // 
          // kbTextControlProgDozowaniaSzybkiego
          // 
          this.kbTextControlProgDozowaniaSzybkiego.ControlHeight = 20;
          this.kbTextControlProgDozowaniaSzybkiego.ControlWidth = 150;
          this.kbTextControlProgDozowaniaSzybkiego.LabelText = "Próg dozowania szybkiego:";
          this.kbTextControlProgDozowaniaSzybkiego.Location = new System.Drawing.Point(10, 10);
          this.kbTextControlProgDozowaniaSzybkiego.MinimumSize = new System.Drawing.Size(289, 20);
          this.kbTextControlProgDozowaniaSzybkiego.Name = "kbTextControlProgDozowaniaSzybkiego";
          this.kbTextControlProgDozowaniaSzybkiego.Size = new System.Drawing.Size(299, 20);
          this.kbTextControlProgDozowaniaSzybkiego.TabIndex = 0;
          this.kbTextControlProgDozowaniaSzybkiego.TextValue = "---";
          // 
          // groupControlBargraf
          // 
          this.groupControlBargraf.Controls.Add(this.checkEditSkalujBargraf);
          this.groupControlBargraf.Controls.Add(this.progressBarControl1);
          this.groupControlBargraf.Dock = System.Windows.Forms.DockStyle.Top;
          this.groupControlBargraf.Location = new System.Drawing.Point(0, 0);
          this.groupControlBargraf.Name = "groupControlBargraf";
          this.groupControlBargraf.Padding = new System.Windows.Forms.Padding(10);
          this.groupControlBargraf.Size = new System.Drawing.Size(481, 87);
          this.groupControlBargraf.TabIndex = 0;
          this.groupControlBargraf.Text = "Bargraf";
          // 
          // checkEditSkalujBargraf
          // 
          this.checkEditSkalujBargraf.Location = new System.Drawing.Point(12, 55);
          this.checkEditSkalujBargraf.Name = "checkEditSkalujBargraf";
          this.checkEditSkalujBargraf.Properties.Caption = "Skaluj bargraf do 120% masy do zadozowania";
          this.checkEditSkalujBargraf.Size = new System.Drawing.Size(251, 19);
          this.checkEditSkalujBargraf.TabIndex = 1;
          // 
          // progressBarControl1
          // 
          this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
          this.progressBarControl1.Location = new System.Drawing.Point(12, 31);
          this.progressBarControl1.Name = "progressBarControl1";
          this.progressBarControl1.Size = new System.Drawing.Size(457, 18);
          this.progressBarControl1.TabIndex = 0;
          // 
          // panelControlButtonsStartStop
          // 
          this.panelControlButtonsStartStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControlButtonsStartStop.Controls.Add(this.simpleButtonStartDozowania);
          this.panelControlButtonsStartStop.Controls.Add(this.simpleButtonStopDozowania);
          this.panelControlButtonsStartStop.Dock = System.Windows.Forms.DockStyle.Bottom;
          this.panelControlButtonsStartStop.Location = new System.Drawing.Point(10, 314);
          this.panelControlButtonsStartStop.Name = "panelControlButtonsStartStop";
          this.panelControlButtonsStartStop.Size = new System.Drawing.Size(491, 35);
          this.panelControlButtonsStartStop.TabIndex = 4;
          // 
          // simpleButtonStartDozowania
          // 
          this.simpleButtonStartDozowania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.simpleButtonStartDozowania.Location = new System.Drawing.Point(116, 9);
          this.simpleButtonStartDozowania.Name = "simpleButtonStartDozowania";
          this.simpleButtonStartDozowania.Size = new System.Drawing.Size(98, 23);
          this.simpleButtonStartDozowania.TabIndex = 1;
          this.simpleButtonStartDozowania.Text = "Start dozowania";
          // 
          // simpleButtonStopDozowania
          // 
          this.simpleButtonStopDozowania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.simpleButtonStopDozowania.Location = new System.Drawing.Point(12, 9);
          this.simpleButtonStopDozowania.Name = "simpleButtonStopDozowania";
          this.simpleButtonStopDozowania.Size = new System.Drawing.Size(98, 23);
          this.simpleButtonStopDozowania.TabIndex = 0;
          this.simpleButtonStopDozowania.Text = "Stop dozowania";
          // 
          // panelControlLeftColumn
          // 
          this.panelControlLeftColumn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControlLeftColumn.Controls.Add(this.groupControlSymulacjaDzialaniaWejsc);
          this.panelControlLeftColumn.Controls.Add(this.groupControlStatusDozowania);
          this.panelControlLeftColumn.Dock = System.Windows.Forms.DockStyle.Right;
          this.panelControlLeftColumn.Location = new System.Drawing.Point(501, 0);
          this.panelControlLeftColumn.Name = "panelControlLeftColumn";
          this.panelControlLeftColumn.Size = new System.Drawing.Size(156, 349);
          this.panelControlLeftColumn.TabIndex = 3;
          // 
          // groupControlSymulacjaDzialaniaWejsc
          // 
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe6);
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe5);
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe4);
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe3);
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe2);
          this.groupControlSymulacjaDzialaniaWejsc.Controls.Add(this.simpleButtonWe1);
          this.groupControlSymulacjaDzialaniaWejsc.Dock = System.Windows.Forms.DockStyle.Top;
          this.groupControlSymulacjaDzialaniaWejsc.Location = new System.Drawing.Point(0, 60);
          this.groupControlSymulacjaDzialaniaWejsc.Name = "groupControlSymulacjaDzialaniaWejsc";
          this.groupControlSymulacjaDzialaniaWejsc.Padding = new System.Windows.Forms.Padding(10);
          this.groupControlSymulacjaDzialaniaWejsc.Size = new System.Drawing.Size(156, 200);
          this.groupControlSymulacjaDzialaniaWejsc.TabIndex = 2;
          this.groupControlSymulacjaDzialaniaWejsc.Text = "Symulacja działania wejść";
          // 
          // simpleButtonWe6
          // 
          this.simpleButtonWe6.Location = new System.Drawing.Point(12, 169);
          this.simpleButtonWe6.Name = "simpleButtonWe6";
          this.simpleButtonWe6.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe6.TabIndex = 6;
          this.simpleButtonWe6.Text = "---";
          // 
          // simpleButtonWe5
          // 
          this.simpleButtonWe5.Location = new System.Drawing.Point(12, 140);
          this.simpleButtonWe5.Name = "simpleButtonWe5";
          this.simpleButtonWe5.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe5.TabIndex = 5;
          this.simpleButtonWe5.Text = "---";
          // 
          // simpleButtonWe4
          // 
          this.simpleButtonWe4.Location = new System.Drawing.Point(12, 111);
          this.simpleButtonWe4.Name = "simpleButtonWe4";
          this.simpleButtonWe4.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe4.TabIndex = 4;
          this.simpleButtonWe4.Text = "---";
          // 
          // simpleButtonWe3
          // 
          this.simpleButtonWe3.Location = new System.Drawing.Point(12, 82);
          this.simpleButtonWe3.Name = "simpleButtonWe3";
          this.simpleButtonWe3.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe3.TabIndex = 3;
          this.simpleButtonWe3.Text = "---";
          // 
          // simpleButtonWe2
          // 
          this.simpleButtonWe2.Location = new System.Drawing.Point(12, 53);
          this.simpleButtonWe2.Name = "simpleButtonWe2";
          this.simpleButtonWe2.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe2.TabIndex = 2;
          this.simpleButtonWe2.Text = "---";
          // 
          // simpleButtonWe1
          // 
          this.simpleButtonWe1.Location = new System.Drawing.Point(12, 24);
          this.simpleButtonWe1.Name = "simpleButtonWe1";
          this.simpleButtonWe1.Size = new System.Drawing.Size(131, 23);
          this.simpleButtonWe1.TabIndex = 1;
          this.simpleButtonWe1.Text = "---";
          // 
          // groupControlStatusDozowania
          // 
          this.groupControlStatusDozowania.Controls.Add(this.labelControlStatus);
          this.groupControlStatusDozowania.Dock = System.Windows.Forms.DockStyle.Top;
          this.groupControlStatusDozowania.Location = new System.Drawing.Point(0, 0);
          this.groupControlStatusDozowania.Name = "groupControlStatusDozowania";
          this.groupControlStatusDozowania.Padding = new System.Windows.Forms.Padding(10);
          this.groupControlStatusDozowania.Size = new System.Drawing.Size(156, 60);
          this.groupControlStatusDozowania.TabIndex = 1;
          this.groupControlStatusDozowania.Text = "Status dozowania";
          // 
          // labelControlStatus
          // 
          this.labelControlStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
          this.labelControlStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
          this.labelControlStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
          this.labelControlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
          this.labelControlStatus.Location = new System.Drawing.Point(12, 31);
          this.labelControlStatus.Name = "labelControlStatus";
          this.labelControlStatus.Size = new System.Drawing.Size(132, 17);
          this.labelControlStatus.TabIndex = 0;
          this.labelControlStatus.Text = "STOP";
          // 
          // panelControlMinMax
          // 
          this.panelControlMinMax.Appearance.BackColor = System.Drawing.Color.Transparent;
          this.panelControlMinMax.Appearance.Options.UseBackColor = true;
          this.panelControlMinMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.panelControlMinMax.Location = new System.Drawing.Point(0, 0);
          this.panelControlMinMax.Name = "panelControlMinMax";
          this.panelControlMinMax.Size = new System.Drawing.Size(10, 10);
          this.panelControlMinMax.TabIndex = 5;
          // 
          // GALNOTIA_Dozowanie
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.groupControlDozowanie);
          this.DoubleBuffered = true;
          this.Name = "GALNOTIA_Dozowanie";
          this.Size = new System.Drawing.Size(671, 382);
          ((System.ComponentModel.ISupportInitialize)(this.bindingSourceParameters)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.groupControlDozowanie)).EndInit();
          this.groupControlDozowanie.ResumeLayout(false);
          this.xtraScrollableControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
          this.panelControlMain.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.groupControlParametryDozowania)).EndInit();
          this.groupControlParametryDozowania.ResumeLayout(false);
          this.kbPanel1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.groupControlBargraf)).EndInit();
          this.groupControlBargraf.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.checkEditSkalujBargraf.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.panelControlButtonsStartStop)).EndInit();
          this.panelControlButtonsStartStop.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.panelControlLeftColumn)).EndInit();
          this.panelControlLeftColumn.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.groupControlSymulacjaDzialaniaWejsc)).EndInit();
          this.groupControlSymulacjaDzialaniaWejsc.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.groupControlStatusDozowania)).EndInit();
          this.groupControlStatusDozowania.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.panelControlMinMax)).EndInit();
          this.ResumeLayout(false);

        }

        /// <summary>
        /// Never assigned here, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private GroupControl groupControlDozowanie;
        private XtraScrollableControl xtraScrollableControl1;
        private GroupControl groupControlParametryDozowania;
        private PanelControl panelControlButtonsStartStop;
        private SimpleButton simpleButtonStartDozowania;
        private SimpleButton simpleButtonStopDozowania;
        private PanelControl panelControlLeftColumn;
        private GroupControl groupControlSymulacjaDzialaniaWejsc;
        private GroupControl groupControlStatusDozowania;
        private LabelControl labelControlStatus;
        private GroupControl groupControlBargraf;
        private CheckEdit checkEditSkalujBargraf;
        private ProgressBarControl progressBarControl1;
        private SimpleButton simpleButtonWe6;
        private SimpleButton simpleButtonWe5;
        private SimpleButton simpleButtonWe4;
        private SimpleButton simpleButtonWe3;
        private SimpleButton simpleButtonWe2;
        private SimpleButton simpleButtonWe1;
        private KBPanel kbPanel1;
        private KBTextControl kbTextControlProgNieczulosci;
        private KBTextControl kbTextControlMinimalnyPrzeplyw;
        private KBTextControl kbTextControlProcendDozowania;
        /// <summary>
        /// Hosts the number editor set up in the constructors rather than a text field.
        /// </summary>
        private KBControl kbControlNrWejscia;
        private KBControl kbControlNrWyjscia;
        private KBTextControl kbTextControlPoprawkaProgu;
        private KBTextControl kbTextControlProgDozowaniaDokladnego;
        private KBTextControl kbTextControlProgDozowaniaSzybkiego;
        private KBCheckEdit kbCheckEditDwuetapowe;
        private KBCheckEdit kbCheckEditDowazanie;
        private KBCheckEdit kbCheckEditTarowanie;
        private KBTextControl kbTextControlDodCzasOtwarcia;
        private PanelControl panelControlMain;
        private PanelControl panelControlMinMax;
    }
}
