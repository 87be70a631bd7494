/*
 * Connects the display-settings controls of this panel to the device parameters for the current
 * mode. Screen-element checkboxes on numbered panels are found by name and loaded from the
 * per-mode quarter config at index panel number minus one. CheckDisplay limits which boxes can be
 * checked using a weight budget, and CheckedChanged handlers subscribed in
 * SetSaveFunctionsElementyEkranu write changes back. Three memo boxes mirror the first three
 * entries of the per-mode text template list. SetFPPUE71 and SetFPHY store the mode, fill the key
 * and sensor combos, and load their values from one action list by fixed slot indices, which
 * SetFunkcjePrzycisku writes back.
 */
using DatabaseModel;
using DevExpress.XtraEditors;
using MiroVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Display.PUEHY
{
    /// <summary>
    /// Panel wyświetlacza
    /// </summary>
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Metoda służąca do zaznaczania obiektów na panelu wyświetlacza
        /// </summary>
        /// <param name="control">KBCheckEdit</param>
        private void CheckDisplay(KBCheckEdit control)
        {
            // Copies the parent's child collection into an array so it can be searched with LINQ;
            // the checkboxes examined are the siblings of control.
            var controls = new Control[control.Parent.Controls.Count];
            control.Parent.Controls.CopyTo(controls, 0);
            // Regex.IsMatch is an unanchored search, so each pattern matches any name that
            // contains it, and First takes the first such child in Controls order. The [^0-9]
            // after Masa keeps kbCheckEditMasa2 out of this match; it also means a name ending
            // exactly at Masa does not match.
            KBCheckEdit m = controls.Any(x => Regex.IsMatch(x.Name, @"kbCheckEditMasa[^0-9]")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, @"kbCheckEditMasa[^0-9]"))) : null;
            KBCheckEdit m2 = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditMasa2")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditMasa2"))) : null;
            KBCheckEdit bargr = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditBargraf")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditBargraf"))) : null;
            KBCheckEdit obrG = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditObszarRoboczy")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditObszarRoboczy"))) : null;
            KBCheckEdit prz = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditPrzyciski")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditPrzyciski"))) : null;
            KBCheckEdit wyk = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditWykres")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditWykres"))) : null;
            KBCheckEdit graf = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditGrafiki")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditGrafiki"))) : null;
            // bd is the only element allowed to be missing. Every other lookup is dereferenced
            // below without a null check, so the parent must contain all seven of those
            // checkboxes.
            KBCheckEdit bd = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditBazyDanych")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditBazyDanych"))) : null;
            // n is a weighted count of checked elements. First mass, bargraph, work area, buttons
            // and graphics each weigh 1, second mass weighs 2, and chart and database weigh 3. The
            // enable rules below let the user add an element only while the total stays at or
            // below 3.
            int n = 0;
            if (m.Checked) n++;
            if (m2.Checked) n += 2;
            if (bargr.Checked) n++;
            if (obrG.Checked) n++;
            if (prz.Checked) n++;
            if (wyk.Checked) n += 3;
            if (graf.Checked) n++;
            if (bd != null && bd.Checked) n += 3;
            // A checked box always stays enabled so it can be cleared, and an unchecked weight-1
            // box is enabled only while n < 3. Example: mass (1) + buttons (1) gives n = 2, so
            // bargraph stays enabled, but chart needs n == 0 and is disabled.
            m.Enabled = m.Checked || n < 3;
            bargr.Enabled = bargr.Checked || n < 3;
            // Work area and graphics also exclude each other: whatever n is, an unchecked one is
            // disabled while the other is checked.
            obrG.Enabled = obrG.Checked || (n < 3 && !graf.Checked);
            prz.Enabled = prz.Checked || n < 3;
            // Chart and database weigh 3, so they can be turned on only when nothing else is
            // checked.
            wyk.Enabled = wyk.Checked || n == 0;
            graf.Enabled = graf.Checked || (n < 3 && !obrG.Checked);
            if (bd != null) bd.Enabled = bd.Checked || n == 0;
            // The second mass is shown only under a checked first mass. It is shown only while it
            // still fits or is already checked: n < 2 means the first mass alone (n = 1), and
            // adding 2 gives 3. Its Enabled state is not touched here.
            m2.Visible = m.Checked && (n < 2 || m2.Checked);
            if (!m.Checked && m2.Checked) m2.Checked = false;
        }
        /// <summary>
        /// Metoda służąca do załadowania ustawień danego panelu wyświetlacza
        /// </summary>
        /// <param name="control">KBPanel</param>
        private void ReloadElementyEkranu(KBPanel control)
        {
            KBCheckEdit m, m2, bg, bo, pr, wy, gr, bd;
            // Finds the checkboxes among the panel's direct children; all but bd must exist, since
            // they are used unconditionally below.
            GetChecksElementyEkranu(control, out m, out m2, out bg, out bo, out pr, out wy, out gr, out bd);
            // Enabled and Visible are reset first so that no state left from a previous mode or
            // config keeps a box hidden or locked. CheckDisplay at the end reapplies the
            // constraints for the state just loaded.
            m.Enabled = true;
            m2.Enabled = true;
            bg.Enabled = true;
            bo.Enabled = true;
            pr.Enabled = true;
            wy.Enabled = true;
            gr.Enabled = true;
            if (bd != null) bd.Enabled = true;
            m.Visible = true;
            m2.Visible = true;
            bg.Visible = true;
            bo.Visible = true;
            pr.Visible = true;
            wy.Visible = true;
            gr.Visible = true;
            if (bd != null) bd.Visible = true;
            int n = 0;
            // The panel number is the trailing digits of its name, e.g. a name ending in 3 gives
            // 3. Because \d*$ always matches, possibly empty, an empty match fails TryParse. In
            // that case the reload stops and leaves every box enabled and visible.
            if (!int.TryParse(Regex.Match(((Control)control).Name, @"\d*$").Value, out n)) return;
            // For a mode outside the switch this returns null, which also stops the reload with
            // the boxes unrestricted.
            PUEHY_DisplayQuaterConfig source = GetSourceElementyEkranu(n);
            if (source == null) return;
            // Each Checked is assigned only when it differs, so unchanged boxes raise no
            // CheckedChanged and the save handlers run only for real changes. Note the mapping:
            // the Text flag drives the work-area box and List drives the database box.
            if (m.Checked != source.Display1) m.Checked = source.Display1;
            if (m2.Checked != source.Display2) m2.Checked = source.Display2;
            if (bg.Checked != source.Bargraph) bg.Checked = source.Bargraph;
            if (bo.Checked != source.Text) bo.Checked = source.Text;
            if (pr.Checked != source.Buttons) pr.Checked = source.Buttons;
            if (wy.Checked != source.Graph) wy.Checked = source.Graph;
            if (gr.Checked != source.Graphic) gr.Checked = source.Graphic;
            if (bd != null && bd.Checked != source.List) bd.Checked = source.List;
            // Passing m is enough because m was found among this panel's children, so its Parent
            // is the panel and CheckDisplay sees the same set of checkboxes.
            CheckDisplay(m);
        }
        /// <summary>
        /// Metoda służąca do zapisywania ustawień panelu wyświetlacza
        /// </summary>
        /// <param name="control">KBPanel</param>
        private void SetSaveFunctionsElementyEkranu(KBPanel control)
        {
            KBCheckEdit masa1, masa2, bargraf, obrob, przyciski, wykres, grafiki, bd;
            GetChecksElementyEkranu(control, out masa1, out masa2, out bargraf, out obrob, out przyciski, out wykres, out grafiki, out bd);
            int numer = 0;
            // This uses the same trailing-digit number as ReloadElementyEkranu. The lambdas
            // capture it and index element numer - 1, so panel 1 writes element 0. A name with no
            // trailing digits gets no handlers at all.
            if (!int.TryParse(Regex.Match(((Control)control).Name, @"\d*$").Value, out numer)) return;
            // The handlers read the mode field when they fire, not when they are subscribed, so
            // one set follows later mode changes. Each call subscribes another set, so this should
            // run once per panel. The mass flags are written only in Ważenie, Ważenie_zwierząt and
            // Sqc; in other modes toggling them changes no parameter.
            masa1.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Display1 = masa1.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Display1 = masa1.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Display1 = masa1.Checked; };
            // Covers the same three modes as the first-mass handler, writing Display2 instead of
            // Display1.
            masa2.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Display2 = masa2.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Display2 = masa2.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Display2 = masa2.Checked; };
            // The remaining handlers cover eleven modes. Ktp and Sqc both write
            // DisplayQuarterConfigKTP, which matches the array GetSourceElementyEkranu reads for
            // both.
            bargraf.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].Bargraph = bargraf.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Bargraph = bargraf.Checked; };
            // The work-area box writes the Text flag, mirroring the load in ReloadElementyEkranu.
            obrob.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Text = obrob.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].Text = obrob.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].Text = obrob.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].Text = obrob.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].Text = obrob.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Text = obrob.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].Text = obrob.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Text = obrob.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].Text = obrob.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].Text = obrob.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Text = obrob.Checked; };
            przyciski.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].Buttons = przyciski.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Buttons = przyciski.Checked; };
            wykres.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].Graph = wykres.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Graph = wykres.Checked; };
            grafiki.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].Graphic = grafiki.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].Graphic = grafiki.Checked; };
            // The database handler is attached only when that checkbox exists on the panel.
            if (bd != null) bd.CheckBox.CheckedChanged += (x, y) => { if (mode == EMode.Ważenie) Device.Parameters.DisplayQuarterWazenie[numer - 1].List = bd.Checked; else if (mode == EMode.Liczenie_sztuk) Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1].List = bd.Checked; else if (mode == EMode.Odchyłki) Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1].List = bd.Checked; else if (mode == EMode.Dozowanie) Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1].List = bd.Checked; else if (mode == EMode.Receptury) Device.Parameters.DisplayQuarterConfigReceptury[numer - 1].List = bd.Checked; else if (mode == EMode.Ktp) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].List = bd.Checked; else if (mode == EMode.Gęstość) Device.Parameters.DisplayQuarterConfigGestosc[numer - 1].List = bd.Checked; else if (mode == EMode.Ważenie_zwierząt) Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1].List = bd.Checked; else if (mode == EMode.Waga_samochodowa) Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1].List = bd.Checked; else if (mode == EMode.Transakcje) Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1].List = bd.Checked; else if (mode == EMode.Sqc) Device.Parameters.DisplayQuarterConfigKTP[numer - 1].List = bd.Checked; };
        }
        /// <summary>
        /// Metoda służąca do pobrania funkcji checkboxów dla wybranego panelu
        /// </summary>
        /// <param name="control">KBPanel</param>
        /// <param name="masa1">KBCheckEdit dla masy1</param>
        /// <param name="masa2">KBCheckEdit dla masy2</param>
        /// <param name="bargraf">KBCheckEdit dla bargrafu</param>
        /// <param name="obrob">KBCheckEdit dla obszarGraficzny</param>
        /// <param name="przyciski">KBCheckEdit dla przycisków</param>
        /// <param name="wykres">KBCheckEdit dla wykresu</param>
        /// <param name="grafiki">KBCheckEdit dla grafiki</param>
        /// <param name="bd">KBCheckEdit dla bazyDanych</param>
        private static void GetChecksElementyEkranu(KBPanel control, out KBCheckEdit masa1, out KBCheckEdit masa2, out KBCheckEdit bargraf, out KBCheckEdit obrob, out KBCheckEdit przyciski, out KBCheckEdit wykres, out KBCheckEdit grafiki, out KBCheckEdit bd)
        {
            // Searches only the panel's direct children, not nested containers. An absent checkbox
            // comes back as null, and if several names contain a pattern, the first in Controls
            // order wins.
            var controls = new Control[control.Controls.Count];
            control.Controls.CopyTo(controls, 0);
            // The [^0-9] keeps kbCheckEditMasa2 from being taken as the first mass.
            masa1 = controls.Any(x => Regex.IsMatch(x.Name, @"kbCheckEditMasa[^0-9]")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, @"kbCheckEditMasa[^0-9]"))) : null;
            masa2 = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditMasa2")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditMasa2"))) : null;
            bargraf = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditBargraf")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditBargraf"))) : null;
            obrob = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditObszarRoboczy")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditObszarRoboczy"))) : null;
            przyciski = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditPrzyciski")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditPrzyciski"))) : null;
            wykres = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditWykres")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditWykres"))) : null;
            grafiki = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditGrafiki")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditGrafiki"))) : null;
            bd = controls.Any(x => Regex.IsMatch(x.Name, "kbCheckEditBazyDanych")) ? ((KBCheckEdit)controls.First(x => Regex.IsMatch(x.Name, "kbCheckEditBazyDanych"))) : null;
        }
        /// <summary>
        /// Metoda służąca do pobrania ustawień dla danego panelu
        /// </summary>
        /// <param name="numer">Numer panelu</param>
        /// <returns>PUEHY_DisplayQuaterConfig</returns>
        private PUEHY_DisplayQuaterConfig GetSourceElementyEkranu(int numer)
        {
            // Ktp and Sqc share DisplayQuarterConfigKTP. The index is numer - 1, so numer is
            // 1-based. Any other mode yields null, which ReloadElementyEkranu treats as nothing to
            // load.
            switch (mode)
            {
                case EMode.Ważenie:
                    return Device.Parameters.DisplayQuarterWazenie[numer - 1];
                case EMode.Liczenie_sztuk:
                    return Device.Parameters.DisplayQuarterLiczenieSztuk[numer - 1];
                case EMode.Odchyłki:
                    return Device.Parameters.DisplayQuarterConfigOdchylki[numer - 1];
                case EMode.Dozowanie:
                    return Device.Parameters.DisplayQuarterConfigDozowanie[numer - 1];
                case EMode.Receptury:
                    return Device.Parameters.DisplayQuarterConfigReceptury[numer - 1];
                case EMode.Ktp:
                    return Device.Parameters.DisplayQuarterConfigKTP[numer - 1];
                case EMode.Gęstość:
                    return Device.Parameters.DisplayQuarterConfigGestosc[numer - 1];
                case EMode.Ważenie_zwierząt:
                    return Device.Parameters.DisplayQuarterConfigWazenieZwierzat[numer - 1];
                case EMode.Waga_samochodowa:
                    return Device.Parameters.DisplayQuarterConfigWagaSamochodowa[numer - 1];
                case EMode.Transakcje:
                    return Device.Parameters.DisplayQuarterConfigTransakcje[numer - 1];
                case EMode.Sqc:
                    return Device.Parameters.DisplayQuarterConfigKTP[numer - 1];
            }
            return null;
        }
        /// <summary>
        /// Metoda służąca do załadowania wzorców do poszczególnych memo boxów
        /// </summary>
        private void ReloadWzorce()
        {
            // The list needs at least three entries: index 0 is the left template, 1 the centre
            // and 2 the right. A null list for an unhandled mode leaves the memo boxes unchanged.
            BindingList<string> source = GetSourceInformacjeTeksotwe();
            if (source == null) return;
            // Each memo is assigned only when its text differs, so identical text is not written
            // back into the control.
            if (kbMemoControlLewyWzorzecWyswietlaniaW.TextValue != source[0]) kbMemoControlLewyWzorzecWyswietlaniaW.TextValue = source[0];
            if (kbMemoControlWzorzecWyswietlaniaW.TextValue != source[1]) kbMemoControlWzorzecWyswietlaniaW.TextValue = source[1];
            if (kbMemoControlPrawyWzorzecWyswietlaniaW.TextValue != source[2]) kbMemoControlPrawyWzorzecWyswietlaniaW.TextValue = source[2];
        }
        /// <summary>
        /// Metoda służąca do zapisania zmian w wzorcu
        /// </summary>
        /// <param name="index">Numer wzorca</param>
        /// <param name="control">KBMemoControl</param>
        private void SetWzorzec(int index, KBMemoControl control)
        {
            // Writes back the template edited in control at index, which must follow the same
            // layout as ReloadWzorce: 0 left, 1 centre, 2 right.
            BindingList<string> source = GetSourceInformacjeTeksotwe();
            if (source == null) return;
            // Setting a BindingList item raises ListChanged, so the comparison skips that
            // notification when the text is unchanged.
            if (source[index] != control.TextValue) source[index] = control.TextValue;
        }
        /// <summary>
        /// Pobranie BindingListy z wzorcami odpowiedzialnych za informacje tekstowe
        /// </summary>
        /// <returns>BindingList string</returns>
        private BindingList<string> GetSourceInformacjeTeksotwe()
        {
            // Ktp and Sqc both return Wzorzecwyswietlaniaktpnet, so editing a template in one of
            // these modes changes it for the other too. Modes outside the switch return null.
            switch (mode)
            {
                case EMode.Ważenie:
                    return Device.Parameters.Display.Wzorzecwyswietlaniawazenie;
                case EMode.Liczenie_sztuk:
                    return Device.Parameters.Display.Wzorzecwyswietlanialiczeniesztuk;
                case EMode.Odchyłki:
                    return Device.Parameters.Display.Wzorzecwyswietlaniaodchylki;
                case EMode.Dozowanie:
                    return Device.Parameters.Display.Wzorzecwyswietlaniadozownik;
                case EMode.Receptury:
                    return Device.Parameters.Display.Wzorzecwyswietlaniarecepturyproste;
                case EMode.Ktp:
                    return Device.Parameters.Display.Wzorzecwyswietlaniaktpnet;
                case EMode.Gęstość:
                    return Device.Parameters.Display.Wzorzecwyswietlaniagestosc;
                case EMode.Ważenie_zwierząt:
                    return Device.Parameters.Display.Wzorzecwyswietlaniawazeniezwierzat;
                case EMode.Waga_samochodowa:
                    return Device.Parameters.Display.Wzorzecwyswietlaniasamochodowka;
                case EMode.Transakcje:
                    return Device.Parameters.Display.Wzorzecwyswietlaniatransakcje;
                case EMode.Sqc:
                    return Device.Parameters.Display.Wzorzecwyswietlaniaktpnet;
            }
            return null;
        }
        /// <summary>
        /// Metoda służaca do załadowania dostępnych funkcji dla przycisków funkcyjnych podłączonej wagi PUE71
        /// </summary>
        /// <param name="eMode">Rodzaj funkcji</param>
        /// <param name="numer">Numer funkcji</param>
        private void SetFPPUE71(EMode eMode, int numer = 0)
        {
            // mode is stored first because the save handlers and the source lookups in this class
            // read that field. numer is stored alongside it.
            mode = eMode;
            this.numer = numer;
            // One action-to-label dictionary for this mode is passed to every combo, so all keys
            // and sensors offer the same choices.
            Dictionary<EAction, string> el = TranslationEActionPrzyciskEkranowy(eMode);
            //Ustawienie Source dla comboBoxów
            kbComboControlPUE71PrzyciskF1.Values(el);
            kbComboControlPUE71PrzyciskF2.Values(el);
            kbComboControlPUE71PrzyciskF3.Values(el);
            kbComboControlPUE71PrzyciskEkranowy1.Values(el);
            kbComboControlPUE71PrzyciskEkranowy2.Values(el);
            kbComboControlPUE71PrzyciskEkranowy3.Values(el);
            kbComboControlPUE71PrzyciskEkranowy4.Values(el);
            kbComboControlPUE71PrzyciskEkranowy5.Values(el);
            kbComboControlPUE71PrzyciskEkranowy6.Values(el);
            kbComboControlPUE71PrzyciskEkranowy7.Values(el);
            kbComboControlPUE71PrzyciskEkranowy8.Values(el);
            kbComboControlPUE71PrzyciskEkranowy9.Values(el);
            kbComboControlPUE71CzujnikZblizeniowyLewy.Values(el);
            kbComboControlPUE71CzujnikZblizeniowyPrawy.Values(el);
            kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.Values(el);
            kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.Values(el);
            //Ustawienie wartosci dla comboBoxów
            BindingList<EAction> source = GetSourceFunkcjePrzyciskow();
            // Slots in the action list are fixed: 0-2 for F1-F3, 3-11 for screen buttons 1-9,
            // 12-13 for the left and right proximity sensors, and 42-43 for movement left and
            // right. Each Count guard leaves a combo unset when its slot is missing. For example,
            // a list of 14 entries fills every combo except the two movement ones.
            if (source == null) return;
            if (source.Count > 0) kbComboControlPUE71PrzyciskF1.EditValue = source[0];
            if (source.Count > 1) kbComboControlPUE71PrzyciskF2.EditValue = source[1];
            if (source.Count > 2) kbComboControlPUE71PrzyciskF3.EditValue = source[2];
            if (source.Count > 3) kbComboControlPUE71PrzyciskEkranowy1.EditValue = source[3];
            if (source.Count > 4) kbComboControlPUE71PrzyciskEkranowy2.EditValue = source[4];
            if (source.Count > 5) kbComboControlPUE71PrzyciskEkranowy3.EditValue = source[5];
            if (source.Count > 6) kbComboControlPUE71PrzyciskEkranowy4.EditValue = source[6];
            if (source.Count > 7) kbComboControlPUE71PrzyciskEkranowy5.EditValue = source[7];
            if (source.Count > 8) kbComboControlPUE71PrzyciskEkranowy6.EditValue = source[8];
            if (source.Count > 9) kbComboControlPUE71PrzyciskEkranowy7.EditValue = source[9];
            if (source.Count > 10) kbComboControlPUE71PrzyciskEkranowy8.EditValue = source[10];
            if (source.Count > 11) kbComboControlPUE71PrzyciskEkranowy9.EditValue = source[11];
            if (source.Count > 12) kbComboControlPUE71CzujnikZblizeniowyLewy.EditValue = source[12];
            if (source.Count > 13) kbComboControlPUE71CzujnikZblizeniowyPrawy.EditValue = source[13];
            if (source.Count > 42) kbComboControlPUE71CzujnikZblizeniowyRuchWLewo.EditValue = source[42];
            if (source.Count > 43) kbComboControlPUE71CzujnikZblizeniowyRuchWPrawo.EditValue = source[43];
        }
        /// <summary>
        /// Metoda służaca do załadowania dostępnych funkcji dla przycisków funkcyjnych podłączonej wagi PUEHY
        /// </summary>
        /// <param name="eMode">Rodzaj funkcji</param>
        /// <param name="numer">Numer funkcji</param>
        private void SetFPHY(EMode eMode, int numer = 0)
        {
            // Same preparation as SetFPPUE71, applied to 34 combos: 24 EPFP combos in four groups
            // of six, plus the ten PFP keys.
            mode = eMode;
            this.numer = numer;
            Dictionary<EAction, string> el = TranslationEActionPrzyciskEkranowy(eMode);
            kbComboControlEPFP11.Values(el);
            kbComboControlEPFP12.Values(el);
            kbComboControlEPFP13.Values(el);
            kbComboControlEPFP14.Values(el);
            kbComboControlEPFP15.Values(el);
            kbComboControlEPFP16.Values(el);
            kbComboControlEPFP21.Values(el);
            kbComboControlEPFP22.Values(el);
            kbComboControlEPFP23.Values(el);
            kbComboControlEPFP24.Values(el);
            kbComboControlEPFP25.Values(el);
            kbComboControlEPFP26.Values(el);
            kbComboControlEPFP31.Values(el);
            kbComboControlEPFP32.Values(el);
            kbComboControlEPFP33.Values(el);
            kbComboControlEPFP34.Values(el);
            kbComboControlEPFP35.Values(el);
            kbComboControlEPFP36.Values(el);
            kbComboControlEPFP41.Values(el);
            kbComboControlEPFP42.Values(el);
            kbComboControlEPFP43.Values(el);
            kbComboControlEPFP44.Values(el);
            kbComboControlEPFP45.Values(el);
            kbComboControlEPFP46.Values(el);
            kbComboControlPFP1.Values(el);
            kbComboControlPFP2.Values(el);
            kbComboControlPFP3.Values(el);
            kbComboControlPFP4.Values(el);
            kbComboControlPFP5.Values(el);
            kbComboControlPFP6.Values(el);
            kbComboControlPFP7.Values(el);
            kbComboControlPFP8.Values(el);
            kbComboControlPFP9.Values(el);
            kbComboControlPFP0.Values(el);
            BindingList<EAction> source = GetSourceFunkcjePrzyciskow();
            if (source == null) return;
            // Indices 0-11 are the same slots that SetFPPUE71 loads into F1-F3 and screen buttons
            // 1-9. EPFP11-16 read slots 3-8, EPFP21-23 read 9-11, EPFP24-26 read 44-46, EPFP31-36
            // read 47-52 and EPFP41-46 read 53-58.
            if (source.Count > 3) kbComboControlEPFP11.EditValue = source[3];
            if (source.Count > 4) kbComboControlEPFP12.EditValue = source[4];
            if (source.Count > 5) kbComboControlEPFP13.EditValue = source[5];
            if (source.Count > 6) kbComboControlEPFP14.EditValue = source[6];
            if (source.Count > 7) kbComboControlEPFP15.EditValue = source[7];
            if (source.Count > 8) kbComboControlEPFP16.EditValue = source[8];
            if (source.Count > 9) kbComboControlEPFP21.EditValue = source[9];
            if (source.Count > 10) kbComboControlEPFP22.EditValue = source[10];
            if (source.Count > 11) kbComboControlEPFP23.EditValue = source[11];
            if (source.Count > 44) kbComboControlEPFP24.EditValue = source[44];
            if (source.Count > 45) kbComboControlEPFP25.EditValue = source[45];
            if (source.Count > 46) kbComboControlEPFP26.EditValue = source[46];
            if (source.Count > 47) kbComboControlEPFP31.EditValue = source[47];
            if (source.Count > 48) kbComboControlEPFP32.EditValue = source[48];
            if (source.Count > 49) kbComboControlEPFP33.EditValue = source[49];
            if (source.Count > 50) kbComboControlEPFP34.EditValue = source[50];
            if (source.Count > 51) kbComboControlEPFP35.EditValue = source[51];
            if (source.Count > 52) kbComboControlEPFP36.EditValue = source[52];
            if (source.Count > 53) kbComboControlEPFP41.EditValue = source[53];
            if (source.Count > 54) kbComboControlEPFP42.EditValue = source[54];
            if (source.Count > 55) kbComboControlEPFP43.EditValue = source[55];
            if (source.Count > 56) kbComboControlEPFP44.EditValue = source[56];
            if (source.Count > 57) kbComboControlEPFP45.EditValue = source[57];
            if (source.Count > 58) kbComboControlEPFP46.EditValue = source[58];
            // PFP1-3 read slots 0-2, PFP4-7 read 38-41, and PFP8, PFP9 and PFP0 read 59-61. A list
            // of 62 entries fills every combo, while a shorter list leaves the later ones unset.
            if (source.Count > 0) kbComboControlPFP1.EditValue = source[0];
            if (source.Count > 1) kbComboControlPFP2.EditValue = source[1];
            if (source.Count > 2) kbComboControlPFP3.EditValue = source[2];
            if (source.Count > 38) kbComboControlPFP4.EditValue = source[38];
            if (source.Count > 39) kbComboControlPFP5.EditValue = source[39];
            if (source.Count > 40) kbComboControlPFP6.EditValue = source[40];
            if (source.Count > 41) kbComboControlPFP7.EditValue = source[41];
            if (source.Count > 59) kbComboControlPFP8.EditValue = source[59];
            if (source.Count > 60) kbComboControlPFP9.EditValue = source[60];
            if (source.Count > 61) kbComboControlPFP0.EditValue = source[61];
        }
        /// <summary>
        /// Metoda służaca do ustawienia funkcji dla podanego pola comboBox
        /// </summary>
        /// <param name="control">Obiekt combobox</param>
        /// <param name="p">Numer funkcji</param>
        private void SetFunkcjePrzycisku(LookUpEdit control, int p)
        {
            // p is a slot in the action list and follows the fixed indices used by SetFPPUE71 and
            // SetFPHY, e.g. 42 for movement left or 61 for PFP0.
            BindingList<EAction> source = GetSourceFunkcjePrzyciskow();
            // Returns without writing when there is no list for the mode, p is past the end, or
            // the slot already holds the selected action, so a no-op raises no ListChanged.
            if (source == null || p >= source.Count || source[p] == (EAction)control.EditValue) return;
            source[p] = (EAction)control.EditValue;
        }
    }
}
