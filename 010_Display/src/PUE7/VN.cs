// uwaga - przegenerowac po zmianie tej kolejnosci
namespace Display.PUE7
{
    /// <summary>
    /// Static holder whose only member is the nested enum, so values are reached as VN.Zmienne plus
    /// the member name.
    /// </summary>
    public static class VN
    {
        /// <summary>
        /// The enum has no base type, so it is int-backed. Only some members carry an explicit
        /// number, and every other member takes the previous value plus one. The trailing number
        /// comments therefore hold only while no member is inserted or removed above them, up to
        /// the next explicit value.
        /// </summary>
        public enum Zmienne
        {
            Wydruk_standardowy_w_jednostce_kalibracyjnej = 0,
            Wydruk_standardowy_w_jednostce_aktualnej = 1,
            Data = 2,
            Czas = 3,
            Data_i_czas = 4,
            Formuły_matematyczne = 5,
            Masa_netto_w_jednostce_aktualnej = 6,
            Masa_netto_w_jednostce_kalibracyjnej = 7,
            Masa_brutto = 8,
            Tara = 9,
            /// <summary>
            /// Tara is 9, so this implicit member becomes 10. The run continues without a break to
            /// Zmienna_uniwersalnaQ_Nazwa at 49, one below the explicit 50 of the next group.
            /// </summary>
            Jednostka, // = 10
            Jednostka_kalibracyjna = 11,
            Próg_minimum = 12,
            Próg_maksimum = 13,
            Numer_seriiQ_Wartość = 14,
            StatystykiQ_Liczba = 15,
            StatystykiQ_Suma = 16,
            StatystykiQ_Średnia = 17,
            StatystykiQ_Min = 18,
            StatystykiQ_Max = 19,
            /// <summary>
            /// The five Statystyki_ZZQ members follow StatystykiQ_Max at 19 and take 20 to 24, a
            /// block parallel to the StatystykiQ members at 15 to 19.
            /// </summary>
            Statystyki_ZZQ_Liczba, // 20
            Statystyki_ZZQ_Suma, // 21
            Statystyki_ZZQ_Średnia, // 22
            Statystyki_ZZQ_Min, // 23
            Statystyki_ZZQ_Max, // 24

            /// <summary>
            /// From here to 49 members are appended in order regardless of theme, so related values
            /// are scattered. For example, StatystykiQ_Odchylenie_standardowe is 37, far from the
            /// other StatystykiQ members at 15 to 19.
            /// </summary>
            MasaQ_lb, // 25
            Kontrola_wyniku, // 26
            Wartość, // 27
            Wartość_Z, // 28
            Wartość_ZZ, // 29
            Wartość_brutto, // 30
            Numer_platformy, // 31
            Numer_fabryczny, // 32
            Działka_wagi, // 33
            Zakres, // 34
            Liczenie_sztukQ_Masa_wzorca, // 35
            OdchyłkiQ_Masa_wzorca, // 36
            StatystykiQ_Odchylenie_standardowe, // 37
            Statystyki_ZZQ_Odchylenie_standardowe, // 38
            /// <summary>
            /// A member added after this one would take 50 and share its value with TowarQ_Nazwa.
            /// C# accepts duplicate enum values without error, so the two names would silently
            /// become aliases.
            /// </summary>
            Zmienna_uniwersalnaQ_Wartość, // 39
            Informacje_tekstowe, // 40
            Numer_partiiQ_Wartość, // 41
            StatystykiQ_Licznik_ważeń, // 42 
            Masa_platformy, // 43
            Typ_wagi, // 44
            Liczenie_sztukQ_Liczność_wzorca, // 45
            Statystyki_ZZQ_Liczba_pomiarów, // 46
            StatystykiQ_Suma_brutto, // 47
            Statystyki_ZZQ_Suma_brutto, // 48
            Zmienna_uniwersalnaQ_Nazwa, // 49

