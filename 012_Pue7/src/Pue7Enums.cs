using System;
using System.Windows.Forms;

namespace Pue7
{
    ///Tryby pracy
    public enum EMode : byte
    {
        /// <summary>
        /// Funkcja normlanego wazenia
        /// </summary>
        EModWazenie,
        /// <summary>
        /// Funkcja liczenia sztuk
        /// </summary>
        EModLiczenieSztuk,
        /// <summary>
        /// Funkcja wyznaczania odchyłek
        /// </summary>
        EModOdchylki,
        ///automat ktp
        EModKTP,
        ///komparator
        EModKomparator,
        /// dozowanie - wibracje
        EModDozowWibr,
        /// samochodowka
        EModSamochodowka,
        /// procedury dozownika (PB)
        EModProcDozownika,
        /// Wazenie zwierzat
        EModWazenieZwierzat,
        /// Dozowanie w procesie tabletkowania
        EModTabletkarka,
        /// Gestosci cial (C)
        EModGestosc,
        /// Recepury proste (C)
        EModRecepturyProste,
        /// Interaktywny 
        EModInteraktywny,
        /// KTPNET
        EModKTPNET,
        /// <summary>
        /// None is not the first member, so its value is 14, not 0. A zero-initialised EMode is
        /// EModWazenie, not None. Because the type is a byte, inserting a member above this line
        /// shifts None and every later mode by one. Any persisted mode byte would then map to a
        /// different mode.
        /// </summary>
        None,
        /// SQC (kontrola procesu)
        EModSQC,
        /// <summary>
        /// EModTransakcje takes 16, the last value in use. EModSQC is 15 because it follows None.
        /// </summary>
        EModTransakcje,
        /// <summary>Names under which the callers read these members.</summary>
        Weighing = EModWazenie,
        EModUniwersalny = EModWazenie
    }
	///Typy kontrolek
	public enum EKontrolki : byte
	{
		/// Kontrolka wyświetlająca stan wagi
        BelkaStatusu,
		///Kontrolka wyświetlajaca masę
        Masa,
		/// Kontrolka z obszarem lewym gornym (zdefiniowanym przez inne kontrolki)
        ObszarRoboczy,
		/// Kontrolka z bargrafem
        Bargraf,
		/// Kontrolka z przyciskami
        BelkaPrzyciskow,
		/// Kontrolka wykresu
        Wykres,
        /// Kontrolka z parametrami
        ParamMenu,
        /// Contrlka z kaflami
        TilePanel,
        /// Kontrolka comendPanel
        CommandPanel,
        /// Kontrolka paska tolerancji KTPNET
        KTPNetGraphicPanel,
        /// Kontrolka duo line
        DuoLine,
        /// Kontrolka logo
        GraphicLogo,
        /// <summary>
        /// None takes 12 here, after the twelve real control kinds. A default or zeroed EKontrolki
        /// is BelkaStatusu, not None.
        /// </summary>
        None
    }

	/// prędkośc prztworucika analogowego P10 (10Hz)  lub P80 (80Hz)
	public enum EPredkoscPrzetwornika : byte
	{
		/// P10 - 10 Hz
        P_10,
        /// P80 - 80 Hz
		P_80
	}

	/// rozdzielczosc wag - nominał: min.działka
	/// wersja A - tylko 6000, L8000, LS8000 dodatkowo
	/// wersja B - dodatkowo LS20000
	/// wersja C - pełna skala
	public enum ERan : byte
	{
		/// normalna (dla wszystkich modeli)
        D_0,
        /// podwyższona (wersja B i C)
        D_1,
        /// pełna skala (wersja C)
        D_2
    }
	/// zakres menu przyciskami zerowania i tarowania
	public enum EZakrAutozera : byte
	{
        /// maksymalny zakres zerownaia +/- 0.1 proc zakresu pełnego
        D_0_1,
        /// maksymalny zakres zerownaia +/- 0.2 proc zakresu pełnego
        D_0_2,
        /// maksymalny zakres zerownaia +/- 0.25 proc zakresu pełnego
        D_0_25,
        /// maksymalny zakres zerownaia +/- 0.5 proc zakresu pełnego
        D_0_5,
        /// maksymalny zakres zerownaia +/- 1 proc zakresu pełnego
        D_1,
        /// maksymalny zakres zerownaia +/- 2 proc zakresu pełnego
        D_2,
        /// maksymalny zakres zerownaia +/- 2.5 proc zakresu pełnego
        D_2_5,
        /// maksymalny zakres zerownaia +/- 5 proc zakresu pełnego
        D_5
    }
	/// zakres menu przyciskami zerowania i tarowania
	public enum EZakrAutozeraDlugi : byte
	{
        /// maksymalny zakres zerownaia +/- 0.1 proc zakresu pełnego
        D_0_1,
        /// maksymalny zakres zerownaia +/- 0.2 proc zakresu pełnego
        D_0_2,
        /// maksymalny zakres zerownaia +/- 0.25 proc zakresu pełnego
        D_0_25,
        /// maksymalny zakres zerownaia +/- 0.5 proc zakresu pełnego
        D_0_5,
        /// maksymalny zakres zerownaia +/- 1 proc zakresu pełnego
        D_1,
        /// maksymalny zakres zerownaia +/- 2 proc zakresu pełnego
        D_2,
        /// maksymalny zakres zerownaia +/- 2.5 proc zakresu pełnego
        D_2_5,
        /// maksymalny zakres zerownaia +/- 3 proc zakresu pełnego
        D_3,
        /// maksymalny zakres zerownaia +/- 4 proc zakresu pełnego
        D_4,
        /// maksymalny zakres zerownaia +/- 5 proc zakresu pełnego
        D_5,
        /// maksymalny zakres zerownaia +/- 6 proc zakresu pełnego
        D_6,
        /// maksymalny zakres zerownaia +/- 7 proc zakresu pełnego
        D_7,
        /// maksymalny zakres zerownaia +/- 8 proc zakresu pełnego
        D_8,
        /// maksymalny zakres zerownaia +/- 9 proc zakresu pełnego
        D_9,
        /// maksymalny zakres zerownaia +/- 10 proc zakresu pełnego
        D_10
    }
	/// Szybkość transmisji
	public enum EBaudRate : byte
	{
        /// 4.8 kBit/sek
		D_4800,
        /// 9.6 kBit/s
		D_9600,
        /// 19.2 kBit/s
		D_19200,
        /// 38.4 kBit/s
		D_38400,
        /// 57.6 kBit/s
		D_57600,
        /// 115.2 kBit/s
		D_115200
	}
	/// Liczba bitów danych
	public enum EDataBits : byte
	{
        /// Liczba bitów danych = 5
		D_5,
        /// Liczba bitów danych = 6
		D_6,
        /// Liczba bitów danych = 7
		D_7,
        /// Liczba bitów danych = 8
		D_8
	}



	/// czy podświetlenie klawiatury ma być włączone
	public enum ENoYes : byte
	{
        /// Podświetlenie jest wyłączone
		No,
        /// Podświetlenie jest włączone
		Yes
	}

	/// czy sygnalizacja ma być wyłączona
	public enum EBeep : byte
	{
        /// Wyłączony
		None,
        /// Przyciski
		Przyciski,
        /// Czujniki
		Czujniki,
        /// Wszystko
		Wszystko
	}
	/// czas trwania sygnału stabilnego
	public enum ECzasStabil : byte
	{
        /// Czas sygnalizacji stabilnego = 0
		D_0,
        /// Czas sygnalizacji stabilnego = 0.2 s
		D_0_2,
        /// Czas sygnalizacji stabilnego = 0.4 s
		D_0_4,
        /// Czas sygnalizacji stabilnego = 0.6 s
		D_0_6,
        /// Czas sygnalizacji stabilnego = 0.8 s
		D_0_8,
        /// Czas sygnalizacji stabilnego = 1 s
		D_1,
        /// Czas sygnalizacji stabilnego = 2 s
		D_2,
        /// Czas sygnalizacji stabilnego = 3 s
		D_3,
        /// Czas sygnalizacji stabilnego = 4 s
		D_4,
        /// Czas sygnalizacji stabilnego = 5 s
		D_5,
        /// Czas sygnalizacji stabilnego = 10 s
		D_10,
        /// Czas sygnalizacji stabilnego = 15 s
		D_15,
        /// Czas sygnalizacji stabilnego = 20 s
		D_20
	}

	/// zmiana ostatniej cyfry wyniku ważenia
	public enum EOstatniaCyfra : byte
	{
        /// Zwsze 
		Zawsze,
        /// Nigdy
		Nigdy,
        /// Gdy waga stabilna
		KiedyStabilny,
		/// <summary>Names under which the callers read these members.</summary>
		Gdy_waga_nie_stabilna = KiedyStabilny
	}

	/// rodzaj wyświetlanego wyniku
	public enum ETrybWyswietlacza : byte
	{
        /// Wagi wywietlają ważenie netto
		Netto,
        /// Waga wyświetla ważenie brutto
		Brutto
	}

	/// rodzaj programu
	public enum EProgramType : int
	{
        /// Program standardowy
		Standard,
        /// Dozowanie wibracyjne
		DozowWibr,
        /// Program dozujący typu KTP
		KTP,
        /// Program dozujący typu Komparator
		Komparator,
        /// Program typu Samochodowka
		Samochodowa
	}

