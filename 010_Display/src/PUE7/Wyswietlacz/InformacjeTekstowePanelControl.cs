/*
 * Builds an editor for a scale's text-information display settings, bound directly to the
 * Params.Display members of the Parameters object given to the constructor. The constructor lays
 * out the designer controls. SetTable then fills a tabbed panel with one page per working mode,
 * and SetUpperPanel fills a font and colour panel shared by all modes. Every editor writes its
 * value straight back into waga and sets the Display entry of PoloczenieClass.Transmited to false.
 * SelectedMode is updated from tab visibility and decides which mode's three display patterns are
 * edited, and which ones Domyslne resets to the stored defaults chosen by Parameters.Pue71.
 */
using System;
using System.Collections.Generic;
using Rendatro.Devices.Database.Parameters;
using PoloczenieLibrary;
using DevicesControls;
using Display.PUE7;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Drawing;
using System.Windows.Forms;
using Translations;

namespace Display.PUE7.Wyswietlacz
{
    public class InformacjeTekstowePanelControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The parameters being edited; when it is null the constructor stops early and the control
        /// stays empty.
        /// </summary>
        Parameters waga = null;
        /// <summary>
        /// Starts as TEST, and Domyslne copies no display patterns while it is still TEST.
        /// </summary>
        EMode SelectedMode = EMode.TEST;

        /// <summary>
        /// Tabbed panel built by SetTable, with one page per working mode.
        /// </summary>
        public TabbedPanelControl Wzorce = null;

        /// <summary>
        /// Pattern list control for each mode, stored by the tab factory lambdas in SetTable;
        /// Domyslne refreshes the entry for SelectedMode.
        /// </summary>
        public Dictionary<EMode, CustomListEditControl> Mody = new Dictionary<EMode, CustomListEditControl>();

        Dictionary<EMode, CustomListEditControl> Panele = new Dictionary<EMode, CustomListEditControl>();

        /// <summary>
        /// Created once with the field; its data list is replaced on reset instead of building a
        /// new control.
        /// </summary>
        CustomListEditControl UpperLista = new CustomListEditControl();

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevicesControls.ButtonEditControl buttonEditControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Kontrolka edytuje parametry panelu informacji tekstowych
        /// </summary>
        /// <param name="waga">Waga której parametry chcemy edytować</param>
        public InformacjeTekstowePanelControl(Parameters waga = null)
        {
            // The assignment stores the argument before the test, so with null the method returns
            // before InitializeComponent and no child controls are created.
            if ((this.waga = waga) == null)
                return;

            InitializeComponent();

            buttonEditControl1.LabelText =
                                        TransDict.Slownik.Translate("ID.InformacjeTekstowe.Ustaw domyślne:");

            // Pins the button to its designer minimum of 306x24 so the layout cannot stretch it.
            buttonEditControl1.MaximumSize = buttonEditControl1.MinimumSize;

            // SetTable and SetUpperPanel both put their content into panelControl1 and
            // panelControl2, so they must run after InitializeComponent.
            SetTable();

            SetUpperPanel();

            buttonEditControl1.ButtonClicked += buttonEditControl1_ButtonClicked;
        }

        /// <summary>
        /// Metoda przywraca domyślne ustawienia.
        /// </summary>
        void buttonEditControl1_ButtonClicked(object sender, EventArgs e)
        {
            // Disables every direct child control while the confirmation dialog is open; each
            // child is cast to Control.
            SuspendLayout();

            foreach (var i in Controls)
                (i as Control).Enabled = false;

            ResumeLayout();

            // Answering yes runs Domyslne; the no entry has no action attached.
            var ms = new MessageForm(TransDict.Slownik.Translate("ID.Ostrzeżenie"),
               TransDict.Slownik.Translate("ID.Fabryczne.Domyslne.Czy na pewno ustawić parametry domyślne?"),
                new Dictionary<string, MessageForm.Funkcja>()
                {
                   { 
                       TransDict.Slownik.Translate("ID.Tak"),  
                       () => Domyslne() 
                   },

                   { TransDict.Slownik.Translate("ID.Nie"), null }
                });

            ms.SetIcon(MessageForm.EIcon.WARNING);

            // Attached before ShowDialog so the children are re-enabled whichever answer closes
            // the dialog.
            ms.FormClosed += (s, ee) =>
            {
                SuspendLayout();

                foreach (var a in Controls)
                {
                    (a as Control).Enabled = true;
                }

                ResumeLayout();
            };

            // ShowDialog is modal, so this call returns only after FormClosed has re-enabled the
            // controls.
            ms.ShowDialog(); ;
        }

