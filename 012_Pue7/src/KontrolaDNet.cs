/*
 * Sets the sample size and qualifying constants shared by both D-type controls. Without an
 * internal-control setting, or with a zero sample count, the values come from fixed rules based on
 * the lot size. Otherwise they are copied from the article's fields.
 */
using System;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal abstract class KontrolaDNet : KontrolaNet
    {
        public KontrolaDNet (WorkModeKTPNet mode, int idx)
            : base (mode, idx)
        {
        }

        /// <summary>
        /// For a lot of 100 or more the sample is 20. Below that, the sample is ceil(lot ×
        /// GESTOSC_MIN), raised to at least 2 and cut to at most the lot size. For a lot of 1, any
        /// value below 2 becomes 2 and is then cut back to 1.
        /// </summary>
        protected override void ObliczLicznoscProbki ()
        {
            if (Towar.KontrolaWewnetrzna == ENoYes.No || Towar.LicznoscProbki == 0)
            {
                int licznoscPartii = kontrolaRecord.licznoscPartii;
                if (licznoscPartii >= 100)
                {
                    licznoscProbki = 20;
                }
                else
                {
                    licznoscProbki = (int) Math.Ceiling (licznoscPartii * GESTOSC_MIN);
                    if (licznoscProbki < 2)
                        licznoscProbki = 2;
                    if (licznoscProbki > licznoscPartii)
                        licznoscProbki = licznoscPartii;
                }
                kontrolaRecord.LiczbaPomiarowDoWykonania = licznoscProbki;
            }
            else
            {
                licznoscProbki = Towar.LicznoscProbki;
                kontrolaRecord.LiczbaPomiarowDoWykonania = Towar.LicznoscProbki;
            }
        }
        /// <summary>
        /// This branch tests only KontrolaWewnetrzna, unlike ObliczLicznoscProbki, which also falls
        /// back when LicznoscProbki is 0.
        /// </summary>
        protected override void ObliczKwalifikatory ()
        {
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                if (kontrolaRecord.licznoscPartii >= 100)
                {
                    // A lot of 100 or more uses a qualifying multiplier of 0.64 and allows 2 T1
                    // errors before disqualifying. Smaller lots use a multiplier of 0 and a count
                    // of 1.
                    mnoznikKwalifikujacy = 0.64f;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 2;
                }
                else
                {
                    mnoznikKwalifikujacy = 0;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = 1;
                } // if (kontrolaRecord.licznoscPartii >= 100)
                // In the fixed-rule branch, a single 2T1 error always disqualifies.
                kontrolaRecord.liczbaDyskwalifikujaca2T1 = 1;
            }
            else
            {
                // In internal control, the minimum and maximum variants of each limit are taken
                // from the article.
                mnoznikKwalifikujacy = Towar.WkMin;
                mnoznikKwalifikujacyPlus = Towar.WkMax;
                kontrolaRecord.liczbaDyskwalifikujacaT1 = Towar.DisqualifyingCountTMin;
                kontrolaRecord.liczbaDyskwalifikujacaT1Plus = Towar.DisqualifyingCountTMax;
                kontrolaRecord.liczbaDyskwalifikujaca2T1 = Towar.DisqualifyingCount2TMin;
                kontrolaRecord.liczbaDyskwalifikujaca2T1Plus = Towar.DisqualifyingCount2TMax;
            } // if (Towar.KontrolaWewnetrzna == ENoYes.No)
        }
    }
}
