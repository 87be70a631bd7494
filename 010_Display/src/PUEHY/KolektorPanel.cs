using System.Drawing;
using System.Windows.Forms;

namespace Display.PUEHY
{
    /// <summary>
    /// Panel of one collector (EE or IT) on PUEHY_Wyswietlacz: its best-bet range, profit, loss, EMA and
    /// filter settings (the IT collector's under their Energy names), averaging and bargraph.
    /// </summary>
    public class KolektorPanel : UserControl
    {
        public double MaximumBestBet { get; set; }
        public double MinimumBestBet { get; set; }
        public double TakeProfit { get; set; }
        public double StopLoss { get; set; }
        public int EmaPeriod { get; set; }
        public int LengthFilter { get; set; }
        public double TakeProfitEnergy { get; set; }
        public double StopLossEnergy { get; set; }
        public int EmaPeriodEnergy { get; set; }
        public int LengthFilterEnergy { get; set; }
        public bool Average { get; set; }

        public Color BargraphUpBarColor { get; set; }
        public Color BargraphDownBarColor { get; set; }
        public Color BargraphColor { get; set; }
        public Color MaxBargraphColor { get; set; }
        public Color MinBargraphColor { get; set; }
        public double MaxBargraph { get; set; }
        public double MinBargraph { get; set; }
        public EColorPalette BargraphColorPalette { get; set; }

        private bool dataUpdate;

        /// <summary>
        /// Set to true once all values are assigned: the panel then repaints once with all of them.
        /// </summary>
        public bool DataUpdate
        {
            get { return dataUpdate; }
            set
            {
                dataUpdate = value;
                if (value) Invalidate();
            }
        }
    }
}
