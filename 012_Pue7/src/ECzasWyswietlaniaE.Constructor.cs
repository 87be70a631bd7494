namespace Pue7
{
    public partial class ECzasWyswietlaniaE
    {
        /// <summary>The list in the order of ECzasWyswietlania: 1, 3, 5, 10 s, and always (Max).</summary>
        public ECzasWyswietlaniaE()
            : base(new Etxt[] { Etxt.enumD_1, Etxt.enumD_3, Etxt.enumD_5, Etxt.enumD_10, Etxt.enumZawsze }, new string[5], new string[5])
        {
        }
    }
}
