namespace DatabaseModel.GARLEVIA.DataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HY4_DataSet : global::System.Data.DataSet , Rendatro.Messaging.Y2.DB.IY2DatabaseAccess {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableAssortment = ((AssortmentDataTable)(base.Tables["Assortment"]));
            if ((initTable == true)) {
                if ((this.tableAssortment != null)) {
                    this.tableAssortment.InitVars();
                }
            }
            this.tableDictDensityMethod = ((DictDensityMethodDataTable)(base.Tables["DictDensityMethod"]));
            if ((initTable == true)) {
                if ((this.tableDictDensityMethod != null)) {
                    this.tableDictDensityMethod.InitVars();
                }
            }
            this.tableDictDensityUnit = ((DictDensityUnitDataTable)(base.Tables["DictDensityUnit"]));
            if ((initTable == true)) {
                if ((this.tableDictDensityUnit != null)) {
                    this.tableDictDensityUnit.InitVars();
                }
            }
            this.tableDictFluid = ((DictFluidDataTable)(base.Tables["DictFluid"]));
            if ((initTable == true)) {
                if ((this.tableDictFluid != null)) {
                    this.tableDictFluid.InitVars();
                }
            }
            this.tableDictKtpMode = ((DictKtpModeDataTable)(base.Tables["DictKtpMode"]));
            if ((initTable == true)) {
                if ((this.tableDictKtpMode != null)) {
                    this.tableDictKtpMode.InitVars();
                }
            }
            this.tableDictKtpUnit = ((DictKtpUnitDataTable)(base.Tables["DictKtpUnit"]));
            if ((initTable == true)) {
                if ((this.tableDictKtpUnit != null)) {
                    this.tableDictKtpUnit.InitVars();
                }
            }
            this.tableDictLandrynki = ((DictLandrynkiDataTable)(base.Tables["DictLandrynki"]));
            if ((initTable == true)) {
                if ((this.tableDictLandrynki != null)) {
                    this.tableDictLandrynki.InitVars();
                }
            }
            this.tableDictMicroWeightStatus = ((DictMicroWeightStatusDataTable)(base.Tables["DictMicroWeightStatus"]));
            if ((initTable == true)) {
                if ((this.tableDictMicroWeightStatus != null)) {
                    this.tableDictMicroWeightStatus.InitVars();
                }
            }
            this.tableDictLanguage = ((DictLanguageDataTable)(base.Tables["DictLanguage"]));
            if ((initTable == true)) {
                if ((this.tableDictLanguage != null)) {
                    this.tableDictLanguage.InitVars();
                }
            }
            this.tableDictMode = ((DictModeDataTable)(base.Tables["DictMode"]));
            if ((initTable == true)) {
                if ((this.tableDictMode != null)) {
                    this.tableDictMode.InitVars();
                }
            }
            this.tableDictPermission = ((DictPermissionDataTable)(base.Tables["DictPermission"]));
            if ((initTable == true)) {
                if ((this.tableDictPermission != null)) {
                    this.tableDictPermission.InitVars();
                }
            }
            this.tableDictPipetteControlResult = ((DictPipetteControlResultDataTable)(base.Tables["DictPipetteControlResult"]));
            if ((initTable == true)) {
                if ((this.tableDictPipetteControlResult != null)) {
                    this.tableDictPipetteControlResult.InitVars();
                }
            }
            this.tableDictPipetteType = ((DictPipetteTypeDataTable)(base.Tables["DictPipetteType"]));
            if ((initTable == true)) {
                if ((this.tableDictPipetteType != null)) {
                    this.tableDictPipetteType.InitVars();
                }
            }
            this.tableDictStatusKontrolaTabl = ((DictStatusKontrolaTablDataTable)(base.Tables["DictStatusKontrolaTabl"]));
            if ((initTable == true)) {
                if ((this.tableDictStatusKontrolaTabl != null)) {
                    this.tableDictStatusKontrolaTabl.InitVars();
                }
            }
            this.tableDictStatusKontroliKTP = ((DictStatusKontroliKTPDataTable)(base.Tables["DictStatusKontroliKTP"]));
            if ((initTable == true)) {
                if ((this.tableDictStatusKontroliKTP != null)) {
                    this.tableDictStatusKontroliKTP.InitVars();
                }
            }
            this.tableDictStatusReceptury = ((DictStatusRecepturyDataTable)(base.Tables["DictStatusReceptury"]));
            if ((initTable == true)) {
                if ((this.tableDictStatusReceptury != null)) {
                    this.tableDictStatusReceptury.InitVars();
                }
            }
            this.tableDictStatusWypoziomowania = ((DictStatusWypoziomowaniaDataTable)(base.Tables["DictStatusWypoziomowania"]));
            if ((initTable == true)) {
                if ((this.tableDictStatusWypoziomowania != null)) {
                    this.tableDictStatusWypoziomowania.InitVars();
                }
            }
            this.tableDictTypKontroliKTP = ((DictTypKontroliKTPDataTable)(base.Tables["DictTypKontroliKTP"]));
            if ((initTable == true)) {
                if ((this.tableDictTypKontroliKTP != null)) {
                    this.tableDictTypKontroliKTP.InitVars();
                }
            }
            this.tableDictUnit = ((DictUnitDataTable)(base.Tables["DictUnit"]));
            if ((initTable == true)) {
                if ((this.tableDictUnit != null)) {
                    this.tableDictUnit.InitVars();
                }
            }
            this.tableDictVolumeType = ((DictVolumeTypeDataTable)(base.Tables["DictVolumeType"]));
            if ((initTable == true)) {
                if ((this.tableDictVolumeType != null)) {
                    this.tableDictVolumeType.InitVars();
                }
            }
            this.tableDictWazRoznStatusProbki = ((DictWazRoznStatusProbkiDataTable)(base.Tables["DictWazRoznStatusProbki"]));
            if ((initTable == true)) {
                if ((this.tableDictWazRoznStatusProbki != null)) {
                    this.tableDictWazRoznStatusProbki.InitVars();
                }
            }
            this.tableDictWSKontrolaMasyPoczatkowej = ((DictWSKontrolaMasyPoczatkowejDataTable)(base.Tables["DictWSKontrolaMasyPoczatkowej"]));
            if ((initTable == true)) {
                if ((this.tableDictWSKontrolaMasyPoczatkowej != null)) {
                    this.tableDictWSKontrolaMasyPoczatkowej.InitVars();
                }
            }
            this.tableDictWSProfilTyp = ((DictWSProfilTypDataTable)(base.Tables["DictWSProfilTyp"]));
            if ((initTable == true)) {
                if ((this.tableDictWSProfilTyp != null)) {
                    this.tableDictWSProfilTyp.InitVars();
                }
            }
            this.tableDictWSSposobZakonczenia = ((DictWSSposobZakonczeniaDataTable)(base.Tables["DictWSSposobZakonczenia"]));
            if ((initTable == true)) {
                if ((this.tableDictWSSposobZakonczenia != null)) {
                    this.tableDictWSSposobZakonczenia.InitVars();
                }
            }
            this.tableDictWSStatus = ((DictWSStatusDataTable)(base.Tables["DictWSStatus"]));
            if ((initTable == true)) {
                if ((this.tableDictWSStatus != null)) {
                    this.tableDictWSStatus.InitVars();
                }
            }
            this.tableDictWsUnit = ((DictWsUnitDataTable)(base.Tables["DictWsUnit"]));
            if ((initTable == true)) {
                if ((this.tableDictWsUnit != null)) {
                    this.tableDictWsUnit.InitVars();
                }
            }
            this.tableEtykiety = ((EtykietyDataTable)(base.Tables["Etykiety"]));
            if ((initTable == true)) {
                if ((this.tableEtykiety != null)) {
                    this.tableEtykiety.InitVars();
                }
            }
            this.tableGestoscReports = ((GestoscReportsDataTable)(base.Tables["GestoscReports"]));
            if ((initTable == true)) {
                if ((this.tableGestoscReports != null)) {
                    this.tableGestoscReports.InitVars();
                }
            }
            this.tableKalibracjePipet = ((KalibracjePipetDataTable)(base.Tables["KalibracjePipet"]));
            if ((initTable == true)) {
                if ((this.tableKalibracjePipet != null)) {
                    this.tableKalibracjePipet.InitVars();
                }
            }
            this.tableKontrahenci = ((KontrahenciDataTable)(base.Tables["Kontrahenci"]));
            if ((initTable == true)) {
                if ((this.tableKontrahenci != null)) {
                    this.tableKontrahenci.InitVars();
                }
            }
            this.tableKontroleKTP = ((KontroleKTPDataTable)(base.Tables["KontroleKTP"]));
            if ((initTable == true)) {
                if ((this.tableKontroleKTP != null)) {
                    this.tableKontroleKTP.InitVars();
                }
            }
            this.tableMagazyny = ((MagazynyDataTable)(base.Tables["Magazyny"]));
            if ((initTable == true)) {
                if ((this.tableMagazyny != null)) {
                    this.tableMagazyny.InitVars();
                }
            }
            this.tableMikroWazenia = ((MikroWazeniaDataTable)(base.Tables["MikroWazenia"]));
            if ((initTable == true)) {
                if ((this.tableMikroWazenia != null)) {
                    this.tableMikroWazenia.InitVars();
                }
            }
            this.tableOpakowania = ((OpakowaniaDataTable)(base.Tables["Opakowania"]));
            if ((initTable == true)) {
                if ((this.tableOpakowania != null)) {
                    this.tableOpakowania.InitVars();
                }
            }
            this.tableOperatorzy = ((OperatorzyDataTable)(base.Tables["Operatorzy"]));
            if ((initTable == true)) {
                if ((this.tableOperatorzy != null)) {
                    this.tableOperatorzy.InitVars();
                }
            }
            this.tablePipetVolumes = ((PipetVolumesDataTable)(base.Tables["PipetVolumes"]));
            if ((initTable == true)) {
                if ((this.tablePipetVolumes != null)) {
                    this.tablePipetVolumes.InitVars();
                }
            }
            this.tableProgramSuszenia = ((ProgramSuszeniaDataTable)(base.Tables["ProgramSuszenia"]));
            if ((initTable == true)) {
                if ((this.tableProgramSuszenia != null)) {
                    this.tableProgramSuszenia.InitVars();
                }
            }
            this.tableRaportyReceptur = ((RaportyRecepturDataTable)(base.Tables["RaportyReceptur"]));
            if ((initTable == true)) {
                if ((this.tableRaportyReceptur != null)) {
                    this.tableRaportyReceptur.InitVars();
                }
            }
            this.tableRaportySuszenia = ((RaportySuszeniaDataTable)(base.Tables["RaportySuszenia"]));
            if ((initTable == true)) {
                if ((this.tableRaportySuszenia != null)) {
                    this.tableRaportySuszenia.InitVars();
                }
            }
            this.tableReceptury = ((RecepturyDataTable)(base.Tables["Receptury"]));
            if ((initTable == true)) {
                if ((this.tableReceptury != null)) {
                    this.tableReceptury.InitVars();
                }
            }
            this.tableSkladnikiReceptury = ((SkladnikiRecepturyDataTable)(base.Tables["SkladnikiReceptury"]));
            if ((initTable == true)) {
                if ((this.tableSkladnikiReceptury != null)) {
                    this.tableSkladnikiReceptury.InitVars();
                }
            }
            this.tableSrednieTaryKTP = ((SrednieTaryKTPDataTable)(base.Tables["SrednieTaryKTP"]));
            if ((initTable == true)) {
                if ((this.tableSrednieTaryKTP != null)) {
                    this.tableSrednieTaryKTP.InitVars();
                }
            }
            this.tableTabletkarkaKontrola = ((TabletkarkaKontrolaDataTable)(base.Tables["TabletkarkaKontrola"]));
            if ((initTable == true)) {
                if ((this.tableTabletkarkaKontrola != null)) {
                    this.tableTabletkarkaKontrola.InitVars();
                }
            }
            this.tableUstawieniaSuszenia = ((UstawieniaSuszeniaDataTable)(base.Tables["UstawieniaSuszenia"]));
            if ((initTable == true)) {
                if ((this.tableUstawieniaSuszenia != null)) {
                    this.tableUstawieniaSuszenia.InitVars();
                }
            }
            this.tableWarunkiSrodowiskowe = ((WarunkiSrodowiskoweDataTable)(base.Tables["WarunkiSrodowiskowe"]));
            if ((initTable == true)) {
                if ((this.tableWarunkiSrodowiskowe != null)) {
                    this.tableWarunkiSrodowiskowe.InitVars();
                }
            }
            this.tableWazRoznSeria = ((WazRoznSeriaDataTable)(base.Tables["WazRoznSeria"]));
            if ((initTable == true)) {
                if ((this.tableWazRoznSeria != null)) {
                    this.tableWazRoznSeria.InitVars();
                }
            }
            this.tableZmienneUniw = ((ZmienneUniwDataTable)(base.Tables["ZmienneUniw"]));
            if ((initTable == true)) {
                if ((this.tableZmienneUniw != null)) {
                    this.tableZmienneUniw.InitVars();
                }
            }
            this.tableProfil = ((ProfilDataTable)(base.Tables["Profil"]));
            if ((initTable == true)) {
                if ((this.tableProfil != null)) {
                    this.tableProfil.InitVars();
                }
            }
            this.tableDictEOperationType = ((DictEOperationTypeDataTable)(base.Tables["DictEOperationType"]));
            if ((initTable == true)) {
                if ((this.tableDictEOperationType != null)) {
                    this.tableDictEOperationType.InitVars();
                }
            }
            this.tableDictETable = ((DictETableDataTable)(base.Tables["DictETable"]));
            if ((initTable == true)) {
                if ((this.tableDictETable != null)) {
                    this.tableDictETable.InitVars();
                }
            }
            this.tableCFR = ((CFRDataTable)(base.Tables["CFR"]));
            if ((initTable == true)) {
                if ((this.tableCFR != null)) {
                    this.tableCFR.InitVars();
                }
            }
            this.tableDictTrybProgowT = ((DictTrybProgowTDataTable)(base.Tables["DictTrybProgowT"]));
            if ((initTable == true)) {
                if ((this.tableDictTrybProgowT != null)) {
                    this.tableDictTrybProgowT.InitVars();
                }
            }
            this.tableDictTrybSredniejKTP = ((DictTrybSredniejKTPDataTable)(base.Tables["DictTrybSredniejKTP"]));
            if ((initTable == true)) {
                if ((this.tableDictTrybSredniejKTP != null)) {
                    this.tableDictTrybSredniejKTP.InitVars();
                }
            }
            this.tableWazRoznProbka = ((WazRoznProbkaDataTable)(base.Tables["WazRoznProbka"]));
            if ((initTable == true)) {
                if ((this.tableWazRoznProbka != null)) {
                    this.tableWazRoznProbka.InitVars();
                }
            }
            this.tableWeighing = ((WeighingDataTable)(base.Tables["Weighing"]));
            if ((initTable == true)) {
                if ((this.tableWeighing != null)) {
                    this.tableWeighing.InitVars();
                }
            }
            this.tableDictMetodaKTP = ((DictMetodaKTPDataTable)(base.Tables["DictMetodaKTP"]));
            if ((initTable == true)) {
                if ((this.tableDictMetodaKTP != null)) {
                    this.tableDictMetodaKTP.InitVars();
                }
            }
            this.tablePipety = ((PipetyDataTable)(base.Tables["Pipety"]));
            if ((initTable == true)) {
                if ((this.tablePipety != null)) {
                    this.tablePipety.InitVars();
                }
            }
            this.relationFK_Assortment_5_0 = base.Relations["FK_Assortment_5_0"];
            this.relationFK_GestoscReports_3_0 = base.Relations["FK_GestoscReports_3_0"];
            this.relationFK_KalibracjePipet_0_0 = base.Relations["FK_KalibracjePipet_0_0"];
            this.relationFK_KalibracjePipet_2_0 = base.Relations["FK_KalibracjePipet_2_0"];
            this.relationFK_KalibracjePipet_3_0 = base.Relations["FK_KalibracjePipet_3_0"];
            this.relationFK_KontroleKTP_0_0 = base.Relations["FK_KontroleKTP_0_0"];
            this.relationFK_KontroleKTP_1_0 = base.Relations["FK_KontroleKTP_1_0"];
            this.relationFK_KontroleKTP_2_0 = base.Relations["FK_KontroleKTP_2_0"];
            this.relationFK_MikroWazenia_0_0 = base.Relations["FK_MikroWazenia_0_0"];
            this.relationFK_MikroWazenia_1_0 = base.Relations["FK_MikroWazenia_1_0"];
            this.relationFK_MikroWazenia_2_0 = base.Relations["FK_MikroWazenia_2_0"];
            this.relationFK_Operatorzy_0_0 = base.Relations["FK_Operatorzy_0_0"];
            this.relationFK_Operatorzy_1_0 = base.Relations["FK_Operatorzy_1_0"];
            this.relationFK_RaportyReceptur_1_0 = base.Relations["FK_RaportyReceptur_1_0"];
            this.relationFK_RaportyReceptur_2_0 = base.Relations["FK_RaportyReceptur_2_0"];
            this.relationFK_RaportyReceptur_3_0 = base.Relations["FK_RaportyReceptur_3_0"];
            this.relationFK_RaportyReceptur_4_0 = base.Relations["FK_RaportyReceptur_4_0"];
            this.relationFK_RaportyReceptur_5_0 = base.Relations["FK_RaportyReceptur_5_0"];
            this.relationFK_RaportySuszenia_0_0 = base.Relations["FK_RaportySuszenia_0_0"];
            this.relationFK_RaportySuszenia_1_0 = base.Relations["FK_RaportySuszenia_1_0"];
            this.relationFK_RaportySuszenia_3_0 = base.Relations["FK_RaportySuszenia_3_0"];
            this.relationFK_RaportySuszenia_4_0 = base.Relations["FK_RaportySuszenia_4_0"];
            this.relationFK_RaportySuszenia_5_0 = base.Relations["FK_RaportySuszenia_5_0"];
            this.relationFK_RaportySuszenia_6_0 = base.Relations["FK_RaportySuszenia_6_0"];
            this.relationFK_RaportySuszenia_7_0 = base.Relations["FK_RaportySuszenia_7_0"];
            this.relationFK_SrednieTaryKTP_0_0 = base.Relations["FK_SrednieTaryKTP_0_0"];
            this.relationFK_TabletkarkaKontrola_0_0 = base.Relations["FK_TabletkarkaKontrola_0_0"];
            this.relationFK_TabletkarkaKontrola_1_0 = base.Relations["FK_TabletkarkaKontrola_1_0"];
            this.relationFK_UstawieniaSuszenia_0_0 = base.Relations["FK_UstawieniaSuszenia_0_0"];
            this.relationFK_UstawieniaSuszenia_1_0 = base.Relations["FK_UstawieniaSuszenia_1_0"];
            this.relationFK_UstawieniaSuszenia_2_0 = base.Relations["FK_UstawieniaSuszenia_2_0"];
            this.relationFK_UstawieniaSuszenia_3_0 = base.Relations["FK_UstawieniaSuszenia_3_0"];
            this.relationFK_WazRoznSeria_0_0 = base.Relations["FK_WazRoznSeria_0_0"];
            this.relationFK_Assortment_0_0 = base.Relations["FK_Assortment_0_0"];
            this.relationFK_Assortment_1_0 = base.Relations["FK_Assortment_1_0"];
            this.relationFK_Assortment_2_0 = base.Relations["FK_Assortment_2_0"];
            this.relationFK_Assortment_3_0 = base.Relations["FK_Assortment_3_0"];
            this.relationFK_Assortment_4_0 = base.Relations["FK_Assortment_4_0"];
            this.relationFK_GestoscReports_4_0 = base.Relations["FK_GestoscReports_4_0"];
            this.relationFK_GestoscReports_5_0 = base.Relations["FK_GestoscReports_5_0"];
            this.relationFK_GestoscReports_6_0 = base.Relations["FK_GestoscReports_6_0"];
            this.relationFK_GestoscReports_7_0 = base.Relations["FK_GestoscReports_7_0"];
            this.relationFK_SkladnikiReceptury_0_0 = base.Relations["FK_SkladnikiReceptury_0_0"];
            this.relationFK_RaportySuszenia_2_0 = base.Relations["FK_RaportySuszenia_2_0"];
            this.relationFK_TabletkarkaKontrola_2_0 = base.Relations["FK_TabletkarkaKontrola_2_0"];
            this.relationFK_CFR_0_0 = base.Relations["FK_CFR_0_0"];
            this.relationFK_CFR_1_0 = base.Relations["FK_CFR_1_0"];
            this.relationFK_CFR_2_0 = base.Relations["FK_CFR_2_0"];
            this.relationFK_Assortment_0_01 = base.Relations["FK_Assortment_0_01"];
            this.relationFK_Assortment_1_01 = base.Relations["FK_Assortment_1_01"];
            this.relationFK_WazRoznProbka_0_0 = base.Relations["FK_WazRoznProbka_0_0"];
            this.relationFK_GestoscReports_0_0 = base.Relations["FK_GestoscReports_0_0"];
            this.relationFK_GestoscReports_1_0 = base.Relations["FK_GestoscReports_1_0"];
            this.relationFK_GestoscReports_2_0 = base.Relations["FK_GestoscReports_2_0"];
            this.relationFK_RaportyReceptur_0_0 = base.Relations["FK_RaportyReceptur_0_0"];
            this.relationFK_Weighing_0_0 = base.Relations["FK_Weighing_0_0"];
            this.relationFK_Weighing_1_0 = base.Relations["FK_Weighing_1_0"];
            this.relationFK_Weighing_10_0 = base.Relations["FK_Weighing_10_0"];
            this.relationFK_Weighing_2_0 = base.Relations["FK_Weighing_2_0"];
            this.relationFK_Weighing_3_0 = base.Relations["FK_Weighing_3_0"];
            this.relationFK_Weighing_4_0 = base.Relations["FK_Weighing_4_0"];
            this.relationFK_Weighing_5_0 = base.Relations["FK_Weighing_5_0"];
            this.relationFK_Weighing_6_0 = base.Relations["FK_Weighing_6_0"];
            this.relationFK_Weighing_7_0 = base.Relations["FK_Weighing_7_0"];
            this.relationFK_Weighing_8_0 = base.Relations["FK_Weighing_8_0"];
            this.relationFK_Weighing_9_0 = base.Relations["FK_Weighing_9_0"];
            this.relationFK_SrednieTaryKTP_1_0 = base.Relations["FK_SrednieTaryKTP_1_0"];
            this.relationFK_KalibracjePipet_1_0 = base.Relations["FK_KalibracjePipet_1_0"];
            this.relationFK_PipetVolumes_0_0 = base.Relations["FK_PipetVolumes_0_0"];
            this.relationFK_Pipety_0_0 = base.Relations["FK_Pipety_0_0"];
            this.relationFK_Pipety_1_0 = base.Relations["FK_Pipety_1_0"];
        }
    }
}

#pragma warning restore 1591
