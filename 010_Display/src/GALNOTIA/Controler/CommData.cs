/*
 * Keeps chart data for a calibration run. SingleStat holds two timing values, an array of chart
 * points, two sample indexes and a maximum value. DynamicCalibStats stores three SingleStat
 * entries behind a range-checked indexer.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rendatro.Communication;

namespace Display.GALNOTIA.Controler
{
    public class SingleStat
    {
        public uint czas_zwloki;
        public uint czas_pomiaru;
        public DevExpress.XtraCharts.SeriesPoint[] SetOfPoints = null;
        /// <summary>
        /// A value of -1 means the sample index has not been set yet, and the deactivated index
        /// below uses the same convention.
        /// </summary>
        public int sensorActivatedSampleNr = -1;
        public int sensorDeactivatedSampleNr = -1;
        public double maxValue = double.MinValue;
        public SingleStat(uint czas_zwloki, uint czas_pomiaru)
        {
            this.czas_zwloki = czas_zwloki;
            this.czas_pomiaru = czas_pomiaru;
            
        }

        /// <summary>
        /// A null SetOfPoints stays null in the copy; otherwise every point is cloned into a new
        /// array of the same length.
        /// </summary>
        public SingleStat GetCopy()
        {
            SingleStat Res = new SingleStat(czas_zwloki, czas_pomiaru);
            if (SetOfPoints != null)
            {
                Res.SetOfPoints = new DevExpress.XtraCharts.SeriesPoint[SetOfPoints.Length];
                for (int i = 0; i < SetOfPoints.Length; i++)
                    Res.SetOfPoints[i] = (DevExpress.XtraCharts.SeriesPoint)SetOfPoints[i].Clone();
            }
            Res.sensorActivatedSampleNr = sensorActivatedSampleNr;
            Res.sensorDeactivatedSampleNr = sensorDeactivatedSampleNr;
            Res.maxValue=maxValue;
            return Res;
        }
    }

    public class DynamicCalibStats
    {
        /// <summary>
        /// Only indexes 0 to 2 are valid for the three-slot array, and any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SingleStat this[int i]
        {
            get
            {
                if (i >= 0 && i < statistics.Length) return statistics[i];
                else throw new IndexOutOfRangeException();
            }
            set
            {
                if (i >= 0 && i < statistics.Length) statistics[i] = value;
                else throw new IndexOutOfRangeException();
            }
        }
        /// <summary>
        /// Each of the three slots is null until it is assigned.
        /// </summary>
        public SingleStat[] statistics = new SingleStat[3];
    }
}