            /// <summary>
            /// The explicit 50 restarts the numbering for this group. It runs to
            /// TowarQ_Data_ważności_2 at 70 and leaves 71 to 74 unused before OperatorQ_Nazwa.
            /// </summary>
            TowarQ_Nazwa = 50, // Q_
            TowarQ_Kod, // 51
            TowarQ_Kod_EAN, // 52
            TowarQ_Masa, // 53
            TowarQ_Tara, // 54
            TowarQ_Cena, // 55
            TowarQ_Min, // 56
            TowarQ_Max, // 57
            TowarQ_Tryb_KTP, // 58
            TowarQ_Liczba_dni_wartości, //59
            TowarQ_VAT, // 60
            TowarQ_Data, // 61
            TowarQ_Data_ważności, // 62
            TowarQ_Gęstość, // 63
            TowarQ_Składniki, // 64
            TowarQ_Opis, // 65
            TowarQ_Odchyłka_dolna, // 66
            TowarQ_Odchyłka_górna, // 67
            TowarQ_Kategoria, // 68
            TowarQ_Data_ważności_1, // 69
            TowarQ_Data_ważności_2, // 70

            /// <summary>
            /// The Operator members take 75 to 77, and the Opakowanie members, set explicitly to
            /// start at 80, take 80 to 82. 78, 79, 83 and 84 are unused.
            /// </summary>
            OperatorQ_Nazwa = 75, // Q_
            OperatorQ_Kod, // 76
            OperatorQ_Uprawnienia, // 77
            OpakowanieQ_Nazwa = 80, // Q_
            OpakowanieQ_Kod, // 81
            OpakowanieQ_Masa, // 82

            /// <summary>
            /// This group takes 85 to 91. The members at 88 and 91 are spelled with the prefixes
            /// KontQ_ and KontraQ_ instead of KontrahentQ_, so a search by the full prefix misses
            /// them.
            /// </summary>
            KontrahentQ_Nazwa = 85, // Q_
            KontrahentQ_Kod, // 86
            KontrahentQ_NIP, // 87
            KontQ_Adres, // 88
            KontrahentQ_Kod_pocztowy, // 89
            KontrahentQ_Miejscowość, // 90
            KontraQ_Rabat, // 91

            /// <summary>
            /// This group covers 100 to 122: this member at 100, the Filtr_raportu_ważeńQ members
            /// at 101 to 114, then further Raport_ważeńQ members from 115 to Raport_ważeńQ_Samochód
            /// at 122.
            /// </summary>
            Raport_ważeńQ_Pomiary = 100, // Q_
            Filtr_raportu_ważeńQ_Data_rozpoczęcia, // 101
            Filtr_raportu_ważeńQ_Data_zakończenia, // 102
            Filtr_raportu_ważeńQ_Towar, // 103
            Filtr_raportu_ważeńQ_Operator, // 104
            Filtr_raportu_ważeńQ_Kontrahent, // 105
            Filtr_raportu_ważeńQ_Opakowanie, // 106
            Filtr_raportu_ważeńQ_Min, // 107
            Filtr_raportu_ważeńQ_Max, // 108
            Filtr_raportu_ważeńQ_Numer_serii, // 109
            Filtr_raportu_ważeńQ_Numer_partii, // 110
            Filtr_raportu_ważeńQ_Magazyn_Docelowy, // 111
            Filtr_raportu_ważeńQ_Magazyn_Źródłowy, // 112
            Filtr_raportu_ważeńQ_Kontrola_wyniku, // 113
            Filtr_raportu_ważeńQ_Numer_platformy, // 114
            Raport_ważeńQ_Liczba_ważeń, // 115
            Raport_ważeńQ_Suma_ważeń, // 116
            Raport_ważeńQ_Wartość, // 117
            Raport_ważeńQ_Wartość_brutto, // 118
            Raport_ważeńQ_Średnia, // 119
            Raport_ważeńQ_Min, // 120
            Raport_ważeńQ_Max, // 121
            Raport_ważeńQ_Samochód, // 122

            /// <summary>
            /// Two parallel groups, at 130 to 132 and 135 to 137, have the same three suffixes
            /// offset by 5.
            /// </summary>
            Magazyn_ŹródłowyQ_Nazwa = 130, // Q_
            Magazyn_ŹródłowyQ_Kod, // 131
            Magazyn_ŹródłowyQ_Opis, // 132

