using System;
using InTheHand.Net.Sockets;
using System.IO;
using System.Collections.Generic;
using Pue7.DataBase;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;
#if CF
using Microsoft.WindowsCE.Forms;
#endif

namespace Pue7 {
    /// <summary>
    /// Object containig all global variables
    /// </summary>
    public class G {
        #region Singleton

        public G() {
        }

        #endregion

        #region ConstElements

        public static string IdentyfikatorWagi {
            get {
                return Pue7.G.HY ? "HY" : "Pue 7";
            }
        }

        const string programVersion = "2.6.4";

        //--------------------------------------------------

        public const string NrZlecenia = "";


        //--------------------------------------------------

        public static readonly string Pendrive2Path = @"\Hard Disk3\";
        public static readonly string PendrivePath = @"\Hard Disk2\";
        public static readonly string InternalPath = @"\Hard Disk\";

        #region Device info
        static bool? hy = null;
        public static bool HY {
            get {
                if (hy == null) {
                    var name = Pue7Device.Instance.ReadDeviceName();
                    if (name != null)
                        hy = name == "HY";
                }
                return hy != null ? hy.Value : false; 
            }
        }
#endregion
        #region Program version
        public static string ProgramVersionOnlyNumbers {
            get {
                return programVersion;
            }
        }
        public static string ProgramVersion {
            get {
                string programName;
                switch (Config.Global.ProgramType) {
                    case EProgramType.DozowWibr:
                        programName = " D";
                        break;
                    case EProgramType.Komparator:
                        programName = " K";
                        break;
                    case EProgramType.KTP:
                        programName = " P";
                        break;
                    case EProgramType.Standard:
                        programName = " S";
                        break;
                    case EProgramType.Samochodowa:
                        programName = " M";
                        break;
                    default:
                        programName = " ?";
                        break;

                }
                return programVersion + programName;
            }
        }
#endregion
#endregion //ConstElements

        #region Databases

        static List<uint>[] idZabronione = new List<uint>[19];

        /// <summary>
        /// Ustawienie listy nieaktywnych elementów bazy danych
        /// </summary>
        /// <param name="dbindex">which database (see DBToNumber)</param>
        /// <param name="list">list inactive object in database</param>
        public static void SetZabronione(int dbindex, List<uint> list) {
            if (dbindex < 0 || dbindex >= idZabronione.Length) {
                return;
            }
            idZabronione[dbindex] = list;
        }

