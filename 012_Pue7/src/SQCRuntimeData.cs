using System;

namespace Pue7
{
    /// <summary>
    /// Run-time state of an SQC series, held in G.SqcRuntime (the members of the PC side's
    /// SQCRuntimeData): the planned count, the statistics of the net masses weighed so far and
    /// the counts beyond the T1/T2 limits ValT1M..ValT2P.
    /// </summary>
    public class SQCRuntimeData
    {
        public int MaxCount;
        public int count;
        public double srednia;
        public double odchylenie;
        public double min = double.MaxValue;
        public double max = double.MinValue;
        private double suma;
        private double sumaKwadratow;
        public int liczbaT1P;
        public int liczbaT2P;
        public int liczbaT1M;
        public int liczbaT2M;
        public double ValT2P;
        public double ValT1P;
        public double ValT1M;
        public double ValT2M;

        /// <summary>
        /// The limits from the product's thresholds (percent of its nominal mass; T2 is twice
        /// T1), as the tablet report reads them; without a product or threshold none is beyond.
        /// </summary>
        public SQCRuntimeData(int maxCount, DataBase.TowarRecord towar)
        {
            MaxCount = maxCount;
            ValT1M = ValT2M = double.MinValue;
            ValT1P = ValT2P = double.MaxValue;
            if (towar != null && towar.Progi.Min != 0)
            {
                ValT1M = towar.masa - towar.Progi.Min / 100 * towar.masa;
                ValT2M = towar.masa - towar.Progi.Min * 2.0 / 100 * towar.masa;
            }
            if (towar != null && towar.Progi.Max != 0)
            {
                ValT1P = towar.masa + towar.Progi.Max / 100 * towar.masa;
                ValT2P = towar.masa + towar.Progi.Max * 2.0 / 100 * towar.masa;
            }
        }

        /// <summary>Adds one weighing's net mass; the standard deviation is the sample one (n - 1).</summary>
        public void Add(double masa)
        {
            count++;
            suma += masa;
            sumaKwadratow += masa * masa;
            srednia = suma / count;
            if (count > 1)
                odchylenie = Math.Sqrt(Math.Max(0, (sumaKwadratow - suma * suma / count) / (count - 1)));
            min = Math.Min(min, masa);
            max = Math.Max(max, masa);
            if (masa < ValT1M) liczbaT1M++;
            if (masa < ValT2M) liczbaT2M++;
            if (masa > ValT1P) liczbaT1P++;
            if (masa > ValT2P) liczbaT2P++;
        }
    }
}