	/// tryb tarowania
	public enum ETrybTary : byte
	{
		/// Tara jednorazowa - tara wpisywana po naciśnięciu klawisza. Po zdjęciu ciężaru zeruje się.
		Pojedyncza,
		/// Tara sumaaktualna.W jednym ważeniu może być podane wiele tar które sumuja się ...
		SumaAktualnych,
		/// Tara sumaktualna i poprzednie
		SumaWszystkich,
		/// Autotara po sumaktualniach i poprzednich
		AutotaraSumaWszystkich,
		/// Drukuj i taruj
		DrukujiTaruj
	}

	/// Tryb prowadzenia statystyk
	public enum EStatystykiTryb : byte
	{
        /// Suma statystyk Z i ZZ
		Globalne,
        /// Statystyki przypisane towarowi
		Towar
	}



	/// Czestotliowść filtra pasmowo przepustowego używanego przy pomiarze
	/// wyznaczyć dla modeli laboratoryjnych
	public enum EFIR64 : byte
	{
        /// Ustawienie filtra
		enum0015cfs,
        /// Ustawienie filtra
		enum001kfs,
        /// Ustawienie filtra
		enum0008rfs
	}



	/// Ustawienie filtra
	public enum EIIR5 : byte
	{
        /// Ustawienie filtra
		enum005fs,
        /// Ustawienie filtra
		enum003fs
	}



	/// Ustawienie filtra
	public enum EIIR8 : byte
	{
        /// Ustawienie filtra
		enum002fsB,
        /// Ustawienie filtra
		enum0015fsB,
        /// Ustawienie filtra
		enum001fsB,
        /// Ustawienie filtra
		enum0008fsB,
        /// Ustawienie filtra
		enum0007fsB,
        /// Ustawienie filtra
		enum0006fsB
	}



	/// czułość filtra medianowego
	public enum EFiltrMediany : byte
	{
        // Filtracja wyłączona
		None,
        /// czułość 0.5
		D_0_5,
        /// czułośc 1 
		D_1,
        /// czułośc 1.5 
		D_1_5,
        /// czułośc 2
		D_2,
        /// czułośc 2.5 
		D_2_5
	}
	/// czułość filtra kroczącego
	public enum EFiltrKroczacy : byte
	{
        /// Filtracja wyłączona
		None,
        /// czułośc bardzo szybka 
		BardzoSzybki,
        /// czułośc szybka 
		Szybki,
        /// czułośc średnia 
		Sredni,
        /// czułośc wolna 
		Wolny
	}

	/// akcje wykonywane na notatce
	public enum ENoteAction : byte
    {
        /// Utwórz nową notatkę
        New,
        /// Edytuj istniejącą notatkę
        Edit,
        /// Usuń istniejącą notatkę
        Remove
    }
    /// formaty daty
    public enum EDateFromat : byte
    {
        /// d.Mrr
		dMrr_Kropka,
		/// d.mrrrr
		dMrrrr_Kropka,
		/// d/mrr
		dMrr_Slash,
		/// dd.MMrr
		ddMMrr_Kropka,
		/// dd.MMrrrr
		ddMMrrrr_Kropka,
		/// dd.MMMrrrr
		ddMMMrrrr_Kropka,
		/// dd/MMrr
		ddMMrr_Slash,
		/// dd/MMrrrr
		ddMMrrrr_Slash,
		/// dd-MMMrr
		ddMMMrr_Kreska,
		/// dd-MMrr
		ddMMrr_Kreska,
		/// M/drr
		MdrrSlash,
		/// M/drrrr
		Mdrrrr_Slash,
		/// MM/drr
		MMddrr_Slash,
		/// MM/ddrrrr
		MMddrrrr_Slash,
		/// rr/MM/dd
		rrMMdd_Slash,
		/// rr-MMdd
		rrMdd_Kreska,
		/// rr-MM-dd
		rrMMdd_Kreska,
		/// rrrr.MM.dd
		rrrrMMdd_Kropka,
		/// rrrr-MMdd
		rrrrMdd_Kreska,
		/// rrrr-MM-dd
		rrrrMMdd_Kreska
	}

	/// formaty peła daty i czasu - format czasu
	public enum ETimeFromat : byte
	{
        /// g.mm.ss
		Gmmss_Kropka,
		/// g:mm:ss
		Gmmss_2Kropek,
		/// g-mm-ss
		Gmmss_Kreska,
		/// gg.mm.ss
		GGmmss_Kropka,
		/// gg:mm:ss
		GGmmss_2Kropek,
		/// gg-mm-ss
		GGmmss_Kreska,
		/// g.mm.ss.tt
		Gmmsstt_Kropka,
		/// g:mm:ss.tt
		Gmmsstt_2Kropek,
		/// g-mm-ss.tt
		Gmmsstt_Kreska,
		/// gg.mm.ss.tt
		GGmmsstt_Kropka,
		/// gg:mm:ss.tt
		GGmmsstt_2Kropek,
		/// gg-mm-ss.tt
		GGmmsstt_Kreska,
		/// mg.mm.ss.tt
		mgmmsstt_Kropka,
		/// mg:mm:ss.tt
		mgmmsstt_2Kropek,
		/// mg-mm-ss.tt
		mgmmsstt_Kreska,
		/// mgg.mm.ss.tt
		mggmmsstt_Kropka,
		/// mgg:mm:ss.tt
		mggmmsstt_2Kropek,
		/// mgg-mm-ss.tt
		mggmmsstt_Kreska
	}
	/// czas wyświetlania epizodu - Excel
    public enum ECzasWyswietlania : byte
    {
		/// 1 sekunda
		D_1,
		/// 3 sekundy
		D_3,
		/// 5 sekund
		D_5,
		/// 10 sekund
		D_10,
		/// wyświetla na maksymalnie 
		Max
	}
	/// tryb wyboru - wersja z pamiecią, oprogramowanie PUE700
	public enum ETrybWyboru
	{
		///klawiatura ekranowa alfanumeryczna
		Standard,
		/// kod towaru
		ByCode,
		/// nazwa
		ByName,
		/// karta
		ByCard
	}

    /// tryb wyboru samochodu
    public enum ETrybWyboruSamochodu : byte
    {
        /// z bazy danych
        BazaDanych,
        /// ręcznie
        Recznie,
        /// po nazwie
        PoNazwie,
        /// po kodzie
        PoKodzie
    }


	/// flagi definiujace zakres normalny funkcji logowania
	[Flags]
	public enum ECatalogActions : int
	{
        /// <summary>
        /// Empty is the only zero member, so it is what an unset combination compares equal to.
        /// Actions combine with bitwise OR. CatActionExtraLogin at 65536 is beyond 16 bits, so the
        /// int base type is required; a ushort could not hold it.
        /// </summary>
        Empty = 0,
		/// wyjście z katalogu
		CatActionExit = 1,
		/// Dodanie (zapisanie) pozycji w katalogu
		CatActionAdd = 2,
		/// Usunięcie wszystkich pozycji w katalogu
		CatActionDeleteAll = 4,
		/// Przegląd katalogu wagi 1
		CatActionShowPlatform1 = 8,
		/// Przegląd katalogu wagi 2
		CatActionShowPlatform2 = 16,
		/// Przegląd katalogu wagi 3
		CatActionShowPlatform3 = 32,
		/// Przegląd katalogu wagi 4
		CatActionShowPlatform4 = 64,
		/// Odczyt katalogu
		CatActionPrint = 128,
		/// Wyszukiwanie po nazwie
		CatActionFindByName = 256,
		/// Wyszukiwanie po kodzie
		CatActionFindByCode = 512,
		/// Wyszukiwanie po dacie
		CatActionFindByDate = 1024,
		/// Eksportowanie bazy towarów do formatu tekstowo-rozdzielanego
		CatActionExportToTextFile = 2048,
		/// Rezygnacja z wyszukiwania (tylko w przypadku wyszukiwania po dacie)
		CatActionDeselect = 4096,
		/// Wyszukiwanie po kodzie kreskowym
		CatActionFindByBarCodeKod = 8192,
		/// Wyszukiwanie po kodzie kreskowym
		CatActionFindByBarCodeName = 16384,
		/// Wyszukiwanie po kodzie kreskowym
		CatActionFindByBarCodeKodEAN = 32768,
        /// funkcja logowania na towarze bez wpisywanie hasła
        CatActionExtraLogin = 65536,
        /// <summary>Names under which the callers read these members.</summary>
        CatActionNone = Empty,
        /// <summary>Names under which the callers read these members (platform buttons shift this by the platform index).</summary>
        CatMaskPlatf = CatActionShowPlatform1,
        Action1 = CatActionShowPlatform1,
        CatActionExtra1 = CatActionShowPlatform1,
        ViewTopFirst = CatActionShowPlatform1,
        Wagi1 = CatActionShowPlatform1,
        CatActionOpenAdd = CatActionShowPlatform1,
        CatActionPrintReport = CatActionPrint,
        CatActionTestPulse = CatActionPrint
    }