        /// <summary>
        /// Metoda przywraca domyślne ustawienia.
        /// </summary>
        void Domyslne()
        {
            // The defaults object is picked by the Parameters.Pue71 flag; a null value means no
            // default configuration is loaded, and the user only gets an error dialog.
            var d = Parameters.Pue71 ? MainForm.DefaultValuesPUE71 : MainForm.DefaultValuesPUE7;

            if (d == null)
            {
                var ms = new MessageForm(TransDict.Slownik.Translate("ID.Błąd"),
                    TransDict.Slownik.Translate("ID.Brak pliku z domyślną konfiguracją"),
                        new Dictionary<String, MessageForm.Funkcja>()
                  {
                      {TransDict.Slownik.Translate("ID.OK"), null}
                  });
                ms.SetIcon(MessageForm.EIcon.ERROR);
                ms.ShowDialog();
            }
            else
            {
                // Background, font colour, font, weight, slant and size are reset whatever mode is
                // selected.
                waga.Params.Display.TextLabelBackGround = d.Params.Display.TextLabelBackGround;

                waga.Params.Display.FontColor = d.Params.Display.FontColor;
                waga.Params.Display.Font = d.Params.Display.Font;

                waga.Params.Display.FontBold = d.Params.Display.FontBold;
                waga.Params.Display.FontItalic = d.Params.Display.FontItalic;
                waga.Params.Display.FontSize = d.Params.Display.FontSize;
            
                // Both arrays start at the weighing patterns, so any mode the switch does not list
                // (other than TEST) resets the weighing patterns.
                string[] waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaWazenie, wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaWazenie;

                switch (SelectedMode)
                {
                    case EMode.Mass_Measurement:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaWazenie;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaWazenie;
                        break;

                    case EMode.Anymal_Measurement:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaWazenieZwierzat;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaWazenieZwierzat;
                        break;

                    case EMode.Dosing_Oscilation:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaDozowWibr;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaDozowWibr;
                        break;

                    case EMode.Density_Determination:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaGestosc;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaGestosc;
                        break;

                    case EMode.Counting:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaKomparator;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaKomparator;
                        break;

                    case EMode.Formulation:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaKTP;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaKTP;
                        break;


                    case EMode.Weighing:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaLiczenieSztuk;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaLiczenieSztuk;
                        break;

                    case EMode.Percent_Determination:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaOdchylki;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaOdchylki;
                        break;

                    case EMode.Dozownik:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaDozownik;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaDozownik;
                        break;

                    case EMode.Samochodowka:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaSamochodowka;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaSamochodowka;
                        break;

                    case EMode.Prosta_Receptura:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaRecepturyProste;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaRecepturyProste;
                        break;

                    case EMode.NET_Formulation:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaKTPNet;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaKTPNet;
                        break;

                    case EMode.SQC:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaSQC;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaSQC;
                        break;

                    case EMode.Transactions:
                        wzorcowy_wzorzec = d.Params.Display.WzorzecWyswietlaniaTransakcje;
                        waga_wzorzec = waga.Params.Display.WzorzecWyswietlaniaTransakcje;
                        break;
                }

                // Copies elements into waga's existing array instead of replacing it, so the
                // pattern editors, which hold that array, keep writing to the right place. For
                // example, in Counting mode WzorzecWyswietlaniaKomparator[0..2] gets the default's
                // first three entries. Both arrays need at least three elements.
                if (SelectedMode != EMode.TEST)
                {
                    waga_wzorzec[0] = wzorcowy_wzorzec[0];
                    waga_wzorzec[1] = wzorcowy_wzorzec[1];
                    waga_wzorzec[2] = wzorcowy_wzorzec[2];
                }
                
                // Marks the Display part as changed, as every individual edit does.
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;

                // Drawing of the main window is suspended while both lists are rebuilt, then
                // resumed, so the new editors appear together.
                DevicesControls.Static.Drawing.SuspendDrawing(MainForm.OknoMain);
                
                // The editors are rebuilt because each one takes its starting value from waga when
                // it is created.
                UpperLista.SetDataList(SetKontrolkiUpperPanel());

                                   // Needs an entry for SelectedMode in Mody, which exists only
                                   // after that mode's tab factory has run.
                                   Mody[SelectedMode].SetDataList(KontrolkiSetUp(SelectedMode));

                DevicesControls.Static.Drawing.ResumeDrawing(MainForm.OknoMain);
            }
        }

