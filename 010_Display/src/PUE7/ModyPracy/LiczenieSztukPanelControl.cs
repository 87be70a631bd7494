/*
 * Builds a settings panel that shows a popup hosting a TrybEtykietowaniaPanelControl above a list
 * of editors for counting, record and statistics options. Each list row reads its start value from
 * Parameters. Its change callback writes the new value back and sets the
 * PoloczenieClass.Transmited entry for the matching Parameters.Part to false. The parameterless
 * constructor lays out the popup and list and translates the popup caption. The Parameters
 * constructor chains to it, then adds the popup content and fills the list, doing neither when
 * Parameters is null. TranslationMinRefMass caches the captions for one enum editor per
 * translation language in static fields.
 */
using Rendatro.Devices.Database.Parameters;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevicesControls;
using System.Windows.Forms;
using Translations;
using MiroVex;
using KBStreaming;

namespace Display.PUE7.ModyPracy
{
    public class LiczenieSztukPanelControl : XtraUserControl
    {
        /// <summary>
        /// Parameters edited by this panel and also handed to the popup's nested panel; null when
        /// only the parameterless constructor ran.
        /// </summary>
        private Parameters waga;
        /// <summary>
        /// Translation language the cached TMinRefMass captions belong to; checked by
        /// TranslationMinRefMass before reuse.
        /// </summary>
        static private string MinRefMassLanguage;
        /// <summary>
        /// Built at type initialization, since TranslationMinRefMass sees this field still null at
        /// that point.
        /// </summary>
        static private Dictionary<int, string> TMinRefMass = TranslationMinRefMass();

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Popup placed above the list; its close item is hidden, and it gets content only when
        /// Parameters is present.
        /// </summary>
        private PopUpWindow popUpWindow1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private PanelControl panelControl1;
        /// <summary>
        /// Holds the editor rows; it sits inside panelControl1 rather than directly in the layout
        /// control.
        /// </summary>
        private CustomListEditControl customListEditControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;

        public LiczenieSztukPanelControl()
        {
            InitializeComponent();

            // The caption is translated once, at creation, in the language current at that moment.
            this.popUpWindow1.Text = TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Tryb Etykietowania");
            this.popUpWindow1.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            ((DevExpress.XtraLayout.LayoutGroup)customListEditControl1.MainGroup).GroupBordersVisible = false;

        }