	/// Funkcje realizowane przez przyciski na belce przycisków
    public enum EAction : byte
    {
        /// <summary>
        /// None is value 0, so a zeroed or unassigned button action does nothing. EAction is a
        /// byte, so the list can grow to at most 256 members before values overflow the base type.
        /// </summary>
        None,
        /// Wyil = wydruk pojedynczego pomiaru
        ActionPrint,
        /// Fniz = wyzerowanie wagi na pustej wadze
        ActionZeroing,
        /// Ftar = wyzerowanie ciężaru brutto -> załączenie wartości tara
        ActionTarring,
        /// Ststa = ustawienie ciezaru dla trybu tarowania z klawiatury
        ActionSetTare,
        /// wejście do menu parametrów
        ActionSetup,
        /// Fzet = wejscie do menu zerowania, tarowania, rozdzielczości
        ActionSetupLocal,
        /// ustawienia progów ok, min max
        ActionSetMinMax,
        /// Fsz = wydrukowanie oraz wyzerowanie statystyk Z
        ActionStatisticsZPrintClear,
        /// Fswy = wydrukowanie statystyk Z
        ActionStatisticsZPrint,
        /// Fswe = wyzerowanie statystyk
        ActionStatisticsZClear,
        /// Fsz = wydrukowanie oraz wyzerowanie statystyk ZZ
        ActionStatisticsZZPrintClear,
        /// Fswy-Z = wydrukowanie statystyk ZZ
        ActionStatisticsZZPrint,
        /// Fswe = wyzerowanie statystyk
        ActionStatisticsZZClear,
        /// Edycja ostatniej cyfry numeru serii
        ActionEditNrSerii,
        /// rozpoczęcie wazenia dozownika i zaparkiowanie pozycji na wadze nadrzednej
        ActionStart,
        /// Fsta = zatrzymanie ważenia dozownika i zaparkowanie pozyycji na wadze nadrzednej
        ActionStop,
        /// Wybór operatora automatyczny
        ActionSelectOperator,
        /// wyliczanka operatorów dla operatora wg wskazanej w globalach preferencji kolejności
        ActionSelectOperatorByName,
        /// wyliczanka uzytkowników według kodu
        ActionSelectOperatorByCode,
        /// Wybor towaru
        ActionSelectTowar,
        /// wyliczanka towarow wg listy nazwisk
        ActionSelectTowarByName,
        /// wyliczanka towarow wg wg kodu
        ActionSelectTowarByCode,
        /// wybor opakowania
        ActionSelectOpak,
        /// wyliczanka opakowan wg listy nazwisk
        ActionSelectOpakByName,
        /// wyliczanka opakowan wg wg kodu
        ActionSelectOpakByCode,
        /// wybor kontrahenta
        ActionSelectKontrah,
        /// wyliczanka kontrahentow wg listy nazwisk
        ActionSelectKontrahByName,
        /// wyliczanka kontrahentow wg wg kodu
        ActionSelectKontrahByCode,
        /// wybór zrodłowego magazynu w universal
        ActionSelectMagazZrodlo,
        /// wyliczanka kontrahentow wg listy nazwisk
        ActionSelectMagazZrodloByName,
        /// wyliczanka kontrahentow wg wg kodu
        ActionSelectMagazZrodloByCode,
        /// wybór zrodłowego magazynu w universal
        ActionSelectMagazCel,
        /// wyliczanka kontrahentow wg listy nazwisk
        ActionSelectMagazCelByName,
        /// wyliczanka kontrahentow wg wg kodu
        ActionSelectMagazCelByCode,
        /// zmiana trybu ważenia
        ActionChangeMod,
        /// zmiana trybu liczenia szuk krok 1 - podanie wzorca
        ActionLiczSztukPodajWzorzec,
        /// zmiana trybu liczenia szuk krok 2 - wyznaczenia wzorca
        ActionLiczSztukWyznaczWzorzec,
        /// zmiana trybu liczenia odchyłek krok 1 - podanie wzorca
        ActionOdchylkiPodajWzorzec,
        /// zmiana trybu liczenia odchyłek krok 2 - wyznaczenia wzorca
        ActionOdchylkiWyznaczWzorzec,
        /// asign weight to quantity count mode
        ActionLiczSztukPrzypiszWzorzec,
        /// awaria dozownika
        ActionAwaria,
        /// zezwolenie zsypu - załaczenie trybu ręczne zezwolenie zsypu
        ActionZezwolenieZsypu,
        /// Podniesienie tary brutto
        ActionRemoveTare,
        /// powrócenie do stanu sprzed podniesienia tary brutto
        ActionRestoreTare,
        /// przelaczaniu jednostek - hak w JCMB-programowalne
        ActionChangeUnit,
        /// przelaczanie wagi
        ActionChangePlatform,
        /// wejście w funkcjonaliość zmiennych uniwersal - zmienna 1
        ActionEditUniwVar1,
        /// wejście w funkcjonaliość zmiennych uniwersal - zmienna 2
        ActionEditUniwVar2,
        /// wejście w funkcjonaliość zmiennych uniwersal - zmienna 3
        ActionEditUniwVar3,
        /// wejście w funkcjonaliość zmiennych uniwersal - zmienna 4
        ActionEditUniwVar4,
        /// wejście w funkcjonaliość zmiennych uniwersal - zmienna 5
        ActionEditUniwVar5,
        /// wybór rejestracji samochodu samochodowka
        ActionSelectSamochod,
        /// wyliczanka danych rejestracja samochodu samochodowka wg listy nazwisk klienta
        ActionSelectSamochodByName,
        /// wyliczanka danych rejestracja samochodu samochodowka wg wg kodu
        ActionSelectSamochodByCode,
        /// wyliczanka wszystkich transakcji aktualnego samochodu w trybie samochodowki
        ActionSelectTransakcjeSam,
        /// rozpoczęcie fazy wjazdowej w trybie samochodówki
        ActionRozpocznijTransWjazdowa,
        /// rozpoczęcie fazy wyjazdowej w trybie samochodówki
        ActionRozpocznijTransWyjazdowa,
        /// pokazanie panela karuzeli (do wyboru receptura/skladnik receptury)
        ActionShowKaruzelaControlPanel,
        /// wybór receptury
        ActionSelectRecepture,
        /// wyliczanka receptury wg listy nazwisk
        ActionSelectReceptureByName,
        /// wyliczanka receptur wg wg kodu
        ActionSelectReceptureByCode,
        /// otwarcie lewych drzwi w dozowniku wibracyjnym
        ActionLeftDoor,
        /// otwarcie prawych drzwi w dozowniku wibracyjnym
        ActionRightDoor,
        /// wejście w menu kalibracji wewnetrznej
        ActionCalibrationInternal,
        /// Wyznaczanie gęstości cieczy waga przemyslowa
        ActionWyznaczGestoscCieczy,
        /// wyznaczanie gęstości cała stałego - waga przemysłowa
        ActionWyznaczGestoscCialaStalego,
        /// wyznaanie gęstości powietrza - waga przemysłowa
        ActionWyznaczGestoscPowietrza,
        /// wyznaczenie gęstości piknometrem - waga przemyslowa
        ActionWyznaczGestoscPiknometrem,
        /// wyznaczenie gęstości ciała stałego waga laboratoryjna
        ActionWyznaczGestoscCialaStalegoPor,
        /// pauzowanie w ktpnet
        ActionPauza,
        /// nawaza ichem - ręczne zleceniee
        ActionIchemNawazkaRecznie,
        /// zmiana kierunku pracy ichem na składnik dalej/następny
        ActionIchemSkladnikDoPrzodu,
        /// zmiana kierunku pracy icheme na składnik poprzedni
        ActionIchemSkladnikDoTylu,
        /// edycja ostatniej cyfry numeru partii ichem
        ActionEditNrPartii,
        /// wybór dozownika
        ActionSelectDosage,
        /// wyliczanka dozownickowxw wg listy nazwisk
        ActionSelectDosageByName,
        /// wyliczanka dozownikow wg wg kodu
        ActionSelectDosageByCode,
        /// wybór składnika receptury
        ActionSelectSkladnik,
        /// drukowanie aktualnego ekranu
        ActionPrintScreen,
        /// zamiana wykresów w wykresach wersji graficznej
        ActionChangeGraphType,
        /// zamiana wykresu na wartości tekstowe wersji graficznej
        ActionSwitchGraphToText,
        /// funkcje ustawiające tolerancje
        /// ustawienie zestawu kontrola 1 [nazwy od _BZ]
        ActionSetKontrola1,
        /// ustawienie zestawu kontrola 2
        ActionSetKontrola2,
        /// ustawienie zestawu kontrola 3
        ActionSetKontrola3,
        /// ustawienie zestawu kontrola 4
        ActionSetKontrola4,
        /// wyłączenie zestawu kontrola
        ActionDeselectKontrola,
        /// wymuszanie zestawu kontrola [nazwy od _bz]
        ActionForceSetKontrola1,
        /// wymuszenie zestawu kontrola 2
        ActionForceSetKontrola2,
        /// wymuszenie zestawu kontrola 3
        ActionForceSetKontrola3,
        /// wymuszenie zestawu kontrola 4
        ActionForceSetKontrola4,
        /// info o aktywnuych tolerancjach
        ActionKontrolaInfo,
        /// ustawienie zestawu kontrola (jeśli global Kontrola[1-4])
        ActionSetKontrola,
        /// edycja liczby wydrukowanych wydruków - Excel
        ActionEditLiczbaEtykiet,
        /// edycja zmiennej global ExelLicznikEtykietZ - Excel
        ActionEditLiczbaEtykietZ,
        /// edycja zmiennej global ExelLicznikEtykietZZ - Excel
        ActionEditLiczbaEtykietZZ,

