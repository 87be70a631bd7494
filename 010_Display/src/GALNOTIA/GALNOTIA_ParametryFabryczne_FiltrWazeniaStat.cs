/*
 * Passes the device's Parameters block and nineteen property names to GALNOTIA_FieldsPanel, which
 * builds one row per name in the order given and reads and writes each property by reflection.
 */
using Display.GALNOTIA.Controler;

namespace Display.GALNOTIA
{
    /// <summary>The GALNOTIA menu page of the defined filter of static weighing (Parameters block).</summary>
    public class GALNOTIA_ParametryFabryczne_FiltrWazeniaStat : GALNOTIA_FieldsPanel
    {
        /// <summary>
        /// Each name must match a public property of the Parameters block exactly; GetProperty
        /// gives null otherwise, and building that row throws.
        /// </summary>
        public GALNOTIA_ParametryFabryczne_FiltrWazeniaStat(GALNOTIA_Device device)
            : base(device, device.Parameters,
                "Aktywuj_Filtr_Definiowany", "Filtr_Def_Min_Rozmiar", "Filtr_Def_Gorny_Sred_Rozmiar",
                "Filtr_Def_Gorny_Max_Rozmiar", "Filtr_Def_Dolny_Sred_Rozmiar", "Filtr_Def_Dolny_Max_Rozmiar",
                "Zakres_Dolny_Filtru", "Badanie_Nachylenia", "Dlugosc_Sredniej_Nachylenia",
                "Prog_Gorny_Zapinania_Filtru", "Prog_Dolny_Zapinania_Filtru", "Prog_Rozpinania_Filtru",
                "Mnoznik_Wypelniania_Filtru_Gorny", "Mnoznik_Wypelniania_Filtru_Dolny", "Alfa_Min", "Alfa_Max",
                "Mnoznik_Wykladniczego_Dolny", "Mnoznik_Wykladniczego_Gorny", "Wypelnianie_Fil_Wart_Usred")
        {
        }
    }
}
