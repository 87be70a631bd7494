/*
 * Holds the static settings surface of Parameters: a parameterless Action delegate with the
 * ParametersChanged event, and a handler that AddSaveAction attaches to a StdCatalog so that
 * leaving the catalog applies and stores the settings. On the catalog's exit action the handler
 * syncs the Windows Forms cursor with Config.Global.Kursor, ensures default patterns, saves Config
 * and the device parameter documents, raises ParametersChanged and last disposes all
 * RegistryRecord instances, so listeners hear of the change only after both saves.
 * ReloadParameters and forceParametersChanged raise the same event directly. The other members are
 * EnumPartEdit instances over the setting enums, platform calls into Coredll.dll, RWKeybdu.dll and
 * iphlpapi.dll, and private GetSetData, SetData, CatalogPerformRecordsList and callback fields
 * grouped by feature region. All of this state is static, so every user of Parameters in the
 * process shares it.
 */
using System;
using System.Runtime.InteropServices;
using Pue7.DataBase;
using System.IO.Ports;

namespace Pue7
{
    public partial class Parameters
    {

        #region Options Interface

        /// <summary>
        /// Nested delegate with no parameters and no result. Inside Parameters the name Action
        /// resolves to this type before System.Action from the using directive, so
        /// ParametersChanged and acv use it, and code outside the class must write
        /// Parameters.Action.
        /// </summary>
        public delegate void Action();

        /// <summary> Zdarzenie zmiany parametrów </summary>
        public static event Action ParametersChanged;

        /// <summary>
        /// Run by the port editors when a port changes, before the catalog is rebuilt. Nothing in the
        /// code assigns it, so it stays a no-op (the save on exit raises ParametersChanged).
        /// </summary>
        private static Action acv = delegate { };

        /// <summary>
        /// Attaches an anonymous handler to catalog.ActionEvent at once, so a null catalog throws
        /// NullReferenceException here. Each call adds one more handler: calling it twice for the
        /// same catalog runs the whole exit sequence twice when that catalog exits.
        /// </summary>
        public static void AddSaveAction(StdCatalog catalog)
        {
            // Czy zapisywać zmiany
            catalog.ActionEvent += delegate(ECatalogActions action)
            {
                // Every other catalog action skips all the work and goes straight to the return
                // false at the end of the handler.
                if (action == ECatalogActions.CatActionExit)
                {
                    //po zmianie wyświetlania kursora musi być wykonane na nowo obsłużenie kursora
                    if (Config.Global.Kursor == ENoYes.Yes & Config.Global.KursorUkryty == true)
                    {
                        // KursorUkryty records whether this code last hid the cursor, so Show or
                        // Hide runs only when the setting and the flag disagree. Kursor Yes with
                        // the flag true shows the cursor, and Kursor No with the flag false hides
                        // it; the two matching pairs do nothing. With bool operands the single &
                        // gives the same result as && but evaluates both sides.
                        System.Windows.Forms.Cursor.Show();
                        // Cleared right after Show, so a later exit with Kursor set to No finds
                        // the flag false and takes the hide branch.
                        Config.Global.KursorUkryty = false;
                    }
                    else if (Config.Global.Kursor == ENoYes.No & Config.Global.KursorUkryty == false)
                    {
                        System.Windows.Forms.Cursor.Hide();
                        // Set right after Hide, so later exits with Kursor still No fail the flag
                        // test and do not hide the cursor again.
                        Config.Global.KursorUkryty = true;
                    }

                    //utworzenie wzorców z folderów sampli, gdy nie istnieja
                    checkfordefaultpatterns();

                    // Zapis Config.txt
                    Config.Save();

                    // Zapis dokumentów parametryzacji parametrów urządzeń
                    StoringParametersDeviceCollection.SaveChangesAll();

                    // Wyślij zdarzenie
                    if (ParametersChanged != null)
                        ParametersChanged();

                    // Runs last, after Config and the device documents are saved and every
                    // ParametersChanged handler has returned. An exception from any earlier step
                    // leaves the handler there, so neither the event nor this disposal takes
                    // place.
                    RegistryRecord.DisposeAll();
                }
                // Returned for every action, exit included, so the handler's result never depends
                // on whether the save sequence ran.
                return false;
            };
        }

        /// <summary>
        /// Ponowne wczytanie parametrów po zmianie po zdarzeniu
        /// </summary>
        public static void ReloadParameters()
        {
            // Invokes ParametersChanged without the null check used elsewhere in this class. With
            // no subscribers it throws NullReferenceException, not a silent no-op; with
            // subscribers it acts exactly like forceParametersChanged.
            ParametersChanged();
        }

        /// <summary>
        /// Ponowne wczytanie parametrów bez zdarzenia
        /// </summary>
        public static void forceParametersChanged()
        {
            // Raises ParametersChanged only when at least one handler is attached, the same
            // guarded form the exit handler uses. With none attached the call does nothing.
            if (ParametersChanged != null)
                ParametersChanged();
        }

        #endregion
        #region Predefinied Enumerators

        /// <summary>
        /// Four EnumPartEdit instances over the one enum EOutFunc. Being static readonly, each
        /// reference can be set only by a field initializer or the static constructor of Parameters
        /// and cannot be replaced later. The twenty output fields further down hold values of this
        /// same enum.
        /// </summary>
        public static readonly EnumPartEdit<EOutFunc> Outs1;
        public static readonly EnumPartEdit<EOutFunc> Outs2;
        public static readonly EnumPartEdit<EOutFunc> Outs3;
        public static readonly EnumPartEdit<EOutFunc> Outs4;

        /// <summary>
        /// Unlike the fields around it, this one is not readonly. Any code in Parameters can
        /// replace the instance at runtime, and code that captured the old reference keeps using
        /// that one.
        /// </summary>
        public static EnumPartEdit<EKontrolki> EKontrolkiList;