        /// wybór transakcji towarowych PUE700 (TransListaTransakcj)
        ActionSelectTransaction,

        /// zmienna global samochod
        ActionSelectSamochodGlobal,

        /// podanie reczne dancyh samochodu --local
        ActionSelectSamochodByHand,

        /// zakończenie predefined funkcji
        ActionZakoncz,

        /// notatka do transakcji
        ActionEditNote,

        /// wyznaczenie wzorca z 5 sztuk
        ActionLiczSztukWyznaczWzorzec5,
        /// wyznaczenie wzorca z 10 sztuk
        ActionLiczSztukWyznaczWzorzec10,
        /// wyznaczenie wzorca z 20 sztuk
        ActionLiczSztukWyznaczWzorzec20,
        /// wyznaczenie wzorca z 50 sztuk
        ActionLiczSztukWyznaczWzorzec50,

        /// wyliczanka danych zleceń ręcznym wpisywaniem
        ActionSelectTraceability,
        /// wyliczanka zleceń wg listy nazw
        ActionSelectTraceabilityByName,
        /// wyliczanka zleceń wg kodu
        ActionSelectTraceabilityByCode,

        /// szybki wybór platformy
        ActionSelectPlatform1,
        /// szybki wybór platformy
        ActionSelectPlatform2,
        /// szybki wybór platformy
        ActionSelectPlatform3,
        /// szybki wybór platformy
        ActionSelectPlatform4,

        /// szybki wybór zmiennej dodatkowej
        ActionSelectZmDod1,
        /// szybki wybór zmiennej dodatkowej
        ActionSelectZmDod2,
        /// szybki wybór zmiennej dodatkowej
        ActionSelectZmDod3,
        /// szybki wybór zmiennej dodatkowej
        ActionSelectZmDod4,
        /// szybki wybór zmiennej dodatkowej
        ActionSelectZmDod5,

        /// wyzerowanie platformy 1
        ActionZeroing1,
        /// wyzerowanie platformy 2
        ActionZeroing2,
        /// wyzerowanie platformy 3
        ActionZeroing3,
        /// wyzerowanie platformy 4
        ActionZeroing4,

        /// zatarowanie platformy 1
        ActionTarring1,
        /// zatarowanie platformy 2
        ActionTarring2,
        /// zatarowanie platformy 3
        ActionTarring3,
        /// zatarowanie platformy 4
        ActionTarring4,

        /// załączenie średniej tary jako tary domyślnej
        ActionStartSredniejTary,

        /// <summary>
        /// This is the last action and its value must stay at or below 255 while the base type is
        /// byte. New actions go after it so stored values of earlier actions keep their meaning.
        /// </summary>
        ActionZwiekszenieDokladnosci,
        /// <summary>Names under which the callers read these members.</summary>
        Start = ActionStart,
        Stop = ActionStop,
        _15_ZatwierdzenieNR = ActionStart,
        _16 = ActionStop,
        ActionStartStop = ActionStart,
        ActionEnter = ActionPrint,
        ActionPrint1 = ActionPrint,
        APrintSticker = ActionPrint,
        ActionScreenShot = ActionPrintScreen,
        ActionSelectGraphType = ActionChangeGraphType,
        ActionNotatka = ActionEditNote,
        ActionInfoKontroli = ActionKontrolaInfo,
        ActionN = ActionStartSredniejTary,
        ActionF = ActionZakoncz,
        ActionAddSubMod1 = ActionSetKontrola1,
        ActionAddSubMod2 = ActionSetKontrola2,
        ActionAddSubMod3 = ActionSetKontrola3,
        ActionAddSubMod4 = ActionSetKontrola4,
        ActionStartSubMod1 = ActionForceSetKontrola1,
        ActionStartSubMod2 = ActionForceSetKontrola2,
        ActionStartSubMod3 = ActionForceSetKontrola3,
        ActionStartSubMod4 = ActionForceSetKontrola4,
        ActionStartBezPytaniaSubMod1 = ActionSetKontrola,
        ActionClear = ActionDeselectKontrola,
        ActionZPrint = ActionStatisticsZPrint,
        ActionZClear = ActionStatisticsZClear,
        ActionZZero = ActionStatisticsZPrintClear,
        ActionZZPrint = ActionStatisticsZZPrint,
        ActionZZClear = ActionStatisticsZZClear,
        ActionZZZero = ActionStatisticsZZPrintClear,
        ASelectReceptura = ActionSelectRecepture,
        ASelectRecepturaByName = ActionSelectReceptureByName,
        ASelectRecepturaByCode = ActionSelectReceptureByCode,
        ActionRecepturaStandard = ActionSelectDosage,
        ActionRecepturaPoNazwie = ActionSelectDosageByName,
        ActionRecepturaPoKodzie = ActionSelectDosageByCode,
        ShowKaruzelaControlPanel = ActionShowKaruzelaControlPanel,
        GestoscSolid = ActionWyznaczGestoscCialaStalego,
        GestoscSolidPorous = ActionWyznaczGestoscCialaStalegoPor,
        GestoscFluid = ActionWyznaczGestoscCieczy,
        GestoscAir = ActionWyznaczGestoscPowietrza,
        GestoscPiknometr = ActionWyznaczGestoscPiknometrem,
        NawazkaReczna = ActionIchemNawazkaRecznie,
        SkladnikDoPrzodu = ActionIchemSkladnikDoPrzodu,
        SkladnikDoTylu = ActionIchemSkladnikDoTylu,
        SelectSkladnik = ActionSelectSkladnik,
        Action1 = ActionSelectSamochodGlobal,
        Action2 = ActionSelectSamochod,
        Action3 = ActionSelectSamochodByName,
        Action4 = ActionSelectSamochodByCode,
        Action5 = ActionSelectSamochodByHand,
        Action6 = ActionSelectTransakcjeSam,
        Action7 = ActionRozpocznijTransWjazdowa,
        Action8 = ActionRozpocznijTransWyjazdowa,
        Action9 = ActionSelectTowar,
        Action10 = ActionSelectTowarByName,
        Action11 = ActionSelectTowarByCode,
        Action12 = ActionSelectKontrah,
        Action13 = ActionSelectKontrahByName,
        Action14 = ActionSelectKontrahByCode
    };

    /// Źródła wywołania akcji
    public enum EActionSource : int
    {
        /// <summary>
        /// The values are positional: F1–F3 are 0–2, SoftButton1–9 are 3–11, the infrared sensors
        /// are 12–13 and Input1–24 are 14–37.
        /// </summary>
        HardButtonF1,
        HardButtonF2,
        HardButtonF3,
        SoftButton1,
        SoftButton2,
        SoftButton3,
        SoftButton4,
        SoftButton5,
        SoftButton6,
        SoftButton7,
        SoftButton8,
        SoftButton9,
        InfraSensorLeft,
        InfraSensorRight,
        Input1,
        Input2,
        Input3,
        Input4,
        Input5,
        Input6,
        Input7,
        Input8,
        Input9,
        Input10,
        Input11,
        Input12,
        Input13,
        Input14,
        Input15,
        Input16,
        Input17,
        Input18,
        Input19,
        Input20,
        Input21,
        Input22,
        Input23,
        Input24,
        /// <summary>
        /// F4–F7 come after Input24 (values 38–41), so hardware buttons F1–F7 do not form one
        /// contiguous range. Inserting a source above here renumbers them.
        /// </summary>
        HardButtonF4,
        HardButtonF5,
        HardButtonF6,
        HardButtonF7,
        /// liczba źródeł
        EnumCount
    }

    /// <summary>
    /// Horizontal is value 0 and so the default orientation.
    /// </summary>
    public enum EMassDispOrientation : byte
    {
        Horizontal,
        Vertical,
        HorizontalCombo,
        VerticalCombo
    }

    
    /// zmienne definiujące motyw kolorów w PUE800
	public enum EColors : byte
	{
		/// <summary>
		/// The member names carry a six-digit hex code, but the underlying values are just the
		/// positions 0–17. A stored EColors byte is an index into this list, not a colour value,
		/// and reordering members changes which colour a stored index selects.
		/// </summary>
		Color_FFFFFF,
		Color_D0D0D0,
		Color_8C8C8C,
		Color_000000,
		Color_ECE929,
		Color_E654BA,
		Color_EC691D,
		Color_E42020,
		Color_964B00,
		Color_2CF043,
		Color_208F2D,
		Color_E0FFFF,
		Color_D2FFFF,
		Color_26F0DD,
		Color_B0C7E7,
		Color_1C3BC4,
		Color_DF9DD3,
		Color_872F8D
	}
    /// Typ wyliczeniowy określający trybu wspolpracy z czytnikiem kodu
    public enum EBarCodeReaderWybor : byte
    {
        /// wybor w towarze na dolnym wyswietlaczu po wczytaniu kodu odpowietniego bedzie szukał wg porzadku: kod, nazwa, kodEAN
        None,
        /// wybor po nazwie wczytanej
        Nazwa,
        /// wybór po kodzie wczytanej
        Kod,
        /// kod ean
        KodEAN
    }


    /// Typ wyliczeniowy określający porty portów szeregowych do których moze być podłączony czytnik kodu
    public enum EBarCodeReaderPorts : byte
    {
        /// Nie jest podłączony
        None,
        /// Podłączony do COM1
        Com1,
        /// Podłączony do COM2
        Com2,
        /// Podłączony do RS485, Nie używany w wersji A
        RS485,
        /// <summary>
        /// USB is value 4, after RS485; it is not a serial COM port despite the type's description.
        /// </summary>
        USB
    }

