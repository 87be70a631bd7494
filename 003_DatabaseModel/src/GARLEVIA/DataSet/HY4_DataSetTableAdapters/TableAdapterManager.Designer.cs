#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    
    
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateInsertedRows(HY4_DataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._dictWsUnitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWsUnit.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWsUnitTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictTrybSredniejKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictTrybSredniejKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictTrybSredniejKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictTrybProgowTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictTrybProgowT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictTrybProgowTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictKtpModeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictKtpMode.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictKtpModeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictKtpUnitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictKtpUnit.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictKtpUnitTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictLanguageTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictLanguage.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictLanguageTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictPermissionTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictPermission.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictPermissionTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._etykietyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Etykiety.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._etykietyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._kontrahenciTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Kontrahenci.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._kontrahenciTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._magazynyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Magazyny.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._magazynyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictVolumeTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictVolumeType.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictVolumeTypeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictUnitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictUnit.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictUnitTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._opakowaniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Opakowania.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._opakowaniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictStatusWypoziomowaniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictStatusWypoziomowania.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictStatusWypoziomowaniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._operatorzyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Operatorzy.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._operatorzyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictPipetteTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictPipetteType.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictPipetteTypeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictModeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictMode.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictModeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictLandrynkiTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictLandrynki.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictLandrynkiTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._assortmentTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Assortment.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._assortmentTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._recepturyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Receptury.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._recepturyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictEOperationTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictEOperationType.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictEOperationTypeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictETableTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictETable.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictETableTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._weighingTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Weighing.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._weighingTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictMetodaKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictMetodaKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictMetodaKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._programSuszeniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ProgramSuszenia.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._programSuszeniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._pipetyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Pipety.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pipetyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictWSSposobZakonczeniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWSSposobZakonczenia.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWSSposobZakonczeniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictWSStatusTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWSStatus.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWSStatusTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictPipetteControlResultTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictPipetteControlResult.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictPipetteControlResultTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictStatusKontrolaTablTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictStatusKontrolaTabl.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictStatusKontrolaTablTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictMicroWeightStatusTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictMicroWeightStatus.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictMicroWeightStatusTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictStatusKontroliKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictStatusKontroliKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictStatusKontroliKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictStatusRecepturyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictStatusReceptury.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictStatusRecepturyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictFluidTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictFluid.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictFluidTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictDensityUnitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictDensityUnit.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictDensityUnitTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictWazRoznStatusProbkiTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWazRoznStatusProbki.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWazRoznStatusProbkiTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictWSKontrolaMasyPoczatkowejTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWSKontrolaMasyPoczatkowej.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWSKontrolaMasyPoczatkowejTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictWSProfilTypTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictWSProfilTyp.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictWSProfilTypTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictDensityMethodTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictDensityMethod.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictDensityMethodTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._dictTypKontroliKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DictTypKontroliKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dictTypKontroliKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._zmienneUniwTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZmienneUniw.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zmienneUniwTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cFRTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CFR.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cFRTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._wazRoznProbkaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.WazRoznProbka.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._wazRoznProbkaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._profilTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Profil.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._profilTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._wazRoznSeriaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.WazRoznSeria.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._wazRoznSeriaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._srednieTaryKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SrednieTaryKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._srednieTaryKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._ustawieniaSuszeniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.UstawieniaSuszenia.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._ustawieniaSuszeniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._tabletkarkaKontrolaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TabletkarkaKontrola.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._tabletkarkaKontrolaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._skladnikiRecepturyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.SkladnikiReceptury.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._skladnikiRecepturyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._raportySuszeniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RaportySuszenia.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._raportySuszeniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._raportyRecepturTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.RaportyReceptur.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._raportyRecepturTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._pipetVolumesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PipetVolumes.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pipetVolumesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._mikroWazeniaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.MikroWazenia.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._mikroWazeniaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._kontroleKTPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.KontroleKTP.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._kontroleKTPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._gestoscReportsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.GestoscReports.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._gestoscReportsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._warunkiSrodowiskoweTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.WarunkiSrodowiskowe.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._warunkiSrodowiskoweTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._kalibracjePipetTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.KalibracjePipet.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._kalibracjePipetTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}

#pragma warning restore 1591
