namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    using System;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class WeighingTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long ID, global::System.Nullable<global::System.DateTime> Czas, global::System.Nullable<double> ActualMass, global::System.Nullable<long> IDActualUnit, global::System.Nullable<long> ActualPrecision, global::System.Nullable<double> CalibrationMass, global::System.Nullable<long> IDCalibrationUnit, global::System.Nullable<long> CalibrationPrecision, global::System.Nullable<double> Tara, global::System.Nullable<long> NrPlatformy, global::System.Nullable<long> IDStatusLandrynki, global::System.Nullable<long> IDOperator, global::System.Nullable<long> IDTowar, global::System.Nullable<long> IDKontrola, global::System.Nullable<long> IDKontrah, global::System.Nullable<long> IDOpakowanie, global::System.Nullable<long> IDMagSrc, global::System.Nullable<long> IDMagDst, global::System.Nullable<long> IDSredniaTara, string NrSerii, global::System.Nullable<long> Zlecenie, global::System.Nullable<global::System.DateTime> TimeStart, global::System.Nullable<double> MasaZadana, global::System.Nullable<long> IDRaportuRecept, global::System.Nullable<long> IDKontrolaKomp, global::System.Nullable<long> IDKontrolaTabl, global::System.Nullable<long> EnvironmentAlerts, string NrPartii, global::System.Nullable<bool> MassIsStable, global::System.Nullable<long> IDStatusWypoziomowania, global::System.Nullable<long> IDKalibracjiPipety, global::System.Nullable<long> IDMode, global::System.Nullable<bool> AirDensityCorrection, string ZmUniwWart1, string ZmUniwWart2, string ZmUniwWart3, string ZmUniwWart4, string ZmUniwWart5, global::System.Nullable<long> IDRaportSqc, global::System.Nullable<long> IDMinWeight, global::System.Nullable<long> IDMinimalnaNawazka, global::System.Nullable<long> IDKtpStatusDeprecated, global::System.Nullable<long> LpIndex, global::System.Nullable<long> IDKtpStatusEx) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(ID));
            if ((Czas.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(Czas.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((ActualMass.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((double)(ActualMass.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((IDActualUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((long)(IDActualUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ActualPrecision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((long)(ActualPrecision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((CalibrationMass.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(CalibrationMass.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((IDCalibrationUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((long)(IDCalibrationUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CalibrationPrecision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((long)(CalibrationPrecision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Tara.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(Tara.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((NrPlatformy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((long)(NrPlatformy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((IDStatusLandrynki.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((long)(IDStatusLandrynki.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((IDOperator.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((long)(IDOperator.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((IDTowar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((long)(IDTowar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((IDKontrola.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((long)(IDKontrola.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((IDKontrah.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((long)(IDKontrah.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((IDOpakowanie.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((long)(IDOpakowanie.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((IDMagSrc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((long)(IDMagSrc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((IDMagDst.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((long)(IDMagDst.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((IDSredniaTara.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((long)(IDSredniaTara.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((NrSerii == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(NrSerii));
            }
            if ((Zlecenie.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((long)(Zlecenie.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((TimeStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((System.DateTime)(TimeStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((MasaZadana.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(MasaZadana.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((IDRaportuRecept.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((long)(IDRaportuRecept.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((IDKontrolaKomp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((long)(IDKontrolaKomp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((IDKontrolaTabl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((long)(IDKontrolaTabl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((EnvironmentAlerts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((long)(EnvironmentAlerts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((NrPartii == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(NrPartii));
            }
            if ((MassIsStable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((bool)(MassIsStable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((IDStatusWypoziomowania.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((long)(IDStatusWypoziomowania.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((IDKalibracjiPipety.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((long)(IDKalibracjiPipety.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((IDMode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((long)(IDMode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((AirDensityCorrection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(AirDensityCorrection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((ZmUniwWart1 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(ZmUniwWart1));
            }
            if ((ZmUniwWart2 == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(ZmUniwWart2));
            }
            if ((ZmUniwWart3 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(ZmUniwWart3));
            }
            if ((ZmUniwWart4 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(ZmUniwWart4));
            }
            if ((ZmUniwWart5 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(ZmUniwWart5));
            }
            if ((IDRaportSqc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((long)(IDRaportSqc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((IDMinWeight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((long)(IDMinWeight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((IDMinimalnaNawazka.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((long)(IDMinimalnaNawazka.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((IDKtpStatusDeprecated.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((long)(IDKtpStatusDeprecated.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((LpIndex.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((long)(LpIndex.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((IDKtpStatusEx.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((long)(IDKtpStatusEx.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