    /// Typ wyliczeniowy określający porty szeregowe do wysyłania ekstra wysiwetlaczy
    public enum EExtDisplayPorts : byte
    {
        /// Nie ma wysyłania danych na zewnętrzny wyświetlacz
        None,
        /// Wysyłanie danych na port COM1
        Com1,
        /// Wysyłanie danych na port COM2
        Com2,
        /// Wysylanie danych przez sieć Ethernet
        Tcp,
        /// Wysyłanie danych po sieci RS485, Nie używany na wersji A
        RS485
    }

    /// Typ wyliczeniowy określający porty szeregowe obsługiwane przez komputer
    public enum EPcPorts : byte
    {
        /// Brak obsługi
        None,
        /// Wymiana danych przez port COM1
        Com1,
        /// Wymiana danych przez port COM2
        Com2,
        /// Wymiana danych przez sieć Ethernet
        Tcp,
        /// Wymiana danych przez port RS485, Nie używany na wersji A
        RS485
    }

    /// Typ wyliczeniowy określający porty obsługiwane przez protokół Modbus
    public enum EModbusPorts : byte
    {
        /// Brak obsługi
        None,
        /// Wymiana danych przez port COM1
        Com1,
        /// Wymiana danych przez port COM2
        Com2,
        /// Wymiana danych przez sieć Ethernet
        Tcp,
        /// Wymiana danych przez port RS485, Nie używany na wersji A
        RS485
    }

    /// Podstawowe komendy Modbus
    public enum EModbusCommandBasic : ushort
    {
        /// <summary>
        /// Basic commands are single bits so several can be OR-ed into one 16-bit word. Value 4 has
        /// no member, so that bit carries no command. None (0) means no bit is set.
        /// </summary>
        None = 0,
        Zeroing = 1,
        Tarring = 2,
        DelStatistics = 8,
        Print = 16,
        Start = 32,
        Stop = 64
    }

    /// Komendy Modbus z parametrem
    public enum EModbusCommandParam : ushort
    {
        /// <summary>
        /// Parameter commands are also single bits in a 16-bit word. Unlike the basic set they run
        /// 1–16 with no gap.
        /// </summary>
        None = 0,
        SetTare = 1,
        SetLO = 2,
        SetOuts = 4,
        SetMin = 8,
        SetMax = 16
    }

    /// Podstawowe komendy Profibus
    public enum EProfibusCommandBasic : ushort
    {
        /// <summary>
        /// These values match EModbusCommandBasic bit for bit, including the unused value 4.
        /// Changing one set without the other makes the two command words disagree.
        /// </summary>
        None = 0,
        Zeroing = 1,
        Tarring = 2,
        DelStatistics = 8,
        Print = 16,
        Start = 32,
        Stop = 64
    }

    /// Komendy Profibus z parametrem
    public enum EProfibusCommandParam : ushort
    {
        /// <summary>
        /// These bits mirror EModbusCommandParam exactly.
        /// </summary>
        None = 0,
        SetTare = 1,
        SetLO = 2,
        SetOuts = 4,
        SetMin = 8,
        SetMax = 16
    }

    /// Typ wyliczeniowy określający porty szeregowe do których moze być podłączony czytnik kart
    public enum ECardReaderPorts : byte
    {
        /// Nie jest podłączony
        None,
        /// Podłączony do COM1
        Com1,
        /// Podłączony do COM2, Nie podłączać - używany przez SS
        Com2,
        /// RS485, Nie używany na wersji A
        RS485
    }

    /// Typ wyliczeniowy określający czy zainstalowany jest moduł zewnętrznych urządzeń
    public enum EExternalSocketModuleType : byte
    {
        /// <summary>
        /// None is 0, so the default is no external module.
        /// </summary>
        None,
        Profibus
    }

    /// wyliczeniowy określający porty szeregowe do których moze być podłączony komparator automaty
    public enum EPortAutomatKomparatora : byte
    {
        /// Nie jest podłączony
        None,
        /// Podłączony do COM1
        Com1,
        /// Podłączony do COM2, Nie podłączać - używany przez SS
        Com2,
        /// Podłączony na porcie wewnętrznym
        ComInternal,
    }

    /// Typ port u do którego podłączony jest zewnętrzny moduł pomiarowy;
    /// Dotyczy oba typy modułów standardowych i niestandardowych
    public enum EPortEnvModule : byte
    {
        /// Zewnętrzny moduł pomiarowy wyłączony (gdy jest zamontowany na laboratoryjnych)
        None,
        /// Podłączony do COM1
        Com1,
        /// Podłączony do COM2, Nie podłączać - używany przez SS
        Com2,
        /// Podłączony do portu wewnętrznego
        ComInternal,
    }

    /// Typ wyliczeniowy określający wzorce wydruków
    public enum EWzorceWydrukow : int
    {
        /// Wydruk raportu dozownika
        RaportuDozownik = 0,
        /// Wydruk raportu receptur
        RaportuReceptur,
        /// Wydruk skladników recptury
        SkladnikaReceptury,
        /// Wydruk raportu komparacji
        Komparacji,
        /// Wydruk biletu wjazdowego
        SamochodowkiBiletuWjazdowego,
        /// Wydruk biletu wyjazdowego
        SamochodowkiBiletuWyjazdowego,
        /// Wydruk biletu wolnego wazenia
        SamochodowkiBiletuWolnegoWazenia,
        /// wydruk raportu samochodówki
        RaportuSamochodowki,
        /// wydruk samochodu
        Samochodu,
        /// Wydruk raportu ktp
        RaportuKTP,
        /// Wydruk raportu średniej tary
        RaportuSredniejTary,
        /// Wydruk gestosci
        Gestosci,
        /// Wydruk wyniku
        Wazenia,
        /// Wydruk raportu wazen
        RaportuWazen,
        /// wydruk statystyki Z
        Z,
        /// wydruk statystyki ZZ
        ZZ,
        /// wydruk raportu kalibracji - GWP
        RaportuKalibracji,
        /// wydruk towaru
        Towaru,
        /// wydruk operatora
        Operatora,
        /// wydruk kontrahenta
        Kontrahenta,
        /// wydruk magazynu
        Magazynu,
        /// wydruk opakowania - tary
        Opakowania,
        /// wydruk warunków środowiskowych
        WarunkowSrodowiskowych,

        /// <summary>
        /// WarunkowSrodowiskowych implicitly takes 22, so the explicit 24 leaves 23 without a
        /// member. Template numbers must keep their stated values, so new templates should take
        /// explicit numbers too.
        /// </summary>
        RaportuWazenRoznicowych = 24,

        /// Wydruk nieokreślony
        INNE = 99
    }
    /// <summary>
    /// The attribute applies to ERecordActions despite the blank lines in between.
    /// </summary>
    [Flags]


    public enum ERecordActions : int
    {
        /// <summary>
        /// There is no zero member, so an empty set of record actions is plain 0 and has no name.
        /// Each action is one bit, so a permission set is an OR of these values.
        /// </summary>
        Open = 1,
        Edit = 2,
        Remove = 4,
        Print = 8,
        AssignPattern = 16,
        Add = 32,
        Import = 64,
        Export = 128,
        RemoveAll = 256,
        Clone = 512,
        EditName = 1024,
        /// <summary>No action.</summary>
        None = 0,
        /// <summary>Names under which the callers read None.</summary>
        Nothing = None,
        Empty = None,
        /// <summary>Offered to the administrator on a database.</summary>
        CreateMenuPermActions = AssignPattern
    }

    /// Typ wyliczeniowy określający typ wydruków (nagłówek w prolog + epilog w plikach)
    public enum EPrinterType : byte
    {
        /// Standardowe zdefiniowane.c bez nagłówików 
        Standard,
        /// Wydruk na drukarkę wielkości etykiety
        REAJETHR
    }
    /// Wyliczeniowe określające porty szeregowe do których mozna podlączyc drukarkę
    public enum EPrinterPorts : byte
    {
        /// wyłączona z możliwości drukowania
        None,
        /// podłączona do portu Com1
        Com1,
        /// podłączona do portu Com2, Port używany wewnętrznie
        Com2,
        /// podłączona do USB
        USB,
        /// podłączona przez TCP/Ip
        Tcp,
        /// podłączona przez RS-485
        RS485,
        /// podłączona przez bluetooth
        Bluetooth
    }
    /// metoda ważenia komparator 
    public enum EKomparatorMetoda : byte
    {
        /// <summary>
        /// ABBA is 0, the default method. The names give the weighing order of standard A and
        /// object B.
        /// </summary>
        ABBA,
        ABA
    }

    /// <summary>
    /// AVG is 0, the default filter. FIR64, IIR5 and IIR8 have their own setting enums above.
    /// </summary>
    public enum EFiltrGALNOTIA : byte
    {
        AVG,
        FIR64,
        IIR5,
        IIR8
    }