        /// <summary>
        /// One ETileType instance, then two bargraph instances that share the EBargrafType enum and
        /// differ only by name.
        /// </summary>
        public static readonly EnumPartEdit<ETileType> tilePartEdit;
        public static readonly EnumPartEdit<EBargrafType> bargrafStandard;
        public static readonly EnumPartEdit<EBargrafType> bargrafKTP;
        /// <summary>
        /// Fifteen EnumPartEdit&lt;EAction&gt; instances follow across this block and the next two,
        /// one per named function and all over the same EAction enum. The GetSetData&lt;EAction&gt;
        /// fields in the Uprawnienia region hold values of that enum too.
        /// </summary>
        public static readonly EnumPartEdit<EAction> ActionEnumWazenie;
        public static readonly EnumPartEdit<EAction> ActionEnumLiczenieSztuk;
        public static readonly EnumPartEdit<EAction> ActionEnumOdchylki;
        public static readonly EnumPartEdit<EAction> ActionEnumWazenieZwierzat;
        public static readonly EnumPartEdit<EAction> ActionEnumReceptury;

        /// <summary>
        /// Second run of EAction instances, eight of them, in the same pattern as the block above.
        /// </summary>
        public static readonly EnumPartEdit<EAction> ActionEnumKomparator;
        public static readonly EnumPartEdit<EAction> ActionEnumDozownikWirbracyjny;
        public static readonly EnumPartEdit<EAction> ActionEnumKTP;
        public static readonly EnumPartEdit<EAction> ActionEnumSamochodowa;
        public static readonly EnumPartEdit<EAction> ActionEnumGestosc;
        public static readonly EnumPartEdit<EAction> ActionEnumRecepturyProste;
        public static readonly EnumPartEdit<EAction> ActionEnumKTPNetDouble;
        public static readonly EnumPartEdit<EAction> ActionEnumKTPNetSingle;

        /// <summary>
        /// The last two EAction instances, for SQC and transactions, bringing the total to fifteen.
        /// </summary>
        public static readonly EnumPartEdit<EAction> ActionEnumSQC;
        public static readonly EnumPartEdit<EAction> ActionEnumTransakcje;

        /// <summary>
        /// Three instances over ETrybZapisu, each named for a different case. The
        /// GetSetData&lt;ETrybZapisu&gt; fields TrybZapisu and WOWTrybZapisu hold values of this
        /// enum.
        /// </summary>
        public static readonly EnumPartEdit<ETrybZapisu> ETrybZapisuLegalizowana;
        public static readonly EnumPartEdit<ETrybZapisu> ETrybZapisuNielegalizowana;
        public static readonly EnumPartEdit<ETrybZapisu> ETrybZapisuKTPNet;

        /// <summary>
        /// Three instances over ELiczbaPlatform, numbered 2 to 4 and spelled Plaform.
        /// LiczbaDrukarek further down uses the same enum type.
        /// </summary>
        public static readonly EnumPartEdit<ELiczbaPlatform> Plaform2;
        public static readonly EnumPartEdit<ELiczbaPlatform> Plaform3;
        public static readonly EnumPartEdit<ELiczbaPlatform> Plaform4;

        /// <summary>
        /// Four instances over EActionTransaction in two pairs, InProcess and BeforeProcess, each
        /// with a matching Nothing2Load counterpart.
        /// </summary>
        public static readonly EnumPartEdit<EActionTransaction> InProcess;
        public static readonly EnumPartEdit<EActionTransaction> InProcessNothing2Load;
        public static readonly EnumPartEdit<EActionTransaction> BeforeProcess;
        public static readonly EnumPartEdit<EActionTransaction> BeforeProcessNothing2Load;

        public static readonly EnumPartEdit<ERodzTrans> RodzTransEdit;

        #endregion
        #region Config Predefinied params

        private static bool calibration;

        /// <summary>
        /// Platform call into Coredll.dll, the core system library of Windows CE, where
        /// TouchCalibrate starts the touch screen calibration and returns a bool.
        /// </summary>
        [DllImport("Coredll.dll")]
        static extern bool TouchCalibrate();
        /// <summary>
        /// Private wrapper that discards TouchCalibrate's bool result, so its callers cannot tell
        /// whether calibration finished.
        /// </summary>
        private static void MyTouchCalibrate()
        {
            TouchCalibrate();
        }

        /// <summary>
        /// Both RWKeybdu.dll imports take the time as short, so the value must fit in -32768 to
        /// 32767. Their int results go back to callers as returned.
        /// </summary>
        [DllImport("RWKeybdu.dll")]
        static extern int RWK_SetTouchBeep(short time);

        [DllImport("RWKeybdu.dll")]
        static extern int RWK_SetKeyBeep(short time);


        /// <summary>
        /// Port choices come in pairs, one instance suffixed HY and one Pue7, for printers, bar
        /// code readers, card readers, PC links, external displays and Modbus. Each pair shares a
        /// single enum type.
        /// </summary>
        public static readonly EnumPartEdit<EPrinterPorts> PrinterPortsHY;
        public static readonly EnumPartEdit<EPrinterPorts> PrinterPortsPue7;

        public static readonly EnumPartEdit<EBarCodeReaderPorts> BarCodePortsHY;
        public static readonly EnumPartEdit<EBarCodeReaderPorts> BarCodePortsPue7;

        /// <summary>
        /// Two instances over EBarCodeReaderWybor. The kodNNWybor fields in the bar code region
        /// hold values of this enum.
        /// </summary>
        public static readonly EnumPartEdit<EBarCodeReaderWybor> BarcodeReaderWyborKodNazwa;
        public static readonly EnumPartEdit<EBarCodeReaderWybor> BarcodeReaderWyborKod;

        public static readonly EnumPartEdit<ECardReaderPorts> CardReaderPortsHY;
        public static readonly EnumPartEdit<ECardReaderPorts> CardReaderPortsPue7;

        public static readonly EnumPartEdit<EPcPorts> PcPortsHY;
        public static readonly EnumPartEdit<EPcPorts> PcPortsPue7;

        public static readonly EnumPartEdit<EExtDisplayPorts> ExtDisplayPortsHY;
        public static readonly EnumPartEdit<EExtDisplayPorts> ExtDisplayPortsPue7;

        /// <summary>
        /// LiczbaDrukarek reuses ELiczbaPlatform, the enum of Plaform2 to Plaform4. The three
        /// EANModulePlatform instances follow the same 2 to 4 numbering.
        /// </summary>
        public static readonly EnumPartEdit<ELiczbaPlatform> LiczbaDrukarek;
        public static readonly EnumPartEdit<EANModulePlatform> EANModulePlatform2;
        public static readonly EnumPartEdit<EANModulePlatform> EANModulePlatform3;
        public static readonly EnumPartEdit<EANModulePlatform> EANModulePlatform4;

