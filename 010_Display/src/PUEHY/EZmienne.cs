/*
 * Numbers its members in blocks, each started by an explicit value and continued implicitly, with
 * unused gaps between blocks such as 71 to 74 and 123 to 129. Values reach 398, past the byte
 * range the other enums here use, so this enum keeps the default int underlying type. Inserting a
 * member mid-block shifts every later implicit member of that block. Appending is bounded by the
 * next explicit start: after TowarQ_Data_ważności_2 (70), a fifth new member would get 75 and
 * share OperatorQ_Nazwa's value, because C# accepts duplicate enum values.
 */
namespace Display.PUEHY
{ 
     public enum EZmienne
    {
         Wydruk_standardowy_w_jednostce_kalibracyjnej,
         Wydruk_standardowy_w_jednostce_aktualnej,
         Data,
         Czas,
         Data_i_czas,
         /// <summary>
         /// The explicit 5 equals the implicit value after Data_i_czas (4). A member inserted
         /// before this line would also get 5.
         /// </summary>
         Formuły_matematyczne = 5,
         Masa_netto_w_jednostce_aktualnej,
         Masa_netto_w_jednostce_kalibracyjnej,
         Masa_brutto,
         Tara,
         Jednostka,
         Jednostka_kalibracyjna,
         Próg_minimum,
         Próg_maksimum,
         /// <summary>
         /// Numer_seriiQ_Wartość is 14. Numer_seriiQ__Wartość, with a double underscore, is a
         /// separate member at 148.
         /// </summary>
         Numer_seriiQ_Wartość,
         /// <summary>
         /// The StatystykiQ_ values take 15 to 19, and the same five Statystyki_ZZQ_ values sit
         /// five higher, at 20 to 24.
         /// </summary>
         StatystykiQ_Liczba,
         StatystykiQ_Suma,
         StatystykiQ_Średnia,
         StatystykiQ_Min,
         StatystykiQ_Max,
         Statystyki_ZZQ_Liczba,
         Statystyki_ZZQ_Suma,
         Statystyki_ZZQ_Średnia,
         Statystyki_ZZQ_Min,
         Statystyki_ZZQ_Max,
         MasaQ_lb,
         Kontrola_wyniku,
         Wartość,
         Wartość_Z,
         Wartość_ZZ,
         Wartość_brutto,
         Numer_platformy,
         Numer_fabryczny,
         Działka_wagi,
         Zakres,
         Liczenie_sztukQ_Masa_wzorca,
         OdchyłkiQ_Masa_wzorca,
         StatystykiQ_Odchylenie_standardowe,
         Statystyki_ZZQ_Odchylenie_standardowe,
         Zmienna_uniwersalnaQ_Wartość,
         Informacje_tekstowe,
         /// <summary>
         /// Numer_partiiQ_Wartość is 41, distinct from Numer_partiiQ__Wartość at 149.
         /// </summary>
         Numer_partiiQ_Wartość,
         StatystykiQ_Licznik_ważeń,
         Masa_platformy,
         Typ_wagi,
         Liczenie_sztukQ_Liczność_wzorca,
         Statystyki_ZZQ_Liczba_pomiarów,
         StatystykiQ_Suma_brutto,
         Statystyki_ZZQ_Suma_brutto,
         Zmienna_uniwersalnaQ_Nazwa,
         /// <summary>
         /// TowarQ_ members run implicitly from 50 to 70, and 71 to 74 stay unused before
         /// OperatorQ_Nazwa.
         /// </summary>
         TowarQ_Nazwa,
         TowarQ_Kod,
         TowarQ_Kod_EAN,
         TowarQ_Masa,
         TowarQ_Tara,
         TowarQ_Cena,
         TowarQ_Min,
         TowarQ_Max,
         TowarQ_Tryb_KTP,
         TowarQ_Liczba_dni_wartości,
         TowarQ_VAT,
         TowarQ_Data,
         TowarQ_Data_ważności,
         TowarQ_Gęstość,
         TowarQ_Składniki,
         TowarQ_Opis,
         TowarQ_Odchyłka_dolna,
         TowarQ_Odchyłka_górna,
         TowarQ_Kategoria,
         TowarQ_Data_ważności_1,
         TowarQ_Data_ważności_2,
         /// <summary>
         /// OperatorQ_ takes 75 to 77 and OpakowanieQ_ takes 80 to 82, each with an explicit start.
         /// </summary>
         OperatorQ_Nazwa = 75,
         OperatorQ_Kod,
         OperatorQ_Uprawnienia,
         OpakowanieQ_Nazwa = 80,
         OpakowanieQ_Kod,
         OpakowanieQ_Masa,
         /// <summary>
         /// This block spans 85 to 91 and mixes the prefixes KontrahentQ_, KontQ_ and KontraQ_,
         /// with KontraQ_Rabat at 91.
         /// </summary>
         KontrahentQ_Nazwa = 85,
         KontrahentQ_Kod,
         KontrahentQ_NIP,
         KontQ_Adres,
         KontrahentQ_Kod_pocztowy,
         KontrahentQ_Miejscowość,
         KontraQ_Rabat,
         /// <summary>
         /// Raport_ważeńQ_Pomiary is 100. The Filtr_raportu_ważeńQ_ members take 101 to 114, and
         /// the remaining Raport_ważeńQ_ members take 115 to 122.
         /// </summary>
         Raport_ważeńQ_Pomiary = 100,
         Filtr_raportu_ważeńQ_Data_rozpoczęcia,
         Filtr_raportu_ważeńQ_Data_zakończenia,
         Filtr_raportu_ważeńQ_Towar,
         Filtr_raportu_ważeńQ_Operator,
         Filtr_raportu_ważeńQ_Kontrahent,
         Filtr_raportu_ważeńQ_Opakowanie,
         Filtr_raportu_ważeńQ_Min,
         Filtr_raportu_ważeńQ_Max,
         Filtr_raportu_ważeńQ_Numer_serii,
         Filtr_raportu_ważeńQ_Numer_partii,
         Filtr_raportu_ważeńQ_Magazyn_Docelowy,
         Filtr_raportu_ważeńQ_Magazyn_Źródłowy,
         Filtr_raportu_ważeńQ_Kontrola_wyniku,
         Filtr_raportu_ważeńQ_Numer_platformy,
         Raport_ważeńQ_Liczba_ważeń,
         Raport_ważeńQ_Suma_ważeń,
         Raport_ważeńQ_Wartość,
         Raport_ważeńQ_Wartość_brutto,
         Raport_ważeńQ_Średnia,
         Raport_ważeńQ_Min,
         Raport_ważeńQ_Max,
         Raport_ważeńQ_Samochód,
         /// <summary>
         /// Magazyn_ŹródłowyQ_ takes 130 to 132 and Magazyn_DocelowyQ_ takes 135 to 137, two
         /// parallel blocks five apart.
         /// </summary>
         Magazyn_ŹródłowyQ_Nazwa = 130,
         Magazyn_ŹródłowyQ_Kod,
         Magazyn_ŹródłowyQ_Opis,
         Magazyn_DocelowyQ_Nazwa = 135,
         Magazyn_DocelowyQ_Kod,
         Magazyn_DocelowyQ_Opis,
         /// <summary>
         /// This implicit run covers 140 to 149 and ends at Numer_partiiQ__Wartość, leaving 150
         /// unused.
         /// </summary>
         Masa_netto_w_jednostce_kalibracyjnejQ_Suma = 140,
         Wyświetlacz_dodatkowyQ_WD,
         Wyświetlacz_dodatkowyQ_WWG,
         Hex,
         Hex_UTFQ8,
         Masa_cząstkowa,
         Masa_brutto_w_jednostce_aktualnej,
         Tara_w_jednostce_aktualnej,
         Numer_seriiQ__Wartość,
         Numer_partiiQ__Wartość,
         /// <summary>
         /// Zmienna_dodatkowaQ_Wartość is 151, while Zmienna_dodatkowaQ__Wartość is a separate
         /// member at 341.
         /// </summary>
         Zmienna_dodatkowaQ_Wartość = 151,
         Zmienna_specjalnaQ_Nazwa,
         Zmienna_specjalnaQ_Wartość,
         /// <summary>
         /// The GęstośćQ_ block runs from 155 to 170 and includes the unprefixed Gęstość (162) and
         /// Numer_próbki (164).
         /// </summary>
         GęstośćQ_Data_rozpoczęcia = 155,
         GęstośćQ_Data_zakończenia,
         GęstośćQ_Metoda,
         GęstośćQ_Ciecz_wzorcowa,
         GęstośćQ_Gęstość_cieczy_wzorcowej,
         GęstośćQ_Temperatura,
         GęstośćQ_Objętość_nurnika,
         Gęstość,
         GęstośćQ_jednostka,
         Numer_próbki,
         GęstośćQ_Ważenie_1,
         GęstośćQ_Ważenie_2,
         GęstośćQ_Ważenie_3,
         GęstośćQ_Objętość,
         GęstośćQ_Masa_piknometru,
         GęstośćQ_Objętość_piknometru,
         /// <summary>
         /// Proces_dozowaniaQ_ takes 175 to 178. Raport_dozowaniaQ_ starts at 180, and its two
         /// PomiaryQ_ entries end it at 187.
         /// </summary>
         Proces_dozowaniaQ_Nazwa = 175,
         Proces_dozowaniaQ_Kod,
         Proces_dozowaniaQ_Numer_cyklu,
         Proces_dozowaniaQ_Liczba_cykli,
         Raport_dozowaniaQ_Data_rozpoczęcia = 180,
         Raport_dozowaniaQ_Data_zakończenia,
         Raport_dozowaniaQ_Wynik,
         Raport_dozowaniaQ_Liczba_pomiarów,
         Raport_dozowaniaQ_Suma,
         Raport_dozowaniaQ_Pomiary,
         PomiaryQ_Masa_zdalna,
         /// <summary>
         /// PomiaryQ_Różnica is 187. PomiaryQ__Różnica, with a double underscore, is separate at
         /// 247.
         /// </summary>
         PomiaryQ_Różnica,
         /// <summary>
         /// Historia_kalibracjiQ_ takes only 205 and 206, leaving 188 to 204 and 207 to 208 unused.
         /// </summary>
         Historia_kalibracjiQ_Masa_nominalna = 205,
         Historia_kalibracjiQ_Numer_platformy,
         /// <summary>
         /// One implicit run from 209 to 237 covers the SamochódQ_, Waga_samochodowaQ_ and
         /// RecepturaQ_ members. RecepturaQ_Nazwa lands at 220 with no explicit start, so adding a
         /// member above it moves every RecepturaQ_ value.
         /// </summary>
         SamochódQ_Operator = 209,
         SamochódQ_Nazwa,
         SamochódQ_Kod,
         SamochódQ_Opis,
         Waga_samochodowaQ_Data_rozpoczęcia,
         Waga_samochodowaQ_Data_zakończenia,
         Waga_samochodowaQ_Masa_wjazdu,
         Waga_samochodowaQ_Masa_wyjazdu,
         Waga_samochodowaQ_Masa_ładunku,
         Waga_samochodowaQ_Rodzaj_transakcji,
         Waga_samochodowaQ_Status,
         RecepturaQ_Nazwa,
         RecepturaQ_Kod,
         RecepturaQ_Numer_cyklu,
         RecepturaQ_Liczba_cykli,
         RecepturaQ_Postęp_procesu,
         RecepturaQ_Postęp_procesu_w_Ę,
         RecepturaQ_Nazwa_Składnika,
         RecepturaQ_Różnica,
         RecepturaQ_Porcja,
         RecepturaQ_Masa_nominalna,
         RecepturaQ_Numer_aktualnego_składnika,
         RecepturaQ_Liczba_składników,
         RecepturaQ_Numer_aktualnej_szarży,
         RecepturaQ_Liczba_Szarż,
         RecepturaQ_Status,
         RecepturaQ_Odchyłka_dolna,
         RecepturaQ_Odchyłka_górna,
         RecepturaQ_Kod_składnika,
         /// <summary>
         /// Raport_recepturyQ_ runs from 240 to 249, including PomiaryQ_Masa_zadana at 246 and
         /// PomiaryQ__Różnica at 247.
         /// </summary>
         Raport_recepturyQ_Data_rozpoczęcia = 240,
         Raport_recepturyQ_Data_zakończenia,
         Raport_recepturyQ_Wynik,
         Raport_recepturyQ_Liczba_pomiarów,
         Raport_recepturyQ_Suma,
         Raport_recepturyQ_Pomiary,
         PomiaryQ_Masa_zadana,
         PomiaryQ__Różnica,
         Raport_recepturyQ_Kod_składnika,
         Raport_recepturyQ_Masa_składnika_wprowadzona_ręcznie,
         /// <summary>
         /// Raport_KTPQ_ runs implicitly from 260 to 292. Dopuszczalna_liczba_błędów_2T1 is 285,
         /// after the ŃŻĆ members at 280 to 284, not beside its T1 counterpart at 269.
         /// </summary>
         Raport_KTPQ_Numer_Partii = 260,
         Raport_KTPQ_Data_rozpoczęcia,
         Raport_KTPQ_Data_zakończenia,
         Raport_KTPQ_Wynik,
         Raport_KTPQ_Liczność_Partii,
         Raport_KTPQ_liczba_pomiarów,
         Raport_KTPQ_Wartość_błędu_T1,
         Raport_KTPQ_Wartość_błędu_2T1,
         Raport_KTPQ_Liczba_błędów_T1,
         Raport_KTPQ_Dopuszczalna_liczba_błędów_T1,
         Raport_KTPQ_Liczba_błędów_2T1,
         Raport_KTPQ_Suma,
         Raport_KTPQ_Min,
         Raport_KTPQ_Max,
         Raport_KTPQ_Średnia,
         Raport_KTPQ_Granica_średniej,
         Raport_KTPQ_Odchylenie_standardowe,
         Raport_KTPQ_Pomiary,
         Raport_KTPQ_Jednostka,
         Raport_KTPQ_Nr_raportu,
         Raport_KTPQ_Wartość_błędu_T1ŃŻĆ,
         Raport_KTPQ_Wartość_błędu_2T1ŃŻĆ,
         Raport_KTPQ_Liczba_błędów_T1ŃŻĆ,
         Raport_KTPQ_Dopuszczalna_liczba_błędów_T1ŃŻĆ,
         Raport_KTPQ_Liczba_błędów_2T1ŃŻĆ,
         Raport_KTPQ_Dopuszczalna_liczba_błędów_2T1,
         Raport_KTPQ_Dopuszczalna_liczba_błędów_2T1ŃŻĆ,
         Raport_KTPQ_Linijka_nawigacyjna,
         Raport_KTPQ_Kwalifikująca_liczba_błędów_T1,
         Raport_KTPQ_Tara,
         Raport_KTPQ_Wartość_granicy_średniej_ŃŻĆ,
         Raport_KTPQ_Notatka,
         Raport_KTPQ_Gęstość,
         /// <summary>
         /// Raport_Średnia_TaraQ_ takes 295 to 303, leaving 293, 294 and 304 to 319 unused.
         /// </summary>
         Raport_Średnia_TaraQ_Data = 295,
         Raport_Średnia_TaraQ_Wynik,
         Raport_Średnia_TaraQ_Odchylenie_standardowe,
         Raport_Średnia_TaraQ_0Ą25_T1,
         Raport_Średnia_TaraQ_Liczba_pomiarów,
         Raport_Średnia_TaraQ_Pomiary,
         Raport_Średnia_TaraQ_Nr_raportu,
         Raport_Średnia_TaraQ_Średnia_tara,
         Raport_Średnia_TaraQ_Notatka,
         /// <summary>
         /// Proces_identyfikacjiQ_ takes 320 and 321, and Ważenie_różnicoweQ_ takes 330 to 334.
         /// </summary>
         Proces_identyfikacjiQ_Nazwa = 320,
         Proces_identyfikacjiQ_Kod,
         Ważenie_różnicoweQ_Data_rozpoczęcia = 330,
         Ważenie_różnicoweQ_Data_zakończenia,
         Ważenie_różnicoweQ_Liczba_ważeń,
         Ważenie_różnicoweQ_Pomiary,
         Ważenie_różnicoweQ_Pomiar,
         /// <summary>
         /// Zmienna_dodatkowaQ_ takes 340 to 342, and its __Wartość at 341 is a different member
         /// from Zmienna_dodatkowaQ_Wartość at 151.
         /// </summary>
         Zmienna_dodatkowaQ_Nazwa = 340,
         Zmienna_dodatkowaQ__Wartość,
         Zmienna_dodatkowaQ_Kod,
         /// <summary>
         /// From 350 the run is implicit up to DrukarkaQ_Znaki_wyróżnione_ŃdeĆ at 363.
         /// </summary>
         Obcięcie_papieru_EPSON = 350,
         Polskie_znaki_EPSON,
         Wyświetlacz_dodatkowy_PUE7,
         Adres_IP,
         Strona_Kodowa,
         Dzień_roku,
         Ilość_opakowań,
         Masa_do_zadozowania,
         Smart_Connect,
         Mod_Pracy,
         DrukarkaQ_Znaki_wyróżnione_ŃplĆ,
         DrukarkaQ_Znaki_diakryczne_ŃplĆ,
         DrukarkaQ_Koniec_wyróżnienia,
         DrukarkaQ_Znaki_wyróżnione_ŃdeĆ,
         /// <summary>
         /// The explicit 365 skips 364, so the ŃdeĆ pair is 363 and 365. The es and fr pairs follow
         /// at 366 to 369.
         /// </summary>
         DrukarkaQ_Znaki_diakryczne_ŃdeĆ = 365,
         DrukarkaQ_Znaki_wyróżnione_ŃesĆ,
         DrukarkaQ_Znaki_diakryczne_ŃesĆ,
         DrukarkaQ_Znaki_wyróżnione_ŃfrĆ,
         DrukarkaQ_Znaki_diakryczne_ŃfrĆ,
         /// <summary>
         /// The explicit 370 equals the implicit value after 369. A member added just above this
         /// line would also get 370.
         /// </summary>
         Raport_transakcjiQ_Nazwa = 370,
         Raport_transakcjiQ_Data_rozpoczęcia,
         Raport_transakcjiQ_Data_zakończenia,
         Raport_transakcjiQ_Typ,
         Raport_transakcjiQ_Liczba_pomiarów,
         Raport_transakcjiQ_Suma,
         Raport_transakcjiQ_Pomiary,
         Raport_transakcjiQ_Operator_rozpoczynający_transakcję,
         Raport_transakcjiQ_Operator_kończący_transakcję,
         /// <summary>
         /// TransakcjaQ_ restarts at 384, leaving 379 to 383 unused, and ends with
         /// TransakcjaQ_Towar_Średnia at 392.
         /// </summary>
         TransakcjaQ_Nazwa = 384,
         TransakcjaQ_Data_rozpoczęcia,
         TransakcjaQ_Data_zakończenia,
         TransakcjaQ_Typ,
         TransakcjaQ_Liczba_pomiarów,
         TransakcjaQ_Suma,
         TransakcjaQ_Liczba_pomiarów_towaru,
         TransakcjaQ_Towar_Suma,
         TransakcjaQ_Towar_Średnia,
         /// <summary>
         /// Ważenie stands alone at 398, the highest value in the enum.
         /// </summary>
         Ważenie = 398,
    }
}