    /// <summary>
    /// None is 0, so voice is off by default.
    /// </summary>
    public enum ETypGlosu : byte
    {
        None,
        Meski,
        Damski
    }
    /// wariant sygnalizacji stan
    public enum EBargrafSygnalizacja : byte
    {
        /// <summary>
        /// stabilny is 0 and so the default signalling variant.
        /// </summary>
        stabilny,
        niestabilny
    }
    /// stany dozowania wibracyjnego
    public enum EDozowWibrState : int
    {
        /// Postoj bez eksperymentu
        Stop,
        /// oczekiwanie na wyzerowania wagi
        Zerowanie,
        /// dozowanie
        Dozowanie,
        /// zapisywanie pomiaru
        Zapisywanie,
        /// Oczekiwanie na zezwolenie zsypu
        OczekiwanieNaZsyp,
        /// Zsypywanie
        Zsypywanie

    }
    /// Typ wyliczeniowy określający jaki rodzaj modułu pomiarowy jest zainstalowany w modelu laboratoryjnym
    public enum EModuleType : byte
    {
        /// Wbudowany przetwornik pomiarowy bez obsługi zewnętrznych modułow
        Standard,
        /// <summary>
        /// WagaZKomendaNT is value 1. Its position pushes MW01, MW04 and GALNOTIA to 2–4, so it cannot
        /// be moved without changing their stored values.
        /// </summary>
        WagaZKomendaNT,
        /// Przetwornik pomiarowy z zewnętrznym modułem pomiarowym nie wymagającym kalibracji
        MW01,
        /// Przetwornik pomiarowy z  zewnętrznym modułem pomiarowym wymagającym kalibracji
        MW04,
        /// Przetwornik pomiarowy z  zewnętrznym modułem pomiarowym wymagającym kalibracji
        /// 09.2010 nowy typ modułu wymaga oddzielnego zliczania tak by starsze modele mogły wykorzystywać
        GALNOTIA
    }

    /// typ wyliczeniowy określający typ obsługiwanego modułu MW01
    public enum EMW01ModulePorts : byte
    {
        /// Nie obsługiwany
        None,
        /// Podłączony do portu szeregowego COM1
        Com1,
        /// Podłączony do portu szeregowego COM2
        Com2,
        /// podłączony do wewnętrznego portu
        ComInternal,
        /// podłączony przez TCP
        TCP,
        /// Nie używany
        RS485
    }
    /// typ wyliczeniowy określający typ obsługiwanego modułu MW04
    public enum EMW04ModulePorts : byte
    {
        /// Nie obsługiwany
        None,
        /// Podłączony do portu szeregowego port1
        Com1,
        /// Podłączony do portu szeregowego COM2
        Com2,
        /// podłączony do wewnętrznego portu 
        ComInternal,
        /// Nie używany
        TCP,
        /// Nie używany
        RS485
    }

    /// porty do których może być podłączony moduł zewnętrzny
    public enum EExtModulePorts : byte
    {
        /// Nie obsługiwany
        None,
        /// Podłączony do portu szeregowego COM1
        Com1,
        /// Podłączony do portu szeregowego COM2
        Com2,
        /// podłączony do wewnętrznego portu
        ComInternal,
        /// podłączony przez TCP
        TCP,
        /// podłączony przez RS485
        RS485
    }

    /// rodzaj gestosci jeiza używnaego w wzorcu nastawczym
    public enum EFluid : byte
    {
        /// woda
        WATER,
        /// alkohol
        ALCOHOL,
        /// inne
        OTHER
    }

    /// oznaczenie wyboru paska bargrafu w wagach średnio i wysokorozdzielczych
    public enum EBargrafType : byte
    {
        /// brak bargrafu
        None,
        /// bargraf z falkami binarnymi
        FastWeight,
        /// bargraf falkami autozera
        Diodes,
        /// standardowy pasek
        ProgressBar,
        /// pasek z lupka
        ProgresBarMagnifier
    }

    /// zakres tolerancji im wieksze tym mniej precyzyjny
    public enum ECzuloscCzujnikow : int
    {
        /// <summary>
        /// Each member's value equals the digit in its name, from enumZero = 0 to enumDziewiec = 9.
        /// Per the type comment, a larger value means a wider tolerance.
        /// </summary>
        enumZero,
        enumJeden,
        enumDwa,
        enumTrzy,
        enumCztery,
        enumPiec,
        enumSzesc,
        enumSiedem,
        enumOsiem,
        enumDziewiec
    }

    /// rodzaj karuzeli
    public enum EKaruzelaType : byte
    {
        /// <summary>
        /// NONE is 0, so no carousel is the default.
        /// </summary>
        NONE,
        ROUND_FOR_4,
        MOVABLE_FOR_2
    }

    /// język interfejsu
    public enum ELanguage : byte
    {
        /// <summary>
        /// The order fixes each language's stored byte, from LanguagePolski = 0 to LanguageRumunski
        /// = 15. New languages must be appended.
        /// </summary>
        LanguagePolski,
        LanguageAngielski,
        LanguageNiemiecki,
        LanguageFrancuski,
        LanguageRosyjski,
        LanguageHiszpanski,
        LanguageCzeski,
        LanguageWegierski,
        LanguageEstonski,
        LanguageWloski,
        LanguageLotewski,
        LanguageGrecki,
        LanguageTurecki,
        LanguageTajski,
        LanguageChinski,
        LanguageRumunski
    }

    /// tryb oszczędzania energii ekranu
    public enum ETrybOszczednosciEnergii : int
    {
        /// <summary>
        /// enumNone is 0, so power saving is off by default.
        /// </summary>
        enumNone,
        enumWyciemnienie,
        enumWygaszacz,
        enumPokazSlajdow
    }

    /// typ wagi
    public enum ETypWagi : byte
    {
        /// <summary>
        /// Przemyslowa is 0 and so the default scale type.
        /// </summary>
        Przemyslowa,
        Laboratoryjna
    }

    /// rodzaj wyświetlanego wykresu na stronie glównej
    public enum EGraphType : byte
    {
        //wykres danych w czasie
        Linear,
        //wykres słupkowy
        Bars

    }
    /// rodzaj kodu transakcji
    public enum ERodzTrans : byte
    {
        /// rodzaj transakcji nieokreślony (0)
        Nieokreslona,
        /// przyjęcia (1)
        Przyjecie,
        /// przesunięcia (2)
        Przesuniecie,
        /// wydania (3)
        Wydanie
    }
    /// działanie search towaru po transakcji
    public enum EActionTransaction : byte
    {
        /// brak działania (0)
        TransNone,
        /// utwórz nową transakcję (1)
        TransNew,
        /// załaduj transakcję do pamięci (2)
        TransLoad,
        /// edytuj transakcję (3)
        TransEdit
    }

    /// <summary>
    /// enumTowar is 0, the default pairing key. The differential-weighing pairing options follow in
    /// fixed order.
    /// </summary>
    public enum EWazenieRoznicoweParowanie : byte
    {
        /// Parowanie za pomocą towarów
        enumTowar,
        /// Parowanie po kontrahencie
        uniwKontrahent,
        /// Parowanie po numerze serii
        uniwNrSerii,
        /// Parowanie po numerze partii
        uniwNrPartii,
        /// Parowanie wg magazynu źródłowego
        uniwMagazynZrodlowy,
        /// Parowanie wg magazynu docelowego
        uniwMagazynDocelowy,
        /// Parowanie po kodzie opakowania
        uniwOpakowanie
    }

    /// <summary>
    /// Filtr is 0 and Wartosc is 1.
    /// </summary>
    public enum EWazenieRoznicoweTypSzarzy : byte
    {
        /// Filtr
        Filtr,
        /// Ciężar szarży
        Wartosc,
        /// <summary>Names under which the callers read these members.</summary>
        Sz_Odczyt = Wartosc

    }

    /// jednostki kalibracji wewnętąrznej
    public enum ECalibrUnit : byte
    {
        /// gramy
        g,
        /// kilogramy
        kg,
        /// funty
        lb
    }

    /// <summary>
    /// CentralEurope is 0. The layout order fixes the stored int value.
    /// </summary>
    public enum EKeybLayout : int
    {
        CentralEurope,
        WestEurope,
        Cyrylica,
        Baltyckie,
        GreckaCyrylica,
        Tajskie
    }

    /// <summary>
    /// Qwerty is 0, the default keyboard page.
    /// </summary>
    public enum EKeybSite : int
    {
        Qwerty,
        Special,
        National,
        Digits,
        /// <summary>Names under which the callers read these members.</summary>
        Default = Qwerty,
        LacinaWWW = Qwerty,
        Cyrylica = National,
        CapitalLettersCyrillic = National
    }


    /// Rozmiary kontrolek wagowych
    public enum EControlSize : byte
	{
        /// Mała - 21 punktów
		Mala,
        /// Srednia - 34 punktów
		Srednia,
        /// Duza - 55 punktow
		Duza,
		/// <summary>Name under which the callers read Duza.</summary>
		Large = Duza
	}
    /// Rozmiary czcionek
    public enum EFontSize : byte
    {
        /// Mała - 7
        Mala,
        /// Srednia - 12
        Srednia,
        /// Duza - 16
        Duza
    }
    /// Rozmiary elementow
	public enum EItemSize : byte
	{
        /// Mały
		Small,
        /// Sredni
		Medium,
        /// Duży
		Big,
		/// Bardzo duży
        Grand
    }

