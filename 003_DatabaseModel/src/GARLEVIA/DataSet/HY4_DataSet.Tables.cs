// Written in place of the missing designer half of HY4_DataSet, from the CREATE script in
// Helper/SQLiteHelper.cs and the members its callers use.
using System.ComponentModel;
using System.Data;
using DatabaseModel.Common;

namespace DatabaseModel.GARLEVIA.DataSet
{
    public partial class HY4_DataSet
    {
        /// <summary>
        /// Each property hands back its table field as it stands, with no lookup or creation, so it
        /// returns null for as long as that field is unassigned.
        /// </summary>
        public DictPipetteTypeDataTable DictPipetteType => tableDictPipetteType;
        public DictStatusKontrolaTablDataTable DictStatusKontrolaTabl => tableDictStatusKontrolaTabl;
        public DictStatusKontroliKTPDataTable DictStatusKontroliKTP => tableDictStatusKontroliKTP;
        public DictStatusRecepturyDataTable DictStatusReceptury => tableDictStatusReceptury;
        public DictStatusWypoziomowaniaDataTable DictStatusWypoziomowania => tableDictStatusWypoziomowania;
        public DictTypKontroliKTPDataTable DictTypKontroliKTP => tableDictTypKontroliKTP;
        public DictUnitDataTable DictUnit => tableDictUnit;
        public DictVolumeTypeDataTable DictVolumeType => tableDictVolumeType;
        public DictWazRoznStatusProbkiDataTable DictWazRoznStatusProbki => tableDictWazRoznStatusProbki;
        public DictWSKontrolaMasyPoczatkowejDataTable DictWSKontrolaMasyPoczatkowej => tableDictWSKontrolaMasyPoczatkowej;
        public DictWSProfilTypDataTable DictWSProfilTyp => tableDictWSProfilTyp;
        public DictWSSposobZakonczeniaDataTable DictWSSposobZakonczenia => tableDictWSSposobZakonczenia;
        public DictWSStatusDataTable DictWSStatus => tableDictWSStatus;
        public DictWsUnitDataTable DictWsUnit => tableDictWsUnit;
        public EtykietyDataTable Etykiety => tableEtykiety;
        public GestoscReportsDataTable GestoscReports => tableGestoscReports;
        public KalibracjePipetDataTable KalibracjePipet => tableKalibracjePipet;
        public KontrahenciDataTable Kontrahenci => tableKontrahenci;
        public KontroleKTPDataTable KontroleKTP => tableKontroleKTP;
        public MagazynyDataTable Magazyny => tableMagazyny;
        public MikroWazeniaDataTable MikroWazenia => tableMikroWazenia;
        public OpakowaniaDataTable Opakowania => tableOpakowania;
        public OperatorzyDataTable Operatorzy => tableOperatorzy;
        public PipetVolumesDataTable PipetVolumes => tablePipetVolumes;
        public ProgramSuszeniaDataTable ProgramSuszenia => tableProgramSuszenia;
        public RaportyRecepturDataTable RaportyReceptur => tableRaportyReceptur;
        public RaportySuszeniaDataTable RaportySuszenia => tableRaportySuszenia;
        public RecepturyDataTable Receptury => tableReceptury;
        public SkladnikiRecepturyDataTable SkladnikiReceptury => tableSkladnikiReceptury;
        public SrednieTaryKTPDataTable SrednieTaryKTP => tableSrednieTaryKTP;
        public TabletkarkaKontrolaDataTable TabletkarkaKontrola => tableTabletkarkaKontrola;
        public UstawieniaSuszeniaDataTable UstawieniaSuszenia => tableUstawieniaSuszenia;
        public WarunkiSrodowiskoweDataTable WarunkiSrodowiskowe => tableWarunkiSrodowiskowe;
        public WazRoznSeriaDataTable WazRoznSeria => tableWazRoznSeria;
        public ZmienneUniwDataTable ZmienneUniw => tableZmienneUniw;
        public ProfilDataTable Profil => tableProfil;
        public DictEOperationTypeDataTable DictEOperationType => tableDictEOperationType;
        public DictETableDataTable DictETable => tableDictETable;
        public CFRDataTable CFR => tableCFR;
        public DictTrybProgowTDataTable DictTrybProgowT => tableDictTrybProgowT;
        public DictTrybSredniejKTPDataTable DictTrybSredniejKTP => tableDictTrybSredniejKTP;
        public WazRoznProbkaDataTable WazRoznProbka => tableWazRoznProbka;
        public WeighingDataTable Weighing => tableWeighing;
        public DictMetodaKTPDataTable DictMetodaKTP => tableDictMetodaKTP;
        public PipetyDataTable Pipety => tablePipety;

        /// <summary>
        /// Only a Remove action runs InitVars again; Add and Refresh notifications change nothing.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove) InitVars();
        }

