/*
 * Byte values in three runs: general values 0 to 12, per-platform values 13 to 32, and a final run
 * at 53 to 57.
 */
namespace Display.PUEHY
{
    public enum EOutFunc : byte
    {
        Brak,
        Stabilny,
        Min_stabilny,
        Min_niestabilny,
        Ok_stabilny,
        Ok_niestabilny,
        Max_stabilny,
        Max_niestabilny,
        Potwierdzenie_zakonczenia_cyklu,
        Zero,
        _OK_niestabilny,
        _OK_stabilny,
        Zapisano_pomiar,

        /// <summary>
        /// The explicit 13 equals the implicit value after Zapisano_pomiar (12), so platform 1
        /// takes 13 to 22.
        /// </summary>
        Stabilny_platformy_1 = 13,
        MIN_stabilny_platformy_1,
        MIN_niestabilny_platformy_1,
        OK_stabilny_platformy_1,
        OK_niestabilny_platformy_1,
        MAX_stabilny_platformy_1,
        MAX_niestabilny_platformy_1,
        Zero_platformy_1,
        /// <summary>
        /// In the platform blocks _OK_stabilny comes before _OK_niestabilny, the reverse of 10 and
        /// 11 in the general run.
        /// </summary>
        _OK_stabilny_platformy_1,
        _OK_niestabilny_platformy_1,

        /// <summary>
        /// Platform 2 repeats platform 1's ten names, each at plus 10: Zero_platformy_1 is 20 and
        /// Zero_platformy_2 is 30.
        /// </summary>
        Stabilny_platformy_2,
        MIN_stabilny_platformy_2,
        MIN_niestabilny_platformy_2,
        OK_stabilny_platformy_2,
        OK_niestabilny_platformy_2,
        MAX_stabilny_platformy_2,
        MAX_niestabilny_platformy_2,
        Zero_platformy_2,
        _OK_stabilny_platformy_2,
        _OK_niestabilny_platformy_2,

        /// <summary>
        /// Values 33 to 52 have no member, and this run ends with KTP_oczekująca_kontrola at 57.
        /// </summary>
        Potwierdzenie_tarowania = 53,
        Potwierdzenie_zerowania,
        Błąd,
        KTP_oczekujące_ważenie,
        KTP_oczekująca_kontrola,
    }
}
