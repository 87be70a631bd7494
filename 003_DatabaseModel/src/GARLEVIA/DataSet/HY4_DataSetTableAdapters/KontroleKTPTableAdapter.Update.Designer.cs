#pragma warning disable 1591

namespace DatabaseModel.GARLEVIA.DataSet.HY4_DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class KontroleKTPTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long ID, System.Nullable<System.DateTime> TimeStart, System.Nullable<System.DateTime> TimeStop, System.Nullable<long> IDOper, System.Nullable<long> IDTowar, System.Nullable<long> LicznoscPartii, System.Nullable<long> LiczbaPomiarow, System.Nullable<double> Suma, System.Nullable<double> Srednia, System.Nullable<double> GrSredniej, System.Nullable<double> OdchStand, System.Nullable<double> Min, System.Nullable<double> Max, System.Nullable<double> T1, System.Nullable<long> LiczbaT1, System.Nullable<long> Liczba2T1, System.Nullable<long> LiczbaDyskwalifikujacaT1, System.Nullable<double> Qn, System.Nullable<double> Tara, string NrPartii, System.Nullable<long> IDTypKontroli, System.Nullable<long> IDStatusKontroli, System.Nullable<long> IDUnit, System.Nullable<int> liczbaT1P, System.Nullable<int> liczba2T1P, System.Nullable<int> liczbaDyskwalifikujacaT2, System.Nullable<int> liczbaDyskwalifikujacaT1P, System.Nullable<int> liczbaDyskwalifikujacaT2P, System.Nullable<double> grSredniejP, System.Nullable<double> T1P, System.Nullable<long> IDmetoda, System.Nullable<double> gestosc, System.Nullable<int> liczbaKwalifikujacaT1, System.Nullable<byte> nrProby, System.Nullable<int> licznoscProbki, System.Nullable<double> T2P, System.Nullable<double> T2M, System.Nullable<double> T3M, System.Nullable<double> T4M, System.Nullable<double> T3P, System.Nullable<double> T4P, System.Nullable<int> liczbaT3M, System.Nullable<int> liczbaT4M, System.Nullable<int> liczbaT3P, System.Nullable<int> liczbaT4P, System.Nullable<int> liczbaDyskwalifikujacaT3M, System.Nullable<int> liczbaDyskwalifikujacaT4M, System.Nullable<int> liczbaDyskwalifikujacaT3P, System.Nullable<int> liczbaDyskwalifikujacaT4P, System.Nullable<long> idPierwszegoWazenia, System.Nullable<long> IDstatusEx, long Original_ID, System.Nullable<System.DateTime> Original_TimeStart, System.Nullable<System.DateTime> Original_TimeStop, System.Nullable<long> Original_IDOper, System.Nullable<long> Original_IDTowar, System.Nullable<long> Original_LicznoscPartii, System.Nullable<long> Original_LiczbaPomiarow, System.Nullable<double> Original_Suma, System.Nullable<double> Original_Srednia, System.Nullable<double> Original_GrSredniej, System.Nullable<double> Original_OdchStand, System.Nullable<double> Original_Min, System.Nullable<double> Original_Max, System.Nullable<double> Original_T1, System.Nullable<long> Original_LiczbaT1, System.Nullable<long> Original_Liczba2T1, System.Nullable<long> Original_LiczbaDyskwalifikujacaT1, System.Nullable<double> Original_Qn, System.Nullable<double> Original_Tara, string Original_NrPartii, System.Nullable<long> Original_IDTypKontroli, System.Nullable<long> Original_IDStatusKontroli, System.Nullable<long> Original_IDUnit, System.Nullable<int> Original_liczbaT1P, System.Nullable<int> Original_liczba2T1P, System.Nullable<int> Original_liczbaDyskwalifikujacaT2, System.Nullable<int> Original_liczbaDyskwalifikujacaT1P, System.Nullable<int> Original_liczbaDyskwalifikujacaT2P, System.Nullable<double> Original_grSredniejP, System.Nullable<double> Original_T1P, System.Nullable<long> Original_IDmetoda, System.Nullable<double> Original_gestosc, System.Nullable<int> Original_liczbaKwalifikujacaT1, System.Nullable<byte> Original_nrProby, System.Nullable<int> Original_licznoscProbki, System.Nullable<double> Original_T2P, System.Nullable<double> Original_T2M, System.Nullable<double> Original_T3M, System.Nullable<double> Original_T4M, System.Nullable<double> Original_T3P, System.Nullable<double> Original_T4P, System.Nullable<int> Original_liczbaT3M, System.Nullable<int> Original_liczbaT4M, System.Nullable<int> Original_liczbaT3P, System.Nullable<int> Original_liczbaT4P, System.Nullable<int> Original_liczbaDyskwalifikujacaT3M, System.Nullable<int> Original_liczbaDyskwalifikujacaT4M, System.Nullable<int> Original_liczbaDyskwalifikujacaT3P, System.Nullable<int> Original_liczbaDyskwalifikujacaT4P, System.Nullable<long> Original_idPierwszegoWazenia, System.Nullable<long> Original_IDstatusEx) {
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(ID));
            if ((TimeStart.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((System.DateTime)(TimeStart.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((TimeStop.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((System.DateTime)(TimeStop.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((IDOper.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(IDOper.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((IDTowar.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(IDTowar.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((LicznoscPartii.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((long)(LicznoscPartii.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((LiczbaPomiarow.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((long)(LiczbaPomiarow.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Suma.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((double)(Suma.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((Srednia.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((double)(Srednia.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((GrSredniej.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((double)(GrSredniej.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((OdchStand.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((double)(OdchStand.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Min.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((double)(Min.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Max.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((double)(Max.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((T1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((double)(T1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((LiczbaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((long)(LiczbaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Liczba2T1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((long)(Liczba2T1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((LiczbaDyskwalifikujacaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((long)(LiczbaDyskwalifikujacaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Qn.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((double)(Qn.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((Tara.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((double)(Tara.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((NrPartii == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(NrPartii));
            }
            if ((IDTypKontroli.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((long)(IDTypKontroli.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((IDStatusKontroli.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((long)(IDStatusKontroli.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((IDUnit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((long)(IDUnit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((liczbaT1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((int)(liczbaT1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((liczba2T1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((int)(liczba2T1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((int)(liczbaDyskwalifikujacaT2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(liczbaDyskwalifikujacaT1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT2P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((int)(liczbaDyskwalifikujacaT2P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            if ((grSredniejP.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((double)(grSredniejP.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((T1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((double)(T1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((IDmetoda.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((long)(IDmetoda.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((gestosc.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((double)(gestosc.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((liczbaKwalifikujacaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((int)(liczbaKwalifikujacaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((nrProby.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((byte)(nrProby.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((licznoscProbki.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((int)(licznoscProbki.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((T2P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((double)(T2P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((T2M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((double)(T2M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((T3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((double)(T3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((T4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((double)(T4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((T3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((double)(T3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((T4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((double)(T4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((liczbaT3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((int)(liczbaT3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((liczbaT4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((int)(liczbaT4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((liczbaT3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((int)(liczbaT3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((liczbaT4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((int)(liczbaT4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((int)(liczbaDyskwalifikujacaT3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((int)(liczbaDyskwalifikujacaT4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((int)(liczbaDyskwalifikujacaT3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((liczbaDyskwalifikujacaT4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((int)(liczbaDyskwalifikujacaT4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            if ((idPierwszegoWazenia.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((long)(idPierwszegoWazenia.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((IDstatusEx.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((long)(IDstatusEx.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((long)(Original_ID));
            if ((Original_TimeStart.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((System.DateTime)(Original_TimeStart.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            if ((Original_TimeStop.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((System.DateTime)(Original_TimeStop.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDOper.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((long)(Original_IDOper.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDTowar.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((long)(Original_IDTowar.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            if ((Original_LicznoscPartii.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((long)(Original_LicznoscPartii.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            if ((Original_LiczbaPomiarow.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((long)(Original_LiczbaPomiarow.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            if ((Original_Suma.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((double)(Original_Suma.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            if ((Original_Srednia.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((double)(Original_Srednia.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            if ((Original_GrSredniej.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((double)(Original_GrSredniej.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            if ((Original_OdchStand.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((double)(Original_OdchStand.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            if ((Original_Min.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((double)(Original_Min.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            if ((Original_Max.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((double)(Original_Max.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            if ((Original_T1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((double)(Original_T1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            if ((Original_LiczbaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((long)(Original_LiczbaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            if ((Original_Liczba2T1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((long)(Original_Liczba2T1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            if ((Original_LiczbaDyskwalifikujacaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((long)(Original_LiczbaDyskwalifikujacaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            if ((Original_Qn.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((double)(Original_Qn.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            if ((Original_Tara.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((double)(Original_Tara.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            if ((Original_NrPartii == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((string)(Original_NrPartii));
            }
            if ((Original_IDTypKontroli.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((long)(Original_IDTypKontroli.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDStatusKontroli.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((long)(Original_IDStatusKontroli.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDUnit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((long)(Original_IDUnit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaT1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((int)(Original_liczbaT1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczba2T1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((int)(Original_liczba2T1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT2.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((int)(Original_liczbaDyskwalifikujacaT2.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((int)(Original_liczbaDyskwalifikujacaT1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT2P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((int)(Original_liczbaDyskwalifikujacaT2P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            if ((Original_grSredniejP.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((double)(Original_grSredniejP.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            if ((Original_T1P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((double)(Original_T1P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDmetoda.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((long)(Original_IDmetoda.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            if ((Original_gestosc.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((double)(Original_gestosc.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaKwalifikujacaT1.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((int)(Original_liczbaKwalifikujacaT1.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            if ((Original_nrProby.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((byte)(Original_nrProby.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            if ((Original_licznoscProbki.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((int)(Original_licznoscProbki.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            if ((Original_T2P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((double)(Original_T2P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            if ((Original_T2M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((double)(Original_T2M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            if ((Original_T3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((double)(Original_T3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = global::System.DBNull.Value;
            }
            if ((Original_T4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((double)(Original_T4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = global::System.DBNull.Value;
            }
            if ((Original_T3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((double)(Original_T3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = global::System.DBNull.Value;
            }
            if ((Original_T4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((double)(Original_T4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaT3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((int)(Original_liczbaT3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaT4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((int)(Original_liczbaT4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaT3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((int)(Original_liczbaT3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaT4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((int)(Original_liczbaT4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT3M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((int)(Original_liczbaDyskwalifikujacaT3M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT4M.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((int)(Original_liczbaDyskwalifikujacaT4M.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT3P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((int)(Original_liczbaDyskwalifikujacaT3P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = global::System.DBNull.Value;
            }
            if ((Original_liczbaDyskwalifikujacaT4P.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((int)(Original_liczbaDyskwalifikujacaT4P.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = global::System.DBNull.Value;
            }
            if ((Original_idPierwszegoWazenia.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((long)(Original_idPierwszegoWazenia.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = global::System.DBNull.Value;
            }
            if ((Original_IDstatusEx.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((long)(Original_IDstatusEx.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
