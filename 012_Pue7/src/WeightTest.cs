/*
 * Holds a weight test's working state: comparator measurements with a current index, difference
 * statistics, test number, weighing count, and temperature and humidity ranges.
 */
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7 {
    internal struct WeightTest {
        public KomparatorPomiar[] pomiary;
        public int aktualnyPomiar;

        public double sumaRoznic;
        public double sredniaRoznica;
        public double odchStand;
        public string testNr;
        public int liczbaWazen;

        public float tempMin;
        public float tempMax;

        public float humidityMin;
        public float humidityMax;

    };
}
