/*
 * Builds a settings panel whose rows edit values in a Parameters object. Each row's change
 * callback writes the new value back into Parameters and sets the matching Parameters.Part entry
 * in PoloczenieClass.Transmited to false. The parameterless constructor only lays out the single
 * CustomListEditControl. The Parameters constructor chains to it and then fills that list, so the
 * list stays empty when null is given. TranslationELiczbaSubmodow supplies the captions for one
 * enum editor and caches them per translation language in static fields shared by all instances.
 */
using Rendatro.Devices.Database.Parameters;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevicesControls;
using System.Windows.Forms;
using Translations;

namespace Display.PUE7.ModyPracy
{
    public class KTPPanelControl : XtraUserControl
    {
        /// <summary>
        /// Parameters being edited; stays null when only the parameterless constructor ran, and
        /// every row callback writes through it.
        /// </summary>
        private Parameters waga;
        /// <summary>
        /// Language the cached TELiczbaSubmodow captions were built for; TranslationELiczbaSubmodow
        /// compares it with the current language to detect a switch.
        /// </summary>
        static private string ELiczbaSubmodowLanguage;
        /// <summary>
        /// Filled at type initialization by calling TranslationELiczbaSubmodow while this field is
        /// still null, so the first build happens then.
        /// </summary>
        static private Dictionary<int, string> TELiczbaSubmodow = TranslationELiczbaSubmodow();

        private CustomListEditControl customListEditControl1;
        private System.ComponentModel.IContainer components = null;

        public KTPPanelControl()
        {
            InitializeComponent();

            ((DevExpress.XtraLayout.LayoutGroup)customListEditControl1.MainGroup).GroupBordersVisible = false;
            
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the list control already exists when
        /// SetDataList is called at the end.
        /// </summary>
        public KTPPanelControl(Parameters waga) : this()
        {
            
            // Stores the argument and stops when it is null, leaving the panel with an empty list.
            if ((this.waga = waga) == null) return;

            List<CustomEditControl> controls = new List<CustomEditControl>();

            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.Ewidencja.TrybZapisu,
                    x =>
                    {
                        // x arrives as an object and is parsed through its string form: numeric
                        // text such as "1" parses as the value 1, and text that fails to parse
                        // leaves the field at the enum's default.
                        Enum.TryParse(x.ToString(), out this.waga.Params.Ewidencja.TrybZapisu);

                        // Each setter clears the Transmited entry of the Parameters.Part paired
                        // with the edited value; here the write mode is paired with GlobalConfig.
                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.GlobalConfig] = false;
                    },
                    TransDict.Slownik.Translate("ID.KTPPanelControl.Tryb Zapisu:"),
                    WazeniePanelControl.TranslationETrybZapisu()
                )
            );

            controls.Add(
                EnumEditControl.SetEnumByteControl(
                    this.waga.Params.Global.LiczbaDostepnychKontroli,
                    x =>
                    {
                        Enum.TryParse(x.ToString(), out this.waga.Params.Global.LiczbaDostepnychKontroli);

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Modes] = false;
                    },
                    TransDict.Slownik.Translate("ID.KTPPanelControl.Liczba dostępnych kontroli:"),
                    TranslationELiczbaSubmodow()
                )
            );

            controls.Add(
                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.KTPPanelControl.Pytaj o numer partii:"),
                }
                .SetData(
                    this.waga.Params.KtpNet[0].PytajONrPartii == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        // Only the first KtpNet entry is read and written by this panel.
                        this.waga.Params.KtpNet[0].PytajONrPartii = (bool)x ? ENoYes.Yes : ENoYes.No;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Ews] = false;
                    }
                )
            );

            controls.Add(
            new LabeledCheckEditControl()
            {
                LabelText = TransDict.Slownik.Translate("ID.KTPPanelControl.Wymgane hasło:"),
            }
            .SetData(
                this.waga.Params.Global.PytajOHaslo == ENoYes.Yes,
                "Checked",
                x =>
                {
                    this.waga.Params.Global.PytajOHaslo = (bool)x ? ENoYes.Yes : ENoYes.No;

                    PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Modes] = false;
                }
            )
        );

            // Percent editor: the first handler below strips trailing spaces and '%' signs and
            // parses, turning "25 %" into 25 and unparsable text into 0; the second shows 25 as
            // "25 %".
            controls.Add(
                new LabeledEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.KTPPanelControl.Kontrola zapisu:")
                }
                .SetMainControl(new TextEdit(), false)
                .SetData(
                    this.waga.Params.KtpNet[0].KontrolaZapisu,
                    "Text",
                    x =>
                    {
                        // The cast expects x to be a boxed int, which is what the first handler
                        // below produces.
                        this.waga.Params.KtpNet[0].KontrolaZapisu = (int)x;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Specific] = false;
                    },
                    (s, e) => { int tmp; int.TryParse(e.Value.ToString().TrimEnd(' ', '%'), out tmp); e.Value = tmp; },
                    (s, e) => e.Value = e.Value.ToString() + " %"
                )
            );

            controls.Add(
                new LabeledCheckEditControl()
                {
                    LabelText = TransDict.Slownik.Translate("ID.KTPPanelControl.Informacja o zapisanym ważeniu:"),
                }
                .SetData(
                    this.waga.Params.Global.InformacjaZapisanoPomiar == ENoYes.Yes,
                    "Checked",
                    x =>
                    {
                        this.waga.Params.Global.InformacjaZapisanoPomiar = (bool)x ? ENoYes.Yes : ENoYes.No;

                        PoloczenieLibrary.PoloczenieClass.Transmited[Parameters.Part.Specific] = false;
                    }
                )
            ); 

            // Passes the six rows in the order they were built.
            this.customListEditControl1.SetDataList(controls);
        }

        /// <summary>
        /// Returns captions for keys 0 and 1. It rebuilds the dictionary only when none exists yet
        /// or TransDict.Slownik.TranslationLanguage differs from the stored language; otherwise
        /// every caller, across all instances, gets the same cached dictionary object.
        /// </summary>
        public static Dictionary<int, string> TranslationELiczbaSubmodow()
        {
            if (TELiczbaSubmodow == null || TransDict.Slownik.TranslationLanguage != ELiczbaSubmodowLanguage)
            {
                ELiczbaSubmodowLanguage = TransDict.Slownik.TranslationLanguage;
                TELiczbaSubmodow = new Dictionary<int, string>(){
                    { 0, TransDict.Slownik.Translate("ID.KTPPanelControl.ELiczbaSubmod.1") },
                    { 1, TransDict.Slownik.Translate("ID.KTPPanelControl.ELiczbaSubmod.2") },
                };
            }

            return TELiczbaSubmodow;
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base control release its own resources.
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
        /// Creates the single list control docked to fill, so it takes whatever size the panel is
        /// given; the 10x10 sizes are only starting values.
        /// </summary>
        private void InitializeComponent()
        {
            this.customListEditControl1 = new CustomListEditControl();
            this.SuspendLayout();
            // 
            // customListEditControl1
            // 
            this.customListEditControl1.Dock = DockStyle.Fill;
            this.customListEditControl1.Location = new System.Drawing.Point(0, 0);
            this.customListEditControl1.Name = "customListEditControl1";
            this.customListEditControl1.Size = new System.Drawing.Size(10, 10);
            this.customListEditControl1.TabIndex = 0;
            // 
            // KTPPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.customListEditControl1);
            this.DoubleBuffered = true;
            this.Name = "KTPPanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            this.ResumeLayout(false);
        }
    }
}
