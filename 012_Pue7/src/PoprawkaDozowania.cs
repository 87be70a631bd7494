using System;
using System.Collections.Generic;
using Pue7.DataBase;

namespace Pue7
{
    /// <summary>
    /// Klasa odpowiedzialna za poprawke dozownika.
    /// </summary>
    public class PoprawkaDozowania
    {
        /// <summary>
        /// Maksymalna liczba poprawek zarejestrowanych w pamieci, a co za tym idzie maksymalna wartość uśredniania.
        /// </summary>
        public const int MAX_LICZBA_POPRAWEK = 20;

        /// <summary>
        /// One dictionary per platform index (0..3), keyed by product id; entries are created
        /// lazily and live for the whole process.
        /// </summary>
        private static Dictionary<uint, PoprawkaDozowania>[] dictCollection;

        static PoprawkaDozowania()
        {
            dictCollection = new Dictionary<uint, PoprawkaDozowania>[4];
            for (int i = 0; i < dictCollection.Length; ++i)
                dictCollection[i] = new Dictionary<uint, PoprawkaDozowania>();
        }

        /// <summary>
        /// Returns 0 for a platform index outside 0..3; otherwise creates the entry on first use,
        /// so the start value is returned before any Add.
        /// </summary>
        public static double Get(int platformIndex, TowarRecord towar)
        {
            var pd = GetInternal(platformIndex, towar);
            if (pd == null)
                return 0;

            return pd.Value;
        }

        public static void Add(int platformIndex, TowarRecord towar, double value)
        {
            var pd = GetInternal(platformIndex, towar);
            if (pd == null)
                return;
            // With no product the limit comes from Config.Poprawka.Max; otherwise the product's
            // own poprawkaMax clamps the average.
            double poprawkaMax = towar != null ? towar.poprawkaMax : Config.Poprawka.Max;
            pd.Add(value, poprawkaMax);
        }

        private static PoprawkaDozowania GetInternal(int platformIndex, TowarRecord towar)
        {
            if (platformIndex < 0 || platformIndex >= dictCollection.Length)
                return null;
            var dict = dictCollection[platformIndex];

            // A null product shares key 0 on its platform, so it uses the same entry as a product
            // whose id is 0.
            uint key = (uint)(towar != null ? (int)towar.id : 0);
            PoprawkaDozowania pd;
            dict.TryGetValue(key, out pd);
            if (pd == null)
            {
                // Index 0 maps to poprawkaKanal1 and 1..3 to Kanal2..Kanal4; the start value is
                // read only when the entry is created, so later changes to the product do not
                // reach an existing entry.
                double poprawkaStartowa = towar != null ? (
                    platformIndex == 1 ? towar.poprawkaKanal2 :
                    platformIndex == 2 ? towar.poprawkaKanal3 :
                    platformIndex == 3 ? towar.poprawkaKanal4 :
                                         towar.poprawkaKanal1) 
                                     : Config.Poprawka.Startowa;
                pd = new PoprawkaDozowania(poprawkaStartowa);
                dict.Add(key, pd);
            }
            return pd;
        }

        /// <summary>
        /// Tablica, w ktorej przechowywane sa informacje o poprawkach.
        /// </summary>
        private double[] tab = new double[MAX_LICZBA_POPRAWEK];

        /// <summary>
        /// Index tablicy, pod ktory wpisywane zostana nowe informacje.
        /// </summary>
        private int indexTab;

        private double poprawkaStartowa;

        /// <summary>
        /// Aktualnie obliczona poprawka.
        /// </summary>
        private double poprawka;

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public PoprawkaDozowania(double poprawkaStartowa)
        {
            this.poprawkaStartowa = poprawkaStartowa;
            this.poprawka = poprawkaStartowa;

            // Filling the whole ring with the start value makes early averages lean toward it;
            // e.g. start 2, one Add of 8 with UsredniajZ 4 gives (8+2+2+2)/4 = 3.5.
            for (int i = 0; i < tab.Length; ++i)
                tab[i] = poprawkaStartowa;
        }

        /// <summary>
        /// Metoda odpowiada za zarejestrowanie nowej poprawki i ponowne 
        /// obliczenie średniej.
        /// </summary>
        public void Add(double value, double poprawkaMax)
        {
            // Writes first and advances after, so indexTab always points at the oldest slot and
            // the newest value sits just before it.
            tab[indexTab] = value;
            ++indexTab;
            if (indexTab >= tab.Length)
                indexTab = 0;

            int usrednijZ = Config.Poprawka.UsredniajZ;

            // Zero or negative UsredniajZ turns averaging off: the value is still stored, but the
            // result goes back to the start value.
            if (usrednijZ <= 0)
            {
                poprawka = poprawkaStartowa;
                return;
            }

            double srednia = 0;
            int i = indexTab;
            // Walks backwards from the newest value; if UsredniajZ exceeds MAX_LICZBA_POPRAWEK the
            // loop wraps and counts some slots more than once.
            for (int x = 0; x < usrednijZ; ++x)
            {
                --i;
                //cykliczne przechowywanie informacji o poprawkach
                //czyli komorki tablicy traktowane jak kolejne poz³ady kolistej
                if (i < 0)
                    i = tab.Length - 1;

                srednia += tab[i];
            }
            srednia /= usrednijZ;
            // Clamps into [-poprawkaMax, poprawkaMax]; e.g. average 7 with max 5 gives 5, and -7
            // gives -5.
            if (srednia > poprawkaMax)
                poprawka = poprawkaMax;
            else if (srednia < -poprawkaMax)
                poprawka = -poprawkaMax;
            else
                poprawka = srednia;
        }

        /// <summary>
        /// Wersja tylko do odczytu.
        /// </summary>
        /// <returns>Aktualnie obliczona poprawka.</returns>
        public double Value
        {
            get { return poprawka; }
        }
    }
}
