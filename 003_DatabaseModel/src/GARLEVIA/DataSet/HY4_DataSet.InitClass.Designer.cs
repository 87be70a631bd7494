namespace DatabaseModel.GARLEVIA.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HY4_DataSet : global::System.Data.DataSet, Rendatro.Messaging.Y2.DB.IY2DatabaseAccess {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "HY4_DataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/HY4_DataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAssortment = new AssortmentDataTable();
            base.Tables.Add(this.tableAssortment);
            this.tableDictDensityMethod = new DictDensityMethodDataTable();
            base.Tables.Add(this.tableDictDensityMethod);
            this.tableDictDensityUnit = new DictDensityUnitDataTable();
            base.Tables.Add(this.tableDictDensityUnit);
            this.tableDictFluid = new DictFluidDataTable();
            base.Tables.Add(this.tableDictFluid);
            this.tableDictKtpMode = new DictKtpModeDataTable();
            base.Tables.Add(this.tableDictKtpMode);
            this.tableDictKtpUnit = new DictKtpUnitDataTable();
            base.Tables.Add(this.tableDictKtpUnit);
            this.tableDictLandrynki = new DictLandrynkiDataTable();
            base.Tables.Add(this.tableDictLandrynki);
            this.tableDictMicroWeightStatus = new DictMicroWeightStatusDataTable();
            base.Tables.Add(this.tableDictMicroWeightStatus);
            this.tableDictLanguage = new DictLanguageDataTable();
            base.Tables.Add(this.tableDictLanguage);
            this.tableDictMode = new DictModeDataTable();
            base.Tables.Add(this.tableDictMode);
            this.tableDictPermission = new DictPermissionDataTable();
            base.Tables.Add(this.tableDictPermission);
            this.tableDictPipetteControlResult = new DictPipetteControlResultDataTable();
            base.Tables.Add(this.tableDictPipetteControlResult);
            this.tableDictPipetteType = new DictPipetteTypeDataTable();
            base.Tables.Add(this.tableDictPipetteType);
            this.tableDictStatusKontrolaTabl = new DictStatusKontrolaTablDataTable();
            base.Tables.Add(this.tableDictStatusKontrolaTabl);
            this.tableDictStatusKontroliKTP = new DictStatusKontroliKTPDataTable();
            base.Tables.Add(this.tableDictStatusKontroliKTP);
            this.tableDictStatusReceptury = new DictStatusRecepturyDataTable();
            base.Tables.Add(this.tableDictStatusReceptury);
            this.tableDictStatusWypoziomowania = new DictStatusWypoziomowaniaDataTable();
            base.Tables.Add(this.tableDictStatusWypoziomowania);
            this.tableDictTypKontroliKTP = new DictTypKontroliKTPDataTable();
            base.Tables.Add(this.tableDictTypKontroliKTP);
            this.tableDictUnit = new DictUnitDataTable();
            base.Tables.Add(this.tableDictUnit);
            this.tableDictVolumeType = new DictVolumeTypeDataTable();
            base.Tables.Add(this.tableDictVolumeType);
            this.tableDictWazRoznStatusProbki = new DictWazRoznStatusProbkiDataTable();
            base.Tables.Add(this.tableDictWazRoznStatusProbki);
            this.tableDictWSKontrolaMasyPoczatkowej = new DictWSKontrolaMasyPoczatkowejDataTable();
            base.Tables.Add(this.tableDictWSKontrolaMasyPoczatkowej);
            this.tableDictWSProfilTyp = new DictWSProfilTypDataTable();
            base.Tables.Add(this.tableDictWSProfilTyp);
            this.tableDictWSSposobZakonczenia = new DictWSSposobZakonczeniaDataTable();
            base.Tables.Add(this.tableDictWSSposobZakonczenia);
            this.tableDictWSStatus = new DictWSStatusDataTable();
            base.Tables.Add(this.tableDictWSStatus);
            this.tableDictWsUnit = new DictWsUnitDataTable();
            base.Tables.Add(this.tableDictWsUnit);
            this.tableEtykiety = new EtykietyDataTable();
            base.Tables.Add(this.tableEtykiety);
            this.tableGestoscReports = new GestoscReportsDataTable();
            base.Tables.Add(this.tableGestoscReports);
            this.tableKalibracjePipet = new KalibracjePipetDataTable();
            base.Tables.Add(this.tableKalibracjePipet);
            this.tableKontrahenci = new KontrahenciDataTable();
            base.Tables.Add(this.tableKontrahenci);
            this.tableKontroleKTP = new KontroleKTPDataTable();
            base.Tables.Add(this.tableKontroleKTP);
            this.tableMagazyny = new MagazynyDataTable();
            base.Tables.Add(this.tableMagazyny);
            this.tableMikroWazenia = new MikroWazeniaDataTable();
            base.Tables.Add(this.tableMikroWazenia);
            this.tableOpakowania = new OpakowaniaDataTable();
            base.Tables.Add(this.tableOpakowania);
            this.tableOperatorzy = new OperatorzyDataTable();
            base.Tables.Add(this.tableOperatorzy);
            this.tablePipetVolumes = new PipetVolumesDataTable();
            base.Tables.Add(this.tablePipetVolumes);
            this.tableProgramSuszenia = new ProgramSuszeniaDataTable();
            base.Tables.Add(this.tableProgramSuszenia);
            this.tableRaportyReceptur = new RaportyRecepturDataTable();
            base.Tables.Add(this.tableRaportyReceptur);
            this.tableRaportySuszenia = new RaportySuszeniaDataTable();
            base.Tables.Add(this.tableRaportySuszenia);
            this.tableReceptury = new RecepturyDataTable();
            base.Tables.Add(this.tableReceptury);
            this.tableSkladnikiReceptury = new SkladnikiRecepturyDataTable();
            base.Tables.Add(this.tableSkladnikiReceptury);
            this.tableSrednieTaryKTP = new SrednieTaryKTPDataTable();
            base.Tables.Add(this.tableSrednieTaryKTP);
            this.tableTabletkarkaKontrola = new TabletkarkaKontrolaDataTable();
            base.Tables.Add(this.tableTabletkarkaKontrola);
            this.tableUstawieniaSuszenia = new UstawieniaSuszeniaDataTable();
            base.Tables.Add(this.tableUstawieniaSuszenia);
            this.tableWarunkiSrodowiskowe = new WarunkiSrodowiskoweDataTable();
            base.Tables.Add(this.tableWarunkiSrodowiskowe);
            this.tableWazRoznSeria = new WazRoznSeriaDataTable();
            base.Tables.Add(this.tableWazRoznSeria);
            this.tableZmienneUniw = new ZmienneUniwDataTable();
            base.Tables.Add(this.tableZmienneUniw);
            this.tableProfil = new ProfilDataTable();
            base.Tables.Add(this.tableProfil);
            this.tableDictEOperationType = new DictEOperationTypeDataTable();
            base.Tables.Add(this.tableDictEOperationType);
            this.tableDictETable = new DictETableDataTable();
            base.Tables.Add(this.tableDictETable);
            this.tableCFR = new CFRDataTable();
            base.Tables.Add(this.tableCFR);
            this.tableDictTrybProgowT = new DictTrybProgowTDataTable();
            base.Tables.Add(this.tableDictTrybProgowT);
            this.tableDictTrybSredniejKTP = new DictTrybSredniejKTPDataTable();
            base.Tables.Add(this.tableDictTrybSredniejKTP);
            this.tableWazRoznProbka = new WazRoznProbkaDataTable();
            base.Tables.Add(this.tableWazRoznProbka);
            this.tableWeighing = new WeighingDataTable();
            base.Tables.Add(this.tableWeighing);
            this.tableDictMetodaKTP = new DictMetodaKTPDataTable();
            base.Tables.Add(this.tableDictMetodaKTP);
            this.tablePipety = new PipetyDataTable();
            base.Tables.Add(this.tablePipety);
            this.relationFK_Assortment_5_0 = new global::System.Data.DataRelation("FK_Assortment_5_0", new global::System.Data.DataColumn[] {
                        this.tableDictKtpMode.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDKtpModeColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_5_0);
            this.relationFK_GestoscReports_3_0 = new global::System.Data.DataRelation("FK_GestoscReports_3_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDOperColumn}, false);
            this.Relations.Add(this.relationFK_GestoscReports_3_0);
            this.relationFK_KalibracjePipet_0_0 = new global::System.Data.DataRelation("FK_KalibracjePipet_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictPipetteControlResult.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKalibracjePipet.IDStatusColumn}, false);
            this.Relations.Add(this.relationFK_KalibracjePipet_0_0);
            this.relationFK_KalibracjePipet_2_0 = new global::System.Data.DataRelation("FK_KalibracjePipet_2_0", new global::System.Data.DataColumn[] {
                        this.tableKontrahenci.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKalibracjePipet.IDKontrahentColumn}, false);
            this.Relations.Add(this.relationFK_KalibracjePipet_2_0);
            this.relationFK_KalibracjePipet_3_0 = new global::System.Data.DataRelation("FK_KalibracjePipet_3_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKalibracjePipet.IDOperColumn}, false);
            this.Relations.Add(this.relationFK_KalibracjePipet_3_0);
            this.relationFK_KontroleKTP_0_0 = new global::System.Data.DataRelation("FK_KontroleKTP_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKontroleKTP.IDUnitColumn}, false);
            this.Relations.Add(this.relationFK_KontroleKTP_0_0);
            this.relationFK_KontroleKTP_1_0 = new global::System.Data.DataRelation("FK_KontroleKTP_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictStatusKontroliKTP.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKontroleKTP.IDStatusKontroliColumn}, false);
            this.Relations.Add(this.relationFK_KontroleKTP_1_0);
            this.relationFK_KontroleKTP_2_0 = new global::System.Data.DataRelation("FK_KontroleKTP_2_0", new global::System.Data.DataColumn[] {
                        this.tableDictTypKontroliKTP.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKontroleKTP.IDTypKontroliColumn}, false);
            this.Relations.Add(this.relationFK_KontroleKTP_2_0);
            this.relationFK_MikroWazenia_0_0 = new global::System.Data.DataRelation("FK_MikroWazenia_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictMicroWeightStatus.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMikroWazenia.IDStatusColumn}, false);
            this.Relations.Add(this.relationFK_MikroWazenia_0_0);
            this.relationFK_MikroWazenia_1_0 = new global::System.Data.DataRelation("FK_MikroWazenia_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMikroWazenia.CalibUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_MikroWazenia_1_0);
            this.relationFK_MikroWazenia_2_0 = new global::System.Data.DataRelation("FK_MikroWazenia_2_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMikroWazenia.CurrUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_MikroWazenia_2_0);
            this.relationFK_Operatorzy_0_0 = new global::System.Data.DataRelation("FK_Operatorzy_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictLanguage.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDLanguageColumn}, false);
            this.Relations.Add(this.relationFK_Operatorzy_0_0);
            this.relationFK_Operatorzy_1_0 = new global::System.Data.DataRelation("FK_Operatorzy_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictPermission.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDPermissionColumn}, false);
            this.Relations.Add(this.relationFK_Operatorzy_1_0);
            this.relationFK_RaportyReceptur_1_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_1_0", new global::System.Data.DataColumn[] {
                        this.tableMagazyny.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDMagazynColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_1_0);
            this.relationFK_RaportyReceptur_2_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_2_0", new global::System.Data.DataColumn[] {
                        this.tableDictStatusReceptury.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDStatusRecepturyColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_2_0);
            this.relationFK_RaportyReceptur_3_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_3_0", new global::System.Data.DataColumn[] {
                        this.tableKontrahenci.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDKontrahColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_3_0);
            this.relationFK_RaportyReceptur_4_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_4_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDOperColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_4_0);
            this.relationFK_RaportyReceptur_5_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_5_0", new global::System.Data.DataColumn[] {
                        this.tableReceptury.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDRecepturaColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_5_0);
            this.relationFK_RaportySuszenia_0_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictWSStatus.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.IDWSStatusColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_0_0);
            this.relationFK_RaportySuszenia_1_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_1_0", new global::System.Data.DataColumn[] {
                        this.tableProgramSuszenia.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.IDProgramSuszeniaColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_1_0);
            this.relationFK_RaportySuszenia_3_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_3_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.IDOperColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_3_0);
            this.relationFK_RaportySuszenia_4_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_4_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.CalibrStopUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_4_0);
            this.relationFK_RaportySuszenia_5_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_5_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.CurrStopUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_5_0);
            this.relationFK_RaportySuszenia_6_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_6_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.CalibrStartUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_6_0);
            this.relationFK_RaportySuszenia_7_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_7_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.CurrStartUnitIDColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_7_0);
            this.relationFK_SrednieTaryKTP_0_0 = new global::System.Data.DataRelation("FK_SrednieTaryKTP_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictStatusKontroliKTP.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSrednieTaryKTP.IDStatusKontroliKTPColumn}, false);
            this.Relations.Add(this.relationFK_SrednieTaryKTP_0_0);
            this.relationFK_TabletkarkaKontrola_0_0 = new global::System.Data.DataRelation("FK_TabletkarkaKontrola_0_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTabletkarkaKontrola.IDOperatorColumn}, false);
            this.Relations.Add(this.relationFK_TabletkarkaKontrola_0_0);
            this.relationFK_TabletkarkaKontrola_1_0 = new global::System.Data.DataRelation("FK_TabletkarkaKontrola_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictStatusKontrolaTabl.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTabletkarkaKontrola.IDStatusColumn}, false);
            this.Relations.Add(this.relationFK_TabletkarkaKontrola_1_0);
            this.relationFK_UstawieniaSuszenia_0_0 = new global::System.Data.DataRelation("FK_UstawieniaSuszenia_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictWsUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUstawieniaSuszenia.IDWSUnitColumn}, false);
            this.Relations.Add(this.relationFK_UstawieniaSuszenia_0_0);
            this.relationFK_UstawieniaSuszenia_1_0 = new global::System.Data.DataRelation("FK_UstawieniaSuszenia_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictWSKontrolaMasyPoczatkowej.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUstawieniaSuszenia.IDWSKontrolaMasyPoczColumn}, false);
            this.Relations.Add(this.relationFK_UstawieniaSuszenia_1_0);
            this.relationFK_UstawieniaSuszenia_2_0 = new global::System.Data.DataRelation("FK_UstawieniaSuszenia_2_0", new global::System.Data.DataColumn[] {
                        this.tableDictWSSposobZakonczenia.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUstawieniaSuszenia.EndSposobIDColumn}, false);
            this.Relations.Add(this.relationFK_UstawieniaSuszenia_2_0);
            this.relationFK_UstawieniaSuszenia_3_0 = new global::System.Data.DataRelation("FK_UstawieniaSuszenia_3_0", new global::System.Data.DataColumn[] {
                        this.tableDictWSProfilTyp.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUstawieniaSuszenia.ProfilTypIDColumn}, false);
            this.Relations.Add(this.relationFK_UstawieniaSuszenia_3_0);
            this.relationFK_WazRoznSeria_0_0 = new global::System.Data.DataRelation("FK_WazRoznSeria_0_0", new global::System.Data.DataColumn[] {
                        this.tableKontrahenci.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWazRoznSeria.IDKlientaColumn}, false);
            this.Relations.Add(this.relationFK_WazRoznSeria_0_0);
            this.relationFK_Assortment_0_0 = new global::System.Data.DataRelation("FK_Assortment_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictWsUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDWsUnitColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_0_0);
            this.relationFK_Assortment_1_0 = new global::System.Data.DataRelation("FK_Assortment_1_0", new global::System.Data.DataColumn[] {
                        this.tableEtykiety.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDEtykZZColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_1_0);
            this.relationFK_Assortment_2_0 = new global::System.Data.DataRelation("FK_Assortment_2_0", new global::System.Data.DataColumn[] {
                        this.tableEtykiety.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDEtykZColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_2_0);
            this.relationFK_Assortment_3_0 = new global::System.Data.DataRelation("FK_Assortment_3_0", new global::System.Data.DataColumn[] {
                        this.tableEtykiety.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDEtykColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_3_0);
            this.relationFK_Assortment_4_0 = new global::System.Data.DataRelation("FK_Assortment_4_0", new global::System.Data.DataColumn[] {
                        this.tableDictKtpUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDKtpUnitColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_4_0);
            this.relationFK_GestoscReports_4_0 = new global::System.Data.DataRelation("FK_GestoscReports_4_0", new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDTowarColumn}, false);
            this.Relations.Add(this.relationFK_GestoscReports_4_0);
            this.relationFK_GestoscReports_5_0 = new global::System.Data.DataRelation("FK_GestoscReports_5_0", new global::System.Data.DataColumn[] {
                        this.tableDictFluid.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDFluidColumn}, false);
            this.Relations.Add(this.relationFK_GestoscReports_5_0);
            this.relationFK_GestoscReports_6_0 = new global::System.Data.DataRelation("FK_GestoscReports_6_0", new global::System.Data.DataColumn[] {
                        this.tableDictDensityUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDDensityUnitColumn}, false);
            this.Relations.Add(this.relationFK_GestoscReports_6_0);
            this.relationFK_GestoscReports_7_0 = new global::System.Data.DataRelation("FK_GestoscReports_7_0", new global::System.Data.DataColumn[] {
                        this.tableDictDensityMethod.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDDensityMethodColumn}, false);
            this.Relations.Add(this.relationFK_GestoscReports_7_0);
            this.relationFK_SkladnikiReceptury_0_0 = new global::System.Data.DataRelation("FK_SkladnikiReceptury_0_0", new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSkladnikiReceptury.IDTowarColumn}, false);
            this.Relations.Add(this.relationFK_SkladnikiReceptury_0_0);
            this.relationFK_RaportySuszenia_2_0 = new global::System.Data.DataRelation("FK_RaportySuszenia_2_0", new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportySuszenia.IDTowarColumn}, false);
            this.Relations.Add(this.relationFK_RaportySuszenia_2_0);
            this.relationFK_TabletkarkaKontrola_2_0 = new global::System.Data.DataRelation("FK_TabletkarkaKontrola_2_0", new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTabletkarkaKontrola.IDTowarColumn}, false);
            this.Relations.Add(this.relationFK_TabletkarkaKontrola_2_0);
            this.relationFK_CFR_0_0 = new global::System.Data.DataRelation("FK_CFR_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictEOperationType.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCFR.operationTypeIDColumn}, false);
            this.Relations.Add(this.relationFK_CFR_0_0);
            this.relationFK_CFR_1_0 = new global::System.Data.DataRelation("FK_CFR_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictETable.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCFR.tableIDColumn}, false);
            this.Relations.Add(this.relationFK_CFR_1_0);
            this.relationFK_CFR_2_0 = new global::System.Data.DataRelation("FK_CFR_2_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCFR.operatorIDColumn}, false);
            this.Relations.Add(this.relationFK_CFR_2_0);
            this.relationFK_Assortment_0_01 = new global::System.Data.DataRelation("FK_Assortment_0_01", new global::System.Data.DataColumn[] {
                        this.tableDictTrybProgowT.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IdTrybProgowColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_0_01);
            this.relationFK_Assortment_1_01 = new global::System.Data.DataRelation("FK_Assortment_1_01", new global::System.Data.DataColumn[] {
                        this.tableDictTrybSredniejKTP.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDTrybSredniejColumn}, false);
            this.Relations.Add(this.relationFK_Assortment_1_01);
            this.relationFK_WazRoznProbka_0_0 = new global::System.Data.DataRelation("FK_WazRoznProbka_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictWazRoznStatusProbki.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWazRoznProbka.IDWazRoznStatusProbkiColumn}, false);
            this.Relations.Add(this.relationFK_WazRoznProbka_0_0);
            this.relationFK_GestoscReports_0_0 = new global::System.Data.DataRelation("FK_GestoscReports_0_0", new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDWazenie3Column}, false);
            this.Relations.Add(this.relationFK_GestoscReports_0_0);
            this.relationFK_GestoscReports_1_0 = new global::System.Data.DataRelation("FK_GestoscReports_1_0", new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDWazenie2Column}, false);
            this.Relations.Add(this.relationFK_GestoscReports_1_0);
            this.relationFK_GestoscReports_2_0 = new global::System.Data.DataRelation("FK_GestoscReports_2_0", new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableGestoscReports.IDWazenie1Column}, false);
            this.Relations.Add(this.relationFK_GestoscReports_2_0);
            this.relationFK_RaportyReceptur_0_0 = new global::System.Data.DataRelation("FK_RaportyReceptur_0_0", new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRaportyReceptur.IDPierwszegoWazeniaColumn}, false);
            this.Relations.Add(this.relationFK_RaportyReceptur_0_0);
            this.relationFK_Weighing_0_0 = new global::System.Data.DataRelation("FK_Weighing_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictMode.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDModeColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_0_0);
            this.relationFK_Weighing_1_0 = new global::System.Data.DataRelation("FK_Weighing_1_0", new global::System.Data.DataColumn[] {
                        this.tableOperatorzy.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDOperatorColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_1_0);
            this.relationFK_Weighing_10_0 = new global::System.Data.DataRelation("FK_Weighing_10_0", new global::System.Data.DataColumn[] {
                        this.tableDictLandrynki.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDStatusLandrynkiColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_10_0);
            this.relationFK_Weighing_2_0 = new global::System.Data.DataRelation("FK_Weighing_2_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDCalibrationUnitColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_2_0);
            this.relationFK_Weighing_3_0 = new global::System.Data.DataRelation("FK_Weighing_3_0", new global::System.Data.DataColumn[] {
                        this.tableDictUnit.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDActualUnitColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_3_0);
            this.relationFK_Weighing_4_0 = new global::System.Data.DataRelation("FK_Weighing_4_0", new global::System.Data.DataColumn[] {
                        this.tableAssortment.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDTowarColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_4_0);
            this.relationFK_Weighing_5_0 = new global::System.Data.DataRelation("FK_Weighing_5_0", new global::System.Data.DataColumn[] {
                        this.tableMagazyny.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDMagSrcColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_5_0);
            this.relationFK_Weighing_6_0 = new global::System.Data.DataRelation("FK_Weighing_6_0", new global::System.Data.DataColumn[] {
                        this.tableMagazyny.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDMagDstColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_6_0);
            this.relationFK_Weighing_7_0 = new global::System.Data.DataRelation("FK_Weighing_7_0", new global::System.Data.DataColumn[] {
                        this.tableOpakowania.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDOpakowanieColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_7_0);
            this.relationFK_Weighing_8_0 = new global::System.Data.DataRelation("FK_Weighing_8_0", new global::System.Data.DataColumn[] {
                        this.tableKontrahenci.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDKontrahColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_8_0);
            this.relationFK_Weighing_9_0 = new global::System.Data.DataRelation("FK_Weighing_9_0", new global::System.Data.DataColumn[] {
                        this.tableDictStatusWypoziomowania.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableWeighing.IDStatusWypoziomowaniaColumn}, false);
            this.Relations.Add(this.relationFK_Weighing_9_0);
            this.relationFK_SrednieTaryKTP_1_0 = new global::System.Data.DataRelation("FK_SrednieTaryKTP_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictMetodaKTP.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSrednieTaryKTP.IDMetodaKTPColumn}, false);
            this.Relations.Add(this.relationFK_SrednieTaryKTP_1_0);
            this.relationFK_KalibracjePipet_1_0 = new global::System.Data.DataRelation("FK_KalibracjePipet_1_0", new global::System.Data.DataColumn[] {
                        this.tablePipety.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKalibracjePipet.IDPipetyColumn}, false);
            this.Relations.Add(this.relationFK_KalibracjePipet_1_0);
            this.relationFK_PipetVolumes_0_0 = new global::System.Data.DataRelation("FK_PipetVolumes_0_0", new global::System.Data.DataColumn[] {
                        this.tablePipety.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePipetVolumes.IDPipetyColumn}, false);
            this.Relations.Add(this.relationFK_PipetVolumes_0_0);
            this.relationFK_Pipety_0_0 = new global::System.Data.DataRelation("FK_Pipety_0_0", new global::System.Data.DataColumn[] {
                        this.tableDictVolumeType.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePipety.IDVolumeTypeColumn}, false);
            this.Relations.Add(this.relationFK_Pipety_0_0);
            this.relationFK_Pipety_1_0 = new global::System.Data.DataRelation("FK_Pipety_1_0", new global::System.Data.DataColumn[] {
                        this.tableDictPipetteType.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePipety.IDPipetteTypeColumn}, false);
            this.Relations.Add(this.relationFK_Pipety_1_0);
        }
    }
}