        public static bool IsZabronione(ICatalog cat, uint id) {
            int dbindex = DBToNumber(cat);
            if (dbindex == -1) {
                return false;
            }
            if (idZabronione.Length <= dbindex) {
                return false;
            }
            if (idZabronione[dbindex] == null) {
                return false;
            }
            for (int i = 0; i < idZabronione[dbindex].Count; ++i) {
                if (idZabronione[dbindex][i] == id) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ustaw database JAKO AKTYWNA w obiekcie GLOBALNYM 
        /// </summary>
        public static List<IImportExportLDB> ListDataBaseTable = new List<IImportExportLDB>();

        #region Catalogs

        public static ListDataBase<WazenieRoznicoweTMPRecord> dbWazeniaRoznicoweTMP = new ListDataBase<WazenieRoznicoweTMPRecord>(Etxt.uniwNotatka, Etxt.uniwNotatka, InternalPath + "wazenieroznicowe.ldb", 10, "WazR".GetHashCode(), Resources.uniwWzorzec, Resources.uniwWzorzec_133, "DifWeigh");
        public static ListDataBase<NotatkaRecord> dbNote = new ListDataBase<NotatkaRecord>(Etxt.uniwNotatka, Etxt.uniwNotatka, InternalPath + "note.ldb", 10, "Note".GetHashCode(), Resources.uniwWzorzec, Resources.uniwWzorzec_133,"Notes");
        public static TowaryDataBase dbTowary = new TowaryDataBase(Etxt.menuBazaTowarow, Etxt.enumTowar, InternalPath + "towary_d.ldb", 200, "Asort".GetHashCode(), Resources.enumTowar, Resources.enumTowar_133, "Products");
        public static ListDataBase<OperRecord> dbOper  = new ListDataBase<OperRecord>(Etxt.menuBazaOperatorow, Etxt.uniwOperator, InternalPath + "oper1.ldb", 100, "Oper".GetHashCode(), Resources.uniwOperator, Resources.uniwOperator_133, "Operators", ref Oper);
        public static ListDataBase<EtykietaRecord> dbEtyk = new ListDataBase<EtykietaRecord>(Etxt.menuBazaEtykiet, Etxt.uniwEtykieta, InternalPath + "etyk.ldb", 10, "Etyk".GetHashCode(), Resources.uniwWzorzec, Resources.uniwWzorzec_133, "Labels");
        public static ListDataBase<OpakowanieRecord> dbOpak = new ListDataBase<OpakowanieRecord>(Etxt.menuBazaOpakowan, Etxt.uniwOpakowanie, InternalPath + "opak_d.ldb", 10, "Opak".GetHashCode(), Resources.uniwOpakowanie, Resources.uniwOpakowanie_133, "Packages");
        public static ListDataBase<KontrahentRecord> dbKontrah = new ListDataBase<KontrahentRecord>(Etxt.menuBazaKontrahentow, Etxt.uniwKontrahent, InternalPath + "kontrah_d.ldb", 100, "Kontrah".GetHashCode(), Resources.uniwKontrahent, Resources.uniwKontrahent_133, "Clients");
        public static ListDataBase<MagazynRecord> dbMagazyn = new ListDataBase<MagazynRecord>(Etxt.menuBazaMagazynow, Etxt.uniwMagazyn, InternalPath + "magaz.ldb", 10, "Magaz".GetHashCode(), Resources.imgSmallMagazyn, Resources.imgSmallMagazyn_133,"Warehouses");
        public static ListDataBase<ZmBazRecord> dbZmDod = new ListDataBase<ZmBazRecord>(Etxt.menuBazaZmiennychDodatkowych, Etxt.uniwZmiennaDodatkowa, InternalPath + "zmienne.ldb", 10, "Zmienne".GetHashCode(), Resources.uniwZmiennaDodatkowa, Resources.uniwZmiennaDodatkowa_133, "UniwVar");
        public static ListDataBase<SamochodRekord> dbSamochod = new ListDataBase<SamochodRekord>(Etxt.menuBazaSamochodow, Etxt.uniwSamochod, InternalPath + "samochod.ldb", 10, "Samochod".GetHashCode(), Resources.enumSamochodowa, Resources.enumSamochodowa_133, "Vehicles");
        public static ListDataBase<DozownikRecord> dbDozownik = new ListDataBase<DozownikRecord>(Etxt.menuDozownik, Etxt.uniwDozownik, InternalPath + "receptury.ldb", 10, "Receptury".GetHashCode(), Resources.enumDozownik, Resources.enumDozownik_133, "DosingProc");
        public static ListDataBase<RecepturaProstaRecord> dbReceptury = new ListDataBase<RecepturaProstaRecord>(Etxt.menuBazaReceptur, Etxt.uniwReceptura, InternalPath + "recepturyproste_0_3.ldb", 10, "Receptury".GetHashCode(), Resources.enumReceptury, Resources.enumReceptury_133, "Recipes");
        public static CustomImageDataBase dbCustomImages = new CustomImageDataBase(Etxt.menuBazaGrafik, Etxt.uniwGrafika, InternalPath + "customImg.ldb", 10, "customImg".GetHashCode(), Resources.uniwGrafika, Resources.uniwGrafika_133,"Graph");
        public static CategoryDataBase dbCategory = new CategoryDataBase(Etxt.uniwBazaKategorii, Etxt.paramCategory, InternalPath + "category.ldb", 10, "Category".GetHashCode(), Resources.imgFolder, Resources.imgFolder, "Catalogs");
        public static ListDataBase<TraceabilityRecord> dbTraceability = new ListDataBase<TraceabilityRecord>(Etxt.menuBazaTraceability, Etxt.uniwTraceability, InternalPath + "traceability.ldb", 10, "Traceability".GetHashCode(), Resources.uniwTraceability, Resources.uniwTraceability133,"Traceability");
        public static ListDataBase<CustomTranslations> dbCustomTranslations = new ListDataBase<CustomTranslations>(Etxt.menuCustomTranslations, Etxt.uniwCustomTranslation, InternalPath + "customTransl.ldb", 1, "CustTrans".GetHashCode(),
            Resources.uniwCustomTranslation, Resources.menuCustomTranslations, "CustomTranslations");
        public static UniwVarDataBase dbZmUniw = new UniwVarDataBase(Etxt.menuZmienneUniwersalne, Etxt.uniwZmiennaUniwersalna, InternalPath + "zmienneUniw.ldb", 10, "ZmienneUniw".GetHashCode(), Resources.uniwZmiennaUniwersalna, Resources.uniwZmiennaUniwersalna_133,"UniwVariable");
        public static ListDataBase<PoleceniaNiestandardowe> dbPoleceniaNiestandardowe = new ListDataBase<PoleceniaNiestandardowe>(Etxt.menuBazaPoleceniaNiestandardowe, Etxt.uniwPolecenieNiestandardowe, InternalPath + "poleceniaNiestandardowe.ldb", 10, "PoleceniaNiestandardowe".GetHashCode(), Resources.uniwTraceability, Resources.uniwTraceability133,"CustomCommands");

        #endregion //Catalogs

        #region Raports

        public static FileDataBase<RaportRecepturyProstej> dbRaportyRecepturProstych = new FileDataBase<RaportRecepturyProstej>(
            Etxt.menuBazaRaportowReceptur, Etxt.uniwReceptura, InternalPath + "rapRecepturProst_2_3_1.fdb", 1, Resources.imgRaportReceptury);

        public static FileDataBase<RaportDozownik> dbRaportyDozownika = new FileDataBase<RaportDozownik>(
            Etxt.menuRaportyDozownika, Etxt.uniwRaportDozowan, InternalPath +"rapReceptur_0_1.fdb", 1, Resources.imgRaportRecepturyProstej);

        public static FileDataBase<KontrolaKtpRecord> dbKontrolaKTP = new FileDataBase<KontrolaKtpRecord>(
            Etxt.menuBazaKontroli, Etxt.varRaportKtp, InternalPath + "Kontrola_d_0_1.fdb", 1, Resources.enumKTP);

        public static FileDataBase<SredniaTaraKTPRecord> dbSredniaTara = new FileDataBase<SredniaTaraKTPRecord>(
            Etxt.menuBazaSredniaTara, Etxt.varRaportSredniaTara, InternalPath + "SredniaTara_d_0_1.fdb", 1, Resources.imgSredniaTara);

        public static FileDataBase<WazenieRecord> dbWazenia = new FileDataBase<WazenieRecord>(Etxt.menuBazaWazen, Etxt.menuBazaWazenAlibi, Etxt.modWazenie, InternalPath + "Wazenie_d_2_5_8.fdb", 16, Resources.enumMasa);

        public static FileDataBase<KontrolaKtpNetRecord> dbKontrolaKTPNet = new FileDataBase<KontrolaKtpNetRecord>(
            Etxt.menuBazaKontroli, Etxt.varRaportKtp, InternalPath + "KontrolaNET_d_0_9.fdb", 1, Resources.enumKTP);

        public static FileDataBase<SredniaTaraKTPNetRecord> dbSredniaTaraNet = new FileDataBase<SredniaTaraKTPNetRecord>(
            Etxt.menuBazaSredniaTara, Etxt.varRaportSredniaTara, InternalPath + "SredniaTaraNet_d_0_5.fdb", 1, Resources.imgSredniaTara);

        public static FileDataBase<KomparatorKontrola> dbKomparacje = new FileDataBase<KomparatorKontrola>(
            Etxt.menuBazaKomparacji, Etxt.enumKomparator, InternalPath + "KontrolaKomp_0_1.fdb", 1, Resources.enumKomparator);

        public static FileDataBase<TabletkarkaKontrola> dbTabletkarkaKontrola = new FileDataBase<TabletkarkaKontrola>(
            Etxt.menuBazaRaportowTabletkarki, Etxt.uniwRaportDozowan, InternalPath + "rapTabletk.fdb", 1, Resources.enumRaporty);

        public static FileDataBase<EnvironmentCircs> dbEnvironmentCircs = new FileDataBase<EnvironmentCircs>(
            Etxt.menuWarunkiSrodowiskowe, Etxt.menuWarunkiSrodowiskowe, InternalPath + "WarunSrodow.fdb", 1, Resources.enumWarunkiSrodowiskowe);

        public static FileDataBase<GestoscRaport> dbGestosci = new FileDataBase<GestoscRaport>(
            Etxt.menuBazaGestosci, Etxt.uniwGestosc, InternalPath + "gestosci.fdb", 1, Resources.enumGestosci);

        public static FileDataBase<RaportSQC> dbRaportySqc = new FileDataBase<RaportSQC>(
            Etxt.menuBazaRaportowSqc, Etxt.uniwRaportSQC, InternalPath + "RaportSQC.fdb", 1, Resources.uniwRaportSQC);

        public static FileDataBase<Transakcje> dbTransakcje = new FileDataBase<Transakcje>(
            Etxt.menuBazaTransakcji, Etxt.modTranskacje, InternalPath + "Transakcje.fdb", 1, Resources.uniwRaportSQC);

        public static FileDataBase<ZestawyOpakNag> dbZestawyOpakNag = new FileDataBase<ZestawyOpakNag>(
            Etxt.menuBazaTransakcji, Etxt.modTranskacje, InternalPath + "ZestawyOpakNag.fdb", 1, Resources.uniwRaportSQC);

        public static FileDataBase<ZestawyOpakPoz> dbZestawyOpakPoz = new FileDataBase<ZestawyOpakPoz>(
            Etxt.menuBazaTransakcji, Etxt.modTranskacje, InternalPath + "ZestawyOpakPoz.fdb", 1, Resources.uniwRaportSQC);

        public static FileDataBase<RaportSamochodowaRecord> dbRaportSam = new FileDataBase<RaportSamochodowaRecord>(
            Etxt.menuBazaRaportowSamochodowych, Etxt.uniwRaportSamochodowki, InternalPath + "rapsam_2.5.5.ldb", 1, Resources.uniwRaportSamochodowy);

        public static FileDataBase<WazeniaRoznicoweRaport> dbRaportWazenRoznicowych = new FileDataBase<WazeniaRoznicoweRaport>(
            Etxt.menuRaportWazenRoznicowych, Etxt.uniwWazenieRoznicowe, InternalPath + "rapWazeniaRoznicowe_1_0_2.ldb", 1, Resources.uniwRaportWazenieRoznicowe);

        public static FileDataBase<WazeniaRoznicowe> dbWazeniaRoznicowe = new FileDataBase<WazeniaRoznicowe>(
            Etxt.uniwWazeniaRoznicoweDB, Etxt.uniwWazeniaRoznicoweDB, InternalPath + "WazeniaRoznicowe_1_0_0.ldb", 1, Resources.uniwRaportWazenieRoznicowe);

        public static FileDataBase<RaportRecepturyZbiorczej> dbRaportyRecepturZbiorczych = new FileDataBase<RaportRecepturyZbiorczej>(
            Etxt.menuBazaRaportowRecepturZbiorczych, Etxt.uniwReceptura, InternalPath + "rapRecepturZbiorczych_1_0_0.fdb", 1, Resources.uniwRecepturaZbiorcza);

        public static FileDataBase<RaportTraceability> dbRaportTraceability = new FileDataBase<RaportTraceability>(
            Etxt.menuBazaTraceability, Etxt.menuBazaTraceability, InternalPath + "rapTraceability_1_0_0.fdb", 1, Resources.uniwTraceability);

        public static FileDataBase<RaportZmiennaSpecjalna> dbZmiennaSpecjalna = new FileDataBase<RaportZmiennaSpecjalna>(
            Etxt.uniwZmiennaSpecjalna, Etxt.uniwZmiennaSpecjalna, InternalPath + "rapZmiennaSpecjalna_1_0_0.fdb", 1, Resources.enumMasa);

        public static FileDataBase<KalibracjaRekord> dbHistoriaKalibracji = new FileDataBase<KalibracjaRekord>(
            Etxt.menuHistoriaKalibracji, Etxt.menuHistoriaKalibracji, InternalPath + "Kalibracje_0_1.fdb", 1, Resources.paramKalibracja);

        #endregion //Raports

        #endregion //Databases

        #region Elementy Aktualne

        //-------------------- Używane w pozostałych oknach jako bieżące -----------------
        public static OperRecord Oper;
        public static TowarRecord Towar;
        public static TowarRecord[] TowarPlatform = new TowarRecord[] { null, null, null, null };
        public static KontrahentRecord Kontrahent;
        public static OpakowanieRecord Opakowanie;
        public static int OpakowanieLiczba;
        public static MagazynRecord MagazynSource;
        public static MagazynRecord MagazynDest;
        public static EtykietaRecord[] Etykiety = new EtykietaRecord[3];
        public static Meas Pomiar = Meas.Empty;
        public static Meas[] PomiarPlatform = new Meas[] { Meas.Empty, Meas.Empty, Meas.Empty, Meas.Empty };

        // Domyślnie ustawione wartości
        public static WazenieRecord Wazenie = new WazenieRecord();
        public static BargrafData BargrafData = new BargrafData();

        // Do raportowania
        public static KontrolaKtpRecord RaportKontroliKTP = null;
        public static SredniaTaraKTPRecord RaportSrednieTaryKTP = null;
        public static KontrolaKtpNetRecord RaportKontroliKTPNet = null;
        public static SredniaTaraKTPNetRecord RaportSrednieTaryKTPNet = null;
        public static SamochodRekord Samochod = null;
        public static RaportSamochodowaRecord RaportSamochodowa = null;
        public static EDirection statusKierunku = Config.Samochodowa.defaultDirection;
        public static DozownikRecord Dozownik = null;
        public static RaportDozownik RaportDozownik = null;

        // Do receptur
        public static RecepturaProstaRecord RecepturaProsta = null;
        public static List<SkladnikProsty> RecepturaProstaSkladnik = null;
        public static RaportRecepturyProstej RaportRecepturyProstej = null;
        public static RaportRecepturyZbiorczej RaportRecepturyZbiorczej = null;

        // Do komparatora
        public static KomparatorKontrola RaportKomparatora = null;

        // Do kalibracji
        public static KalibracjaRekord RaportKalibracji = null;

        // Do tabletkarki
        public static TabletkarkaKontrola RaportTabletkarka = null;

        // Inne
        public static EnvironmentCircs Environment = null;
        public static GestoscRaport RaportGestosci = null;
        public static WorkModeEwidencja Ewidencja = null;
        public static WorkMode Mod = null;
        public static RaportSQC RaportSqc = null;
        public static SQCRuntimeData SqcRuntime;

        // Do transakcji
        public static Transakcje Transakcja;

        // Sprawdzanie odstępu pomiędzy wagowaniami
        public static FreqChecker SprOdstWazen = new FreqChecker();

        // Zbiorczy raport - suma wszystkich ważeń w Report
        public class RaportWazenC {
            public double Suma_Gram;
            public int Licznosc;
            public double NaleznoscNetto;
            public double NaleznoscBrutto;
            public double Min;
            public double Max;
            public bool Created;
        }
        public static RaportWazenC RaportWazen = null;

        // Zmienna do sprawdzania czy okno nie powinno być transformowane w modal
        public static int LastWindowCloseTime = 0;

        // Aktualnie wybrana notatka
        public static NotatkaRecord Notatka;

        // Aktualny numer identyfikacyjny do śledzenia produktu
        public static TraceabilityRecord Traceability;

        //Do bazy zmiennych dodatkowych
        public static ZmBazRecord[] ZmienneDodatkowe = new ZmBazRecord[5];

        // Structura raportu do wzageń negatywnych
        public static WazeniaRoznicoweRaport WazenieRoznicoweRaport = null;

        #endregion //Elementy Aktualne

        #region Checker and others

        /// <summary>
        /// Sprawdza czyis jakieś konta mają uprawnienia właściciela i jeżelim nie to takie konto stworzy
        /// </summary>
        static G() {
            bool createOwner = false;
            for (int i = 0; i < dbOper.Count; ++i) {
                if ((byte)dbOper.Get(i).permission >= (byte)EPermission.Admin) {
                    createOwner = true;
                    break;
                }
            }
            if (!createOwner) {
                OperRecord f = new OperRecord();
                f.name = "Admin";
                f.permission = EPermission.Admin;
                f.password = "";
                dbOper.Add(f);
                dbOper.SaveChanges();
            }

            bool createCategoryIfNotExist = false;
            for (int i = 0; i < dbCategory.Count; ++i) {
                if (dbCategory.Get(i).dbType == EListDataBase.Global) {
                    createCategoryIfNotExist = true;
                    break;
                }
            }
            if (!createCategoryIfNotExist) {
                CategoryRekord f = new CategoryRekord();
                f.name = Txt.Get(Etxt.uniwNiePrzydzielone);
                f.dbType = EListDataBase.Global;
                dbCategory.Add(f);
                dbCategory.SaveChanges();
            }

            // Utwórz czas utorzenie pliku, jak nie istnieje plik z logami
            if (!File.Exists(InternalPath + "ErrorLog.txt")) {
                StreamWriter sw = null;
                try {
                    sw = File.AppendText(InternalPath + "ErrorLog.txt");
                    sw.WriteLine("----- {0} -----", Pue7Util.FormatDateTime(DateTime.Now));
                    sw.WriteLine("----- {0} -----", "File creation time");
                } catch (Exception) {
                } finally {
                    if (sw != null)
                        sw.Close();
                }
            }

            // ustaw zmienne uniwersalne w wadze
            ZmUniwRecord tr = new ZmUniwRecord();
            tr.numer = 1;
            ZmUniwRecord u;
            u = dbZmUniw.Get(dbZmUniw.BinarySearch(tr));
            if (u != null) {
                Wazenie.ZmUniwWart1.Text = u.wartosc;
            }
            tr.numer = 2;
            u = dbZmUniw.Get(dbZmUniw.BinarySearch(tr));
            if (u != null) {
                Wazenie.ZmUniwWart2.Text = u.wartosc;
            }
            tr.numer = 3;
            u = dbZmUniw.Get(dbZmUniw.BinarySearch(tr));
            if (u != null) {
                Wazenie.ZmUniwWart3.Text = u.wartosc;
            }
        }
        #endregion //Checker and others

        #region Database Helpers

        public static int DBToNumber(ICatalog c) {
            if (c == dbTowary)
                return 10;
            if (c == dbOper)
                return 11;
            if (c == dbEtyk)
                return 12;
            if (c == dbOpak)
                return 13;
            if (c == dbKontrah)
                return 14;
            if (c == dbMagazyn)
                return 15;
            if (c == dbZmDod)
                return 16;
            if (c == dbDozownik)
                return 17;
            if (c == dbReceptury)
                return 18;
            
            return -1;
        }


        public static void DodajRaportKalibracji(ICalibrationWeighingModule module) {
            KalibracjaRekord KalibRapor = new KalibracjaRekord();
            KalibRapor.time = DateTime.Now;

            var pue7 = Pue7Device.Instance;
            for (int i = 0; i < pue7.WeighingModuleCount; ++i) {
                if (pue7[i] == module) {
                    KalibRapor.NrPlatformy = (byte)i;
                    break;
                }
            }

            KalibRapor.idOper = Pue7.G.Wazenie.idOper;
            module.UpdateCalibrationRecord(KalibRapor);
            dbHistoriaKalibracji.Add(KalibRapor);
            if (Config.Global.DrukujRaportKalibracji == ENoYes.Yes) {
                for (int i = 0; i < 3; i++) {
                    if (((KalibRapor.IndexDrukarki >> (i * 8)) & 0xFF) == 1) {
                        Printer.Print(KalibRapor.PerformPrint(true, Config.Printer[i]), i);
                    }
                }
            }
        }

        #endregion //Database Helpers

        #region DataBase Cuttings

        /// <summary>
        /// Okresowe, funkcje mające na celu okresowe wycinanie baz danych w których może być dużo rekordów
        /// </summary>
        public static void CutDataBases() {
            CutDataBase<KalibracjaRekord>(Pue7.G.dbHistoriaKalibracji, 50);
        }
        
        private static int CutDataBase<T>(FileDataBase<T> db, int recordsToLeave)
            where T : class, FileDataBaseRecord, new() {

                if (db.Count >= recordsToLeave * 2) {
                    return db.EraseFromIndex(db.Count - recordsToLeave - 1, true);
                }
            return 0;
        }

        #endregion //DataBase Cutings

        public static bool CheckPermission(EPermission permission) {
            return Oper == null ? ((byte)Config.Permission.OperatorAnonimowy >= (byte)permission) : ((byte)Oper.permission >= (byte)permission);
        }

        public static bool CheckDataBaseEditPermission(EPermission pemission) {
            //edytowanie grupowe nie jest możliwe jeżeli ustawiono rozszerzone uprawnienia połączenia Bluetooth
            if (Config.Pc.E2rEnabled != ENoYes.No) {
                return false;
            }
            return CheckPermission(pemission);
        }
        
    }
}
