using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Display.Static;
using MiroVex;
using taldaNia;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {

        #region Wyświetlacz

#if PUEHY_WYSWIETLACZ_UNUSED_CHECKDISPLAYS // left out with the CheckDisplay of this piece: called by nothing, reads busy and CheckBoxEnable1-4 that no piece declares
        private void CheckDisplays()
        {
            // Handlers are attached only when busy is false. If busy is set, none of the four
            // boxes gets a handler, and no later call adds one.
            if (!busy)
            {
                KBCheckEdit[] CheckEditTable = new KBCheckEdit[] { CheckBoxEnable1, CheckBoxEnable2, CheckBoxEnable3, CheckBoxEnable4 };

                {
                    KBCheckEdit c = CheckEditTable[0];
                    // Each handler sits in its own block with its own local c, so every delegate
                    // captures a different variable and acts on its own check box rather than on
                    // whichever box was assigned last.
                    c.CheckedChanged += new EventHandler(delegate
                    {
                        CheckDisplay(c);
                    });
                }

                {
                    KBCheckEdit c = CheckEditTable[1];
                    c.CheckedChanged += new EventHandler(delegate
                    {
                        CheckDisplay(c);
                    });
                }

                {
                    KBCheckEdit c = CheckEditTable[2];
                    c.CheckedChanged += new EventHandler(delegate
                    {
                        CheckDisplay(c);
                    });
                }

                {
                    KBCheckEdit c = CheckEditTable[3];
                    c.CheckedChanged += new EventHandler(delegate
                    {
                        CheckDisplay(c);
                    });
                }
            }
        }
#endif

#if PUEHY_WYSWIETLACZ_REPEATED_CHECKDISPLAY // repeat left out: PUEHY_Wyswietlacz.ScreenElementsTemplatesAndButtons.cs holds the CheckDisplay(KBCheckEdit) that is built
        /// <summary>
        /// A screen structure follows this box when any of its ButtonD1 to ButtonD4 is this box, so
        /// one box can switch several structures at once. While busy is set, toggles are ignored
        /// and the structures keep their current Enabled state.
        /// </summary>
        void CheckDisplay(KBCheckEdit c)
        {
            if (!busy)
                foreach (IKBDisplay i in Device.StrukturaEkranowInterface)
                    if (i.ButtonD1 == c || i.ButtonD2 == c || i.ButtonD3 == c || i.ButtonD4 == c)
                        i.Enabled = c.Checked;
        }
#endif

        /// <summary>
        /// Builds eight check boxes for layout numer, one per screen element. Each pushes its state
        /// into the Display1, Display2, Bargraph, Text, Buttons, Graph, Graphic or List flag of
        /// that layout's element configuration.
        /// </summary>
        private void SetDisplay(int numer)
        {
            KBCheckEdit masa1 = new KBCheckEdit();
            masa1.CheckedChanged += new EventHandler(delegate
            {
                // The configuration is looked up on every toggle rather than once, so the handler
                // always writes to the object that is current for numer at that moment. When the
                // lookup returns null, the toggle changes nothing.
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(masa1.CheckBox, it, "Display1");
            });

            KBCheckEdit masa2 = new KBCheckEdit();
            masa2.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(masa2.CheckBox, it, "Display2");
            });

            KBCheckEdit bargraf = new KBCheckEdit();
            bargraf.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(bargraf.CheckBox, it, "Bargraph");
            });

            KBCheckEdit obrob = new KBCheckEdit();
            obrob.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(obrob.CheckBox, it, "Text");
            });

            KBCheckEdit przyciski = new KBCheckEdit();
            przyciski.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(przyciski.CheckBox, it, "Buttons");
            });

            KBCheckEdit wykres = new KBCheckEdit();
            wykres.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(wykres.CheckBox, it, "Graph");
            });

            KBCheckEdit grafiki = new KBCheckEdit();
            grafiki.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(grafiki.CheckBox, it, "Graphic");
            });

            KBCheckEdit bd = new KBCheckEdit();
            bd.CheckedChanged += new EventHandler(delegate
            {
                PUEHY_DisplayQuaterConfig it = GetSourceElementyEkranu(numer);
                if (it != null) Bind.SetBool(bd.CheckBox, it, "List");
            });

        }

        #endregion  // Wyświetlacz

        #region Inne

        /// <summary>
        /// Restores the default screen elements for the current mode, after a Yes/No prompt. All
        /// six default buttons follow the same pattern: close the prompt, apply the defaults, then
        /// show either a confirmation or the error.
        /// </summary>
        private void bSetDefInne_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                // The prompt is closed before the defaults are applied, so the result or error box
                // does not open on top of it.
                monit.Close();
                try
                {
                    Device.UstawDomyslneElementyEkranu(mode);
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    // The message key ends with the mode, so each mode can have its own translated
                    // confirmation text.
                    OKmonit.AutoTranslate("OKDomyślneEE" + mode.ToString(), this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychEE" + mode.ToString(), this);
                    // The exception text is assigned after AutoTranslate, so the box ends up
                    // showing the actual failure message instead of a fixed translated label.
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            // Choosing No only closes the prompt; no device settings are touched.
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychEE", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Restores the default templates for the current mode. The confirmation and error keys
        /// also end with the mode.
        /// </summary>
        private void bSetDefIT_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                monit.Close();
                try
                {
                    Device.UstawDomyslneWzorce(mode);
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    OKmonit.AutoTranslate("OKDomyślneIT" + mode.ToString(), this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychIT" + mode.ToString(), this);
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychTI", this);
            monit.ShowDialog();
        }

        private void bSetFPHY_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                monit.Close();
                try
                {
                    // Resets the button functions for the current mode and numer. SetFPHY then
                    // runs with the same values so the panel shows the new defaults. Because it
                    // comes after the reset, it is skipped when the reset throws.
                    Device.UstawDomyslneFunkcjePrzyciskow(mode, numer);
                    SetFPHY(mode, numer);
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    // Unlike the element and template resets, these keys carry no mode suffix, so
                    // every mode shares one text.
                    OKmonit.AutoTranslate("OKDomyślneFP", this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychFP", this);
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychFP", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Restores the default font. This reset and the bar graph and chart resets take no mode,
        /// so they act the same whatever mode the panel is in.
        /// </summary>
        private void bSetDefCzcionka_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                monit.Close();
                try
                {
                    Device.UstawDomyslneCzcionka();
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    OKmonit.AutoTranslate("OKDomyślneCzcionka", this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychCzcionka", this);
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychCzcionka", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Restores the default bar graph settings after confirmation.
        /// </summary>
        private void bSetDefBargraf_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                monit.Close();
                try
                {
                    Device.UstawDomyslneBargraf();
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    OKmonit.AutoTranslate("OKDomyślneBargraf", this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychBargraf", this);
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychBargraf", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Restores the default measurement chart settings after confirmation. It is public and
        /// virtual, so a derived panel can replace the whole prompt-and-reset sequence.
        /// </summary>
        virtual public void bSetDefWykresPomiarow_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("", "", KBMessageBox.EIcon.None, "Tak", "Nie");
            monit["Tak"].Click += new EventHandler(delegate
            {
                monit.Close();
                try
                {
                    Device.UstawDomyslneWykresPomiarow();
                    KBMessageBox OKmonit = new KBMessageBox("Ustawiono parametry domyślne!", "Info", KBMessageBox.EIcon.Message, "OK");
                    OKmonit["OK"].Click += new EventHandler(delegate
                    {
                        OKmonit.Close();
                    });
                    OKmonit.AutoTranslate("OKDomyślneWykresPomiarów", this);
                    OKmonit.ShowDialog();
                }
                catch (Exception bl)
                {
                    KBMessageBox emonit = new KBMessageBox("", "Błąd", KBMessageBox.EIcon.Error, "OK");
                    emonit["OK"].Click += new EventHandler(delegate
                    {
                        emonit.Close();
                    });
                    emonit.AutoTranslate("BłądDomyślnychWykresPomiarów", this);
                    emonit.LabelText = bl.Message;
                    emonit.ShowDialog();
                }
            });
            monit["Nie"].Click += new EventHandler(delegate
            {
                monit.Close();
            });
            monit.AutoTranslate("UsuniecieDomyslnychWykresPomiarow", this);
            monit.ShowDialog();
        }
        #endregion  //Inne
    }
}