            Magazyn_DocelowyQ_Nazwa = 135, // Q_ 
            Magazyn_DocelowyQ_Kod, // 136
            Magazyn_DocelowyQ_Opis, // 137

            /// <summary>
            /// The explicit 140 starts a run that continues implicitly across the blank lines
            /// below, through Numer_partiiQ__Wartość at 149. 150 is left unused before the explicit
            /// 151.
            /// </summary>
            Masa_netto_w_jednostce_kalibracyjnejQ_Suma = 140, // Q_
            Wyświetlacz_dodatkowyQ_WD, // 141
            Wyświetlacz_dodatkowyQ_WWG, // 142

            Hex, // 143
            Hex_UTFQ8, // 144

            Masa_cząstkowa, // 145

            Masa_brutto_w_jednostce_aktualnej, // 146
            Tara_w_jednostce_aktualnej, // 147

            /// <summary>
            /// This differs from Numer_seriiQ_Wartość (14) only by the doubled underscore, and the
            /// next member differs from Numer_partiiQ_Wartość (41) the same way. They are separate
            /// values, so the spelling decides which one is used.
            /// </summary>
            Numer_seriiQ__Wartość, // 148
            Numer_partiiQ__Wartość, // 149

            /// <summary>
            /// This member is 151, while Zmienna_dodatkowaQ__Wartość, with a doubled underscore, is
            /// 341 further down.
            /// </summary>
            Zmienna_dodatkowaQ_Wartość = 151,
            Zmienna_specjalnaQ_Nazwa = 152,
            Zmienna_specjalnaQ_Wartość = 153,

            /// <summary>
            /// Every member from here to 170 has an explicit number, so reordering these lines
            /// changes no value; only editing a number does. Gęstość at 162 is a separate value
            /// from TowarQ_Gęstość at 63.
            /// </summary>
            GęstośćQ_Data_rozpoczęcia = 155,
            GęstośćQ_Data_zakończenia = 156,
            GęstośćQ_Metoda = 157,
            GęstośćQ_Ciecz_wzorcowa = 158,
            GęstośćQ_Gęstość_cieczy_wzorcowej = 159,
            GęstośćQ_Temperatura = 160,
            GęstośćQ_Objętość_nurnika = 161,
            Gęstość = 162,
            GęstośćQ_jednostka = 163,
            Numer_próbki = 164,
            GęstośćQ_Ważenie_1 = 165,
            GęstośćQ_Ważenie_2 = 166,
            GęstośćQ_Ważenie_3 = 167,
            GęstośćQ_Objętość = 168,
            GęstośćQ_Masa_piknometru = 169,
            GęstośćQ_Objętość_piknometru = 170,

            /// <summary>
            /// This group takes 175 to 178, and the report values start at 180, so 179 is unused.
            /// PomiaryQ_Różnica at 187 and PomiaryQ__Różnica at 247 differ only by the doubled
            /// underscore.
            /// </summary>
            Proces_dozowaniaQ_Nazwa = 175,
            Proces_dozowaniaQ_Kod = 176,
            Proces_dozowaniaQ_Numer_cyklu = 177,
            Proces_dozowaniaQ_Liczba_cykli = 178,
            Raport_dozowaniaQ_Data_rozpoczęcia = 180,
            Raport_dozowaniaQ_Data_zakończenia = 181,
            Raport_dozowaniaQ_Wynik = 182,
            Raport_dozowaniaQ_Liczba_pomiarów = 183,
            Raport_dozowaniaQ_Suma = 184,
            Raport_dozowaniaQ_Pomiary = 185,
            PomiaryQ_Masa_zdalna = 186,
            PomiaryQ_Różnica = 187,

