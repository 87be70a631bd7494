/*
 * Five-value enum in the settings dialogs namespace; None is zero.
 */
namespace Display.DialogForms.Settings
{
    public enum Zapytanie
    {
        None = 0,
        Instalacja = 1,
        Korzystanie1 = 2,
        Aktualizacja = 3,
        Korzystanie2 = 4
    }
}