        public LiczenieSztukPanelControl(Parameters waga) : this()
        {
            
            // Stores the argument and returns when it is null, leaving both the popup and the list
            // empty.
            if ((this.waga = waga) == null) return;

            // The nested panel edits the same Parameters object and gets this panel as its Target.
            TrybEtykietowaniaPanelControl ctrl = new TrybEtykietowaniaPanelControl(this.waga);
            ctrl.Target = this;

            this.popUpWindow1.AddControl(ctrl, true);

            // Copies the popup's MinimumSize, read after AddControl, into MaximumSize, so the
            // popup cannot be sized larger than that minimum.
            this.popUpWindow1.MaximumSize = this.popUpWindow1.MinimumSize;
            
            List<CustomEditControl> controls = new List<CustomEditControl>();

            controls.Add(

                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Automatyczna korekta masy wzorca:"),
                }
                .SetData(
                    this.waga.Params.LiczenieSztuk.AutoKorekta == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        this.waga.Params.LiczenieSztuk.AutoKorekta = (bool)x ? ENoYes.Yes : ENoYes.No;

                        // Every setter in this list clears the Transmited entry of the part paired
                        // with its value: PartsN for the counting options, GlobalConfig for the
                        // record options, Modes for statistics and Specific for the packaging
                        // question.
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PartsN] = false;
                    }
                )
            );

            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.LiczenieSztuk.MinRefMass,
                    x =>
                    {
                        // Numeric text from x parses to that enum value; text that fails to parse
                        // sets MinRefMass to its enum default.
                        Enum.TryParse(x.ToString(), out this.waga.Params.LiczenieSztuk.MinRefMass);

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.PartsN] = false;
                    },
                    TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Minimalna masa referencyjna"),
                    TranslationMinRefMass()
                )
            );

            // Captions for this editor, the tare editor and the statistics editor come from
            // WazeniePanelControl's static translation methods.
            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.Ewidencja.TrybZapisu,
                    x =>
                    {
                        Enum.TryParse(x.ToString(), out this.waga.Params.Ewidencja.TrybZapisu);

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.GlobalConfig] = false;
                    },
                    TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Tryb Zapisu:"),
                    WazeniePanelControl.TranslationETrybZapisu()
                )
            );

            controls.Add(
                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Odważanie:"),
                }
                .SetData(
                    this.waga.Params.Ewidencja.Odwazanie == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        this.waga.Params.Ewidencja.Odwazanie = (bool)x ? ENoYes.Yes : ENoYes.No;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.GlobalConfig] = false;
                    }
                )
            );

            controls.Add(
                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Kontrola wyniku:"),
                }
                .SetData(
                    this.waga.Params.Ewidencja.KontrolaWyniku == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        this.waga.Params.Ewidencja.KontrolaWyniku = (bool)x ? ENoYes.Yes : ENoYes.No;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.GlobalConfig] = false;
                    }
                )
            );

            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.Ewidencja.TrybTary,
                    x =>
                    {
                        Enum.TryParse(x.ToString(), out this.waga.Params.Ewidencja.TrybTary);

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.GlobalConfig] = false;
                    },
                    TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Tryb etykietowania:"),
                    WazeniePanelControl.TranslationETrybTary()
                )
            );

            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.Statystyki,
                    x =>
                    {
                        // Parsed into a local and then assigned, so a failed parse stores
                        // EStatystykiTryb's default value.
                        EStatystykiTryb tryb;
                        Enum.TryParse(x.ToString(), out tryb );
                        this.waga.Params.Statystyki = tryb;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Modes] = false;
                    },
                    TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Statystyki"),
                    WazeniePanelControl.TranslationEStatystykiTryb()
                )
            );

            controls.Add(
                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.Pytaj o ilość opakowań:"),
                }
                .SetData(
                    this.waga.Params.Global.PytajOLiczbeOpakowan == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        this.waga.Params.Global.PytajOLiczbeOpakowan = (bool)x ? ENoYes.Yes : ENoYes.No;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Specific] = false;
                    }
                )
            ); 

            // Passes the eight rows in the order they were built.
            this.customListEditControl1.SetDataList(controls);

        }


        /// <summary>
        /// Returns captions for keys 0 to 3. It rebuilds the dictionary only when it is null or the
        /// current translation language differs from MinRefMassLanguage; otherwise all callers
        /// share one cached dictionary.
        /// </summary>
        public static Dictionary<int, string> TranslationMinRefMass()
        {
            if (TMinRefMass == null || TransDict.Slownik.TranslationLanguage != MinRefMassLanguage)
            {
                MinRefMassLanguage = TransDict.Slownik.TranslationLanguage;
                TMinRefMass = new Dictionary<int, string>(){
                    { 0, TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.MinRefMass.1 d") },
                    { 1, TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.MinRefMass.2 d") },
                    { 2, TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.MinRefMass.5 d") },
                    { 3, TransDict.Slownik.Translate("ID.LiczenieSztukPanelControl.MinRefMass.10 d") },
                };
            }

            return TMinRefMass;
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base control clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a root group with the popup at the top left and an empty space item to its
        /// right. Below them sits panelControl1, holding the docked list. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so layout is deferred until all items are
        /// configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new PanelControl();
            this.customListEditControl1 = new CustomListEditControl();
            this.popUpWindow1 = new PopUpWindow();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.popUpWindow1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(351, 14, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(10, 10);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.customListEditControl1);
            this.panelControl1.Location = new System.Drawing.Point(12, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(115, 20);
            this.panelControl1.TabIndex = 5;
            // 
            // customListEditControl1
            // 
            this.customListEditControl1.Dock = DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(115, 20);
            this.customListEditControl1.TabIndex = 0;
            // 
            // popUpWindow1
            // 
            this.popUpWindow1.BorderStyle = BorderStyle.FixedSingle;
            this.popUpWindow1.Location = new System.Drawing.Point(12, 12);
            this.popUpWindow1.Name = "popUpWindow1";
            this.popUpWindow1.Size = new System.Drawing.Size(105, 34);
            this.popUpWindow1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(139, 82);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(109, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 38);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(119, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.popUpWindow1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(109, 38);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // LiczenieSztukPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "LiczenieSztukPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