        public static readonly EnumPartEdit<EModbusPorts> ModbusPortsHY;
        public static readonly EnumPartEdit<EModbusPorts> ModbusPortsPue7;

        /// <summary>
        /// Match the Win32 IP Helper constants from which the fixed adapter name, hardware address
        /// and description array lengths in IP_ADAPTER_INFO are derived. A managed layout of that
        /// structure must be built on the same sizes for its field offsets to line up with what
        /// GetAdaptersInfo writes.
        /// </summary>
        public const int MAX_ADAPTER_NAME_LENGTH = 256;
        public const int MAX_ADAPTER_ADDRESS_LENGTH = 8;
        public const int MAX_ADAPTER_DESCRIPTION_LENGTH = 128;

        /// <summary>
        /// Win32 IP Helper call that resolves an IPv4 address to a hardware address through ARP.
        /// DestIP and SrcIP are 32-bit IPv4 addresses in network byte order, and SrcIP may be 0.
        /// pMacAddr receives the address; PhyAddrLen goes in as the buffer size and comes back as
        /// the byte count, 6 for Ethernet. A return of 0 means success.
        /// </summary>
        [DllImport("iphlpapi.dll")]
        public static extern Int32 SendARP(Int32 DestIP, Int32 SrcIP, byte[] pMacAddr, ref UInt32 PhyAddrLen);

        /// <summary>
        /// Win32 IP Helper call that writes a linked list of adapter records into the buffer at
        /// pAdapterInfo. The usual pattern is two calls: the first uses a zero or too-small buffer,
        /// fails and stores the required byte count in pBufOutLen, and the second passes memory of
        /// that size.
        /// </summary>
        [DllImport("iphlpapi.dll")]
        public static extern int GetAdaptersInfo(IntPtr pAdapterInfo, ref long pBufOutLen);
        #endregion
        #region Config Parameters
        //-------------------------------------------------------------------
        // PARAMETRY KONFIGURACYJNE
        //-------------------------------------------------------------------
        #region  konfiguracja
        private static CatalogActionDelegate CatalogActionKonfiguracja;
        /// <summary>
        /// Callback fields of the catalog types. CatalogActionDelegate, RecordActionDelegate and
        /// ValueNameDelegate fields recur in most regions below, declared next to the
        /// CatalogPerformRecordsList of their group.
        /// </summary>
        private static RecordActionDelegate RecordActionLanguage;
        private static RecordActionDelegate RecordActionCc32Setup;

        //ustawienia interfejsu
        private static CatalogPerformRecordsList CatalogRecordsInterfejs;
        /// <summary>
        /// Two free-text interface settings, the only string values in this region.
        /// </summary>
        private static GetSetData<string> interfejsTekst1;
        private static GetSetData<string> interfejsTekst2;
        private static CatalogPerformRecordsList CatalogRecordsNaglowek;
        private static CatalogPerformRecordsList CatalogRecordsWvar;
        private static RecordActionDelegate RecordActionWvar;
        private static CatalogPerformRecordsList CatalogRecordsPanel;
        /// <summary>
        /// Yes/no settings in this file are typed GetSetData&lt;ENoYes&gt;, not bool, so they hold
        /// ENoYes members and not true or false.
        /// </summary>
        private static GetSetData<ENoYes> ScisnieteWartosci;
        private static GetSetData<ENoYes> stanbrutto;
        private static GetSetData<ENoYes> stannetto;
        private static GetSetData<ENoYes> stantara;
        private static GetSetData<ENoYes> poleopis;
        private static GetSetData<ENoYes> polekod;

        /// <summary>
        /// Sixteen ENoYes flags with the rec prefix. The bvar, sbvar, skproc and dbvar names each
        /// appear twice, once after recpan and once after recpen.
        /// </summary>
        private static GetSetData<ENoYes> recnumber;
        private static GetSetData<ENoYes> recpanswvar;
        private static GetSetData<ENoYes> recpanstwak;
        private static GetSetData<ENoYes> recpanskontr;
        private static GetSetData<ENoYes> recpandper;
        private static GetSetData<ENoYes> recpangroup;
        private static GetSetData<ENoYes> recpanbvar;
        private static GetSetData<ENoYes> recpansbvar;
        private static GetSetData<ENoYes> recpanskproc;
        private static GetSetData<ENoYes> recpandbvar;
        private static GetSetData<ENoYes> recpanpalety;
        private static GetSetData<ENoYes> recpantex;
        private static GetSetData<ENoYes> recpenbvar;
        private static GetSetData<ENoYes> recpensbvar;
        private static GetSetData<ENoYes> recpenskproc;
        private static GetSetData<ENoYes> recpendbvar;
        //silosy
        private static CatalogPerformRecordsList CatalogRecordsSilosy;
        private static RecordActionDelegate RecordActionPokaz;
        private static CatalogPerformRecordsList CatalogRecordsWyswietlanie;
        private static RecordActionDelegate RecordActionAdaptDisp;
        private static RecordActionDelegate RecordActionPulses;
        /// <summary>
        /// pulses1 is the only numeric setting in this group and is declared next to
        /// RecordActionPulses.
        /// </summary>
        private static GetSetData<int> pulses1;
        //surowce
        private static CatalogPerformRecordsList CatalogWirtual1;

        private static CatalogPerformRecordsList CRecordsLiczbaSztuk;
        #endregion
        //////////////////////////////////////////////////
        //  Stabilizatory                               //
        //////////////////////////////////////////////////
        #region  Stabilizatory
        private static GetSetData<ENoYes> StabilizatorUse1;
        /// <summary>
        /// Two parallel stabilizer sets, the second suffixed 2. Each has an ENoYes use flag, a
        /// double value and its own catalog.
        /// </summary>
        private static GetSetData<double> SlupekCIonPLC;
        private static CatalogPerformRecordsList CWeighingCISB;

