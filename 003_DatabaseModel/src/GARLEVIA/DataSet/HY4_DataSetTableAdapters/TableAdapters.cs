// Written in place of the missing designer code: the table adapters of the HY4_DataSet tables
// that have no adapter file of their own, and the adapter fields, properties and UpdateAll of TableAdapterManager.
using System;
using System.Collections.Generic;
using System.Data;
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters
{
    /// <summary>Adapter of one HY4_DataSet table on the HY4 database file.</summary>
    public abstract class HY4TableAdapter<TTable> : SpecTableAdapter<TTable> where TTable : System.Data.DataTable, new()
    {
        /// <summary>
        /// The override is expression-bodied, so the setting is read on each access. Every adapter
        /// derived from this class therefore uses the same HY4ConnectionString setting as the
        /// AdapterCore-based adapters, and a change to that setting reaches both kinds.
        /// </summary>
        protected override string ConnectionString => Settings.Default.HY4ConnectionString;
    }

    public partial class DictWsUnitTableAdapter : HY4TableAdapter<HY4_DataSet.DictWsUnitDataTable> { }
    public partial class DictTrybSredniejKTPTableAdapter : HY4TableAdapter<HY4_DataSet.DictTrybSredniejKTPDataTable> { }
    public partial class DictTrybProgowTTableAdapter : HY4TableAdapter<HY4_DataSet.DictTrybProgowTDataTable> { }
    public partial class DictKtpModeTableAdapter : HY4TableAdapter<HY4_DataSet.DictKtpModeDataTable> { }
    public partial class DictKtpUnitTableAdapter : HY4TableAdapter<HY4_DataSet.DictKtpUnitDataTable> { }
    public partial class DictLanguageTableAdapter : HY4TableAdapter<HY4_DataSet.DictLanguageDataTable> { }
    public partial class DictPermissionTableAdapter : HY4TableAdapter<HY4_DataSet.DictPermissionDataTable> { }
    public partial class EtykietyTableAdapter : HY4TableAdapter<HY4_DataSet.EtykietyDataTable> { }
    public partial class KontrahenciTableAdapter : HY4TableAdapter<HY4_DataSet.KontrahenciDataTable> { }
    public partial class MagazynyTableAdapter : HY4TableAdapter<HY4_DataSet.MagazynyDataTable> { }
    public partial class DictVolumeTypeTableAdapter : HY4TableAdapter<HY4_DataSet.DictVolumeTypeDataTable> { }
    public partial class DictUnitTableAdapter : HY4TableAdapter<HY4_DataSet.DictUnitDataTable> { }
    public partial class OpakowaniaTableAdapter : HY4TableAdapter<HY4_DataSet.OpakowaniaDataTable> { }
    public partial class DictStatusWypoziomowaniaTableAdapter : HY4TableAdapter<HY4_DataSet.DictStatusWypoziomowaniaDataTable> { }
    public partial class OperatorzyTableAdapter : HY4TableAdapter<HY4_DataSet.OperatorzyDataTable> { }
    public partial class DictPipetteTypeTableAdapter : HY4TableAdapter<HY4_DataSet.DictPipetteTypeDataTable> { }
    public partial class DictModeTableAdapter : HY4TableAdapter<HY4_DataSet.DictModeDataTable> { }
    public partial class DictLandrynkiTableAdapter : HY4TableAdapter<HY4_DataSet.DictLandrynkiDataTable> { }
    public partial class RecepturyTableAdapter : HY4TableAdapter<HY4_DataSet.RecepturyDataTable> { }
    public partial class DictEOperationTypeTableAdapter : HY4TableAdapter<HY4_DataSet.DictEOperationTypeDataTable> { }
    public partial class DictETableTableAdapter : HY4TableAdapter<HY4_DataSet.DictETableDataTable> { }
    public partial class DictMetodaKTPTableAdapter : HY4TableAdapter<HY4_DataSet.DictMetodaKTPDataTable> { }
    public partial class ProgramSuszeniaTableAdapter : HY4TableAdapter<HY4_DataSet.ProgramSuszeniaDataTable> { }
    public partial class PipetyTableAdapter : HY4TableAdapter<HY4_DataSet.PipetyDataTable> { }
    public partial class DictWSSposobZakonczeniaTableAdapter : HY4TableAdapter<HY4_DataSet.DictWSSposobZakonczeniaDataTable> { }
    public partial class DictWSStatusTableAdapter : HY4TableAdapter<HY4_DataSet.DictWSStatusDataTable> { }
    public partial class DictPipetteControlResultTableAdapter : HY4TableAdapter<HY4_DataSet.DictPipetteControlResultDataTable> { }
    public partial class DictStatusKontrolaTablTableAdapter : HY4TableAdapter<HY4_DataSet.DictStatusKontrolaTablDataTable> { }
    public partial class DictMicroWeightStatusTableAdapter : HY4TableAdapter<HY4_DataSet.DictMicroWeightStatusDataTable> { }
    public partial class DictStatusKontroliKTPTableAdapter : HY4TableAdapter<HY4_DataSet.DictStatusKontroliKTPDataTable> { }
    public partial class DictStatusRecepturyTableAdapter : HY4TableAdapter<HY4_DataSet.DictStatusRecepturyDataTable> { }
    public partial class DictFluidTableAdapter : HY4TableAdapter<HY4_DataSet.DictFluidDataTable> { }
    public partial class DictDensityUnitTableAdapter : HY4TableAdapter<HY4_DataSet.DictDensityUnitDataTable> { }
    public partial class DictWazRoznStatusProbkiTableAdapter : HY4TableAdapter<HY4_DataSet.DictWazRoznStatusProbkiDataTable> { }
    public partial class DictWSKontrolaMasyPoczatkowejTableAdapter : HY4TableAdapter<HY4_DataSet.DictWSKontrolaMasyPoczatkowejDataTable> { }
    public partial class DictWSProfilTypTableAdapter : HY4TableAdapter<HY4_DataSet.DictWSProfilTypDataTable> { }
    public partial class DictDensityMethodTableAdapter : HY4TableAdapter<HY4_DataSet.DictDensityMethodDataTable> { }
    public partial class DictTypKontroliKTPTableAdapter : HY4TableAdapter<HY4_DataSet.DictTypKontroliKTPDataTable> { }
    public partial class ZmienneUniwTableAdapter : HY4TableAdapter<HY4_DataSet.ZmienneUniwDataTable> { }
    public partial class CFRTableAdapter : HY4TableAdapter<HY4_DataSet.CFRDataTable> { }
    public partial class WazRoznProbkaTableAdapter : HY4TableAdapter<HY4_DataSet.WazRoznProbkaDataTable> { }
    public partial class ProfilTableAdapter : HY4TableAdapter<HY4_DataSet.ProfilDataTable> { }
    public partial class WazRoznSeriaTableAdapter : HY4TableAdapter<HY4_DataSet.WazRoznSeriaDataTable> { }
    public partial class SrednieTaryKTPTableAdapter : HY4TableAdapter<HY4_DataSet.SrednieTaryKTPDataTable> { }
    public partial class UstawieniaSuszeniaTableAdapter : HY4TableAdapter<HY4_DataSet.UstawieniaSuszeniaDataTable> { }
    public partial class TabletkarkaKontrolaTableAdapter : HY4TableAdapter<HY4_DataSet.TabletkarkaKontrolaDataTable> { }
    public partial class SkladnikiRecepturyTableAdapter : HY4TableAdapter<HY4_DataSet.SkladnikiRecepturyDataTable> { }
    public partial class RaportySuszeniaTableAdapter : HY4TableAdapter<HY4_DataSet.RaportySuszeniaDataTable> { }
    public partial class RaportyRecepturTableAdapter : HY4TableAdapter<HY4_DataSet.RaportyRecepturDataTable> { }
    public partial class PipetVolumesTableAdapter : HY4TableAdapter<HY4_DataSet.PipetVolumesDataTable> { }
    public partial class MikroWazeniaTableAdapter : HY4TableAdapter<HY4_DataSet.MikroWazeniaDataTable> { }
    public partial class GestoscReportsTableAdapter : HY4TableAdapter<HY4_DataSet.GestoscReportsDataTable> { }
    public partial class WarunkiSrodowiskoweTableAdapter : HY4TableAdapter<HY4_DataSet.WarunkiSrodowiskoweDataTable> { }
    public partial class KalibracjePipetTableAdapter : HY4TableAdapter<HY4_DataSet.KalibracjePipetDataTable> { }

    /// <summary>Coordinates the adapters of HY4_DataSet in one UpdateAll.</summary>
    public partial class TableAdapterManager : SpecTableAdapterManager<HY4_DataSet>
    {
        /// <summary>
        /// Each adapter field starts null. Slots reads these fields directly each time it is
        /// evaluated, so the adapter a field holds at that moment, or null, is what goes into the
        /// list handed to the SpecTableAdapterManager&lt;HY4_DataSet&gt; base. Each field's type is
        /// a concrete adapter class, so only that class or a subclass can be stored.
        /// </summary>
        private DictWsUnitTableAdapter _dictWsUnitTableAdapter;
        private DictTrybSredniejKTPTableAdapter _dictTrybSredniejKTPTableAdapter;
        private DictTrybProgowTTableAdapter _dictTrybProgowTTableAdapter;
        private DictKtpModeTableAdapter _dictKtpModeTableAdapter;
        private DictKtpUnitTableAdapter _dictKtpUnitTableAdapter;
        private DictLanguageTableAdapter _dictLanguageTableAdapter;
        private DictPermissionTableAdapter _dictPermissionTableAdapter;
        private EtykietyTableAdapter _etykietyTableAdapter;
        private KontrahenciTableAdapter _kontrahenciTableAdapter;
        private MagazynyTableAdapter _magazynyTableAdapter;
        private DictVolumeTypeTableAdapter _dictVolumeTypeTableAdapter;
        private DictUnitTableAdapter _dictUnitTableAdapter;
        private OpakowaniaTableAdapter _opakowaniaTableAdapter;
        private DictStatusWypoziomowaniaTableAdapter _dictStatusWypoziomowaniaTableAdapter;
        private OperatorzyTableAdapter _operatorzyTableAdapter;
        private DictPipetteTypeTableAdapter _dictPipetteTypeTableAdapter;
        private DictModeTableAdapter _dictModeTableAdapter;
        private DictLandrynkiTableAdapter _dictLandrynkiTableAdapter;
        /// <summary>
        /// AssortmentTableAdapter does not derive from HY4TableAdapter. It carries its own
        /// AdapterCore and implements IManagedTableAdapter explicitly, which lets it sit in the
        /// same Slots list as the generic adapters.
        /// </summary>
        private AssortmentTableAdapter _assortmentTableAdapter;
        private RecepturyTableAdapter _recepturyTableAdapter;
        private DictEOperationTypeTableAdapter _dictEOperationTypeTableAdapter;
        private DictETableTableAdapter _dictETableTableAdapter;
        /// <summary>
        /// Weighing is the second AdapterCore-based adapter. The manager reaches its
        /// SQLiteDataAdapter and connection only through the explicit IManagedTableAdapter members
        /// that forward to that core.
        /// </summary>
        private WeighingTableAdapter _weighingTableAdapter;
        private DictMetodaKTPTableAdapter _dictMetodaKTPTableAdapter;
        private ProgramSuszeniaTableAdapter _programSuszeniaTableAdapter;
        private PipetyTableAdapter _pipetyTableAdapter;
        private DictWSSposobZakonczeniaTableAdapter _dictWSSposobZakonczeniaTableAdapter;
        private DictWSStatusTableAdapter _dictWSStatusTableAdapter;
        private DictPipetteControlResultTableAdapter _dictPipetteControlResultTableAdapter;
        private DictStatusKontrolaTablTableAdapter _dictStatusKontrolaTablTableAdapter;
        private DictMicroWeightStatusTableAdapter _dictMicroWeightStatusTableAdapter;
        private DictStatusKontroliKTPTableAdapter _dictStatusKontroliKTPTableAdapter;
        private DictStatusRecepturyTableAdapter _dictStatusRecepturyTableAdapter;
        private DictFluidTableAdapter _dictFluidTableAdapter;
        private DictDensityUnitTableAdapter _dictDensityUnitTableAdapter;
        private DictWazRoznStatusProbkiTableAdapter _dictWazRoznStatusProbkiTableAdapter;
        private DictWSKontrolaMasyPoczatkowejTableAdapter _dictWSKontrolaMasyPoczatkowejTableAdapter;
        private DictWSProfilTypTableAdapter _dictWSProfilTypTableAdapter;
        private DictDensityMethodTableAdapter _dictDensityMethodTableAdapter;
        private DictTypKontroliKTPTableAdapter _dictTypKontroliKTPTableAdapter;
        private ZmienneUniwTableAdapter _zmienneUniwTableAdapter;
        /// <summary>
        /// The slot for this field selects d.CFR. That is the same CFR table HY4_DataSet.GetTable
        /// seeds its lookup with for TableID.cfr, so rows placed there through the terminal-table
        /// access are in the table this adapter is paired with.
        /// </summary>
        private CFRTableAdapter _cFRTableAdapter;
        private WazRoznProbkaTableAdapter _wazRoznProbkaTableAdapter;
        private ProfilTableAdapter _profilTableAdapter;
        private WazRoznSeriaTableAdapter _wazRoznSeriaTableAdapter;
        private SrednieTaryKTPTableAdapter _srednieTaryKTPTableAdapter;
        private UstawieniaSuszeniaTableAdapter _ustawieniaSuszeniaTableAdapter;
        private TabletkarkaKontrolaTableAdapter _tabletkarkaKontrolaTableAdapter;
        private SkladnikiRecepturyTableAdapter _skladnikiRecepturyTableAdapter;
        private RaportySuszeniaTableAdapter _raportySuszeniaTableAdapter;
        private RaportyRecepturTableAdapter _raportyRecepturTableAdapter;
        private PipetVolumesTableAdapter _pipetVolumesTableAdapter;
        private MikroWazeniaTableAdapter _mikroWazeniaTableAdapter;
        /// <summary>
        /// KontroleKTP is the third AdapterCore-based adapter, and like the other two it stays null
        /// until assigned.
        /// </summary>
        private KontroleKTPTableAdapter _kontroleKTPTableAdapter;
        private GestoscReportsTableAdapter _gestoscReportsTableAdapter;
        private WarunkiSrodowiskoweTableAdapter _warunkiSrodowiskoweTableAdapter;
        /// <summary>
        /// Adding an adapter needs a field here and an entry in Slots. A field with no Slots entry
        /// never appears in the list the base class receives, whatever value it holds.
        /// </summary>
        private KalibracjePipetTableAdapter _kalibracjePipetTableAdapter;

        /// <summary>
        /// Each property is a plain get and set over its field, with no check. Assigning null makes
        /// Slots yield a null adapter for that table, and assigning a new adapter replaces the old
        /// one for every later read of Slots. The setter does not touch the adapter's connection.
        /// </summary>
        public DictWsUnitTableAdapter DictWsUnitTableAdapter { get => _dictWsUnitTableAdapter; set => _dictWsUnitTableAdapter = value; }
        public DictTrybSredniejKTPTableAdapter DictTrybSredniejKTPTableAdapter { get => _dictTrybSredniejKTPTableAdapter; set => _dictTrybSredniejKTPTableAdapter = value; }
        public DictTrybProgowTTableAdapter DictTrybProgowTTableAdapter { get => _dictTrybProgowTTableAdapter; set => _dictTrybProgowTTableAdapter = value; }
        public DictKtpModeTableAdapter DictKtpModeTableAdapter { get => _dictKtpModeTableAdapter; set => _dictKtpModeTableAdapter = value; }
        public DictKtpUnitTableAdapter DictKtpUnitTableAdapter { get => _dictKtpUnitTableAdapter; set => _dictKtpUnitTableAdapter = value; }
        public DictLanguageTableAdapter DictLanguageTableAdapter { get => _dictLanguageTableAdapter; set => _dictLanguageTableAdapter = value; }
        public DictPermissionTableAdapter DictPermissionTableAdapter { get => _dictPermissionTableAdapter; set => _dictPermissionTableAdapter = value; }
        public EtykietyTableAdapter EtykietyTableAdapter { get => _etykietyTableAdapter; set => _etykietyTableAdapter = value; }
        public KontrahenciTableAdapter KontrahenciTableAdapter { get => _kontrahenciTableAdapter; set => _kontrahenciTableAdapter = value; }
        public MagazynyTableAdapter MagazynyTableAdapter { get => _magazynyTableAdapter; set => _magazynyTableAdapter = value; }
        public DictVolumeTypeTableAdapter DictVolumeTypeTableAdapter { get => _dictVolumeTypeTableAdapter; set => _dictVolumeTypeTableAdapter = value; }
        public DictUnitTableAdapter DictUnitTableAdapter { get => _dictUnitTableAdapter; set => _dictUnitTableAdapter = value; }
        public OpakowaniaTableAdapter OpakowaniaTableAdapter { get => _opakowaniaTableAdapter; set => _opakowaniaTableAdapter = value; }
        public DictStatusWypoziomowaniaTableAdapter DictStatusWypoziomowaniaTableAdapter { get => _dictStatusWypoziomowaniaTableAdapter; set => _dictStatusWypoziomowaniaTableAdapter = value; }
        public OperatorzyTableAdapter OperatorzyTableAdapter { get => _operatorzyTableAdapter; set => _operatorzyTableAdapter = value; }
        public DictPipetteTypeTableAdapter DictPipetteTypeTableAdapter { get => _dictPipetteTypeTableAdapter; set => _dictPipetteTypeTableAdapter = value; }
        public DictModeTableAdapter DictModeTableAdapter { get => _dictModeTableAdapter; set => _dictModeTableAdapter = value; }
        public DictLandrynkiTableAdapter DictLandrynkiTableAdapter { get => _dictLandrynkiTableAdapter; set => _dictLandrynkiTableAdapter = value; }
        /// <summary>
        /// Assigning an AssortmentTableAdapter here makes its explicit IManagedTableAdapter
        /// members, which forward to its AdapterCore, the ones Slots exposes for the Assortment
        /// table.
        /// </summary>
        public AssortmentTableAdapter AssortmentTableAdapter { get => _assortmentTableAdapter; set => _assortmentTableAdapter = value; }
        public RecepturyTableAdapter RecepturyTableAdapter { get => _recepturyTableAdapter; set => _recepturyTableAdapter = value; }
        public DictEOperationTypeTableAdapter DictEOperationTypeTableAdapter { get => _dictEOperationTypeTableAdapter; set => _dictEOperationTypeTableAdapter = value; }
        public DictETableTableAdapter DictETableTableAdapter { get => _dictETableTableAdapter; set => _dictETableTableAdapter = value; }
        /// <summary>
        /// As with Assortment, the adapter assigned here is reached by the manager through its
        /// interface members, not through its internal Connection or protected internal Adapter.
        /// </summary>
        public WeighingTableAdapter WeighingTableAdapter { get => _weighingTableAdapter; set => _weighingTableAdapter = value; }
        public ProgramSuszeniaTableAdapter ProgramSuszeniaTableAdapter { get => _programSuszeniaTableAdapter; set => _programSuszeniaTableAdapter = value; }
        public PipetyTableAdapter PipetyTableAdapter { get => _pipetyTableAdapter; set => _pipetyTableAdapter = value; }
        public DictWSSposobZakonczeniaTableAdapter DictWSSposobZakonczeniaTableAdapter { get => _dictWSSposobZakonczeniaTableAdapter; set => _dictWSSposobZakonczeniaTableAdapter = value; }
        public DictWSStatusTableAdapter DictWSStatusTableAdapter { get => _dictWSStatusTableAdapter; set => _dictWSStatusTableAdapter = value; }
        public DictPipetteControlResultTableAdapter DictPipetteControlResultTableAdapter { get => _dictPipetteControlResultTableAdapter; set => _dictPipetteControlResultTableAdapter = value; }
        public DictStatusKontrolaTablTableAdapter DictStatusKontrolaTablTableAdapter { get => _dictStatusKontrolaTablTableAdapter; set => _dictStatusKontrolaTablTableAdapter = value; }
        public DictMicroWeightStatusTableAdapter DictMicroWeightStatusTableAdapter { get => _dictMicroWeightStatusTableAdapter; set => _dictMicroWeightStatusTableAdapter = value; }
        public DictStatusKontroliKTPTableAdapter DictStatusKontroliKTPTableAdapter { get => _dictStatusKontroliKTPTableAdapter; set => _dictStatusKontroliKTPTableAdapter = value; }
        public DictStatusRecepturyTableAdapter DictStatusRecepturyTableAdapter { get => _dictStatusRecepturyTableAdapter; set => _dictStatusRecepturyTableAdapter = value; }
        public DictFluidTableAdapter DictFluidTableAdapter { get => _dictFluidTableAdapter; set => _dictFluidTableAdapter = value; }
        public DictDensityUnitTableAdapter DictDensityUnitTableAdapter { get => _dictDensityUnitTableAdapter; set => _dictDensityUnitTableAdapter = value; }
        public DictWazRoznStatusProbkiTableAdapter DictWazRoznStatusProbkiTableAdapter { get => _dictWazRoznStatusProbkiTableAdapter; set => _dictWazRoznStatusProbkiTableAdapter = value; }
        public DictWSKontrolaMasyPoczatkowejTableAdapter DictWSKontrolaMasyPoczatkowejTableAdapter { get => _dictWSKontrolaMasyPoczatkowejTableAdapter; set => _dictWSKontrolaMasyPoczatkowejTableAdapter = value; }
        public DictWSProfilTypTableAdapter DictWSProfilTypTableAdapter { get => _dictWSProfilTypTableAdapter; set => _dictWSProfilTypTableAdapter = value; }
        public DictDensityMethodTableAdapter DictDensityMethodTableAdapter { get => _dictDensityMethodTableAdapter; set => _dictDensityMethodTableAdapter = value; }
        public DictTypKontroliKTPTableAdapter DictTypKontroliKTPTableAdapter { get => _dictTypKontroliKTPTableAdapter; set => _dictTypKontroliKTPTableAdapter = value; }
        public ZmienneUniwTableAdapter ZmienneUniwTableAdapter { get => _zmienneUniwTableAdapter; set => _zmienneUniwTableAdapter = value; }
        /// <summary>
        /// The property and the field _cFRTableAdapter hold the one adapter that Slots pairs with
        /// d.CFR.
        /// </summary>
        public CFRTableAdapter CFRTableAdapter { get => _cFRTableAdapter; set => _cFRTableAdapter = value; }
        public WazRoznProbkaTableAdapter WazRoznProbkaTableAdapter { get => _wazRoznProbkaTableAdapter; set => _wazRoznProbkaTableAdapter = value; }
        public WazRoznSeriaTableAdapter WazRoznSeriaTableAdapter { get => _wazRoznSeriaTableAdapter; set => _wazRoznSeriaTableAdapter = value; }
        public SrednieTaryKTPTableAdapter SrednieTaryKTPTableAdapter { get => _srednieTaryKTPTableAdapter; set => _srednieTaryKTPTableAdapter = value; }
        public TabletkarkaKontrolaTableAdapter TabletkarkaKontrolaTableAdapter { get => _tabletkarkaKontrolaTableAdapter; set => _tabletkarkaKontrolaTableAdapter = value; }
        public RaportySuszeniaTableAdapter RaportySuszeniaTableAdapter { get => _raportySuszeniaTableAdapter; set => _raportySuszeniaTableAdapter = value; }
        public RaportyRecepturTableAdapter RaportyRecepturTableAdapter { get => _raportyRecepturTableAdapter; set => _raportyRecepturTableAdapter = value; }
        public MikroWazeniaTableAdapter MikroWazeniaTableAdapter { get => _mikroWazeniaTableAdapter; set => _mikroWazeniaTableAdapter = value; }
        /// <summary>
        /// The adapter assigned here brings its own AdapterCore, so its ClearBeforeFill flag and
        /// commands travel with the instance and are not shared with the other adapters.
        /// </summary>
        public KontroleKTPTableAdapter KontroleKTPTableAdapter { get => _kontroleKTPTableAdapter; set => _kontroleKTPTableAdapter = value; }
        public GestoscReportsTableAdapter GestoscReportsTableAdapter { get => _gestoscReportsTableAdapter; set => _gestoscReportsTableAdapter = value; }
        public WarunkiSrodowiskoweTableAdapter WarunkiSrodowiskoweTableAdapter { get => _warunkiSrodowiskoweTableAdapter; set => _warunkiSrodowiskoweTableAdapter = value; }
        /// <summary>
        /// The properties return whatever was last assigned and create no adapter on first read.
        /// Code reading a property before setting it gets null.
        /// </summary>
        public KalibracjePipetTableAdapter KalibracjePipetTableAdapter { get => _kalibracjePipetTableAdapter; set => _kalibracjePipetTableAdapter = value; }

        /// <summary>
        /// A fresh array is built on every read, so two enumerations produce two arrays, each
        /// reflecting the fields at the moment of reading. The lambdas capture nothing, so each
        /// pair can be applied to whichever HY4_DataSet the base is given, picking that dataset's
        /// typed table as a DataTable. Entries follow the field order above. Every field type must
        /// convert to IManagedTableAdapter for this array to compile, which is why the
        /// AdapterCore-based adapters implement that interface explicitly.
        /// </summary>
        internal override IEnumerable<(IManagedTableAdapter Adapter, Func<HY4_DataSet, DataTable> Table)> Slots => new (IManagedTableAdapter, Func<HY4_DataSet, DataTable>)[]
        {
            (_dictWsUnitTableAdapter, d => d.DictWsUnit), (_dictTrybSredniejKTPTableAdapter, d => d.DictTrybSredniejKTP),
            (_dictTrybProgowTTableAdapter, d => d.DictTrybProgowT), (_dictKtpModeTableAdapter, d => d.DictKtpMode),
            (_dictKtpUnitTableAdapter, d => d.DictKtpUnit), (_dictLanguageTableAdapter, d => d.DictLanguage),
            (_dictPermissionTableAdapter, d => d.DictPermission), (_etykietyTableAdapter, d => d.Etykiety),
            (_kontrahenciTableAdapter, d => d.Kontrahenci), (_magazynyTableAdapter, d => d.Magazyny),
            (_dictVolumeTypeTableAdapter, d => d.DictVolumeType), (_dictUnitTableAdapter, d => d.DictUnit),
            (_opakowaniaTableAdapter, d => d.Opakowania), (_dictStatusWypoziomowaniaTableAdapter, d => d.DictStatusWypoziomowania),
            (_operatorzyTableAdapter, d => d.Operatorzy), (_dictPipetteTypeTableAdapter, d => d.DictPipetteType),
            (_dictModeTableAdapter, d => d.DictMode), (_dictLandrynkiTableAdapter, d => d.DictLandrynki),
            (_assortmentTableAdapter, d => d.Assortment), (_recepturyTableAdapter, d => d.Receptury),
            (_dictEOperationTypeTableAdapter, d => d.DictEOperationType), (_dictETableTableAdapter, d => d.DictETable),
            (_weighingTableAdapter, d => d.Weighing), (_dictMetodaKTPTableAdapter, d => d.DictMetodaKTP),
            (_programSuszeniaTableAdapter, d => d.ProgramSuszenia), (_pipetyTableAdapter, d => d.Pipety),
            (_dictWSSposobZakonczeniaTableAdapter, d => d.DictWSSposobZakonczenia), (_dictWSStatusTableAdapter, d => d.DictWSStatus),
            (_dictPipetteControlResultTableAdapter, d => d.DictPipetteControlResult),
            (_dictStatusKontrolaTablTableAdapter, d => d.DictStatusKontrolaTabl), (_dictMicroWeightStatusTableAdapter, d => d.DictMicroWeightStatus),
            (_dictStatusKontroliKTPTableAdapter, d => d.DictStatusKontroliKTP), (_dictStatusRecepturyTableAdapter, d => d.DictStatusReceptury),
            (_dictFluidTableAdapter, d => d.DictFluid), (_dictDensityUnitTableAdapter, d => d.DictDensityUnit),
            (_dictWazRoznStatusProbkiTableAdapter, d => d.DictWazRoznStatusProbki),
            (_dictWSKontrolaMasyPoczatkowejTableAdapter, d => d.DictWSKontrolaMasyPoczatkowej),
            (_dictWSProfilTypTableAdapter, d => d.DictWSProfilTyp), (_dictDensityMethodTableAdapter, d => d.DictDensityMethod),
            (_dictTypKontroliKTPTableAdapter, d => d.DictTypKontroliKTP), (_zmienneUniwTableAdapter, d => d.ZmienneUniw),
            (_cFRTableAdapter, d => d.CFR), (_wazRoznProbkaTableAdapter, d => d.WazRoznProbka), (_profilTableAdapter, d => d.Profil),
            (_wazRoznSeriaTableAdapter, d => d.WazRoznSeria), (_srednieTaryKTPTableAdapter, d => d.SrednieTaryKTP),
            (_ustawieniaSuszeniaTableAdapter, d => d.UstawieniaSuszenia), (_tabletkarkaKontrolaTableAdapter, d => d.TabletkarkaKontrola),
            (_skladnikiRecepturyTableAdapter, d => d.SkladnikiReceptury), (_raportySuszeniaTableAdapter, d => d.RaportySuszenia),
            (_raportyRecepturTableAdapter, d => d.RaportyReceptur), (_pipetVolumesTableAdapter, d => d.PipetVolumes),
            (_mikroWazeniaTableAdapter, d => d.MikroWazenia), (_kontroleKTPTableAdapter, d => d.KontroleKTP),
            (_gestoscReportsTableAdapter, d => d.GestoscReports), (_warunkiSrodowiskoweTableAdapter, d => d.WarunkiSrodowiskowe),
            (_kalibracjePipetTableAdapter, d => d.KalibracjePipet),
        };
    }
}