            /// <summary>
            /// 188 to 204 are unused, as are 207 and 208 after this pair.
            /// </summary>
            Historia_kalibracjiQ_Masa_nominalna = 205,
            Historia_kalibracjiQ_Numer_platformy = 206,
            SamochódQ_Operator = 209,
            SamochódQ_Nazwa = 210,
            SamochódQ_Kod = 211,
            SamochódQ_Opis = 212,
            Waga_samochodowaQ_Data_rozpoczęcia = 213,
            Waga_samochodowaQ_Data_zakończenia = 214,
            Waga_samochodowaQ_Masa_wjazdu = 215,
            Waga_samochodowaQ_Masa_wyjazdu = 216,
            Waga_samochodowaQ_Masa_ładunku = 217,
            Waga_samochodowaQ_Rodzaj_transakcji = 218,
            Waga_samochodowaQ_Status = 219,
            /// <summary>
            /// 220 to 237 are contiguous, and 238 and 239 are unused before Raport_recepturyQ
            /// starts at 240.
            /// </summary>
            RecepturaQ_Nazwa = 220,
            RecepturaQ_Kod = 221,
            RecepturaQ_Numer_cyklu = 222,
            RecepturaQ_Liczba_cykli = 223,
            RecepturaQ_Postęp_procesu = 224,
            RecepturaQ_Postęp_procesu_w_Ę = 225,
            RecepturaQ_Nazwa_Składnika = 226,
            RecepturaQ_Różnica = 227,
            RecepturaQ_Porcja = 228,
            RecepturaQ_Masa_nominalna = 229,
            RecepturaQ_Numer_aktualnego_składnika = 230,
            RecepturaQ_Liczba_składników = 231,
            RecepturaQ_Numer_aktualnej_szarży = 232,
            RecepturaQ_Liczba_Szarż = 233,
            RecepturaQ_Status = 234,
            RecepturaQ_Odchyłka_dolna = 235,
            RecepturaQ_Odchyłka_górna = 236,
            RecepturaQ_Kod_składnika = 237,
            Raport_recepturyQ_Data_rozpoczęcia = 240,
            Raport_recepturyQ_Data_zakończenia = 241,
            Raport_recepturyQ_Wynik = 242,
            Raport_recepturyQ_Liczba_pomiarów = 243,
            Raport_recepturyQ_Suma = 244,
            Raport_recepturyQ_Pomiary = 245,
            PomiaryQ_Masa_zadana = 246,
            PomiaryQ__Różnica = 247,

            /// <summary>
            /// 248 and 249 extend the Raport_recepturyQ group that began at 240, past the PomiaryQ
            /// pair at 246 and 247.
            /// </summary>
            Raport_recepturyQ_Kod_składnika = 248,
            Raport_recepturyQ_Masa_składnika_wprowadzona_ręcznie = 249,
            /// <summary>
            /// 260 to 292 are contiguous. The members ending in ŃŻĆ (280 to 284, and 286) come
            /// after their plain counterparts by number rather than beside them. The plain
            /// Dopuszczalna_liczba_błędów_2T1 sits at 285, between them.
            /// </summary>
            Raport_KTPQ_Numer_Partii = 260,
            Raport_KTPQ_Data_rozpoczęcia = 261,
            Raport_KTPQ_Data_zakończenia = 262,
            Raport_KTPQ_Wynik = 263,
            Raport_KTPQ_Liczność_Partii = 264,
            Raport_KTPQ_liczba_pomiarów = 265,
            Raport_KTPQ_Wartość_błędu_T1 = 266,
            Raport_KTPQ_Wartość_błędu_2T1 = 267,
            Raport_KTPQ_Liczba_błędów_T1 = 268,
            Raport_KTPQ_Dopuszczalna_liczba_błędów_T1 = 269,
            Raport_KTPQ_Liczba_błędów_2T1 = 270,
            Raport_KTPQ_Suma = 271,
            Raport_KTPQ_Min = 272,
            Raport_KTPQ_Max = 273,
            Raport_KTPQ_Średnia = 274,
            Raport_KTPQ_Granica_średniej = 275,
            Raport_KTPQ_Odchylenie_standardowe = 276,
            Raport_KTPQ_Pomiary = 277,
            Raport_KTPQ_Jednostka = 278,
            Raport_KTPQ_Nr_raportu = 279,
            Raport_KTPQ_Wartość_błędu_T1ŃŻĆ = 280,
            Raport_KTPQ_Wartość_błędu_2T1ŃŻĆ = 281,
            Raport_KTPQ_Liczba_błędów_T1ŃŻĆ = 282,
            Raport_KTPQ_Dopuszczalna_liczba_błędów_T1ŃŻĆ = 283,
            Raport_KTPQ_Liczba_błędów_2T1ŃŻĆ = 284,
            Raport_KTPQ_Dopuszczalna_liczba_błędów_2T1 = 285,
            Raport_KTPQ_Dopuszczalna_liczba_błędów_2T1ŃŻĆ = 286,
            Raport_KTPQ_Linijka_nawigacyjna = 287,
            Raport_KTPQ_Kwalifikująca_liczba_błędów_T1 = 288,
            Raport_KTPQ_Tara = 289,
            Raport_KTPQ_Wartość_granicy_średniej_ŃŻĆ = 290,
            Raport_KTPQ_Notatka = 291,
            Raport_KTPQ_Gęstość = 292,
            /// <summary>
            /// This group takes 295 to 303, after 293 and 294 are skipped. 304 to 319 are unused.
            /// </summary>
            Raport_Średnia_TaraQ_Data = 295,
            Raport_Średnia_TaraQ_Wynik = 296,
            Raport_Średnia_TaraQ_Odchylenie_standardowe = 297,
            Raport_Średnia_TaraQ_0Ą25_T1 = 298,
            Raport_Średnia_TaraQ_Liczba_pomiarów = 299,
            Raport_Średnia_TaraQ_Pomiary = 300,
            Raport_Średnia_TaraQ_Nr_raportu = 301,
            Raport_Średnia_TaraQ_Średnia_tara = 302,
            Raport_Średnia_TaraQ_Notatka = 303,


