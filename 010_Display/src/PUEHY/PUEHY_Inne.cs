using taldaNia;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the other settings: date and time formats and the global
    /// settings no other page shows (language, sound, screen, login, serial and batch numbers,
    /// platform names ...), and the environment sensors (EnvironmentParams).
    /// </summary>
    public class PUEHY_Inne : PUEHY_SectionsPanel
    {
        public PUEHY_Inne(PUEHY_Device device)
            : base(device)
        {
        }

        protected override void Fill(PUEHY_Parameters parameters)
        {
            Add("Global", parameters.Global, "Formatdaty", "Formatczasu", "Jezyk", "Keyboard", "Kursor", "Beeptype", "Volume", "Typglosu",
                "Tryboszczednoscienergii", "Wygasekranpoczasie", "Czaswyswietlaniabledow", "Trybwyswietlaczamasy", "Tryblogowania",
                "Wymuslogowanie", "OperWylogujPoCzasie", "OperLiczbaNiedanychLogowan", "Trybwyborutowaru", "Wazeniaprzerwa",
                "PytajOLiczbeWazenDoUsuniecia", "Nazwanumerserii", "Wzorzecnumeruserii", "Nazwanumerpartii", "Wzorzecnumerupartii",
                "NazwaPlatformy", "Programtype", "Typwagi", "Testdzialek");
            Add(null, parameters, "EnvironmentParams");
        }
    }
}