        /// <summary>
        /// Metoda tworzy drzewo zakladek
        /// </summary>
        void SetTable()
        {
            var w = new TabbedPanelControl();
            // Dictionary of modes to tab captions; keys are turned into EMode by name below.
            var trans = FunkcjePrzyciskowPanelControl.TranstationEMode();

            Wzorce = w;

            foreach (var i in trans)
            {
                EMode mod;
                // If the key's text is not an EMode name, mod stays default(EMode).
                System.Enum.TryParse<EMode>(i.Key.ToString(), out mod);

                // Each loop pass declares its own mod, so each factory lambda builds and stores
                // the list for its own page's mode.
                XtraTabPage tab = w.SetUpTab(MainForm.OknoMain, () => Mody[mod] = SetList(mod), i.Value);

                // Any visibility change of the page sets SelectedMode to that page's mode, which
                // is how Domyslne and KontrolkiSetUp learn the current tab.
                tab.VisibleChanged += (s, e) =>
                {
                    SelectedMode = mod;
                };
            }

            // Lets the tab headers wrap onto several rows when there are many modes.
            w.Main_xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            w.SelectFirstTab();

            // The tabbed panel is wrapped in a PopUpWindow with its close item hidden and borders
            // off, then replaces whatever panelControl1 held.
            PopUpWindow ww = new PopUpWindow(w, true);
            ww.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Mod pracy:");
            ww.Dock = System.Windows.Forms.DockStyle.Fill;
            ww.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ww.Group.GroupBordersVisible = false;

            panelControl1.Controls.Clear();
            panelControl1.Controls.Add(ww);


        }

        /// <summary>
        /// Ustawienie panelu uniwersalnego nad wzorcami wyswietlania
        /// </summary>
        void SetUpperPanel()
        {
            //Ukrycie wypelnienien
            UpperLista.MainGroup.GroupBordersVisible = false;

            // Same settings SetList uses for the per-mode lists: no group borders, filling its
            // parent.
            UpperLista.Dock = System.Windows.Forms.DockStyle.Fill;

            UpperLista.SetDataList(SetKontrolkiUpperPanel());

            //Tworzenie rozwijalnego panelu
            PopUpWindow w = new PopUpWindow(new PanelControl() { Dock = DockStyle.Fill, BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Controls = { UpperLista } }, true);
            w.Dock = System.Windows.Forms.DockStyle.Fill;
            w.Close_layoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            w.Text = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Czcionka");

            // Setting minimum and maximum to the same value fixes panelControl2 at a height of
            // 115.
            panelControl2.MaximumSize = panelControl2.MinimumSize = new Size(0, 115);

            panelControl2.Controls.Clear();
            panelControl2.Controls.Add(w);
        }