            /// <summary>
            /// Only 320 and 321 are used here, then 322 to 329 are unused. The next group takes 330
            /// to 334.
            /// </summary>
            Proces_identyfikacjiQ_Nazwa = 320,
            Proces_identyfikacjiQ_Kod = 321,

            Ważenie_różnicoweQ_Data_rozpoczęcia = 330,
            Ważenie_różnicoweQ_Data_zakończenia = 331,
            Ważenie_różnicoweQ_Liczba_ważeń = 332,
            Ważenie_różnicoweQ_Pomiary = 333,
            Ważenie_różnicoweQ_Pomiar = 334,

            /// <summary>
            /// The explicit 340 is followed by two implicit members, at 341 and 342. 343 to 349 are
            /// unused.
            /// </summary>
            Zmienna_dodatkowaQ_Nazwa = 340,
            Zmienna_dodatkowaQ__Wartość,
            Zmienna_dodatkowaQ_Kod,

            /// <summary>
            /// The explicit 350 starts an implicit run that crosses the blank lines. For example,
            /// Adres_IP is 353, Strona_Kodowa is 354 and Dzień_roku is 355.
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
            /// <summary>
            /// Mod_Pracy is 359, directly below the explicit 360 of the next group. Any member
            /// added to this run would take 360 or more and duplicate a DrukarkaQ value without a
            /// compiler error.
            /// </summary>
            Mod_Pracy,

            /// <summary>
            /// The printer members all have explicit numbers and come in sets by the suffix on
            /// their names.
            /// </summary>
            DrukarkaQ_Znaki_wyróżnione_ŃplĆ = 360,
            DrukarkaQ_Znaki_diakryczne_ŃplĆ = 361,
            DrukarkaQ_Koniec_wyróżnienia = 362,

            DrukarkaQ_Znaki_wyróżnione_ŃdeĆ = 363,
            /// <summary>
            /// 364 is skipped, so this member is 365 rather than 364. The later pairs continue from
            /// 366 to 369.
            /// </summary>
            DrukarkaQ_Znaki_diakryczne_ŃdeĆ = 365,

            DrukarkaQ_Znaki_wyróżnione_ŃesĆ = 366,
            DrukarkaQ_Znaki_diakryczne_ŃesĆ = 367,

            DrukarkaQ_Znaki_wyróżnione_ŃfrĆ = 368,
            DrukarkaQ_Znaki_diakryczne_ŃfrĆ = 369,

            /// <summary>
            /// Ważenie is the explicit 398, the highest value in the enum. 370 to 397 are unused,
            /// and a member appended after this one without a number would take 399.
            /// </summary>
            Ważenie = 398,
        };
    }
}