        public partial class AssortmentDataTable : SpecTable<AssortmentRow>
        {
            /// <summary>
            /// SpecTable.AddColumns reads the spec in order. ID:l+ makes ID a long primary key that
            /// is unique, not null and autoincrementing from -1 in steps of -1, so three rows added
            /// locally get -1, -2 and -3. The INSERT that SQLiteAdapterBuilder builds leaves ID
            /// out. Every other column is nullable and typed by its letter, for example Masa:d
            /// double, Data:t DateTime, kontrolaWewnetrzna:B bool, licznoscProbki:i int, wspWKMin:f
            /// float and lDyskwalifikujacaTMin:b byte.
            /// </summary>
            public AssortmentDataTable() : base("Assortment",
                "ID:l+ Nazwa:s Kod:s Opis:s KodEan13:l Masa:d MasaFast:d Power:l PowerFast:l ChuteTime:l Tare:d "
                + "IDKtpMode:l Szarza:l Cena:d ProgMin:d ProgMax:d IDEtyk:l IDEtykZ:l IDEtykZZ:l Gestosc:d IDKtpUnit:l "
                + "LiczbaDniWaznosci:l VAT:d Data:t Ingredients:s Tolerancja:d IDProgramSuszenia:l IDWsUnit:l "
                + "kontrolaWewnetrzna:B IDTrybSredniej:l licznoscProbki:i wartoscTMin:d wartoscTMax:d "
                + "granicaSredniejMin:d granicaSredniejMax:d wspWKMin:f wspWKMax:f lDyskwalifikujacaTMin:b "
                + "lDyskwalifikujaca2TMin:b lDyskawalifikujacaTMax:b lDyskwalifikujaca2TMax:b licznoscPartii:i "
                + "LiczbaOpakowan:i OstatnieWyznaczenieST:t interwalWyznaczaniaST:i wartoscT2Min:d wartoscT2Max:d "
                + "wartoscT3Min:d wartoscT3Max:d wartoscT4Min:d wartoscT4Max:d IdTrybProgow:l lDyskwalifikujacaT3Min:b "
                + "lDyskwalifikujacaT4Min:b lDyskwalifikujacaT3Max:b lDyskwalifikujacaT4Max:b") { }
            /// <summary>
            /// Shell constructor: it copies the source table's name and settings but adds no
            /// columns, so the column properties below return null until a Merge has brought the
            /// columns in.
            /// </summary>
            internal AssortmentDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// Each column property looks its column up by name on every call, and
            /// DataColumnCollection's string indexer returns null when there is no such column.
            /// </summary>
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn IDEtykColumn => Columns["IDEtyk"];
            public DataColumn IDEtykZColumn => Columns["IDEtykZ"];
            public DataColumn IDEtykZZColumn => Columns["IDEtykZZ"];
            public DataColumn IDKtpModeColumn => Columns["IDKtpMode"];
            public DataColumn IDKtpUnitColumn => Columns["IDKtpUnit"];
            public DataColumn IDTrybSredniejColumn => Columns["IDTrybSredniej"];
            public DataColumn IDWsUnitColumn => Columns["IDWsUnit"];
            public DataColumn IdTrybProgowColumn => Columns["IdTrybProgow"];
        }
        public partial class AssortmentRow : DataRow { internal AssortmentRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictDensityMethodDataTable : SpecTable<DictDensityMethodRow>
        {
            /// <summary>
            /// ID:l* makes ID the primary key without autoincrement, so the caller supplies every
            /// ID; Name and DisplayName are nullable strings. Because the key has one column,
            /// SQLiteAdapterBuilder builds an UPDATE and a DELETE whose WHERE matches the original
            /// ID and, through IsNull_ flags, the original Name and DisplayName.
            /// </summary>
            public DictDensityMethodDataTable() : base("DictDensityMethod",
                "ID:l* Name:s DisplayName:s") { }
            internal DictDensityMethodDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// Puts the values into ItemArray in spec order (ID, Name, DisplayName) and adds the
            /// row at once. Adding a second row with an ID that is already present throws
            /// ConstraintException, because the key column is unique.
            /// </summary>
            public DictDensityMethodRow AddDictDensityMethodRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictDensityMethodRow : DataRow { internal DictDensityMethodRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictDensityUnitDataTable : SpecTable<DictDensityUnitRow>
        {
            /// <summary>
            /// The same three-column layout as DictDensityMethod: a long key given by the caller
            /// and two nullable strings.
            /// </summary>
            public DictDensityUnitDataTable() : base("DictDensityUnit",
                "ID:l* Name:s DisplayName:s") { }
            internal DictDensityUnitDataTable(DataTable table) : base(table) { }
            public DictDensityUnitRow AddDictDensityUnitRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictDensityUnitRow : DataRow { internal DictDensityUnitRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictFluidDataTable : SpecTable<DictFluidRow>
        {
            /// <summary>
            /// The '*' suffix sets AllowDBNull false and Unique on ID but no AutoIncrement, so a
            /// row whose ID was never set is refused by Rows.Add with NoNullAllowedException.
            /// </summary>
            public DictFluidDataTable() : base("DictFluid",
                "ID:l* Name:s DisplayName:s") { }
            internal DictFluidDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// The cast in AddRow holds because NewRowFromBuilder creates a DictFluidRow for every
            /// row of this table.
            /// </summary>
            public DictFluidRow AddDictFluidRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictFluidRow : DataRow { internal DictFluidRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictKtpModeDataTable : SpecTable<DictKtpModeRow>
        {
            public DictKtpModeDataTable() : base("DictKtpMode",
                "ID:l* Name:s DisplayName:s") { }
            internal DictKtpModeDataTable(DataTable table) : base(table) { }
            public DictKtpModeRow AddDictKtpModeRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictKtpModeRow : DataRow
        {
            /// <summary>
            /// The constructor can stay internal because SpecTable creates rows through Activator
            /// with NonPublic binding flags, passing the DataRowBuilder it received.
            /// </summary>
            internal DictKtpModeRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// ID is the non-null key, so the cast to long succeeds for every row held in the
            /// table, deleted rows aside, whose values can no longer be read.
            /// </summary>
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            /// <summary>
            /// DisplayName allows DBNull, and casting DBNull to string throws InvalidCastException,
            /// so call IsNull("DisplayName") first where the value may be missing.
            /// </summary>
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictKtpUnitDataTable : SpecTable<DictKtpUnitRow>
        {
            public DictKtpUnitDataTable() : base("DictKtpUnit",
                "ID:l* Name:s DisplayName:s") { }
            internal DictKtpUnitDataTable(DataTable table) : base(table) { }
            public DictKtpUnitRow AddDictKtpUnitRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictKtpUnitRow : DataRow
        {
            internal DictKtpUnitRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Assigning through this setter on a row already in the table is checked against the
            /// key's unique constraint, so an ID used by another row throws ConstraintException.
            /// </summary>
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictLandrynkiDataTable : SpecTable<DictLandrynkiRow>
        {
            public DictLandrynkiDataTable() : base("DictLandrynki",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictLandrynkiDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// A null Name ends in NoNullAllowedException when the row is added, because the column
            /// is NOT NULL and has no default.
            /// </summary>
            public DictLandrynkiRow AddDictLandrynkiRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictLandrynkiRow : DataRow
        {
            internal DictLandrynkiRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictMicroWeightStatusDataTable : SpecTable<DictMicroWeightStatusRow>
        {
            /// <summary>
            /// Caller-keyed like the other Dict tables, with both name columns nullable, so the
            /// builder gives each of them an IsNull_ flag.
            /// </summary>
            public DictMicroWeightStatusDataTable() : base("DictMicroWeightStatus",
                "ID:l* Name:s DisplayName:s") { }
            internal DictMicroWeightStatusDataTable(DataTable table) : base(table) { }
            public DictMicroWeightStatusRow AddDictMicroWeightStatusRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictMicroWeightStatusRow : DataRow { internal DictMicroWeightStatusRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictLanguageDataTable : SpecTable<DictLanguageRow>
        {
            /// <summary>
            /// The same layout; with no NOT NULL column, every non-key column of the DELETE and
            /// UPDATE match carries a flag and value pair.
            /// </summary>
            public DictLanguageDataTable() : base("DictLanguage",
                "ID:l* Name:s DisplayName:s") { }
            internal DictLanguageDataTable(DataTable table) : base(table) { }
            public DictLanguageRow AddDictLanguageRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictLanguageRow : DataRow
        {
            internal DictLanguageRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictModeDataTable : SpecTable<DictModeRow>
        {
            /// <summary>
            /// Name is NOT NULL here, as in DictLandrynki, and is matched on updates by plain
            /// equality.
            /// </summary>
            public DictModeDataTable() : base("DictMode",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictModeDataTable(DataTable table) : base(table) { }
            public DictModeRow AddDictModeRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictModeRow : DataRow
        {
            internal DictModeRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictPermissionDataTable : SpecTable<DictPermissionRow>
        {
            /// <summary>
            /// Both name columns are nullable, so a row may be added with only ID filled.
            /// </summary>
            public DictPermissionDataTable() : base("DictPermission",
                "ID:l* Name:s DisplayName:s") { }
            internal DictPermissionDataTable(DataTable table) : base(table) { }
            public DictPermissionRow AddDictPermissionRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictPermissionRow : DataRow
        {
            internal DictPermissionRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictPipetteControlResultDataTable : SpecTable<DictPipetteControlResultRow>
        {
            /// <summary>
            /// The same caller-keyed three-column layout; the row type has no typed accessors, so
            /// values are read by column name.
            /// </summary>
            public DictPipetteControlResultDataTable() : base("DictPipetteControlResult",
                "ID:l* Name:s DisplayName:s") { }
            internal DictPipetteControlResultDataTable(DataTable table) : base(table) { }
            public DictPipetteControlResultRow AddDictPipetteControlResultRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictPipetteControlResultRow : DataRow { internal DictPipetteControlResultRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictPipetteTypeDataTable : SpecTable<DictPipetteTypeRow>
        {
            /// <summary>
            /// Name is NOT NULL, so AddDictPipetteTypeRow needs a non-null Name for the row to be
            /// accepted.
            /// </summary>
            public DictPipetteTypeDataTable() : base("DictPipetteType",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictPipetteTypeDataTable(DataTable table) : base(table) { }
            public DictPipetteTypeRow AddDictPipetteTypeRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictPipetteTypeRow : DataRow
        {
            internal DictPipetteTypeRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictStatusKontrolaTablDataTable : SpecTable<DictStatusKontrolaTablRow>
        {
            /// <summary>
            /// Name is NOT NULL; the row type exposes no typed properties, so callers use the
            /// indexer.
            /// </summary>
            public DictStatusKontrolaTablDataTable() : base("DictStatusKontrolaTabl",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictStatusKontrolaTablDataTable(DataTable table) : base(table) { }
            public DictStatusKontrolaTablRow AddDictStatusKontrolaTablRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictStatusKontrolaTablRow : DataRow { internal DictStatusKontrolaTablRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictStatusKontroliKTPDataTable : SpecTable<DictStatusKontroliKTPRow>
        {
            /// <summary>
            /// All three columns are as in DictDensityMethod: a caller-given key and nullable
            /// strings.
            /// </summary>
            public DictStatusKontroliKTPDataTable() : base("DictStatusKontroliKTP",
                "ID:l* Name:s DisplayName:s") { }
            internal DictStatusKontroliKTPDataTable(DataTable table) : base(table) { }
            public DictStatusKontroliKTPRow AddDictStatusKontroliKTPRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictStatusKontroliKTPRow : DataRow { internal DictStatusKontroliKTPRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictStatusRecepturyDataTable : SpecTable<DictStatusRecepturyRow>
        {
            /// <summary>
            /// A caller-keyed dictionary; duplicate IDs are refused by the key's unique constraint.
            /// </summary>
            public DictStatusRecepturyDataTable() : base("DictStatusReceptury",
                "ID:l* Name:s DisplayName:s") { }
            internal DictStatusRecepturyDataTable(DataTable table) : base(table) { }
            public DictStatusRecepturyRow AddDictStatusRecepturyRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictStatusRecepturyRow : DataRow { internal DictStatusRecepturyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictStatusWypoziomowaniaDataTable : SpecTable<DictStatusWypoziomowaniaRow>
        {
            /// <summary>
            /// Name is NOT NULL, while DisplayName, read through the row's property, may still be
            /// DBNull.
            /// </summary>
            public DictStatusWypoziomowaniaDataTable() : base("DictStatusWypoziomowania",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictStatusWypoziomowaniaDataTable(DataTable table) : base(table) { }
            public DictStatusWypoziomowaniaRow AddDictStatusWypoziomowaniaRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictStatusWypoziomowaniaRow : DataRow
        {
            internal DictStatusWypoziomowaniaRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictTypKontroliKTPDataTable : SpecTable<DictTypKontroliKTPRow>
        {
            /// <summary>
            /// No column is autoincrementing, so the built INSERT writes all three columns, ID
            /// included.
            /// </summary>
            public DictTypKontroliKTPDataTable() : base("DictTypKontroliKTP",
                "ID:l* Name:s DisplayName:s") { }
            internal DictTypKontroliKTPDataTable(DataTable table) : base(table) { }
            public DictTypKontroliKTPRow AddDictTypKontroliKTPRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictTypKontroliKTPRow : DataRow { internal DictTypKontroliKTPRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictUnitDataTable : SpecTable<DictUnitRow>
        {
            public DictUnitDataTable() : base("DictUnit",
                "ID:l* Name:s DisplayName:s") { }
            internal DictUnitDataTable(DataTable table) : base(table) { }
            public DictUnitRow AddDictUnitRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictUnitRow : DataRow { internal DictUnitRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictVolumeTypeDataTable : SpecTable<DictVolumeTypeRow>
        {
            /// <summary>
            /// Name is NOT NULL, so on updates it is matched by equality and not by an IsNull_
            /// pair.
            /// </summary>
            public DictVolumeTypeDataTable() : base("DictVolumeType",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictVolumeTypeDataTable(DataTable table) : base(table) { }
            public DictVolumeTypeRow AddDictVolumeTypeRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictVolumeTypeRow : DataRow
        {
            internal DictVolumeTypeRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictWazRoznStatusProbkiDataTable : SpecTable<DictWazRoznStatusProbkiRow>
        {
            /// <summary>
            /// A caller-keyed layout with nullable names; the UPDATE sets ID, Name and DisplayName
            /// and matches on their original values.
            /// </summary>
            public DictWazRoznStatusProbkiDataTable() : base("DictWazRoznStatusProbki",
                "ID:l* Name:s DisplayName:s") { }
            internal DictWazRoznStatusProbkiDataTable(DataTable table) : base(table) { }
            public DictWazRoznStatusProbkiRow AddDictWazRoznStatusProbkiRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            /// <summary>
            /// For tables keyed with '*' or '+', IDColumn returns the same column as PrimaryKey[0].
            /// </summary>
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWazRoznStatusProbkiRow : DataRow { internal DictWazRoznStatusProbkiRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictWSKontrolaMasyPoczatkowejDataTable : SpecTable<DictWSKontrolaMasyPoczatkowejRow>
        {
            /// <summary>
            /// The same three-column layout, with both names nullable.
            /// </summary>
            public DictWSKontrolaMasyPoczatkowejDataTable() : base("DictWSKontrolaMasyPoczatkowej",
                "ID:l* Name:s DisplayName:s") { }
            internal DictWSKontrolaMasyPoczatkowejDataTable(DataTable table) : base(table) { }
            public DictWSKontrolaMasyPoczatkowejRow AddDictWSKontrolaMasyPoczatkowejRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWSKontrolaMasyPoczatkowejRow : DataRow { internal DictWSKontrolaMasyPoczatkowejRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictWSProfilTypDataTable : SpecTable<DictWSProfilTypRow>
        {
            /// <summary>
            /// The same layout; rows are added through AddDictWSProfilTypRow or through NewRow and
            /// Rows.Add.
            /// </summary>
            public DictWSProfilTypDataTable() : base("DictWSProfilTyp",
                "ID:l* Name:s DisplayName:s") { }
            internal DictWSProfilTypDataTable(DataTable table) : base(table) { }
            public DictWSProfilTypRow AddDictWSProfilTypRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWSProfilTypRow : DataRow { internal DictWSProfilTypRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictWSSposobZakonczeniaDataTable : SpecTable<DictWSSposobZakonczeniaRow>
        {
            /// <summary>
            /// Caller-keyed; with no NOT NULL column, each non-key column gets a flag in the WHERE.
            /// </summary>
            public DictWSSposobZakonczeniaDataTable() : base("DictWSSposobZakonczenia",
                "ID:l* Name:s DisplayName:s") { }
            internal DictWSSposobZakonczeniaDataTable(DataTable table) : base(table) { }
            public DictWSSposobZakonczeniaRow AddDictWSSposobZakonczeniaRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWSSposobZakonczeniaRow : DataRow { internal DictWSSposobZakonczeniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictWSStatusDataTable : SpecTable<DictWSStatusRow>
        {
            /// <summary>
            /// The same three-column layout as the other Dict tables.
            /// </summary>
            public DictWSStatusDataTable() : base("DictWSStatus",
                "ID:l* Name:s DisplayName:s") { }
            internal DictWSStatusDataTable(DataTable table) : base(table) { }
            public DictWSStatusRow AddDictWSStatusRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWSStatusRow : DataRow { internal DictWSStatusRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictWsUnitDataTable : SpecTable<DictWsUnitRow>
        {
            /// <summary>
            /// Name is NOT NULL, as in DictLandrynki; DisplayName stays nullable.
            /// </summary>
            public DictWsUnitDataTable() : base("DictWsUnit",
                "ID:l* Name:s! DisplayName:s") { }
            internal DictWsUnitDataTable(DataTable table) : base(table) { }
            public DictWsUnitRow AddDictWsUnitRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictWsUnitRow : DataRow
        {
            internal DictWsUnitRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class EtykietyDataTable : SpecTable<EtykietyRow>
        {
            public EtykietyDataTable() : base("Etykiety",
                "ID:l+ Name:s Code:s Wzorzec:s") { }
            internal EtykietyDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class EtykietyRow : DataRow { internal EtykietyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class GestoscReportsDataTable : SpecTable<GestoscReportsRow>
        {
            /// <summary>
            /// ID is a key given by the caller; TimeStart and TimeStop are DateTime columns bound
            /// as DbType.DateTime, and the other letters give long and double columns, all
            /// nullable.
            /// </summary>
            public GestoscReportsDataTable() : base("GestoscReports",
                "ID:l* TimeStart:t TimeStop:t NrProbki:s IDDensityMethod:l IDFluid:l IDTowar:l IDOper:l "
                + "GestoscCieczy:d Temperatura:d IDWazenie1:l IDWazenie2:l ObjetoscNurnika:d Gestosc:d MasaWzorcaSt:d "
                + "MasaWzorcaAl:d GestoscWzorcaSt:d GestoscWzorcaAl:d Objetosc:d IDDensityUnit:l MasaPikno:d "
                + "ObjetoscPikno:d IDWazenie3:l") { }
            internal GestoscReportsDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// There is an accessor for each IDxxx column of the spec but none for the key ID
            /// itself; other columns are reached by name.
            /// </summary>
            public DataColumn IDDensityMethodColumn => Columns["IDDensityMethod"];
            public DataColumn IDDensityUnitColumn => Columns["IDDensityUnit"];
            public DataColumn IDFluidColumn => Columns["IDFluid"];
            public DataColumn IDOperColumn => Columns["IDOper"];
            public DataColumn IDTowarColumn => Columns["IDTowar"];
            public DataColumn IDWazenie1Column => Columns["IDWazenie1"];
            public DataColumn IDWazenie2Column => Columns["IDWazenie2"];
            public DataColumn IDWazenie3Column => Columns["IDWazenie3"];
        }
        public partial class GestoscReportsRow : DataRow { internal GestoscReportsRow(DataRowBuilder rb) : base(rb) { } }

        public partial class KalibracjePipetDataTable : SpecTable<KalibracjePipetRow>
        {
            /// <summary>
            /// ID:l! is NOT NULL but is not a key. Being a long, it gets DefaultValue 0, so two
            /// rows added without an ID both hold 0 and both are accepted. With no primary key,
            /// SQLiteAdapterBuilder builds only an INSERT, and that INSERT writes ID as well.
            /// </summary>
            public KalibracjePipetDataTable() : base("KalibracjePipet",
                "ID:l! TimeStart:t TimeStop:t NrSeryjny:s IDOper:l IDKontrahent:l IDPipety:l NrKanalu:l "
                + "LiczbaPomiarow:l IDStatus:l PracazISO:B IDPierwszegoWazenia:l TestVolume1:d TestVolume2:d "
                + "TestVolume3:d TestVolume4:d TestVolume5:d SystematicErr1:d SystematicErr2:d SystematicErr3:d "
                + "SystematicErr4:d SystematicErr5:d RandomErr1:d RandomErr2:d RandomErr3:d RandomErr4:d RandomErr5:d "
                + "Temperatute:d TempWater:d Humidity:d Pressure:d LiczbaObjetosci:l ZFactor:d") { }
            /// <summary>
            /// Like the other shells, this constructor leaves the table without columns until a
            /// Merge fills them.
            /// </summary>
            internal KalibracjePipetDataTable(DataTable table) : base(table) { }
            public DataColumn IDKontrahentColumn => Columns["IDKontrahent"];
            public DataColumn IDOperColumn => Columns["IDOper"];
            public DataColumn IDPipetyColumn => Columns["IDPipety"];
            public DataColumn IDStatusColumn => Columns["IDStatus"];
        }
        public partial class KalibracjePipetRow : DataRow { internal KalibracjePipetRow(DataRowBuilder rb) : base(rb) { } }

        public partial class KontrahenciDataTable : SpecTable<KontrahenciRow>
        {
            /// <summary>
            /// Autoincrement key; the INSERT writes the eight other columns, Rabat as a double and
            /// IDEtyk as a long.
            /// </summary>
            public KontrahenciDataTable() : base("Kontrahenci",
                "ID:l+ Name:s Code:s NIP:s Adres:s KodPoczt:s Miejscowosc:s Rabat:d IDEtyk:l") { }
            internal KontrahenciDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class KontrahenciRow : DataRow { internal KontrahenciRow(DataRowBuilder rb) : base(rb) { } }

        public partial class KontroleKTPDataTable : SpecTable<KontroleKTPRow>
        {
            /// <summary>
            /// Caller-keyed. The letters mix long (l), int (i), byte (b) and double (d) columns,
            /// which DbTypeOf turns into DbType.Int64, Int32, Byte and Double parameters, for
            /// example nrProby:b as Byte and licznoscProbki:i as Int32.
            /// </summary>
            public KontroleKTPDataTable() : base("KontroleKTP",
                "ID:l* TimeStart:t TimeStop:t IDOper:l IDTowar:l LicznoscPartii:l LiczbaPomiarow:l Suma:d Srednia:d "
                + "GrSredniej:d OdchStand:d Min:d Max:d T1:d LiczbaT1:l Liczba2T1:l LiczbaDyskwalifikujacaT1:l Qn:d "
                + "Tara:d NrPartii:s IDTypKontroli:l IDStatusKontroli:l IDUnit:l liczbaT1P:i liczba2T1P:i "
                + "liczbaDyskwalifikujacaT2:i liczbaDyskwalifikujacaT1P:i liczbaDyskwalifikujacaT2P:i grSredniejP:d "
                + "T1P:d IDmetoda:l gestosc:d liczbaKwalifikujacaT1:i nrProby:b licznoscProbki:i T2P:d T2M:d T3M:d "
                + "T4M:d T3P:d T4P:d liczbaT3M:i liczbaT4M:i liczbaT3P:i liczbaT4P:i liczbaDyskwalifikujacaT3M:i "
                + "liczbaDyskwalifikujacaT4M:i liczbaDyskwalifikujacaT3P:i liczbaDyskwalifikujacaT4P:i "
                + "idPierwszegoWazenia:l IDstatusEx:l") { }
            internal KontroleKTPDataTable(DataTable table) : base(table) { }
            public DataColumn IDStatusKontroliColumn => Columns["IDStatusKontroli"];
            public DataColumn IDTypKontroliColumn => Columns["IDTypKontroli"];
            public DataColumn IDUnitColumn => Columns["IDUnit"];
        }
        public partial class KontroleKTPRow : DataRow { internal KontroleKTPRow(DataRowBuilder rb) : base(rb) { } }

        public partial class MagazynyDataTable : SpecTable<MagazynyRow>
        {
            /// <summary>
            /// Autoincrement key with three nullable string columns.
            /// </summary>
            public MagazynyDataTable() : base("Magazyny",
                "ID:l+ Name:s Code:s Opis:s") { }
            internal MagazynyDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class MagazynyRow : DataRow { internal MagazynyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class MikroWazeniaDataTable : SpecTable<MikroWazeniaRow>
        {
            /// <summary>
            /// Caller-keyed. The unit columns CurrUnitID and CalibUnitID are longs, and their
            /// accessors are listed below.
            /// </summary>
            public MikroWazeniaDataTable() : base("MikroWazenia",
                "ID:l* Time:t CurrMass:d CurrUnitID:l CurrPrecision:l CalibMass:d CalibUnitID:l CalibPrecision:l "
                + "Tare:d IDRaportuSuszenie:l TemperCurrent:d TemperZadana:d IDStatus:l") { }
            internal MikroWazeniaDataTable(DataTable table) : base(table) { }
            public DataColumn CalibUnitIDColumn => Columns["CalibUnitID"];
            public DataColumn CurrUnitIDColumn => Columns["CurrUnitID"];
            public DataColumn IDStatusColumn => Columns["IDStatus"];
        }
        public partial class MikroWazeniaRow : DataRow { internal MikroWazeniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class OpakowaniaDataTable : SpecTable<OpakowaniaRow>
        {
            /// <summary>
            /// Autoincrement key; Masa is a nullable double, so it gets an IsNull_ flag in the
            /// WHERE.
            /// </summary>
            public OpakowaniaDataTable() : base("Opakowania",
                "ID:l+ Name:s Code:s Masa:d") { }
            internal OpakowaniaDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class OpakowaniaRow : DataRow { internal OpakowaniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class OperatorzyDataTable : SpecTable<OperatorzyRow>
        {
            /// <summary>
            /// Autoincrement key. Password and the other strings are plain nullable string columns,
            /// written like every other column.
            /// </summary>
            public OperatorzyDataTable() : base("Operatorzy",
                "ID:l+ Name:s Code:s Password:s IDPermission:l CardId:l IDProfilDomyslny:l IDLanguage:l") { }
            internal OperatorzyDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn IDLanguageColumn => Columns["IDLanguage"];
            public DataColumn IDPermissionColumn => Columns["IDPermission"];
        }
        public partial class OperatorzyRow : DataRow { internal OperatorzyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class PipetVolumesDataTable : SpecTable<PipetVolumesRow>
        {
            /// <summary>
            /// No column carries a suffix, so the table has no primary key and accepts duplicate
            /// rows. Only the INSERT INTO [PipetVolumes] ([IDPipety], [Volume], [SystematciErr],
            /// [RandomErr]) is built, and the three float columns are bound as DbType.Single.
            /// </summary>
            public PipetVolumesDataTable() : base("PipetVolumes",
                "IDPipety:l Volume:f SystematciErr:f RandomErr:f") { }
            internal PipetVolumesDataTable(DataTable table) : base(table) { }
            public DataColumn IDPipetyColumn => Columns["IDPipety"];
        }
        public partial class PipetVolumesRow : DataRow { internal PipetVolumesRow(DataRowBuilder rb) : base(rb) { } }

        public partial class ProgramSuszeniaDataTable : SpecTable<ProgramSuszeniaRow>
        {
            /// <summary>
            /// UstawieniaBinary has the letter s, so it is a string column, not byte[]. Unlike blob
            /// columns, it is therefore part of the UPDATE and DELETE match.
            /// </summary>
            public ProgramSuszeniaDataTable() : base("ProgramSuszenia",
                "ID:l+ Name:s Code:s WyposazenieZwiazaneZProbka:s PrzygotowanieProbki:s ZalecanaWielkoscProbki:s "
                + "UstawieniaBinary:s") { }
            internal ProgramSuszeniaDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class ProgramSuszeniaRow : DataRow { internal ProgramSuszeniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class RaportyRecepturDataTable : SpecTable<RaportyRecepturRow>
        {
            /// <summary>
            /// Caller-keyed; its six reference columns have the accessors below.
            /// </summary>
            public RaportyRecepturDataTable() : base("RaportyReceptur",
                "ID:l* TimeStart:t TimeStop:t IDReceptura:l IDOper:l IDKontrah:l IDPierwszegoWazenia:l LiczbaWazen:l "
                + "Suma:d IDStatusReceptury:l IDMagazyn:l MasaDocelowa:d") { }
            internal RaportyRecepturDataTable(DataTable table) : base(table) { }
            public DataColumn IDKontrahColumn => Columns["IDKontrah"];
            public DataColumn IDMagazynColumn => Columns["IDMagazyn"];
            public DataColumn IDOperColumn => Columns["IDOper"];
            public DataColumn IDPierwszegoWazeniaColumn => Columns["IDPierwszegoWazenia"];
            public DataColumn IDRecepturaColumn => Columns["IDReceptura"];
            public DataColumn IDStatusRecepturyColumn => Columns["IDStatusReceptury"];
        }
        public partial class RaportyRecepturRow : DataRow { internal RaportyRecepturRow(DataRowBuilder rb) : base(rb) { } }

        public partial class RaportySuszeniaDataTable : SpecTable<RaportySuszeniaRow>
        {
            /// <summary>
            /// Caller-keyed. The start and stop unit columns and the precision columns are longs,
            /// the masses and temperatures doubles, and UstawieniaBinary is a string.
            /// </summary>
            public RaportySuszeniaDataTable() : base("RaportySuszenia",
                "ID:l* TimeStart:t TimeStop:t CurrStartMass:d CurrStartUnitID:l CurrStartPrecision:l "
                + "CalibrStartMass:d CalibrStartUnitID:l CalibrStartPrecision:l StartTare:d CurrStopMass:d "
                + "CurrStopUnitID:l CurrStopPrecision:l CalibrStopMass:d CalibrStopUnitID:l CalibrStopPrecision:l "
                + "StopTare:d IDOper:l IDTowar:l IDProgramSuszenia:l ZmUniwWart1:s ZmUniwWart2:s ZmUniwWart3:s "
                + "ZmUniwWart4:s ZmUniwWart5:s IDWSStatus:l TemperStart:d TemperStop:d UstawieniaBinary:s") { }
            internal RaportySuszeniaDataTable(DataTable table) : base(table) { }
            public DataColumn CalibrStartUnitIDColumn => Columns["CalibrStartUnitID"];
            public DataColumn CalibrStopUnitIDColumn => Columns["CalibrStopUnitID"];
            public DataColumn CurrStartUnitIDColumn => Columns["CurrStartUnitID"];
            public DataColumn CurrStopUnitIDColumn => Columns["CurrStopUnitID"];
            public DataColumn IDOperColumn => Columns["IDOper"];
            public DataColumn IDProgramSuszeniaColumn => Columns["IDProgramSuszenia"];
            public DataColumn IDTowarColumn => Columns["IDTowar"];
            public DataColumn IDWSStatusColumn => Columns["IDWSStatus"];
        }
        public partial class RaportySuszeniaRow : DataRow { internal RaportySuszeniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class RecepturyDataTable : SpecTable<RecepturyRow>
        {
            /// <summary>
            /// Autoincrement key; SkladnikiBinary is a string column and so is matched in the WHERE
            /// like Name and Code.
            /// </summary>
            public RecepturyDataTable() : base("Receptury",
                "ID:l+ Name:s Code:s SkladnikiBinary:s") { }
            internal RecepturyDataTable(DataTable table) : base(table) { }
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class RecepturyRow : DataRow { internal RecepturyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class SkladnikiRecepturyDataTable : SpecTable<SkladnikiRecepturyRow>
        {
            /// <summary>
            /// No key suffix, so the table has no primary key and the adapter gets only an INSERT.
            /// </summary>
            public SkladnikiRecepturyDataTable() : base("SkladnikiReceptury",
                "IDTowar:l Tolerancja:d MasaDocelowa:d ProgDolny:d ProgGorny:d Tara:d") { }
            internal SkladnikiRecepturyDataTable(DataTable table) : base(table) { }
            public DataColumn IDTowarColumn => Columns["IDTowar"];
        }
        public partial class SkladnikiRecepturyRow : DataRow { internal SkladnikiRecepturyRow(DataRowBuilder rb) : base(rb) { } }

        public partial class SrednieTaryKTPDataTable : SpecTable<SrednieTaryKTPRow>
        {
            /// <summary>
            /// Caller-keyed; SaveTare:B is a nullable bool, bound as DbType.Boolean and given an
            /// IsNull_ flag.
            /// </summary>
            public SrednieTaryKTPDataTable() : base("SrednieTaryKTP",
                "ID:l* Time:t IDOper:l IDTowar:l LiczbaPomiarow:l SredniaTara:d OdchStand:d GranicaOdchStand:d "
                + "IDStatusKontroliKTP:l IDMetodaKTP:l SaveTare:B") { }
            internal SrednieTaryKTPDataTable(DataTable table) : base(table) { }
            public DataColumn IDMetodaKTPColumn => Columns["IDMetodaKTP"];
            public DataColumn IDStatusKontroliKTPColumn => Columns["IDStatusKontroliKTP"];
        }
        public partial class SrednieTaryKTPRow : DataRow { internal SrednieTaryKTPRow(DataRowBuilder rb) : base(rb) { } }

        public partial class TabletkarkaKontrolaDataTable : SpecTable<TabletkarkaKontrolaRow>
        {
            /// <summary>
            /// Caller-keyed; the LiczbaT columns are longs and NrPartii is a string.
            /// </summary>
            public TabletkarkaKontrolaDataTable() : base("TabletkarkaKontrola",
                "ID:l* TimeStart:t TimeStop:t IDOperator:l IDTowar:l LicznoscPartii:l OdchStand:d Srednia:d "
                + "IDPierwszegoWazenia:l NrPartii:s IDStatus:l LiczbaT1P:l LiczbaT2P:l LiczbaT1M:l LiczbaT2M:l") { }
            internal TabletkarkaKontrolaDataTable(DataTable table) : base(table) { }
            public DataColumn IDOperatorColumn => Columns["IDOperator"];
            public DataColumn IDStatusColumn => Columns["IDStatus"];
            public DataColumn IDTowarColumn => Columns["IDTowar"];
        }
        public partial class TabletkarkaKontrolaRow : DataRow { internal TabletkarkaKontrolaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class UstawieniaSuszeniaDataTable : SpecTable<UstawieniaSuszeniaRow>
        {
            /// <summary>
            /// No key. The ProfilTimeSeconds, EndTimeSeconds and CzasWydruku columns are DateTime
            /// because of their t letter, so values stored in them must be DateTime.
            /// </summary>
            public UstawieniaSuszeniaDataTable() : base("UstawieniaSuszenia",
                "ProfilTypID:l ProfilTimeSeconds1:t ProfilTimeSeconds2:t ProfilSubTemp1:d ProfilSubTemp2:d "
                + "ProfilTempSuszenia:d EndSposobID:l EndTimeSeconds:t EndDelta:d CzasWydruku:t IDWSUnit:l "
                + "IDWSKontrolaMasyPocz:l") { }
            internal UstawieniaSuszeniaDataTable(DataTable table) : base(table) { }
            public DataColumn EndSposobIDColumn => Columns["EndSposobID"];
            public DataColumn IDWSKontrolaMasyPoczColumn => Columns["IDWSKontrolaMasyPocz"];
            public DataColumn IDWSUnitColumn => Columns["IDWSUnit"];
            public DataColumn ProfilTypIDColumn => Columns["ProfilTypID"];
        }
        public partial class UstawieniaSuszeniaRow : DataRow { internal UstawieniaSuszeniaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class WarunkiSrodowiskoweDataTable : SpecTable<WarunkiSrodowiskoweRow>
        {
            /// <summary>
            /// Caller-keyed and with no column accessors; the ID column is reached through
            /// Columns["ID"] or PrimaryKey[0].
            /// </summary>
            public WarunkiSrodowiskoweDataTable() : base("WarunkiSrodowiskowe",
                "ID:l* Time:t THBTemperature:d THBHumidity:d ISTemp1:d ISTemp2:d ISHumidity:d THBPressure:d "
                + "THBAirDensity:d ISPressure:d") { }
            internal WarunkiSrodowiskoweDataTable(DataTable table) : base(table) { }
        }
        public partial class WarunkiSrodowiskoweRow : DataRow { internal WarunkiSrodowiskoweRow(DataRowBuilder rb) : base(rb) { } }

        public partial class WazRoznSeriaDataTable : SpecTable<WazRoznSeriaRow>
        {
            /// <summary>
            /// Autoincrement key; ProbkiBinary is a string column.
            /// </summary>
            public WazRoznSeriaDataTable() : base("WazRoznSeria",
                "ID:l+ Name:s Code:s IDKlienta:l ProbkiBinary:s") { }
            internal WazRoznSeriaDataTable(DataTable table) : base(table) { }
            public DataColumn IDKlientaColumn => Columns["IDKlienta"];
        }
        public partial class WazRoznSeriaRow : DataRow { internal WazRoznSeriaRow(DataRowBuilder rb) : base(rb) { } }

        public partial class ZmienneUniwDataTable : SpecTable<ZmienneUniwRow>
        {
            /// <summary>
            /// Autoincrement key; Numer is a long.
            /// </summary>
            public ZmienneUniwDataTable() : base("ZmienneUniw",
                "ID:l+ Name:s Wartosc:s Numer:l") { }
            internal ZmienneUniwDataTable(DataTable table) : base(table) { }
        }
        public partial class ZmienneUniwRow : DataRow { internal ZmienneUniwRow(DataRowBuilder rb) : base(rb) { } }

        public partial class ProfilDataTable : SpecTable<ProfilRow>
        {
            /// <summary>
            /// ID has no suffix, so it is neither a key nor NOT NULL; the table has no primary key,
            /// and duplicate or missing IDs are accepted.
            /// </summary>
            public ProfilDataTable() : base("Profil",
                "ID:l Name:s") { }
            internal ProfilDataTable(DataTable table) : base(table) { }
        }
        public partial class ProfilRow : DataRow { internal ProfilRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictEOperationTypeDataTable : SpecTable<DictEOperationTypeRow>
        {
            /// <summary>
            /// The column names are name and displayText in lower case, and the Add method's
            /// parameters carry those names.
            /// </summary>
            public DictEOperationTypeDataTable() : base("DictEOperationType",
                "ID:l* name:s displayText:s") { }
            internal DictEOperationTypeDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// The values go into ItemArray as ID, name, displayText, matching the spec order.
            /// </summary>
            public DictEOperationTypeRow AddDictEOperationTypeRow(long ID, string name, string displayText) => AddRow(ID, name, displayText);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictEOperationTypeRow : DataRow { internal DictEOperationTypeRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictETableDataTable : SpecTable<DictETableRow>
        {
            /// <summary>
            /// The same lower-case layout as DictEOperationType.
            /// </summary>
            public DictETableDataTable() : base("DictETable",
                "ID:l* name:s displayText:s") { }
            internal DictETableDataTable(DataTable table) : base(table) { }
            public DictETableRow AddDictETableRow(long ID, string name, string displayText) => AddRow(ID, name, displayText);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictETableRow : DataRow { internal DictETableRow(DataRowBuilder rb) : base(rb) { } }

        public partial class CFRDataTable : SpecTable<CFRRow>
        {
            /// <summary>
            /// Caller-keyed. time_ is a DateTime column; the other columns are long IDs and string
            /// texts, all nullable.
            /// </summary>
            public CFRDataTable() : base("CFR",
                "ID:l* time_:t tableID:l tableNameTranslated:s operationTypeID:l operationTypeTranslated:s recordID:l "
                + "columnName:s columnNameTranslated:s recordName:s oldValue:s newValue:s operatorID:l operatorName:s") { }
            internal CFRDataTable(DataTable table) : base(table) { }
            public DataColumn operationTypeIDColumn => Columns["operationTypeID"];
            public DataColumn operatorIDColumn => Columns["operatorID"];
            public DataColumn tableIDColumn => Columns["tableID"];
        }
        public partial class CFRRow : DataRow { internal CFRRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictTrybProgowTDataTable : SpecTable<DictTrybProgowTRow>
        {
            /// <summary>
            /// A caller-keyed dictionary whose row type has typed ID and DisplayName properties.
            /// </summary>
            public DictTrybProgowTDataTable() : base("DictTrybProgowT",
                "ID:l* Name:s DisplayName:s") { }
            internal DictTrybProgowTDataTable(DataTable table) : base(table) { }
            public DictTrybProgowTRow AddDictTrybProgowTRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictTrybProgowTRow : DataRow
        {
            internal DictTrybProgowTRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class DictTrybSredniejKTPDataTable : SpecTable<DictTrybSredniejKTPRow>
        {
            /// <summary>
            /// The same layout and row properties as DictTrybProgowT.
            /// </summary>
            public DictTrybSredniejKTPDataTable() : base("DictTrybSredniejKTP",
                "ID:l* Name:s DisplayName:s") { }
            internal DictTrybSredniejKTPDataTable(DataTable table) : base(table) { }
            public DictTrybSredniejKTPRow AddDictTrybSredniejKTPRow(long ID, string Name, string DisplayName) => AddRow(ID, Name, DisplayName);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictTrybSredniejKTPRow : DataRow
        {
            internal DictTrybSredniejKTPRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            public string DisplayName { get => (string)this["DisplayName"]; set => this["DisplayName"] = value; }
        }

        public partial class WazRoznProbkaDataTable : SpecTable<WazRoznProbkaRow>
        {
            /// <summary>
            /// No key, so rows may repeat and the adapter gets only an INSERT. Tara is a double and
            /// Temperatura, Wilgotnosc and Cisnienie are floats.
            /// </summary>
            public WazRoznProbkaDataTable() : base("WazRoznProbka",
                "Name:s Tara:d Temperatura:f Wilgotnosc:f Cisnienie:f IDWazRoznStatusProbki:l") { }
            internal WazRoznProbkaDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// Returns a detached row that is not yet in the table; it joins the table only through
            /// AddWazRoznProbkaRow.
            /// </summary>
            public WazRoznProbkaRow NewWazRoznProbkaRow() => (WazRoznProbkaRow)NewRow();
            /// <summary>
            /// Rows.Add checks column constraints, but no column here is NOT NULL, so a row with
            /// every value unset is accepted.
            /// </summary>
            public void AddWazRoznProbkaRow(WazRoznProbkaRow row) => Rows.Add(row);
            public DataColumn IDWazRoznStatusProbkiColumn => Columns["IDWazRoznStatusProbki"];
        }
        public partial class WazRoznProbkaRow : DataRow
        {
            internal WazRoznProbkaRow(DataRowBuilder rb) : base(rb) { }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            /// <summary>
            /// The cast unboxes a double, so it throws InvalidCastException while the cell still
            /// holds DBNull.
            /// </summary>
            public double Tara { get => (double)this["Tara"]; set => this["Tara"] = value; }
            /// <summary>
            /// Temperatura is a float column, so the value unboxes as float; the setter stores a
            /// float, which fits the column type exactly.
            /// </summary>
            public float Temperatura { get => (float)this["Temperatura"]; set => this["Temperatura"] = value; }
            public float Wilgotnosc { get => (float)this["Wilgotnosc"]; set => this["Wilgotnosc"] = value; }
            public float Cisnienie { get => (float)this["Cisnienie"]; set => this["Cisnienie"] = value; }
            /// <summary>
            /// A long column, read and written as long; reading it while unset fails the same way
            /// as the others.
            /// </summary>
            public long IDWazRoznStatusProbki { get => (long)this["IDWazRoznStatusProbki"]; set => this["IDWazRoznStatusProbki"] = value; }
        }

        public partial class WeighingDataTable : SpecTable<WeighingRow>
        {
            /// <summary>
            /// ID is a key given by the caller. MassIsStable and AirDensityCorrection are bools,
            /// the time columns DateTime, NrSerii, NrPartii and the ZmUniwWart columns strings, and
            /// the rest longs and doubles, all nullable. The builder gives each non-key column a
            /// flag and value pair.
            /// </summary>
            public WeighingDataTable() : base("Weighing",
                "ID:l* Czas:t ActualMass:d IDActualUnit:l ActualPrecision:l CalibrationMass:d IDCalibrationUnit:l "
                + "CalibrationPrecision:l Tara:d NrPlatformy:l IDStatusLandrynki:l IDOperator:l IDTowar:l IDKontrola:l "
                + "IDKontrah:l IDOpakowanie:l IDMagSrc:l IDMagDst:l IDSredniaTara:l NrSerii:s Zlecenie:l TimeStart:t "
                + "MasaZadana:d IDRaportuRecept:l IDKontrolaKomp:l IDKontrolaTabl:l EnvironmentAlerts:l NrPartii:s "
                + "MassIsStable:B IDStatusWypoziomowania:l IDKalibracjiPipety:l IDMode:l AirDensityCorrection:B "
                + "ZmUniwWart1:s ZmUniwWart2:s ZmUniwWart3:s ZmUniwWart4:s ZmUniwWart5:s IDRaportSqc:l IDMinWeight:l "
                + "IDMinimalnaNawazka:l IDKtpStatusDeprecated:l LpIndex:l IDKtpStatusEx:l") { }
            internal WeighingDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// The key column; for this table it is also PrimaryKey[0].
            /// </summary>
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn IDActualUnitColumn => Columns["IDActualUnit"];
            public DataColumn IDCalibrationUnitColumn => Columns["IDCalibrationUnit"];
            public DataColumn IDKontrahColumn => Columns["IDKontrah"];
            public DataColumn IDMagDstColumn => Columns["IDMagDst"];
            public DataColumn IDMagSrcColumn => Columns["IDMagSrc"];
            public DataColumn IDModeColumn => Columns["IDMode"];
            public DataColumn IDOpakowanieColumn => Columns["IDOpakowanie"];
            public DataColumn IDOperatorColumn => Columns["IDOperator"];
            public DataColumn IDStatusLandrynkiColumn => Columns["IDStatusLandrynki"];
            public DataColumn IDStatusWypoziomowaniaColumn => Columns["IDStatusWypoziomowania"];
            public DataColumn IDTowarColumn => Columns["IDTowar"];
        }
        public partial class WeighingRow : DataRow { internal WeighingRow(DataRowBuilder rb) : base(rb) { } }

        public partial class DictMetodaKTPDataTable : SpecTable<DictMetodaKTPRow>
        {
            /// <summary>
            /// A lower-case dictionary like DictEOperationType, but its row exposes a typed
            /// displayText.
            /// </summary>
            public DictMetodaKTPDataTable() : base("DictMetodaKTP",
                "ID:l* name:s displayText:s") { }
            internal DictMetodaKTPDataTable(DataTable table) : base(table) { }
            public DictMetodaKTPRow AddDictMetodaKTPRow(long ID, string name, string displayText) => AddRow(ID, name, displayText);
            public DataColumn IDColumn => Columns["ID"];
        }
        public partial class DictMetodaKTPRow : DataRow
        {
            internal DictMetodaKTPRow(DataRowBuilder rb) : base(rb) { }
            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }
            /// <summary>
            /// displayText may be DBNull, and the cast to string then throws InvalidCastException.
            /// </summary>
            public string displayText { get => (string)this["displayText"]; set => this["displayText"] = value; }
        }

        public partial class PipetyDataTable : SpecTable<PipetyRow>
        {
            /// <summary>
            /// Autoincrement key. NomVolume and MinVolume are floats, LiczbaKanalow and the two
            /// type references are longs, and VolumesBinary is a string.
            /// </summary>
            public PipetyDataTable() : base("Pipety",
                "ID:l+ Name:s Code:s Model:s Koncowki:s NomVolume:f MinVolume:f LiczbaKanalow:l IDPipetteType:l "
                + "IDVolumeType:l VolumesBinary:s") { }
            internal PipetyDataTable(DataTable table) : base(table) { }
            /// <summary>
            /// New rows of this table get negative IDs from -1 downward until they are given other
            /// values.
            /// </summary>
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn IDPipetteTypeColumn => Columns["IDPipetteType"];
            public DataColumn IDVolumeTypeColumn => Columns["IDVolumeType"];
        }
        public partial class PipetyRow : DataRow { internal PipetyRow(DataRowBuilder rb) : base(rb) { } }
    }
}
