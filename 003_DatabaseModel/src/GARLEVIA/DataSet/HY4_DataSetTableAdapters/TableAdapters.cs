// Written in place of the missing designer code: the table adapters of the HY4_DataSet tables
// that have no adapter file of their own, and the adapter fields of TableAdapterManager.
using DatabaseModel.Common;
using DatabaseModel.Properties;

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters
{
    /// <summary>Adapter of one HY4_DataSet table on the HY4 database file.</summary>
    public abstract class HY4TableAdapter<TTable> : SpecTableAdapter<TTable> where TTable : System.Data.DataTable, new()
    {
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

    public partial class TableAdapterManager
    {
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
        private AssortmentTableAdapter _assortmentTableAdapter;
        private RecepturyTableAdapter _recepturyTableAdapter;
        private DictEOperationTypeTableAdapter _dictEOperationTypeTableAdapter;
        private DictETableTableAdapter _dictETableTableAdapter;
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
        private KontroleKTPTableAdapter _kontroleKTPTableAdapter;
        private GestoscReportsTableAdapter _gestoscReportsTableAdapter;
        private WarunkiSrodowiskoweTableAdapter _warunkiSrodowiskoweTableAdapter;
        private KalibracjePipetTableAdapter _kalibracjePipetTableAdapter;
    }
}