        private static GetSetData<ENoYes> StabilizatorUse2;
        private static GetSetData<double> SlupekCIonPLC2;
        private static CatalogPerformRecordsList CWeighingCISB2;
        #endregion
        #region  Modbus
        /// <summary>
        /// Two Modbus sets of the same shape: an ENoYes use flag, a device name string and a
        /// catalog.
        /// </summary>
        private static GetSetData<ENoYes> ModbusUsbUse;
        private static GetSetData<string> ModbusUsbName;
        private static CatalogPerformRecordsList CatalogModbusUsb;

        private static GetSetData<ENoYes> ModbusPue7v1Use;
        private static GetSetData<string> ModbusPue7v1Name;
        private static CatalogPerformRecordsList CatalogModbusPue7v1;
        #endregion
        #region  Landrynki
        /// <summary>
        /// Written with the full Pue7.DataBase namespace, so it always names that namespace's
        /// ELandrynki, whatever other types of that name are in scope.
        /// </summary>
        private static GetSetData<ENoYes> landrynkiUse;
        private static GetSetData<Pue7.DataBase.ELandrynki> landrynkiTyp;
        private static CatalogPerformRecordsList CatalogLandrynki;
        #endregion
        //Funkcje Magazynowe
        #region  rozchod
        private static GetSetData<ENoYes> magazynRozchodUse;
        /// <summary>
        /// The issue, receipt and manual warehouse groups share one shape: an ENoYes use flag, an
        /// int number and a catalog.
        /// </summary>
        private static GetSetData<int> magazynRozchodNumer;
        private static CatalogPerformRecordsList CatalogRozchod;
        #endregion
        #region  przychod
        private static GetSetData<ENoYes> magazynPrzychodUse;
        private static GetSetData<int> magazynPrzychodNumer;
        private static CatalogPerformRecordsList CatalogPrzychod;
        #endregion
        #region  reczne
        private static GetSetData<ENoYes> magazynReczneUse;
        private static GetSetData<int> magazynReczneNumer;
        private static CatalogPerformRecordsList CatalogReczne;
        #endregion
        #region  Uprawnienia
        /// <summary>
        /// Declared with twenty-four GetSetData&lt;EAction&gt; fields, one per function, so each
        /// function carries its own EAction value.
        /// </summary>
        private static CatalogPerformRecordsList CatalogUprawnienia;
        private static GetSetData<EAction> ActionWazenie;
        private static GetSetData<EAction> ActionStatystki;
        private static GetSetData<EAction> ActionListSkupow;
        private static GetSetData<EAction> ActionLiczenieSztuk;
        private static GetSetData<EAction> ActionOdchylki;
        private static GetSetData<EAction> ActionWazenieZwierzat;
        private static GetSetData<EAction> ActionReceptury;
        private static GetSetData<EAction> ActionRejestracjaZaladunku;
        private static GetSetData<EAction> ActionrejestracjaToreb;
        private static GetSetData<EAction> ActionTestChecksum;
        private static GetSetData<EAction> ActionTryb3;
        private static GetSetData<EAction> ActionDostep1;
        private static GetSetData<EAction> ActionComperator;
        private static GetSetData<EAction> ActionDozownikWibracyjny;
        private static GetSetData<EAction> ActionKTP;
        private static GetSetData<EAction> ActionSamochodowa;
        private static GetSetData<EAction> ActionGestosc;
        private static GetSetData<EAction> ActionFormulyProste;
        private static GetSetData<EAction> ActionPoczatekSkupu;
        private static GetSetData<EAction> ActionKoniecSkupu;
        private static GetSetData<EAction> ActionKTPNetDouble;
        private static GetSetData<EAction> ActionKTPNetSingle;
        private static GetSetData<EAction> ActionSQC;
        private static GetSetData<EAction> ActionTransakcje;
        #endregion
        #region  Outs
        /// <summary>
        /// Twenty output slots typed EOutFunc: sixteen numbered 1 to 16 for the 20mA outputs and
        /// four auto alarm slots.
        /// </summary>
        private static CatalogPerformRecordsList CRecordsOutput;
        private static GetSetData<EOutFunc> output20mA1;
        private static GetSetData<EOutFunc> output20mA2;
        private static GetSetData<EOutFunc> output20mA3;
        private static GetSetData<EOutFunc> output20mA4;
        private static GetSetData<EOutFunc> output20mA5;
        private static GetSetData<EOutFunc> output20mA6;
        private static GetSetData<EOutFunc> output20mA7;
        private static GetSetData<EOutFunc> output20mA8;
        private static GetSetData<EOutFunc> output20mA9;
        private static GetSetData<EOutFunc> output20mA10;
        private static GetSetData<EOutFunc> output20mA11;
        private static GetSetData<EOutFunc> output20mA12;
        private static GetSetData<EOutFunc> output20mA13;
        private static GetSetData<EOutFunc> output20mA14;
        private static GetSetData<EOutFunc> output20mA15;
        private static GetSetData<EOutFunc> output20mA16;
        private static GetSetData<EOutFunc> outputAutoALARM1;
        private static GetSetData<EOutFunc> outputAutoALARM2;
        private static GetSetData<EOutFunc> outputAutoALARM3;
        private static GetSetData<EOutFunc> outputAutoALARM4;
        #endregion
        #region  Parametry Drukowania
        /// <summary>
        /// Printing has one ENoYes switch and its catalog.
        /// </summary>
        private static CatalogPerformRecordsList CPrintingOptions;
        private static GetSetData<ENoYes> PrintingUse;
        #endregion
        #region  Kolory i Czcionki
        /// <summary>
        /// Main screen font as EFont with its size as EFontSize, two ENoYes display flags, and the
        /// indicator colour as EColors in a nested region.
        /// </summary>
        private static CatalogPerformRecordsList CatalogKoloryCzcionki;
        private static GetSetData<EFont> ekranGlowny;
        private static GetSetData<EFontSize> ekranGlownyFontSize;
        private static GetSetData<ENoYes> ekranOpisDodatkowy;
        private static GetSetData<ENoYes> Wskaznik2;
        #region  Kolory
        private static GetSetData<EColors> EkranGlownyWskaznikKolor;
        #endregion
        #endregion
        #endregion

