/*
 * Supplies the short-text list for the EWaluta currency enum to the generic EnumEdit base, and
 * converts between enum values and unsigned integers through a byte cast. One shared instance is
 * kept in the static field I.
 */
using System;

namespace Pue7.DataBase
{
    public class EWalutaShortE : EnumEdit<EWaluta>
    {
        /// <summary>
        /// Passes the texts to the base in this fixed order, with Etxt.LAST in the first slot ahead
        /// of the currency entries, so inserting or reordering entries changes which text sits at
        /// each position.
        /// </summary>
        public EWalutaShortE()
            : base(new Etxt[]{
                Etxt.LAST,
                Etxt.enumWaluta_aud_Short,
                Etxt.enumWaluta_bgn_Short,
                Etxt.enumWaluta_brl_Short,
                Etxt.enumWaluta_cad_Short,
                Etxt.enumWaluta_chf_Short,
                Etxt.enumWaluta_cny_Short,
                Etxt.enumWaluta_czk_Short,
                Etxt.enumWaluta_dkk_Short,
                Etxt.enumWaluta_eur_Short,
                Etxt.enumWaluta_eur2_Short,
                Etxt.enumWaluta_gbp_Short,
                Etxt.enumWaluta_gbp2_Short,
                Etxt.enumWaluta_hkd_Short,
                Etxt.enumWaluta_hrk_Short,
                Etxt.enumWaluta_huf_Short,
                Etxt.enumWaluta_idr_Short,
                Etxt.enumWaluta_isk_Short,
                Etxt.enumWaluta_jpy_Short,
                Etxt.enumWaluta_jpy2_Short,
                Etxt.enumWaluta_krw_Short,
                Etxt.enumWaluta_ltl_Short,
                Etxt.enumWaluta_lvl_Short,
                Etxt.enumWaluta_mxn_Short,
                Etxt.enumWaluta_myr_Short,
                Etxt.enumWaluta_nok_Short,
                Etxt.enumWaluta_nzd_Short,
                Etxt.enumWaluta_php_Short,
                Etxt.enumWaluta_pln_Short,
                Etxt.enumWaluta_ron_Short,
                Etxt.enumWaluta_rub_Short,
                Etxt.enumWaluta_sek_Short,
                Etxt.enumWaluta_sgd_Short,
                Etxt.enumWaluta_thb_Short,
                Etxt.enumWaluta_try_Short,
                Etxt.enumWaluta_uah_Short,
                Etxt.enumWaluta_usd_Short,
                Etxt.enumWaluta_usd2_Short,
                Etxt.enumWaluta_zar_Short
            })
        {

        }

        /// <summary>
        /// Built once when the type is first used and shared by all callers.
        /// </summary>
        public static EWalutaShortE I = new EWalutaShortE();

        public override EWaluta Convert(uint value)
        {
            // Only the low 8 bits survive before the enum cast, so 257 becomes 1, and no range
            // check is made.
            return (EWaluta)(byte)(value);
        }

        public override uint Convert(EWaluta value)
        {
            // The byte cast keeps the result within 0 to 255.
            return (byte)value;
        }
    }

}