	/// Rozmiary z opcją automatyczną
	public enum ESizeWithAuto : byte
	{
        /// Auto, czcionka decyduje sobie
        Auto,
        /// Mała - 7
		Mala,
        /// Srednia - 12
		Srednia,
        /// Duza - 16
		Duza
	}
    /// Szerokosci kontrolek
    public enum EWidth : byte
    {
        /// Pół ekranu
        Half,
        /// Cały ekran
        Full
    }
	/// Oznaczenie pól typu tekstowego
    public enum EFont : byte
    {
        /// Font Arial
        Arial,
        /// Font Courier
        Courier
    }


	/// Liczba platform, istotne przy tworzeniu układów
	public enum ELiczbaPlatform : byte
	{
		/// Jedna waga
		D_1,
		/// Dwie wagi
		D_2,
		/// Trzy wagi
		D_3,
		/// Cztery wagi
		D_4,
		/// <summary>Read as a count of printers beyond the first: none.</summary>
		BRAK = D_1
	}

	/// Liczba submodów
	public enum ELiczbaSubmodow : byte
	{
		/// Jeden
		D_1,
		/// Dwa
		D_2
	}



	/// sygnalizacja Outs1 0 załaczony zawsze
	public enum EOutFunc : byte
	{
        /// <summary>
        /// None is 0, so an unconfigured output never switches. The global signals run 1–12, ending
        /// at ZapisanoPomiar. Each per-platform block then holds ten members, without
        /// PotwZakonczCyklu or ZapisanoPomiar. Stab for platform n is therefore 13 + 10·(n−1): 13,
        /// 23, 33 and 43.
        /// </summary>
        None,
		/// załączenie wyjścia gdy ważenie w stabilnym
		/// 1 - pojawiasie sygnalu stabilny 
		/// 2 - sygnał stabilny uczestnicy rozpoczęcie ważenia
		Stab,
		/// załączenie wyjścia gdy wartość wagi poniżej minimum stabilnie
		/// 1 = waga stabilna i wynik przed kropką niżeły cyfra minimum
		/// 2 = waga stabilna odnośnie do poziomów min, ok, max
		MinStab,
		/// załączenie wyjścia gdy wartość wagi poniżej minimum
		MinNoStab,
		/// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
		/// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
		OkStab,
		/// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
		/// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
		OkNoStab,
		/// załączenie wyjścia gdy wartość wagi powyżej maksimum stabilnie
		MaxStab,
		/// wyjście załączane gdy wartość wagi jest powyżej maksimum
		MaxNoStab,
        /// 08.2010 - wyjście wykonywane jest potwierdzenie zakończenia cyklu i jest załączone wyjście
		PotwZakonczCyklu,
		/// 10.2010 - netto równe zero
		NettoZero, 
		/// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum
		MinOrMax,
		/// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum i stabilny
		MinOrMaxStab,
        //zapisano pomiar
        ZapisanoPomiar,
        /// Sygnalizatory dla poszczególnych platform

        /// załączenie wyjścia gdy ważenie w stabilnym
        /// 1 - pojawiasie sygnalu stabilny 
        /// 2 - sygnał stabilny uczestnicy rozpoczęcie ważenia
        Stab_Platform_1,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum stabilnie
        /// 1 = waga stabilna i wynik przed kropką niżeły cyfra minimum
        /// 2 = waga stabilna odnośnie do poziomów min, ok, max
        MinStab_Platform_1,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum
        MinNoStab_Platform_1,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkStab_Platform_1,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkNoStab_Platform_1,
        /// załączenie wyjścia gdy wartość wagi powyżej maksimum stabilnie
        MaxStab_Platform_1,
        /// wyjście załączane gdy wartość wagi jest powyżej maksimum
        MaxNoStab_Platform_1,
        /// <summary>
        /// NettoZero_Platform_1 is 20, the eighth member of the block that starts at 13.
        /// </summary>
        NettoZero_Platform_1,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum
        MinOrMax_Platform_1,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum i stabilny
        MinOrMaxStab_Platform_1,


        /// załączenie wyjścia gdy ważenie w stabilnym
        /// 1 - pojawiasie sygnalu stabilny 
        /// 2 - sygnał stabilny uczestnicy rozpoczęcie ważenia
        Stab_Platform_2,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum stabilnie
        /// 1 = waga stabilna i wynik przed kropką niżeły cyfra minimum
        /// 2 = waga stabilna odnośnie do poziomów min, ok, max
        MinStab_Platform_2,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum
        MinNoStab_Platform_2,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkStab_Platform_2,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkNoStab_Platform_2,
        /// załączenie wyjścia gdy wartość wagi powyżej maksimum stabilnie
        MaxStab_Platform_2,
        /// wyjście załączane gdy wartość wagi jest powyżej maksimum
        MaxNoStab_Platform_2,
        /// <summary>
        /// NettoZero_Platform_2 is 30, consistent with the 10-wide block starting at 23.
        /// </summary>
        NettoZero_Platform_2,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum
        MinOrMax_Platform_2,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum i stabilny
        MinOrMaxStab_Platform_2,





        /// załączenie wyjścia gdy ważenie w stabilnym
        /// 1 - pojawiasie sygnalu stabilny 
        /// 2 - sygnał stabilny uczestnicy rozpoczęcie ważenia
        Stab_Platform_3,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum stabilnie
        /// 1 = waga stabilna i wynik przed kropką niżeły cyfra minimum
        /// 2 = waga stabilna odnośnie do poziomów min, ok, max
        MinStab_Platform_3,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum
        MinNoStab_Platform_3,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkStab_Platform_3,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkNoStab_Platform_3,
        /// załączenie wyjścia gdy wartość wagi powyżej maksimum stabilnie
        MaxStab_Platform_3,
        /// wyjście załączane gdy wartość wagi jest powyżej maksimum
        MaxNoStab_Platform_3,
        /// <summary>
        /// NettoZero_Platform_3 is 40, in the block starting at 33.
        /// </summary>
        NettoZero_Platform_3,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum
        MinOrMax_Platform_3,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum i stabilny
        MinOrMaxStab_Platform_3,



        /// załączenie wyjścia gdy ważenie w stabilnym
        /// 1 - pojawiasie sygnalu stabilny 
        /// 2 - sygnał stabilny uczestnicy rozpoczęcie ważenia
        Stab_Platform_4,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum stabilnie
        /// 1 = waga stabilna i wynik przed kropką niżeły cyfra minimum
        /// 2 = waga stabilna odnośnie do poziomów min, ok, max
        MinStab_Platform_4,
        /// załączenie wyjścia gdy wartość wagi poniżej minimum
        MinNoStab_Platform_4,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkStab_Platform_4,
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        /// załączenie wyjścia gdy wartość wagi poomiędzy ustawionymi minimum i maksimum
        OkNoStab_Platform_4,
        /// załączenie wyjścia gdy wartość wagi powyżej maksimum stabilnie
        MaxStab_Platform_4,
        /// wyjście załączane gdy wartość wagi jest powyżej maksimum
        MaxNoStab_Platform_4,
        /// <summary>
        /// NettoZero_Platform_4 is 50, in the block starting at 43, which ends at 52.
        /// </summary>
        NettoZero_Platform_4,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum
        MinOrMax_Platform_4,
        /// Załączenie wyjścia gdy wartość wagi jest mnieszka niż minimum lub wynik jest wiekszy nizmaksimum i stabilny
        MinOrMaxStab_Platform_4,
        /// <summary>
        /// TarringOK, ZeroingOK and Error take 53–55. Any member added to a platform block shifts
        /// them, along with every later block.
        /// </summary>
        TarringOK,
        ZeroingOK,
        Error,
        /// wyjście ustawiane przez mastera Profibus (rozkaz SetOuts)
        Heap,
        /// wyjście sterowane przez dozowanie (zewnętrzny moduł wagowy)
        Outs
	}



	/// sposób prezentacji rekordów
	public enum ERecordType : byte
	{
		/// baza lista
		Lista,
		/// baza w trybie nazwy w kafelkach
		Kafelki
	}

	/// <summary>
	/// esmtNone is 0, the zero value for an unmarked item.
	/// </summary>
	public enum ESMarkerType : int
	{
		esmtNone,
		/// Marker of function
		esmtFunction,
		/// Marker of code block
		esmtBlock
	}

	/// s-expression item type
	public enum EVItemType : int
	{
		/// <summary>
		/// Values 0–4 are sequential. Then the list jumps to fixed values: block controls at 50–52,
		/// the online end marker at 60 and the error marker at 100. evitBlockContinue implicitly
		/// takes 51, which is why the explicit 52 for evitBlockEnd agrees with it.
		/// </summary>
		evitNone,
		/// script function beginning marker
		evitSMarkerBgn,
		/// script function end marker
		evitSMarkerEnd,
		/// string value
		evitVarStr,
		/// number value
		evitVarNum,
		/// block break flow control - must belong to the block
		evitBlockBreak = 50,
		/// block continue flow control - must belong to the block
		evitBlockContinue,
		/// block code end marker - must belong to the block
		evitBlockEnd = 52,
		/// online define end marker - belongs to main block
		evitOnlineEnd = 60,
		/// <summary>
		/// The error marker is fixed at 100, apart from the control-flow markers.
		/// </summary>
		evitVarError = 100
	}



