/*
 * Eighteen byte values in three groups of six. Value / 6 gives the group and value % 3 gives the
 * Kropka, 2Kropek or Kreska ending. For example, hh2mm2ss__tt_2Kropek is 16: 16 / 6 = 2, the third
 * group, and 16 % 3 = 1, 2Kropek.
 */
namespace Display.PUEHY
{
    public enum ETimeFormat : byte
    {
        H_mm_ss_Kropka,
        H2mm2ss_2Kropek,
        Hkmmkss_Kreska,
        HH_mm_ss_Kropka,
        HH2mm2ss_2Kropek,
        HHkmmkss_Kreska,

        H_mm_ss__tt_Kropka,
        H2mm2ss__tt_2Kropek,
        Hkmmkss__tt_Kreska,
        HH_mm_ss_tt_Kropka,
        HH2mm2ss__tt_2Kropek,
        HHkmmkss__tt_Kreska,

        h_mm_ss_tt_Kropka,
        h2mm2ss__tt_2Kropek,
        hkmmkss__tt_Kreska,
        hh_mm_ss_tt_Kropka,
        hh2mm2ss__tt_2Kropek,
        hhkmmkss__tt_Kreska
    }
}
