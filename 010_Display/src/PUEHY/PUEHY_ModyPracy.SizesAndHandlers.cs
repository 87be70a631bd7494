/*
 * Sizes the controls of the working-modes tab and handles its pop-up panels. SetSizes sets each
 * settings group's minimum width to its widest child plus padding and a 10-pixel margin, then
 * gives each enclosing panel a minimum width built from those groups. The Z and ZZ buttons centre
 * their panel over xtraTabControlModyPracy and disable the tab control, and the close handler
 * sends the panel back and re-enables it. Tab switches suspend drawing while the page changes and
 * resume it afterwards. The dosing panel's height depends on the device's version and module, and
 * a helper returns a four-entry subset of the ETrybZapisu texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;


using MiroVex;
using MiroVex.Static;
using DevExpress.XtraNavBar;
using Display.Static;
using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// Zakładka "Tryby Pracy".
    /// </summary>
    public partial class PUEHY_ModyPracy : PUEHY_BasicPanel
    {
        #region Metody; Layout

        /// <summary>
        /// Ustawia szerokość, wysokość, itd. kontrolek.
        /// </summary>
        private void SetSizes()
        {
            //Konstrukcja KBPanel używa innego rozkładu kontrolek, niż reszta, dlatego sizy trzeba odpowiednio zmodyfikować
            Control[] controls = new Control[groupControlTrybEtykietowaniaW.Controls.Count];
            // The children are copied into an array so that LINQ Max can run over them. Max throws
            // if the group has no child controls. The width takes the widest child of the group
            // control plus the left and right padding of kbPanelTrybEtykietowaniaW and 10, so a
            // widest child of 200 with 5+5 padding gives 220.
            groupControlTrybEtykietowaniaW.Controls.CopyTo(controls, 0);
            //Szerokość
            groupControlTrybEtykietowaniaW.MinimumSize = new Size(controls.Max(x => x.Width) + kbPanelTrybEtykietowaniaW.Padding.Left + kbPanelTrybEtykietowaniaW.Padding.Right + 10, groupControlTrybEtykietowaniaW.MinimumSize.Height);
            //Pozostałe
            groupControlTrybEtykietowaniaW.Size = groupControlTrybEtykietowaniaW.MinimumSize;


            //Konstrukcja KBPanel używa innego rozkładu kontrolek, niż reszta, dlatego sizy trzeba odpowiednio zmodyfikować
            controls = new Control[kbPanelWazeniaRoznicoweW.Controls.Count];
            // Here the widths are taken from the children of the KB panel itself, not from the
            // group control. The height keeps the existing minimum.
            kbPanelWazeniaRoznicoweW.Controls.CopyTo(controls, 0);
            //Szerokość
            groupControlWazenieRoznicoweW.MinimumSize = new Size(controls.Max(x => x.Width) + kbPanelWazeniaRoznicoweW.Padding.Left + kbPanelWazeniaRoznicoweW.Padding.Right + 10, groupControlWazenieRoznicoweW.MinimumSize.Height);
            //Pozostałe
            groupControlWazenieRoznicoweW.Size = groupControlWazenieRoznicoweW.MinimumSize;

            // This reads the Width values that the two blocks above have just set, so those blocks
            // must run first. The result is both groups, the spacer and this panel's own padding
            // side by side.
            panelControlWazenie.MinimumSize = new System.Drawing.Size(groupControlTrybEtykietowaniaW.Width + groupControlWazenieRoznicoweW.Width + panelControlSpaceWazenie.Width + panelControlWazenie.Padding.Left + panelControlWazenie.Padding.Right, panelControlWazenie.MinimumSize.Height);



            // This is the same widest-child-plus-padding-plus-10 rule, applied to the
            // piece-counting group.
            controls = new Control[groupControlTrybEtykietowaniaL.Controls.Count];
            groupControlTrybEtykietowaniaL.Controls.CopyTo(controls, 0);
            //Szerokość
            groupControlTrybEtykietowaniaL.MinimumSize = new Size(controls.Max(x => x.Width) + kbPanelTrybEtykietowaniaL.Padding.Left + kbPanelTrybEtykietowaniaL.Padding.Right + 10, groupControlTrybEtykietowaniaL.MinimumSize.Height);
            //Pozostałe
            groupControlTrybEtykietowaniaL.Size = groupControlTrybEtykietowaniaL.MinimumSize;

            // The panel is only as wide as its single group plus its own padding. It relies on the
            // Size assignment just above.
            panelControlLiczenieSztuk.MinimumSize = new System.Drawing.Size(groupControlTrybEtykietowaniaL.Width + panelControlLiczenieSztuk.Padding.Left + panelControlLiczenieSztuk.Padding.Right, panelControlLiczenieSztuk.MinimumSize.Height);



            controls = new Control[groupControlTrybEtykietowaniaO.Controls.Count];
            groupControlTrybEtykietowaniaO.Controls.CopyTo(controls, 0);
            //Szerokość
            groupControlTrybEtykietowaniaO.MinimumSize = new Size(controls.Max(x => x.Width) + kbPanelTrybEtykietowaniaO.Padding.Left + kbPanelTrybEtykietowaniaO.Padding.Right + 10, groupControlTrybEtykietowaniaO.MinimumSize.Height);
            //Pozostałe
            groupControlTrybEtykietowaniaO.Size = groupControlTrybEtykietowaniaO.MinimumSize;

            // This is the same pattern as the counting panel, applied to the deviation group.
            panelControlOdchylki.MinimumSize = new System.Drawing.Size(groupControlTrybEtykietowaniaO.Width + panelControlOdchylki.Padding.Left + panelControlOdchylki.Padding.Right, panelControlOdchylki.MinimumSize.Height);



            //Konstrukcja KBPanel używa innego rozkładu kontrolek, niż reszta, dlatego sizy trzeba odpowiednio zmodyfikować
            controls = new Control[groupControlTrybEtykietowaniaWZ.Controls.Count];
            groupControlTrybEtykietowaniaWZ.Controls.CopyTo(controls, 0);
            //Szerokość
            groupControlTrybEtykietowaniaWZ.MinimumSize = new Size(controls.Max(x => x.Width) + kbPanelTrybEtykietowaniaWZ.Padding.Left + kbPanelTrybEtykietowaniaWZ.Padding.Right + 10, groupControlTrybEtykietowaniaWZ.MinimumSize.Height);
            //Pozostałe
            groupControlTrybEtykietowaniaWZ.Size = groupControlTrybEtykietowaniaWZ.MinimumSize;

            // The animal-weighing panel wraps its single group in the same way, using the width
            // set just above.
            panelControlWazenieZwierzat.MinimumSize = new System.Drawing.Size(groupControlTrybEtykietowaniaWZ.Width + panelControlWazenieZwierzat.Padding.Left + panelControlWazenieZwierzat.Padding.Right, panelControlWazenieZwierzat.MinimumSize.Height);


            // The width is the label plus 40 pixels, but never less than the combo plus the
            // panel's padding. A 150 label gives 190; a 200 combo with 5+5 padding raises it to
            // 210.
            int zWidth = labelControlZWazenie.Width + 40;
            if (zWidth < kbComboControlTrybZWazenie.Width + kbPanelZWazenie.Padding.Left + kbPanelZWazenie.Padding.Right) zWidth = kbComboControlTrybZWazenie.Width + kbPanelZWazenie.Padding.Left + kbPanelZWazenie.Padding.Right;
            panelControlZWazenie.Width = zWidth;

            // This applies the same label-or-combo maximum as the Z panel, to the ZZ panel.
            int zzWidth = labelControlZZWazenie.Width + 40;
            if (zzWidth < kbComboControlTrybZZWazenie.Width + kbPanelZZWazenie.Padding.Left + kbPanelZZWazenie.Padding.Right) zzWidth = kbComboControlTrybZZWazenie.Width + kbPanelZZWazenie.Padding.Left + kbPanelZZWazenie.Padding.Right;
            panelControlZZWazenie.Width = zzWidth;



            #region Transakcje

            // The width comes from the single text control rather than from a maximum over all
            // children. Only Width is set, not MinimumSize.
            groupControlTrybEtykietowaniaT.Width = kbTextControlLiczbaEtykietT.Width + kbPanelTrybEtykietowaniaT.Padding.Left + kbPanelTrybEtykietowaniaT.Padding.Right + 10;

            panelControlTransakcje.MinimumSize = new System.Drawing.Size(groupControlTrybEtykietowaniaT.Width + panelControlTransakcje.Padding.Left + panelControlTransakcje.Padding.Right, panelControlTransakcje.MinimumSize.Height);

            #endregion

        }

        /// <summary>
        /// Oblicza i zwraca współrzędne, w których panel (<paramref name="c"/>) powinien się umieścić, aby znaleźć się na środku.
        /// </summary>
        /// <returns>Obliczone współrzędne.</returns>
        private Point SetLocation(Control c)
        {
            // This uses integer division against the tab control's size. An 800x600 tab and a
            // 300x200 panel give (250, 200). A panel larger than the tab gives negative
            // coordinates.
            return new Point(xtraTabControlModyPracy.Width / 2 - c.Width / 2, xtraTabControlModyPracy.Height / 2 - c.Height / 2);
        }
        #endregion

        #region Metody; Eventy

        /// <summary>
        /// Pokazuje na środku <see cref="panelControlZWazenie"/> i blokuje <see cref="xtraTabControlModyPracy"/>.
        /// </summary>
        private void Button_ClickZ(object sender, EventArgs e)
        {
            // The tab control is disabled before the panel is raised, so the rest of the tab
            // cannot be used while the pop-up is shown.
            xtraTabControlModyPracy.Enabled = false;
            panelControlZWazenie.Location = SetLocation(panelControlZWazenie);
            panelControlZWazenie.BringToFront();
        }

        /// <summary>
        /// Pokazuje na środku <see cref="panelControlZZWazenie"/> i blokuje <see cref="xtraTabControlModyPracy"/>.
        /// </summary>
        private void Button_ClickZZ(object sender, EventArgs e)
        {
            // This does the same as Button_ClickZ, but for the ZZ panel.
            xtraTabControlModyPracy.Enabled = false;
            panelControlZZWazenie.Location = SetLocation(panelControlZZWazenie);
            panelControlZZWazenie.BringToFront();
        }

        /// <summary>
        /// Ukrywa panel (<paramref name="sender"/>) i odblokowuje <see cref="xtraTabControlModyPracy"/>.
        /// </summary>
        private void simpleButtonZ_Click(object sender, EventArgs e)
        {
            (sender as Control).SendToBack();
            // The handler sends the sender back, then re-enables the tab control and raises it so
            // that it covers the hidden panel. The sender is cast with "as", so a sender that is
            // not a Control gives null and throws on the call.
            xtraTabControlModyPracy.Enabled = true;
            xtraTabControlModyPracy.BringToFront();
        }

        #endregion

        /// <summary>
        /// Wstrzymuje rysowanie panelu na czas zmiany zakładki.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Drawing stays suspended until the matching SelectedPageChanged handler resumes it.
            Drawing.SuspendDrawing(this);
        }

        /// <summary>
        /// Wznawia rysowanie panelu po zmianie zakładki.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // This resumes the drawing suspended in SelectedPageChanging.
            Drawing.ResumeDrawing(this);
        }

        /// <summary>
        /// Przy zmianie rozmiaru panelu grupki mogą być źle wyrenderowane, dlatego szerokość grupki wyjść dozowania jest tu przeliczana.
        /// </summary>
        private void panelControlDZ1_Resize(object sender, EventArgs e)
        {
            // The group takes half of the client width that remains after padding and the spacer.
            // A client of 610 with 5+5 padding and a 10 spacer gives 295.
            groupControlWyjsciaDozowania.Width = (groupControlGlobalneDZ.ClientSize.Width - groupControlGlobalneDZ.Padding.Left - groupControlGlobalneDZ.Padding.Right - panelControlSpaceDozowanie.Width) / 2;
        }

        /// <summary>
        /// The method sets the dosing panel's height so that the outputs panel fits a fixed number
        /// of rows. panelHeight keeps whatever part of the panel lies outside kbPanelWyjsciaSDZ.
        /// </summary>
        private void dozowanieSetHeight()
        {
            //Wysokość paneli
            //Konstrukcja KBPanel używa innego rozkładu kontrolek, niż reszta, dlatego sizy trzeba odpowiednio zmodyfikować
            int panelHeight = panelControlDozowanie.Height - kbPanelWyjsciaSDZ.Height;

            // The copy only works if every child is a KBComboControl, and First() below throws if
            // there are none.
            KBComboControl[] controls = new KBComboControl[kbPanelWyjsciaSDZ.Controls.Count];
            kbPanelWyjsciaSDZ.Controls.CopyTo(controls, 0);

            // The row count is 64 by default, or 12 when VERSION is below 278. The PUE7 or PUE71
            // module gives 4, whatever the version, because that check runs last.
            int liczba = 64;
            if (Device.Parameters.VERSION < 278) liczba = 12;
            if (Device.Parameters.ModuleName == ModuleParameters.EModuleName.PUE7 || Device.Parameters.ModuleName == ModuleParameters.EModuleName.PUE71) liczba = 4;
            // Rows of 20 with SpacingY 4, a count of 12 and 5+5 padding give 24*12+10 = 298. The
            // full height is that value plus panelHeight.
            int controlsHeight = (controls.First().Height + kbPanelWyjsciaSDZ.SpacingY) * liczba + kbPanelWyjsciaSDZ.Padding.Top + kbPanelWyjsciaSDZ.Padding.Bottom;
            panelControlDozowanie.Height = controlsHeight + panelHeight;
        }



        /// <summary>
        /// The method copies just these four entries from the full enum text map, so every other
        /// ETrybZapisu value is left out of the result.
        /// </summary>
        private Dictionary<ETrybZapisu, string> TrybZapisuTextsKtpSqc()
        {
            var dic = this.Enum_Texts<ETrybZapisu>();
            var dictionary = new Dictionary<ETrybZapisu, string>();



            dictionary[ETrybZapisu.Knt] = dic[ETrybZapisu.Knt];
            dictionary[ETrybZapisu.Salda] = dic[ETrybZapisu.Salda];
            dictionary[ETrybZapisu.Sqc] = dic[ETrybZapisu.Sqc];
            dictionary[ETrybZapisu.Wmpp] = dic[ETrybZapisu.Wmpp];



            return dictionary;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose (disposing true) and only
            // if the designer container exists. The base class always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