	/// Typ kafla
	public enum ETileType : byte
	{
		/// <summary>
		/// None is 0. The tile types carry explicit values 1–7, so their stored numbers do not
		/// depend on order.
		/// </summary>
		None = 0,
		/// TileAverage = srednia
		TileAverage = 1,
		/// TileErrorT1 = blad polowu odpchylenia
		TileErrorT1 = 2,
		/// TileError2T1 = blad (podwojonej) polowu odchylenia
		TileError2T1 = 3,
		/// TileQn = Qn
		TileQn = 4,
		/// TileErrorT1Plus = blad polowu odpchylenia +
		TileErrorT1Plus = 5,
		/// TileError2T1Plus = blad (podwojonej) polowu odchylenia +
		TileError2T1Plus = 6,
		/// TileResult = wynik
		TileResult = 7,
	}

	/// display format
	public enum EViewFormat : int
	{
        /// <summary>
        /// None is 0 and Default is 1, so a zero-initialised format is None rather than ordinary
        /// decimal.
        /// </summary>
        None,
        /// ordinary decimal
        Default,
        /// scientific 10 exponent
        Scientific
	}

    
    /// <summary>
    /// odgorna is 0 and wyliczanaZwk is 1.
    /// </summary>
    public enum ESrednia:int
    {
        odgorna,
        wyliczanaZwk
    }

    /// tryb zezwolenia zsypu
    public enum ETrybZezwoleniaZsypu : byte
    {
        /// stan            
        Stan,
        /// puls      
        Impuls,
    }

    /// tryb zapisu pomiaru
    public enum ETrybZapisu : byte
    {
        /// <summary>
        /// Save modes are stored by position from ReczneKazdyStabilny = 0 to
        /// RecznyPierwszyNiestabilny = 7. The two unstable manual modes come last.
        /// </summary>
        ReczneKazdyStabilny,
        RecznePierwszyStabilny,
        AutomatPierwszyStabilny,
        AutomatOstatniStabilny,
        PolAutomatycznyKazdyStabilny,
        PolAtomatycznyPierwszyStabilny,
        RecznyKazdyNiestabilny,
        RecznyPierwszyNiestabilny
    }

    /// tryb wyzwalania wydruku etykiet
    public enum ETrybWyzwalaniaEtykiet : byte
    {
        /// brak wyzwalania
        None,
        /// etykiety drukowane za określoną masę
        Masa,
        /// etykiety drukowane co określoną liczbę
        Liczba
    }

    /// <summary>
    /// The states are single bits starting at 1 with no zero member. A zero-initialised EStateDT
    /// therefore matches no state, and several states can be tested at once with a mask, for
    /// example Zerowanie | Tarowanie = 12.
    /// </summary>
    [Flags]
    internal enum EStateDT : int
    {
        /// stan oczekiwania na rozpoczęcie
        Postoj = 1,
        /// Dozowanie
        Dozowanie = 2,
        /// Zerowanie
        Zerowanie = 4,
        /// Tarowanie
        Tarowanie = 8,
        /// Oczekiwanie na ustabilizowanie się ciężaru na wadze
        Wazenie = 16,
        /// Podsumowanie dozowania
        Podsumowanie = 32
    }

    /// stany automata ktp
    [Flags]
    internal enum EStateKTP : int
    {
        /// brak kontroli w c5ktpnet - wyłączony z tego trybu ważenia
        Postoj = 1,
        /// zważ pełne
        ZwazPelne = 2,
        /// zważ puste
        ZwazPuste = 4,
        /// odbierz kontrolę, dotyczy ktp
        Podsumowanie = 8
    }

    /// state of progess of the ktp att
    [Flags]
    internal enum EStateKTPNet : int
    {
        /// brak kontroli w c5ktpnet - wyłączony z tego trybu ważenia
        Postoj = 1,
        /// zważ pełne
        ZwazPelne = 2,
        /// zważ puste
        ZwazPuste = 4,
        /// odbierz kontrolę, dotyczy ktp
        Podsumowanie = 8
    }

    /// <summary>
    /// Comparator states are bits 1–64. The ABBA sequence runs A1, B1, B2, A2 as 2, 4, 8, 16.
    /// Rozbieg has the highest bit even though it precedes weighing, so bit order does not reflect
    /// step order.
    /// </summary>
    [Flags]
    internal enum EStateKomparator : int
    {
        /// stan oczekiwania na rozpoczęcie
        Postoj = 1,
        /// ważenie wzorca 1 (A1)
        ZwazA1 = 2,
        /// ważenie przedmiotu 1 (B1)
        ZwazB1 = 4,
        /// ważenie przedmiotu 2 (B2)
        ZwazB2 = 8,
        /// ważenie wzorca 2 (A2)
        ZwazA2 = 16,
        /// Wyświetla wynik porównania między B1 i B2
        Podsumowanie = 32,
        /// Oczekiwanie na ustabilizowanie ciężaru na porcie ręcznym
        Rozbieg = 64
    }

    /// stany zewnętrznego modułu wagowego
    internal enum EExtWeightModuleState : int
    {
        /// <summary>
        /// These states are plain sequential numbers 0–6, not flags. Each command state (Zeruj,
        /// Taruj) is followed by its in-progress state.
        /// </summary>
        Postoj = 0,
        PobierzMase = 1,
        Zeruj = 2,
        TrwaZerowanie = 3,
        Taruj = 4,
        TrwaTarowanie = 5,
        UstawTare = 6
    }

    /// stany sygnalizacji min, ok, max
    internal enum ELandrynkiState : int
    {
        /// <summary>
        /// Brak is 0, meaning no min/ok/max signal is lit.
        /// </summary>
        Brak,
        Min,
        Ok,
        Max
    }

    /// <summary>
    /// Event numbers are explicit 0–6, so reordering the members does not change their values.
    /// </summary>
    internal enum EEventKomparator : int
    {
        /// Tryb ważenia startuje (wciśnięto start)
        Start = 0,
        /// Stopowanie trybu ważenia w komparatorze (wciśnięto stop)
        Stop = 1,
        /// dodaj ważenie
        DodajWazenie = 2,
        /// <summary>
        /// Zakoncz, PominB2 and NextTest are 3–5. ZakonczRozbieg at 6 ends the settling phase
        /// before weighing starts.
        /// </summary>
        Zakoncz = 3,
        PominB2 = 4,
        NextTest = 5,
        /// zakończono rozbieg -> startuje ważenie
        ZakonczRozbieg = 6
    }

    /// <summary>
    /// Initialized is 0. The first and second calibration points follow in order, and Unknown = 3
    /// is placed last.
    /// </summary>
    internal enum EPcTempCompensationState : int
    {
        Initialized = 0,
        FirstPointWasPerformed = 1,
        SecondPointWasPerformed = 2,
        Unknown = 3
    }

    /// <summary>
    /// KTP events 0–5 share their numbers with EEventKTPNet. Awaria (6) and SredniaTary (7) exist
    /// only here.
    /// </summary>
    internal enum EEventKTP : int
    {
        /// Tryb ważenia startuje (wciśnięto start)
        Start = 0,
        /// Stopowanie trybu ważenia w KTP p2(wciśnięto stop)
        Stop = 1,
        /// Wcisnięto Skanuj w KTPnet (dodaj wazenie)
        DodajWazenie = 2,
        /// Dalej - przejście do porcji dozownika - waga pełna w KTPnet (zważ pełne, K)
        RozpocznijWazycSzarzePelne = 3,
        /// Rozpoczęcie ważenia szarży pustych
        RozpocznijWazycSzarzePuste = 4,
        /// Zakończenie kontroli
        ZakonczKontrole = 5,
        /// Awaria w KTPnet (Awaria K)
        Awaria = 6,
        /// Średnia tary
        SredniaTary = 7
    }

    /// <summary>
    /// The values match the first six members of EEventKTP one for one.
    /// </summary>
    internal enum EEventKTPNet : int
    {
        /// Tryb ważenia startuje (wciśnięto start)
        Start = 0,
        /// Stopowanie trybu ważenia (wciśnięto stop)
        Stop = 1,
        /// Wcisnięto Skanuj w KTPnet (dodaj wazenie)
        DodajWazenie = 2,
        /// Dalej - przejście do porcji dozownika - waga pełna w KTPnet (zważ pełne, K)
        RozpocznijWazycSzarzePelne = 3,
        /// Rozpoczęcie ważenia szarży pustych
        RozpocznijWazycSzarzePuste = 4,
        /// Zakończenie kontroli
        ZakonczKontrole = 5,
    }

    /// <summary>
    /// Events are positional from Start = 0 to TarroingSucceed = 6.
    /// </summary>
    internal enum EEventDT : int
    {
        /// start
        Start,
        /// stop
        Stop,
        DosingFinished,
        MoveNext,
        Zakoncz,
        /// zerowanie
        ZeroingSucceed,
        /// tarowanie
        TarroingSucceed
    }

    /// Type of statistic record data
    public enum EStatisticActionType : int
    {
        /// Wydruk wszystkich statysttyk
        Print = 1,
        /// wyczyszczenie wszystkich statystyk
        Clear = 2,
        /// wydruk i wyzerowanie statystyk
        Zero = Print | Clear
    }

    /// <summary>
    /// Tare sources carry explicit values 0–3, with Reczne = 0 as the default.
    /// </summary>
    public enum ETareSource : int
    {
        /// Tara ręczna
        Reczne = 0,
        /// Tara specyficzna dla towaru
        Towar = 1,
        /// Tara specyficzna dla opakowania
        Opakowanie = 2,
        /// Tara specyficzna dla samochodu
        Samochod = 3
    }
}
