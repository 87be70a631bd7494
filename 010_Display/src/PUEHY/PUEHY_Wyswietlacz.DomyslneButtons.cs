/*
 * Restores default settings on the display panels, fonts, print previews and measurement chart,
 * each behind its own yes/no confirmation. Every handler builds a KBMessageBox, wires "Nie" to
 * only close it and "Tak" to copy values from Default.Default.KolektoryEE or KolektoryIT into the
 * controls, focus this panel and close. AutoTranslate is called with a key before ShowDialog,
 * which stays modal until one of the buttons closes the box. Numeric defaults are stored as
 * strings and are converted when "Tak" is pressed, not when the dialog opens.
 */
using DevExpress.XtraCharts;
using MiroVex;
using KBStreaming;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Display.Static;
using taldaNia;
using DevExpress.XtraRichEdit;

namespace Display.PUEHY
{
    public partial class PUEHY_Wyswietlacz : PUEHY_BasicPanel
    {
        /// <summary>
        /// Takes no event arguments, unlike the handlers below. The key passed to AutoTranslate has
        /// the current mode appended, so each mode has its own key.
        /// </summary>
        private void DomyslneEE_Click()
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask,
                                                  "Tak", "Nie");
            // Both lambdas capture monit, so each button closes the same dialog instance that
            // ShowDialog is waiting on.
            monit["Nie"].Click += (s, e) => monit.Close();
            monit["Tak"].Click += (s, e) =>
                {
                    // InvariantCulture makes the stored strings use '.' as the decimal separator
                    // under any user culture, so "2.5" gives 2.5. A null or malformed string
                    // throws from double.Parse, and the assignments made above that line stay
                    // applied.
                    panel_EE.MaximumBestBet = double.Parse(Default.Default.KolektoryEE.MBBDefault, CultureInfo.InvariantCulture);
                    panel_EE.MinimumBestBet = double.Parse(Default.Default.KolektoryEE.LBBDefault, CultureInfo.InvariantCulture);
                    panel_EE.TakeProfit = double.Parse(Default.Default.KolektoryEE.TPDefault, CultureInfo.InvariantCulture);
                    panel_EE.StopLoss = double.Parse(Default.Default.KolektoryEE.SLDefault, CultureInfo.InvariantCulture);
                    // DefaultToInt converts the string default for integer properties, while the
                    // double properties above use double.Parse.
                    panel_EE.EmaPeriod = Default.Default.KolektoryEE.EmaDefault.DefaultToInt();
                    panel_EE.LengthFilter = Default.Default.KolektoryEE.FLDefault.DefaultToInt();
                    panel_EE.Average = Default.Default.KolektoryEE.AvgDefault;
                    // DataUpdate is set only after every default value has been assigned to the
                    // panel.
                    panel_EE.DataUpdate = true;
                    this.Focus();
                    monit.Close();
                };
            monit.AutoTranslate("DomyślneEE" + mode, this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Same flow as DomyslneEE_Click, but it writes the IT panel's Energy-suffixed take-profit,
        /// stop-loss, EMA and filter properties from the KolektoryIT defaults.
        /// </summary>
        private void DomyslneIT_Click()
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask,"Tak", "Nie");
            monit["Nie"].Click += (s, e) => monit.Close();
            monit["Tak"].Click += (s, e) =>
            {
                panel_IT.MaximumBestBet = double.Parse(Default.Default.KolektoryIT.MBBDefault, CultureInfo.InvariantCulture);
                panel_IT.MinimumBestBet = double.Parse(Default.Default.KolektoryIT.LBBDefault, CultureInfo.InvariantCulture);
                panel_IT.TakeProfitEnergy = double.Parse(Default.Default.KolektoryIT.TPDefault, CultureInfo.InvariantCulture);
                panel_IT.StopLossEnergy = double.Parse(Default.Default.KolektoryIT.SLDefault, CultureInfo.InvariantCulture);
                panel_IT.EmaPeriodEnergy = Default.Default.KolektoryIT.EmaDefault.DefaultToInt();
                panel_IT.LengthFilterEnergy = Default.Default.KolektoryIT.FLDefault.DefaultToInt();
                panel_IT.Average = Default.Default.KolektoryIT.AvgDefault;
                panel_IT.DataUpdate = true;
                this.Focus();
                monit.Close();
            };
            monit.AutoTranslate("DomyślneIT" + mode, this);
            monit.ShowDialog();
        }

        private void DomyslneCzcionka_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask,"Tak", "Nie");
            monit["Nie"].Click += (s, ev) => monit.Close();
            monit["Tak"].Click += (s, ev) =>
            {
                // Clone gives each property its own Font instance, so the stored default Font
                // objects are not shared with the display and can't be disposed through it.
                EE_TemperatureInFont = (Font)Default.Default.KolektoryEE.FrcDefault.Clone();
                EE_EnergyInFont = (Font)Default.Default.KolektoryEE.FrPDefault.Clone();
                IT_TemperatureInFont = (Font)Default.Default.KolektoryIT.FrcDefault.Clone();
                IT_EnergyInFont = (Font)Default.Default.KolektoryIT.FrPDefault.Clone();
                this.Focus();
                monit.Close();
            };
            monit.AutoTranslate("DomyślneCzcionka", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Resets both print previews: energy printing from the KolektoryEE defaults and
        /// temperature printing from the KolektoryIT defaults.
        /// </summary>
        private void DomyslneFP_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask, "Tak", "Nie");
            monit["Nie"].Click += (s, ev) => monit.Close();
            monit["Tak"].Click += (s, ev) =>
            {
                Preview_EnergyPrinting.Source = Default.Default.KolektoryEE.pdmEDefault;
                Preview_EnergyPrinting.DPI = Default.Default.KolektoryEE.pdmEDefault.DefaultToInt();
                // Casting an int to PaperOrientation or PaperKind does no range check, so any
                // stored integer is accepted, including ones that match no named member.
                Preview_EnergyPrinting.PageOrientation = (PaperOrientation)Default.Default.KolektoryEE.OrientacjaEDefault.DefaultToInt();
                Preview_EnergyPrinting.PageSize = (PaperKind)Default.Default.KolektoryEE.rodzajEDefault.DefaultToInt();

                Preview_TemperaturePrinting.Source = Default.Default.KolektoryIT.pdmCDefault;
                Preview_TemperaturePrinting.DPI = Default.Default.KolektoryIT.pdmCDefault.DefaultToInt();
                Preview_TemperaturePrinting.PageOrientation = (PaperOrientation)Default.Default.KolektoryIT.OrientacjaIDefault.DefaultToInt();
                Preview_TemperaturePrinting.PageSize = (PaperKind)Default.Default.KolektoryIT.rodzajIDefault.DefaultToInt();
                this.Focus();
                monit.Close();
            };
            monit.AutoTranslate("DomyślneFP", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Applies the same eight bargraph settings to panel_EE and panel_IT, each taken from its
        /// own defaults group: up, down and base bar colours, max and min colours, max and min
        /// limits, and the colour palette.
        /// </summary>
        private void DomyslneB_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask, "Tak", "Nie");
            monit["Nie"].Click += (s, ev) => monit.Close();
            monit["Tak"].Click += (s, ev) =>
            {
                // ParseColor turns each stored colour string into a Color before it is assigned.
                panel_EE.BargraphUpBarColor = ParseColor(Default.Default.KolektoryEE.BarUpColorDefault);
                panel_EE.BargraphDownBarColor = ParseColor(Default.Default.KolektoryEE.BarDownColorDefault);
                panel_EE.BargraphColor = ParseColor(Default.Default.KolektoryEE.BarColorDefault);
                panel_EE.MaxBargraphColor = ParseColor(Default.Default.KolektoryEE.BMaxColorDefault);
                panel_EE.MinBargraphColor = ParseColor(Default.Default.KolektoryEE.BMinColorDefault);
                // The bargraph limits use the same invariant-culture double parsing as the EE and
                // IT parameters.
                panel_EE.MaxBargraph = double.Parse(Default.Default.KolektoryEE.BMaxDefault, CultureInfo.InvariantCulture);
                panel_EE.MinBargraph = double.Parse(Default.Default.KolektoryEE.BMinDefault, CultureInfo.InvariantCulture);
                // The palette is stored as text and converted to EColorPalette through
                // ClssDisplayHelpers.ParseEnum.
                panel_EE.BargraphColorPalette = ClssDisplayHelpers.ParseEnum<EColorPalette>(Default.Default.KolektoryEE.baripDefault);

                panel_IT.BargraphUpBarColor = ParseColor(Default.Default.KolektoryIT.BarUpColorDefault);
                panel_IT.BargraphDownBarColor = ParseColor(Default.Default.KolektoryIT.BarDownColorDefault);
                panel_IT.BargraphColor = ParseColor(Default.Default.KolektoryIT.BarColorDefault);
                panel_IT.MaxBargraphColor = ParseColor(Default.Default.KolektoryIT.BMaxColorDefault);
                panel_IT.MinBargraphColor = ParseColor(Default.Default.KolektoryIT.BMinColorDefault);
                panel_IT.MaxBargraph = double.Parse(Default.Default.KolektoryIT.BMaxDefault, CultureInfo.InvariantCulture);
                panel_IT.MinBargraph = double.Parse(Default.Default.KolektoryIT.BMinDefault, CultureInfo.InvariantCulture);
                panel_IT.BargraphColorPalette = ClssDisplayHelpers.ParseEnum<EColorPalette>(Default.Default.KolektoryIT.baripDefault);
                this.Focus();
                monit.Close();
            };
            monit.AutoTranslate("DomyślneBargraf", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Resets the measurement chart. All of its defaults come from KolektoryIT, including the
        /// line width and the three line colours.
        /// </summary>
        private void DomyslneWP_Click(object sender, EventArgs e)
        {
            KBMessageBox monit = new KBMessageBox("Czy ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Ask, "Tak", "Nie");
            monit["Nie"].Click += (s, ev) => monit.Close();
            monit["Tak"].Click += (s, ev) =>
            {
                chartControlWP.DataLineWidth = double.Parse(Default.Default.KolektoryIT.szlwp, CultureInfo.InvariantCulture);
                chartControlWP.LineColor1 = ParseColor(Default.Default.KolektoryIT.CC1);
                chartControlWP.LineColor2 = ParseColor(Default.Default.KolektoryIT.CC2);
                chartControlWP.LineColor3 = ParseColor(Default.Default.KolektoryIT.CC3);
                // The legend is shown only when the stored value converts to exactly 1. A value of
                // 0, 2 or any other number hides it.
                chartControlWP.ShowLegend = Default.Default.KolektoryIT.ShowLegendDefault.DefaultToInt() == 1;
                chartControlWP.LegendPositionX = Default.Default.KolektoryIT.LegendPositionXDefault.DefaultToInt();
                chartControlWP.LegendPositionY = Default.Default.KolektoryIT.LegendPositionYDefault.DefaultToInt();
                this.Focus();
                monit.Close();
            };
            monit.AutoTranslate("DomyślneWykresPomiarów", this);
            monit.ShowDialog();
        }

        /// <summary>
        /// Follows the standard dispose pattern. components is released only when disposing is
        /// true, meaning an explicit Dispose call rather than finalization. It is skipped when no
        /// designer components were created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed last, after this class's own components are released.
            base.Dispose(disposing);
        }
    }
}