        #region Statystyki
        /// <summary>
        /// Statistics settings mix three enum modes, ETrybZapisu, ETrybTary and EStatystykiTryb,
        /// with two ENoYes switches for horizontal and structural modes.
        /// </summary>
        private static GetSetData<ETrybZapisu> TrybZapisu;
        private static GetSetData<ENoYes> HorizontalMode;
        private static GetSetData<ENoYes> StructuralMode;
        private static GetSetData<ETrybTary> TrybTary;
        private static GetSetData<EStatystykiTryb> StatystykaTryb;
        #endregion
        #region Etykiety
        private static CatalogPerformRecordsList etykiety;
        /// <summary>
        /// Three int label settings, followed by two labeller sets of one shape: a trigger mode as
        /// ETrybWyzwalaniaEtykiet, a mass increment as float and a catalog.
        /// </summary>
        private static GetSetData<int> KodPasek;
        private static GetSetData<int> DrukKontAuto;
        private static GetSetData<int> pasek_Wniosek;
        private static CatalogPerformRecordsList etykiety1Autodruk;
        private static GetSetData<ETrybWyzwalaniaEtykiet> etykieciarka1Wyzwalanie;
        private static GetSetData<float> etykieciarka1PrzyrostMasy;
        private static CatalogPerformRecordsList etykieciarka1;
        private static GetSetData<ETrybWyzwalaniaEtykiet> etykieciarka2Wyzwalanie;
        private static GetSetData<float> etykieciarka2PrzyrostMasy;
        private static CatalogPerformRecordsList etykieciarka2;
        #endregion
        private static GetSetData<ENoYes> preFormulaKTP;
        private static GetSetData<ENoYes> stabKTP;
        private static GetSetData<ENoYes> stabListSkupow;
        private static CatalogPerformRecordsList CatRecListSkupow;
        private static GetSetData<ENoYes> useMinRefMass;
        /// <summary>
        /// The one setting of type MinRefMass, switched by the ENoYes useMinRefMass declared just
        /// before it.
        /// </summary>
        private static GetSetData<MinRefMass> minRefMass;
        private static GetSetData<ENoYes> stabListReceiving;
        private static CatalogPerformRecordsList CatListReceiving;
        private static GetSetData<ENoYes> czyZamianaWyswietlacza;
        private static CatalogPerformRecordsList CatalogWyswietlaczFirst;

