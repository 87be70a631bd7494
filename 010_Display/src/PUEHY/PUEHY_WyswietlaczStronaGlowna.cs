/*
 * Manages a display-configuration panel in which one set of editor controls is shared by many tab
 * pages. Each tab-changing handler picks the weighing mode or button-set index for the target
 * page, reloads or re-targets the shared editors, and then moves those controls onto the page
 * being shown. The `mode` and `numer` fields hold that choice, and `GetSourceFunkcjePrzyciskow`
 * reads both to find the action list in `Device.Parameters`. The HY10 module uses `SetFPHY` with
 * one group of controls, while other modules use `SetFPPUE71` with a single panel. `SetSizes` sets
 * minimum group widths from the widths of their child editors.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using Display.Model;
using MiroVex;
using PoloczenieLibrary;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Controls;

namespace Display.PUEHY
{
    #region Wyświetlacz

    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Returns the button-action list for the current `mode`. Most modes read a fixed list, but
        /// `Ktp` and `Sqc` both index `DisplayElementsKTPNet` by `numer`, so `numer` must be a
        /// valid index into that collection whenever one of those modes is active.
        /// </summary>
        private BindingList<EAction> GetSourceFunkcjePrzyciskow()
        {
            switch (mode)
            {
                case EMode.Ważenie: return Device.Parameters.DisplayElementsWazenie.Actions;
                case EMode.Ważenie_zwierząt: return Device.Parameters.Display.ActionsWazenieZwierzat;
                case EMode.Dozownik_wibracyjny: return Device.Parameters.Display.ActionsDozowWibr;
                case EMode.Gęstość: return Device.Parameters.Display.ActionsGestosc;
                case EMode.Komparator: return Device.Parameters.Display.ActionsKomparator;
                case EMode.KTP: return Device.Parameters.Display.ActionsKtp;
                case EMode.Liczenie_sztuk: return Device.Parameters.Display.ActionsLiczenieSztuk;
                case EMode.Odchyłki: return Device.Parameters.Display.ActionsOdchylki;
                case EMode.Dozowanie: return Device.Parameters.Display.ActionsDozownik;
                case EMode.Waga_samochodowa: return Device.Parameters.DisplayElementsSamochodowka.Actions;
                case EMode.Receptury: return Device.Parameters.Display.ActionsRecepturyProste;
                case EMode.Ktp: return Device.Parameters.DisplayElementsKTPNet[numer].Actions;
                case EMode.Sqc: return Device.Parameters.DisplayElementsKTPNet[numer].Actions;
                case EMode.Transakcje: return Device.Parameters.DisplayElementsTransakcje.Actions;
                // Any mode not listed here, for example a value added to `EMode` later, gets null,
                // so callers must handle a null list.
                default: return null;
            }
        }

        #region EventHendlers

        #region Ogólne

        /// <summary>
        /// Suspends drawing of the whole panel before the outer tab switch, and
        /// `xtraTabControl1_SelectedPageChanged` resumes it once the new page is shown.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            MiroVex.Static.Drawing.SuspendDrawing(this);
            // Leaving for any page other than button functions resets `numer`, so Ktp/Sqc indexing
            // starts again from the first set.
            if (e.Page != xtraTabPageFunkcjePrzyciskow)
                numer = 0;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            MiroVex.Static.Drawing.ResumeDrawing(this);
        }

        #endregion

        #region Funkcje przycisków

        /// <summary>
        /// Moves the shared button editors onto the chosen mode page and loads that mode's
        /// functions into them.
        /// </summary>
        private void xtraTabControlFunkcjePrzyciskow_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The Ktp and Sqc pages have their own sub-tabs, so the work goes to the sub-tab
            // handler for the sub-page currently selected there. The previous page passed to it is
            // null.
            if (e.Page == xtraTabPageSqc || e.Page == xtraTabPageKtp)
            {
                DevExpress.XtraTab.XtraTabPage page = e.Page == xtraTabPageSqc ? xtraTabControlFunkcjePrzyciskowSqc.SelectedTabPage : xtraTabControlFunkcjePrzyciskowKtp.SelectedTabPage;
                xtraTabControlFunkcjePrzyciskowKtpSqc_SelectedPageChanging(sender, new DevExpress.XtraTab.TabPageChangingEventArgs(null, page));
            }
            else
            {
                DevExpress.XtraTab.XtraTabPage page = e.Page;

                MiroVex.Static.Drawing.SuspendDrawing(this);

                // HY10 uses the screen-function tab control plus the `kbPanelPrzyciskiHYFP` panel,
                // while other modules use only `kbPanelPUE71Przyciski`.
                if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
                {
                    // All four screen-function pages are made visible first, so pages hidden by an
                    // earlier truck-scale or Ktp/Sqc selection come back.
                    xtraTabPageFPE1.PageVisible = true;
                    xtraTabPageFPE2.PageVisible = true;
                    xtraTabPageFPE3.PageVisible = true;
                    xtraTabPageFPE4.PageVisible = true;

                    if (e.Page == xtraTabPageWazenie)
                        SetFPHY(EMode.Ważenie, 0);
                    if (e.Page == xtraTabPageLiczenieSztuk)
                        SetFPHY(EMode.Liczenie_sztuk, 0);
                    if (e.Page == xtraTabPageOdchylki)
                        SetFPHY(EMode.Odchyłki, 0);
                    if (e.Page == xtraTabPageDozowanie)
                        SetFPHY(EMode.Dozowanie, 0);
                    if (e.Page == xtraTabPageReceptury)
                        SetFPHY(EMode.Receptury, 0);
                    if (e.Page == xtraTabPageGestosc)
                        SetFPHY(EMode.Gęstość, 0);
                    if (e.Page == xtraTabPageWazenieZwierzat)
                        SetFPHY(EMode.Ważenie_zwierząt, 0);
                    // The truck-scale mode hides screen pages 1 and 3 after they were just made
                    // visible.
                    if (e.Page == xtraTabPageWagaSamochodowa)
                    {
                        SetFPHY(EMode.Waga_samochodowa, 0);
                        xtraTabPageFPE1.PageVisible = false;
                        xtraTabPageFPE3.PageVisible = false;
                    }
                    if (e.Page == xtraTabPageTransakcje)
                        SetFPHY(EMode.Transakcje, 0);

                    // Each control is detached from its current page before being added to the new
                    // one, because only one page can own it. A page that matches none of the
                    // checks above still receives the controls, but no `SetFPHY` call is made for
                    // it.
                    xtraTabControlFunkcjePrzyciskowEkranu.Parent.Controls.Remove(xtraTabControlFunkcjePrzyciskowEkranu);
                    kbPanelPrzyciskiHYFP.Parent.Controls.Remove(kbPanelPrzyciskiHYFP);

                    page.Controls.Add(xtraTabControlFunkcjePrzyciskowEkranu);
                    page.Controls.Add(kbPanelPrzyciskiHYFP);
                    // Keeps the button panel above the tab control that was added with it on the
                    // same page.
                    kbPanelPrzyciskiHYFP.BringToFront();
                }
                else
                {
                    if (e.Page == xtraTabPageWazenie)
                        SetFPPUE71(EMode.Ważenie, 0);
                    if (e.Page == xtraTabPageLiczenieSztuk)
                        SetFPPUE71(EMode.Liczenie_sztuk, 0);
                    if (e.Page == xtraTabPageOdchylki)
                        SetFPPUE71(EMode.Odchyłki, 0);
                    if (e.Page == xtraTabPageDozowanie)
                        SetFPPUE71(EMode.Dozowanie, 0);
                    if (e.Page == xtraTabPageReceptury)
                        SetFPPUE71(EMode.Receptury, 0);
                    if (e.Page == xtraTabPageGestosc)
                        SetFPPUE71(EMode.Gęstość, 0);
                    if (e.Page == xtraTabPageWazenieZwierzat)
                        SetFPPUE71(EMode.Ważenie_zwierząt, 0);
                    if (e.Page == xtraTabPageWagaSamochodowa)
                        SetFPPUE71(EMode.Waga_samochodowa, 0);
                    if (e.Page == xtraTabPageTransakcje)
                        SetFPPUE71(EMode.Transakcje, 0);

                    // Same reparenting as the HY10 branch, but with the single panel used by other
                    // modules.
                    kbPanelPUE71Przyciski.Parent.Controls.Remove(kbPanelPUE71Przyciski);
                    page.Controls.Add(kbPanelPUE71Przyciski);
                    kbPanelPUE71Przyciski.BringToFront();
                }
            }
        }

        /// <summary>
        /// Handles a Ktp or Sqc sub-page. Ktp and Sqc sub-pages with the same number load the same
        /// set, because both pass `EMode.Ktp`.
        /// </summary>
        private void xtraTabControlFunkcjePrzyciskowKtpSqc_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            MiroVex.Static.Drawing.SuspendDrawing(this);

            if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.HY10)
            {
                xtraTabControlFunkcjePrzyciskowEkranu.Parent.Controls.Remove(xtraTabControlFunkcjePrzyciskowEkranu);
                kbPanelPrzyciskiHYFP.Parent.Controls.Remove(kbPanelPrzyciskiHYFP);

                // Only the screen page matching the chosen sub-page is shown. Page 4 is visible by
                // default and hidden only for sub-page 1.
                xtraTabPageFPE1.PageVisible = false;
                xtraTabPageFPE2.PageVisible = false;
                xtraTabPageFPE3.PageVisible = false;
                xtraTabPageFPE4.PageVisible = true;

                // The index given to `SetFPHY` is not the page number minus one. Sub-page 1 maps
                // to 2, sub-page 2 to 0 and sub-page 3 to 1.
                if (e.Page == xtraTabPageKtp1 || e.Page == xtraTabPageSqc1)
                {
                    xtraTabPageFPE1.PageVisible = true;
                    xtraTabPageFPE4.PageVisible = false;
                    SetFPHY(EMode.Ktp, 2);
                }
                if (e.Page == xtraTabPageKtp2 || e.Page == xtraTabPageSqc2)
                {
                    xtraTabPageFPE2.PageVisible = true;
                    SetFPHY(EMode.Ktp, 0);
                }
                if (e.Page == xtraTabPageKtp3 || e.Page == xtraTabPageSqc3)
                {
                    xtraTabPageFPE3.PageVisible = true;
                    SetFPHY(EMode.Ktp, 1);
                }

                // Both controls were detached above, so they can be added to the new sub-page
                // here.
                e.Page.Controls.Add(xtraTabControlFunkcjePrzyciskowEkranu);
                e.Page.Controls.Add(kbPanelPrzyciskiHYFP);
                kbPanelPrzyciskiHYFP.BringToFront();
            }
            else
            {
                kbPanelPUE71Przyciski.Parent.Controls.Remove(kbPanelPUE71Przyciski);
                // The set index comes from the first digit run in the page's name, minus one. For
                // example, a name ending in "Sqc3" gives 3 - 1 = 2. A name with no digits gives an
                // empty match, and `int.Parse` throws `FormatException`.
                SetFPPUE71(EMode.Ktp, int.Parse(Regex.Match(e.Page.Name, @"\d+").Value) - 1);

                e.Page.Controls.Add(kbPanelPUE71Przyciski);
                kbPanelPUE71Przyciski.BringToFront();
            }
        }

        #endregion

        #region Elementy ekranu

        /// <summary>
        /// Sets `mode` from the screen-elements page and rebuilds the four element panels before
        /// moving the shared panel onto that page.
        /// </summary>
        private void xtraTabControlElementyEkranu_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            MiroVex.Static.Drawing.SuspendDrawing(this);

            // Groups 1 and 3 are made visible again on every switch, because the truck-scale page
            // hides them and they would otherwise stay hidden.
            groupControlWEE1.Visible = true;
            groupControlWEE3.Visible = true;

            // A page matching no check, such as one without a mode listed here, keeps whatever
            // `mode` was set before.
            if (e.Page == xtraTabPageWazenieEE)
                mode = EMode.Ważenie;
            if (e.Page == xtraTabPageLiczenieSztukEE)
                mode = EMode.Liczenie_sztuk;
            if (e.Page == xtraTabPageOdchylkiEE)
                mode = EMode.Odchyłki;
            if (e.Page == xtraTabPageRecepturyEE)
                mode = EMode.Receptury;
            if (e.Page == xtraTabPageKtpEE)
                mode = EMode.Ktp;
            if (e.Page == xtraTabPageGestoscEE)
                mode = EMode.Gęstość;
            if (e.Page == xtraTabPageWazenieZwierzatEE)
                mode = EMode.Ważenie_zwierząt;
            if (e.Page == xtraTabPageWagaSamochodowaEE)
            {
                mode = EMode.Waga_samochodowa;
                groupControlWEE1.Visible = false;
                groupControlWEE3.Visible = false;
            }
            if (e.Page == xtraTabPageTransakcjeEE)
                mode = EMode.Transakcje;
            if (e.Page == xtraTabPageSqcEE)
                mode = EMode.Sqc;

            // The panel is detached before the reloads and attached to the new page afterwards.
            // `mode` is already set by then, so any lookup through it during the reloads sees the
            // new page's mode.
            panelControlElementyEkranuMod.Parent.Controls.Remove(panelControlElementyEkranuMod);

            ReloadElementyEkranu(kbPanelWE1);
            ReloadElementyEkranu(kbPanelWE2);
            ReloadElementyEkranu(kbPanelWE3);
            ReloadElementyEkranu(kbPanelWE4);

            e.Page.Controls.Add(panelControlElementyEkranuMod);
            panelControlElementyEkranuMod.BringToFront();
        }

        #endregion

        #region Informacje tekstowe

        /// <summary>
        /// Same pattern as the screen-elements handler: set `mode` from the text-information page,
        /// reload the patterns, then move `kbPanelWazenieIT` onto the page.
        /// </summary>
        private void xtraTabControlInformacjeTekstowe_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            MiroVex.Static.Drawing.SuspendDrawing(this);

            if (e.Page == xtraTabPageWazenieIT)
                mode = EMode.Ważenie;
            if (e.Page == xtraTabPageLiczenieSztukIT)
                mode = EMode.Liczenie_sztuk;
            if (e.Page == xtraTabPageOdchylkiIT)
                mode = EMode.Odchyłki;
            if (e.Page == xtraTabPageDozowanieIT)
                mode = EMode.Dozowanie;
            if (e.Page == xtraTabPageRecepturyIT)
                mode = EMode.Receptury;
            if (e.Page == xtraTabPageKtpIT)
                mode = EMode.Ktp;
            if (e.Page == xtraTabPageGestoscIT)
                mode = EMode.Gęstość;
            if (e.Page == xtraTabPageWazenieZwierzatIT)
                mode = EMode.Ważenie_zwierząt;
            if (e.Page == xtraTabPageWagaSamochodowaIT)
                mode = EMode.Waga_samochodowa;
            if (e.Page == xtraTabPageTransakcjeIT)
                mode = EMode.Transakcje;
            if (e.Page == xtraTabPageSqcIT)
                mode = EMode.Sqc;

            // Detached first, because the panel still belongs to the page being left.
            kbPanelWazenieIT.Parent.Controls.Remove(kbPanelWazenieIT);
            ReloadWzorce();

            e.Page.Controls.Add(kbPanelWazenieIT);
            kbPanelWazenieIT.BringToFront();
        }

        #endregion

        #endregion

        /// <summary>
        /// Sets minimum widths from child editors so the groups can't shrink below their contents.
        /// Heights are kept as they were.
        /// </summary>
        private void SetSizes()
        {
            #region G2

            // The font group must fit three colour-combo widths plus its horizontal padding and 40
            // pixels. For example, a combo 100 wide with padding 5 and 5 gives 300 + 10 + 40 =
            // 350.
            groupControlCzcionka.MinimumSize = new Size((kbComboControlKolorTla.Width * 3 + groupControlCzcionka.Padding.Left + groupControlCzcionka.Padding.Right) + 40, groupControlCzcionka.MinimumSize.Height);

            #endregion

            #region G3

            // Each element group must fit its mass checkbox plus its horizontal padding and 30
            // pixels. For example, a checkbox 120 wide with padding 4 and 4 gives 158.
            groupControlWEE1.MinimumSize = new Size(kbCheckEditMasaWEE1.Width + groupControlWEE1.Padding.Left + groupControlWEE1.Padding.Right + 30, groupControlWEE1.MinimumSize.Height);
            groupControlWEE2.MinimumSize = new Size(kbCheckEditMasaWEE2.Width + groupControlWEE2.Padding.Left + groupControlWEE2.Padding.Right + 30, groupControlWEE2.MinimumSize.Height);
            groupControlWEE3.MinimumSize = new Size(kbCheckEditMasaWEE3.Width + groupControlWEE3.Padding.Left + groupControlWEE3.Padding.Right + 30, groupControlWEE3.MinimumSize.Height);
            groupControlWEE4.MinimumSize = new Size(kbCheckEditMasaWEE4.Width + groupControlWEE4.Padding.Left + groupControlWEE4.Padding.Right + 30, groupControlWEE4.MinimumSize.Height);

            #endregion
        }
    }

    #endregion
}