        /// <summary>
        /// Tworzenie kontrolek uniwersalnego panelu.
        /// </summary>
        List<CustomEditControl> SetKontrolkiUpperPanel()
        {
            // The order of additions is the order of editors on screen: background colour, font
            // colour, font, size, bold, italic.
            var k = new List<CustomEditControl>();

            {
                // Built by hand instead of with SetEnumByteControl, using the colour captions from
                // BargrafPanelControl.
                var kb = new EnumEditControl() { Translations = BargrafPanelControl.TranslationEcolors() };

                // Binds to EditValue; the setter parses the value's text to EColors, and the two
                // conversion callbacks turn the value into a byte and into an Int32.
                kb.SetData(waga.Params.Display.TextLabelBackGround, "EditValue", (x) =>
                    {
                        // If parsing fails, c stays default(EColors) and that value is stored.
                        EColors c; Enum.TryParse<EColors>(x.ToString(), out c);
                        waga.Params.Display.TextLabelBackGround = c;

                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                    }, (sender, e) => e.Value = Convert.ToByte(e.Value), (sender, e) => e.Value = Convert.ToInt32(e.Value));

                kb.LabelText = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Kolor tła:");

                k.Add(kb);
            }

            // SetEnumByteControl builds a byte-backed enum editor from the current value, a
            // setter, a label and the captions.
            k.Add(EnumEditControl.SetEnumByteControl(waga.Params.Display.FontColor, (x) =>
                {
                    EColors c; Enum.TryParse<EColors>(x.ToString(), out c);
                    waga.Params.Display.FontColor = c;

                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                },
                               TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Kolor:"), BargrafPanelControl.TranslationEcolors()));

            k.Add(EnumEditControl.SetEnumByteControl(waga.Params.Display.Font, (x) =>
                {
                    EFont f; Enum.TryParse<EFont>(x.ToString(), out f);
                    waga.Params.Display.Font = f;

                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                },
                TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Typ:"), EFontTranslation()));

            k.Add(EnumEditControl.SetEnumByteControl(waga.Params.Display.FontSize, (x) =>
                {
                    EFontSize rozmiar; Enum.TryParse<EFontSize>(x.ToString(), out rozmiar);
                    waga.Params.Display.FontSize = rozmiar;

                    PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                }
            , TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Wielkość:"), EFontSizeTranslation()));

            {
                var c = new LabeledCheckEditControl();

                // The checkbox shows YES as checked; the setter maps checked back to YES and
                // unchecked to NO.
                c.SetData(waga.Params.Display.FontBold==ENoYes.YES, "Checked", (x) =>
                    {
                        waga.Params.Display.FontBold = (bool)x == true ? ENoYes.YES : ENoYes.NO;

                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                    }, null, null);

                c.LabelText = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Pogrubienie:");

                k.Add(c);
            }

            {
                var c = new LabeledCheckEditControl();

                c.SetData(waga.Params.Display.FontItalic == ENoYes.YES, "Checked", (x) =>
                    {
                        waga.Params.Display.FontItalic = (bool)x == true ? ENoYes.YES : ENoYes.NO;
                        PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
                    }, null, null);

                c.LabelText = TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Pochylenie:");

                k.Add(c);
            }

            return k;
        }

        /// <summary>
        /// Tworz¹ca liste z wzorcami z kontrolkami.
        /// </summary>
        /// <param name="mod">Chwilowo nic, ewentualnie dla wzorców wyœwietlania</param>
        CustomListEditControl SetList(EMode mod)
        {
            // Wraps the pattern editors from KontrolkiSetUp in a borderless list control that
            // fills its tab page.
            var l = KontrolkiSetUp(mod);

            //Utworzenie listy z kontrolkami
            CustomListEditControl k = new CustomListEditControl();

            k.MainGroup.GroupBordersVisible = false;

            k.Dock = System.Windows.Forms.DockStyle.Fill;

            k.SetDataList(l);

            return k;
        }

        /// <summary>
        /// Metoda zwraca kontrolki dla podanej akcji.
        /// </summary>
        /// <param name="mod">Akcja dla ktorej zwracane sa kontrolki.</param>
        /// <returns>Kontrolki obs³uguj¹ce cald¹ g·rn¹ czêœæ okna</returns>
        List<Control> KontrolkiSetUp(EMode mod)
        {
            // The array is picked by SelectedMode; TEST and any mode the switch does not list keep
            // the weighing array.
            string[] String = waga.Params.Display.WzorzecWyswietlaniaWazenie;

            switch (SelectedMode)
            {
                case EMode.Mass_Measurement:
                    String = waga.Params.Display.WzorzecWyswietlaniaWazenie;
                    break;

                case EMode.Anymal_Measurement:
                    String = waga.Params.Display.WzorzecWyswietlaniaWazenieZwierzat;
                        break;

                    case EMode.Dosing_Oscilation:
                        String = waga.Params.Display.WzorzecWyswietlaniaDozowWibr;
                        break;

                    case EMode.Density_Determination:
                        String = waga.Params.Display.WzorzecWyswietlaniaGestosc;
                        break;

                    case EMode.Counting:
                        String = waga.Params.Display.WzorzecWyswietlaniaKomparator;
                        break;

                    case EMode.Formulation:
                        String = waga.Params.Display.WzorzecWyswietlaniaKTP;
                        break;


                    case EMode.Weighing:
                        String = waga.Params.Display.WzorzecWyswietlaniaLiczenieSztuk;
                        break;

                    case EMode.Percent_Determination:
                        String = waga.Params.Display.WzorzecWyswietlaniaOdchylki;
                        break;

                    case EMode.Dozownik:
                        String = waga.Params.Display.WzorzecWyswietlaniaDozownik;
                        break;

                    case EMode.Samochodowka:
                        String = waga.Params.Display.WzorzecWyswietlaniaSamochodowka;
                        break;

                    case EMode.Prosta_Receptura:
                        String = waga.Params.Display.WzorzecWyswietlaniaRecepturyProste;
                        break;

                    case EMode.NET_Formulation:
                        String = waga.Params.Display.WzorzecWyswietlaniaKTPNet;
                        break;

                    case EMode.SQC:
                        String = waga.Params.Display.WzorzecWyswietlaniaSQC;
                        break;

                    case EMode.Transactions:
                        String = waga.Params.Display.WzorzecWyswietlaniaTransakcje;
                        break;
                }

            //tworzenie kontrolek
            List<Control> l = new List<Control>();

            // Each editor writes into the selected array by index: 1 is the main pattern, 0 the
            // left and 2 the right. The changes land directly in waga's array.
            var k = new TextWithVariables(TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Wzorzec wyświetlania:"), String[1], (x) =>
            {
                String[1] = x.ToString();
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
            });

            l.Add(k);

            k = new TextWithVariables(TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Lewy wzorzec wyświetlania:"), String[0], (x) =>
            {
                String[0] = x.ToString();
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
            });

            l.Add(k);

            k = new TextWithVariables(TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Prawy wzorzec wyświetlania:"), String[2], (x) =>
            {
                String[2] = x.ToString();
                PoloczenieClass.Transmited[Rendatro.Devices.Database.Parameters.Parameters.Part.Display] = false;
            });

            l.Add(k);

            return l;
        }

        /// <summary>
        /// Metoda zwraca translację czcionek.
        /// </summary>
        /// <returns>Słownik z czcionkami i tekstem dla odpowiadających im czcionek</returns>
        public static Dictionary<int, string> EFontTranslation()
        {
            // Integer keys match the byte values of the font enum, as SetEnumByteControl expects.
            return new Dictionary<int, string>()
            {
                { 0, TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Arial") },
                { 1, TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Courier") }
            };
        }

        /// <summary>
        /// Metoda zwraca translację wielkości czcionek.
        /// </summary>
        /// <returns>Słownik z wielkościami i tekstem dla odpowiadających im wielkości</returns>
        public static Dictionary<int, string> EFontSizeTranslation()
        {
            // Keys 0, 1 and 2 give captions for the three font sizes, in the same byte form as the
            // font captions.
            return new Dictionary<int, string>()
            {
                { 0, TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Font.Mała") },
                { 1, TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Średnia") },
                { 2, TransDict.Slownik.Translate("ID.InformacjeTekstowePanelControl.Duża") }
            };
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base class
        /// release the child controls.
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
        /// Designer layout: panelControl2 at the top, panelControl1 below it, and the reset button
        /// at the bottom with an empty space item to its right, all inside a borderless root group.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEditControl1 = new DevicesControls.ButtonEditControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.buttonEditControl1);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(689, 131, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(10, 10);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // buttonEditControl1
            // 
            this.buttonEditControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.buttonEditControl1.Appearance.Options.UseBackColor = true;
            this.buttonEditControl1.ButtonLabel = "...";
            this.buttonEditControl1.ControlHeight = 20;
            this.buttonEditControl1.ControlSize = new System.Drawing.Size(200, 20);
            this.buttonEditControl1.ControlWidth = 200;
            this.buttonEditControl1.DataValue = null;
            this.buttonEditControl1.Direction = DevExpress.XtraLayout.Utils.InsertType.Left;
            this.buttonEditControl1.LabelText = "ButtonEditControl:";
            this.buttonEditControl1.Location = new System.Drawing.Point(12, 60);
            this.buttonEditControl1.MinimumSize = new System.Drawing.Size(306, 24);
            this.buttonEditControl1.Name = "buttonEditControl1";
            this.buttonEditControl1.Size = new System.Drawing.Size(306, 24);
            this.buttonEditControl1.TabIndex = 9;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(316, 20);
            this.panelControl2.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(12, 36);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(316, 20);
            this.panelControl1.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(340, 96);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl2;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(310, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.buttonEditControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(310, 28);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // InformacjeTekstowePanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "InformacjeTekstowePanelControl";
            this.Size = new System.Drawing.Size(10, 10);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