        #region WOW
        /// <summary>
        /// WOW settings combine a string name, an int number, an ENoYes stability flag and an int
        /// timeout with save mode, submodule count as ELiczbaSubmodow, FIFO flags, a scroll time, a
        /// load confirmation, two catalogs and a ValueNameDelegate.
        /// </summary>
        private static GetSetData<string> WOWname;
        private static GetSetData<int> WOWnumber;
        private static GetSetData<ENoYes> StabWOW;
        private static GetSetData<int> WOWTimeout;
        private static CatalogPerformRecordsList CatalogWOW;
        private static GetSetData<ETrybZapisu> WOWTrybZapisu;
        private static GetSetData<ELiczbaSubmodow> ILWOW;
        private static GetSetData<ENoYes> FIFOact;
        private static GetSetData<ENoYes> FIFOmod;
        private static GetSetData<int> ScrollTime;
        private static GetSetData<ENoYes> LoadConfirm;
        private static CatalogPerformRecordsList CatalogFIFO;
        private static CatalogPerformRecordsList CatalogWOWOpcje;
        private static ValueNameDelegate ValueNameFIFO;
        #endregion
        #region  KTP
        private static CatalogPerformRecordsList KTPSetup;
        /// <summary>
        /// Comparator method as EKomparatorMetoda with two int times, tau and additionalTime, plus
        /// an ENoYes stability flag and its catalog.
        /// </summary>
        private static GetSetData<EKomparatorMetoda> komparatorMetoda;
        private static GetSetData<int> tau;
        private static GetSetData<int> additionalTime;
        private static GetSetData<ENoYes> stabKomparator;
        private static CatalogPerformRecordsList CatalogKomparator;
        #endregion
        #region  Zasypy
        /// <summary>
        /// Discharge permission mode as ETrybZezwoleniaZsypu with an int time.
        /// </summary>
        private static GetSetData<ETrybZezwoleniaZsypu> trybZezwoleniaZsypu;
        private static GetSetData<int> czasZsypu;
        private static CatalogPerformRecordsList CatalogZasypy;
        #endregion
        #region Samochodowa
        /// <summary>
        /// Direction is typed Pue7.DataBase.EDirection, written with its full namespace like the
        /// other DataBase types here.
        /// </summary>
        private static GetSetData<Pue7.DataBase.EDirection> samochodowaKierunek;
        private static GetSetData<ETrybWyboruSamochodu> trybWyboruSamochodu;
        private static GetSetData<ENoYes> samochodowaStab;
        private static CatalogPerformRecordsList CatalogSamochodowa;
        private static RecordActionDelegate RecordActionSamochodowa;
        private static ValueNameDelegate ValueNameSamochodowa;
        /// <summary>
        /// A second EDirection setting, for KTP, with its own catalog separate from
        /// CatalogSamochodowa.
        /// </summary>
        private static GetSetData<Pue7.DataBase.EDirection> ktpKierunek;
        private static CatalogPerformRecordsList CatalogKTPKierunek;
        #endregion
        //czas stabilizacji
        #region  czas stabilizacji
        private static GetSetData<int> czasStabilizacji;
        /// <summary>
        /// Stabilization time as int with an ENoYes switch under one catalog.
        /// </summary>
        private static GetSetData<ENoYes> stabilizacjaUse;
        private static CatalogPerformRecordsList CatalogCzasStabilizacji;
        #endregion
        //Automat Waga
        #region  Automat Waga
        private static GetSetData<ENoYes> automatWagaUse;
        /// <summary>
        /// Automatic weighing settings: use, stability and auto ENoYes flags, an int time and an
        /// ENoYes print flag under one catalog.
        /// </summary>
        private static GetSetData<ENoYes> automatWagaStab;
        private static GetSetData<ENoYes> automatWagaAuto;
        private static GetSetData<int> automatWagaCzas;
        private static GetSetData<ENoYes> automatWagaDruk;
        private static CatalogPerformRecordsList CatalogAutomatWaga;
        #endregion
        //liczenie sztuk
        #region  LiczenieSztuk
        private static SetData<int> SetLiczenieSztukMin;
        /// <summary>
        /// Limits are typed SetData&lt;int&gt; for min and max, next to GetSetData&lt;float&gt;
        /// thresholds. The deviation region uses the same four-field pattern with its own catalog.
        /// </summary>
        private static SetData<int> SetLiczenieSztukMax;
        private static GetSetData<float> liczenieSztukProgMin;
        private static GetSetData<float> liczenieSztukProgMax;
        private static CatalogPerformRecordsList CatalogLiczenieSztuk;
        #endregion
        #region  Strona Glowna
        /// <summary>
        /// Seven ENoYes main page options, numbered 1 to 7, under one catalog.
        /// </summary>
        private static GetSetData<ENoYes> stronaGlownaOpcja1;
        private static GetSetData<ENoYes> stronaGlownaOpcja2;
        private static GetSetData<ENoYes> stronaGlownaOpcja3;
        private static GetSetData<ENoYes> stronaGlownaOpcja4;
        private static GetSetData<ENoYes> stronaGlownaOpcja5;
        private static GetSetData<ENoYes> stronaGlownaOpcja6;
        private static GetSetData<ENoYes> stronaGlownaOpcja7;
        private static CatalogPerformRecordsList CatalogStronaGlowna;
        #endregion
        //odchylki
        #region  Odchylki
        private static SetData<int> SetOdchylkiMin;
        /// <summary>
        /// Same pair of SetData&lt;int&gt; limits and float thresholds as piece counting, kept in
        /// separate fields.
        /// </summary>
        private static SetData<int> SetOdchylkiMax;
        private static GetSetData<float> odchylkiProgMin;
        private static GetSetData<float> odchylkiProgMax;
        private static CatalogPerformRecordsList CatalogOdchylki;
        #endregion
        #region  SQC
        /// <summary>
        /// SQC has an ENoYes switch and an int sample count.
        /// </summary>
        private static GetSetData<ENoYes> sqcUse;
        private static GetSetData<int> sqcLiczbaProbek;
        private static CatalogPerformRecordsList CatalogSQC;
        #endregion
        //Gestosc
        #region Gestosc
        private static GetSetData<EFluid> fluid;
        /// <summary>
        /// Most density settings are float, but objetoscNurnika, gestoscPowietrza and gestoscWzorca
        /// are double. A double value narrowed to float loses precision beyond about seven
        /// significant digits.
        /// </summary>
        private static GetSetData<float> temperatura;
        private static GetSetData<float> cisnienie;
        private static GetSetData<float> wilgotnosc;
        private static GetSetData<ENoYes> korekcjaPowietrza;
        private static GetSetData<double> objetoscNurnika;
        private static GetSetData<float> gestoscCieczy;
        private static GetSetData<EDensityUnit> jednostkaGestosci;
        private static GetSetData<double> gestoscPowietrza;
        private static GetSetData<double> gestoscWzorca;
        private static GetSetData<float> gestoscMin;
        private static GetSetData<float> gestoscMax;
        private static CatalogPerformRecordsList CatalogGestosc;
        #endregion
        //Formuly proste
        #region  Formuly proste
        private static GetSetData<ENoYes> formulyProsteUse;
        /// <summary>
        /// Simple formulas have an ENoYes switch and an int count under one catalog.
        /// </summary>
        private static GetSetData<int> formulyProsteLiczba;
        private static CatalogPerformRecordsList CatalogFormulyProste;
        #endregion
        //KTPNet
        #region  KTPNet
        private static CatalogPerformRecordsList CatalogKTPNetCzasy;
        /// <summary>
        /// The KTPNet fields are callbacks and catalogs only: two ValueNameDelegate, five
        /// RecordActionDelegate, one CatalogActionDelegate for the communication test, and the two
        /// catalogs.
        /// </summary>
        private static ValueNameDelegate ValueNameKTPNetTryb;
        private static RecordActionDelegate RecordVarDCAfer;
        private static RecordActionDelegate RecordActionCzasOdczytu;
        private static RecordActionDelegate RecordActionCzasyMinimalne;
        private static RecordActionDelegate RecordActionWyzwalanieOkresowe;
        private static RecordActionDelegate RecordActionWyzwalanieZdarzeniowe;
        private static ValueNameDelegate ValueNameKTPNetSeqControl;
        private static CatalogActionDelegate CatalogActionTestKomunikacji;
        private static CatalogPerformRecordsList CatalogKTPNet;
        #endregion
        //KTPNetMulti
        #region KTPNetMulti
        private static RecordActionDelegate RecordActionMultiCzasOdczytu;
        /// <summary>
        /// KTPNetMulti holds four ValueNameDelegate, two RecordActionDelegate, one
        /// CatalogActionDelegate, two catalogs and a string device name.
        /// </summary>
        private static ValueNameDelegate ValueNameMultiSubmoduly;
        private static ValueNameDelegate ValueNameMultiPort;
        private static ValueNameDelegate ValueNameMultiSekwencja;
        private static ValueNameDelegate ValueNameMultiStatusBufora;
        private static RecordActionDelegate RecordActionMultiZawory;
        private static CatalogPerformRecordsList CatalogMultiFormula;
        private static CatalogPerformRecordsList CatalogMultiSchemat;
        private static CatalogActionDelegate CatalogActionMultiKomunikacja;
        private static GetSetData<string> multiNazwaUrzadzenia;
        #endregion
        //////////////////////////////////////////////////
        //  Kody kreskowe                               //
        //////////////////////////////////////////////////
        #region  kody kreskowe
        private static CatalogPerformRecordsList CatalogKod2x2;
        /// <summary>
        /// Fourteen bar code groups, 2x2, 2x5 and 13 to 24, each with a catalog, int start and
        /// length, and string prefix and name. All but two choose their reader with
        /// EBarCodeReaderWybor.
        /// </summary>
        private static GetSetData<EBarCodeReaderWybor> kod2x2Wybor;
        private static GetSetData<int> kod2x2Start;
        private static GetSetData<int> kod2x2Dlugosc;
        private static GetSetData<string> kod2x2Prefiks;
        private static GetSetData<string> kod2x2Nazwa;

        private static CatalogPerformRecordsList CatalogKod2x5;
        private static GetSetData<EBarCodeReaderWybor> kod2x5Wybor;
        private static GetSetData<int> kod2x5Start;
        private static GetSetData<int> kod2x5Dlugosc;
        private static GetSetData<string> kod2x5Prefiks;
        private static GetSetData<string> kod2x5Nazwa;

