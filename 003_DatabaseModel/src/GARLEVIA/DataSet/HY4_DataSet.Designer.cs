#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HY4_DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class HY4_DataSet : global::System.Data.DataSet, Rendatro.Messaging.Y2.DB.IY2DatabaseAccess
    {
        
        private AssortmentDataTable tableAssortment;
        
        private DictDensityMethodDataTable tableDictDensityMethod;
        
        private DictDensityUnitDataTable tableDictDensityUnit;
        
        private DictFluidDataTable tableDictFluid;
        
        private DictKtpModeDataTable tableDictKtpMode;
        
        private DictKtpUnitDataTable tableDictKtpUnit;
        
        private DictLandrynkiDataTable tableDictLandrynki;
        
        private DictMicroWeightStatusDataTable tableDictMicroWeightStatus;
        
        private DictLanguageDataTable tableDictLanguage;
        
        private DictModeDataTable tableDictMode;
        
        private DictPermissionDataTable tableDictPermission;
        
        private DictPipetteControlResultDataTable tableDictPipetteControlResult;
        
        private DictPipetteTypeDataTable tableDictPipetteType;
        
        private DictStatusKontrolaTablDataTable tableDictStatusKontrolaTabl;
        
        private DictStatusKontroliKTPDataTable tableDictStatusKontroliKTP;
        
        private DictStatusRecepturyDataTable tableDictStatusReceptury;
        
        private DictStatusWypoziomowaniaDataTable tableDictStatusWypoziomowania;
        
        private DictTypKontroliKTPDataTable tableDictTypKontroliKTP;
        
        private DictUnitDataTable tableDictUnit;
        
        private DictVolumeTypeDataTable tableDictVolumeType;
        
        private DictWazRoznStatusProbkiDataTable tableDictWazRoznStatusProbki;
        
        private DictWSKontrolaMasyPoczatkowejDataTable tableDictWSKontrolaMasyPoczatkowej;
        
        private DictWSProfilTypDataTable tableDictWSProfilTyp;
        
        private DictWSSposobZakonczeniaDataTable tableDictWSSposobZakonczenia;
        
        private DictWSStatusDataTable tableDictWSStatus;
        
        private DictWsUnitDataTable tableDictWsUnit;
        
        private EtykietyDataTable tableEtykiety;
        
        private GestoscReportsDataTable tableGestoscReports;
        
        private KalibracjePipetDataTable tableKalibracjePipet;
        
        private KontrahenciDataTable tableKontrahenci;
        
        private KontroleKTPDataTable tableKontroleKTP;
        
        private MagazynyDataTable tableMagazyny;
        
        private MikroWazeniaDataTable tableMikroWazenia;
        
        private OpakowaniaDataTable tableOpakowania;
        
        private OperatorzyDataTable tableOperatorzy;
        
        private PipetVolumesDataTable tablePipetVolumes;
        
        private ProgramSuszeniaDataTable tableProgramSuszenia;
        
        private RaportyRecepturDataTable tableRaportyReceptur;
        
        private RaportySuszeniaDataTable tableRaportySuszenia;
        
        private RecepturyDataTable tableReceptury;
        
        private SkladnikiRecepturyDataTable tableSkladnikiReceptury;
        
        private SrednieTaryKTPDataTable tableSrednieTaryKTP;
        
        private TabletkarkaKontrolaDataTable tableTabletkarkaKontrola;
        
        private UstawieniaSuszeniaDataTable tableUstawieniaSuszenia;
        
        private WarunkiSrodowiskoweDataTable tableWarunkiSrodowiskowe;
        
        private WazRoznSeriaDataTable tableWazRoznSeria;
        
        private ZmienneUniwDataTable tableZmienneUniw;
        
        private ProfilDataTable tableProfil;
        
        private DictEOperationTypeDataTable tableDictEOperationType;
        
        private DictETableDataTable tableDictETable;
        
        private CFRDataTable tableCFR;
        
        private DictTrybProgowTDataTable tableDictTrybProgowT;
        
        private DictTrybSredniejKTPDataTable tableDictTrybSredniejKTP;

        private WazRoznProbkaDataTable tableWazRoznProbka;

        private WeighingDataTable tableWeighing;

        private DictMetodaKTPDataTable tableDictMetodaKTP;

        private PipetyDataTable tablePipety;
        
        private global::System.Data.DataRelation relationFK_Assortment_5_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_3_0;
        
        private global::System.Data.DataRelation relationFK_KalibracjePipet_0_0;
        
        private global::System.Data.DataRelation relationFK_KalibracjePipet_2_0;
        
        private global::System.Data.DataRelation relationFK_KalibracjePipet_3_0;
        
        private global::System.Data.DataRelation relationFK_KontroleKTP_0_0;
        
        private global::System.Data.DataRelation relationFK_KontroleKTP_1_0;
        
        private global::System.Data.DataRelation relationFK_KontroleKTP_2_0;
        
        private global::System.Data.DataRelation relationFK_MikroWazenia_0_0;
        
        private global::System.Data.DataRelation relationFK_MikroWazenia_1_0;
        
        private global::System.Data.DataRelation relationFK_MikroWazenia_2_0;
        
        private global::System.Data.DataRelation relationFK_Operatorzy_0_0;
        
        private global::System.Data.DataRelation relationFK_Operatorzy_1_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_1_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_2_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_3_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_4_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_5_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_0_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_1_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_3_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_4_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_5_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_6_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_7_0;
        
        private global::System.Data.DataRelation relationFK_SrednieTaryKTP_0_0;
        
        private global::System.Data.DataRelation relationFK_TabletkarkaKontrola_0_0;
        
        private global::System.Data.DataRelation relationFK_TabletkarkaKontrola_1_0;
        
        private global::System.Data.DataRelation relationFK_UstawieniaSuszenia_0_0;
        
        private global::System.Data.DataRelation relationFK_UstawieniaSuszenia_1_0;
        
        private global::System.Data.DataRelation relationFK_UstawieniaSuszenia_2_0;
        
        private global::System.Data.DataRelation relationFK_UstawieniaSuszenia_3_0;
        
        private global::System.Data.DataRelation relationFK_WazRoznSeria_0_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_0_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_1_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_2_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_3_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_4_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_4_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_5_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_6_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_7_0;
        
        private global::System.Data.DataRelation relationFK_SkladnikiReceptury_0_0;
        
        private global::System.Data.DataRelation relationFK_RaportySuszenia_2_0;
        
        private global::System.Data.DataRelation relationFK_TabletkarkaKontrola_2_0;
        
        private global::System.Data.DataRelation relationFK_CFR_0_0;
        
        private global::System.Data.DataRelation relationFK_CFR_1_0;
        
        private global::System.Data.DataRelation relationFK_CFR_2_0;
        
        private global::System.Data.DataRelation relationFK_Assortment_0_01;
        
        private global::System.Data.DataRelation relationFK_Assortment_1_01;
        
        private global::System.Data.DataRelation relationFK_WazRoznProbka_0_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_0_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_1_0;
        
        private global::System.Data.DataRelation relationFK_GestoscReports_2_0;
        
        private global::System.Data.DataRelation relationFK_RaportyReceptur_0_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_0_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_1_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_10_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_2_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_3_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_4_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_5_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_6_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_7_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_8_0;
        
        private global::System.Data.DataRelation relationFK_Weighing_9_0;
        
        private global::System.Data.DataRelation relationFK_SrednieTaryKTP_1_0;
        
        private global::System.Data.DataRelation relationFK_KalibracjePipet_1_0;
        
        private global::System.Data.DataRelation relationFK_PipetVolumes_0_0;
        
        private global::System.Data.DataRelation relationFK_Pipety_0_0;
        
        private global::System.Data.DataRelation relationFK_Pipety_1_0;

        private global::System.Collections.Generic.Dictionary<Rendatro.Messaging.Y2.DB.TableID, global::System.Data.DataTable> _tables;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public HY4_DataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected HY4_DataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Assortment"] != null)) {
                    base.Tables.Add(new AssortmentDataTable(ds.Tables["Assortment"]));
                }
                if ((ds.Tables["DictDensityMethod"] != null)) {
                    base.Tables.Add(new DictDensityMethodDataTable(ds.Tables["DictDensityMethod"]));
                }
                if ((ds.Tables["DictDensityUnit"] != null)) {
                    base.Tables.Add(new DictDensityUnitDataTable(ds.Tables["DictDensityUnit"]));
                }
                if ((ds.Tables["DictFluid"] != null)) {
                    base.Tables.Add(new DictFluidDataTable(ds.Tables["DictFluid"]));
                }
                if ((ds.Tables["DictKtpMode"] != null)) {
                    base.Tables.Add(new DictKtpModeDataTable(ds.Tables["DictKtpMode"]));
                }
                if ((ds.Tables["DictKtpUnit"] != null)) {
                    base.Tables.Add(new DictKtpUnitDataTable(ds.Tables["DictKtpUnit"]));
                }
                if ((ds.Tables["DictLandrynki"] != null)) {
                    base.Tables.Add(new DictLandrynkiDataTable(ds.Tables["DictLandrynki"]));
                }
                if ((ds.Tables["DictMicroWeightStatus"] != null)) {
                    base.Tables.Add(new DictMicroWeightStatusDataTable(ds.Tables["DictMicroWeightStatus"]));
                }
                if ((ds.Tables["DictLanguage"] != null)) {
                    base.Tables.Add(new DictLanguageDataTable(ds.Tables["DictLanguage"]));
                }
                if ((ds.Tables["DictMode"] != null)) {
                    base.Tables.Add(new DictModeDataTable(ds.Tables["DictMode"]));
                }
                if ((ds.Tables["DictPermission"] != null)) {
                    base.Tables.Add(new DictPermissionDataTable(ds.Tables["DictPermission"]));
                }
                if ((ds.Tables["DictPipetteControlResult"] != null)) {
                    base.Tables.Add(new DictPipetteControlResultDataTable(ds.Tables["DictPipetteControlResult"]));
                }
                if ((ds.Tables["DictPipetteType"] != null)) {
                    base.Tables.Add(new DictPipetteTypeDataTable(ds.Tables["DictPipetteType"]));
                }
                if ((ds.Tables["DictStatusKontrolaTabl"] != null)) {
                    base.Tables.Add(new DictStatusKontrolaTablDataTable(ds.Tables["DictStatusKontrolaTabl"]));
                }
                if ((ds.Tables["DictStatusKontroliKTP"] != null)) {
                    base.Tables.Add(new DictStatusKontroliKTPDataTable(ds.Tables["DictStatusKontroliKTP"]));
                }
                if ((ds.Tables["DictStatusReceptury"] != null)) {
                    base.Tables.Add(new DictStatusRecepturyDataTable(ds.Tables["DictStatusReceptury"]));
                }
                if ((ds.Tables["DictStatusWypoziomowania"] != null)) {
                    base.Tables.Add(new DictStatusWypoziomowaniaDataTable(ds.Tables["DictStatusWypoziomowania"]));
                }
                if ((ds.Tables["DictTypKontroliKTP"] != null)) {
                    base.Tables.Add(new DictTypKontroliKTPDataTable(ds.Tables["DictTypKontroliKTP"]));
                }
                if ((ds.Tables["DictUnit"] != null)) {
                    base.Tables.Add(new DictUnitDataTable(ds.Tables["DictUnit"]));
                }
                if ((ds.Tables["DictVolumeType"] != null)) {
                    base.Tables.Add(new DictVolumeTypeDataTable(ds.Tables["DictVolumeType"]));
                }
                if ((ds.Tables["DictWazRoznStatusProbki"] != null)) {
                    base.Tables.Add(new DictWazRoznStatusProbkiDataTable(ds.Tables["DictWazRoznStatusProbki"]));
                }
                if ((ds.Tables["DictWSKontrolaMasyPoczatkowej"] != null)) {
                    base.Tables.Add(new DictWSKontrolaMasyPoczatkowejDataTable(ds.Tables["DictWSKontrolaMasyPoczatkowej"]));
                }
                if ((ds.Tables["DictWSProfilTyp"] != null)) {
                    base.Tables.Add(new DictWSProfilTypDataTable(ds.Tables["DictWSProfilTyp"]));
                }
                if ((ds.Tables["DictWSSposobZakonczenia"] != null)) {
                    base.Tables.Add(new DictWSSposobZakonczeniaDataTable(ds.Tables["DictWSSposobZakonczenia"]));
                }
                if ((ds.Tables["DictWSStatus"] != null)) {
                    base.Tables.Add(new DictWSStatusDataTable(ds.Tables["DictWSStatus"]));
                }
                if ((ds.Tables["DictWsUnit"] != null)) {
                    base.Tables.Add(new DictWsUnitDataTable(ds.Tables["DictWsUnit"]));
                }
                if ((ds.Tables["Etykiety"] != null)) {
                    base.Tables.Add(new EtykietyDataTable(ds.Tables["Etykiety"]));
                }
                if ((ds.Tables["GestoscReports"] != null)) {
                    base.Tables.Add(new GestoscReportsDataTable(ds.Tables["GestoscReports"]));
                }
                if ((ds.Tables["KalibracjePipet"] != null)) {
                    base.Tables.Add(new KalibracjePipetDataTable(ds.Tables["KalibracjePipet"]));
                }
                if ((ds.Tables["Kontrahenci"] != null)) {
                    base.Tables.Add(new KontrahenciDataTable(ds.Tables["Kontrahenci"]));
                }
                if ((ds.Tables["KontroleKTP"] != null)) {
                    base.Tables.Add(new KontroleKTPDataTable(ds.Tables["KontroleKTP"]));
                }
                if ((ds.Tables["Magazyny"] != null)) {
                    base.Tables.Add(new MagazynyDataTable(ds.Tables["Magazyny"]));
                }
                if ((ds.Tables["MikroWazenia"] != null)) {
                    base.Tables.Add(new MikroWazeniaDataTable(ds.Tables["MikroWazenia"]));
                }
                if ((ds.Tables["Opakowania"] != null)) {
                    base.Tables.Add(new OpakowaniaDataTable(ds.Tables["Opakowania"]));
                }
                if ((ds.Tables["Operatorzy"] != null)) {
                    base.Tables.Add(new OperatorzyDataTable(ds.Tables["Operatorzy"]));
                }
                if ((ds.Tables["PipetVolumes"] != null)) {
                    base.Tables.Add(new PipetVolumesDataTable(ds.Tables["PipetVolumes"]));
                }
                if ((ds.Tables["ProgramSuszenia"] != null)) {
                    base.Tables.Add(new ProgramSuszeniaDataTable(ds.Tables["ProgramSuszenia"]));
                }
                if ((ds.Tables["RaportyReceptur"] != null)) {
                    base.Tables.Add(new RaportyRecepturDataTable(ds.Tables["RaportyReceptur"]));
                }
                if ((ds.Tables["RaportySuszenia"] != null)) {
                    base.Tables.Add(new RaportySuszeniaDataTable(ds.Tables["RaportySuszenia"]));
                }
                if ((ds.Tables["Receptury"] != null)) {
                    base.Tables.Add(new RecepturyDataTable(ds.Tables["Receptury"]));
                }
                if ((ds.Tables["SkladnikiReceptury"] != null)) {
                    base.Tables.Add(new SkladnikiRecepturyDataTable(ds.Tables["SkladnikiReceptury"]));
                }
                if ((ds.Tables["SrednieTaryKTP"] != null)) {
                    base.Tables.Add(new SrednieTaryKTPDataTable(ds.Tables["SrednieTaryKTP"]));
                }
                if ((ds.Tables["TabletkarkaKontrola"] != null)) {
                    base.Tables.Add(new TabletkarkaKontrolaDataTable(ds.Tables["TabletkarkaKontrola"]));
                }
                if ((ds.Tables["UstawieniaSuszenia"] != null)) {
                    base.Tables.Add(new UstawieniaSuszeniaDataTable(ds.Tables["UstawieniaSuszenia"]));
                }
                if ((ds.Tables["WarunkiSrodowiskowe"] != null)) {
                    base.Tables.Add(new WarunkiSrodowiskoweDataTable(ds.Tables["WarunkiSrodowiskowe"]));
                }
                if ((ds.Tables["WazRoznSeria"] != null)) {
                    base.Tables.Add(new WazRoznSeriaDataTable(ds.Tables["WazRoznSeria"]));
                }
                if ((ds.Tables["ZmienneUniw"] != null)) {
                    base.Tables.Add(new ZmienneUniwDataTable(ds.Tables["ZmienneUniw"]));
                }
                if ((ds.Tables["Profil"] != null)) {
                    base.Tables.Add(new ProfilDataTable(ds.Tables["Profil"]));
                }
                if ((ds.Tables["DictEOperationType"] != null)) {
                    base.Tables.Add(new DictEOperationTypeDataTable(ds.Tables["DictEOperationType"]));
                }
                if ((ds.Tables["DictETable"] != null)) {
                    base.Tables.Add(new DictETableDataTable(ds.Tables["DictETable"]));
                }
                if ((ds.Tables["CFR"] != null)) {
                    base.Tables.Add(new CFRDataTable(ds.Tables["CFR"]));
                }
                if ((ds.Tables["DictTrybProgowT"] != null)) {
                    base.Tables.Add(new DictTrybProgowTDataTable(ds.Tables["DictTrybProgowT"]));
                }
                if ((ds.Tables["DictTrybSredniejKTP"] != null)) {
                    base.Tables.Add(new DictTrybSredniejKTPDataTable(ds.Tables["DictTrybSredniejKTP"]));
                }
                if ((ds.Tables["WazRoznProbka"] != null)) {
                    base.Tables.Add(new WazRoznProbkaDataTable(ds.Tables["WazRoznProbka"]));
                }
                if ((ds.Tables["Weighing"] != null)) {
                    base.Tables.Add(new WeighingDataTable(ds.Tables["Weighing"]));
                }
                if ((ds.Tables["DictMetodaKTP"] != null)) {
                    base.Tables.Add(new DictMetodaKTPDataTable(ds.Tables["DictMetodaKTP"]));
                }
                if ((ds.Tables["Pipety"] != null)) {
                    base.Tables.Add(new PipetyDataTable(ds.Tables["Pipety"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AssortmentDataTable Assortment {
            get {
                return this.tableAssortment;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictDensityMethodDataTable DictDensityMethod {
            get {
                return this.tableDictDensityMethod;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictDensityUnitDataTable DictDensityUnit {
            get {
                return this.tableDictDensityUnit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictFluidDataTable DictFluid {
            get {
                return this.tableDictFluid;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictKtpModeDataTable DictKtpMode {
            get {
                return this.tableDictKtpMode;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictKtpUnitDataTable DictKtpUnit {
            get {
                return this.tableDictKtpUnit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictLandrynkiDataTable DictLandrynki {
            get {
                return this.tableDictLandrynki;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictMicroWeightStatusDataTable DictMicroWeightStatus {
            get {
                return this.tableDictMicroWeightStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictLanguageDataTable DictLanguage {
            get {
                return this.tableDictLanguage;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictModeDataTable DictMode {
            get {
                return this.tableDictMode;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictPermissionDataTable DictPermission {
            get {
                return this.tableDictPermission;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DictPipetteControlResultDataTable DictPipetteControlResult {
            get {
                return this.tableDictPipetteControlResult;
            }
        }
    }
}

#pragma warning restore 1591
