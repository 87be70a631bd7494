/*
 * Holds visibility and record-type settings for a set of databases named by Etxt values, plus the
 * five ZmiennaDodNazwa strings, four WazenieRoznicowe values and four Sql strings. The constructor
 * builds the default rows through the private add overloads. These append to visCfg or TypRekordow
 * and, for each header row (field uniwTabela), record that row's position in the visIndex lookup
 * array. The lookups find a database through visIndex and then scan forward from its header row,
 * so all rows of one database must stay contiguous and follow their header row. Settings are saved
 * and loaded in three parts, and Serialize_PartN, Deserialize_PartN, Modyfied_PartN and
 * ResetParamModyfication_PartN all cover the same properties for a given N.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using MiroVex.Static;
using Display.Model;
using Etxt = Pue7.Etxt;
using MiroVex;

namespace Display.PUEHY
{
    /// <summary>
    /// Settings object whose public properties live in the base class's keyed slots, read and
    /// written under the name MemberName.GetMemberName returns for each property.
    /// </summary>
    public class PUEHY_DatabaseConfig : ModuleParameters
    {
        /// <summary>
        /// One row of the visibility table: either the header row of a database (field uniwTabela)
        /// or one field of it, with a Visible flag, a MasterVisible flag and an ImgField value.
        /// </summary>
        public class DBVisConfig : KBClass
        {
            /// <summary>
            /// Every property of this row is stored in the KBClass slot named after the property,
            /// so each getter's cast must match the type its setter stored.
            /// </summary>
            public Etxt DatabaseName
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBVisConfig>(this, x => x.DatabaseName)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfig>(this, x => x.DatabaseName)].Value = value;
                }
            }
            public Etxt DatabaseFieldName
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBVisConfig>(this, x => x.DatabaseFieldName)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfig>(this, x => x.DatabaseFieldName)].Value = value;
                }
            }
            /// <summary>
            /// The three-argument constructor defaults ImgField to the database name for a header
            /// row and to the field name for any other row; the four-argument one sets it
            /// explicitly.
            /// </summary>
            public Etxt ImgField
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBVisConfig>(this, x => x.ImgField)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfig>(this, x => x.ImgField)].Value = value;
                }
            }

            /// <summary>The names the globals page reads: Baza is the database, Tabela the field.</summary>
            public Etxt Baza { get { return DatabaseName; } }

            /// <summary>
            /// Read-only and always forwards DatabaseFieldName, so it follows any later change to
            /// that property.
            /// </summary>
            public Etxt Tabela { get { return DatabaseFieldName; } }
            /// <summary>
            /// Visible is the per-row flag; Visibility, isFieldVisible and isTableVisible(database)
            /// require it together with MasterVisible.
            /// </summary>
            public bool Visible
            {
                get
                {
                    return (bool)this[MemberName.GetMemberName<DBVisConfig>(this, x => x.Visible)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfig>(this, x => x.Visible)].Value = value;
                }
            }
            /// <summary>
            /// Second flag; a row counts as shown only when both flags are true, and
            /// isTableVisible(database, true) tests this flag alone.
            /// </summary>
            public bool MasterVisible
            {
                get
                {
                    return (bool)this[MemberName.GetMemberName<DBVisConfig>(this, x => x.MasterVisible)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfig>(this, x => x.MasterVisible)].Value = value;
                }
            }
            /// <summary>Shown only when both flags are set, as in isFieldVisible.</summary>
            public EVE Visibility { get { return Visible && MasterVisible ? EVE.Widoczny : EVE.Ukryty; } }
            /// <summary>
            /// Both flags start with the same value. Example: (menuBazaTowarow, uniwNazwa, true)
            /// gives ImgField uniwNazwa, while (menuBazaTowarow, uniwTabela, true) would give
            /// ImgField menuBazaTowarow.
            /// </summary>
            public DBVisConfig(Etxt dbName, Etxt dbFieldName, bool visible)
            {
                this.DatabaseName       = dbName;
                this.DatabaseFieldName  = dbFieldName;
                this.Visible            = visible;
                this.MasterVisible      = visible;
                this.ImgField           = dbFieldName == Etxt.uniwTabela ? dbName : dbFieldName;
            }
            /// <summary>
            /// Used for every header row in the constructor and for fields whose ImgField differs
            /// from the field name, such as paramMasaSztuki mapped to enumMasa.
            /// </summary>
            public DBVisConfig(Etxt dbName, Etxt dbFieldName, Etxt imgField, bool visible)
            {
                this.DatabaseName       = dbName;
                this.DatabaseFieldName  = dbFieldName;
                this.Visible            = visible;
                this.MasterVisible      = visible;
                this.ImgField           = imgField;
            }
        };
        /// <summary>
        /// One record-type row: for a database and field it stores an ERecordType, and getType
        /// reports true only when that type is Kafelki.
        /// </summary>
        public class DBTypeConfig : KBClass
        {
            /// <summary>
            /// Stored like the DBVisConfig properties, in the KBClass slot keyed by the property
            /// name.
            /// </summary>
            public Etxt DatabaseName
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.DatabaseName)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.DatabaseName)].Value = value;
                }
            }
            public Etxt DatabaseFieldName
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.DatabaseFieldName)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.DatabaseFieldName)].Value = value;
                }
            }
            public Etxt ImgField
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.ImgField)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.ImgField)].Value = value;
                }
            }
            /// <summary>
            /// Written to the settings data as a single byte, so only enum values from 0 to 255
            /// survive a save and load unchanged.
            /// </summary>
            public ERecordType Type
            {
                get
                {
                    return (ERecordType)this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.Type)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBTypeConfig>(this, x => x.Type)].Value = value;
                }
            }
            /// <summary>
            /// ImgField follows the same rule as in DBVisConfig: the database name for a uniwTabela
            /// row, otherwise the field name.
            /// </summary>
            public DBTypeConfig(Etxt dbName, Etxt dbFieldName, ERecordType type)
            {
                this.DatabaseName       = dbName;
                this.DatabaseFieldName  = dbFieldName;
                this.Type               = type;
                this.ImgField           = dbFieldName == Etxt.uniwTabela ? dbName : dbFieldName;
            }
            /// <summary>
            /// The constructor uses this overload for every default row, each with field
            /// paramButtonSize.
            /// </summary>
            public DBTypeConfig(Etxt dbName, Etxt dbFieldName, Etxt imgField, ERecordType type)
            {
                this.DatabaseName       = dbName;
                this.DatabaseFieldName  = dbFieldName;
                this.Type               = type;
                this.ImgField           = imgField;
            }
        };
        /// <summary>
        /// Count of rows appended to TypRekordow through add; getType, setDBType and
        /// Serialize_Part1 loop to this count rather than to the list's Count.
        /// </summary>
        private int typeLen;
        /// <summary>
        /// Maps each database to the visCfg position of its header row. It has 30 slots and the
        /// constructor fills 28, so add can record at most two further header rows before the array
        /// index goes out of range.
        /// </summary>
        private DBVisConfigIndex[] visIndex;
        /// <summary>
        /// Count of rows appended to visCfg through add; it is also the position the next row
        /// receives, and the count Serialize_Part1 writes.
        /// </summary>
        private int configLen;
        /// <summary>
        /// Count of filled visIndex slots; every lookup searches only the first indexLen entries.
        /// </summary>
        private int indexLen;

        /// <summary>
        /// Builds the defaults in a fixed order that the lookups depend on: each database's header
        /// row is added first, and all of its field rows follow before the next database starts.
        /// </summary>
        public PUEHY_DatabaseConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            // Defaults are written with ReportChanging off. It is switched back on and Modyfied
            // cleared only after every default is in place.
            ReportChanging          = false;

            // First group of database names. modTranskacje appears here and in TypRekordow but has
            // no visibility row, so visibility lookups for it fall through to their not-found
            // results.
            ListDataBaseNames       = new BindingList<Etxt>();
            ListDataBaseNames.Add(Etxt.menuBazaTowarow);
            ListDataBaseNames.Add(Etxt.menuBazaOperatorow);
            ListDataBaseNames.Add(Etxt.menuBazaKontrahentow);
            ListDataBaseNames.Add(Etxt.menuDozownik);
            ListDataBaseNames.Add(Etxt.menuBazaReceptur);
            ListDataBaseNames.Add(Etxt.menuBazaOpakowan);
            ListDataBaseNames.Add(Etxt.menuBazaMagazynow);
            ListDataBaseNames.Add(Etxt.menuBazaEtykiet);
            ListDataBaseNames.Add(Etxt.menuZmienneUniwersalne);
            ListDataBaseNames.Add(Etxt.menuBazaSamochodow);
            ListDataBaseNames.Add(Etxt.menuBazaGrafik);
            ListDataBaseNames.Add(Etxt.menuBazaTraceability);
            ListDataBaseNames.Add(Etxt.menuBazaZmiennychDodatkowych);
            ListDataBaseNames.Add(Etxt.menuBazaPoleceniaNiestandardowe);
            ListDataBaseNames.Add(Etxt.menuCustomTranslations);
            ListDataBaseNames.Add(Etxt.menuHarmonogramyKTP);
            ListDataBaseNames.Add(Etxt.modTranskacje);

            // Second group of database names; each of these has only a header row in visCfg and no
            // TypRekordow row.
            FileDataBaseNames       = new BindingList<Etxt>();
            FileDataBaseNames.Add(Etxt.menuBazaWazen);
            FileDataBaseNames.Add(Etxt.menuRaportyDozownika);
            FileDataBaseNames.Add(Etxt.menuBazaRaportowReceptur);
            FileDataBaseNames.Add(Etxt.menuBazaGestosci);
            FileDataBaseNames.Add(Etxt.menuBazaKontroli);
            FileDataBaseNames.Add(Etxt.menuBazaSredniaTara);
            FileDataBaseNames.Add(Etxt.menuBazaRaportowSqc);
            FileDataBaseNames.Add(Etxt.menuBazaKomparacji);
            FileDataBaseNames.Add(Etxt.menuBazaRaportowSamochodowych);
            FileDataBaseNames.Add(Etxt.menuBazaTransakcji);
            FileDataBaseNames.Add(Etxt.menuBazaRaportowRecepturZbiorczych);
            FileDataBaseNames.Add(Etxt.menuRaportWazenRoznicowych);

            // WazenieRoznicowe defaults are set here and below; all four are saved by
            // Serialize_Part2.
            WazenieRoznicoweTryb    = EWazenieRoznicoweParowanie.Numer_partii;
            TowaryCategory          = false;
            configLen               = 0;
            indexLen                = 0;
            typeLen                 = 0;
            // visCfg and visIndex must exist before the first add call. The counters start at
            // zero, so the first header row is recorded at position 0.
            visCfg                  = new BindingList<DBVisConfig>();
            visIndex                = new DBVisConfigIndex[30];

            // Exactly five entries, because Serialize_Part1 writes and Deserialize_Part1 reads
            // five strings by index; the list must keep at least five.
            ZmiennaDodNazwa         = new BindingList<String>();
            for (int i = 0; i < 5; i++)
                ZmiennaDodNazwa.Add(String.Empty);

            // The default 1 lies inside the 0 to 1073741823 range that the setter accepts.
            WazenieRoznicoweWartosc     = 1;
            WazenieRoznicoweTypSzarzy   = EWazenieRoznicoweTypSzarzy.Filtr;
            WazenieRoznicoweAktywne     = false;

            #region -- pola z bazy towarów --
            // Header row for menuBazaTowarow. It lands at visCfg position 0, so visIndex[0] points
            // there, and this database's 32 rows fill positions 0 to 31.
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwTabela,                     Etxt.enumTowar,             true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwNazwa,                      true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwOpis,                       true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwKod,                        true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwKodEan,                     true));
            // Both fields pass enumMasa explicitly; the plain enumMasa row two lines below gets
            // the same value from the three-argument default.
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramMasaSztuki,  Etxt.enumMasa, true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwMasaWzorca,   Etxt.enumMasa, true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.enumMasa,                       true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramMasaDozowSzybkiego,        true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramWyjsciaDozowania,      Etxt.paramWyjscie,  true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramWyjsciaDozowaniaSzybkiego,
                                                                                            Etxt.paramWyjscie,  true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwPoprawka,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramPoprawkaMax,               true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramTypOdchylki,               true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramOdchylkaDolna,             true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramOdchylkaGorna,             true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwMin,                        true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwMax,                        true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwTara,                       true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwCena,                       true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.enumKTP,                        true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwLiczbaDniWaznosci,
                                                                            Etxt.uniwData,      true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwData,                       true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwVat,                        true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwSkladniki,                  true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwEtykieta,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwEtykietaZ,                  true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwEtykietaZZ,                 true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwCustomImg,   Etxt.uniwGrafika,   true));
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.paramCategory,   Etxt.imgFolder,     true));

            // These rows pass their field as ImgField, which is the same value the three-argument
            // constructor would choose.
            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwTraceability, Etxt.uniwTraceability, true));

            this.add(new DBVisConfig(Etxt.menuBazaTowarow, Etxt.uniwWaluta, Etxt.uniwWaluta, true));
            #endregion

            #region -- pola z bazy operatorów --
            // Header row for menuBazaOperatorow at position 32. Its eight rows occupy 32 to 39, so
            // getDBConfigPosition(menuBazaOperatorow, out len) returns 32 with len 8.
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwTabela,                  Etxt.uniwOperator,  true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwNazwa,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwKod,                     true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwHaslo,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwUprawnienia,             true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwNrKarty,                 true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.menuModyPracy, Etxt.imgMenuOperModyPracy, 
                                                                                                true));
            this.add(new DBVisConfig(Etxt.menuBazaOperatorow, Etxt.uniwTraceability, Etxt.uniwTraceability,      
                                                                                                true));
            #endregion

            #region -- pola z bazy kontrahentów --
            // menuBazaKontrahentow rows start at position 40 and take nine rows, 40 to 48.
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwTabela,                Etxt.uniwKontrahent,true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwNazwa,                 true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwKod,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwNIP,                   true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwAdres,                 true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwKodPocztowy,           true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwMiejscowosc,           true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwRabat,                 true));
            this.add(new DBVisConfig(Etxt.menuBazaKontrahentow, Etxt.uniwEtykieta,              true));
            #endregion

            #region -- pola z dozownika --
            // From here each database has only its header row. Field lookups for these databases
            // therefore return true for any field other than uniwTabela, because the scan reaches
            // the next database at once.
            this.add(new DBVisConfig(Etxt.menuDozownik,         Etxt.uniwTabela,                Etxt.enumDozownik,  true));
            #endregion
            
            #region -- pola z bazy receptur --
            this.add(new DBVisConfig(Etxt.menuBazaReceptur,     Etxt.uniwTabela,                Etxt.enumReceptury, true));
            #endregion

            #region -- pola z bazy opakowań --
            this.add(new DBVisConfig(Etxt.menuBazaOpakowan,     Etxt.uniwTabela,                Etxt.uniwOpakowanie, true));
            #endregion

            #region -- pola z bazy magazynów --
            this.add(new DBVisConfig(Etxt.menuBazaMagazynow,    Etxt.uniwTabela,                Etxt.menuBazaMagazynow, true));
            #endregion

            #region -- pola z bazy etykiet --
            this.add(new DBVisConfig(Etxt.menuBazaEtykiet,      Etxt.uniwTabela,                Etxt.uniwEtykieta, true));
            #endregion

            #region -- pola z bazy zmiennych dodatkowych --
            this.add(new DBVisConfig(Etxt.menuBazaZmiennychDodatkowych, Etxt.uniwTabela,             Etxt.uniwZmiennaDodatkowa, true));
            #endregion

            #region -- pola z bazy samochodów --
            this.add(new DBVisConfig(Etxt.menuBazaSamochodow,   Etxt.uniwTabela,                Etxt.enumSamochodowa,   true));
            #endregion

            #region -- pola z bazy grafik --
            this.add(new DBVisConfig(Etxt.menuBazaGrafik,       Etxt.uniwTabela,                Etxt.menuBazaGrafik, true));
            #endregion

            #region -- pola z bazy traceability --
            this.add(new DBVisConfig(Etxt.menuBazaTraceability, Etxt.uniwTabela,                Etxt.uniwTraceability, true));
            #endregion

            #region -- pola zmiennych uniwersalnych --
            this.add(new DBVisConfig(Etxt.menuZmienneUniwersalne, Etxt.uniwTabela,                Etxt.uniwZmiennaUniwersalna, true));
            #endregion

            #region pola z bazy ważeń
            // Rows for the second name group start here, again one header row each.
            this.add(new DBVisConfig(Etxt.menuBazaWazen, Etxt.uniwTabela, Etxt.enumMasa, true));
            #endregion pola z bazy ważeń

            #region pola z bazy raportów dozowników
            this.add(new DBVisConfig(Etxt.menuRaportyDozownika, Etxt.uniwTabela, Etxt.imgRaportRecepturyProstej, true));
            #endregion pola z bazy raportów dozowników

            #region pola z bazy raportów receptur
            this.add(new DBVisConfig(Etxt.menuBazaRaportowReceptur, Etxt.uniwTabela, Etxt.imgRaportReceptury, true));
            #endregion pola z bazy raportów receptur

            #region pola z bazy gestości
            this.add(new DBVisConfig(Etxt.menuBazaGestosci, Etxt.uniwTabela, Etxt.enumGestosci, true));
            #endregion pola z bazy gestości

            #region pola z bazy kontroli
            this.add(new DBVisConfig(Etxt.menuBazaKontroli, Etxt.uniwTabela, Etxt.enumKTP, true));
            #endregion pola z bazy kontroli

            #region pola z bazy średnia tara
            this.add(new DBVisConfig(Etxt.menuBazaSredniaTara, Etxt.uniwTabela, Etxt.imgSredniaTara, true));
            #endregion pola z bazy średnia tara

            #region pola z bazy raportów SQC
            this.add(new DBVisConfig(Etxt.menuBazaRaportowSqc, Etxt.uniwTabela, Etxt.uniwRaportSQC, true));
            #endregion pola z bazy raportów SQC

            #region pola z bazy komparacji
            this.add(new DBVisConfig(Etxt.menuBazaKomparacji, Etxt.uniwTabela, Etxt.enumKomparator, true));
            #endregion pola z bazy komparacji

            #region pola z bazy raportów samochodowych
            this.add(new DBVisConfig(Etxt.menuBazaRaportowSamochodowych, Etxt.uniwTabela, Etxt.uniwRaportSamochodowy, true));
            #endregion pola z bazy raportów samochodowych

            #region pola z bazy transakcji
            this.add(new DBVisConfig(Etxt.menuBazaTransakcji, Etxt.uniwTabela, Etxt.menuBazaTransakcji, true));
            #endregion pola z bazy transakcji

            #region pola z bazy receptur zbiorczych
            this.add(new DBVisConfig(Etxt.menuBazaRaportowRecepturZbiorczych, Etxt.uniwTabela, Etxt.uniwRecepturaZbiorcza, true));
            #endregion pola z bazy receptur zbiorczych
            
            #region pola z bazy ważeń różnicowych
            this.add(new DBVisConfig(Etxt.menuRaportWazenRoznicowych, Etxt.uniwTabela, Etxt.menuRaportWazenRoznicowych, true));
            #endregion pola z bazy ważeń różnicowych
            
            #region pola z bazy poleceń niestandardowych
            this.add(new DBVisConfig(Etxt.menuBazaPoleceniaNiestandardowe, Etxt.uniwTabela, Etxt.uniwPolecenieNiestandardowe, true));
            #endregion pola z bazy poleceń niestandardowych

            #region pola z bazy customtranslation
            this.add(new DBVisConfig(Etxt.menuCustomTranslations, Etxt.uniwTabela, Etxt.uniwCustomTranslation, true));
            #endregion pola z bazy customtranslation

            #region pola z bazy harmonogram
            this.add(new DBVisConfig(Etxt.menuHarmonogramyKTP, Etxt.uniwTabela, Etxt.uniwHarmonogramKTP, true));
            #endregion pola z bazy harmonogram

            // Created just before the record-type rows because add(DBTypeConfig) appends to it.
            TypRekordow = new BindingList<DBTypeConfig>();

            #region -- typy rekordów baz --
            // Every default record-type row uses field paramButtonSize and starts as Lista, so
            // getType returns false for these until a load or setDBType changes them.
            this.add(new DBTypeConfig(Etxt.menuBazaTowarow, Etxt.paramButtonSize,       Etxt.enumTowar, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaOperatorow, Etxt.paramButtonSize,    Etxt.uniwOperator, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaKontrahentow, Etxt.paramButtonSize,  Etxt.uniwKontrahent, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuDozownik, Etxt.paramButtonSize,          Etxt.enumDozownik, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaReceptur, Etxt.paramButtonSize,      Etxt.enumReceptury, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaOpakowan, Etxt.paramButtonSize,      Etxt.uniwOpakowanie, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaMagazynow, Etxt.paramButtonSize,     Etxt.menuBazaMagazynow, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaEtykiet, Etxt.paramButtonSize,       Etxt.uniwEtykieta, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaZmiennychDodatkowych, Etxt.paramButtonSize, Etxt.uniwZmiennaDodatkowa, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaSamochodow, Etxt.paramButtonSize,    Etxt.enumSamochodowa, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaGrafik, Etxt.paramButtonSize,        Etxt.menuBazaGrafik, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaTraceability, Etxt.paramButtonSize,  Etxt.uniwTraceability, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuZmienneUniwersalne, Etxt.paramButtonSize, Etxt.uniwZmiennaUniwersalna, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuBazaPoleceniaNiestandardowe, Etxt.paramButtonSize, Etxt.uniwPolecenieNiestandardowe, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuCustomTranslations, Etxt.paramButtonSize, Etxt.uniwCustomTranslation, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.menuHarmonogramyKTP, Etxt.paramButtonSize, Etxt.uniwHarmonogramKTP, ERecordType.Lista));
            this.add(new DBTypeConfig(Etxt.modTranskacje, Etxt.paramButtonSize, Etxt.modTranskacje, ERecordType.Lista));
            #endregion

            // The Sql strings start empty; their getters call ToString on the stored value, so
            // they need a non-null value to convert.
            SqlSerwer                       = string.Empty;
            SqlBaza                         = string.Empty;
            SqlLogin                        = string.Empty;
            SqlHaslo                        = string.Empty;

            ReportChanging                  = true;
            Modyfied                        = false;
        }
        /// <summary>
        /// Layout: int row count; per row the database and field as ints and the two flags as
        /// bools; a bool for TowaryCategory; int type count; per row two ints and the type as one
        /// byte; then five length-prefixed strings. Deserialize_Part1 reads the same order.
        /// </summary>
        public void Serialize_Part1(System.IO.BinaryWriter w)
        {
            // Writes configLen rather than visCfg.Count, so only rows appended through add are
            // counted.
            w.Write(configLen);
            for (int i = 0; i < configLen; i++)
            {
                w.Write((int)visCfg[i].DatabaseName);
                w.Write((int)visCfg[i].DatabaseFieldName);
                w.Write(visCfg[i].Visible);
                w.Write(visCfg[i].MasterVisible);
            }
            w.Write(TowaryCategory);
            w.Write(typeLen);
            for (int i = 0; i < typeLen; i++)
            {
                w.Write((int)TypRekordow[i].DatabaseName);
                w.Write((int)TypRekordow[i].DatabaseFieldName);
                // One byte per type, matching the ReadByte in Deserialize_Part1.
                w.Write((byte)TypRekordow[i].Type);
            }

            for (int i = 0; i < 5; i++)
            {
                // BinaryWriter writes each string with a length prefix and throws on a null
                // string, so every entry must be non-null.
                w.Write(ZmiennaDodNazwa[i]);
            }
        }
        /// <summary>
        /// Layout: the active flag as a bool, the two modes as one byte each, and the value as a
        /// 4-byte int.
        /// </summary>
        public void Serialize_Part2(System.IO.BinaryWriter w)
        {
            w.Write(WazenieRoznicoweAktywne);
            w.Write((byte)WazenieRoznicoweTryb);
            w.Write((byte)WazenieRoznicoweTypSzarzy);
            w.Write(WazenieRoznicoweWartosc);
        }
        /// <summary>
        /// Four length-prefixed strings in the order Deserialize_Part3 reads them.
        /// </summary>
        public void Serialize_Part3(System.IO.BinaryWriter w)
        {
            w.Write(SqlSerwer);
            w.Write(SqlBaza);
            w.Write(SqlLogin);
            w.Write(SqlHaslo);
        }
        /// <summary>
        /// Applies stored rows by key rather than by position. Each record is matched to an
        /// existing row by database and field through setFieldVisible or setDBType, so a record
        /// with no matching row changes nothing, and rows absent from the data keep their current
        /// values.
        /// </summary>
        public bool Deserialize_Part1(System.IO.BinaryReader r)
        {
            int len = r.ReadInt32();
            for (int i=0; i<len; i++)
            {
                bool            read    = true;
                // Placeholders only; they are used only when read stays true, which means both
                // ints were read.
                Etxt            dbName  = Etxt.buttonOK;
                Etxt            dbField = Etxt.buttonOK;

                // A failed int read marks the record as skipped, and the loop still reads the
                // record's two flags before moving on.
                try
                {
                    dbName = (Etxt)r.ReadInt32();
                }
                catch {
                    read = false;
                }
                try
                {
                    dbField = (Etxt)r.ReadInt32();
                }
                catch
                {
                    read = false;
                }
                bool value      = r.ReadBoolean();
                bool master     = r.ReadBoolean();

                // Only records whose two ints were read are applied, and an Etxt value that
                // matches no row is ignored inside setFieldVisible.
                if (read)
                    setFieldVisible(dbName, dbField, value, master);
            }
            // Follows the last visibility record, matching the order Serialize_Part1 writes.
            TowaryCategory = r.ReadBoolean();

            len = r.ReadInt32();
            for (int i = 0; i < len; i++)
            {
                bool            read    = true;
                Etxt            dbName  = Etxt.buttonOK;
                Etxt            dbField = Etxt.buttonOK;

                try
                {
                    dbName = (Etxt)r.ReadInt32();
                }
                catch
                {
                    read = false;
                }
                try
                {
                    dbField = (Etxt)r.ReadInt32();
                }
                catch
                {
                    read = false;
                }

                // The byte is consumed whether or not the record is applied.
                ERecordType value      = (ERecordType)r.ReadByte();

                if (read)
                    setDBType(dbName, dbField, value);
            }

            // Overwrites the five existing entries by index and adds none, so the list must
            // already hold five.
            for (int i = 0; i < 5; i++)
            {
                ZmiennaDodNazwa[i] = r.ReadString();
            }

            // Returns true whenever it completes; errors in the unguarded reads propagate as
            // exceptions instead.
            return true;
        }
        /// <summary>
        /// Reads the Serialize_Part2 layout. If a byte read for either mode fails, that property
        /// keeps its current value.
        /// </summary>
        public bool Deserialize_Part2(System.IO.BinaryReader r)
        {
            WazenieRoznicoweAktywne = r.ReadBoolean();
            try
            {
                WazenieRoznicoweTryb        = (EWazenieRoznicoweParowanie)r.ReadByte();
            }
            catch { }
            try
            {
                WazenieRoznicoweTypSzarzy   = (EWazenieRoznicoweTypSzarzy)r.ReadByte();
            }
            catch { }
            // Assigned through the setter, so a stored value outside 0 to 1073741823 is not
            // applied and the old value stays.
            WazenieRoznicoweWartosc         = r.ReadInt32();

            return true;
        }
        /// <summary>
        /// Reads the four strings in the order Serialize_Part3 writes them.
        /// </summary>
        public bool Deserialize_Part3(System.IO.BinaryReader r)
        {
            SqlSerwer       = r.ReadString();
            SqlBaza         = r.ReadString();
            SqlLogin        = r.ReadString();
            SqlHaslo        = r.ReadString();

            return true;
        }
        /// <summary>
        /// True if any property saved by Serialize_Part1 is marked changed in the base class; the
        /// four names here must stay in step with the data that part writes.
        /// </summary>
        public bool Modyfied_Part1()
        {
            return ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.visCfg)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TowaryCategory)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TypRekordow)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ZmiennaDodNazwa));
        }
        /// <summary>
        /// Checks the four WazenieRoznicowe properties saved by Serialize_Part2.
        /// </summary>
        public bool Modyfied_Part2()
        {
            return ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweAktywne)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTryb)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTypSzarzy)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweWartosc));
        }
        /// <summary>
        /// Checks the four Sql strings saved by Serialize_Part3.
        /// </summary>
        public bool Modyfied_Part3()
        {
            return ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlSerwer)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlBaza)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlLogin)) ||
                   ParamModyfied(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlHaslo));
        }
        /// <summary>
        /// Clears the change marks of the same four properties Modyfied_Part1 checks, so the two
        /// methods cover one set.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.visCfg));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TowaryCategory));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TypRekordow));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ZmiennaDodNazwa));
        }
        /// <summary>
        /// Clears the marks Modyfied_Part2 checks.
        /// </summary>
        public void ResetParamModyfication_Part2()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweAktywne));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTryb));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTypSzarzy));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweWartosc));
        }
        /// <summary>
        /// Clears the marks Modyfied_Part3 checks.
        /// </summary>
        public void ResetParamModyfication_Part3()
        {
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlSerwer));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlBaza));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlLogin));
            ResetParamModyfication(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlHaslo));
        }
        /// <summary>
        /// Saved in part 1, between the visibility rows and the record-type rows.
        /// </summary>
        public bool TowaryCategory
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TowaryCategory)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TowaryCategory)].Value = value;
            }
        }
        /// <summary>
        /// Positions in this list are what visIndex stores, so inserting or removing rows anywhere
        /// but through add leaves visIndex pointing at the wrong rows.
        /// </summary>
        public BindingList<DBVisConfig> visCfg
        {
            get
            {
                return (BindingList<DBVisConfig>)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.visCfg)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.visCfg)].Value = value;
            }
        }
        /// <summary>The visibility rows as a list, for lookups by database and field (Exists, First).</summary>
        public System.Collections.Generic.List<DBVisConfig> DB { get { return visCfg.ToList(); } }
        /// <summary>
        /// Five strings, read and written by index in part 1.
        /// </summary>
        public BindingList<String> ZmiennaDodNazwa
        {
            get
            {
                return (BindingList<String>)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ZmiennaDodNazwa)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ZmiennaDodNazwa)].Value = value;
            }
        }
        public bool WazenieRoznicoweAktywne
        {
            get
            {
                return (bool)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweAktywne)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweAktywne)].Value = value;
            }
        }
        /// <summary>
        /// Saved as one byte.
        /// </summary>
        public EWazenieRoznicoweParowanie WazenieRoznicoweTryb
        {
            get
            {
                return (EWazenieRoznicoweParowanie)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTryb)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTryb)].Value = value;
            }
        }
        public EWazenieRoznicoweTypSzarzy WazenieRoznicoweTypSzarzy
        {
            get
            {
                return (EWazenieRoznicoweTypSzarzy)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTypSzarzy)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweTypSzarzy)].Value = value;
            }
        }
        /// <summary>
        /// Accepts only values from 0 to 1073741823. An out-of-range value is not stored; the
        /// setter raises a change notification for the property instead and leaves the current
        /// value in place.
        /// </summary>
        public int WazenieRoznicoweWartosc
        {
            get
            {
                return (int)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweWartosc)].Value;
            }
            set
            {
                if (value < 0 || value > 1073741823)
                {
                    NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweWartosc));
                    return;
                }
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.WazenieRoznicoweWartosc)].Value = value;
            }
        }
        /// <summary>
        /// Record-type rows, searched linearly up to typeLen; the first row matching database and
        /// field wins.
        /// </summary>
        public BindingList<DBTypeConfig> TypRekordow
        {
            get
            {
                return (BindingList<DBTypeConfig>)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TypRekordow)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.TypRekordow)].Value = value;
            }
        }
        /// <summary>
        /// First group of database names, filled by the constructor.
        /// </summary>
        public BindingList<Etxt> ListDataBaseNames
        {
            get
            {
                return (BindingList<Etxt>)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ListDataBaseNames)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.ListDataBaseNames)].Value = value;
            }
        }
        /// <summary>
        /// Second group of database names, filled by the constructor.
        /// </summary>
        public BindingList<Etxt> FileDataBaseNames
        {
            get
            {
                return (BindingList<Etxt>)this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.FileDataBaseNames)].Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.FileDataBaseNames)].Value = value;
            }
        }
        /// <summary>
        /// The getter converts the stored value with ToString.
        /// </summary>
        public string SqlSerwer
        {
            get
            {
                return this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlSerwer)].Value.ToString();
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlSerwer)].Value = value;
            }
        }
        public string SqlBaza
        {
            get
            {
                return this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlBaza)].Value.ToString();
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlBaza)].Value = value;
            }
        }
        public string SqlLogin
        {
            get
            {
                return this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlLogin)].Value.ToString();
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlLogin)].Value = value;
            }
        }
        public string SqlHaslo
        {
            get
            {
                return this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlHaslo)].Value.ToString();
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_DatabaseConfig>(this, x => x.SqlHaslo)].Value = value;
            }
        }
        /// <summary>
        /// Number of visibility rows appended through add, the same count that part 1 saves.
        /// </summary>
        public int DBConfigLen
        {
            get
            {
                return this.configLen;
            }
        }
        /// <summary>
        /// Appends a record-type row and counts it; unlike the visibility overload, it records no
        /// index entry.
        /// </summary>
        private void add(DBTypeConfig typ)
        {
            this.TypRekordow.Add(typ);
            this.typeLen++;
        }
        /// <summary>
        /// Appends a row and, for a header row, records its database with the current configLen,
        /// which equals the new row's position because visCfg grows only here. Example: the
        /// menuBazaOperatorow header arrives when configLen is 32, so its entry is
        /// (menuBazaOperatorow, 32).
        /// </summary>
        private void add(DBVisConfig config)
        {
            this.visCfg.Add(config);
            if (config.DatabaseFieldName == Etxt.uniwTabela)
            {
                this.visIndex[this.indexLen] = new DBVisConfigIndex(config.DatabaseName, this.configLen);
                this.indexLen++;
            }
            this.configLen++;
        }

        /// <summary>
        /// Finds the database's header row through visIndex, then scans forward and returns Visible
        /// &amp;&amp; MasterVisible of the first row whose field matches. It returns true when the
        /// scan reaches another database first, when the list ends, or when the database has no
        /// header row. Passing uniwTabela as field tests the header row itself.
        /// </summary>
        public bool isFieldVisible(Etxt database, Etxt field)
        {
            for (int i = 0; i < indexLen; i++)
            {
                if (visIndex[i].DatabaseName != database)
                    continue;

                for (int j = visIndex[i].Index; j < configLen; j++)
                {
                    // Because rows are contiguous per database, reaching another database means
                    // this field is not listed for this one.
                    if (visCfg[j].DatabaseName != database)
                        return true;

                    if (visCfg[j].DatabaseFieldName != field)
                        continue;

                    if (visCfg[j].Visible && visCfg[j].MasterVisible)
                        return true;
                    else
                        return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns true when the first matching row is Kafelki and false for any other type. With
        /// no matching row it returns true, so an unknown database or field reads as Kafelki.
        /// </summary>
        public bool getType(Etxt database, Etxt field)
        {
            for (int i=0; i<typeLen; i++)
            {
                if (TypRekordow[i].DatabaseName != database)
                    continue;

                if (TypRekordow[i].DatabaseFieldName != field)
                    continue;

                if (TypRekordow[i].Type == ERecordType.Kafelki)
                    return true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the visCfg position of the field. Unlike isFieldVisible, the scan skips rows of
        /// other databases and runs to configLen. It returns 0 when nothing matches, which is also
        /// the position of the menuBazaTowarow header row. Example: (menuBazaOperatorow, uniwHaslo)
        /// gives 35.
        /// </summary>
        public int getFieldIndex(Etxt database, Etxt field)
        {
            for (int i=0; i<indexLen; i++)
            {
                if (visIndex[i].DatabaseName != database)
                    continue;
                for (int j=visIndex[i].Index; j<configLen; j++)
                {
                    if (visCfg[j].DatabaseName != database)
                        continue;
                    if (visCfg[j].DatabaseFieldName != field)
                        continue;
                    return j;
                }
            }
            return 0;
        }
        /// <summary>
        /// Sets both flags of the first matching row and stops at the database boundary, so an
        /// unknown database or field changes nothing; Deserialize_Part1 relies on this to drop
        /// unmatched records.
        /// </summary>
        public void setFieldVisible(Etxt database, Etxt field, bool value, bool master)
        {
            for (int i = 0; i < indexLen; i++)
            {
                if (visIndex[i].DatabaseName != database)
                    continue;
                for (int j=visIndex[i].Index; j<configLen; j++)
                {
                    if (visCfg[j].DatabaseName != database)
                        return;

                    if (visCfg[j].DatabaseFieldName != field)
                        continue;

                    visCfg[j].Visible       = value;
                    visCfg[j].MasterVisible = master;
                    return;
                }
            }
        }
        /// <summary>
        /// Sets the type of the first row matching database and field; with no match nothing
        /// changes.
        /// </summary>
        public void setDBType(Etxt database, Etxt field, ERecordType value)
        {
            for (int i=0; i<typeLen; i++)
            {
                if (TypRekordow[i].DatabaseName != database)
                    continue;
                if (TypRekordow[i].DatabaseFieldName != field)
                    continue;

                TypRekordow[i].Type         = value;
                return;
            }
        }
        /// <summary>
        /// Tests both flags of the header row.
        /// </summary>
        public bool isTableVisible(Etxt database)
        {
            return isTableVisible(database, false);
        }
        /// <summary>
        /// Reads only the database's header row. With onlyMaster false both flags must be true;
        /// with onlyMaster true only MasterVisible counts. A database with no header row, such as
        /// modTranskacje, reads as visible.
        /// </summary>
        public bool isTableVisible(Etxt database, bool onlyMaster)
        {
            for (int i = 0; i < indexLen; i++)
            {
                if (visIndex[i].DatabaseName != database)
                    continue;
                if (!onlyMaster)
                {
                    // Visible is skipped when only the master flag is wanted.
                    if (!visCfg[visIndex[i].Index].Visible)
                        return false;
                }

                if (!visCfg[visIndex[i].Index].MasterVisible)
                    return false;
                return true;
            }
            return true;
        }
        /// <summary>
        /// Returns the header row's position and, in len, how many contiguous rows the database
        /// has, the header included. Examples: menuBazaTowarow gives 0 with len 32, and
        /// menuBazaKontrahentow gives 40 with len 9. An unknown database gives 0 with len 0.
        /// </summary>
        public int getDBConfigPosition(Etxt database, out int len)
        {
            for (int i = 0; i < indexLen; i++)
            {
                if (visIndex[i].DatabaseName == database)
                {
                    len = 0;
                    for (int j = visIndex[i].Index; j < configLen; j++)
                    {
                        // A null slot ends the count in the same way a row of another database
                        // does.
                        if (visCfg[j] == null)
                            return visIndex[i].Index;
                        if (visCfg[j].DatabaseName != database)
                            return visIndex[i].Index;
                        len = len + 1;
                    }
                    return visIndex[i].Index;
                }
            }
            len = 0;
            return 0;
        }
        /// <summary>
        /// Returns the same position without the count, and 0 for an unknown database, the same as
        /// for menuBazaTowarow.
        /// </summary>
        public int getDBConfigPosition(Etxt database)
        {
            for (int i = 0; i < indexLen; i++)
            {
                if (visIndex[i].DatabaseName == database)
                {
                    return visIndex[i].Index;
                }
            }
            return 0;
        }
        /// <summary>
        /// Pairs a database name with the visCfg position of its header row; add(DBVisConfig)
        /// stores one in visIndex for each uniwTabela row.
        /// </summary>
        private class DBVisConfigIndex : KBClass
        {
            public Etxt DatabaseName
            {
                get
                {
                    return (Etxt)this[MemberName.GetMemberName<DBVisConfigIndex>(this, x => x.DatabaseName)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfigIndex>(this, x => x.DatabaseName)].Value = value;
                }
            }
            public int Index
            {
                get
                {
                    return (int)this[MemberName.GetMemberName<DBVisConfigIndex>(this, x => x.Index)].Value;
                }
                set
                {
                    this[MemberName.GetMemberName<DBVisConfigIndex>(this, x => x.Index)].Value = value;
                }
            }
            public DBVisConfigIndex(Etxt dbName, int index)
            {
                this.DatabaseName = dbName;
                this.Index = index;
            }
        };
    }
}