        private static CatalogPerformRecordsList CatalogKod13;
        private static GetSetData<EBarCodeReaderWybor> kod13Wybor;
        private static GetSetData<int> kod13Start;
        private static GetSetData<int> kod13Dlugosc;
        private static GetSetData<string> kod13Prefiks;
        private static GetSetData<string> kod13Nazwa;

        private static CatalogPerformRecordsList CatalogKod14;
        private static GetSetData<EBarCodeReaderWybor> kod14Wybor;
        private static GetSetData<int> kod14Start;
        private static GetSetData<int> kod14Dlugosc;
        private static GetSetData<string> kod14Prefiks;
        private static GetSetData<string> kod14Nazwa;

        private static CatalogPerformRecordsList CatalogKod15;
        private static GetSetData<EBarCodeReaderWybor> kod15Wybor;
        private static GetSetData<int> kod15Start;
        private static GetSetData<int> kod15Dlugosc;
        private static GetSetData<string> kod15Prefiks;
        private static GetSetData<string> kod15Nazwa;

        private static CatalogPerformRecordsList CatalogKod16;
        private static GetSetData<EBarCodeReaderWybor> kod16Wybor;
        private static GetSetData<int> kod16Start;
        private static GetSetData<int> kod16Dlugosc;
        private static GetSetData<string> kod16Prefiks;
        private static GetSetData<string> kod16Nazwa;

        private static CatalogPerformRecordsList CatalogKod17;
        private static GetSetData<EBarCodeReaderWybor> kod17Wybor;
        private static GetSetData<int> kod17Start;
        private static GetSetData<int> kod17Dlugosc;
        private static GetSetData<string> kod17Prefiks;
        private static GetSetData<string> kod17Nazwa;

        private static CatalogPerformRecordsList CatalogKod18;
        /// <summary>
        /// Groups 18 and 22 use an ENoYes use flag in place of the EBarCodeReaderWybor choice the
        /// other groups have.
        /// </summary>
        private static GetSetData<ENoYes> kod18Use;
        private static GetSetData<int> kod18Start;
        private static GetSetData<int> kod18Dlugosc;
        private static GetSetData<string> kod18Prefiks;
        private static GetSetData<string> kod18Nazwa;

        private static CatalogPerformRecordsList CatalogKod19;
        private static GetSetData<EBarCodeReaderWybor> kod19Wybor;
        private static GetSetData<int> kod19Start;
        private static GetSetData<int> kod19Dlugosc;
        private static GetSetData<string> kod19Prefiks;
        private static GetSetData<string> kod19Nazwa;

        private static CatalogPerformRecordsList CatalogKod20;
        private static GetSetData<EBarCodeReaderWybor> kod20Wybor;
        private static GetSetData<int> kod20Start;
        private static GetSetData<int> kod20Dlugosc;
        private static GetSetData<string> kod20Prefiks;
        private static GetSetData<string> kod20Nazwa;

        private static CatalogPerformRecordsList CatalogKod21;
        private static GetSetData<EBarCodeReaderWybor> kod21Wybor;
        private static GetSetData<int> kod21Start;
        private static GetSetData<int> kod21Dlugosc;
        private static GetSetData<string> kod21Prefiks;
        private static GetSetData<string> kod21Nazwa;

        private static CatalogPerformRecordsList CatalogKod22;
        /// <summary>
        /// Like group 18, this group is switched by ENoYes, not by a reader choice.
        /// </summary>
        private static GetSetData<ENoYes> kod22Use;
        private static GetSetData<int> kod22Start;
        private static GetSetData<int> kod22Dlugosc;
        private static GetSetData<string> kod22Prefiks;
        private static GetSetData<string> kod22Nazwa;

        private static CatalogPerformRecordsList CatalogKod23;
        private static GetSetData<EBarCodeReaderWybor> kod23Wybor;
        private static GetSetData<int> kod23Start;
        private static GetSetData<int> kod23Dlugosc;
        private static GetSetData<string> kod23Prefiks;
        private static GetSetData<string> kod23Nazwa;

        private static CatalogPerformRecordsList CatalogKod24;
        private static GetSetData<EBarCodeReaderWybor> kod24Wybor;
        private static GetSetData<int> kod24Start;
        private static GetSetData<int> kod24Dlugosc;
        private static GetSetData<string> kod24Prefiks;
        private static GetSetData<string> kod24Nazwa;
        #endregion

        #region Skanery
        private static CatalogPerformRecordsList CatalogSkanery;
        /// <summary>
        /// Two ENoYes scanner options under CatalogSkanery.
        /// </summary>
        private static GetSetData<ENoYes> PreReceiving;
        private static GetSetData<ENoYes> scannerConfirm;
        #endregion

        //Automat Karuzela
        #region  Automat Karuzela
        private static CatalogPerformRecordsList CatalogKaruzela;
        /// <summary>
        /// Carousel type as EKaruzelaType, then a comparator port as EPortAutomatKomparatora with
        /// int slot width and delay under a second catalog.
        /// </summary>
        private static GetSetData<EKaruzelaType> Casing;

        private static GetSetData<EPortAutomatKomparatora> Port;
        private static GetSetData<int> CasingSlotWidth;
        private static GetSetData<int> CasingDelay;
        private static CatalogPerformRecordsList CatalogKomparatory;
        #endregion
        //EnvController
        #region  EnvController
        private static GetSetData<EPortEnvModule> Texts;
        private static GetSetData<int> ArraySize;
        private static CatalogPerformRecordsList CatalogEnvController;
        #endregion
        //KeyPad
        #region  KeyPad
        private static CatalogActionDelegate CatalogActionKeyPad;
        private static CatalogPerformRecordsList CatalogKeyPad;
        #endregion

        #region  Konwersja Programu
        /// <summary>
        /// Three conversion actions and one ValueNameDelegate, declared with CatalogKonwersja.
        /// </summary>
        private static RecordActionDelegate RecordActionKonwersjaKTP;
        private static RecordActionDelegate RecordActionKonwersjaKTPNet;
        private static RecordActionDelegate RecordActionKonwersja;
        private static ValueNameDelegate ValueNameKonwersja;
        private static CatalogPerformRecordsList CatalogKonwersja;
        #endregion

