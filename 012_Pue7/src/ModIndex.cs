/*
 * Gives each mode's EMode value as an int constant, so it can be passed as an int or used where a
 * constant is needed, such as a case label.
 */
namespace Pue7
{
    /// <summary>
    /// Mode numbers for DisplayConfig.IsModAvaible: the EMode value of each mode.
    /// </summary>
    public static class ModIndex
    {
        public const int Wazenie = (int)EMode.EModWazenie;
        public const int LiczenieSztuk = (int)EMode.EModLiczenieSztuk;
        /// <summary>
        /// Some names differ from their EMode members: this one is EModOdchylki, WagaSamochodowa is
        /// EModSamochodowka, Dozownik is EModProcDozownika.
        /// </summary>
        public const int OdchylkiDynamiczne = (int)EMode.EModOdchylki;
        public const int WagaSamochodowa = (int)EMode.EModSamochodowka;
        public const int Dozownik = (int)EMode.EModProcDozownika;
        public const int WazenieZwierzat = (int)EMode.EModWazenieZwierzat;
        public const int Gestosc = (int)EMode.EModGestosc;
        public const int RecepturyProste = (int)EMode.EModRecepturyProste;
        public const int KTPNET = (int)EMode.EModKTPNET;
    }
}