        private static RecordActionDelegate RecordActionTabletBlock;
        private static CatalogPerformRecordsList CatalogTablet;

        private static CatalogActionDelegate CatalogActionTags;
        private static CatalogPerformRecordsList CatalogTags;
        /// <summary>
        /// Tags use an int timeout with a CatalogActionDelegate and catalog.
        /// </summary>
        private static GetSetData<int> tagTimeout;

        /// <summary>
        /// Three serial settings sets, Reading, Utilization and Filing, each with baud rate as
        /// EBaudRate, data bits as EDataBits, and StopBits and Parity from System.IO.Ports, the
        /// only types this file takes from that namespace. A System.IO.Ports.SerialPort rejects
        /// StopBits.None with ArgumentOutOfRangeException.
        /// </summary>
        private static CatalogPerformRecordsList ReadingTypeCatalog;
        private static GetSetData<EBaudRate> ReadingTypeBaudrate;
        private static GetSetData<EDataBits> ReadingTypeDatabits;
        private static GetSetData<StopBits> ReadingTypeStopbits;
        private static GetSetData<Parity> ReadingTypeParity;
        private static CatalogPerformRecordsList UtilizationTypeCatalog;
        private static GetSetData<EBaudRate> UtilizationBaudrate;
        private static GetSetData<EDataBits> UtilizationDatabits;
        private static GetSetData<StopBits> UtilizationStopbits;
        private static GetSetData<Parity> UtilizationParity;
        private static CatalogPerformRecordsList FilingTypeCatalog;
        private static GetSetData<EBaudRate> FilingBaudrate;
        private static GetSetData<EDataBits> FilingDatabits;
        private static GetSetData<StopBits> FilingStopbits;
        private static GetSetData<Parity> FilingParity;
        private static CatalogPerformRecordsList CatalogSerialPorts;

        /// <summary>
        /// Permissions are typed Pue7.DataBase.EPermission. Three are declared after the employee
        /// catalog and six after the physical person catalog, the latter reusing the first three
        /// names with suffix 2 and adding conveyance, delivery and reception.
        /// </summary>
        private static CatalogPerformRecordsList CatalogAuthorProcedureEmployee;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionRegister;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionDisposal;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionCollection;
        private static CatalogPerformRecordsList CatalogAuthorProcedurePhysicalPerson;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionRegister2;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionDisposal2;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionCollection2;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionConveyance;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionDelivery;
        private static GetSetData<Pue7.DataBase.EPermission> pPermissionReception;
        private static CatalogPerformRecordsList CatalogCheckingCollectionTransport;

        /// <summary>
        /// Two recalibration callbacks, declared with EnvironmentalConditionsList and a
        /// CatalogActionDelegate named for temperature sensor adjustment.
        /// </summary>
        private static RecordActionDelegate RecalibrationAlways;
        private static RecordActionDelegate RecalibrationTime;
        private static CatalogPerformRecordsList EnvironmentalConditionsList;
        private static CatalogActionDelegate ActionAdjustingTemperatureSensor;
        private static GetSetData<ENoYes> utilizationTare;
        private static GetSetData<ENoYes> fillingTare;
        private static GetSetData<int> datapos;
        private static CatalogPerformRecordsList CatalogConveyance;
        private static GetSetData<int> Positions;
        private static CatalogPerformRecordsList CatalogReception;
        /// <summary>
        /// Indicator and production settings mix SensorState values, int positions and float
        /// intervals. limitMin and limitMax, and ProductionMinVolume and ProductionMaxVolume, form
        /// min and max int pairs.
        /// </summary>
        private static GetSetData<SensorState> IndicatorSupplierOperation;
        private static GetSetData<int> IndicatorPositionOneConvey;
        private static GetSetData<int> IndicatorPositionTwoConvey;
        private static GetSetData<float> IndicatorInterval;
        private static CatalogPerformRecordsList CatalogDeliver;
        private static GetSetData<SensorState> IndicatorRecordDisposal;
        private static GetSetData<int> LineConvey1;
        private static GetSetData<int> LineConvey2;
        private static GetSetData<float> dataInterval3;
        private static GetSetData<int> limitMin;
        private static GetSetData<int> limitMax;
        private static GetSetData<int> RefMass;
        private static CatalogPerformRecordsList CatalogRegister;
        private static GetSetData<SensorState> ProductionIndicatorReceiver;
        private static GetSetData<int> postionConveyance;
        private static GetSetData<int> postionConveyance2;
        private static GetSetData<float> productionInterval;
        private static GetSetData<int> ProductionMinVolume;
        private static GetSetData<int> ProductionMaxVolume;
        private static GetSetData<int> ProductionMaxElement;
        private static CatalogPerformRecordsList CatalogCollection;
        private static ValueNameDelegate CollectionValueName;
        private static RecordActionDelegate RecordActionNatylkaDigitalDisplay;


        private static GetSetData<double> W_mix;

        #region Etykiety DE
        private static CatalogPerformRecordsList CatalogEtykietyDE;
        /// <summary>
        /// Eight ENoYes flags, one per label field, under CatalogEtykietyDE.
        /// </summary>
        private static GetSetData<ENoYes> fEtykietyDESpedycja;
        private static GetSetData<ENoYes> fEtykietyDEOdbiorca;
        private static GetSetData<ENoYes> fEtykietyDENadawca;
        private static GetSetData<ENoYes> fEtykietyDEData;
        private static GetSetData<ENoYes> fEtykietyDEPartia;
        private static GetSetData<ENoYes> fEtykietyDEMasa;
        private static GetSetData<ENoYes> fEtykietyDEKod;
        private static GetSetData<ENoYes> fEtykietyDEOpis;
        #endregion

        #region ControlTickets
        private static CatalogPerformRecordsList CatalogControlTickets;
        /// <summary>
        /// Control tickets and transactions share one shape: a catalog, a double mass and a string
        /// description.
        /// </summary>
        private static GetSetData<double> controlTicketsMasa;
        private static GetSetData<string> controlTicketsOpis;
        #endregion

        private static CatalogPerformRecordsList CatalogTransactions;
        private static GetSetData<double> transactionsMasa;
        private static GetSetData<string> transactionsOpis;
    }
}
